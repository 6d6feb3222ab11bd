// Stand-in for Microsoft.Reporting.WinForms (the Report Viewer control). It renders no report:
// RefreshReport loads the report definition named by ReportEmbeddedResource from the assembly that
// named it and shows, for each data set the report names, the rows of the data source given for it
// as a table under its name. A missing definition or data source is shown as an error, as the
// real viewer does.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        private string reportEmbeddedResource;

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        /// <summary>
        /// Only stored here and never read, so it has no effect on what this stub shows, whereas
        /// the real LocalReport uses it to decide whether images a report links from outside may be
        /// loaded while rendering.
        /// </summary>
        public bool EnableExternalImages { get; set; }
        internal Assembly ResourceAssembly { get; private set; }

        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reportEmbeddedResource = value;
                ResourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        /// <summary>
        /// The names of the data sets the report definition declares.
        /// </summary>
        internal string[] LoadDataSetNames()
        {
            Stream stream = ResourceAssembly?.GetManifestResourceStream(reportEmbeddedResource ?? "");
            if (stream == null)
                throw new InvalidOperationException("The report definition for report '" + reportEmbeddedResource + "' has not been specified.");
            using (stream)
            {
                XDocument definition = XDocument.Load(stream);
                return definition.Descendants().Where(e => e.Name.LocalName == "DataSet").Select(e => (string)e.Attribute("Name")).ToArray();
            }
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel content = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Name = "report_content" };

        public ReportViewer()
        {
            Controls.Add(content);
            BackColor = Color.White;
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Shows the current rows of every data set of the report.
        /// </summary>
        public void RefreshReport()
        {
            content.SuspendLayout();
            content.Controls.Clear();
            try
            {
                foreach (string dataSet in LocalReport.LoadDataSetNames())
                {
                    ReportDataSource source = LocalReport.DataSources.FirstOrDefault(d => d.Name == dataSet);
                    if (source == null)
                        throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dataSet + "'.");
                    content.Controls.Add(new Label { Name = "report_title_" + dataSet, Text = dataSet, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                    content.Controls.Add(Table(dataSet, source.Value as IEnumerable));
                }
            }
            catch (Exception ex)
            {
                content.Controls.Clear();
                content.Controls.Add(new Label { Name = "report_error", Text = ex.Message, AutoSize = true, ForeColor = Color.DarkRed });
            }
            content.ResumeLayout();
        }

        private Control Table(string name, IEnumerable rows)
        {
            ListView table = new ListView { Name = "report_table_" + name, View = View.Details, FullRowSelect = true, GridLines = true, Width = Math.Max(300, Width - 30), Height = 120 };
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(rows);
            foreach (PropertyDescriptor property in properties)
            {
                if (!typeof(IEnumerable).IsAssignableFrom(property.PropertyType) || property.PropertyType == typeof(string))
                    table.Columns.Add(property.Name, 120);
            }
            if (rows != null)
            {
                foreach (object row in rows)
                {
                    ListViewItem item = null;
                    foreach (ColumnHeader column in table.Columns)
                    {
                        string text = Convert.ToString(properties[column.Text].GetValue(row));
                        if (item == null)
                            item = new ListViewItem(text);
                        else
                            item.SubItems.Add(text);
                    }
                    if (item != null)
                        table.Items.Add(item);
                }
            }
            return table;
        }
    }
}
