/*
 * Each test passes its steps to ProgramRunner.Run, which starts the program, hands over the shown
 * Start window, and closes it afterwards. The steps act through the Steps helpers and
 * ProgramRunner clicks on named ribbon tools and controls. Results are then checked in three
 * places: the database through the program's static Start.session, the ribbon and navigation bar,
 * and the message box texts that ProgramRunner.Messages gathered in order. Stored competitions
 * outlive a run, so a test that must find its own competition again by name gives it a name from
 * Steps.Unique. A test that needs a fresh program start, to show that settings were saved, calls
 * Run twice.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace RedDotView.Tests
{
    /// <summary>
    /// Competitions through the Start and Wettkampf ribbon tabs.
    /// </summary>
    public class CompetitionTests
    {
        /// <summary>
        /// Every test that loads or opens a competition expects this message box right after the
        /// load.
        /// </summary>
        private const string TargetMessage = "Probleme beim Kommunizieren mit dem RedDot-Ziel.";

        [Fact]
        public void New_competition_is_saved_listed_and_loaded_at_once()
        {
            // Single further down throws if more than one stored competition carries this name, so
            // the name must not repeat one left by an earlier run.
            string name = Steps.Unique("Neu ");
            ProgramRunner.Run(start =>
            {
                // The Yes answers the question whether to load the new competition at once, and
                // the checks below depend on that load having happened.
                Steps.NewCompetition(start, name, 20, "biathlon", DialogResult.Yes);

                // This reads the list straight from the program's shared session rather than from
                // the window, so it proves the row was written.
                Competition saved = Start.session.CreateCriteria(typeof(Competition)).List<Competition>().Single(c => c.Competitionname == name);
                Competition stored = Steps.Reloaded<Competition>(saved.IdCompetitions);
                Assert.Equal(20, stored.Shotcount);
                Assert.Equal("biathlon", stored.Competitionclass);
                // This compares the stored start date with a fixed value, so the result does not
                // depend on the day the test runs.
                Assert.Equal(new DateTime(2026, 5, 1), stored.Startdate);
                // Assert.Equal on the arrays checks both order and count: the load question must
                // come first, then the target message, and any other message box fails the test.
                Assert.Equal(new[] { "Soll der Wettkampf direkt geladen werden?", TargetMessage }, ProgramRunner.Messages);
                Assert.Contains(name, Steps.Ribbon(start).Ribbon.Caption);
                Assert.True(Steps.Navigation(start).Groups["participants"].Visible);
                // The navigation entry shows the competition's name as its text and holds its
                // database id as text in Key.
                Assert.Equal(saved.IdCompetitions.ToString(), Steps.Navigation(start).Groups["competitions"].Items.Cast<UltraExplorerBarItem>().Single(i => i.Text == name).Key);
            });
        }

        [Fact]
        public void Opening_a_competition_shows_it_and_reports_the_missing_target()
        {
            string first = Steps.Unique("Erster ");
            string second = Steps.Unique("Zweiter ");
            ProgramRunner.Run(start =>
            {
                // Both competitions are created with No, so neither is loaded yet. They differ in
                // shot count (10 and 30), so the check at the end shows which one was opened.
                Steps.NewCompetition(start, first, 10, "defaultcompetition_lg", DialogResult.No);
                Steps.NewCompetition(start, second, 30, "defaultcompetition_lp", DialogResult.No);
                // This drops the messages raised while creating, so the assertion below sees only
                // what opening the competition raised.
                ProgramRunner.Messages.Clear();

                Steps.OpenCompetition(start, second);

                UltraToolbarsManager ribbon = Steps.Ribbon(start);
                // The expected caption has no space before the parenthesis. Its date comes from
                // ToShortDateString, so it follows the culture the test runs under.
                Assert.Equal("RedDotView " + second + "(" + new DateTime(2026, 5, 1).ToShortDateString() + ")", ribbon.Ribbon.Caption);
                Assert.True(ribbon.Ribbon.Tabs["competition"].Visible);
                Assert.Equal(new[] { TargetMessage }, ProgramRunner.Messages);
                UltraExplorerBar bar = Steps.Navigation(start);
                Assert.True(bar.Groups["participants"].Visible && bar.Groups["basicdata"].Visible);
                // While a competition is open, the competitions group is hidden. The deletion test
                // shows it visible again once none is open.
                Assert.False(bar.Groups["competitions"].Visible);
                // This reads 30, the shot count of the second competition, rather than 10, so the
                // editor was filled from the competition that was opened.
                Assert.Equal(30, (int)ProgramRunner.Find<UltraNumericEditor>(start, "ultraNumericEditor_competition_change_shotcount").Value);
            });
        }

        [Fact]
        public void Changed_settings_are_kept_after_reopening()
        {
            string name = Steps.Unique("Einstellung ");
            // The first run only edits and saves. The second run starts the program anew, so its
            // checks can only pass if the changes reached the database.
            ProgramRunner.Run(start =>
            {
                Steps.NewCompetition(start, name, 10, "defaultcompetition_lg", DialogResult.Yes);
                Control panel = ProgramRunner.Find<Control>(start, "ultraPanel_competition_change");
                ProgramRunner.Click(start, "competition_generalsettings");
                // The name changes too, so the second run can only open the competition under its
                // new name, which checks that the rename was saved.
                ProgramRunner.Find<TextBox>(panel, "ultraTextEditor_competition_change_competitionname").Text = name + " neu";
                ProgramRunner.Find<UltraNumericEditor>(panel, "ultraNumericEditor_competition_change_shotcount").Value = 40;
                ProgramRunner.Find<UltraDateTimeEditor>(panel, "ultraDateTimeEditor_competition_change_startdate").DateTime = new DateTime(2026, 6, 2);
                ProgramRunner.Click(panel, "ultraButton_competition_change_save");
            });
            // Messages and queued answers are reset by Run, so nothing from the first run carries
            // over.
            ProgramRunner.Run(start =>
            {
                Steps.OpenCompetition(start, name + " neu");
                Assert.Equal(40, (int)ProgramRunner.Find<UltraNumericEditor>(start, "ultraNumericEditor_competition_change_shotcount").Value);
                Assert.Equal(new DateTime(2026, 6, 2), ProgramRunner.Find<UltraDateTimeEditor>(start, "ultraDateTimeEditor_competition_change_startdate").DateTime);
            });
        }

        [Fact]
        public void Valuation_buttons_act_as_pairs_and_are_saved_at_once()
        {
            string name = Steps.Unique("Wertung ");
            ProgramRunner.Run(start =>
            {
                Steps.NewCompetition(start, name, 10, "defaultcompetition_lg", DialogResult.Yes);
                UltraToolbarsManager ribbon = Steps.Ribbon(start);
                // The four tools form two pairs of state buttons: rings or distances, and full or
                // tenth shots.
                StateButtonTool rings = (StateButtonTool)ribbon.Tools["competition_settings_rings"];
                StateButtonTool distances = (StateButtonTool)ribbon.Tools["competition_settings_distances"];
                StateButtonTool full = (StateButtonTool)ribbon.Tools["competition_settings_fullshots"];
                StateButtonTool tenth = (StateButtonTool)ribbon.Tools["competition_settings_tenthshots"];
                int id = Start.session.CreateCriteria(typeof(Competition)).List<Competition>().Single(c => c.Competitionname == name).IdCompetitions;
                // A new competition starts with rings and full shots checked.
                Assert.True(rings.Checked && full.Checked);

                // Clicking one side of a pair unchecks the other and writes the valuation at once.
                // The Reloaded checks follow each click with no save button pressed.
                ProgramRunner.Click(start, "competition_settings_distances");
                Assert.True(distances.Checked);
                Assert.False(rings.Checked);
                // Choosing distances also hides the ribbon group named after the rings tool.
                Assert.False(ribbon.Ribbon.Tabs["competition"].Groups["competition_settings_rings"].Visible);
                Assert.Equal("distances", Steps.Reloaded<Competition>(id).Valuation);

                ProgramRunner.Click(start, "competition_settings_rings");
                Assert.True(rings.Checked);
                Assert.False(distances.Checked);
                Assert.Equal("rings", Steps.Reloaded<Competition>(id).Valuation);

                ProgramRunner.Click(start, "competition_settings_tenthshots");
                Assert.True(tenth.Checked);
                Assert.False(full.Checked);
                // The tenth-shots tool stores "tenth" in Valuationsettings, not in Valuation.
                Assert.Equal("tenth", Steps.Reloaded<Competition>(id).Valuationsettings);
            });
        }

        [Fact]
        public void Deleting_needs_an_open_competition_asks_and_removes_it_with_its_participants()
        {
            string name = Steps.Unique("Löschen ");
            ProgramRunner.Run(start =>
            {
                // Nothing is open yet, so deleting only shows the hint that a competition must be
                // opened first.
                ProgramRunner.Click(start, "start_competition_delete");
                Assert.Equal(new[] { "Sie müssen den Wettkampf öffnen, um ihn anschließend löschen zu können." }, ProgramRunner.Messages);

                Participant participant = Steps.CompetitionWithParticipant(start, name, "defaultcompetition_lg", "Gelöscht");
                ProgramRunner.Messages.Clear();
                // The queued Yes answers the confirmation question that the next click raises.
                ProgramRunner.Answer(DialogResult.Yes);
                ProgramRunner.Click(start, "start_competition_delete");

                Assert.Equal(new[] { "Wollen Sie den Wettkampf  wirklich löschen?" }, ProgramRunner.Messages);
                UltraExplorerBar bar = Steps.Navigation(start);
                Assert.True(bar.Groups["competitions"].Visible);
                Assert.DoesNotContain(bar.Groups["competitions"].Items.Cast<UltraExplorerBarItem>(), i => i.Text == name);
                // The participant made with the competition can no longer be loaded, so deleting
                // the competition removes its participants too.
                Assert.Null(Steps.Reloaded<Participant>(participant.IdParticipants));
            });
        }

        [Fact]
        public void Datei_Beenden_closes_the_window()
        {
            ProgramRunner.Run(start =>
            {
                ProgramRunner.Click(start, "ribbon_applicationmenu");
                // The exit entry is not a control of its own. It is an item of the context menu
                // strip on the application menu button.
                ToolStripItem exit = ProgramRunner.Find<Button>(start, "ribbon_applicationmenu").ContextMenuStrip.Items["file_program_exit"];
                exit.PerformClick();
                // Run closes the window only while it is not yet disposed, so the form closing
                // here does not trouble the runner.
                Assert.True(start.IsDisposed);
            });
        }
    }
}
