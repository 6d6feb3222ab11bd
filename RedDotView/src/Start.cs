/*
 * Runs the main window: it opens one NHibernate session on a local Access database, connects to
 * the RedDot laser target over a serial port, and holds the selected competition, participant and
 * result as form state. Device events for shots, connection state and flash updates can arrive off
 * the UI thread, so each handler re-invokes itself on the form's thread before touching controls.
 * A received shot is kept only while a result is selected: it is appended to result_current and
 * flushed, then the target panel, the result list and the series list are rebuilt. Selecting a
 * competition reloads its participants, picks the drawing layout for its class and sends the disc
 * type to the device.
 */
using SelriVio;
using NHibernate;
using NHibernate.Criterion;
using RedDotView.Shooting;
using RedDotView.Devices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using RedDotView.Controls;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
namespace RedDotView
{
    /// <summary>
    /// Hauptprogramm
    /// </summary>
    public partial class Start : System.Windows.Forms.Form
    {
        /// <summary>
        /// The one session the form uses for every query, save and flush. It is opened in the
        /// constructor and public static, so other classes can reach the same session.
        /// </summary>
        public static ISession session;

        /// <summary>
        /// Built once in the constructor from the configuration, which points at the database under
        /// the user's local application data folder.
        /// </summary>
        public static ISessionFactory factory;

        private static RedDotTarget rdt;
        /// <summary>
        /// This stays null until connect_rdt runs, which Start_Load only does when at least one
        /// serial port exists, and Verbinden does when none did.
        /// </summary>
        public static RedDotTarget RDT { get { return rdt; } }
        /// <summary>
        /// The competition whose participants are listed and whose settings drive the toolbar and
        /// layout. load_competition dereferences it, so it must be set before that call.
        /// </summary>
        private Competition competition_current;
        /// <summary>
        /// The result that incoming shots are appended to. Null means no result is selected;
        /// rdt_NewShotRecieved then shows a message and drops the shot, and load_results lists
        /// every result of the participant instead of just this one.
        /// </summary>
        private Result      result_current;
        private Participant participant_current;
        private Shooter shooter_current;
        /// <summary>
        /// Remembers whether the result list was last built from "participant" or "shooter", so
        /// button_resultlist_click can rebuild it the same way.
        /// </summary>
        private String current_source;
        private StateButtonTool ringbutton, distancesbutton, fullshotsbutton, tenthshotsbutton;
        private StateButtonTool biathlon_buttonliegend, biathlon_buttonstehend;
        private TargetLG target = new TargetLG();
        /// <summary>
        /// The object that draws the target and scores shots. It is fully qualified because this
        /// form class is also named Start. load_competition replaces it by competition class, and
        /// that discards any options set on the previous instance.
        /// </summary>
        private IGlobalPainting targetarea_layout = new Shooting.Start();
        /// <summary>
        /// Set by load_result from the loaded result and copied onto every new shot as
        /// Shot_Competition.
        /// </summary>
        private bool Shootingmode_InCompetition = false;
        /// <summary>
        /// Only a default. Start_Load overwrites it with Program.ComPort, and the toolbar combo box
        /// changes it later.
        /// </summary>
        private String comport="COM5";
        /// <summary>
        /// Passed unchanged to the RedDotTarget constructor in connect_rdt.
        /// </summary>
        private String intern_comport = "udsun423fbzdhenw12as";

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar_start;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar_results;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid_results;
        private Infragistics.Win.Misc.UltraPanel ultraPanel_shooter_new;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor_shooter_new_lastname;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor_shooter_new_firstname;
        private Infragistics.Win.Misc.UltraButton ultraButton_shooter_new_save;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel Start_Fill_Panel;
        private RedDotView.Controls.PanelSpecial panel_target;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager_main;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Start_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Start_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Start_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Start_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel ultraPanel_competition_new;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor_competition_new_shotcount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor_competition_new_startdate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor_competition_new_competitionname;
        private Infragistics.Win.Misc.UltraButton ultraButton_competition_new_save;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.ToolStrip toolStrip_targetoptions;
        private System.Windows.Forms.ToolStripButton toolStripButton_abweichung;
        private System.Windows.Forms.ToolStripButton toolStripButton_king;
        private System.Windows.Forms.ToolStripButton toolStripButton_tenth;
        private System.Windows.Forms.ToolStripButton toolStripButton_tenthsum;
        private RedDotView.Controls.PanelSpecial panel_targetarea;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel_competition_change;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor_competition_change_shotcount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor_competition_change_startdate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor_competition_change_competitionname;
        private Infragistics.Win.Misc.UltraButton ultraButton_competition_change_save;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart_shootercharts;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl_mainarea;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl_targetdraw;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel_shooter_change;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor_shooter_change_lastname;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor_shooter_change_firstname;
        private Infragistics.Win.Misc.UltraButton ultraButton_shooter_change_save;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl_printresults;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer_singleresults;
        private System.Windows.Forms.BindingSource SingleresultBindingSource;
        private System.Windows.Forms.BindingSource Singleresult_SerieBindingSource;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel_oldshots;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor_competition_new_competitionclass;
        private System.Windows.Forms.ToolStripButton toolStripButton_hiderings;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView_oldshots;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.TextBox textBox_mainareainfo;
        private System.Windows.Forms.BindingSource shotsBindingSource;
        private Infragistics.Win.UltraWinGrid.WordWriter.UltraGridWordWriter ultraGridWordWriter1;

