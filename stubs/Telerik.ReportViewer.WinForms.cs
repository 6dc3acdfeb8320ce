// Stands in for the WinForms report viewer of Telerik Reporting (a commercial report renderer): processes
// the report on RefreshReport, shows one page at a time at the chosen zoom, prints the pages.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.Reporting.Processing;

namespace Telerik.ReportViewer.WinForms
{
    public enum ZoomMode { FullPage, PageWidth, Percent }
    public enum ProcessingState { Ready, Completed }

    public class ReportViewer : UserControl
    {
        private Telerik.Reporting.Report _report;
        private int _currentPage, _zoomPercent = 100, _printPage;
        private ZoomMode _zoomMode;
        private readonly PrintDocument _printDocument = new PrintDocument();

        public event EventHandler UpdateUI;

        public ReportViewer()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.AppWorkspace;
            _printDocument.PrintPage += PrintPage;
        }

        /// <summary>
        /// Kept as set but never read, as this viewer draws no toolbar; in Telerik's viewer it
        /// shows or hides the built-in toolbar.
        /// </summary>
        public bool ToolbarVisible { get; set; }
        public ProcessingState ProcessingState { get; private set; }

        public Telerik.Reporting.Report Report
        {
            get { return _report; }
            set { _report = value; ProcessingState = ProcessingState.Ready; Changed(); }
        }

        public int TotalPages
        {
            get { return _report == null || _report.Pages == null ? 0 : _report.Pages.Count; }
        }

        public int CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; AutoScrollPosition = Point.Empty; Changed(); }
        }

        public ZoomMode ZoomMode
        {
            get { return _zoomMode; }
            set { _zoomMode = value; Changed(); }
        }

        public int ZoomPercent
        {
            get { return _zoomPercent; }
            set { _zoomPercent = value; Changed(); }
        }

        public void RefreshReport()
        {
            // The report is processed here on the calling thread, so ProcessingState is Completed
            // when this returns; Telerik's viewer processes it in the background.
            if (_report != null) ReportProcessor.Process(_report);
            ProcessingState = ProcessingState.Completed;
            CurrentPage = TotalPages > 0 ? 1 : 0;
        }

        public void PrintReport()
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = _printDocument;
                if (dialog.ShowDialog() != DialogResult.OK || TotalPages == 0) return;
                _printPage = 0;
                _printDocument.DocumentName = _report.DocumentName;
                _printDocument.Print();
            }
        }

        public void ShowPageSetupDialog()
        {
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.Document = _printDocument;
                dialog.ShowDialog();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page is printed as a 200 dpi bitmap stretched over the whole paper, margins
            // included, where Telerik's viewer prints the report's text and lines themselves.
            using (Bitmap bitmap = ReportProcessor.Render(_report.Pages[_printPage++], 200))
                e.Graphics.DrawImage(bitmap, e.PageBounds);
            e.HasMorePages = _printPage < _report.Pages.Count;
        }

        private Page Shown
        {
            get { return _currentPage >= 1 && _currentPage <= TotalPages ? _report.Pages[_currentPage - 1] : null; }
        }

        // Pixels per inch of the page on screen; the page width leaves room for the scroll bar.
        private float Dpi(Page page)
        {
            if (_zoomMode == ZoomMode.FullPage) return Math.Max(1, Math.Min((Width - 20) / page.Size.Width, (Height - 20) / page.Size.Height));
            if (_zoomMode == ZoomMode.PageWidth) return Math.Max(1, (Width - 20 - SystemInformation.VerticalScrollBarWidth) / page.Size.Width);
            return 96f * _zoomPercent / 100;
        }

        private void Changed()
        {
            Arrange();
            if (UpdateUI != null) UpdateUI(this, EventArgs.Empty);
        }

        private void Arrange()
        {
            Page page = Shown;
            if (page != null)
            {
                float dpi = Dpi(page);
                AutoScrollMinSize = _zoomMode == ZoomMode.FullPage ? Size.Empty
                    : new Size((int)(page.Size.Width * dpi) + 20, (int)(page.Size.Height * dpi) + 20);
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Page page = Shown;
            if (page == null) return;
            float dpi = Dpi(page);
            float x = Math.Max(10, (ClientSize.Width - page.Size.Width * dpi) / 2);
            e.Graphics.TranslateTransform(AutoScrollPosition.X + x, AutoScrollPosition.Y + 10);
            ReportProcessor.Draw(e.Graphics, page, dpi);
        }
    }
}
