// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms), which no registry serves: it shows the
// report's data sources as tables, each under its name. Only what src calls is here; no .rdlc is read.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { FullPage }

    public enum DisplayMode { PrintLayout }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public DataTable Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public class LocalReport
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public string ReportEmbeddedResource { get; set; }

        /// <summary>Raised once on each refresh, as for a report with one subreport.</summary>
        public event EventHandler<SubreportProcessingEventArgs> SubreportProcessing;

        internal SubreportProcessingEventArgs ProcessSubreport()
        {
            SubreportProcessingEventArgs e = new SubreportProcessingEventArgs();
            SubreportProcessing?.Invoke(this, e);
            return e;
        }
    }

    /// <summary>
    /// A plain viewer: RefreshReport lays out, top to bottom, each data source of the report and then of its
    /// subreport as a caption (its name) over a read-only grid of its rows.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel Pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };

        public ReportViewer()
        {
            Controls.Add(Pages);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public bool ShowFindControls { get; set; }
        public bool ShowParameterPrompts { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public ZoomMode ZoomMode { get; set; }

        /// <summary>The stand-in has a single layout.</summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        public void RefreshReport()
        {
            Pages.Controls.Clear();
            foreach (ReportDataSource Src in LocalReport.DataSources) AddTable(Src);
            foreach (ReportDataSource Src in LocalReport.ProcessSubreport().DataSources) AddTable(Src);
        }

        private void AddTable(ReportDataSource Src)
        {
            int Width = Math.Max(Pages.ClientSize.Width - 25, 300);
            Pages.Controls.Add(new Label { Text = Src.Name, Font = new Font(Font, FontStyle.Bold), AutoSize = true, Margin = new Padding(3, 12, 3, 3) });
            DataGridView Grid = new DataGridView
            {
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window,
                Width = Width
            };
            Grid.DataBindingComplete += (s, e) => Grid.AutoResizeColumns();
            Grid.Height = Grid.ColumnHeadersHeight + Grid.RowTemplate.Height * Src.Value.DefaultView.Count + 20;
            Grid.DataSource = Src.Value;
            Pages.Controls.Add(Grid);
        }
    }
}
