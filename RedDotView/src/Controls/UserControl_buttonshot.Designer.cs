namespace RedDotView.Controls
{
    partial class UserControl_buttonshot
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl_buttonshot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 210, 0);
            this.Name = "UserControl_buttonshot";
            this.Size = new System.Drawing.Size(449, 72);
            this.Load += new System.EventHandler(this.UserControl_buttonshot_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UserControl_buttonshot_Paint);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
