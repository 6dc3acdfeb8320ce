/*
 * Wraps a Telerik report viewer with its own toolbar for printing, page setup, PDF export, page
 * moves and zoom. The viewer's UpdateUI event runs Viewer_UpdateUI, which rewrites the page box
 * and page count and shows or enables the move buttons. The move handlers only change
 * Viewer.CurrentPage and rely on that event, or on the direct call in txtPage_KeyUp, to bring the
 * toolbar back in step. Zoom items set the viewer's zoom mode and copy their caption onto the zoom
 * drop-down.
 */
using System;



using System.Windows.Forms;

using Microsoft.Win32;

using ICC.Services;
using ICC.UI.Plastic;


namespace BelraVio
{
  public partial class ReportViewer : UserControl
  {
    public ReportViewer()
    {
      InitializeComponent();
    }

    #region --- Toolbar --------------------

    private void cmdPageFirst_Click(object sender, EventArgs e)
    {
      Viewer.CurrentPage = 1;
    }
    private void cmdPageLast_Click(object sender, EventArgs e)
    {
      Viewer.CurrentPage = Viewer.TotalPages;
    }

    /// <summary>
    /// Move controls are hidden unless the report has more than one page. On page 1 of 3, First and
    /// Previous are disabled while Next and Last stay enabled.
    /// </summary>
    private void Viewer_UpdateUI(object sender, EventArgs e)
    {
      lblPages.Text = string.Format("of {0}", Viewer.TotalPages);
      txtPage.Text = Viewer.CurrentPage.ToString();

      bool b = (Viewer.TotalPages > 1);
      cmdPageFirst.Visible = b;
      cmdPagePrevious.Visible = b;
      cmdPageNext.Visible = b;
      cmdPageLast.Visible = b;
      txtPage.Visible = b;
      lblPages.Visible = b;
      sepPage.Visible = b;


      cmdPageFirst.Enabled = Viewer.CurrentPage > 1;
      cmdPagePrevious.Enabled = Viewer.CurrentPage > 1;
      cmdPageNext.Enabled = Viewer.CurrentPage < Viewer.TotalPages;
      cmdPageLast.Enabled = Viewer.CurrentPage < Viewer.TotalPages;

    }

    /// <summary>
    /// Shared by every percentage item: the number comes from the caption, so "150%" becomes 150. A
    /// caption that is not a whole number once "%" is removed makes int.Parse throw.
    /// </summary>
    private void cmdZoomPercent(object sender, EventArgs e)
    {
      ToolStripItem m = (ToolStripItem)sender;

      Viewer.ZoomPercent = int.Parse(m.Text.Replace("%", ""));
      Viewer.ZoomMode = Telerik.ReportViewer.WinForms.ZoomMode.Percent;
      cmdPageZoom.Text = m.Text;
    }
    private void mnuZoomFullPage_Click(object sender, EventArgs e)
    {
      ToolStripItem m = (ToolStripItem)sender;

      Viewer.ZoomMode = Telerik.ReportViewer.WinForms.ZoomMode.FullPage;
      cmdPageZoom.Text = m.Text;
    }
    private void mnuZoomPageWidth_Click(object sender, EventArgs e)
    {
      ToolStripItem m = (ToolStripItem)sender;

      Viewer.ZoomMode = Telerik.ReportViewer.WinForms.ZoomMode.PageWidth;
      cmdPageZoom.Text = m.Text;
    }

    /// <summary>
    /// DoEvents lets the wait cursor appear before rendering starts. The cursor is cleared after
    /// both success and the error message.
    /// </summary>
    private void cmdPageCopy_Click(object sender, EventArgs e)
    {
      try
      {
        Application.UseWaitCursor = true;
        Application.DoEvents();

        CopyToClipboard(Viewer.Report);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Unable to copy the page.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }

      Application.UseWaitCursor = false;


    }
    private void CopyToClipboard(Telerik.Reporting.Report report)
    {
      // The page on show goes onto the clipboard as a picture.
      Clipboard.SetImage(Telerik.Reporting.Processing.ReportProcessor.RenderPage(report, Viewer.CurrentPage));
    }
    private void cmdPagePDF_Click(object sender, EventArgs e)
    {
      // Cancelling the dialog exports nothing. The finally block clears the wait cursor even when
      // rendering throws, but the exception is not caught here.
      if (dlgExportPDF.ShowDialog() != DialogResult.OK) return;

      try
      {
        Application.UseWaitCursor = true;
        Application.DoEvents();

        // The pages already laid out are written, so the question numbers stay as shown.
        Telerik.Reporting.Processing.ReportProcessor.RenderPdf(Viewer.Report, dlgExportPDF.FileName);
      }
      finally
      {
        Application.UseWaitCursor = false;
      }
    }
    private void cmdPagePrint_Click(object sender, EventArgs e)
    {

      // Only once processing has completed is QuestionNumber reset to 0 on an rptQuestions or
      // rptAnswers report. Any other state prints as is.
      if (Viewer.ProcessingState == Telerik.ReportViewer.WinForms.ProcessingState.Completed)
      {
        if (Viewer.Report is rptQuestions)
          (Viewer.Report as rptQuestions).QuestionNumber = 0;
        else if (Viewer.Report is rptAnswers)
          (Viewer.Report as rptAnswers).QuestionNumber = 0;
      }

      Viewer.PrintReport();
    }

    private void cmdPageSetup_Click(object sender, EventArgs e)
    {
      Viewer.ShowPageSetupDialog();
    }

    private void cmdPagePrevious_Click(object sender, EventArgs e)
    {
      if (Viewer.CurrentPage > 1) Viewer.CurrentPage--;
    }
    private void cmdPageNext_Click(object sender, EventArgs e)
    {
      if (Viewer.CurrentPage < Viewer.TotalPages) Viewer.CurrentPage++;
    }

    /// <summary>
    /// Only Return acts. Text that is not a number, or a page outside 1 to TotalPages, is ignored.
    /// The direct Viewer_UpdateUI call then rewrites the box, so typing 9 in a 5-page report
    /// restores the current page number.
    /// </summary>
    private void txtPage_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        try
        {
          int p = int.Parse(txtPage.Text);
          if (p > 0 && p <= Viewer.TotalPages) Viewer.CurrentPage = p;
        }
        catch { }
        Viewer_UpdateUI(null, null);
      }

    }
    #endregion


  }
}
