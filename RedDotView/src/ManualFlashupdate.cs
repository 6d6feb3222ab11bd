/*
 * Flashes firmware to the RedDot target through the shared Start.RDT object, either from a MOT
 * file the user picks or with the firmware built in, and optionally with a reset. Both entry
 * points attach the form's three flash event handlers before calling FlashUpdate, and the done
 * handler detaches them again. Progress updates may arrive off the UI thread and are marshalled
 * before the text box is written.
 */
namespace RedDotView {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO.Ports;

    /// <summary>
    /// Summary description for ManualFlashupdate.
    /// </summary>
    public partial class ManualFlashupdate : System.Windows.Forms.Form
    {

        public ManualFlashupdate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void ManualFlashupdate_Load(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// FileOk fires once the user confirms a file, so the sender dialog holds the chosen path.
        /// </summary>
        private void openFileDialog_motfile_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {

            System.Windows.Forms.OpenFileDialog ofd = (System.Windows.Forms.OpenFileDialog) sender;
            if (Start.RDT == null) { MessageBox.Show("Probleme beim Kommunizieren mit dem RedDot-Ziel."); return; }
            Start.RDT.FlashDownload_Done +=new SelriVio.flashdownload_done_Eventhandler(this.RDT_FlashDownload_Done);
            Start.RDT.FlashDownload_ProgressChanged +=new SelriVio.flashdownload_progresschanged_Eventhandler(this.RDT_FlashDownload_ProgressChanged);
            Start.RDT.FlashDownload_Start +=new SelriVio.flashdownload_start_Eventhandler(this.RDT_FlashDownload_Start);
            Start.RDT.ExternMotFile = ofd.FileName;
            // The handlers are attached before this call so events raised during the update reach
            // this form.
            Start.RDT.FlashUpdate(ofd.FileName, checkBox_resetenabled.Checked);

        }

        /// <summary>
        /// Disabling the file button stops a second MOT update from being started while this one
        /// runs.
        /// </summary>
        private void RDT_FlashDownload_Start(object source, int application_version, int application_revision, int motfile_version, int motfile_revision) {
            button_ofd.Text = "Update läuft...";
            button_ofd.Enabled = false;
        }

        private void RDT_FlashDownload_ProgressChanged(object source, float percent) {
            // Invoke re-enters this same method on the UI thread with the same arguments.
            if (this.InvokeRequired) {
                this.Invoke(new RedDotView.Devices.flashdownload_progresschanged_Eventhandler(RDT_FlashDownload_ProgressChanged), new object[] { source, percent });
                return;
            }
            // The float uses default formatting, so 50 shows as "50 Prozent".
            textBox1.Text = percent + " Prozent";
        }

        /// <summary>
        /// Removal works with new delegates because delegates compare by target and method; without
        /// it, each later update would add duplicate handlers.
        /// </summary>
        private void RDT_FlashDownload_Done(object source) {
            Start.RDT.FlashDownload_Done -= new SelriVio.flashdownload_done_Eventhandler(RDT_FlashDownload_Done);
            Start.RDT.FlashDownload_ProgressChanged -= new SelriVio.flashdownload_progresschanged_Eventhandler(RDT_FlashDownload_ProgressChanged);
            Start.RDT.FlashDownload_Start -= new SelriVio.flashdownload_start_Eventhandler(RDT_FlashDownload_Start);
        }

        private void button_ofd_Click(object sender, System.EventArgs e) {
            openFileDialog_motfile.ShowDialog(this);
        }

        private void button_autoresetupdate_Click(object sender, System.EventArgs e) {
            // Without a serial port at startup there is no target to update.
            if (Start.RDT == null) { MessageBox.Show("Probleme beim Kommunizieren mit dem RedDot-Ziel."); return; }
            Start.RDT.FlashDownload_Done += new SelriVio.flashdownload_done_Eventhandler(this.RDT_FlashDownload_Done);
            Start.RDT.FlashDownload_ProgressChanged += new SelriVio.flashdownload_progresschanged_Eventhandler(this.RDT_FlashDownload_ProgressChanged);
            Start.RDT.FlashDownload_Start += new SelriVio.flashdownload_start_Eventhandler(this.RDT_FlashDownload_Start);
            // Null in place of a file path selects the integrated firmware named on this button.
            Start.RDT.FlashUpdate(null, checkBox_resetenabled.Checked);
        }
    }
}
