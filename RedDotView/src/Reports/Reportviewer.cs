/*
 * Opens a report window. When it loads, it turns every result of every participant of
 * Competition_Current into Singleresult rows and hands them to the embedded RDLC report as one
 * data source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RedDotView.Model.Printitems;

namespace RedDotView.Reports
{
    /// <summary>
    /// Ergebnisliste eines Wettkampfs: die Summen jedes Ergebnisses aller Teilnehmer.
    /// </summary>
    public class Reportviewer : Form
    {
        private readonly ReportViewer reportViewer_competitionresults = new ReportViewer();

        public Reportviewer()
        {
            this.Text = "Ergebnisse";
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.reportViewer_competitionresults.Name = "reportViewer_competitionresults";
            this.reportViewer_competitionresults.Dock = DockStyle.Fill;
            // An embedded resource is named by its default namespace, folder path and file name.
            // If this string does not match the embedded report exactly, the report cannot be
            // found.
            this.reportViewer_competitionresults.LocalReport.ReportEmbeddedResource = "RedDotView.Reports.Competitionresults.rdlc";
            this.Controls.Add(this.reportViewer_competitionresults);
            this.Load += new EventHandler(this.Reportviewer_Load);
        }

        /// <summary>
        /// Der Wettkampf, dessen Ergebnisse gezeigt werden.
        /// </summary>
        public Competition Competition_Current { get; set; }

        /// <summary>
        /// Competition_Current must be set before the form is shown. If it is null, the first line
        /// throws a NullReferenceException during Load.
        /// </summary>
        private void Reportviewer_Load(object sender, EventArgs e)
        {
            this.Text = "Ergebnisse: " + Competition_Current.Competitionname;
            List<Singleresult> rows = new List<Singleresult>();
            foreach (Participant participant in Competition_Current.Participants)
            {
                foreach (Result result in participant.Results)
                {
                    // AddRange is used because GetResult4Print returns a collection, so one result
                    // can add several rows.
                    rows.AddRange(result.GetResult4Print());
                }
            }
            // The name must match the data set name declared in the rdlc file, or the report finds
            // no data for its table.
            this.reportViewer_competitionresults.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Singleresult", rows));
            this.reportViewer_competitionresults.RefreshReport();
        }
    }
}
