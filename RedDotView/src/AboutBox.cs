/*
 * Shows a fixed-size dialog with the running assembly's name in bold and its version below it,
 * closed by an OK button. Enter also triggers OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace RedDotView
{
    /// <summary>
    /// Impressum / Info: Name und Version des Programms.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            // GetExecutingAssembly is the assembly that holds this code, so the name and version
            // shown come from RedDotView's own assembly metadata.
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            this.Text = "Impressum / Info";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(300, 120);

            Label label_product = new Label { Name = "label_product", Text = assembly.Name, AutoSize = true, Location = new System.Drawing.Point(20, 20), Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold) };
            Label label_version = new Label { Name = "label_version", Text = "Version " + assembly.Version, AutoSize = true, Location = new System.Drawing.Point(20, 45) };
            Button button_ok = new Button { Name = "button_ok", Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(205, 80) };
            // DialogResult OK already closes the form when it is opened with ShowDialog. This
            // handler also closes it when it is opened with Show, where the button's DialogResult
            // alone does nothing.
            button_ok.Click += (sender, e) => this.Close();

            this.Controls.Add(label_product);
            this.Controls.Add(label_version);
            this.Controls.Add(button_ok);
            this.AcceptButton = button_ok;
        }
    }
}
