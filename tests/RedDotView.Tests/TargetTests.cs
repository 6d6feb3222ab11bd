/*
 * Tests the target's part of the window in three ways. The chosen COM port is written to HKCU
 * SOFTWARE\RedDotView and to Start.RDT, and must be offered again in the next run. Firmware
 * flashing is driven by calling the window's handlers through Steps.Raise. The manual update
 * window is opened from the ribbon. The COM port test resets the registry value and the static
 * ComPort field in finally, because both outlive a single run.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using Xunit;

namespace RedDotView.Tests
{
    /// <summary>
    /// The target's part of the window: COM port, firmware update, the manual update window.
    /// Inside the program under Mono no target can connect (see README), so the firmware test hands
    /// the target's events to the window's handlers as RedDotTarget raises them.
    /// </summary>
    public class TargetTests
    {
        [Fact]
        public void Chosen_COM_port_is_kept_in_the_registry_and_offered_at_the_next_start()
        {
            // Captured in the first run so the second run can compare against it.
            string port = null;
            try
            {
                ProgramRunner.Run(start =>
                {
                    ComboBox ports = ProgramRunner.Find<ComboBox>(start, "start_rdt_comport");
                    Assert.NotEmpty(ports.Items);
                    // Choosing an entry is enough to store the port; the registry and RDT are
                    // checked without any save click.
                    ports.SelectedIndex = ports.Items.Count - 1;
                    port = ports.SelectedItem.ToString();
                    Assert.Equal(port, Registry.CurrentUser.OpenSubKey(@"SOFTWARE\RedDotView").GetValue("comport"));
                    Assert.Equal(port, Start.RDT.Portname);
                    ProgramRunner.Click(start, "start_rdt_connection");
                });
                ProgramRunner.Run(start =>
                {
                    // ComPort is a static field read by reflection, so GetValue gets null as its
                    // target.
                    Assert.Equal(port, ProgramComPort().GetValue(null));
                    Assert.Equal(port, ProgramRunner.Find<ComboBox>(start, "start_rdt_comport").SelectedItem.ToString());
                });
            }
            finally
            {
                // the other tests start with no port chosen, as on a new machine
                Registry.CurrentUser.CreateSubKey(@"SOFTWARE\RedDotView").DeleteValue("comport", false);
                // Being static, the field keeps its value for the rest of this test process, so it
                // is reset as well as the registry value.
                ProgramComPort().SetValue(null, "");
            }
        }

        private static FieldInfo ProgramComPort()
        {
            return typeof(Start).Assembly.GetType("RedDotView.Program").GetField("ComPort");
        }

        [Fact]
        public void An_older_firmware_asks_shows_progress_in_the_info_tab_and_reports_when_done()
        {
            ProgramRunner.Run(start =>
            {
                UltraTabControl tabs = ProgramRunner.Find<UltraTabControl>(start, "ultraTabControl_mainarea");
                // The question is asked inside the handler, so the answer must be set before
                // raising it.
                ProgramRunner.Answer(DialogResult.Yes);
                // The arguments follow the handler's signature: RDT as sender, then four integers.
                Steps.Raise(start, "rdt_FlashDownload_Start", Start.RDT, 100, 20, 100, 25);
                Assert.Equal(new[] { "Flashupdate notwendig. Update durchführen?" }, ProgramRunner.Messages);
                // Answering Yes must set ResetOK on the target.
                Assert.True(Start.RDT.ResetOK);
                Assert.Equal("info", tabs.SelectedTab.Key);

                // A progress of 50f must show as "Flashupdate 50%" in the info tab's text box.
                Steps.Raise(start, "rdt_FlashDownload_ProgressChanged", Start.RDT, 50f);
                Assert.Equal("Flashupdate 50%", ProgramRunner.Find<TextBox>(start, "textBox_mainareainfo").Text);

                Steps.Raise(start, "rdt_FlashDownload_Done", Start.RDT);
                Assert.StartsWith("Update erfolgreich.", ProgramRunner.Messages.Last());
                // When the flash is done, the info tab that was opened for the progress is hidden
                // again.
                Assert.False(tabs.Tabs["info"].Visible);
            });
        }

        [Fact]
        public void Manual_update_window_opens_from_the_target_group()
        {
            ProgramRunner.Run(start =>
            {
                UltraToolbarsManager ribbon = Steps.Ribbon(start);
                Assert.Contains(ribbon.Ribbon.Tabs["start"].Groups["start_reddottarget"].Tools.Cast<ToolBase>(), tool => tool.Key == "start_rdt_manualflashupdate");

                ProgramRunner.Click(start, "start_rdt_manualflashupdate");

                // Single checks that exactly one update window opened; it is closed so that later
                // tests start with none.
                Form update = Application.OpenForms.OfType<ManualFlashupdate>().Single();
                Assert.True(update.Visible);
                update.Close();
            });
        }
    }
}
