// Stand-in for the report viewer control of Microsoft.Reporting.WinForms, which no registry
// serves. It holds only the members Minotra calls and renders no report definition: it shows the
// parameters it was given and the rows of each data source in plain grids.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; }
    }

    public class ReportParameterCollection : Collection<ReportParameter>
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportEmbeddedResource { get; set; }
        public bool EnableExternalImages { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        public List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var parameter in parameters)
            {
                Parameters.RemoveAll(m => m.Name == parameter.Name);
                Parameters.Add(parameter);
            }
        }
    }

    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();
        public int ZoomPercent { get; set; } = 100;

        /// <summary>
        /// Lays out one grid of the parameters and one grid for each data source.
        /// </summary>
        public void RefreshReport()
        {
            Controls.Clear();
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            panel.Controls.Add(Grid(LocalReport.Parameters.Select(m => new { m.Name, Value = string.Join(", ", m.Values) }).ToList()));
            foreach (var source in LocalReport.DataSources)
            {
                panel.Controls.Add(new Label { Text = source.Name, AutoSize = true });
                panel.Controls.Add(Grid(source.Value));
            }
            Controls.Add(panel);
        }

        private DataGridView Grid(object rows)
        {
            var grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, Width = 900, Height = 300, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            grid.DataSource = rows is IList ? rows : (rows as IEnumerable)?.Cast<object>().ToList();
            // Only plain values are shown, not linked objects.
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn column in grid.Columns)
                    column.Visible = column.ValueType == null || column.ValueType.IsValueType || column.ValueType == typeof(string);
            };
            return grid;
        }
    }
}
