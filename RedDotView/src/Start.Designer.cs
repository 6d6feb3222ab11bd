namespace RedDotView
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinGrid.WordWriter;
    using Appearance = Infragistics.Win.Appearance;

    using RedDotView.Model.Printitems;

    /// <summary>
    /// Partial Class contains Initialize of Design Controls
    /// </summary>
    partial class Start
    {
        #region Initialize Components
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Start));
            PaintElement paintElement1 = new PaintElement();
            PaintElement paintElement2 = new PaintElement();
            PaintElement paintElement3 = new PaintElement();
            PaintElement paintElement4 = new PaintElement();
            PaintElement paintElement5 = new PaintElement();
            PaintElement paintElement6 = new PaintElement();
            PaintElement paintElement7 = new PaintElement();
            PaintElement paintElement8 = new PaintElement();
            PaintElement paintElement9 = new PaintElement();
            PaintElement paintElement30 = new PaintElement();
            ChartArea chartArea1 = new ChartArea();
            PaintElement paintElement10 = new PaintElement();
            PaintElement paintElement11 = new PaintElement();
            ChartArea chartArea2 = new ChartArea();
            PaintElement paintElement12 = new PaintElement();
            PaintElement paintElement13 = new PaintElement();
            ChartArea chartArea3 = new ChartArea();
            PaintElement paintElement14 = new PaintElement();
            PaintElement paintElement15 = new PaintElement();
            ChartArea chartArea4 = new ChartArea();
            PaintElement paintElement16 = new PaintElement();
            PaintElement paintElement17 = new PaintElement();
            ChartArea chartArea5 = new ChartArea();
            PaintElement paintElement18 = new PaintElement();
            PaintElement paintElement19 = new PaintElement();
            ChartArea chartArea6 = new ChartArea();
            PaintElement paintElement20 = new PaintElement();
            PaintElement paintElement21 = new PaintElement();
            ChartArea chartArea7 = new ChartArea();
            PaintElement paintElement22 = new PaintElement();
            PaintElement paintElement23 = new PaintElement();
            ChartArea chartArea8 = new ChartArea();
            PaintElement paintElement24 = new PaintElement();
            PaintElement paintElement25 = new PaintElement();
            ChartArea chartArea9 = new ChartArea();
            PaintElement paintElement26 = new PaintElement();
            PaintElement paintElement27 = new PaintElement();
            ChartArea chartArea10 = new ChartArea();
            PaintElement paintElement28 = new PaintElement();
            PaintElement paintElement29 = new PaintElement();
            GradientEffect gradientEffect1 = new GradientEffect();
            View3DAppearance view3DAppearance1 = new View3DAppearance();
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Transparent", null, null);
            Appearance appearance13 = new Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Vollfarbig", null, null);
            Appearance appearance14 = new Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Ausgeblendet", null, null);
            Appearance appearance15 = new Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("file_db");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_program_exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("db_open");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("start");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("start_competition");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("competition_new");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("competition_open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_competition_results");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_competition_delete");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("start_shooters");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("start_shooter-new");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_shooters_delete");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("start_controlling");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_competionstart");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("start_reddottarget");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_rdt_connection");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("start_rdt_comport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_rdt_manualflashupdate");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab2 = new Infragistics.Win.UltraWinToolbars.RibbonTab("competition");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("competition_generalsettings");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("competition_generalsettings");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("competition_settings");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("competition_settings_rings", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("competition_settings_distances", "");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup7 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("competition_settings_rings");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("competition_settings_tenthshots", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("competition_settings_fullshots", "");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup8 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("competition_biathlon");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("biathlon_liegend", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("biathlon_stehend", "");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab3 = new Infragistics.Win.UltraWinToolbars.RibbonTab("shooter");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup9 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("shooter_general");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("shooter_general_settings");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup10 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("shooter_results");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("shooter_results_allresults");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("shooter_results_charts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("shooter_results_print");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab4 = new Infragistics.Win.UltraWinToolbars.RibbonTab("preferences");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup11 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("preferences_view");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("preferences_view_oldshots");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("imprintinfo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("competition_start");
            Appearance appearance21 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("competition_hotmode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("competition_open");
            Appearance appearance22 = new Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool6 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("start_shooter-new");
            Appearance appearance23 = new Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool7 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("competition_new");
            Appearance appearance24 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("db_open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_program_exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_db_new_old");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_db_open_old");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("file_db");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_db_new");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_db_open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_db_new");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("file_db_open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_rdt_connection");
            Appearance appearance25 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("start_rdt_comport");
            Appearance appearance26 = new Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_competition_results");
            Appearance appearance27 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("competition_settings_containershotcount");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("competition_settings_tenthshots", "");
            Appearance appearance28 = new Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("competition_settings_fullshots", "");
            Appearance appearance29 = new Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("competition_settings_rings", "");
            Appearance appearance30 = new Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("competition_settings_distances", "");
            Appearance appearance31 = new Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool8 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("competition_generalsettings");
            Appearance appearance32 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_shooters_delete");
            Appearance appearance33 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("shooter_results_allresults");
            Appearance appearance34 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("shooter_results_charts");
            Appearance appearance35 = new Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool9 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("shooter_general_settings");
            Appearance appearance36 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("imprintinfo");
            Appearance appearance37 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_competionstart");
            Appearance appearance38 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("shooter_results_print");
            Appearance appearance39 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("preferences_view_container");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool10 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("preferences_view_oldshots");
            Appearance appearance40 = new Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("biathlon_liegend", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("biathlon_stehend", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_competition_delete");
            Appearance appearance41 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("start_rdt_manualflashupdate");
            this.SingleresultBindingSource = new BindingSource(this.components);
            this.Singleresult_SerieBindingSource = new BindingSource(this.components);
            this.ultraTabPageControl_targetdraw = new UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_targetarea = new RedDotView.Controls.PanelSpecial();
            this.panel_target = new RedDotView.Controls.PanelSpecial();
            this.toolStrip_targetoptions = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_abweichung = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_king = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_tenth = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_tenthsum = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_hiderings = new System.Windows.Forms.ToolStripButton();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.ultraChart_shootercharts = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.ultraGrid_results = new UltraGrid();
            this.ultraPanel_shooter_change = new UltraPanel();
            this.ultraTextEditor_shooter_change_lastname = new UltraTextEditor();
            this.ultraTextEditor_shooter_change_firstname = new UltraTextEditor();
            this.ultraButton_shooter_change_save = new UltraButton();
            this.ultraLabel9 = new UltraLabel();
            this.ultraLabel10 = new UltraLabel();
            this.ultraPanel_competition_change = new UltraPanel();
            this.ultraNumericEditor_competition_change_shotcount = new UltraNumericEditor();
            this.ultraLabel6 = new UltraLabel();
            this.ultraDateTimeEditor_competition_change_startdate = new UltraDateTimeEditor();
            this.ultraTextEditor_competition_change_competitionname = new UltraTextEditor();
            this.ultraButton_competition_change_save = new UltraButton();
            this.ultraLabel7 = new UltraLabel();
            this.ultraLabel8 = new UltraLabel();
            this.ultraPanel_shooter_new = new UltraPanel();
            this.ultraTextEditor_shooter_new_lastname = new UltraTextEditor();
            this.ultraTextEditor_shooter_new_firstname = new UltraTextEditor();
            this.ultraButton_shooter_new_save = new UltraButton();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraPanel_competition_new = new UltraPanel();
            this.ultraComboEditor_competition_new_competitionclass = new UltraComboEditor();
            this.ultraNumericEditor_competition_new_shotcount = new UltraNumericEditor();
            this.ultraLabel5 = new UltraLabel();
            this.ultraDateTimeEditor_competition_new_startdate = new UltraDateTimeEditor();
            this.ultraTextEditor_competition_new_competitionname = new UltraTextEditor();
            this.ultraButton_competition_new_save = new UltraButton();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraTabPageControl_printresults = new UltraTabPageControl();
            this.reportViewer_singleresults = new Microsoft.Reporting.WinForms.ReportViewer();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.textBox_mainareainfo = new System.Windows.Forms.TextBox();
            this.ultraPanel_oldshots = new UltraPanel();
            this.ultraListView_oldshots = new UltraListView();
            this.ultraDataSource1 = new UltraDataSource(this.components);
            this.ultraExplorerBar_start = new UltraExplorerBar();
            this.ultraSplitter1 = new UltraSplitter();
            this.ultraExplorerBar_results = new UltraExplorerBar();
            this.ultraSplitter2 = new UltraSplitter();
            this.Start_Fill_Panel = new UltraPanel();
            this.ultraTabControl_mainarea = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this._Start_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this.ultraToolbarsManager_main = new UltraToolbarsManager(this.components);
            this._Start_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._Start_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._Start_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.shotsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGridWordWriter1 = new Infragistics.Win.UltraWinGrid.WordWriter.UltraGridWordWriter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SingleresultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Singleresult_SerieBindingSource)).BeginInit();
            this.ultraTabPageControl_targetdraw.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_targetarea.SuspendLayout();
            this.toolStrip_targetoptions.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_shootercharts)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid_results)).BeginInit();
            this.ultraPanel_shooter_change.ClientArea.SuspendLayout();
            this.ultraPanel_shooter_change.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_shooter_change_lastname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_shooter_change_firstname)).BeginInit();
            this.ultraPanel_competition_change.ClientArea.SuspendLayout();
            this.ultraPanel_competition_change.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_competition_change_shotcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor_competition_change_startdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_competition_change_competitionname)).BeginInit();
            this.ultraPanel_shooter_new.ClientArea.SuspendLayout();
            this.ultraPanel_shooter_new.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_shooter_new_lastname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_shooter_new_firstname)).BeginInit();
            this.ultraPanel_competition_new.ClientArea.SuspendLayout();
            this.ultraPanel_competition_new.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor_competition_new_competitionclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_competition_new_shotcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor_competition_new_startdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_competition_new_competitionname)).BeginInit();
            this.ultraTabPageControl_printresults.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel_oldshots.ClientArea.SuspendLayout();
            this.ultraPanel_oldshots.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView_oldshots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar_results)).BeginInit();
            this.Start_Fill_Panel.ClientArea.SuspendLayout();
            this.Start_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl_mainarea)).BeginInit();
            this.ultraTabControl_mainarea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shotsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // SingleresultBindingSource
            // 
            this.SingleresultBindingSource.DataSource = typeof(RedDotView.Model.Printitems.Singleresult);
            // 
            // Singleresult_SerieBindingSource
            // 
            this.Singleresult_SerieBindingSource.DataSource = typeof(RedDotView.Model.Printitems.Singleresult_Serie);
            // 
            // ultraTabPageControl_targetdraw
            // 
            this.ultraTabPageControl_targetdraw.Controls.Add(this.panel1);
            this.ultraTabPageControl_targetdraw.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl_targetdraw.Name = "ultraTabPageControl_targetdraw";
            this.ultraTabPageControl_targetdraw.Size = new System.Drawing.Size(698, 412);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_targetarea);
            this.panel1.Controls.Add(this.toolStrip_targetoptions);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(698, 412);
            this.panel1.TabIndex = 42;
            // 
            // panel_targetarea
            // 
            this.panel_targetarea.Controls.Add(this.panel_target);
            this.panel_targetarea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_targetarea.Location = new System.Drawing.Point(0, 0);
            this.panel_targetarea.Name = "panel_targetarea";
            this.panel_targetarea.Size = new System.Drawing.Size(664, 412);
            this.panel_targetarea.TabIndex = 41;
            this.panel_targetarea.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_targetarea_Paint);
            this.panel_targetarea.Resize += new System.EventHandler(this.panel_targetarea_Resize);
            // 
            // panel_target
            // 
            this.panel_target.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel_target.Location = new System.Drawing.Point(16, 304);
            this.panel_target.Name = "panel_target";
            this.panel_target.Size = new System.Drawing.Size(275, 82);
            this.panel_target.TabIndex = 35;
            this.panel_target.Visible = false;
            // 
            // toolStrip_targetoptions
            // 
            this.toolStrip_targetoptions.AutoSize = false;
            this.toolStrip_targetoptions.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip_targetoptions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_targetoptions.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip_targetoptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_abweichung,
            this.toolStripButton_king,
            this.toolStripButton_tenth,
            this.toolStripButton_tenthsum,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton_hiderings});
            this.toolStrip_targetoptions.Location = new System.Drawing.Point(664, 0);
            this.toolStrip_targetoptions.Name = "toolStrip_targetoptions";
            this.toolStrip_targetoptions.Size = new System.Drawing.Size(34, 412);
            this.toolStrip_targetoptions.Stretch = true;
            this.toolStrip_targetoptions.TabIndex = 36;
            this.toolStrip_targetoptions.Text = "toolStrip1";
            // 
            // toolStripButton_abweichung
            // 
            this.toolStripButton_abweichung.CheckOnClick = true;
            this.toolStripButton_abweichung.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_abweichung.Image = global::RedDotView.Properties.Resources.ab;
            this.toolStripButton_abweichung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_abweichung.Name = "toolStripButton_abweichung";
            this.toolStripButton_abweichung.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton_abweichung.CheckedChanged += new System.EventHandler(this.toolStripButton_abweichung_CheckedChanged);
            this.toolStripButton_abweichung.Click += new System.EventHandler(this.toolStripButton_abweichung_Click);
            // 
            // toolStripButton_king
            // 
            this.toolStripButton_king.CheckOnClick = true;
            this.toolStripButton_king.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_king.Image = global::RedDotView.Properties.Resources.king;
            this.toolStripButton_king.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_king.Name = "toolStripButton_king";
            this.toolStripButton_king.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton_king.CheckedChanged += new System.EventHandler(this.toolStripButton_king_CheckedChanged);
            // 
            // toolStripButton_tenth
            // 
            this.toolStripButton_tenth.CheckOnClick = true;
            this.toolStripButton_tenth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_tenth.Image = global::RedDotView.Properties.Resources.zs;
            this.toolStripButton_tenth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_tenth.Name = "toolStripButton_tenth";
            this.toolStripButton_tenth.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton_tenth.CheckedChanged += new System.EventHandler(this.toolStripButton_tenth_CheckedChanged);
            // 
            // toolStripButton_tenthsum
            // 
            this.toolStripButton_tenthsum.CheckOnClick = true;
            this.toolStripButton_tenthsum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_tenthsum.Image = global::RedDotView.Properties.Resources.zsum;
            this.toolStripButton_tenthsum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_tenthsum.Name = "toolStripButton_tenthsum";
            this.toolStripButton_tenthsum.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton_tenthsum.CheckedChanged += new System.EventHandler(this.toolStripButton_tenthsum_CheckedChanged);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.CheckOnClick = true;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::RedDotView.Properties.Resources.zoom;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton_hiderings
            // 
            this.toolStripButton_hiderings.CheckOnClick = true;
            this.toolStripButton_hiderings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_hiderings.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_hiderings.Image")));
            this.toolStripButton_hiderings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_hiderings.Name = "toolStripButton_hiderings";
            this.toolStripButton_hiderings.Size = new System.Drawing.Size(32, 26);
            this.toolStripButton_hiderings.Text = "toolStripButton4";
            this.toolStripButton_hiderings.Visible = false;
            this.toolStripButton_hiderings.Click += new System.EventHandler(this.toolStripButton_hiderings_Click);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraChart_shootercharts);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(690, 404);
            // 
            // ultraChart_shootercharts
            // 
            this.ultraChart_shootercharts.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.Composite;
            this.ultraChart_shootercharts.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ultraChart_shootercharts.Axis.PE = paintElement1;
            this.ultraChart_shootercharts.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_shootercharts.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_shootercharts.Axis.X.Labels.ItemFormatString = "";
            this.ultraChart_shootercharts.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_shootercharts.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_shootercharts.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_shootercharts.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_shootercharts.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_shootercharts.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.X.LineThickness = 1;
            this.ultraChart_shootercharts.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_shootercharts.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_shootercharts.Axis.X.Margin.Near.Value = 0.6211180124223602;
            this.ultraChart_shootercharts.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_shootercharts.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_shootercharts.Axis.X.TickmarkInterval = 0.1;
            this.ultraChart_shootercharts.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Days;
            this.ultraChart_shootercharts.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_shootercharts.Axis.X.Visible = true;
            this.ultraChart_shootercharts.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_shootercharts.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_shootercharts.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_shootercharts.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_shootercharts.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_shootercharts.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_shootercharts.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_shootercharts.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_shootercharts.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.X2.Labels.Visible = false;
            this.ultraChart_shootercharts.Axis.X2.LineThickness = 1;
            this.ultraChart_shootercharts.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_shootercharts.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_shootercharts.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_shootercharts.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_shootercharts.Axis.X2.TickmarkInterval = 0.1;
            this.ultraChart_shootercharts.Axis.X2.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Days;
            this.ultraChart_shootercharts.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_shootercharts.Axis.X2.Visible = false;
            this.ultraChart_shootercharts.Axis.Y.Extent = 10;
            this.ultraChart_shootercharts.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_shootercharts.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_shootercharts.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_shootercharts.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_shootercharts.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_shootercharts.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_shootercharts.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_shootercharts.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_shootercharts.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.Y.LineThickness = 1;
            this.ultraChart_shootercharts.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_shootercharts.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_shootercharts.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_shootercharts.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_shootercharts.Axis.Y.TickmarkInterval = 0.2;
            this.ultraChart_shootercharts.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_shootercharts.Axis.Y.Visible = true;
            this.ultraChart_shootercharts.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_shootercharts.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_shootercharts.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_shootercharts.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_shootercharts.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_shootercharts.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_shootercharts.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_shootercharts.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_shootercharts.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.Y2.Labels.Visible = false;
            this.ultraChart_shootercharts.Axis.Y2.LineThickness = 1;
            this.ultraChart_shootercharts.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_shootercharts.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_shootercharts.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_shootercharts.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_shootercharts.Axis.Y2.TickmarkInterval = 0.2;
            this.ultraChart_shootercharts.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_shootercharts.Axis.Y2.Visible = false;
            this.ultraChart_shootercharts.Axis.Z.Extent = 10;
            this.ultraChart_shootercharts.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_shootercharts.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_shootercharts.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_shootercharts.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_shootercharts.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_shootercharts.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_shootercharts.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_shootercharts.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.Z.Labels.Visible = false;
            this.ultraChart_shootercharts.Axis.Z.LineThickness = 1;
            this.ultraChart_shootercharts.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_shootercharts.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_shootercharts.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_shootercharts.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_shootercharts.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_shootercharts.Axis.Z.Visible = true;
            this.ultraChart_shootercharts.Axis.Z2.Extent = 10;
            this.ultraChart_shootercharts.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_shootercharts.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_shootercharts.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_shootercharts.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_shootercharts.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_shootercharts.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_shootercharts.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_shootercharts.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_shootercharts.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_shootercharts.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_shootercharts.Axis.Z2.Labels.Visible = false;
            this.ultraChart_shootercharts.Axis.Z2.LineThickness = 1;
            this.ultraChart_shootercharts.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_shootercharts.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_shootercharts.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_shootercharts.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ultraChart_shootercharts.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_shootercharts.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_shootercharts.Axis.Z2.Visible = false;
            this.ultraChart_shootercharts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart_shootercharts.ColorModel.AlphaLevel = ((byte)(255));
            this.ultraChart_shootercharts.ColorModel.ColorBegin = System.Drawing.Color.MidnightBlue;
            this.ultraChart_shootercharts.ColorModel.ColorEnd = System.Drawing.Color.Silver;
            this.ultraChart_shootercharts.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomSkin;
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement2);
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement3);
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement4);
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement5);
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement6);
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement7);
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement8);
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement9);
            this.ultraChart_shootercharts.ColorModel.Skin.PEs.Add(paintElement30);
            paintElement10.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea1.GridPE = paintElement10;
            chartArea1.Key = "area1";
            chartArea1.PE = paintElement11;
            paintElement12.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea2.GridPE = paintElement12;
            chartArea2.Key = "area2";
            chartArea2.PE = paintElement13;
            paintElement14.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea3.GridPE = paintElement14;
            chartArea3.Key = "area3";
            chartArea3.PE = paintElement15;
            paintElement16.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea4.GridPE = paintElement16;
            chartArea4.Key = "area4";
            chartArea4.PE = paintElement17;
            paintElement18.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea5.GridPE = paintElement18;
            chartArea5.Key = "area5";
            chartArea5.PE = paintElement19;
            paintElement20.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea6.GridPE = paintElement20;
            chartArea6.Key = "area6";
            chartArea6.PE = paintElement21;
            paintElement22.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea7.GridPE = paintElement22;
            chartArea7.Key = "area7";
            chartArea7.PE = paintElement23;
            paintElement24.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea8.GridPE = paintElement24;
            chartArea8.Key = "area8";
            chartArea8.PE = paintElement25;
            paintElement26.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea9.GridPE = paintElement26;
            chartArea9.Key = "area9";
            chartArea9.PE = paintElement27;
            paintElement28.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            chartArea10.GridPE = paintElement28;
            chartArea10.Key = "area10";
            chartArea10.PE = paintElement29;
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea1);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea2);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea3);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea4);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea5);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea6);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea7);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea8);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea9);
            this.ultraChart_shootercharts.CompositeChart.ChartAreas.Add(chartArea10);
            this.ultraChart_shootercharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraChart_shootercharts.Effects.Effects.Add(gradientEffect1);
            this.ultraChart_shootercharts.Legend.BorderColor = System.Drawing.Color.White;
            this.ultraChart_shootercharts.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Top;
            this.ultraChart_shootercharts.Legend.Visible = true;
            this.ultraChart_shootercharts.Location = new System.Drawing.Point(0, 0);
            this.ultraChart_shootercharts.Name = "ultraChart_shootercharts";
            this.ultraChart_shootercharts.Size = new System.Drawing.Size(690, 404);
            this.ultraChart_shootercharts.TabIndex = 47;
            this.ultraChart_shootercharts.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChart_shootercharts.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            view3DAppearance1.XRotation = 120F;
            view3DAppearance1.YRotation = 10F;
            this.ultraChart_shootercharts.Transform3D = view3DAppearance1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGrid_results);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel_shooter_change);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel_competition_change);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel_shooter_new);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel_competition_new);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(690, 404);
            // 
            // ultraGrid_results
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid_results.DisplayLayout.Appearance = appearance1;
            this.ultraGrid_results.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid_results.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid_results.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid_results.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid_results.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid_results.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid_results.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid_results.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid_results.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid_results.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid_results.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid_results.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid_results.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid_results.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
            this.ultraGrid_results.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid_results.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid_results.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid_results.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid_results.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid_results.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid_results.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid_results.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid_results.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid_results.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid_results.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid_results.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid_results.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid_results.Location = new System.Drawing.Point(82, 273);
            this.ultraGrid_results.Name = "ultraGrid_results";
            this.ultraGrid_results.Size = new System.Drawing.Size(141, 118);
            this.ultraGrid_results.TabIndex = 0;
            this.ultraGrid_results.Text = "ultraGrid1";
            this.ultraGrid_results.Visible = false;
            this.ultraGrid_results.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid_results_ClickCell);
            this.ultraGrid_results.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // ultraPanel_shooter_change
            // 
            this.ultraPanel_shooter_change.ClientArea.Controls.Add(this.ultraTextEditor_shooter_change_lastname);
            this.ultraPanel_shooter_change.ClientArea.Controls.Add(this.ultraTextEditor_shooter_change_firstname);
            this.ultraPanel_shooter_change.ClientArea.Controls.Add(this.ultraButton_shooter_change_save);
            this.ultraPanel_shooter_change.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel_shooter_change.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel_shooter_change.Location = new System.Drawing.Point(5, 156);
            this.ultraPanel_shooter_change.Name = "ultraPanel_shooter_change";
            this.ultraPanel_shooter_change.Size = new System.Drawing.Size(309, 106);
            this.ultraPanel_shooter_change.TabIndex = 5;
            // 
            // ultraTextEditor_shooter_change_lastname
            // 
            this.ultraTextEditor_shooter_change_lastname.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraTextEditor_shooter_change_lastname.Location = new System.Drawing.Point(164, 35);
            this.ultraTextEditor_shooter_change_lastname.Name = "ultraTextEditor_shooter_change_lastname";
            this.ultraTextEditor_shooter_change_lastname.Size = new System.Drawing.Size(122, 21);
            this.ultraTextEditor_shooter_change_lastname.TabIndex = 2;
            // 
            // ultraTextEditor_shooter_change_firstname
            // 
            this.ultraTextEditor_shooter_change_firstname.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraTextEditor_shooter_change_firstname.Location = new System.Drawing.Point(25, 35);
            this.ultraTextEditor_shooter_change_firstname.Name = "ultraTextEditor_shooter_change_firstname";
            this.ultraTextEditor_shooter_change_firstname.Size = new System.Drawing.Size(122, 21);
            this.ultraTextEditor_shooter_change_firstname.TabIndex = 1;
            // 
            // ultraButton_shooter_change_save
            // 
            this.ultraButton_shooter_change_save.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ultraButton_shooter_change_save.Location = new System.Drawing.Point(211, 70);
            this.ultraButton_shooter_change_save.Name = "ultraButton_shooter_change_save";
            this.ultraButton_shooter_change_save.Size = new System.Drawing.Size(75, 23);
            this.ultraButton_shooter_change_save.TabIndex = 0;
            this.ultraButton_shooter_change_save.Text = "Speichern";
            this.ultraButton_shooter_change_save.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton_shooter_change_save.Click += new System.EventHandler(this.ultraButton_shooter_change_save_Click);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(25, 14);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel9.TabIndex = 3;
            this.ultraLabel9.Text = "Vorname";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(164, 14);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel10.TabIndex = 4;
            this.ultraLabel10.Text = "Nachname";
            // 
            // ultraPanel_competition_change
            // 
            this.ultraPanel_competition_change.ClientArea.Controls.Add(this.ultraNumericEditor_competition_change_shotcount);
            this.ultraPanel_competition_change.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel_competition_change.ClientArea.Controls.Add(this.ultraDateTimeEditor_competition_change_startdate);
            this.ultraPanel_competition_change.ClientArea.Controls.Add(this.ultraTextEditor_competition_change_competitionname);
            this.ultraPanel_competition_change.ClientArea.Controls.Add(this.ultraButton_competition_change_save);
            this.ultraPanel_competition_change.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel_competition_change.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel_competition_change.Location = new System.Drawing.Point(351, 207);
            this.ultraPanel_competition_change.Name = "ultraPanel_competition_change";
            this.ultraPanel_competition_change.Size = new System.Drawing.Size(309, 158);
            this.ultraPanel_competition_change.TabIndex = 46;
            // 
            // ultraNumericEditor_competition_change_shotcount
            // 
            this.ultraNumericEditor_competition_change_shotcount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraNumericEditor_competition_change_shotcount.Location = new System.Drawing.Point(25, 85);
            this.ultraNumericEditor_competition_change_shotcount.Name = "ultraNumericEditor_competition_change_shotcount";
            this.ultraNumericEditor_competition_change_shotcount.Size = new System.Drawing.Size(122, 21);
            this.ultraNumericEditor_competition_change_shotcount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ultraNumericEditor_competition_change_shotcount.TabIndex = 7;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(25, 66);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(180, 23);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "Wettkampfschüsse";
            // 
            // ultraDateTimeEditor_competition_change_startdate
            // 
            this.ultraDateTimeEditor_competition_change_startdate.DateTime = new System.DateTime(2011, 6, 19, 0, 0, 0, 0);
            this.ultraDateTimeEditor_competition_change_startdate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraDateTimeEditor_competition_change_startdate.Location = new System.Drawing.Point(154, 35);
            this.ultraDateTimeEditor_competition_change_startdate.Name = "ultraDateTimeEditor_competition_change_startdate";
            this.ultraDateTimeEditor_competition_change_startdate.Size = new System.Drawing.Size(144, 21);
            this.ultraDateTimeEditor_competition_change_startdate.TabIndex = 5;
            this.ultraDateTimeEditor_competition_change_startdate.Value = new System.DateTime(2011, 6, 19, 0, 0, 0, 0);
            // 
            // ultraTextEditor_competition_change_competitionname
            // 
            this.ultraTextEditor_competition_change_competitionname.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraTextEditor_competition_change_competitionname.Location = new System.Drawing.Point(25, 35);
            this.ultraTextEditor_competition_change_competitionname.Name = "ultraTextEditor_competition_change_competitionname";
            this.ultraTextEditor_competition_change_competitionname.Size = new System.Drawing.Size(122, 21);
            this.ultraTextEditor_competition_change_competitionname.TabIndex = 1;
            // 
            // ultraButton_competition_change_save
            // 
            this.ultraButton_competition_change_save.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ultraButton_competition_change_save.Location = new System.Drawing.Point(223, 124);
            this.ultraButton_competition_change_save.Name = "ultraButton_competition_change_save";
            this.ultraButton_competition_change_save.Size = new System.Drawing.Size(75, 23);
            this.ultraButton_competition_change_save.TabIndex = 0;
            this.ultraButton_competition_change_save.Text = "Speichern";
            this.ultraButton_competition_change_save.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton_competition_change_save.Click += new System.EventHandler(this.ultraButton_competition_change_save_Click);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(25, 14);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel7.TabIndex = 3;
            this.ultraLabel7.Text = "Wettkampfname";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(154, 14);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel8.TabIndex = 4;
            this.ultraLabel8.Text = "Startdatum";
            // 
            // ultraPanel_shooter_new
            // 
            this.ultraPanel_shooter_new.ClientArea.Controls.Add(this.ultraTextEditor_shooter_new_lastname);
            this.ultraPanel_shooter_new.ClientArea.Controls.Add(this.ultraTextEditor_shooter_new_firstname);
            this.ultraPanel_shooter_new.ClientArea.Controls.Add(this.ultraButton_shooter_new_save);
            this.ultraPanel_shooter_new.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel_shooter_new.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel_shooter_new.Location = new System.Drawing.Point(20, 20);
            this.ultraPanel_shooter_new.Name = "ultraPanel_shooter_new";
            this.ultraPanel_shooter_new.Size = new System.Drawing.Size(309, 106);
            this.ultraPanel_shooter_new.TabIndex = 1;
            // 
            // ultraTextEditor_shooter_new_lastname
            // 
            this.ultraTextEditor_shooter_new_lastname.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraTextEditor_shooter_new_lastname.Location = new System.Drawing.Point(164, 35);
            this.ultraTextEditor_shooter_new_lastname.Name = "ultraTextEditor_shooter_new_lastname";
            this.ultraTextEditor_shooter_new_lastname.Size = new System.Drawing.Size(122, 21);
            this.ultraTextEditor_shooter_new_lastname.TabIndex = 2;
            // 
            // ultraTextEditor_shooter_new_firstname
            // 
            this.ultraTextEditor_shooter_new_firstname.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraTextEditor_shooter_new_firstname.Location = new System.Drawing.Point(25, 35);
            this.ultraTextEditor_shooter_new_firstname.Name = "ultraTextEditor_shooter_new_firstname";
            this.ultraTextEditor_shooter_new_firstname.Size = new System.Drawing.Size(122, 21);
            this.ultraTextEditor_shooter_new_firstname.TabIndex = 1;
            // 
            // ultraButton_shooter_new_save
            // 
            this.ultraButton_shooter_new_save.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ultraButton_shooter_new_save.Location = new System.Drawing.Point(211, 70);
            this.ultraButton_shooter_new_save.Name = "ultraButton_shooter_new_save";
            this.ultraButton_shooter_new_save.Size = new System.Drawing.Size(75, 23);
            this.ultraButton_shooter_new_save.TabIndex = 0;
            this.ultraButton_shooter_new_save.Text = "Speichern";
            this.ultraButton_shooter_new_save.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton_shooter_new_save.Click += new System.EventHandler(this.ultraButton_shooter_new_save_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(25, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Vorname";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(164, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Nachname";
            // 
            // ultraPanel_competition_new
            // 
            this.ultraPanel_competition_new.ClientArea.Controls.Add(this.ultraComboEditor_competition_new_competitionclass);
            this.ultraPanel_competition_new.ClientArea.Controls.Add(this.ultraNumericEditor_competition_new_shotcount);
            this.ultraPanel_competition_new.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel_competition_new.ClientArea.Controls.Add(this.ultraDateTimeEditor_competition_new_startdate);
            this.ultraPanel_competition_new.ClientArea.Controls.Add(this.ultraTextEditor_competition_new_competitionname);
            this.ultraPanel_competition_new.ClientArea.Controls.Add(this.ultraButton_competition_new_save);
            this.ultraPanel_competition_new.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel_competition_new.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel_competition_new.Location = new System.Drawing.Point(351, 6);
            this.ultraPanel_competition_new.Name = "ultraPanel_competition_new";
            this.ultraPanel_competition_new.Size = new System.Drawing.Size(309, 159);
            this.ultraPanel_competition_new.TabIndex = 45;
            // 
            // ultraComboEditor_competition_new_competitionclass
            // 
            this.ultraComboEditor_competition_new_competitionclass.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraComboEditor_competition_new_competitionclass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "defaultcompetition_lg";
            valueListItem1.DisplayText = "Luftgewehr";
            valueListItem2.DataValue = "biathlon";
            valueListItem2.DisplayText = "Biathlon";
            valueListItem3.DataValue = "defaultcompetition_lp";
            valueListItem3.DisplayText = "Luftpistole";
            this.ultraComboEditor_competition_new_competitionclass.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraComboEditor_competition_new_competitionclass.Location = new System.Drawing.Point(154, 85);
            this.ultraComboEditor_competition_new_competitionclass.Name = "ultraComboEditor_competition_new_competitionclass";
            this.ultraComboEditor_competition_new_competitionclass.Nullable = false;
            this.ultraComboEditor_competition_new_competitionclass.NullText = "Bitte auswählen";
            this.ultraComboEditor_competition_new_competitionclass.Size = new System.Drawing.Size(144, 21);
            this.ultraComboEditor_competition_new_competitionclass.TabIndex = 8;
            // 
            // ultraNumericEditor_competition_new_shotcount
            // 
            this.ultraNumericEditor_competition_new_shotcount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraNumericEditor_competition_new_shotcount.Location = new System.Drawing.Point(25, 85);
            this.ultraNumericEditor_competition_new_shotcount.Name = "ultraNumericEditor_competition_new_shotcount";
            this.ultraNumericEditor_competition_new_shotcount.Size = new System.Drawing.Size(122, 21);
            this.ultraNumericEditor_competition_new_shotcount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ultraNumericEditor_competition_new_shotcount.TabIndex = 7;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(25, 66);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Wettkampfschüsse";
            // 
            // ultraDateTimeEditor_competition_new_startdate
            // 
            this.ultraDateTimeEditor_competition_new_startdate.DateTime = new System.DateTime(2011, 6, 19, 0, 0, 0, 0);
            this.ultraDateTimeEditor_competition_new_startdate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraDateTimeEditor_competition_new_startdate.Location = new System.Drawing.Point(154, 35);
            this.ultraDateTimeEditor_competition_new_startdate.Name = "ultraDateTimeEditor_competition_new_startdate";
            this.ultraDateTimeEditor_competition_new_startdate.Size = new System.Drawing.Size(144, 21);
            this.ultraDateTimeEditor_competition_new_startdate.TabIndex = 5;
            this.ultraDateTimeEditor_competition_new_startdate.Value = new System.DateTime(2011, 6, 19, 0, 0, 0, 0);
            // 
            // ultraTextEditor_competition_new_competitionname
            // 
            this.ultraTextEditor_competition_new_competitionname.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ultraTextEditor_competition_new_competitionname.Location = new System.Drawing.Point(25, 35);
            this.ultraTextEditor_competition_new_competitionname.Name = "ultraTextEditor_competition_new_competitionname";
            this.ultraTextEditor_competition_new_competitionname.Size = new System.Drawing.Size(122, 21);
            this.ultraTextEditor_competition_new_competitionname.TabIndex = 1;
            // 
            // ultraButton_competition_new_save
            // 
            this.ultraButton_competition_new_save.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.ultraButton_competition_new_save.Location = new System.Drawing.Point(223, 121);
            this.ultraButton_competition_new_save.Name = "ultraButton_competition_new_save";
            this.ultraButton_competition_new_save.Size = new System.Drawing.Size(75, 23);
            this.ultraButton_competition_new_save.TabIndex = 0;
            this.ultraButton_competition_new_save.Text = "Speichern";
            this.ultraButton_competition_new_save.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton_competition_new_save.Click += new System.EventHandler(this.ultraButton_competition_new_save_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(25, 14);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Wettkampfname";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(154, 14);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Startdatum";
            // 
            // ultraTabPageControl_printresults
            // 
            this.ultraTabPageControl_printresults.Controls.Add(this.reportViewer_singleresults);
            this.ultraTabPageControl_printresults.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl_printresults.Name = "ultraTabPageControl_printresults";
            this.ultraTabPageControl_printresults.Size = new System.Drawing.Size(698, 412);
            // 
            // reportViewer_singleresults
            // 
            this.reportViewer_singleresults.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet_Singleresult";
            reportDataSource1.Value = this.SingleresultBindingSource;
            reportDataSource2.Name = "DataSet_Series";
            reportDataSource2.Value = this.Singleresult_SerieBindingSource;
            this.reportViewer_singleresults.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer_singleresults.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer_singleresults.LocalReport.EnableExternalImages = true;
            this.reportViewer_singleresults.LocalReport.ReportEmbeddedResource = "RedDotView.Reports.Singleresult.rdlc";
            this.reportViewer_singleresults.Location = new System.Drawing.Point(0, 0);
            this.reportViewer_singleresults.Name = "reportViewer_singleresults";
            this.reportViewer_singleresults.Size = new System.Drawing.Size(698, 412);
            this.reportViewer_singleresults.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.textBox_mainareainfo);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(690, 404);
            // 
            // textBox_mainareainfo
            // 
            this.textBox_mainareainfo.Location = new System.Drawing.Point(100, 101);
            this.textBox_mainareainfo.Name = "textBox_mainareainfo";
            this.textBox_mainareainfo.Size = new System.Drawing.Size(542, 20);
            this.textBox_mainareainfo.TabIndex = 0;
            // 
            // ultraPanel_oldshots
            // 
            this.ultraPanel_oldshots.ClientArea.Controls.Add(this.ultraListView_oldshots);
            this.ultraPanel_oldshots.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel_oldshots.Name = "ultraPanel_oldshots";
            this.ultraPanel_oldshots.Size = new System.Drawing.Size(164, 150);
            this.ultraPanel_oldshots.TabIndex = 47;
            // 
            // ultraListView_oldshots
            // 
            this.ultraListView_oldshots.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance13.Image = global::RedDotView.Properties.Resources.oldshots_transparent32;
            ultraListViewItem1.Appearance = appearance13;
            ultraListViewItem1.Key = "transparent";
            appearance14.Image = global::RedDotView.Properties.Resources.oldshots_full32;
            ultraListViewItem2.Appearance = appearance14;
            ultraListViewItem2.Key = "full";
            appearance15.Image = global::RedDotView.Properties.Resources.oldshots_hidden32;
            ultraListViewItem3.Appearance = appearance15;
            ultraListViewItem3.Key = "hidden";
            this.ultraListView_oldshots.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3});
            this.ultraListView_oldshots.Location = new System.Drawing.Point(0, 0);
            this.ultraListView_oldshots.Name = "ultraListView_oldshots";
            this.ultraListView_oldshots.Size = new System.Drawing.Size(164, 150);
            this.ultraListView_oldshots.TabIndex = 8;
            this.ultraListView_oldshots.Text = "ultraListView1";
            this.ultraListView_oldshots.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Icons;
            this.ultraListView_oldshots.ViewSettingsList.ImageSize = new System.Drawing.Size(32, 32);
            this.ultraListView_oldshots.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListView_oldshots_ItemSelectionChanged);
            // 
            // ultraExplorerBar_start
            // 
            this.ultraExplorerBar_start.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarGroup1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup1.Key = "participants";
            ultraExplorerBarGroup1.Text = "Teilnehmer";
            ultraExplorerBarGroup1.Visible = false;
            ultraExplorerBarGroup2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup2.Key = "basicdata";
            ultraExplorerBarGroup2.Text = "Stammdaten";
            ultraExplorerBarGroup2.Visible = false;
            ultraExplorerBarGroup3.Key = "competitions";
            ultraExplorerBarGroup3.Text = "Wettkampf öffnen";
            this.ultraExplorerBar_start.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3});
            this.ultraExplorerBar_start.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraExplorerBar_start.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.Office2007;
            this.ultraExplorerBar_start.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.Color.White;
            this.ultraExplorerBar_start.ItemSettings.AppearancesSmall.Appearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(40)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(235)))), ((int)(((byte)(60)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            this.ultraExplorerBar_start.ItemSettings.AppearancesSmall.CheckedAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            appearance18.BackColor2 = System.Drawing.Color.White;
            this.ultraExplorerBar_start.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance18;
            this.ultraExplorerBar_start.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.SolidWithHotText;
            this.ultraExplorerBar_start.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.StateButton;
            this.ultraExplorerBar_start.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBar_start.Name = "ultraExplorerBar_start";
            this.ultraExplorerBar_start.ShowDefaultContextMenu = false;
            this.ultraExplorerBar_start.Size = new System.Drawing.Size(254, 438);
            this.ultraExplorerBar_start.StateButtonCheckStyle = Infragistics.Win.UltraWinExplorerBar.StateButtonCheckStyle.RadioButton;
            this.ultraExplorerBar_start.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Default;
            this.ultraExplorerBar_start.TabIndex = 24;
            this.ultraExplorerBar_start.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.OutlookNavigationPaneWithSmallImages;
            this.ultraExplorerBar_start.ActiveGroupChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveGroupChangedEventHandler(this.ultraExplorerBar1_ActiveGroupChanged);
            this.ultraExplorerBar_start.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.ultraExplorerBar1_GroupCollapsing);
            this.ultraExplorerBar_start.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler(this.ultraExplorerBar1_ItemCheckStateChanged);
            this.ultraExplorerBar_start.ItemDoubleClick += new Infragistics.Win.UltraWinExplorerBar.ItemDoubleClickEventHandler(this.ultraExplorerBar1_ItemDoubleClick);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(254, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 254;
            this.ultraSplitter1.Size = new System.Drawing.Size(10, 438);
            this.ultraSplitter1.TabIndex = 32;
            // 
            // ultraExplorerBar_results
            // 
            this.ultraExplorerBar_results.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarGroup4.ItemSettings.AllowDragCopy = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.EnabledInternal;
            ultraExplorerBarGroup4.ItemSettings.AllowDragMove = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.EnabledInternal;
            ultraExplorerBarGroup4.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup4.Key = "results";
            ultraExplorerBarGroup4.Text = "Ergebnisse";
            ultraExplorerBarGroup5.ItemSettings.AllowDragCopy = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.EnabledInternal;
            ultraExplorerBarGroup5.ItemSettings.AllowDragMove = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.EnabledInternal;
            ultraExplorerBarGroup5.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup5.Key = "details";
            ultraExplorerBarGroup5.Settings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup5.Settings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup5.Settings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup5.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup5.Text = "Details";
            this.ultraExplorerBar_results.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5});
            this.ultraExplorerBar_results.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraExplorerBar_results.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.Office2007;
            this.ultraExplorerBar_results.ItemSettings.AllowDragCopy = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.EnabledInternal;
            this.ultraExplorerBar_results.ItemSettings.AllowDragMove = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.EnabledInternal;
            this.ultraExplorerBar_results.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(40)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(235)))), ((int)(((byte)(60)))));
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            this.ultraExplorerBar_results.ItemSettings.AppearancesSmall.CheckedAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            appearance20.BackColor2 = System.Drawing.Color.White;
            this.ultraExplorerBar_results.ItemSettings.AppearancesSmall.HotTrackAppearance = appearance20;
            this.ultraExplorerBar_results.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.ultraExplorerBar_results.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.SolidWithHotText;
            this.ultraExplorerBar_results.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Button;
            this.ultraExplorerBar_results.Location = new System.Drawing.Point(264, 0);
            this.ultraExplorerBar_results.Name = "ultraExplorerBar_results";
            this.ultraExplorerBar_results.ShowDefaultContextMenu = false;
            this.ultraExplorerBar_results.Size = new System.Drawing.Size(254, 438);
            this.ultraExplorerBar_results.StateButtonCheckStyle = Infragistics.Win.UltraWinExplorerBar.StateButtonCheckStyle.Button;
            this.ultraExplorerBar_results.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Default;
            this.ultraExplorerBar_results.TabIndex = 33;
            this.ultraExplorerBar_results.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.OutlookNavigationPaneWithSmallImages;
            this.ultraExplorerBar_results.ActiveItemChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveItemChangedEventHandler(this.ultraExplorerBar_results_ActiveItemChanged);
            this.ultraExplorerBar_results.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar_results_ItemClick);
            this.ultraExplorerBar_results.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraExplorerBar_results_MouseEnterElement);
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.ultraSplitter2.Location = new System.Drawing.Point(518, 0);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 254;
            this.ultraSplitter2.Size = new System.Drawing.Size(10, 438);
            this.ultraSplitter2.TabIndex = 34;
            // 
            // Start_Fill_Panel
            // 
            // 
            // Start_Fill_Panel.ClientArea
            // 
            this.Start_Fill_Panel.ClientArea.Controls.Add(this.ultraTabControl_mainarea);
            this.Start_Fill_Panel.ClientArea.Controls.Add(this.ultraSplitter2);
            this.Start_Fill_Panel.ClientArea.Controls.Add(this.ultraExplorerBar_results);
            this.Start_Fill_Panel.ClientArea.Controls.Add(this.ultraSplitter1);
            this.Start_Fill_Panel.ClientArea.Controls.Add(this.ultraExplorerBar_start);
            this.Start_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Start_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Start_Fill_Panel.Location = new System.Drawing.Point(4, 146);
            this.Start_Fill_Panel.Name = "Start_Fill_Panel";
            this.Start_Fill_Panel.Size = new System.Drawing.Size(1230, 438);
            this.Start_Fill_Panel.TabIndex = 40;
            // 
            // ultraTabControl_mainarea
            // 
            this.ultraTabControl_mainarea.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl_mainarea.Controls.Add(this.ultraTabPageControl_targetdraw);
            this.ultraTabControl_mainarea.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl_mainarea.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl_mainarea.Controls.Add(this.ultraTabPageControl_printresults);
            this.ultraTabControl_mainarea.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl_mainarea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl_mainarea.Enabled = false;
            this.ultraTabControl_mainarea.Location = new System.Drawing.Point(528, 0);
            this.ultraTabControl_mainarea.Name = "ultraTabControl_mainarea";
            this.ultraTabControl_mainarea.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl_mainarea.Size = new System.Drawing.Size(702, 438);
            this.ultraTabControl_mainarea.TabIndex = 48;
            ultraTab1.Key = "targetarea";
            ultraTab1.TabPage = this.ultraTabPageControl_targetdraw;
            ultraTab1.Text = "Ergebnisse";
            ultraTab2.Key = "charts";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Grafik";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "tab1";
            ultraTab3.Visible = false;
            ultraTab4.Key = "print_results";
            ultraTab4.TabPage = this.ultraTabPageControl_printresults;
            ultraTab4.Text = "Druckansicht Ergebnisse";
            ultraTab5.Key = "info";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "Info";
            ultraTab5.Visible = false;
            this.ultraTabControl_mainarea.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.ultraTabControl_mainarea.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl_mainarea_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(698, 412);
            // 
            // _Start_Toolbars_Dock_Area_Left
            // 
            this._Start_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Start_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Start_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Start_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Start_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._Start_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 146);
            this._Start_Toolbars_Dock_Area_Left.Name = "_Start_Toolbars_Dock_Area_Left";
            this._Start_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 438);
            this._Start_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager_main;
            // 
            // ultraToolbarsManager_main
            // 
            this.ultraToolbarsManager_main.DesignerFlags = 0;
            this.ultraToolbarsManager_main.DockWithinContainer = this;
            this.ultraToolbarsManager_main.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager_main.Office2007UICompatibility = false;
            this.ultraToolbarsManager_main.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool1});
            this.ultraToolbarsManager_main.Ribbon.ApplicationMenu2010.DisableQAT = false;
            this.ultraToolbarsManager_main.Ribbon.ApplicationMenu2010.MinimumFormSize = new System.Drawing.Size(500, 1000);
            this.ultraToolbarsManager_main.Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.ultraToolbarsManager_main.Ribbon.Caption = "RedDotView";
            this.ultraToolbarsManager_main.Ribbon.FileMenuButtonCaption = "Datei";
            ribbonTab1.Caption = "Start";
            ribbonGroup1.Caption = "Wettkampf";
            popupControlContainerTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool1,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ribbonGroup2.Caption = "Schützen";
            popupControlContainerTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool2,
            buttonTool6});
            ribbonGroup3.Caption = "Steuerung";
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7});
            ribbonGroup4.Caption = "RedDot-Ziel";
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            comboBoxTool1,
            buttonTool33});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4});
            ribbonTab2.Caption = "Wettkampf";
            ribbonGroup5.Caption = "Einstellungen";
            popupControlContainerTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool3});
            ribbonGroup6.Caption = "Wertungseinstellungen";
            stateButtonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            stateButtonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2});
            ribbonGroup7.Caption = "Ringwertung (Einstellungen)";
            stateButtonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            stateButtonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool3,
            stateButtonTool4});
            ribbonGroup8.Caption = "Biathlon";
            ribbonGroup8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool5,
            stateButtonTool6});
            ribbonTab2.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup5,
            ribbonGroup6,
            ribbonGroup7,
            ribbonGroup8});
            ribbonTab2.Visible = false;
            ribbonTab3.Caption = "Schütze";
            ribbonGroup9.Caption = "Allgemein";
            popupControlContainerTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool4});
            ribbonGroup10.Caption = "Ergebnisse";
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool11.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11});
            ribbonTab3.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup9,
            ribbonGroup10});
            ribbonTab4.Caption = "Einstellungen";
            ribbonGroup11.Caption = "Darstellung: Alte Schüsse";
            popupControlContainerTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool5});
            ribbonTab4.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup11});
            this.ultraToolbarsManager_main.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1,
            ribbonTab2,
            ribbonTab3,
            ribbonTab4});
            this.ultraToolbarsManager_main.Ribbon.TabItemToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12});
            this.ultraToolbarsManager_main.Ribbon.Visible = true;
            this.ultraToolbarsManager_main.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager_main.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2010Blue;
            appearance21.Image = global::RedDotView.Properties.Resources.star_48;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            buttonTool13.SharedPropsInternal.Caption = "Start";
            buttonTool14.SharedPropsInternal.Caption = "Wettkampf";
            appearance22.Image = global::RedDotView.Properties.Resources.file_48;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            buttonTool15.SharedPropsInternal.Caption = "Öffnen";
            popupControlContainerTool6.ControlName = "ultraPanel_shooter_new";
            popupControlContainerTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Off;
            appearance23.Image = global::RedDotView.Properties.Resources.user_add_48;
            popupControlContainerTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            popupControlContainerTool6.SharedPropsInternal.Caption = "Neuer Schütze";
            popupControlContainerTool7.ControlName = "ultraPanel_competition_new";
            popupControlContainerTool7.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Off;
            appearance24.Image = global::RedDotView.Properties.Resources.notepad_48;
            popupControlContainerTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            popupControlContainerTool7.SharedPropsInternal.Caption = "Neu";
            buttonTool16.SharedPropsInternal.Caption = "Datenbank";
            buttonTool17.SharedPropsInternal.Caption = "Beenden";
            buttonTool18.SharedPropsInternal.Caption = "Neu";
            buttonTool19.SharedPropsInternal.Caption = "Öffnen";
            popupMenuTool2.SharedPropsInternal.Caption = "Datenbank";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20,
            buttonTool21});
            buttonTool22.SharedPropsInternal.Caption = "Neu";
            buttonTool22.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool23.SharedPropsInternal.Caption = "Öffnen";
            appearance25.Image = global::RedDotView.Properties.Resources.reddot_connected_32;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            buttonTool24.SharedPropsInternal.Caption = "Verbinden";
            appearance26.Image = global::RedDotView.Properties.Resources.tools_48;
            comboBoxTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            comboBoxTool2.SharedPropsInternal.Caption = "COM-Port";
            comboBoxTool2.ValueList = valueList1;
            appearance27.Image = global::RedDotView.Properties.Resources.document_48;
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            buttonTool25.SharedPropsInternal.Caption = "Ergebnisse";
            controlContainerTool1.SharedPropsInternal.Caption = "Schussanzahl";
            appearance28.Image = global::RedDotView.Properties.Resources.final_rings_tenth_321;
            stateButtonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            stateButtonTool7.SharedPropsInternal.Caption = "Zehntelwertung";
            appearance29.Image = global::RedDotView.Properties.Resources.final_rings_full_32;
            stateButtonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            stateButtonTool8.SharedPropsInternal.Caption = "Volle Ringe";
            appearance30.Image = global::RedDotView.Properties.Resources.ringwertung;
            stateButtonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            stateButtonTool9.SharedPropsInternal.Caption = "Ringwertung";
            appearance31.Image = global::RedDotView.Properties.Resources.teilerwertung;
            stateButtonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance31;
            stateButtonTool10.SharedPropsInternal.Caption = "Teilerwertung";
            popupControlContainerTool8.ControlName = "ultraPanel_competition_change";
            popupControlContainerTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Off;
            appearance32.Image = global::RedDotView.Properties.Resources.tools_481;
            popupControlContainerTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance32;
            popupControlContainerTool8.SharedPropsInternal.Caption = "Einstellungen";
            appearance33.Image = global::RedDotView.Properties.Resources.user_quit_48;
            buttonTool26.SharedPropsInternal.AppearancesLarge.Appearance = appearance33;
            buttonTool26.SharedPropsInternal.Caption = "Schützen löschen";
            appearance34.Image = global::RedDotView.Properties.Resources.document_48;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance34;
            buttonTool27.SharedPropsInternal.Caption = "Alle Ergebnisse";
            appearance35.Image = global::RedDotView.Properties.Resources.statistics_48;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance35;
            buttonTool28.SharedPropsInternal.Caption = "Grafik (Entwicklung)";
            popupControlContainerTool9.ControlName = "ultraPanel_shooter_change";
            popupControlContainerTool9.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Off;
            appearance36.Image = global::RedDotView.Properties.Resources.user_write_48;
            popupControlContainerTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance36;
            popupControlContainerTool9.SharedPropsInternal.Caption = "Bearbeiten";
            appearance37.Image = global::RedDotView.Properties.Resources.disagdirekt;
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            buttonTool29.SharedPropsInternal.Caption = "Impressum / Info";
            appearance38.Image = global::RedDotView.Properties.Resources.play_48_hot;
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance38;
            buttonTool30.SharedPropsInternal.Caption = "Wettkampfstart";
            appearance39.Image = global::RedDotView.Properties.Resources.printer_48;
            buttonTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
            buttonTool31.SharedPropsInternal.Caption = "Druckansicht";
            controlContainerTool2.ControlName = "ultraPanel_oldshots";
            controlContainerTool2.SharedPropsInternal.Width = 164;
            popupMenuTool3.SharedPropsInternal.Caption = "PopupMenuTool1";
            popupControlContainerTool10.Control = this.ultraPanel_oldshots;
            popupControlContainerTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Off;
            appearance40.Image = global::RedDotView.Properties.Resources.oldshots32;
            popupControlContainerTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance40;
            popupControlContainerTool10.SharedPropsInternal.Caption = "Alte Schüsse";
            stateButtonTool11.SharedPropsInternal.Caption = "Liegend";
            stateButtonTool12.SharedPropsInternal.Caption = "Stehend";
            appearance41.Image = global::RedDotView.Properties.Resources.document_quit_48;
            buttonTool32.SharedPropsInternal.AppearancesLarge.Appearance = appearance41;
            buttonTool32.SharedPropsInternal.Caption = "Wettkampf löschen";
            buttonTool34.SharedPropsInternal.Caption = "Firmware-Update";
            this.ultraToolbarsManager_main.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            buttonTool15,
            popupControlContainerTool6,
            popupControlContainerTool7,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            popupMenuTool2,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            comboBoxTool2,
            buttonTool25,
            controlContainerTool1,
            stateButtonTool7,
            stateButtonTool8,
            stateButtonTool9,
            stateButtonTool10,
            popupControlContainerTool8,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupControlContainerTool9,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            controlContainerTool2,
            popupMenuTool3,
            popupControlContainerTool10,
            stateButtonTool11,
            stateButtonTool12,
            buttonTool32,
            buttonTool34});
            this.ultraToolbarsManager_main.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_main_ToolClick);
            this.ultraToolbarsManager_main.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager_main_ToolValueChanged);
            // 
            // _Start_Toolbars_Dock_Area_Right
            // 
            this._Start_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Start_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Start_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Start_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Start_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._Start_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1234, 146);
            this._Start_Toolbars_Dock_Area_Right.Name = "_Start_Toolbars_Dock_Area_Right";
            this._Start_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 438);
            this._Start_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager_main;
            // 
            // _Start_Toolbars_Dock_Area_Top
            // 
            this._Start_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Start_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Start_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Start_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Start_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Start_Toolbars_Dock_Area_Top.Name = "_Start_Toolbars_Dock_Area_Top";
            this._Start_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1238, 146);
            this._Start_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager_main;
            // 
            // _Start_Toolbars_Dock_Area_Bottom
            // 
            this._Start_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Start_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Start_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Start_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Start_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._Start_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 584);
            this._Start_Toolbars_Dock_Area_Bottom.Name = "_Start_Toolbars_Dock_Area_Bottom";
            this._Start_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1238, 4);
            this._Start_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager_main;
            // 
            // shotsBindingSource
            // 
            this.shotsBindingSource.DataMember = "Shots";
            this.shotsBindingSource.DataSource = this.Singleresult_SerieBindingSource;
            // 
            // Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 588);
            this.Controls.Add(this.Start_Fill_Panel);
            this.Controls.Add(this._Start_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Start_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Start_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Start_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Start";
            this.Text = "RedDotView";
            this.Load += new System.EventHandler(this.Start_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SingleresultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Singleresult_SerieBindingSource)).EndInit();
            this.ultraTabPageControl_targetdraw.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_targetarea.ResumeLayout(false);
            this.toolStrip_targetoptions.ResumeLayout(false);
            this.toolStrip_targetoptions.PerformLayout();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_shootercharts)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid_results)).EndInit();
            this.ultraPanel_shooter_change.ClientArea.ResumeLayout(false);
            this.ultraPanel_shooter_change.ClientArea.PerformLayout();
            this.ultraPanel_shooter_change.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_shooter_change_lastname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_shooter_change_firstname)).EndInit();
            this.ultraPanel_competition_change.ClientArea.ResumeLayout(false);
            this.ultraPanel_competition_change.ClientArea.PerformLayout();
            this.ultraPanel_competition_change.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_competition_change_shotcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor_competition_change_startdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_competition_change_competitionname)).EndInit();
            this.ultraPanel_shooter_new.ClientArea.ResumeLayout(false);
            this.ultraPanel_shooter_new.ClientArea.PerformLayout();
            this.ultraPanel_shooter_new.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_shooter_new_lastname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_shooter_new_firstname)).EndInit();
            this.ultraPanel_competition_new.ClientArea.ResumeLayout(false);
            this.ultraPanel_competition_new.ClientArea.PerformLayout();
            this.ultraPanel_competition_new.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor_competition_new_competitionclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_competition_new_shotcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor_competition_new_startdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor_competition_new_competitionname)).EndInit();
            this.ultraTabPageControl_printresults.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.ultraPanel_oldshots.ClientArea.ResumeLayout(false);
            this.ultraPanel_oldshots.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView_oldshots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar_results)).EndInit();
            this.Start_Fill_Panel.ClientArea.ResumeLayout(false);
            this.Start_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl_mainarea)).EndInit();
            this.ultraTabControl_mainarea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shotsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
