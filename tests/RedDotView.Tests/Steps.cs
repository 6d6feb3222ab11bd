using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;

namespace RedDotView.Tests
{
    /// <summary>
    /// What a user does in the main window, step by step, through its own controls.
    /// </summary>
    internal static class Steps
    {
        /// <summary>
        /// A name no other test uses; the tests of one run share the program's database.
        /// </summary>
        public static string Unique(string name)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        public static Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Ribbon(Start start)
        {
            return Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(start, "ultraToolbarsManager_main");
        }

        public static UltraExplorerBar Navigation(Start start)
        {
            return ProgramRunner.Find<UltraExplorerBar>(start, "ultraExplorerBar_start");
        }

        public static UltraExplorerBar Results(Start start)
        {
            return ProgramRunner.Find<UltraExplorerBar>(start, "ultraExplorerBar_results");
        }

        public static UltraExplorerBarItem Item(UltraExplorerBar bar, string group, string text)
        {
            return bar.Groups[group].Items.Cast<UltraExplorerBarItem>().Single(i => i.Text == text);
        }

        public static void Click(UltraExplorerBar bar, UltraExplorerBarItem item)
        {
            bar.SelectedGroup = item.Group;
            ProgramRunner.ClickAt(bar, item.UIElement.Rect, false);
        }

        public static void DoubleClick(UltraExplorerBar bar, UltraExplorerBarItem item)
        {
            bar.SelectedGroup = item.Group;
            ProgramRunner.ClickAt(bar, item.UIElement.Rect, true);
        }


        /// <summary>
        /// Start › Neu, typed in and saved; the question whether to load it is answered.
        /// </summary>
        public static void NewCompetition(Start start, string name, int shots, string competitionclass, DialogResult load)
        {
            Control panel = ProgramRunner.Find<Control>(start, "ultraPanel_competition_new");
            ProgramRunner.Click(start, "competition_new");
            ProgramRunner.Find<TextBox>(panel, "ultraTextEditor_competition_new_competitionname").Text = name;
            ProgramRunner.Find<UltraDateTimeEditor>(panel, "ultraDateTimeEditor_competition_new_startdate").DateTime = new DateTime(2026, 5, 1);
            ProgramRunner.Find<UltraNumericEditor>(panel, "ultraNumericEditor_competition_new_shotcount").Value = shots;
            ProgramRunner.Find<UltraComboEditor>(panel, "ultraComboEditor_competition_new_competitionclass").Value = competitionclass;
            ProgramRunner.Answer(load, DialogResult.OK);
            ProgramRunner.Click(panel, "ultraButton_competition_new_save");
            ProgramRunner.ClickElsewhere(panel);
        }

        /// <summary>
        /// Start › Öffnen and a double click on the competition.
        /// </summary>
        public static void OpenCompetition(Start start, string name)
        {
            ProgramRunner.Click(start, "competition_open");
            UltraExplorerBar bar = Navigation(start);
            ProgramRunner.Answer(DialogResult.OK);
            DoubleClick(bar, Item(bar, "competitions", name));
        }

        /// <summary>
        /// Start › Neuer Schütze, typed in and saved; the offer to take part is answered when a
        /// competition is open.
        /// </summary>
        public static void NewShooter(Start start, string firstname, string lastname, DialogResult takePart)
        {
            Control panel = ProgramRunner.Find<Control>(start, "ultraPanel_shooter_new");
            ProgramRunner.Click(start, "start_shooter-new");
            ProgramRunner.Find<TextBox>(panel, "ultraTextEditor_shooter_new_firstname").Text = firstname;
            ProgramRunner.Find<TextBox>(panel, "ultraTextEditor_shooter_new_lastname").Text = lastname;
            ProgramRunner.Answer(takePart);
            ProgramRunner.Click(panel, "ultraButton_shooter_new_save");
            ProgramRunner.ClickElsewhere(panel);
        }

        /// <summary>
        /// A new competition with one participant, opened, its participant selected.
        /// </summary>
        public static Participant CompetitionWithParticipant(Start start, string name, string competitionclass, string firstname)
        {
            NewCompetition(start, name, 10, competitionclass, DialogResult.Yes);
            NewShooter(start, firstname, "Schütze", DialogResult.Yes);
            UltraExplorerBar bar = Navigation(start);
            Click(bar, Item(bar, "participants", firstname + " Schütze"));
            return Start.session.CreateCriteria(typeof(Participant)).List<Participant>().Last(p => p.Shooter.Firstname == firstname);
        }

        /// <summary>
        /// A hit as the target reports it (value in tenths of a ring), handed to the window's handler for
        /// RedDotTarget.NewShotRecieved (no target can connect inside the program under Mono).
        /// </summary>
        public static void Hit(Start start, int x, int y, int value)
        {
            SelriVio.Shot shot = new SelriVio.Shot { Shot_X = x, Shot_Y = y, Shot_Value = value, Shot_Distance = 10 * (110 - value), Shot_Datetime = DateTime.Now };
            Raise(start, "rdt_NewShotRecieved", null, shot);
        }

        /// <summary>
        /// Hands a target event to the window's handler for it, as RedDotTarget raises it.
        /// </summary>
        public static void Raise(Start start, string handler, params object[] args)
        {
            typeof(Start).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(start, args);
            ProgramRunner.Pump();
        }

        public static T Field<T>(Start start, string name)
        {
            return (T)typeof(Start).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(start);
        }

        /// <summary>
        /// The target picture as the window paints it now.
        /// </summary>
        public static byte[] Picture(Start start)
        {
            object layout = Field<object>(start, "targetarea_layout");
            System.Drawing.Image image = (System.Drawing.Image)layout.GetType().GetMethod("GetImage").Invoke(layout, null);
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        public static void ChooseTab(Start start, string key)
        {
            ProgramRunner.Click(start, "tab_" + key);
        }

        public static T Reloaded<T>(object id)
        {
            using (NHibernate.ISession fresh = Start.factory.OpenSession())
            {
                return fresh.Get<T>(id);
            }
        }
    }
}
