namespace BelraVio
{
  partial class ReportViewer
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.Viewer = new Telerik.ReportViewer.WinForms.ReportViewer();
      this.plasticToolStrip1 = new ICC.UI.Plastic.PlasticToolStrip();
      this.cmdPagePrint = new System.Windows.Forms.ToolStripButton();
      this.cmdPageSetup = new System.Windows.Forms.ToolStripButton();
      this.cmdPageCopy = new System.Windows.Forms.ToolStripButton();
      this.cmdPagePDF = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripLabel();
      this.cmdPageFirst = new System.Windows.Forms.ToolStripButton();
      this.cmdPagePrevious = new System.Windows.Forms.ToolStripButton();
      this.txtPage = new System.Windows.Forms.ToolStripTextBox();
      this.lblPages = new System.Windows.Forms.ToolStripLabel();
      this.cmdPageNext = new System.Windows.Forms.ToolStripButton();
      this.cmdPageLast = new System.Windows.Forms.ToolStripButton();
      this.sepPage = new System.Windows.Forms.ToolStripLabel();
      this.cmdPageZoom = new System.Windows.Forms.ToolStripDropDownButton();
      this.mnuZoomFullPage = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZoomPageWidth = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZoom500 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZoom200 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZoom150 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZoom100 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZoom75 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZoom50 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuZoom25 = new System.Windows.Forms.ToolStripMenuItem();
      this.dlgExportPDF = new System.Windows.Forms.SaveFileDialog();
      this.plasticToolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // Viewer
      // 
      this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Viewer.Location = new System.Drawing.Point(0, 30);
      this.Viewer.Name = "Viewer";
      this.Viewer.Size = new System.Drawing.Size(864, 409);
      this.Viewer.TabIndex = 18;
      this.Viewer.ToolbarVisible = false;
      this.Viewer.UpdateUI += new System.EventHandler(this.Viewer_UpdateUI);
      // 
      // plasticToolStrip1
      // 
      this.plasticToolStrip1.AutoSize = false;
      this.plasticToolStrip1.ClickThrough = true;
      this.plasticToolStrip1.Font = new System.Drawing.Font("Calibri", 10F);
      this.plasticToolStrip1.GripMargin = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.plasticToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.plasticToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdPagePrint,
            this.cmdPageSetup,
            this.cmdPageCopy,
            this.cmdPagePDF,
            this.toolStripSeparator1,
            this.cmdPageFirst,
            this.cmdPagePrevious,
            this.txtPage,
            this.lblPages,
            this.cmdPageNext,
            this.cmdPageLast,
            this.sepPage,
            this.cmdPageZoom});
      this.plasticToolStrip1.Location = new System.Drawing.Point(0, 0);
      this.plasticToolStrip1.Name = "plasticToolStrip1";
      this.plasticToolStrip1.OfficeRendererStyle = ICC.UI.Plastic.OfficeRendererStyles.WhiteBlue;
      this.plasticToolStrip1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 2);
      this.plasticToolStrip1.ShowButtonAlways = false;
      this.plasticToolStrip1.ShowDropButtonAlways = false;
      this.plasticToolStrip1.Size = new System.Drawing.Size(864, 30);
      this.plasticToolStrip1.SuppressHighlighting = false;
      this.plasticToolStrip1.TabIndex = 19;
      this.plasticToolStrip1.Text = "plasticToolStrip1";
      // 
      // cmdPagePrint
      // 
      this.cmdPagePrint.Image = global::BelraVio.Properties.Resources.Print;
      this.cmdPagePrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPagePrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPagePrint.Name = "cmdPagePrint";
      this.cmdPagePrint.Size = new System.Drawing.Size(55, 22);
      this.cmdPagePrint.Text = "Print";
      this.cmdPagePrint.Click += new System.EventHandler(this.cmdPagePrint_Click);
      // 
      // cmdPageSetup
      // 
      this.cmdPageSetup.Image = global::BelraVio.Properties.Resources.FilePageSetup;
      this.cmdPageSetup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPageSetup.Name = "cmdPageSetup";
      this.cmdPageSetup.Size = new System.Drawing.Size(91, 22);
      this.cmdPageSetup.Text = "Page Setup";
      this.cmdPageSetup.Click += new System.EventHandler(this.cmdPageSetup_Click);
      // 
      // cmdPageCopy
      // 
      this.cmdPageCopy.Image = global::BelraVio.Properties.Resources.EditCopy;
      this.cmdPageCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPageCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPageCopy.Name = "cmdPageCopy";
      this.cmdPageCopy.Size = new System.Drawing.Size(55, 22);
      this.cmdPageCopy.Text = "Copy";
      this.cmdPageCopy.Visible = false;
      this.cmdPageCopy.Click += new System.EventHandler(this.cmdPageCopy_Click);
      // 
      // cmdPagePDF
      // 
      this.cmdPagePDF.Image = global::BelraVio.Properties.Resources.PDF;
      this.cmdPagePDF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPagePDF.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPagePDF.Name = "cmdPagePDF";
      this.cmdPagePDF.Size = new System.Drawing.Size(105, 22);
      this.cmdPagePDF.Text = "Export to PDF";
      this.cmdPagePDF.Click += new System.EventHandler(this.cmdPagePDF_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(14, 22);
      this.toolStripSeparator1.Text = "  ";
      // 
      // cmdPageFirst
      // 
      this.cmdPageFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.cmdPageFirst.Image = global::BelraVio.Properties.Resources.Move_First;
      this.cmdPageFirst.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPageFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPageFirst.Name = "cmdPageFirst";
      this.cmdPageFirst.Size = new System.Drawing.Size(23, 22);
      this.cmdPageFirst.Text = "toolStripButton1";
      this.cmdPageFirst.Click += new System.EventHandler(this.cmdPageFirst_Click);
      // 
      // cmdPagePrevious
      // 
      this.cmdPagePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.cmdPagePrevious.Image = global::BelraVio.Properties.Resources.Move_Previous;
      this.cmdPagePrevious.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPagePrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPagePrevious.Name = "cmdPagePrevious";
      this.cmdPagePrevious.Size = new System.Drawing.Size(23, 22);
      this.cmdPagePrevious.Text = "toolStripButton2";
      this.cmdPagePrevious.Click += new System.EventHandler(this.cmdPagePrevious_Click);
      // 
      // txtPage
      // 
      this.txtPage.Name = "txtPage";
      this.txtPage.Size = new System.Drawing.Size(30, 25);
      this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPage_KeyUp);
      // 
      // lblPages
      // 
      this.lblPages.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.lblPages.Name = "lblPages";
      this.lblPages.Size = new System.Drawing.Size(29, 22);
      this.lblPages.Text = "of #";
      // 
      // cmdPageNext
      // 
      this.cmdPageNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.cmdPageNext.Image = global::BelraVio.Properties.Resources.Move_Next;
      this.cmdPageNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPageNext.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPageNext.Name = "cmdPageNext";
      this.cmdPageNext.Size = new System.Drawing.Size(23, 22);
      this.cmdPageNext.Text = "toolStripButton3";
      this.cmdPageNext.Click += new System.EventHandler(this.cmdPageNext_Click);
      // 
      // cmdPageLast
      // 
      this.cmdPageLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.cmdPageLast.Image = global::BelraVio.Properties.Resources.Move_Last;
      this.cmdPageLast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPageLast.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPageLast.Name = "cmdPageLast";
      this.cmdPageLast.Size = new System.Drawing.Size(23, 22);
      this.cmdPageLast.Text = "toolStripButton4";
      this.cmdPageLast.Click += new System.EventHandler(this.cmdPageLast_Click);
      // 
      // sepPage
      // 
      this.sepPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.sepPage.Name = "sepPage";
      this.sepPage.Size = new System.Drawing.Size(14, 22);
      this.sepPage.Text = "  ";
      // 
      // cmdPageZoom
      // 
      this.cmdPageZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZoomFullPage,
            this.mnuZoomPageWidth,
            this.mnuZoom500,
            this.mnuZoom200,
            this.mnuZoom150,
            this.mnuZoom100,
            this.mnuZoom75,
            this.mnuZoom50,
            this.mnuZoom25});
      this.cmdPageZoom.Image = global::BelraVio.Properties.Resources.Zoom;
      this.cmdPageZoom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.cmdPageZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdPageZoom.Name = "cmdPageZoom";
      this.cmdPageZoom.Size = new System.Drawing.Size(87, 22);
      this.cmdPageZoom.Text = "Full Page";
      // 
      // mnuZoomFullPage
      // 
      this.mnuZoomFullPage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoomFullPage.Name = "mnuZoomFullPage";
      this.mnuZoomFullPage.Size = new System.Drawing.Size(141, 22);
      this.mnuZoomFullPage.Text = "Full Page";
      this.mnuZoomFullPage.Click += new System.EventHandler(this.mnuZoomFullPage_Click);
      // 
      // mnuZoomPageWidth
      // 
      this.mnuZoomPageWidth.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoomPageWidth.Name = "mnuZoomPageWidth";
      this.mnuZoomPageWidth.Size = new System.Drawing.Size(141, 22);
      this.mnuZoomPageWidth.Text = "Page Width";
      this.mnuZoomPageWidth.Click += new System.EventHandler(this.mnuZoomPageWidth_Click);
      // 
      // mnuZoom500
      // 
      this.mnuZoom500.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoom500.Name = "mnuZoom500";
      this.mnuZoom500.Size = new System.Drawing.Size(141, 22);
      this.mnuZoom500.Text = "500%";
      this.mnuZoom500.Click += new System.EventHandler(this.cmdZoomPercent);
      // 
      // mnuZoom200
      // 
      this.mnuZoom200.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoom200.Name = "mnuZoom200";
      this.mnuZoom200.Size = new System.Drawing.Size(141, 22);
      this.mnuZoom200.Text = "200%";
      this.mnuZoom200.Click += new System.EventHandler(this.cmdZoomPercent);
      // 
      // mnuZoom150
      // 
      this.mnuZoom150.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoom150.Name = "mnuZoom150";
      this.mnuZoom150.Size = new System.Drawing.Size(141, 22);
      this.mnuZoom150.Text = "150%";
      this.mnuZoom150.Click += new System.EventHandler(this.cmdZoomPercent);
      // 
      // mnuZoom100
      // 
      this.mnuZoom100.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoom100.Name = "mnuZoom100";
      this.mnuZoom100.Size = new System.Drawing.Size(141, 22);
      this.mnuZoom100.Text = "100%";
      this.mnuZoom100.Click += new System.EventHandler(this.cmdZoomPercent);
      // 
      // mnuZoom75
      // 
      this.mnuZoom75.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoom75.Name = "mnuZoom75";
      this.mnuZoom75.Size = new System.Drawing.Size(141, 22);
      this.mnuZoom75.Text = "75%";
      this.mnuZoom75.Click += new System.EventHandler(this.cmdZoomPercent);
      // 
      // mnuZoom50
      // 
      this.mnuZoom50.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoom50.Name = "mnuZoom50";
      this.mnuZoom50.Size = new System.Drawing.Size(141, 22);
      this.mnuZoom50.Text = "50%";
      this.mnuZoom50.Click += new System.EventHandler(this.cmdZoomPercent);
      // 
      // mnuZoom25
      // 
      this.mnuZoom25.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuZoom25.Name = "mnuZoom25";
      this.mnuZoom25.Size = new System.Drawing.Size(141, 22);
      this.mnuZoom25.Text = "25%";
      this.mnuZoom25.Click += new System.EventHandler(this.cmdZoomPercent);
      // 
      // dlgExportPDF
      // 
      this.dlgExportPDF.Filter = "PDF|*.pdf";
      this.dlgExportPDF.Title = "Export to PDF";
      // 
      // ReportViewer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Viewer);
      this.Controls.Add(this.plasticToolStrip1);
      this.Name = "ReportViewer";
      this.Size = new System.Drawing.Size(864, 439);
      this.plasticToolStrip1.ResumeLayout(false);
      this.plasticToolStrip1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    public Telerik.ReportViewer.WinForms.ReportViewer Viewer;
    private ICC.UI.Plastic.PlasticToolStrip plasticToolStrip1;
    private System.Windows.Forms.ToolStripButton cmdPagePrint;
    private System.Windows.Forms.ToolStripButton cmdPageSetup;
    private System.Windows.Forms.ToolStripButton cmdPageCopy;
    private System.Windows.Forms.ToolStripButton cmdPagePDF;
    private System.Windows.Forms.ToolStripLabel toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton cmdPageFirst;
    private System.Windows.Forms.ToolStripButton cmdPagePrevious;
    private System.Windows.Forms.ToolStripTextBox txtPage;
    private System.Windows.Forms.ToolStripLabel lblPages;
    private System.Windows.Forms.ToolStripButton cmdPageNext;
    private System.Windows.Forms.ToolStripButton cmdPageLast;
    private System.Windows.Forms.ToolStripLabel sepPage;
    private System.Windows.Forms.ToolStripDropDownButton cmdPageZoom;
    private System.Windows.Forms.ToolStripMenuItem mnuZoomFullPage;
    private System.Windows.Forms.ToolStripMenuItem mnuZoomPageWidth;
    private System.Windows.Forms.ToolStripMenuItem mnuZoom500;
    private System.Windows.Forms.ToolStripMenuItem mnuZoom200;
    private System.Windows.Forms.ToolStripMenuItem mnuZoom150;
    private System.Windows.Forms.ToolStripMenuItem mnuZoom100;
    private System.Windows.Forms.ToolStripMenuItem mnuZoom75;
    private System.Windows.Forms.ToolStripMenuItem mnuZoom50;
    private System.Windows.Forms.ToolStripMenuItem mnuZoom25;
    private System.Windows.Forms.SaveFileDialog dlgExportPDF;





  }
}
