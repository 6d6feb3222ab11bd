/*
 * Declares what a painting object offers: display flags, target, competition state, size and
 * results, plus calls to reset, pick the current series, set named options and render either the
 * target alone or a full picture.
 */
using System;

namespace RedDotView.Shooting
{
    interface IGlobalPainting
    {
        System.String Competitionclass { get; set; }

        bool Show_TenthShots { get; set; }

        bool Show_TenthSum { get; set; }

        bool Show_Distances { get; set; }

        string ViewStyle_OldShots { get; set; }

        Target Target { get; set; }

        bool InCompetition { get; set; }

        bool CompetitionEnd { get; set; }

        System.Drawing.Size Size { get; set; }

        int Shotvalue_Liegend { get; }

        int Shotvalue_Stehend { get; }

        int CurrentShotvalue_Hit { get; set; }

        Result Results { get; set; }

        void Reset();

        void SetCurrentSerieID(int id);

        /// <summary>
        /// The value is untyped, so callers and implementers must agree on each option name and the
        /// value type it expects.
        /// </summary>
        void SetOption(string option, object value);

        System.Drawing.Image GetTarget();

        System.Drawing.Image GetImage();
    }
}
