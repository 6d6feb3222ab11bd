namespace RedDotView {
    public partial class ManualFlashupdate {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.openFileDialog_motfile = new System.Windows.Forms.OpenFileDialog();
            this.button_ofd = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox_resetenabled = new System.Windows.Forms.CheckBox();
            this.button_autoresetupdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // openFileDialog_motfile
            // 
            this.openFileDialog_motfile.FileName = "openFileDialog_motfile";
            this.openFileDialog_motfile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_motfile_FileOk);
            // 
            // button_ofd
            // 
            this.button_ofd.Location = new System.Drawing.Point(18, 21);
            this.button_ofd.Name = "button_ofd";
            this.button_ofd.Size = new System.Drawing.Size(267, 23);
            this.button_ofd.TabIndex = 0;
            this.button_ofd.Text = "MOT-Datei auswählen";
            this.button_ofd.UseVisualStyleBackColor = true;
            this.button_ofd.Click += new System.EventHandler(this.button_ofd_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(18, 124);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(425, 49);
            this.textBox1.TabIndex = 1;
            // 
            // checkBox_resetenabled
            // 
            this.checkBox_resetenabled.AutoSize = true;
            this.checkBox_resetenabled.Checked = true;
            this.checkBox_resetenabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_resetenabled.Location = new System.Drawing.Point(303, 12);
            this.checkBox_resetenabled.Name = "checkBox_resetenabled";
            this.checkBox_resetenabled.Size = new System.Drawing.Size(140, 43);
            this.checkBox_resetenabled.TabIndex = 2;
            this.checkBox_resetenabled.Text = "Mit Reset (ohne Reset \r\nnur bei nicht mehr \r\nfunktionierenden Zielen)";
            this.checkBox_resetenabled.UseVisualStyleBackColor = true;
            // 
            // button_autoresetupdate
            // 
            this.button_autoresetupdate.Location = new System.Drawing.Point(18, 69);
            this.button_autoresetupdate.Name = "button_autoresetupdate";
            this.button_autoresetupdate.Size = new System.Drawing.Size(267, 23);
            this.button_autoresetupdate.TabIndex = 3;
            this.button_autoresetupdate.Text = "RedDot-Reset mit integrierter Firmware";
            this.button_autoresetupdate.UseVisualStyleBackColor = true;
            this.button_autoresetupdate.Click += new System.EventHandler(this.button_autoresetupdate_Click);
            // 
            // ManualFlashupdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 194);
            this.Controls.Add(this.button_autoresetupdate);
            this.Controls.Add(this.checkBox_resetenabled);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button_ofd);
            this.Name = "ManualFlashupdate";
            this.Text = "ManualFlashupdate";
            this.Load += new System.EventHandler(this.ManualFlashupdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog_motfile;
        private System.Windows.Forms.Button button_ofd;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBox_resetenabled;
        private System.Windows.Forms.Button button_autoresetupdate;

    }
}
