/*
 * Event handlers for the main form. The start explorer bar switches between a competition list and
 * a view of participants and basic data. Picking an item loads the competition, participant or
 * shooter through the shared NHibernate session and fills the results view. Selections store
 * competition_current, participant_current, shooter_current and result_current, which later
 * handlers read without loading them again. Toolbar actions create, delete or change entities and
 * flush the session at once. Any change to targetarea_layout is followed by invalidating
 * panel_targetarea, whose Paint handler sizes the layout and draws its image.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

using NHibernate;

using SelriVio;

using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;

using Infragistics.Win;

using RedDotView.Controls;
using RedDotView.Shooting;


namespace RedDotView
{
	public partial class Start : Form
	{
      /// <summary>
      /// Follows the designer pattern: the component container is released only on an explicit
      /// dispose, and the base form is disposed in every case.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      
      /// <summary>
      /// Handles a double-click in the start bar in three ways, by the item's group. A basic-data
      /// item adds that shooter as a participant. A competition item opens the competition. A
      /// participant item loads that participant's results.
      /// </summary>
      private void ultraExplorerBar1_ItemDoubleClick(object sender, ItemEventArgs e)
      {
         if (e.Item.Group.Key == "basicdata")
         {
            UltraExplorerBarItem sitem = new UltraExplorerBarItem(e.Item.Key);
            sitem.Settings.AppearancesSmall.Appearance.Image = e.Item.Settings.AppearancesSmall.Appearance.Image;
            // Disables the item at the same index in the second group of the start bar, so the
            // same shooter cannot be double-clicked in again. This relies on that group listing
            // shooters in the same order as the clicked group.
            ultraExplorerBar_start.Groups[1].Items[e.Item.Index].Settings.Enabled = DefaultableBoolean.False;
            
            ultraSplitter2.Collapsed=true;
            
            // Item keys hold entity ids as decimal text. A key that is not a number makes
            // int.Parse throw before anything is loaded.
            Shooter s = session.Load<Shooter>(int.Parse(e.Item.Key));
            add_participant(s);
         } else {
            if (e.Item.Group.Key == "competitions") {
               UltraExplorerBarItem item = new UltraExplorerBarItem(e.Item.Key);
               item.Settings.AppearancesSmall.Appearance.Image = e.Item.Settings.AppearancesSmall.Appearance.Image;
               
               // item was built from e.Item.Key, so this loads the double-clicked competition.
               competition_current = session.Load<Competition>(int.Parse(item.Key));
               
                     
               load_competition();
               
               // Shows participants and basic data and hides the competition list, the opposite of
               // the "competition_open" tool.
               ultraExplorerBar_start.Groups["participants"].Visible = true;
               ultraExplorerBar_start.Groups["basicdata"].Visible = true;
               ultraExplorerBar_start.Groups["competitions"].Visible = false;
               
               ultraExplorerBar_start.Groups["participants"].Selected = true;
               
            }
         } 
         
         // Checked separately after the branches above, so a participant item also opens the
         // results splitter and loads that participant's results.
         if (e.Item.Group != null) {
            if (e.Item.Group.Key == "participants") {
               ultraSplitter2.Collapsed=false;
            
               participant_current = session.Load<Participant>(int.Parse(e.Item.Key));
               shooter_current = participant_current.Shooter;
               load_results("participant");
               
            }
         }
         
      }
   
      /// <summary>
      /// Reacts only when an item becomes checked; unchecking returns at once and leaves the
      /// current selection as it is.
      /// </summary>
      private void ultraExplorerBar1_ItemCheckStateChanged(object sender, ItemEventArgs e)
      {
         if (e.Item.Checked == false) { return; }
         
         if (e.Item.Group.Key == "participants") {
         
            ultraSplitter2.Collapsed=false;
            participant_current = session.Load<Participant>(int.Parse(e.Item.Key));
            shooter_current = participant_current.Shooter;
            // Cleared before loading, so a result of the previously selected participant is not
            // kept for printing or display.
            result_current = null;
            load_results("participant");
            // Must run after load_results("participant"), which fills the "results" group. It
            // opens that group's first result and expects the group to hold at least one item.
            load_result(int.Parse(ultraExplorerBar_results.Groups["results"].Items[0].Key));
            ultraToolbarsManager_main.Ribbon.Tabs["shooter"].Caption = "Schütze: " + participant_current.Shooter.Fullname;
            ultraExplorerBar_results.SelectedGroup = ultraExplorerBar_results.Groups["results"];
            ultraTabControl_mainarea.Enabled = true;
            
            // Leaves competition mode in the target view whenever a participant is picked.
            // Shootingmode_InCompetition itself is not reset, and "start_competionstart" sets the
            // layout back to it.
            targetarea_layout.InCompetition = false;
      
         }
         
         // A shooter from basic data has no participant context, so its results are listed across
         // the shooter and the main tab area is disabled.
         if (e.Item.Group.Key == "basicdata") {
            ultraSplitter2.Collapsed = false;
            shooter_current = session.Load<Shooter>(int.Parse(e.Item.Key));
            load_results("shooter");
            ultraTabControl_mainarea.Enabled = false;
         }
      }
   
      /// <summary>
      /// Toggles the splitter: a click on a group collapses an open splitter and opens a collapsed
      /// one.
      /// </summary>
      private void ultraExplorerBar2_GroupClick(object sender, GroupEventArgs e)
      {
         if (!ultraSplitter2.Collapsed) {
            ultraSplitter2.Collapsed=true;
         } else {
            ultraSplitter2.Collapsed=false;
         }
      }
      
      private void ultraExplorerBar1_GroupCollapsing(object sender, CancelableGroupEventArgs e)
      {
         ultraSplitter2.Collapsed=true;
      }

      private void ultraExplorerBar1_ActiveGroupChanged(object sender, GroupEventArgs e)
      {
         ultraSplitter2.Collapsed=true;
      }
   
      /// <summary>
      /// Adjusts the column set with the key "rel" when the tree builds it. The body reads only
      /// e.ColumnSet, so a set with n columns gets the same settings applied n times, and the key
      /// is printed once per column.
      /// </summary>
      private void ultraTree_results_ColumnSetGenerated(object sender, ColumnSetGeneratedEventArgs e)
      {
         for (int i = 0; i < e.ColumnSet.Columns.Count; i++)
            {
                UltraTreeNodeColumn column = e.ColumnSet.Columns[i];
                Console.WriteLine(e.ColumnSet.Key);
                if (e.ColumnSet.Key == "rel")
                {
                    e.ColumnSet.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
                    
                 
                    // Hides the coordinate, competition, validity and foreign-key columns. Only
                    // the shot value and the distance stay visible, under the German captions
                    // "Schuss" and "Teiler".
                    e.ColumnSet.Columns["x"].Visible = false;
                    e.ColumnSet.Columns["y"].Visible = false;
                    e.ColumnSet.Columns["competition"].Visible = false;
                    e.ColumnSet.Columns["valid"].Visible = false;
                    e.ColumnSet.Columns["fidResults"].Visible = false;
                
                    
                    e.ColumnSet.Columns["value"].Text = "Schuss";
                    e.ColumnSet.Columns["distance"].Text = "Teiler";
                    
                    e.ColumnSet.LabelStyle = NodeLayoutLabelStyle.Separate;

                    e.ColumnSet.ColumnSettings.AutoFitColumns = AutoFitColumns.None;    
                }
            }
      }

      /// <summary>
      /// Each double-click styles the grid's second band (index 1) and then toggles the clicked
      /// row. The grid must have at least two bands with these column keys.
      /// </summary>
      private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
      {
         UltraGrid grid = (UltraGrid)sender;
         
         grid.DisplayLayout.Bands[1].Indentation = 0; 
         grid.DisplayLayout.Bands[1].Columns["x"].Hidden = true;
         grid.DisplayLayout.Bands[1].Columns["y"].Hidden = true;
         grid.DisplayLayout.Bands[1].Columns["competition"].Hidden = true;
         grid.DisplayLayout.Bands[1].Columns["valid"].Hidden = true;
         grid.DisplayLayout.Bands[1].Columns["id"].Hidden = true;

         grid.DisplayLayout.Bands[1].Columns["fidResults"].Hidden = true;
         
         grid.DisplayLayout.Bands[1].Columns["value"].Header.Caption = "Schuss";
         grid.DisplayLayout.Bands[1].Columns["distance"].Header.Caption = "Teiler";
         
         // The child rows become read-only, and a click selects the whole row instead of entering
         // a cell.
         grid.DisplayLayout.Bands[1].Override.AllowUpdate = DefaultableBoolean.False;
         grid.DisplayLayout.Bands[1].Override.CellClickAction = CellClickAction.RowSelect;
         
         if (e.Row.Expanded== true) { e.Row.Expanded=false;} else {
            e.Row.Expanded=true; 
         }  

      }

      private void ultraGrid_results_ClickCell(object sender, ClickCellEventArgs e)
      {
         Console.WriteLine(e.Cell.Row.Band.ToString());
         
         // Only cells in rows of the "Results" band pick a result; clicks in other bands are only
         // logged.
         if (e.Cell.Row.Band.Key == "Results") { 

             // The id cell value is turned into text and parsed, so it must hold a whole number.
             int result_id = int.Parse(e.Cell.Row.Cells["id"].Value.ToString());
              
             result_current = session.Load<Result>(result_id);
             
             // Handing the result to the layout and then invalidating the panel makes Paint draw
             // the shots of this result.
             targetarea_layout.Results = result_current;
             panel_targetarea.Invalidate();
         }
      }
   
      private void toolStripButton1_Click(object sender, EventArgs e)
      {
         draw_target_new();
      }
   
      private void panel_targetarea_Paint(object sender, PaintEventArgs e)
      { 
         // The layout is sized to the panel on every paint, so the image it returns fills the
         // panel at its current size and is drawn from the top-left corner.
         this.targetarea_layout.Size = panel_targetarea.Size; 
         
         e.Graphics.DrawImage(this.targetarea_layout.GetImage(), 0, 0);
      }
   
   
      private void panel_targetarea_Resize(object sender, EventArgs e)
      {
         // Resizing only invalidates; the new size is applied in the Paint handler.
         panel_targetarea.Invalidate();
      }
      
      private void toolStripButton_abweichung_Click(object sender, EventArgs e)
      {
      }
   
      private void ultraToolbarsManager_main_ToolClick(object sender, ToolClickEventArgs e)
      {
         // Dispatches every ribbon and toolbar tool by its key; keys not listed here do nothing.
         switch (e.Tool.Key)
         {
            case "file_program_exit":
               Close();
               Dispose();
               break;
            
            case "start_rdt_connection":
               // Without a serial port at startup there is no target yet; it is made here.
               if (rdt == null) { connect_rdt(); } else { rdt.Open(); }
               break;
            
            case "start_rdt_manualflashupdate":
               new ManualFlashupdate().Show(this);
               break;
            
            // Shows only the competition list, expanded and selected, and collapses the results
            // splitter so that a competition can be picked by double-click.
            case "competition_open":
            
               ultraExplorerBar_start.Groups["participants"].Visible = false;
               ultraExplorerBar_start.Groups["basicdata"].Visible = false;
               ultraExplorerBar_start.Groups["competitions"].Visible = true;
               
               ultraExplorerBar_start.Groups["competitions"].Expanded = true;
               ultraExplorerBar_start.Groups["competitions"].Selected = true;
               
               this.ultraSplitter2.Collapsed = true;
            break;
            
            case "start_competition_delete":
               
               
               // Deleting works only on the opened competition; with none open a hint is shown and
               // nothing changes.
               if (this.competition_current == null)
               {
                  MessageBox.Show("Sie müssen den Wettkampf öffnen, um ihn anschließend löschen zu können.");
                  break;
               }
               
               DialogResult result_of_the_dialog = MessageBox.Show("Wollen Sie den Wettkampf  wirklich löschen?", "Löschen?", MessageBoxButtons.YesNo);
               
               // The YesNo dialog returns either Yes or No, so only No stops the deletion here.
               if (result_of_the_dialog == DialogResult.No) { break; }
               
               IList<Competition> list_competitions_after_delete = session.CreateCriteria(typeof(Competition)).List<Competition>();
               
               list_competitions_after_delete.Remove(competition_current);
               
               // Delete and Flush remove the competition from the database. The list is reloaded
               // afterwards, and then the current competition is cleared and the bar returns to
               // the competition list, as in "competition_open".
               session.Delete(competition_current);
               session.Flush();
               
               
               this.load_competitions();
               this.competition_current = null;
               
               ultraExplorerBar_start.Groups["participants"].Visible = false;
               ultraExplorerBar_start.Groups["basicdata"].Visible = false;
               ultraExplorerBar_start.Groups["competitions"].Visible = true;
               
               ultraExplorerBar_start.Groups["competitions"].Expanded = true;
               ultraExplorerBar_start.Groups["competitions"].Selected = true;
               
               this.ultraSplitter2.Collapsed = true;
            break;
            
            case "start_competition_results":
               
               // Opens a non-modal report viewer for the competition that is open at that moment.
               Reports.Reportviewer report = new Reports.Reportviewer();
               report.Competition_Current = this.competition_current;
               report.Show();
               
            break;
            
            // "Rings" and "distances" behave as one switch. The handler reads its own button's
            // checked state, sets the other button to the opposite, stores the matching Valuation
            // and flushes it. The rings settings group is visible only while rings are chosen. A
            // competition must be open, because competition_current is written directly.
            case "competition_settings_rings":
            
               if (this.ringbutton.Checked) {
               
                  this.ultraToolbarsManager_main.Ribbon.Tabs["competition"].Groups["competition_settings_rings"].Visible = true;
                  
                  this.distancesbutton.Checked = false;
                  this.competition_current.Valuation = "rings";
                  session.Flush();
                  
               } else {
                  this.ultraToolbarsManager_main.Ribbon.Tabs["competition"].Groups["competition_settings_rings"].Visible = false;
                  this.distancesbutton.Checked = true;
                  this.competition_current.Valuation = "distances";
                  session.Flush();
               }
            
            break;
            
            // Mirror of the rings case. For example, checking distances unchecks rings, hides the
            // rings settings group and stores "distances".
            case "competition_settings_distances":
               if (this.distancesbutton.Checked) {
               
                  this.ultraToolbarsManager_main.Ribbon.Tabs["competition"].Groups["competition_settings_rings"].Visible = false;
                  this.ringbutton.Checked = false;
                  this.competition_current.Valuation = "distances";
                  session.Flush();
               
               } else {
                  this.ultraToolbarsManager_main.Ribbon.Tabs["competition"].Groups["competition_settings_rings"].Visible = true;
                  this.ringbutton.Checked = true;
                  this.competition_current.Valuation = "rings";
                  session.Flush();
               }
            break;
               
            // Full and tenth shots form the same kind of pair. For example, unchecking full shots
            // checks tenth shots and stores "tenth" in Valuationsettings.
            case "competition_settings_fullshots":
               if (this.fullshotsbutton.Checked) {
                  this.tenthshotsbutton.Checked = false;
                  this.competition_current.Valuationsettings = "full";
                  session.Flush();
               } else {
                  this.tenthshotsbutton.Checked = true;
                  this.competition_current.Valuationsettings = "tenth";
                  session.Flush();
               }
            break;
            
            case "competition_settings_tenthshots":
               if (this.tenthshotsbutton.Checked) {
                  this.fullshotsbutton.Checked = false;
                  this.competition_current.Valuationsettings = "tenth";
                  session.Flush();
               } else {
                  this.fullshotsbutton.Checked = true;
                  this.competition_current.Valuationsettings = "full";
                  session.Flush();
               }
            break;
               
            case "start_shooters_delete":
            
               // Deletes whatever is active in the start bar: without an active item nothing
               // happens, and only an explicit Yes continues.
               if (ultraExplorerBar_start.ActiveItem == null) { break; }
               
               DialogResult delete_shooter = MessageBox.Show("Wollen Sie den Schützen wirklich einschließlich seiner Ergebnisse löschen?", "Löschen?", MessageBoxButtons.YesNo);
               
               if (delete_shooter != DialogResult.Yes) { break; }
               
               // In basic data the shooter itself is deleted through the entity name "Shooter",
               // and then the global shooter list is rebuilt.
               if (ultraExplorerBar_start.ActiveItem.Group.Key == "basicdata") {
                  
                  IList<Shooter> list_shooters_after_delete = session.CreateCriteria(typeof(Shooter)).List<Shooter>();
                  
                  list_shooters_after_delete.Remove(shooter_current);
                  
                  session.Delete("Shooter", shooter_current);
                  session.Flush();
                  
                  load_shooters_global();
                  
               } else {
                  if (ultraExplorerBar_start.ActiveItem.Group.Key == "participants")
                  {
                     // The participant is first taken out of the loaded competition's and
                     // shooter's collections, so these objects no longer refer to it when it is
                     // deleted and flushed.
                     competition_current.Participants.Remove(participant_current);
                     
                     if (shooter_current != null) {
                        shooter_current.Participants.Remove(participant_current);
                     }
                     
                     session.Delete(participant_current);
                     session.Flush();
                     
                     load_participants();
                  }
               }
            
            break;
               
            case "shooter_results_charts":
               
               ultraTabControl_mainarea.SelectedTab  = ultraTabPageControl1.Tab;
            
            break;
            
            case "shooter_results_print":
            
               ultraTabControl_mainarea.SelectedTab  =ultraTabPageControl_printresults.Tab;
            break;
            
            case "imprintinfo":
               AboutBox ab = new AboutBox();
               ab.ShowDialog(this);
            break;
               
               
            // Competition mode is only ever switched on here. The flag is passed to the layout and
            // the target is redrawn.
            case "start_competionstart":
               if (Shootingmode_InCompetition == false) { Shootingmode_InCompetition = true; }
               targetarea_layout.InCompetition = Shootingmode_InCompetition;
               panel_targetarea.Invalidate();
            break;
            
            // Lists all results of the current participant's shooter rather than only this
            // participation. participant_current must be set.
            case "shooter_results_allresults":
               ultraSplitter2.Collapsed = false;
               ultraExplorerBar_results.SelectedGroup = ultraExplorerBar_results.Groups["results"];
               
               this.shooter_current = participant_current.Shooter;
               this.load_results("shooter");
               
            break;
               
            // Lying and standing form a switch. The checked position decides which of the layout's
            // two shot values becomes CurrentShotvalue_Hit, and the target is redrawn with it.
            case "biathlon_liegend":
               if (biathlon_buttonliegend.Checked) {
                  biathlon_buttonstehend.Checked = false;
                  targetarea_layout.CurrentShotvalue_Hit = targetarea_layout.Shotvalue_Liegend;
               } else {
                  biathlon_buttonstehend.Checked = true;
                  targetarea_layout.CurrentShotvalue_Hit = targetarea_layout.Shotvalue_Stehend;
               }
               
               panel_targetarea.Invalidate();
            break;
            case "biathlon_stehend":
               if (biathlon_buttonstehend.Checked) {
                  biathlon_buttonliegend.Checked = false;
                  targetarea_layout.CurrentShotvalue_Hit = targetarea_layout.Shotvalue_Stehend;
               } else {
                  biathlon_buttonliegend.Checked = true;
                  targetarea_layout.CurrentShotvalue_Hit = targetarea_layout.Shotvalue_Liegend;
               }
               
               panel_targetarea.Invalidate();
            break;
         }
      }
      
      /// <summary>
      /// Each of these toggle buttons passes its checked state to the layout under one option name
      /// and triggers a redraw, so the next Paint uses the new option.
      /// </summary>
      private void toolStripButton_abweichung_CheckedChanged(object sender, EventArgs e)
      {
         ToolStripButton but = (ToolStripButton)(sender);
         targetarea_layout.SetOption("abweichung", but.Checked);
         panel_targetarea.Invalidate();
      }
   
      private void toolStripButton_king_CheckedChanged(object sender, EventArgs e)
      {
         ToolStripButton but = (ToolStripButton)(sender);
         targetarea_layout.SetOption("kingshot", but.Checked);
         panel_targetarea.Invalidate();
      }
   
      private void toolStripButton_tenth_CheckedChanged(object sender, EventArgs e)
      {
         ToolStripButton but = (ToolStripButton)(sender);
         targetarea_layout.SetOption("tenthshots", but.Checked);
         panel_targetarea.Invalidate();
      }
   
      private void toolStripButton_tenthsum_CheckedChanged(object sender, EventArgs e)
      {
         ToolStripButton but = (ToolStripButton)(sender);
         targetarea_layout.SetOption("tenthsum", but.Checked);
         panel_targetarea.Invalidate();
      }
   
      /// <summary>
      /// Handles the click instead of CheckedChanged but reads the button's Checked value the same
      /// way, for the "zoom" option.
      /// </summary>
      private void toolStripButton1_Click_1(object sender, EventArgs e)
      {
         ToolStripButton but = (ToolStripButton)(sender);
         targetarea_layout.SetOption("zoom", but.Checked);
         panel_targetarea.Invalidate();
      }

      /// <summary>
      /// Saves a new shooter from the two name fields, clears the fields and reloads the shooter
      /// list. If a competition is open, the user may add the shooter to it as a participant right
      /// away.
      /// </summary>
      void ultraButton_shooter_new_save_Click(object sender, EventArgs e)
      {
         Shooter shooter_new = new Shooter();
         
         shooter_new.Firstname = ultraTextEditor_shooter_new_firstname.Text;
         shooter_new.Lastname = ultraTextEditor_shooter_new_lastname.Text;
         
         session.Save(shooter_new);
         session.Flush();
         
         ultraTextEditor_shooter_new_firstname.Text = "";
         ultraTextEditor_shooter_new_lastname.Text = "";
         
         load_shooters_global();
         // Expands the start bar's first group by index so that the reloaded list is visible.
         ultraExplorerBar_start.Groups[0].Expanded = true;
         
         if (competition_current != null)
         {
            DialogResult dialog_result = MessageBox.Show("Schützen automatisch als Teilnehmer in den geöffneten Wettkampf (" + competition_current.Competitionname + ") übernehmen?", "Neuer Schütze", MessageBoxButtons.YesNo);
            
            if (dialog_result == DialogResult.Yes)
            {
               add_participant(shooter_new);
            }
         }
         
         this.Focus();
      }

      /// <summary>
      /// Saves a new competition from the input fields. It starts with rings and full shots, the
      /// same values the settings switches write.
      /// </summary>
      void ultraButton_competition_new_save_Click(object sender, EventArgs e)
      {
         Competition competition_new = new Competition();
         competition_new.Shotcount = (int)ultraNumericEditor_competition_new_shotcount.Value;
         competition_new.Competitionname = ultraTextEditor_competition_new_competitionname.Text;
         competition_new.Startdate = ultraDateTimeEditor_competition_new_startdate.DateTime;
         competition_new.Competitionclass = ultraComboEditor_competition_new_competitionclass.Value.ToString();
         competition_new.Valuation = "rings";
         competition_new.Valuationsettings = "full";
         
         
         
         session.Save(competition_new);
         session.Flush();
         
         // The input fields go back to today's date, an empty name and a shot count of zero for
         // the next entry.
         ultraDateTimeEditor_competition_new_startdate.DateTime = DateTime.Now;
         ultraTextEditor_competition_new_competitionname.Text = "";
         ultraNumericEditor_competition_new_shotcount.Value = 0;
         
         this.Focus();
         load_competitions();
         
         DialogResult dialog_result = MessageBox.Show("Soll der Wettkampf direkt geladen werden?", "Wettkampf laden?", MessageBoxButtons.YesNo);
         
         // Opening it directly loads the competition and its participants and shows the same group
         // layout as double-clicking a competition.
         if (dialog_result == DialogResult.Yes) {
            competition_current = competition_new;
            load_competition();
            load_participants();
            ultraExplorerBar_start.Groups["participants"].Visible = true;
            ultraExplorerBar_start.Groups["basicdata"].Visible = true;
            ultraExplorerBar_start.Groups["competitions"].Visible = false;
            
            ultraExplorerBar_start.Groups["participants"].Selected = true;
         }
      }

      void ultraButton_competition_change_save_Click(object sender, EventArgs e)
      {
         // competition_current is already held by the session, so changing its properties and
         // flushing writes the edits without calling Save. A competition must be open.
         competition_current.Shotcount = (int) ultraNumericEditor_competition_change_shotcount.Value;
         competition_current.Competitionname = ultraTextEditor_competition_change_competitionname.Text;
         competition_current.Startdate = ultraDateTimeEditor_competition_change_startdate.DateTime;
         
         session.Flush();
         this.Focus();
      }

      private void ultraTabControl_mainarea_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
      {
         // The chart tab needs a participant; without one, the chart keeps its previous data.
         if (e.Tab.Key == "charts") {
            if (participant_current == null) { return; }      
            
            // Eleven colours running from dark to bright green, then yellow and red, used in order
            // for the chart series.
            Color[] palettes = {	Color.FromArgb(0,50,0),
					Color.FromArgb(0,100,0),
					Color.FromArgb(0,110,0),
					Color.FromArgb(0,120,0),
					Color.FromArgb(0,130,0),
					Color.FromArgb(0,140,0),
					Color.FromArgb(0,150,0),
					Color.FromArgb(0,180,0),
					Color.FromArgb(0,200,0),
					Color.FromArgb(220,225,0),
               Color.FromArgb(200,0,0)
            }; 
            ultraChart_shootercharts.ColorModel.CustomPalette = palettes;
            // Pending session changes are flushed before the shooter's chart table is built and
            // bound.
            session.Flush();
            System.Data.DataTable chart_table = participant_current.Shooter.GetAllResults4Chart();
            
            ultraChart_shootercharts.DataSource = chart_table;
            ultraChart_shootercharts.DataBind();
         }  
         
         if (e.Tab.Key == "print_results") {
            // The print tab needs both a participant and a selected result; otherwise the report
            // is not refreshed.
            if (participant_current == null) { return; }  
            if (result_current == null) { return; }    
            
            // The biathlon class has its own report; every other class gets the single result
            // report back.
            if (result_current.Participant.Competition.Competitionclass == "biathlon")
            {
                  this.reportViewer_singleresults.LocalReport.ReportEmbeddedResource = "RedDotView.Reports.Singleresult_Biathlon.rdlc";
            }
            else
            {
                  this.reportViewer_singleresults.LocalReport.ReportEmbeddedResource = "RedDotView.Reports.Singleresult.rdlc";
            }

            
            // Both binding sources are filled before RefreshReport, so the chosen report renders
            // the series and summary of this result.
            Singleresult_SerieBindingSource.DataSource = result_current.GetResultSeries4Print();
            SingleresultBindingSource.DataSource = result_current.GetResult4Print();
            this.reportViewer_singleresults.RefreshReport();
         }
      }

      private void ultraButton_shooter_change_save_Click(object sender, EventArgs e)
      {
         // Editing names works only through a participant of an open competition, not through a
         // shooter chosen in basic data.
         if (participant_current == null) {
            MessageBox.Show("Kein Schütze ausgewählt. Bitte öffnen Sie einen Wettkampf und wählen dort einen Schützen aus.");
            return;
         }
         
         participant_current.Shooter.Firstname = ultraTextEditor_shooter_change_firstname.Text;
         participant_current.Shooter.Lastname = ultraTextEditor_shooter_change_lastname.Text;
         // The shooter is tracked by the session, so flushing stores the new names. Both lists are
         // then reloaded so that every place showing the shooter gets the new name.
         session.Flush();
         load_participants();
         load_shooters_global();
         
         this.Focus();
      }
      
      
      private void toolStripButton2_Click(object sender, EventArgs e)
      {
         // Called on the type RDT, not on the rdt instance that the "start_rdt_connection" tool
         // opens.
         RDT.WriteScheibenkennung();
      }
   
      private void toolStripButton3_Click(object sender, EventArgs e)
      {
         RDT.WriteACK();
      }
      
      private void ultraExplorerBar_results_MouseEnterElement(object sender, UIElementEventArgs e)
      {
      }
      
      private void ultraToolbarsManager_main_ToolValueChanged(object sender, ToolEventArgs e)
      {
         
      }

      private void toolStripButton_hiderings_Click(object sender, EventArgs e)
      {
         ToolStripButton but = (ToolStripButton)(sender);
         targetarea_layout.SetOption("hiderings", but.Checked);
         panel_targetarea.Invalidate();
      }
   
      private void ultraListView_oldshots_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
      {
         // The chosen style is stored in the registry preferences first, and the target layout
         // then reads it from there. A cleared selection keeps the stored style.
         if (e.SelectedItems.Count == 0) { return; }
         RegistryPreferences.ViewStyle_OldShots = e.SelectedItems[0].Key;
         
          // The layout takes the style back from RegistryPreferences, so the view matches what is
          // stored for the next start.
          targetarea_layout.ViewStyle_OldShots = RegistryPreferences.ViewStyle_OldShots;
         
         panel_targetarea.Invalidate();
      }
	}
}