        /// <summary>
        /// Builds the controls first, because the lines after it use the explorer bar and the
        /// toolbar manager. It then opens the database session and shows the disconnected icon
        /// until the device reports a connection.
        /// </summary>
        public Start()
        {

            this.InitializeComponent();

            // The database file is expected at <local application data>\RedDotView\dbrd.mdb, per
            // user.
            String appdatapath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\RedDotView";

            //NHibernate

            NHibernate.Cfg.Configuration configuration = new NHibernate.Cfg.Configuration();
            // Configure reads the default NHibernate configuration. The connection string is set
            // afterwards, so it replaces whatever value that configuration holds.
            configuration.Configure();
            configuration.SetProperty("connection.connection_string", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+appdatapath+"\\dbrd.mdb");
            // Loads the mapping files embedded in this assembly, which tell NHibernate how
            // Competition, Shooter, Participant, Result and the other entities map to tables.
            configuration.AddAssembly(System.Reflection.Assembly.GetExecutingAssembly());
            System.Console.WriteLine("Hier: "+configuration.GetProperty("connection.connection_string"));
            factory = configuration.BuildSessionFactory();
            session = factory.OpenSession();
            // With CacheMode.Ignore the session neither reads from nor writes to the second-level
            // cache.
            session.CacheMode = CacheMode.Ignore;

            //clear context-menu of the ExpanderBars
            ultraExplorerBar_start.ShowDefaultContextMenu = false;

            ultraToolbarsManager_main.Tools["start_rdt_connection"].SharedProps.AppearancesLarge.Appearance.Image = RedDotView.Properties.Resources.reddot_disconnected_32;

        }
        
