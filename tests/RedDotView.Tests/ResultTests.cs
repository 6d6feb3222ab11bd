/*
 * The tests record hits in a running program and check what follows from them: the stored Shot and
 * Result rows, the texts in the results navigation bar, chart data, report tables, and whether the
 * target picture changed. A change in the picture is found by comparing the bytes that
 * Steps.Picture returns before and after a step. Report checks look up the ListViews that the
 * ReportViewer stub builds for each data set, named "report_table_" plus the data set name. Some
 * tests skip the window and create the program's layout and target classes by reflection from its
 * assembly, then read their properties or scan the bitmaps they draw with Center. Tests that must
 * prove storage read the data back in a second Run after a fresh start.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace RedDotView.Tests
{
    /// <summary>
    /// Results, shots and the views of the main window.
    /// </summary>
    public class ResultTests
    {
        /// <summary>
        /// This reads the window's private "result_current" field, the result that new hits are
        /// added to.
        /// </summary>
        private static Result Current(Start start)
        {
            return Steps.Field<Result>(start, "result_current");
        }

        /// <summary>
        /// Hit i lands at (100 + i, -50 - i) with value 104 - 3i. With 12 hits the values run from
        /// 104 down to 71.
        /// </summary>
        private static void Hits(Start start, int count)
        {
            for (int i = 0; i < count; i++)
                Steps.Hit(start, 100 + i, -50 - i, 104 - 3 * i);
        }

        [Fact]
        public void A_hit_is_stored_listed_and_drawn_and_needs_an_open_result()
        {
            string name = Steps.Unique("Treffer");
            int resultId = 0;
            ProgramRunner.Run(start =>
            {
                // No competition or shooter is chosen yet, so the hit only raises this one
                // message. Single also fails if a second message box came up.
                Steps.Hit(start, 10, 10, 50);
                Assert.StartsWith("Sie haben keinen Wettkampf und/oder keinen Schützen ausgewählt", ProgramRunner.Messages.Single());

                Steps.CompetitionWithParticipant(start, name, "defaultcompetition_lg", "Hanna");
                ProgramRunner.Click(start, "start_competionstart");
                // The picture is taken before the hit so that the later comparison shows the hit
                // was drawn.
                byte[] before = Steps.Picture(start);
                Steps.Hit(start, 120, -80, 97);

                Result result = Current(start);
                resultId = result.IdResults;
                Assert.Equal(97, result.Shots.Single().Shot_Value);
                // A tenth value of 97 is listed as 9 full rings and 9.7 in tenths, that is 97
                // divided by ten with and without the fraction.
                Assert.Equal("Gesamt: 9 / Zehntel: 9.7", Steps.Results(start).Groups["results"].Items.Cast<UltraExplorerBarItem>().Single().Text);
                Assert.NotEqual(before, Steps.Picture(start));
            });
            // The second run reads the shot by the saved result id through the session, after a
            // fresh program start.
            ProgramRunner.Run(start =>
            {
                Shot stored = Start.session.Get<Result>(resultId).Shots.Single();
                // Hit was given only x, y and value, so the distance of 130 is a value the program
                // computed and stored itself.
                Assert.Equal(new[] { 120, -80, 130, 97 }, new[] { stored.Shot_X, stored.Shot_Y, stored.Shot_Distance, stored.Shot_Value });
                Assert.True(stored.Shot_Competition);
            });
        }

        [Fact]
        public void Details_list_each_series_and_all_results_list_the_shooters_results_everywhere()
        {
            ProgramRunner.Run(start =>
            {
                Steps.CompetitionWithParticipant(start, Steps.Unique("Serien"), "defaultcompetition_lg", "Ilse");
                ProgramRunner.Click(start, "start_competionstart");
                // Twelve hits give two series in the details group, as the checks below expect.
                Hits(start, 12);

                UltraExplorerBar results = Steps.Results(start);
                string[] details = results.Groups["details"].Items.Cast<UltraExplorerBarItem>().Select(i => i.Text).ToArray();
                Assert.Equal(2, details.Length);
                Assert.StartsWith("Serie Nr. 1 - Gesamt: ", details[0]);
                Assert.StartsWith("Serie Nr. 2 - Gesamt: ", details[1]);

                byte[] all = Steps.Picture(start);
                // Showing only series 2 has to draw a different picture from all twelve shots.
                Steps.Click(results, results.Groups["details"].Items["2"]);
                Assert.NotEqual(all, Steps.Picture(start));

                // A second competition is loaded, and the shooter is then double-clicked under
                // basic data. Listing all of the shooter's results then yields two entries.
                Steps.NewCompetition(start, Steps.Unique("Zweiter"), 10, "defaultcompetition_lg", DialogResult.Yes);
                UltraExplorerBar bar = Steps.Navigation(start);
                Steps.DoubleClick(bar, Steps.Item(bar, "basicdata", "Ilse Schütze"));
                ProgramRunner.Click(start, "shooter_results_allresults");
                Assert.Equal(2, results.Groups["results"].Items.Count);
            });
        }

        [Fact]
        public void Hits_count_for_the_competition_after_its_start_until_a_participant_is_chosen()
        {
            ProgramRunner.Run(start =>
            {
                Steps.CompetitionWithParticipant(start, Steps.Unique("Start"), "defaultcompetition_lg", "Jan");
                // This hit comes before the competition is started, so it is stored as a practice
                // shot in the same current result as the next hit.
                Steps.Hit(start, 1, 1, 10);
                ProgramRunner.Click(start, "start_competionstart");
                Steps.Hit(start, 2, 2, 20);
                Assert.Equal(new[] { false, true }, Current(start).Shots.Select(s => s.Shot_Competition));

                // Choosing another participant after the start makes the next hit a practice shot
                // again. Single shows that Kai's result is now the current one and holds only that
                // shot.
                Steps.NewShooter(start, "Kai", "Schütze", DialogResult.Yes);
                UltraExplorerBar bar = Steps.Navigation(start);
                Steps.Click(bar, Steps.Item(bar, "participants", "Kai Schütze"));
                Steps.Hit(start, 3, 3, 30);
                Assert.False(Current(start).Shots.Single().Shot_Competition);
            });
        }

        [Theory]
        [InlineData("ShootingDefault")]
        [InlineData("Biathlon")]
        [InlineData("LP5Shots")]
        public void A_result_without_competition_shots_shows_practice_after_one_that_ended_its_competition(string layoutClass)
        {
            // With a shot count of 1, the one competition shot of the match result ends its
            // competition.
            Participant participant = new Participant { Competition = new Competition { Shotcount = 1, Competitionclass = "defaultcompetition_lg" } };
            Result match = new Result { Participant = participant };
            match.Shots.Add(new Shot { Shot_Competition = true, Shot_Value = 100 });
            Result practice = new Result { Participant = participant };
            practice.Shots.Add(new Shot { Shot_Competition = false, Shot_Value = 90 });
            // The properties are fetched from the interface type, so the same reflection calls
            // serve every layout class in the theory.
            Type painting = typeof(Start).Assembly.GetType("RedDotView.Shooting.IGlobalPainting");
            object layout = Activator.CreateInstance(typeof(Start).Assembly.GetType("RedDotView.Shooting." + layoutClass));

            painting.GetProperty("Results").SetValue(layout, match);
            Assert.True((bool)painting.GetProperty("CompetitionEnd").GetValue(layout));
            painting.GetProperty("Results").SetValue(layout, practice);

            // After switching to a result with only a practice shot, the layout must report
            // neither a running nor an ended competition.
            Assert.False((bool)painting.GetProperty("InCompetition").GetValue(layout));
            Assert.False((bool)painting.GetProperty("CompetitionEnd").GetValue(layout));
        }

        [Fact]
        public void A_hit_to_the_lower_left_gets_an_arrow()
        {
            // The arrow image for a shot at (-100, -100) must hold at least one pixel that is not
            // fully transparent. Center returns null when no pixel is.
            using (Bitmap arrow = (Bitmap)new Shot { Shot_X = -100, Shot_Y = -100 }.ArrowImage(40))
                Assert.NotNull(Center(arrow, color => color.A > 0));
        }

        [Fact]
        public void The_average_point_sits_on_the_mean_of_the_shots()
        {
            Type targetType = typeof(Start).Assembly.GetType("RedDotView.Shooting.Targets.Target");
            // Zoom is set before drawing, and every layer below comes from this one target object.
            object target = Activator.CreateInstance(targetType);
            targetType.GetProperty("Zoom").SetValue(target, true);
            // The mean of (300, -100) and (500, 300) is (400, 100). The check below therefore
            // needs the average marker at the midpoint of the two drawn shot markers, within one
            // pixel.
            Hashtable shots = new Hashtable { { 0, new Shot { Shot_X = 300, Shot_Y = -100 } }, { 1, new Shot { Shot_X = 500, Shot_Y = 300 } } };

            // In the layer with both shots, the test treats the opaque, green-dominant pixels as
            // the marker of shot 1. In the one-shot layer below, the same filter picks shot 0's
            // marker.
            PointF? last = Center(Layer(target, "ShotGraphics", shots), color => color.A == 255 && color.G > color.R);
            PointF? average = Center(Layer(target, "ShotAVGGraphics", shots), color => color.A > 0);
            PointF? first = Center(Layer(target, "ShotGraphics", new Hashtable { { 0, shots[0] } }), color => color.A == 255 && color.G > color.R);

            Assert.InRange(average.Value.X, (first.Value.X + last.Value.X) / 2 - 1, (first.Value.X + last.Value.X) / 2 + 1);
            Assert.InRange(average.Value.Y, (first.Value.Y + last.Value.Y) / 2 - 1, (first.Value.Y + last.Value.Y) / 2 + 1);
        }

        private static Bitmap Layer(object target, string method, Hashtable shots)
        {
            // This calls a public drawing method by name on a 400 by 400 area with the shots
            // table. It relies on the method returning a Bitmap.
            return (Bitmap)target.GetType().GetMethod(method).Invoke(target, new object[] { 400, 400, shots });
        }

        /// <summary>
        /// The centre of the pixels that match, or null when none does.
        /// </summary>
        private static PointF? Center(Bitmap image, Func<Color, bool> match)
        {
            // The sums stay float, so the centre keeps its fraction. Matching pixels at (2, 3) and
            // (4, 5) give (3, 4).
            float x = 0, y = 0, count = 0;
            for (int i = 0; i < image.Width; i++)
                for (int j = 0; j < image.Height; j++)
                    if (match(image.GetPixel(i, j)))
                    {
                        x += i;
                        y += j;
                        count++;
                    }
            return count == 0 ? (PointF?)null : new PointF(x / count, y / count);
        }

        [Fact]
        public void Side_tool_strip_options_change_the_picture()
        {
            ProgramRunner.Run(start =>
            {
                Steps.CompetitionWithParticipant(start, Steps.Unique("Ansicht"), "defaultcompetition_lg", "Lea");
                ProgramRunner.Click(start, "start_competionstart");
                Hits(start, 3);
                ToolStrip strip = ProgramRunner.Find<ToolStrip>(start, "toolStrip_targetoptions");
                // Each button is clicked twice. The second click restores the picture, so every
                // button's change is measured against the same starting state.
                foreach (string button in new[] { "toolStripButton_abweichung", "toolStripButton_king", "toolStripButton_tenth", "toolStripButton_tenthsum", "toolStripButton1" })
                {
                    byte[] before = Steps.Picture(start);
                    strip.Items[button].PerformClick();
                    Assert.True(((ToolStripButton)strip.Items[button]).Checked, button);
                    Assert.NotEqual(before, Steps.Picture(start));
                    strip.Items[button].PerformClick();
                }
            });
        }

        [Fact]
        public void Old_shots_style_is_kept_in_the_registry_and_used_at_the_next_start()
        {
            string name = Steps.Unique("Alte");
            ProgramRunner.Run(start =>
            {
                UltraListView styles = Steps.Field<UltraListView>(start, "ultraListView_oldshots");
                // This click opens the drop-down that holds the old-shots style list.
                ProgramRunner.Click(start, "preferences_view_oldshots");
                // The click goes to the centre of the third item's rectangle and stores "hidden"
                // in the registry at once.
                ProgramRunner.ClickAt(styles, styles.Items[2].UIElement.Rect, false);
                Assert.Equal("hidden", RegistryPreferences.ViewStyle_OldShots);
                // A click on a point with no item, centred at (10, 110), must leave the stored
                // choice as it was.
                ProgramRunner.ClickAt(styles, new Rectangle(0, 100, 20, 20), false);
                Assert.Equal("hidden", RegistryPreferences.ViewStyle_OldShots);
                // The list's parent's parent is the drop-down form, which ClickElsewhere closes.
                ProgramRunner.ClickElsewhere(styles.Parent.Parent);
                // The competition is saved without loading, so the second run has one to open.
                Steps.NewCompetition(start, name, 10, "defaultcompetition_lg", DialogResult.No);
            });
            ProgramRunner.Run(start =>
            {
                // After the restart, the list preselects the style read back from the registry.
                Assert.Equal("hidden", Steps.Field<UltraListView>(start, "ultraListView_oldshots").SelectedItems.Single().Key);
                Steps.OpenCompetition(start, name);
                object layout = Steps.Field<object>(start, "targetarea_layout");
                Assert.Equal("hidden", layout.GetType().GetProperty("ViewStyle_OldShots").GetValue(layout));
            });
        }

        [Fact]
        public void Biathlon_prone_and_standing_are_a_pair_that_sets_the_hit_value()
        {
            ProgramRunner.Run(start =>
            {
                // Biathlon competitions start with the prone tool checked.
                Steps.CompetitionWithParticipant(start, Steps.Unique("Biathlon"), "biathlon", "Max");
                UltraToolbarsManager ribbon = Steps.Ribbon(start);
                StateButtonTool prone = (StateButtonTool)ribbon.Tools["biathlon_liegend"];
                StateButtonTool standing = (StateButtonTool)ribbon.Tools["biathlon_stehend"];
                Assert.True(prone.Checked);
                Steps.Hit(start, 1, 1, 10);

                ProgramRunner.Click(start, "biathlon_stehend");
                Assert.True(standing.Checked);
                Assert.False(prone.Checked);
                Steps.Hit(start, 2, 2, 20);

                ProgramRunner.Click(start, "biathlon_liegend");
                Assert.False(standing.Checked);
                Steps.Hit(start, 3, 3, 30);

                // The values given to Hit (10, 20 and 30) do not decide these. The hit value
                // follows the position chosen at each hit: 80 prone, 40 standing, and 80 again
                // after switching back.
                Assert.Equal(new[] { 80, 40, 80 }, Current(start).Shots.Select(s => s.Shotvalue_Hit));
            });
        }

        [Fact]
        public void Charts_tab_shows_the_shooters_results_per_ring()
        {
            ProgramRunner.Run(start =>
            {
                Steps.CompetitionWithParticipant(start, Steps.Unique("Grafik"), "defaultcompetition_lg", "Nina");
                ProgramRunner.Click(start, "start_competionstart");
                Steps.Hit(start, 1, 1, 100);
                Steps.Hit(start, 1, 1, 90);

                Steps.ChooseTab(start, "charts");

                DataTable table = (DataTable)ProgramRunner.Find<UltraChart>(start, "ultraChart_shootercharts").DataSource;
                DataRow row = table.Rows.Cast<DataRow>().Single();
                // Hits of 100 and 90 tenths give one chart row whose "10" and "9" columns hold 10
                // and 9.
                Assert.Equal(10, Convert.ToInt32(row["10"]));
                Assert.Equal(9, Convert.ToInt32(row["9"]));
            });
        }

        [Fact]
        public void Print_view_shows_the_result_and_its_series_with_the_report_of_its_class()
        {
            ProgramRunner.Run(start =>
            {
                Steps.CompetitionWithParticipant(start, Steps.Unique("Druck"), "defaultcompetition_lg", "Otto");
                ProgramRunner.Click(start, "start_competionstart");
                Hits(start, 12);
                Steps.ChooseTab(start, "print_results");

                ReportViewer viewer = ProgramRunner.Find<ReportViewer>(start, "reportViewer_singleresults");
                // The first row of the single-result table begins with the participant's full
                // name.
                Assert.Equal("Otto Schütze", ProgramRunner.Find<ListView>(viewer, "report_table_DataSet_Singleresult").Items[0].Text);
                // Twelve hits give two rows in the series table, matching the two series in the
                // details group.
                Assert.Equal(2, ProgramRunner.Find<ListView>(viewer, "report_table_DataSet_Series").Items.Count);

                // The test goes back to the target tab before making the next competition. The
                // print tab is chosen again afterwards, so the viewer is filled anew for the new
                // result.
                Steps.ChooseTab(start, "targetarea");
                Steps.CompetitionWithParticipant(start, Steps.Unique("DruckBiathlon"), "biathlon", "Paul");
                Steps.ChooseTab(start, "print_results");
                // A biathlon result switches the viewer to the biathlon report definition.
                Assert.Equal("RedDotView.Reports.Singleresult_Biathlon.rdlc", viewer.LocalReport.ReportEmbeddedResource);
                Assert.Equal("Paul Schütze", ProgramRunner.Find<ListView>(viewer, "report_table_DataSet_Singleresult").Items[0].Text);

                Steps.ChooseTab(start, "targetarea");
                Steps.CompetitionWithParticipant(start, Steps.Unique("DruckDanach"), "defaultcompetition_lg", "Pia");
                Steps.ChooseTab(start, "print_results");
                // After a default-class result, the viewer switches back to the plain definition.
                // This checks that the choice is made again for each result and not just once.
                Assert.Equal("RedDotView.Reports.Singleresult.rdlc", viewer.LocalReport.ReportEmbeddedResource);
            });
        }

        [Fact]
        public void Results_window_lists_each_participants_totals()
        {
            ProgramRunner.Run(start =>
            {
                Steps.CompetitionWithParticipant(start, Steps.Unique("Liste"), "defaultcompetition_lg", "Rita");
                ProgramRunner.Click(start, "start_competionstart");
                // Only Rita gets a hit (104 tenths). Sven is added afterwards as a second
                // participant.
                Steps.Hit(start, 1, 1, 104);
                Steps.NewShooter(start, "Sven", "Schütze", DialogResult.Yes);

                ProgramRunner.Click(start, "start_competition_results");

                // The results button opens a separate form of the program's Reportviewer type, and
                // Single requires exactly one to be open.
                Form report = Application.OpenForms.Cast<Form>().Single(f => f is Reports.Reportviewer);
                ListView rows = ProgramRunner.Find<ListView>(report, "report_table_DataSet_Singleresult");
                Assert.Equal(new[] { "Rita Schütze", "Sven Schütze" }, rows.Items.Cast<ListViewItem>().Select(i => i.Text));
                // A total of 104 tenths appears as 10.4 in the second column and as 10 full rings
                // in the third.
                Assert.Equal(new[] { "10.4", "10" }, new[] { rows.Items[0].SubItems[1].Text, rows.Items[0].SubItems[2].Text });
                // The report form is closed here so it is not left open when Run closes the main
                // window.
                report.Close();
            });
        }

        [Fact]
        public void Imprint_opens_the_about_window()
        {
            ProgramRunner.Run(start =>
            {
                string shown = null;
                // The timer polls for the about window on its own ticks, while the Click on the
                // imprint tool is still running.
                Timer closer = new Timer { Interval = 50 };
                closer.Tick += (sender, e) =>
                {
                    AboutBox about = Application.OpenForms.OfType<AboutBox>().FirstOrDefault();
                    if (about == null)
                        return;
                    closer.Stop();
                    shown = ProgramRunner.Find<Label>(about, "label_product").Text + " " + ProgramRunner.Find<Label>(about, "label_version").Text;
                    // Clicking OK closes the about window, which lets the imprint click return.
                    ProgramRunner.Click(about, "button_ok");
                };
                closer.Start();
                ProgramRunner.Click(start, "imprintinfo");
                // The timer has already stopped itself and is now disposed, so it ends before the
                // assertions.
                closer.Dispose();
                Assert.StartsWith("RedDotView Version ", shown);
                Assert.Empty(Application.OpenForms.OfType<AboutBox>());
            });
        }
    }
}
