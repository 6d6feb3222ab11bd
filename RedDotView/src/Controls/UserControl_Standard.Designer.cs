namespace RedDotView.Controls
{
    partial class UserControl_Standard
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
            // UserControl_Standard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControl_Standard";
            this.Size = new System.Drawing.Size(450, 315);
            this.Load += new System.EventHandler(this.UserControl_Standard_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
