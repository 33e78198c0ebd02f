using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Minotra.Reports
{
    /// <summary>
    /// Shows a report with its parameters and data sources.
    /// </summary>
    public class Viewer : Form
    {
        private readonly ReportViewer mViewer = new ReportViewer { Dock = DockStyle.Fill };

        /// <param name="externalImages">Allows the report to load external images such as the logo file.</param>
        /// <param name="zoomPercent">The zoom of the report in percent.</param>
        public Viewer(string title, string report, ReportParameterCollection parameters, List<ReportDataSource> sources, bool externalImages, int zoomPercent)
        {
            Text = title;
            Width = 1000;
            Height = 700;
            StartPosition = FormStartPosition.CenterParent;
            mViewer.LocalReport.ReportEmbeddedResource = report;
            mViewer.LocalReport.EnableExternalImages = externalImages;
            mViewer.LocalReport.SetParameters(parameters);
            foreach (var source in sources)
                mViewer.LocalReport.DataSources.Add(source);
            mViewer.ZoomPercent = zoomPercent;
            Controls.Add(mViewer);
            Load += (s, e) => mViewer.RefreshReport();
        }
    }
}
