using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using System.IO;
using RedDotView.Shooting;
using RedDotView.Devices;
using Infragistics.Win.UltraWinEditors;


namespace RedDotView
{
    /// <summary>
    /// Startup entry point: prepares the per-user data folder and database, reads the serial port
    /// setting, then runs the main window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Stays empty when the registry has no "comport" value, because the read failure is
        /// swallowed below.
        /// </summary>
        public static string ComPort = "";
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Create AppData-Folder and copy the database if not exists
            string targetdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\RedDotView";
            if (!Directory.Exists(targetdir))
            {
                Directory.CreateDirectory(targetdir);
            }

            // Both databases are copied only when dbrd.mdb is missing; the default one replaces
            // a copy left from an earlier start.
            if (!File.Exists(targetdir + @"\dbrd.mdb"))
            {
                File.Copy(Application.StartupPath + @"\Data\dbrd.mdb", targetdir + @"\dbrd.mdb");
                File.Copy(Application.StartupPath + @"\Data\dbrd_default.mdb", targetdir + @"\dbrd_default.mdb", true);
            }

            // Registry-Key for user-specific settings
            Microsoft.Win32.RegistryKey subkey1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\RedDotView");
            // GetValue returns null for a missing value, so ToString throws; the catch leaves
            // ComPort unchanged.
            try
            {
                ComPort = subkey1.GetValue("comport").ToString();
            }
            catch
            {
                
            }
        
            // Visual styles and text rendering must be set before the first window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Start());
          
        }

        
    }
}
