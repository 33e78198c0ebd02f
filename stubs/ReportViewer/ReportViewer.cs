// Stand-in for the report viewer control of Microsoft.Reporting.WinForms, which no registry
// serves. It holds only the members Minotra calls. It reads the report definition (.rdlc) as the
// real control does, from the embedded resources of the assembly that names it, and throws as the
// real control does on a missing definition, on a parameter that the definition does not declare
// and on a data source whose name no DataSet has. It renders no layout: it shows the parameters it
// was given and, for each data source, a grid of the columns that the definition's table names,
// headed by the texts of their parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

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
        private string mReportEmbeddedResource;
        private Assembly mAssembly;

        public string ReportEmbeddedResource
        {
            get { return mReportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mReportEmbeddedResource = value; mAssembly = Assembly.GetCallingAssembly(); }
        }
        public bool EnableExternalImages { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        public List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        /// <summary>
        /// The elements of that kind in the report definition.
        /// </summary>
        internal IEnumerable<XElement> Definition(string element)
        {
            using (var stream = mAssembly?.GetManifestResourceStream(mReportEmbeddedResource))
            {
                if (stream == null)
                    throw new InvalidOperationException("The report definition for report '" + mReportEmbeddedResource + "' has not been specified.");
                var report = XElement.Load(stream);
                return report.Descendants(report.Name.Namespace + element).ToList();
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declared = Definition("ReportParameter").Select(m => (string)m.Attribute("Name")).ToList();
            foreach (var parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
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
            var tables = LocalReport.Definition("Tablix");
            foreach (var source in LocalReport.DataSources)
            {
                var table = tables.FirstOrDefault(m => (string)m.Element(m.Name.Namespace + "DataSetName") == source.Name);
                if (table == null)
                    throw new InvalidOperationException("A data source instance has been supplied for the data source '" + source.Name + "', which is not defined in this report.");
                panel.Controls.Add(new Label { Text = source.Name, AutoSize = true });
                panel.Controls.Add(Grid(source.Value, table));
            }
            Controls.Add(panel);
        }

        /// <summary>
        /// A grid of the rows; with a table, only its columns: the table's first row takes each
        /// header from a parameter (=Parameters!clmX.Value), its second the field (=Fields!X.Value).
        /// </summary>
        private DataGridView Grid(object rows, XElement table = null)
        {
            var grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, Width = 900, Height = 300, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, AutoGenerateColumns = table == null };
            var cells = table?.Descendants(table.Name.Namespace + "TablixRow").Select(row => row.Descendants(table.Name.Namespace + "Value").Select(m => m.Value.Split('!', '.')[1]).ToList()).ToList();
            for (int i = 0; table != null && i < cells[1].Count; i++)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = cells[1][i], HeaderText = LocalReport.Parameters.FirstOrDefault(m => m.Name == cells[0][i])?.Values[0] });
            grid.DataSource = rows is IList ? rows : (rows as IEnumerable)?.Cast<object>().ToList();
            return grid;
        }
    }
}