        /// <summary>
        /// Loading the main window after loading all the controls.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Start_Load(object sender, EventArgs e)                                                                      //Programm startet
        {
            //connect to reddot
            String[] ports = SerialPort.GetPortNames();
            // Every port the system reports is offered in the toolbar combo box, even when the
            // saved port is not among them.
            ComboBoxTool combobox_comports = ((ComboBoxTool)ultraToolbarsManager_main.Tools["start_rdt_comport"]);
            foreach (String port in ports)
            {
                combobox_comports.ValueList.ValueListItems.Add(port);
            }
            comport = Program.ComPort;
            combobox_comports.Value = comport;
            // The handler is attached only after Value is set, so the initial assignment does not
            // write the registry or change the device port.
            combobox_comports.ToolValueChanged += new ToolEventHandler(combobox_comports_ToolValueChanged);
            // With no serial port present, no target object is created and rdt stays null.
            if (ports.Length > 0)
            {
                connect_rdt();
            }

            //Load existing competitions from database and display it in an expander within the navigation.
            load_competitions();
            // Competitions are loaded before shooters. load_shooters_global checks
            // competition_current, and that is still null here, so every shooter item keeps its
            // default enabled state.
            ultraExplorerBar_start.Groups["competitions"].Selected = true;

            
            //Load existing shooters from database and display them in an expander within the navigation.

            
            load_shooters_global();

            //get buttons "ring" and "distances"
            ringbutton = (StateButtonTool)ultraToolbarsManager_main.Tools["competition_settings_rings"];
            distancesbutton = (StateButtonTool)ultraToolbarsManager_main.Tools["competition_settings_distances"];

            fullshotsbutton = (StateButtonTool)ultraToolbarsManager_main.Tools["competition_settings_fullshots"];
            tenthshotsbutton = (StateButtonTool)ultraToolbarsManager_main.Tools["competition_settings_tenthshots"];

            biathlon_buttonliegend = (StateButtonTool)ultraToolbarsManager_main.Tools["biathlon_liegend"];
            biathlon_buttonstehend = (StateButtonTool)ultraToolbarsManager_main.Tools["biathlon_stehend"];
            
            // Maps the saved view style for earlier shots to an item index in the old-shots list.
            // For example, "hidden" selects item 2. A saved value not found in the table falls
            // back to item 0.
            Hashtable vs = new Hashtable();
            vs.Add("transparent", 0);
            vs.Add("full", 1);
            vs.Add("hidden", 2);

            if (vs[RegistryPreferences.ViewStyle_OldShots] != null)
            {
                ultraListView_oldshots.SelectedItems.Add(ultraListView_oldshots.Items[(int)vs[RegistryPreferences.ViewStyle_OldShots]], true);
            }
            else
            {
                ultraListView_oldshots.SelectedItems.Add(ultraListView_oldshots.Items[0], true);
            }

            // Starts the new-competition form on the default class.
            ultraComboEditor_competition_new_competitionclass.Value = "defaultcompetition";
            reportViewer_singleresults.RefreshReport();
            

        }

        private void draw_target_new_create()
        {

        }

        private void draw_target_new()
        {
        }
        
        /// <summary>
        /// Keeps comport, the device and the registry in step when the user picks another port.
        /// </summary>
        private void combobox_comports_ToolValueChanged(object sender, ToolEventArgs e)
        {
            ComboBoxTool combobox_comports = (ComboBoxTool)sender;
            // ToString is called on the combo box value, so that value is expected to be non-null.
            comport = combobox_comports.Value.ToString();
            // Without a serial port at startup there is no target yet; Verbinden makes it with
            // this port.
            if (rdt != null)
            {
                // The device's port is changed in place. No reconnect is done here.
                rdt.Portname = comport;
            }
            // CreateSubKey opens HKCU\SOFTWARE\RedDotView if it exists and creates it if not. The
            // port is saved under the value name "comport".
            RegistryKey registryreddot = Registry.CurrentUser.CreateSubKey("SOFTWARE\\RedDotView");
            registryreddot.SetValue("comport", comport);
            registryreddot.Close();
        }

        /// <summary>
        /// Creates the target and subscribes to every device event before Open. Any event raised
        /// while opening, such as a connection change or a flash-update request, then reaches this
        /// form. The port and application path are also set before Open, so the device sees them
        /// when it opens.
        /// </summary>
        private void connect_rdt()
        {
            rdt = new RedDotTarget(intern_comport);
            rdt.NewShotRecieved += rdt_NewShotRecieved;
            rdt.connectionchanged += rdt_connectionchanged;
            rdt.FlashDownload_Start += rdt_FlashDownload_Start;
            rdt.FlashDownload_ProgressChanged += rdt_FlashDownload_ProgressChanged;
            rdt.FlashDownload_Done += rdt_FlashDownload_Done;
            rdt.Portname = comport;
            rdt.Application_Path = System.Windows.Forms.Application.StartupPath;
            rdt.Open();
        }

