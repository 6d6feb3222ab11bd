/*
 * Drives the main window the way a user would, through Steps, to check how shooters are created,
 * offered to the open competition as participants, selected, renamed and deleted. Each test runs
 * inside ProgramRunner.Run against a database the tests share, so names get a random suffix from
 * Steps.Unique. That suffix lets Steps.Item, which uses Single, find exactly this test's entry.
 * Results are checked in the navigation bar, in Start.session, or through Steps.Reloaded, which
 * reads from a fresh session. The collected ProgramRunner.Messages are cleared or checked between
 * steps so each assertion sees only the dialogs of the step under test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace RedDotView.Tests
{
    /// <summary>
    /// Shooters and participants through Start › Neuer Schütze, the navigation bar and the Schütze tab.
    /// </summary>
    public class ShooterTests
    {
        [Fact]
        public void New_shooter_goes_to_basic_data_and_is_offered_to_the_open_competition()
        {
            string first = Steps.Unique("Anna");
            string second = Steps.Unique("Berta");
            ProgramRunner.Run(start =>
            {
                // No competition is open yet, so no take-part question may come up; passing
                // DialogResult.None and then expecting no messages checks that nothing was asked.
                Steps.NewShooter(start, first, "Alt", DialogResult.None);
                Assert.Empty(ProgramRunner.Messages);
                // Yes loads the new competition, so the second shooter is created while a
                // competition is open.
                Steps.NewCompetition(start, Steps.Unique("Offen"), 10, "defaultcompetition_lg", DialogResult.Yes);
                // Without this, the First() assertion below could pick up a message shown while
                // the competition was created instead of the take-part question.
                ProgramRunner.Messages.Clear();

                Steps.NewShooter(start, second, "Neu", DialogResult.Yes);

                UltraExplorerBar bar = Steps.Navigation(start);
                Assert.StartsWith("Schützen automatisch als Teilnehmer", ProgramRunner.Messages.First());
                Assert.NotNull(Steps.Item(bar, "basicdata", first + " Alt"));
                // A shooter who already takes part is greyed out in basic data, so it cannot be
                // added twice.
                Assert.Equal(DefaultableBoolean.False, Steps.Item(bar, "basicdata", second + " Neu").Settings.Enabled);
                Assert.NotNull(Steps.Item(bar, "participants", second + " Neu"));
            });
        }

        [Fact]
        public void Double_click_in_basic_data_adds_a_participant_with_an_empty_result()
        {
            string name = Steps.Unique("Carl");
            ProgramRunner.Run(start =>
            {
                Steps.NewShooter(start, name, "Teil", DialogResult.None);
                Steps.NewCompetition(start, Steps.Unique("Teilnahme"), 10, "defaultcompetition_lg", DialogResult.Yes);
                UltraExplorerBar bar = Steps.Navigation(start);

                // The double click on the basic-data entry is the second way to add a participant,
                // besides answering the question when the shooter is created.
                Steps.DoubleClick(bar, Steps.Item(bar, "basicdata", name + " Teil"));

                UltraExplorerBarItem participant = Steps.Item(bar, "participants", name + " Teil");
                // The participant item's Key holds the Participant id as text, so parsing it gives
                // the id for session.Get.
                Participant stored = Start.session.Get<Participant>(int.Parse(participant.Key));
                // Single also checks that exactly one result was created with the participation.
                Assert.Empty(stored.Results.Single().Shots);
                Assert.Equal(DefaultableBoolean.False, Steps.Item(bar, "basicdata", name + " Teil").Settings.Enabled);
            });
        }

        [Fact]
        public void Selecting_a_participant_lists_and_draws_its_results_and_names_the_shooter_tab()
        {
            ProgramRunner.Run(start =>
            {
                // CompetitionWithParticipant already clicks the participant in the navigation bar;
                // that click is the selection under test.
                Participant participant = Steps.CompetitionWithParticipant(start, Steps.Unique("Auswahl"), "defaultcompetition_lg", "Dora");

                UltraExplorerBar results = Steps.Results(start);
                // Result items are keyed by IdResults, so the only item must carry the
                // participant's only result.
                Assert.Equal(participant.Results.Single().IdResults.ToString(), results.Groups["results"].Items.Cast<UltraExplorerBarItem>().Single().Key);
                // CompetitionWithParticipant always uses the last name "Schütze", so the caption
                // is "Schütze: Dora Schütze".
                Assert.Equal("Schütze: Dora Schütze", Steps.Ribbon(start).Ribbon.Tabs["shooter"].Caption);
                Assert.True(ProgramRunner.Find<Control>(start, "ultraTabControl_mainarea").Enabled);
            });
        }

        [Fact]
        public void Editing_needs_a_participant_and_renames_it_in_both_lists()
        {
            ProgramRunner.Run(start =>
            {
                Control panel = ProgramRunner.Find<Control>(start, "ultraPanel_shooter_change");
                ProgramRunner.Click(start, "shooter_general_settings");
                // Saving before any participant is selected must only produce the hint; comparing
                // with a one-element array also rules out other messages.
                ProgramRunner.Click(panel, "ultraButton_shooter_change_save");
                Assert.Equal(new[] { "Kein Schütze ausgewählt. Bitte öffnen Sie einen Wettkampf und wählen dort einen Schützen aus." }, ProgramRunner.Messages);
                // Closes the panel so that the next click on shooter_general_settings opens it
                // afresh.
                ProgramRunner.ClickElsewhere(panel);

                Steps.CompetitionWithParticipant(start, Steps.Unique("Umbenennen"), "defaultcompetition_lg", "Emil");
                string renamed = Steps.Unique("Erich");
                ProgramRunner.Click(start, "shooter_general_settings");
                ProgramRunner.Find<TextBox>(panel, "ultraTextEditor_shooter_change_firstname").Text = renamed;
                ProgramRunner.Find<TextBox>(panel, "ultraTextEditor_shooter_change_lastname").Text = "Neu";
                ProgramRunner.Click(panel, "ultraButton_shooter_change_save");

                UltraExplorerBar bar = Steps.Navigation(start);
                // Both groups show the shooter's full name, so one save renames the entry in each.
                Assert.NotNull(Steps.Item(bar, "participants", renamed + " Neu"));
                Assert.NotNull(Steps.Item(bar, "basicdata", renamed + " Neu"));
            });
        }

        [Fact]
        public void Deleting_removes_a_participant_or_a_shooter_with_its_results()
        {
            ProgramRunner.Run(start =>
            {
                Participant first = Steps.CompetitionWithParticipant(start, Steps.Unique("Entfernen"), "defaultcompetition_lg", "Fritz");
                Steps.NewShooter(start, "Gustav", "Schütze", DialogResult.Yes);
                UltraExplorerBar bar = Steps.Navigation(start);
                UltraExplorerBarItem gustav = Steps.Item(bar, "participants", "Gustav Schütze");
                Steps.Click(bar, gustav);
                // The shooter id is read while the item still exists, because the delete below
                // removes it from the bar.
                int gustavShooter = Start.session.Get<Participant>(int.Parse(gustav.Key)).Shooter.IdShooters;

                // The confirmation comes up during the click, so the answer must be set before it.
                ProgramRunner.Answer(DialogResult.Yes);
                ProgramRunner.Click(start, "start_shooters_delete");
                Assert.DoesNotContain(bar.Groups["participants"].Items.Cast<UltraExplorerBarItem>(), i => i.Text == "Gustav Schütze");
                // Deleting from the participants group ends only the participation; the shooter is
                // still in the database, read here through a fresh session.
                Assert.NotNull(Steps.Reloaded<Shooter>(gustavShooter));

                Steps.NewCompetition(start, Steps.Unique("Andere"), 10, "defaultcompetition_lg", DialogResult.Yes);
                // Fritz is now selected in basic data rather than in participants, so the delete
                // below acts on the shooter itself.
                Steps.Click(bar, Steps.Item(bar, "basicdata", "Fritz Schütze"));
                ProgramRunner.Answer(DialogResult.Yes);
                ProgramRunner.Click(start, "start_shooters_delete");
                Assert.Null(Steps.Reloaded<Shooter>(first.Shooter.IdShooters));
                // The result of his first participation is removed along with the shooter.
                Assert.Null(Steps.Reloaded<Result>(first.Results.Single().IdResults));
                Assert.DoesNotContain(bar.Groups["basicdata"].Items.Cast<UltraExplorerBarItem>(), i => i.Text == "Fritz Schütze");
            });
        }
    }
}
