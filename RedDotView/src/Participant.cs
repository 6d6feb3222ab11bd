using System;
using System.Collections.Generic;

namespace RedDotView
{
    /// <summary>
    /// Teilnehmer - ein Start eines Schuetzen in einem Wettkampf, mit seinen Ergebnissen
    /// </summary>
    [Serializable]
    public class Participant
    {
        private int idParticipants;
        /// <summary>
        /// Participant ID
        /// </summary>
        public virtual int IdParticipants
        {
            get { return idParticipants; }
            set { idParticipants = value; }
        }

        private Competition competition;
        /// <summary>
        /// Wettkampf
        /// </summary>
        public virtual Competition Competition
        {
            get { return competition; }
            set { competition = value; }
        }

        private Shooter shooter;
        /// <summary>
        /// Schuetze
        /// </summary>
        public virtual Shooter Shooter
        {
            get { return shooter; }
            set { shooter = value; }
        }

        private IList<Result> results = new List<Result>();
        /// <summary>
        /// Ergebnisse des Teilnehmers
        /// </summary>
        public virtual IList<Result> Results
        {
            get { return results; }
            set { results = value; }
        }
    }
}