        /// <summary>
        /// Runs once the firmware download finishes. It hides the info tab, returns to the target
        /// view and tells the user to replug the target and restart the program.
        /// </summary>
        private void rdt_FlashDownload_Done(object source)
        {
            if (this.InvokeRequired)
            {
                // Control.Invoke runs this same method again on the UI thread and waits for it to
                // return. The else branch therefore only ever runs on the UI thread.
                this.Invoke(new RedDotView.Devices.flashdownload_done_Eventhandler(rdt_FlashDownload_Done), source);
            }
            else
            {
                ultraTabControl_mainarea.Tabs["info"].Visible = false;
                ultraTabControl_mainarea.SelectedTab = ultraTabControl_mainarea.Tabs["targetarea"];
                MessageBox.Show("Update erfolgreich. Bitte Laserziel aus- und wieder einstecken, um das Update abzuschließen. Bitte auch die Software neu starten.");
            }
        }

        /// <summary>
        /// Shows the download progress in the info text box, for example "Flashupdate 42.5%". The
        /// value is appended exactly as the device reports it, with no rounding.
        /// </summary>
        private void rdt_FlashDownload_ProgressChanged(object source, float percent)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new RedDotView.Devices.flashdownload_progresschanged_Eventhandler(rdt_FlashDownload_ProgressChanged), source, percent);
            }
            else
            {
                textBox_mainareainfo.Text = "Flashupdate "+percent+"%";
            }
        }

        /// <summary>
        /// Asks the user whether to flash the target and shows the current and new version numbers
        /// in the info tab. Invoke is synchronous, so the calling device thread waits until the
        /// Yes/No dialog is answered.
        /// </summary>
        private void rdt_FlashDownload_Start(object source, int application_version, int application_revision, int motfile_version, int motfile_revision)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new RedDotView.Devices.flashdownload_start_Eventhandler(rdt_FlashDownload_Start), source, application_version, application_revision, motfile_version, motfile_revision);
            }
            else
            {
               
                 ultraTabControl_mainarea.Tabs["info"].Visible = true;
                ultraTabControl_mainarea.SelectedTab = ultraTabControl_mainarea.Tabs["info"];
                textBox_mainareainfo.Text = "Flashupdate notwendig: "+application_version+"->"+motfile_version+"";
                DialogResult dresult=MessageBox.Show("Flashupdate notwendig. Update durchführen?", "Update", MessageBoxButtons.YesNo);
                if (dresult == DialogResult.Yes)
                {
                    // The user's consent is passed to the device through ResetOK. On No nothing is
                    // sent, and the view only switches back to the target.
                    rdt.ResetOK = true;
                }
                else
                {
                    ultraTabControl_mainarea.Tabs["info"].Visible = false;
                    ultraTabControl_mainarea.SelectedTab = ultraTabControl_mainarea.Tabs["targetarea"];
                }
            }
        }

        /// <summary>
        /// Swaps the toolbar icon and caption between the connected and disconnected states. It is
        /// marshalled to the UI thread like the other device events.
        /// </summary>
        void rdt_connectionchanged(object source, bool connected)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new RedDotView.Devices.connected_EventHandler(rdt_connectionchanged), source, connected);
            }
            else
            {
                if (connected)
                {
                    //change image
                    ultraToolbarsManager_main.Tools["start_rdt_connection"].SharedProps.AppearancesLarge.Appearance.Image = RedDotView.Properties.Resources.reddot_connected_32;
                    ultraToolbarsManager_main.Tools["start_rdt_connection"].SharedProps.Caption = "Verbunden";

                    System.Console.WriteLine("hier..");
                }
                else
                {
                    ultraToolbarsManager_main.Tools["start_rdt_connection"].SharedProps.Caption = "Getrennt / Verbindung herstellen";
                    ultraToolbarsManager_main.Tools["start_rdt_connection"].SharedProps.AppearancesLarge.Appearance.Image = RedDotView.Properties.Resources.reddot_disconnected_32;
                }
            }
        }

        /// <summary>
        /// Turns a shot from the device into a stored Shot of result_current and refreshes every
        /// view that shows it.
        /// </summary>
        private void rdt_NewShotRecieved(object source, SelriVio.Shot s)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SelriVio.newShotRecieved_EventHandler(rdt_NewShotRecieved), source, s);
            }
            else{

                // With no result selected there is nowhere to attach the shot, so it is dropped
                // after a message.
                if (result_current == null)
                {
                    System.Windows.Forms.MessageBox.Show("Sie haben keinen Wettkampf und/oder keinen Schützen ausgewählt, so dass eingehende Schüsse nicht angezeigt werden können. Öffnen Sie bitte einen Wettkampf und wählen Sie einen Teilnehmer aus. Die Verbindung zum Messsystem funktioniert.");
                    return;
                }

                // The device's shot type is a different class, so each field is copied into a new
                // entity.
                Shot shot=new Shot();
                shot.Shot_X = s.Shot_X;
                shot.Shot_Y = s.Shot_Y;
                shot.Shot_Value=s.Shot_Value;
                shot.Shot_Distance = s.Shot_Distance;
            
                shot.Shot_Datetime = s.Shot_Datetime;
                shot.Shot_Datetime_MS = s.Shot_Datetime_MS;
                // The competition flag and the hit value come from the form's current mode and
                // layout at the moment the shot arrives, not from the device.
                shot.Shot_Competition = this.Shootingmode_InCompetition;
                shot.Shotvalue_Hit = targetarea_layout.CurrentShotvalue_Hit;

                // Both sides of the association are set, so the result's list and the shot's
                // back-reference agree before the flush.
                result_current.Shots.Add(shot);
                shot.Result = result_current;
                
                // Flush pushes the session's pending changes to the database before the views
                // re-read the result.
                session.Flush();

                targetarea_layout.Results = result_current;

                panel_targetarea.Invalidate();
                // The list is rebuilt from the participant. Because result_current is set, only
                // that result is listed.
                load_results("participant");

                load_results_details();

            }
        }

        /// <summary>
        /// Reload the competition.
        /// </summary>
        private void load_competition()
        {
            // Pending changes are flushed first, so the reload by id sees them.
            session.Flush();
            competition_current = session.Load<Competition>(competition_current.IdCompetitions); 
            result_current = null;
            ultraToolbarsManager_main.Ribbon.Caption = this.Text+" "+competition_current.Competitionname+"("+competition_current.Startdate.ToShortDateString()+")";
            load_participants();

            ultraToolbarsManager_main.Ribbon.Tabs["competition"].Visible = true;

            ultraNumericEditor_competition_change_shotcount.Value = competition_current.Shotcount;
            ultraTextEditor_competition_change_competitionname.Text = competition_current.Competitionname;
            ultraDateTimeEditor_competition_change_startdate.DateTime = competition_current.Startdate;

            //define rings
            int disc_type = 1;
            // A valuation of "rings" checks the ring button and then follows the full or tenth
            // setting. A valuation of "distances" checks only the distance button. Any other value
            // leaves all four buttons as they were.
            if (competition_current.Valuation == "rings")
            {
                distancesbutton.Checked=false;
                ringbutton.Checked=true;
                if (competition_current.Valuationsettings == "full")
                {
                    fullshotsbutton.Checked = true;
                    tenthshotsbutton.Checked = false;
                }
                if (competition_current.Valuationsettings == "tenth")
                {
                    fullshotsbutton.Checked = false;
                    tenthshotsbutton.Checked = true;
                }

            }
            if (competition_current.Valuation == "distances")
            {
                distancesbutton.Checked = true;
                ringbutton.Checked = false;
            }
            
            //define targetarea_layout
            if(competition_current.Competitionclass=="biathlon")
            {
                targetarea_layout=new Biathlon();
                biathlon_buttonliegend.Checked=true;
                biathlon_buttonstehend.Checked=false;
                targetarea_layout.CurrentShotvalue_Hit=targetarea_layout.Shotvalue_Liegend;
            }
            else if (competition_current.Competitionclass == "lp5shots")
            {
                targetarea_layout = new LP5Shots();
                targetarea_layout.CurrentShotvalue_Hit = targetarea_layout.Shotvalue_Liegend;
            }
            else
            {
                targetarea_layout=new ShootingDefault();
                targetarea_layout.Competitionclass = competition_current.Competitionclass;
                if (competition_current.Competitionclass == "defaultcompetition_lp")
                {
                    disc_type = 0;
                }
            }

            //define some more options
            targetarea_layout.SetOption("abweichung", toolStripButton_abweichung.Checked);
            targetarea_layout.SetOption("kingshot", toolStripButton_king.Checked);
            targetarea_layout.SetOption("tenthshots", toolStripButton_tenth.Checked);
            targetarea_layout.SetOption("tenthsum", toolStripButton_tenthsum.Checked);
            targetarea_layout.SetOption("zoom", toolStripButton1.Checked);
            targetarea_layout.ViewStyle_OldShots = RegistryPreferences.ViewStyle_OldShots;
            
            //send disc type
            try
            {
                RDT.Disctype_Type = disc_type;
                RDT.Disctype_Wait = 0;
                RDT.WriteScheibenkennung();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Probleme beim Kommunizieren mit dem RedDot-Ziel.");
            }
            

            panel_targetarea.Invalidate();
        }

        /// <summary>
        /// Rebuilds the competitions group with one item per stored competition. The item key is
        /// the id as text, so an item can be found again by id.
        /// </summary>
        private void load_competitions()
        {

            ultraExplorerBar_start.Groups["competitions"].Items.Clear();

            IList<Competition> competitions =
               session.CreateCriteria(typeof(Competition))
               .List<Competition>();

            UltraExplorerBarItem x;
            foreach (Competition competition in competitions)
            {
                x = new UltraExplorerBarItem(competition.IdCompetitions.ToString());
                x.Text = competition.Competitionname;
                ultraExplorerBar_start.Groups["competitions"].Items.Add(x);
            }

        }

        /// <summary>
        /// Rebuilds the shooter list. While a competition is open, shooters already in it are
        /// disabled and the others enabled. With no competition, items keep their default state.
        /// </summary>
        private void load_shooters_global()
        {
            ultraExplorerBar_start.Groups["basicdata"].Items.Clear();

            IList<Shooter> shooters =
               session.CreateCriteria(typeof(Shooter))
               .List<Shooter>();
            UltraExplorerBarItem x;
            foreach (Shooter shooter in shooters)
            {
                x = new UltraExplorerBarItem(shooter.IdShooters.ToString());
                x.Settings.AppearancesSmall.Appearance.Image = RedDotView.Properties.Resources.admin_add_16; 
                x.Text = shooter.Fullname;
                if (competition_current != null)
                {
                    if (competition_current.ContainsShooter(shooter))
                    {
                        x.Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
                    }
                    else
                    {
                        x.Settings.Enabled = Infragistics.Win.DefaultableBoolean.True;

                    }
                }
                ultraExplorerBar_start.Groups["basicdata"].Items.Add(x);
            }
        }

        /// <summary>
        /// Lists the participants of the current competition, keyed by participant id, then
        /// rebuilds the shooter list. Participants without a shooter are skipped.
        /// </summary>
        private void load_participants()
        {

            ultraExplorerBar_start.Groups["participants"].Items.Clear();
            IList<Participant> participants = competition_current.Participants;
            UltraExplorerBarItem x;
            foreach (Participant participant in participants)
            {
                if(participant.Shooter!=null)
                {
                    try
                    {
                        // The lookup doubles as a filter. If the shooter has no item in the
                        // basicdata group, the lookup throws, and continue skips that participant.
                        ultraExplorerBar_start.Groups["basicdata"].Items[participant.Shooter.IdShooters.ToString()].Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
                    }
                    catch
                    {
                        continue;
                    }
               
                    int a = participant.IdParticipants;
                    x = new UltraExplorerBarItem(a.ToString());
                    x.Settings.AppearancesSmall.Appearance.Image = RedDotView.Properties.Resources.admin_add_16; 
                    x.Text = participant.Shooter.Fullname;
                    ultraExplorerBar_start.Groups["participants"].Items.Add(x);
                    ultraExplorerBar_start.Groups["basicdata"].Items[participant.Shooter.IdShooters.ToString()].Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
                }
                

            }
            // The shooter group is rebuilt last, and this recomputes every item's enabled state
            // from competition_current.ContainsShooter.
            load_shooters_global();
        }

        /// <param name="source">Source to load the results from. Possible values: participant, shooter</param>
        private void load_results(String source)
        {
            if (participant_current == null)
            {
                return;
            }

            current_source = source;
            // The shooter edit fields are filled from the participant even in shooter mode.
            ultraTextEditor_shooter_change_firstname.Text=participant_current.Shooter.Firstname;
            ultraTextEditor_shooter_change_lastname.Text = participant_current.Shooter.Lastname;

            try
            {
                ultraExplorerBar_results.Groups["results"].Items.Clear();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            
            IList<Result> results = participant_current.Results;
            int count;
            
            if (source == "participant")
            {
                results = participant_current.Results;

                count = 0;
                UltraExplorerBarItem y;
                foreach (Result result in results)
                {
                    if (result == result_current || result_current == null)
                    {
                        int a = result.IdResults;
                        y = new UltraExplorerBarItem(a.ToString());
                        y.Settings.AppearancesSmall.Appearance.Image = RedDotView.Properties.Resources.admin_add_16; 
                        y.Text = result.Output;
                        ultraExplorerBar_results.Groups["results"].Items.Add(y);
                        count++;
                    }
                }
            }

            if (source == "shooter")
            {
                results = shooter_current.GetAllResults();

                UltraExplorerBarItem y;

                count = 0;
                foreach (Result result in results)
                {
                    y = new UltraExplorerBarItem(result.IdResults.ToString());
                    y.Settings.AppearancesSmall.Appearance.Image = RedDotView.Properties.Resources.admin_add_16; 
                    y.Text = result.Output;
                    ultraExplorerBar_results.Groups["results"].Items.Add(y);
                    count++;
                }
            }
        }

        /// <summary>
        /// Load a result.
        /// </summary>
        /// <param name="key">Database key of the requested result.</param>
        private void load_result(int key)
        {
            result_current = session.Load<Result>(key);
            // The details are loaded before the competition mode is decided. That mode only
            // affects shots received from now on.
            load_results_details();
            
            //switch to group "details"
            ultraExplorerBar_results.SelectedGroup = ultraExplorerBar_results.Groups["details"];
            ultraExplorerBar_results.ItemSettings.AllowDragMove = ItemDragStyle.Disabled;
            ultraExplorerBar_results.ItemSettings.AllowDragCopy = ItemDragStyle.Disabled;

            // A result that already holds competition shots continues in competition mode. For
            // example, 3 such shots sets the flag, and 0 means practice mode.
            if (result_current.Count_ShotsCompetition > 0)
            {
                targetarea_layout.InCompetition = true;
                this.Shootingmode_InCompetition = true;
            }
            else
            {
                targetarea_layout.InCompetition = false;
                this.Shootingmode_InCompetition = false;
            }
            

        }
        /// <summary>
        /// Clicking a result makes it current and takes the competition and participant from it, so
        /// shots received later go to that result.
        /// </summary>
        private void ultraExplorerBar_results_ItemClick(object sender, ItemEventArgs e)
        {
            if (e.Item.Group.Key == "results")
            {
                load_result(int.Parse(e.Item.Key));
                competition_current = result_current.Participant.Competition;
                participant_current = result_current.Participant;
                load_result(int.Parse(e.Item.Key));
            }


        }

        /// <summary>
        /// Shows result_current on the target and in the print report, and lists its series.
        /// result_current must be set. Each series item is keyed by its 1-based position, so the
        /// third series gets key "3", and ActiveItemChanged passes that number back to the layout.
        /// </summary>
        private void load_results_details()
        {
            // The layout is reset before it gets the result, so nothing from the previous result
            // stays selected.
            targetarea_layout.Reset();
            targetarea_layout.Results = result_current;
            panel_targetarea.Invalidate();
            Singleresult_SerieBindingSource.DataSource = result_current.GetResultSeries4Print();
            SingleresultBindingSource.DataSource = result_current.GetResult4Print();
            reportViewer_singleresults.RefreshReport();

            ultraTabControl_mainarea.Enabled = true;
            try
            {
                ultraExplorerBar_results.Groups["details"].Items.Clear();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            //serries panel: load serries
            IList<Serie> series = targetarea_layout.Results.Series;
            UltraExplorerBarItem y;

            int count = 1;
            foreach (Serie serie in series)
            {
                y = new UltraExplorerBarItem(count.ToString());
                y.Settings.AppearancesSmall.Appearance.Image = RedDotView.Properties.Resources.admin_add_16; 
                y.Text = "Serie Nr. " + count.ToString() + " - " + serie.Output;
                ultraExplorerBar_results.Groups["details"].Items.Add(y);
                count++;
            }
        }

        /// <summary>
        /// Hovering or selecting a series item tells the layout which series to highlight. The item
        /// key is the position assigned in load_results_details.
        /// </summary>
        private void ultraExplorerBar_results_ActiveItemChanged(object sender, ItemEventArgs e)
        {
            if (e.Item.Group.Key == "details")
            {
                targetarea_layout.SetCurrentSerieID(int.Parse(e.Item.Key));
                panel_targetarea.Invalidate();
            }
        }

        /// <summary>
        /// Works as a toggle. If a result is selected, it is cleared, and the list is rebuilt with
        /// every result of the last source. If not, the button's result becomes current and is
        /// shown on the target and in the report.
        /// </summary>
        private void button_resultlist_click(Object sender, EventArgs e)
        {
            if (result_current != null)
            {
                this.result_current = null;
                load_results(this.current_source);
            }
            else
            {
                ButtonResultlist b = (ButtonResultlist)sender;
                targetarea_layout.Reset();
                targetarea_layout.Results = b.Result;
                result_current = b.Result;
                panel_targetarea.Invalidate();
                Singleresult_SerieBindingSource.DataSource = result_current.GetResultSeries4Print();
                SingleresultBindingSource.DataSource = result_current.GetResult4Print();
                
                //redraw the report
                reportViewer_singleresults.RefreshReport();


                ultraTabControl_mainarea.Enabled = true;
                load_results(this.current_source);

                //serries panel: load serries
                IList<Serie> series = b.Result.Series;

                int count = 1;
                ButtonResultlistSerie ser_button;
                foreach (Serie serie in series)
                {
                    ser_button = new ButtonResultlistSerie();
                    ser_button.SerieID = count;

                    ser_button.Serie = serie;
                    // Series buttons are spaced 50 pixels apart from y = 60: series 1 at 60,
                    // series 2 at 110, series 3 at 160.
                    ser_button.Location = new System.Drawing.Point(10, 50 * (count - 1) + 60);
                    ser_button.MouseEnter += new EventHandler(button_serie_enter);
                    count++;
                }
            }
        }

        private void button_serie_enter(Object sender, EventArgs e)
        {
            ButtonResultlistSerie b = (ButtonResultlistSerie)sender;

            targetarea_layout.SetCurrentSerieID(b.SerieID);
            panel_targetarea.Invalidate();
        }

        /// <summary>
        /// Writes the session's pending changes to the database.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            session.Flush();
        }

        /// <summary>
        /// Enters a shooter into the current competition and opens a first, empty result for the
        /// new participant. The participant and shooter also become the current ones. The
        /// participant is saved before the result that refers to it. The single flush afterwards
        /// writes both, and the list reload then sees the new entry and disables the shooter in the
        /// basicdata group.
        /// </summary>
        private void add_participant(Shooter shooter)
        {
            Participant participant = new Participant();
            participant.Competition = competition_current;
            participant.Shooter = shooter;
            // The participant is added to both the competition's and the shooter's collections, so
            // each side sees it without a reload.
            competition_current.Participants.Add(participant);
            shooter.Participants.Add(participant);
            session.Save(participant);
            participant_current = participant;
            shooter_current = shooter;

            Result result = new Result();
            result.Participant = participant;
            // The result's start time is the local time at which the shooter was added.
            result.Datetime_Start = System.DateTime.Now;

            participant.Results.Add(result);
            session.Save(result);
            session.Flush();
            
            load_participants();
        }

    }
}
