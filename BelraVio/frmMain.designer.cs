namespace BelraVio
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.SuperTips = new ICC.UI.Popups.SuperTooltip(this.components);
            this.status = new ICC.UI.Plastic.PlasticStatusStrip();
            this.Progress = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblQuestions = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRecords = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbar = new ICC.UI.Plastic.Dock();
            this.cmdClearAll = new ICC.UI.Plastic.ToolButton();
            this.cmdSaveMasterQuestions = new ICC.UI.Plastic.DescriptionButton();
            this.cmdPandaUT = new ICC.UI.Plastic.DescriptionButton();
            this.cmdSaveQuestionSet = new ICC.UI.Plastic.ToolButton();
            this.cmdRefeshBuilder = new ICC.UI.Plastic.ToolButton();
            this.cmdRefreshEditor = new ICC.UI.Plastic.ToolButton();
            this.cmdGradeTest = new ICC.UI.Plastic.ToolButton();
            this.cmdSelectNone = new ICC.UI.Plastic.ToolButton();
            this.cmdShowTestAnswers = new ICC.UI.Plastic.ToolButton();
            this.cmdDelete = new ICC.UI.Plastic.ToolButton();
            this.cmdEditInfo = new ICC.UI.Plastic.ToolButton();
            this.cmdQuickSelect = new ICC.UI.Plastic.ToolButton();
            this.cmdRandomize = new ICC.UI.Plastic.ToolButton();
            this.cmdOpenQuestionSet = new ICC.UI.Plastic.ToolButton();
            this.cmdSelectAll = new ICC.UI.Plastic.ToolButton();
            this.cmdShowTestQuestions = new ICC.UI.Plastic.ToolButton();
            this.cmdAdd = new ICC.UI.Plastic.ToolButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdTakeTest = new ICC.UI.Plastic.DescriptionButton();
            this.cmdShowTest = new ICC.UI.Plastic.DescriptionButton();
            this.cmdShowBuilder = new ICC.UI.Plastic.DescriptionButton();
            this.cmdEditMasterQuestionList = new ICC.UI.Plastic.DescriptionButton();
            this.cmdShowEditor = new ICC.UI.Plastic.DescriptionButton();
            this.menu = new ICC.UI.Plastic.PlasticMenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileOpenQuestionSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSaveQuestionSet = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdFilesRecentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileNewQuestionSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpContents = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelpCheckForUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdHelpDeactivate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPandaUT = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDev = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDevShowMasterEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDevSizeScreenshot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeveMailMasterQuestions = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.rptViewer = new BelraVio.ReportViewer();
            this.LiveExam = new BelraVio.Exam();
            this.editor = new BelraVio.TestEditor.TestEditor();
            this.builder = new BelraVio.TestBuilder();
            this.dlgSaveQuestionSet = new System.Windows.Forms.SaveFileDialog();
            this.dlgOpenQuestionSet = new System.Windows.Forms.OpenFileDialog();
            this.timerHASPCheck = new System.Windows.Forms.Timer(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.status.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // SuperTips
            // 
            this.SuperTips.InitialDelay = 1000;
            this.SuperTips.ShowDelay = 10000;
            // 
            // status
            // 
            this.status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.status.GripMargin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Progress,
            this.lblStatus,
            this.lblQuestions,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel1,
            this.lblRecords,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2});
            this.status.Location = new System.Drawing.Point(0, 537);
            this.status.Name = "status";
            this.status.OfficeRendererStyle = ICC.UI.Plastic.OfficeRendererStyles.Style_Default;
            this.status.Padding = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.status.Size = new System.Drawing.Size(1145, 25);
            this.status.TabIndex = 13;
            this.status.Text = "plasticStatusStrip1";
            this.SuperTips.SetToolTipImage(this.status, null);
            // 
            // Progress
            // 
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(100, 15);
            this.SuperTips.SetToolTipImage(this.Progress, null);
            this.Progress.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(715, 15);
            this.lblStatus.Spring = true;
            this.lblStatus.Text = "Ready";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SuperTips.SetToolTipImage(this.lblStatus, null);
            // 
            // lblQuestions
            // 
            this.lblQuestions.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblQuestions.Name = "lblQuestions";
            this.lblQuestions.Size = new System.Drawing.Size(14, 15);
            this.lblQuestions.Text = "0";
            this.SuperTips.SetToolTip(this.lblQuestions, resources.GetString("lblQuestions.ToolTip"));
            this.SuperTips.SetToolTipImage(this.lblQuestions, null);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(150, 15);
            this.toolStripStatusLabel3.Text = "Questions Selected for Test";
            this.SuperTips.SetToolTip(this.toolStripStatusLabel3, resources.GetString("toolStripStatusLabel3.ToolTip"));
            this.SuperTips.SetToolTipImage(this.toolStripStatusLabel3, null);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(28, 15);
            this.toolStripStatusLabel1.Text = "   |   ";
            this.SuperTips.SetToolTipImage(this.toolStripStatusLabel1, null);
            // 
            // lblRecords
            // 
            this.lblRecords.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecords.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(14, 15);
            this.lblRecords.Text = "0";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SuperTips.SetToolTip(this.lblRecords, "Total Records in Current View\nThis is the total number of questions that are curr" +
        "ently displayed based on the specified filter criteria.");
            this.SuperTips.SetToolTipImage(this.lblRecords, null);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(133, 15);
            this.toolStripStatusLabel4.Text = "Records in Current View";
            this.SuperTips.SetToolTip(this.toolStripStatusLabel4, "Total Records in Current View\nThis is the total number of questions that are curr" +
        "ently displayed based on the specified filter criteria.");
            this.SuperTips.SetToolTipImage(this.toolStripStatusLabel4, null);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(85, 15);
            this.toolStripStatusLabel2.Text = "                          ";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SuperTips.SetToolTipImage(this.toolStripStatusLabel2, null);
            // 
            // toolbar
            // 
            this.toolbar.ColorFrom = System.Drawing.Color.Gainsboro;
            this.toolbar.ColorTo = System.Drawing.Color.Silver;
            this.toolbar.Controls.Add(this.cmdClearAll);
            this.toolbar.Controls.Add(this.cmdSaveMasterQuestions);
            this.toolbar.Controls.Add(this.cmdPandaUT);
            this.toolbar.Controls.Add(this.cmdSaveQuestionSet);
            this.toolbar.Controls.Add(this.cmdRefeshBuilder);
            this.toolbar.Controls.Add(this.cmdRefreshEditor);
            this.toolbar.Controls.Add(this.cmdGradeTest);
            this.toolbar.Controls.Add(this.cmdSelectNone);
            this.toolbar.Controls.Add(this.cmdShowTestAnswers);
            this.toolbar.Controls.Add(this.cmdDelete);
            this.toolbar.Controls.Add(this.cmdEditInfo);
            this.toolbar.Controls.Add(this.cmdQuickSelect);
            this.toolbar.Controls.Add(this.cmdRandomize);
            this.toolbar.Controls.Add(this.cmdOpenQuestionSet);
            this.toolbar.Controls.Add(this.cmdSelectAll);
            this.toolbar.Controls.Add(this.cmdShowTestQuestions);
            this.toolbar.Controls.Add(this.cmdAdd);
            this.toolbar.Controls.Add(this.panel1);
            this.toolbar.Controls.Add(this.cmdTakeTest);
            this.toolbar.Controls.Add(this.cmdShowTest);
            this.toolbar.Controls.Add(this.cmdShowBuilder);
            this.toolbar.Controls.Add(this.cmdEditMasterQuestionList);
            this.toolbar.Controls.Add(this.cmdShowEditor);
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.Location = new System.Drawing.Point(0, 24);
            this.toolbar.Name = "toolbar";
            this.toolbar.Plastic = true;
            this.toolbar.ShowSeperator = false;
            this.toolbar.Size = new System.Drawing.Size(1145, 82);
            this.toolbar.TabIndex = 18;
            this.SuperTips.SetToolTipImage(this.toolbar, null);
            // 
            // cmdClearAll
            // 
            this.cmdClearAll.BackColor = System.Drawing.Color.Transparent;
            this.cmdClearAll.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdClearAll.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdClearAll.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdClearAll.Checked = false;
            this.cmdClearAll.CustomDraw = null;
            this.cmdClearAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdClearAll.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdClearAll.DropDownControl = null;
            this.cmdClearAll.DropDownMenu = null;
            this.cmdClearAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdClearAll.Image = global::BelraVio.Properties.Resources.ClearAll;
            this.cmdClearAll.Location = new System.Drawing.Point(826, 55);
            this.cmdClearAll.Margin = new System.Windows.Forms.Padding(2);
            this.cmdClearAll.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdClearAll.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdClearAll.Name = "cmdClearAll";
            this.cmdClearAll.ShowArrow = false;
            this.cmdClearAll.ShowDisabledBackground = false;
            this.cmdClearAll.Size = new System.Drawing.Size(91, 22);
            this.cmdClearAll.TabIndex = 6;
            this.cmdClearAll.Text = "Clear All";
            this.cmdClearAll.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdClearAll, null);
            this.cmdClearAll.Click += new System.EventHandler(this.cmdClearAll_Click);
            // 
            // cmdSaveMasterQuestions
            // 
            this.cmdSaveMasterQuestions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSaveMasterQuestions.BackColor = System.Drawing.Color.Transparent;
            this.cmdSaveMasterQuestions.Caption = "Save\\nMaster";
            this.cmdSaveMasterQuestions.CaptionPosition = ICC.UI.Plastic.DescriptionButton.CaptionPositions.Center;
            this.cmdSaveMasterQuestions.Checked = false;
            this.cmdSaveMasterQuestions.Description = "";
            this.cmdSaveMasterQuestions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSaveMasterQuestions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdSaveMasterQuestions.HilightStyle = ICC.UI.Plastic.DescriptionButton.DescriptionButtonHilightStyle.Default;
            this.cmdSaveMasterQuestions.Image = global::BelraVio.Properties.Resources.FileSave;
            this.cmdSaveMasterQuestions.Location = new System.Drawing.Point(900, 3);
            this.cmdSaveMasterQuestions.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdSaveMasterQuestions.Name = "cmdSaveMasterQuestions";
            this.cmdSaveMasterQuestions.ShowBackground = true;
            this.cmdSaveMasterQuestions.Size = new System.Drawing.Size(71, 76);
            this.cmdSaveMasterQuestions.TabIndex = 5;
            this.SuperTips.SetToolTipImage(this.cmdSaveMasterQuestions, null);
            this.cmdSaveMasterQuestions.Visible = false;
            this.cmdSaveMasterQuestions.Click += new System.EventHandler(this.cmdSaveMasterQuestions_Click);
            // 
            // cmdPandaUT
            // 
            this.cmdPandaUT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPandaUT.BackColor = System.Drawing.Color.Transparent;
            this.cmdPandaUT.Caption = "PANDA";
            this.cmdPandaUT.CaptionPosition = ICC.UI.Plastic.DescriptionButton.CaptionPositions.Center;
            this.cmdPandaUT.Checked = false;
            this.cmdPandaUT.Description = "UT Calculators";
            this.cmdPandaUT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPandaUT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdPandaUT.HilightStyle = ICC.UI.Plastic.DescriptionButton.DescriptionButtonHilightStyle.Default;
            this.cmdPandaUT.Image = global::BelraVio.Properties.Resources.PandaUTBig;
            this.cmdPandaUT.Location = new System.Drawing.Point(1055, 3);
            this.cmdPandaUT.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdPandaUT.Name = "cmdPandaUT";
            this.cmdPandaUT.ShowBackground = true;
            this.cmdPandaUT.Size = new System.Drawing.Size(87, 76);
            this.cmdPandaUT.TabIndex = 4;
            this.SuperTips.SetToolTipImage(this.cmdPandaUT, null);
            this.cmdPandaUT.Click += new System.EventHandler(this.mnuPandaUT_Click);
            // 
            // cmdSaveQuestionSet
            // 
            this.cmdSaveQuestionSet.BackColor = System.Drawing.Color.Transparent;
            this.cmdSaveQuestionSet.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdSaveQuestionSet.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdSaveQuestionSet.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdSaveQuestionSet.Checked = false;
            this.cmdSaveQuestionSet.CustomDraw = null;
            this.cmdSaveQuestionSet.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSaveQuestionSet.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdSaveQuestionSet.DropDownControl = null;
            this.cmdSaveQuestionSet.DropDownMenu = null;
            this.cmdSaveQuestionSet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdSaveQuestionSet.Image = global::BelraVio.Properties.Resources.FileSave;
            this.cmdSaveQuestionSet.Location = new System.Drawing.Point(564, 29);
            this.cmdSaveQuestionSet.Margin = new System.Windows.Forms.Padding(2);
            this.cmdSaveQuestionSet.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdSaveQuestionSet.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdSaveQuestionSet.Name = "cmdSaveQuestionSet";
            this.cmdSaveQuestionSet.ShowArrow = false;
            this.cmdSaveQuestionSet.ShowDisabledBackground = false;
            this.cmdSaveQuestionSet.Size = new System.Drawing.Size(121, 22);
            this.cmdSaveQuestionSet.TabIndex = 3;
            this.cmdSaveQuestionSet.Text = "Save Question Set";
            this.cmdSaveQuestionSet.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdSaveQuestionSet, null);
            this.cmdSaveQuestionSet.Click += new System.EventHandler(this.cmdSaveQuestionSet_Click);
            // 
            // cmdRefeshBuilder
            // 
            this.cmdRefeshBuilder.BackColor = System.Drawing.Color.Transparent;
            this.cmdRefeshBuilder.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdRefeshBuilder.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdRefeshBuilder.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdRefeshBuilder.Checked = false;
            this.cmdRefeshBuilder.CustomDraw = null;
            this.cmdRefeshBuilder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdRefeshBuilder.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdRefeshBuilder.DropDownControl = null;
            this.cmdRefeshBuilder.DropDownMenu = null;
            this.cmdRefeshBuilder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdRefeshBuilder.Image = global::BelraVio.Properties.Resources.Refresh;
            this.cmdRefeshBuilder.Location = new System.Drawing.Point(564, 55);
            this.cmdRefeshBuilder.Margin = new System.Windows.Forms.Padding(2);
            this.cmdRefeshBuilder.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdRefeshBuilder.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdRefeshBuilder.Name = "cmdRefeshBuilder";
            this.cmdRefeshBuilder.ShowArrow = false;
            this.cmdRefeshBuilder.ShowDisabledBackground = false;
            this.cmdRefeshBuilder.Size = new System.Drawing.Size(121, 22);
            this.cmdRefeshBuilder.TabIndex = 3;
            this.cmdRefeshBuilder.Text = "Refresh";
            this.cmdRefeshBuilder.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdRefeshBuilder, null);
            this.cmdRefeshBuilder.Click += new System.EventHandler(this.cmdRefeshBuilder_Click);
            // 
            // cmdRefreshEditor
            // 
            this.cmdRefreshEditor.BackColor = System.Drawing.Color.Transparent;
            this.cmdRefreshEditor.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdRefreshEditor.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdRefreshEditor.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdRefreshEditor.Checked = false;
            this.cmdRefreshEditor.CustomDraw = null;
            this.cmdRefreshEditor.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdRefreshEditor.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdRefreshEditor.DropDownControl = null;
            this.cmdRefreshEditor.DropDownMenu = null;
            this.cmdRefreshEditor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdRefreshEditor.Image = global::BelraVio.Properties.Resources.Refresh;
            this.cmdRefreshEditor.Location = new System.Drawing.Point(317, 55);
            this.cmdRefreshEditor.Margin = new System.Windows.Forms.Padding(2);
            this.cmdRefreshEditor.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdRefreshEditor.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdRefreshEditor.Name = "cmdRefreshEditor";
            this.cmdRefreshEditor.ShowArrow = false;
            this.cmdRefreshEditor.ShowDisabledBackground = false;
            this.cmdRefreshEditor.Size = new System.Drawing.Size(106, 22);
            this.cmdRefreshEditor.TabIndex = 3;
            this.cmdRefreshEditor.Text = "Refresh";
            this.cmdRefreshEditor.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdRefreshEditor, null);
            this.cmdRefreshEditor.Click += new System.EventHandler(this.cmdRefreshEditor_Click);
            // 
            // cmdGradeTest
            // 
            this.cmdGradeTest.BackColor = System.Drawing.Color.Transparent;
            this.cmdGradeTest.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdGradeTest.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdGradeTest.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdGradeTest.Checked = false;
            this.cmdGradeTest.CustomDraw = null;
            this.cmdGradeTest.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdGradeTest.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdGradeTest.DropDownControl = null;
            this.cmdGradeTest.DropDownMenu = null;
            this.cmdGradeTest.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdGradeTest.Image = global::BelraVio.Properties.Resources.GradeTest;
            this.cmdGradeTest.Location = new System.Drawing.Point(710, 55);
            this.cmdGradeTest.Margin = new System.Windows.Forms.Padding(2);
            this.cmdGradeTest.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdGradeTest.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdGradeTest.Name = "cmdGradeTest";
            this.cmdGradeTest.ShowArrow = false;
            this.cmdGradeTest.ShowDisabledBackground = false;
            this.cmdGradeTest.Size = new System.Drawing.Size(112, 22);
            this.cmdGradeTest.TabIndex = 3;
            this.cmdGradeTest.Text = "Grade Test";
            this.cmdGradeTest.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdGradeTest, null);
            this.cmdGradeTest.Click += new System.EventHandler(this.cmdGradeTest_Click);
            // 
            // cmdSelectNone
            // 
            this.cmdSelectNone.BackColor = System.Drawing.Color.Transparent;
            this.cmdSelectNone.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdSelectNone.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdSelectNone.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdSelectNone.Checked = false;
            this.cmdSelectNone.CustomDraw = null;
            this.cmdSelectNone.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSelectNone.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdSelectNone.DropDownControl = null;
            this.cmdSelectNone.DropDownMenu = null;
            this.cmdSelectNone.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdSelectNone.Image = global::BelraVio.Properties.Resources.SelectNone;
            this.cmdSelectNone.Location = new System.Drawing.Point(826, 29);
            this.cmdSelectNone.Margin = new System.Windows.Forms.Padding(2);
            this.cmdSelectNone.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdSelectNone.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdSelectNone.Name = "cmdSelectNone";
            this.cmdSelectNone.ShowArrow = false;
            this.cmdSelectNone.ShowDisabledBackground = false;
            this.cmdSelectNone.Size = new System.Drawing.Size(91, 22);
            this.cmdSelectNone.TabIndex = 3;
            this.cmdSelectNone.Text = "Select None";
            this.cmdSelectNone.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdSelectNone, null);
            this.cmdSelectNone.Click += new System.EventHandler(this.cmdSelectNone_Click);
            // 
            // cmdShowTestAnswers
            // 
            this.cmdShowTestAnswers.BackColor = System.Drawing.Color.Transparent;
            this.cmdShowTestAnswers.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdShowTestAnswers.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdShowTestAnswers.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdShowTestAnswers.Checked = false;
            this.cmdShowTestAnswers.CustomDraw = null;
            this.cmdShowTestAnswers.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdShowTestAnswers.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdShowTestAnswers.DropDownControl = null;
            this.cmdShowTestAnswers.DropDownMenu = null;
            this.cmdShowTestAnswers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdShowTestAnswers.Image = global::BelraVio.Properties.Resources.Answer;
            this.cmdShowTestAnswers.Location = new System.Drawing.Point(710, 29);
            this.cmdShowTestAnswers.Margin = new System.Windows.Forms.Padding(2);
            this.cmdShowTestAnswers.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdShowTestAnswers.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdShowTestAnswers.Name = "cmdShowTestAnswers";
            this.cmdShowTestAnswers.ShowArrow = false;
            this.cmdShowTestAnswers.ShowDisabledBackground = false;
            this.cmdShowTestAnswers.Size = new System.Drawing.Size(112, 22);
            this.cmdShowTestAnswers.TabIndex = 3;
            this.cmdShowTestAnswers.Text = "Show Answers";
            this.cmdShowTestAnswers.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdShowTestAnswers, null);
            this.cmdShowTestAnswers.Click += new System.EventHandler(this.cmdShowTestAnswers_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.Transparent;
            this.cmdDelete.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdDelete.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdDelete.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdDelete.Checked = false;
            this.cmdDelete.CustomDraw = null;
            this.cmdDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdDelete.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdDelete.DropDownControl = null;
            this.cmdDelete.DropDownMenu = null;
            this.cmdDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdDelete.Image = global::BelraVio.Properties.Resources.Delete;
            this.cmdDelete.Location = new System.Drawing.Point(317, 29);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(2);
            this.cmdDelete.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdDelete.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.ShowArrow = false;
            this.cmdDelete.ShowDisabledBackground = false;
            this.cmdDelete.Size = new System.Drawing.Size(106, 22);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "Delete Question";
            this.cmdDelete.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdDelete, null);
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdEditInfo
            // 
            this.cmdEditInfo.BackColor = System.Drawing.Color.Transparent;
            this.cmdEditInfo.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdEditInfo.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdEditInfo.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdEditInfo.Checked = false;
            this.cmdEditInfo.CustomDraw = null;
            this.cmdEditInfo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdEditInfo.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdEditInfo.DropDownControl = null;
            this.cmdEditInfo.DropDownMenu = null;
            this.cmdEditInfo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdEditInfo.Image = global::BelraVio.Properties.Resources.PropertiesSmall;
            this.cmdEditInfo.Location = new System.Drawing.Point(427, 29);
            this.cmdEditInfo.Margin = new System.Windows.Forms.Padding(2);
            this.cmdEditInfo.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdEditInfo.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdEditInfo.Name = "cmdEditInfo";
            this.cmdEditInfo.ShowArrow = false;
            this.cmdEditInfo.ShowDisabledBackground = false;
            this.cmdEditInfo.Size = new System.Drawing.Size(98, 22);
            this.cmdEditInfo.TabIndex = 3;
            this.cmdEditInfo.Text = "Properties";
            this.cmdEditInfo.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdEditInfo, null);
            this.cmdEditInfo.Click += new System.EventHandler(this.cmdEditInfo_Click);
            // 
            // cmdQuickSelect
            // 
            this.cmdQuickSelect.BackColor = System.Drawing.Color.Transparent;
            this.cmdQuickSelect.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdQuickSelect.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdQuickSelect.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdQuickSelect.Checked = false;
            this.cmdQuickSelect.CustomDraw = null;
            this.cmdQuickSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdQuickSelect.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdQuickSelect.DropDownControl = null;
            this.cmdQuickSelect.DropDownMenu = null;
            this.cmdQuickSelect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdQuickSelect.Image = global::BelraVio.Properties.Resources.SelectQuick;
            this.cmdQuickSelect.Location = new System.Drawing.Point(427, 55);
            this.cmdQuickSelect.Margin = new System.Windows.Forms.Padding(2);
            this.cmdQuickSelect.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdQuickSelect.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdQuickSelect.Name = "cmdQuickSelect";
            this.cmdQuickSelect.ShowArrow = false;
            this.cmdQuickSelect.ShowDisabledBackground = false;
            this.cmdQuickSelect.Size = new System.Drawing.Size(98, 22);
            this.cmdQuickSelect.TabIndex = 3;
            this.cmdQuickSelect.Text = "Quick Select";
            this.cmdQuickSelect.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTip(this.cmdQuickSelect, "Quick Select\nRandomly select a specified number of questions from the current que" +
        "stion list.");
            this.SuperTips.SetToolTipImage(this.cmdQuickSelect, null);
            this.cmdQuickSelect.Click += new System.EventHandler(this.cmdQuickSelect_Click);
            // 
            // cmdRandomize
            // 
            this.cmdRandomize.BackColor = System.Drawing.Color.Transparent;
            this.cmdRandomize.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdRandomize.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdRandomize.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdRandomize.Checked = false;
            this.cmdRandomize.CustomDraw = null;
            this.cmdRandomize.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdRandomize.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdRandomize.DropDownControl = null;
            this.cmdRandomize.DropDownMenu = null;
            this.cmdRandomize.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdRandomize.Image = global::BelraVio.Properties.Resources.SelectByCriteria;
            this.cmdRandomize.Location = new System.Drawing.Point(427, 3);
            this.cmdRandomize.Margin = new System.Windows.Forms.Padding(2);
            this.cmdRandomize.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdRandomize.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdRandomize.Name = "cmdRandomize";
            this.cmdRandomize.ShowArrow = false;
            this.cmdRandomize.ShowDisabledBackground = false;
            this.cmdRandomize.Size = new System.Drawing.Size(98, 22);
            this.cmdRandomize.TabIndex = 3;
            this.cmdRandomize.Text = "Criteria Select";
            this.cmdRandomize.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTip(this.cmdRandomize, "Criteria Select\nRandomly select a specified number of questions based on specified" +
        " criteria.");
            this.SuperTips.SetToolTipImage(this.cmdRandomize, null);
            this.cmdRandomize.Click += new System.EventHandler(this.cmdRandomize_Click);
            // 
            // cmdOpenQuestionSet
            // 
            this.cmdOpenQuestionSet.BackColor = System.Drawing.Color.Transparent;
            this.cmdOpenQuestionSet.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdOpenQuestionSet.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdOpenQuestionSet.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdOpenQuestionSet.Checked = false;
            this.cmdOpenQuestionSet.CustomDraw = null;
            this.cmdOpenQuestionSet.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdOpenQuestionSet.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdOpenQuestionSet.DropDownControl = null;
            this.cmdOpenQuestionSet.DropDownMenu = null;
            this.cmdOpenQuestionSet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdOpenQuestionSet.Image = global::BelraVio.Properties.Resources.FileOpen;
            this.cmdOpenQuestionSet.Location = new System.Drawing.Point(564, 3);
            this.cmdOpenQuestionSet.Margin = new System.Windows.Forms.Padding(2);
            this.cmdOpenQuestionSet.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdOpenQuestionSet.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdOpenQuestionSet.Name = "cmdOpenQuestionSet";
            this.cmdOpenQuestionSet.ShowArrow = false;
            this.cmdOpenQuestionSet.ShowDisabledBackground = false;
            this.cmdOpenQuestionSet.Size = new System.Drawing.Size(121, 22);
            this.cmdOpenQuestionSet.TabIndex = 3;
            this.cmdOpenQuestionSet.Text = "Open Question Set";
            this.cmdOpenQuestionSet.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdOpenQuestionSet, null);
            this.cmdOpenQuestionSet.Click += new System.EventHandler(this.cmdOpenQuestionSet_Click);
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.cmdSelectAll.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdSelectAll.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdSelectAll.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdSelectAll.Checked = false;
            this.cmdSelectAll.CustomDraw = null;
            this.cmdSelectAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSelectAll.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdSelectAll.DropDownControl = null;
            this.cmdSelectAll.DropDownMenu = null;
            this.cmdSelectAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdSelectAll.Image = global::BelraVio.Properties.Resources.SelectAll;
            this.cmdSelectAll.Location = new System.Drawing.Point(826, 3);
            this.cmdSelectAll.Margin = new System.Windows.Forms.Padding(2);
            this.cmdSelectAll.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdSelectAll.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.ShowArrow = false;
            this.cmdSelectAll.ShowDisabledBackground = false;
            this.cmdSelectAll.Size = new System.Drawing.Size(91, 22);
            this.cmdSelectAll.TabIndex = 3;
            this.cmdSelectAll.Text = "Select All";
            this.cmdSelectAll.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdSelectAll, null);
            this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
            // 
            // cmdShowTestQuestions
            // 
            this.cmdShowTestQuestions.BackColor = System.Drawing.Color.Transparent;
            this.cmdShowTestQuestions.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdShowTestQuestions.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdShowTestQuestions.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdShowTestQuestions.Checked = false;
            this.cmdShowTestQuestions.CustomDraw = null;
            this.cmdShowTestQuestions.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdShowTestQuestions.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdShowTestQuestions.DropDownControl = null;
            this.cmdShowTestQuestions.DropDownMenu = null;
            this.cmdShowTestQuestions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdShowTestQuestions.Image = global::BelraVio.Properties.Resources.Question;
            this.cmdShowTestQuestions.Location = new System.Drawing.Point(710, 3);
            this.cmdShowTestQuestions.Margin = new System.Windows.Forms.Padding(2);
            this.cmdShowTestQuestions.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdShowTestQuestions.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdShowTestQuestions.Name = "cmdShowTestQuestions";
            this.cmdShowTestQuestions.ShowArrow = false;
            this.cmdShowTestQuestions.ShowDisabledBackground = false;
            this.cmdShowTestQuestions.Size = new System.Drawing.Size(112, 22);
            this.cmdShowTestQuestions.TabIndex = 3;
            this.cmdShowTestQuestions.Text = "Show Questions";
            this.cmdShowTestQuestions.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdShowTestQuestions, null);
            this.cmdShowTestQuestions.Click += new System.EventHandler(this.cmdShowTestQuestions_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.BackColor = System.Drawing.Color.Transparent;
            this.cmdAdd.BackgroundStyle = ICC.UI.Plastic.ToolButton.ToolButtonBackground.Single_ButtonAlways;
            this.cmdAdd.ButtonStyle = ICC.UI.Plastic.ToolButton.ToolButtonStyle.Text_ImageLeft;
            this.cmdAdd.ButtonType = ICC.UI.Plastic.ToolButton.ToolButtonType.Normal;
            this.cmdAdd.Checked = false;
            this.cmdAdd.CustomDraw = null;
            this.cmdAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdAdd.DropArrowBehaviour = ICC.UI.Plastic.ToolButton.ToolButtonDropStyle.All_Standard;
            this.cmdAdd.DropDownControl = null;
            this.cmdAdd.DropDownMenu = null;
            this.cmdAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdAdd.Image = global::BelraVio.Properties.Resources.Add;
            this.cmdAdd.Location = new System.Drawing.Point(317, 3);
            this.cmdAdd.Margin = new System.Windows.Forms.Padding(2);
            this.cmdAdd.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdAdd.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.ShowArrow = false;
            this.cmdAdd.ShowDisabledBackground = false;
            this.cmdAdd.Size = new System.Drawing.Size(106, 22);
            this.cmdAdd.TabIndex = 3;
            this.cmdAdd.Text = "Add Question";
            this.cmdAdd.TextAlignment = ICC.UI.Plastic.ToolButton.TextAlignments.Left;
            this.SuperTips.SetToolTipImage(this.cmdAdd, null);
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(311, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 76);
            this.panel1.TabIndex = 1;
            this.SuperTips.SetToolTipImage(this.panel1, null);
            // 
            // cmdTakeTest
            // 
            this.cmdTakeTest.BackColor = System.Drawing.Color.Transparent;
            this.cmdTakeTest.Caption = "Test\\nMe";
            this.cmdTakeTest.CaptionPosition = ICC.UI.Plastic.DescriptionButton.CaptionPositions.Center;
            this.cmdTakeTest.Checked = false;
            this.cmdTakeTest.Description = "";
            this.cmdTakeTest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTakeTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdTakeTest.HilightStyle = ICC.UI.Plastic.DescriptionButton.DescriptionButtonHilightStyle.Default;
            this.cmdTakeTest.Image = global::BelraVio.Properties.Resources.BigExam;
            this.cmdTakeTest.Location = new System.Drawing.Point(157, 3);
            this.cmdTakeTest.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdTakeTest.Name = "cmdTakeTest";
            this.cmdTakeTest.ShowBackground = true;
            this.cmdTakeTest.Size = new System.Drawing.Size(71, 76);
            this.cmdTakeTest.TabIndex = 0;
            this.SuperTips.SetToolTipImage(this.cmdTakeTest, null);
            this.cmdTakeTest.Click += new System.EventHandler(this.cmdTakeTest_Click);
            // 
            // cmdShowTest
            // 
            this.cmdShowTest.BackColor = System.Drawing.Color.Transparent;
            this.cmdShowTest.Caption = "Test\\nViewer";
            this.cmdShowTest.CaptionPosition = ICC.UI.Plastic.DescriptionButton.CaptionPositions.Center;
            this.cmdShowTest.Checked = false;
            this.cmdShowTest.Description = "";
            this.cmdShowTest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShowTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdShowTest.HilightStyle = ICC.UI.Plastic.DescriptionButton.DescriptionButtonHilightStyle.Default;
            this.cmdShowTest.Image = global::BelraVio.Properties.Resources.BigQuestion;
            this.cmdShowTest.Location = new System.Drawing.Point(80, 3);
            this.cmdShowTest.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdShowTest.Name = "cmdShowTest";
            this.cmdShowTest.ShowBackground = true;
            this.cmdShowTest.Size = new System.Drawing.Size(71, 76);
            this.cmdShowTest.TabIndex = 0;
            this.SuperTips.SetToolTipImage(this.cmdShowTest, null);
            this.cmdShowTest.Click += new System.EventHandler(this.cmdShowQuestions_Click);
            // 
            // cmdShowBuilder
            // 
            this.cmdShowBuilder.BackColor = System.Drawing.Color.Transparent;
            this.cmdShowBuilder.Caption = "Test\\nBuilder";
            this.cmdShowBuilder.CaptionPosition = ICC.UI.Plastic.DescriptionButton.CaptionPositions.Center;
            this.cmdShowBuilder.Checked = false;
            this.cmdShowBuilder.Description = "";
            this.cmdShowBuilder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShowBuilder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdShowBuilder.HilightStyle = ICC.UI.Plastic.DescriptionButton.DescriptionButtonHilightStyle.Default;
            this.cmdShowBuilder.Image = global::BelraVio.Properties.Resources.BigBuild;
            this.cmdShowBuilder.Location = new System.Drawing.Point(3, 3);
            this.cmdShowBuilder.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdShowBuilder.Name = "cmdShowBuilder";
            this.cmdShowBuilder.ShowBackground = true;
            this.cmdShowBuilder.Size = new System.Drawing.Size(71, 76);
            this.cmdShowBuilder.TabIndex = 0;
            this.SuperTips.SetToolTipImage(this.cmdShowBuilder, null);
            this.cmdShowBuilder.Click += new System.EventHandler(this.cmdShowBuilder_Click);
            // 
            // cmdEditMasterQuestionList
            // 
            this.cmdEditMasterQuestionList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEditMasterQuestionList.BackColor = System.Drawing.Color.Transparent;
            this.cmdEditMasterQuestionList.Caption = "Master\\nEditor";
            this.cmdEditMasterQuestionList.CaptionPosition = ICC.UI.Plastic.DescriptionButton.CaptionPositions.Center;
            this.cmdEditMasterQuestionList.Checked = false;
            this.cmdEditMasterQuestionList.Description = "";
            this.cmdEditMasterQuestionList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditMasterQuestionList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdEditMasterQuestionList.HilightStyle = ICC.UI.Plastic.DescriptionButton.DescriptionButtonHilightStyle.Default;
            this.cmdEditMasterQuestionList.Image = global::BelraVio.Properties.Resources.BigEdit;
            this.cmdEditMasterQuestionList.Location = new System.Drawing.Point(978, 3);
            this.cmdEditMasterQuestionList.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdEditMasterQuestionList.Name = "cmdEditMasterQuestionList";
            this.cmdEditMasterQuestionList.ShowBackground = true;
            this.cmdEditMasterQuestionList.Size = new System.Drawing.Size(71, 76);
            this.cmdEditMasterQuestionList.TabIndex = 0;
            this.SuperTips.SetToolTipImage(this.cmdEditMasterQuestionList, null);
            this.cmdEditMasterQuestionList.Visible = false;
            this.cmdEditMasterQuestionList.Click += new System.EventHandler(this.cmdEditMasterQuestionList_Click);
            // 
            // cmdShowEditor
            // 
            this.cmdShowEditor.BackColor = System.Drawing.Color.Transparent;
            this.cmdShowEditor.Caption = "Question\\nEditor";
            this.cmdShowEditor.CaptionPosition = ICC.UI.Plastic.DescriptionButton.CaptionPositions.Center;
            this.cmdShowEditor.Checked = false;
            this.cmdShowEditor.Description = "";
            this.cmdShowEditor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShowEditor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdShowEditor.HilightStyle = ICC.UI.Plastic.DescriptionButton.DescriptionButtonHilightStyle.Default;
            this.cmdShowEditor.Image = global::BelraVio.Properties.Resources.BigEdit;
            this.cmdShowEditor.Location = new System.Drawing.Point(234, 3);
            this.cmdShowEditor.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdShowEditor.Name = "cmdShowEditor";
            this.cmdShowEditor.ShowBackground = true;
            this.cmdShowEditor.Size = new System.Drawing.Size(71, 76);
            this.cmdShowEditor.TabIndex = 0;
            this.SuperTips.SetToolTipImage(this.cmdShowEditor, null);
            this.cmdShowEditor.Click += new System.EventHandler(this.cmdShowEditor_Click);
            // 
            // menu
            // 
            this.menu.ClickThrough = true;
            this.menu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menu.GripMargin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.mnuPandaUT,
            this.mnuDev,
            this.editToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.menu.ShowButtonAlways = true;
            this.menu.Size = new System.Drawing.Size(1145, 24);
            this.menu.SuppressHighlighting = false;
            this.menu.TabIndex = 14;
            this.menu.Text = "plasticMenuStrip2";
            this.SuperTips.SetToolTipImage(this.menu, null);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileOpenQuestionSet,
            this.mnuFileSaveQuestionSet,
            this.cmdFilesRecentFiles,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.mnuFileOptions,
            this.toolStripSeparator5,
            this.mnuFileExit});
            this.fileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 19);
            this.fileToolStripMenuItem.Text = "File";
            this.SuperTips.SetToolTipImage(this.fileToolStripMenuItem, null);
            // 
            // mnuFileOpenQuestionSet
            // 
            this.mnuFileOpenQuestionSet.Image = global::BelraVio.Properties.Resources.FileOpen;
            this.mnuFileOpenQuestionSet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFileOpenQuestionSet.Name = "mnuFileOpenQuestionSet";
            this.mnuFileOpenQuestionSet.Size = new System.Drawing.Size(185, 22);
            this.mnuFileOpenQuestionSet.Text = "Open Question Set...";
            this.SuperTips.SetToolTipImage(this.mnuFileOpenQuestionSet, null);
            this.mnuFileOpenQuestionSet.Click += new System.EventHandler(this.mnuFileOpenQuestionSet_Click);
            // 
            // mnuFileSaveQuestionSet
            // 
            this.mnuFileSaveQuestionSet.Image = global::BelraVio.Properties.Resources.FileSave;
            this.mnuFileSaveQuestionSet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFileSaveQuestionSet.Name = "mnuFileSaveQuestionSet";
            this.mnuFileSaveQuestionSet.Size = new System.Drawing.Size(185, 22);
            this.mnuFileSaveQuestionSet.Text = "Save Question Set...";
            this.SuperTips.SetToolTipImage(this.mnuFileSaveQuestionSet, null);
            this.mnuFileSaveQuestionSet.Click += new System.EventHandler(this.mnuFileSaveQuestionSet_Click);
            // 
            // cmdFilesRecentFiles
            // 
            this.cmdFilesRecentFiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdFilesRecentFiles.Name = "cmdFilesRecentFiles";
            this.cmdFilesRecentFiles.Size = new System.Drawing.Size(185, 22);
            this.cmdFilesRecentFiles.Text = "Recent Question Sets";
            this.SuperTips.SetToolTipImage(this.cmdFilesRecentFiles, null);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileNewQuestionSet,
            this.toolStripSeparator6,
            this.mnuFileImport,
            this.mnuFileExport,
            this.toolStripMenuItem2,
            this.mnuFileSave});
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.toolStripMenuItem1.Text = "User Questions";
            this.SuperTips.SetToolTipImage(this.toolStripMenuItem1, null);
            // 
            // mnuFileNewQuestionSet
            // 
            this.mnuFileNewQuestionSet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFileNewQuestionSet.Name = "mnuFileNewQuestionSet";
            this.mnuFileNewQuestionSet.Size = new System.Drawing.Size(119, 22);
            this.mnuFileNewQuestionSet.Text = "New ";
            this.SuperTips.SetToolTipImage(this.mnuFileNewQuestionSet, null);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(116, 6);
            this.SuperTips.SetToolTipImage(this.toolStripSeparator6, null);
            // 
            // mnuFileImport
            // 
            this.mnuFileImport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFileImport.Name = "mnuFileImport";
            this.mnuFileImport.Size = new System.Drawing.Size(119, 22);
            this.mnuFileImport.Text = "Import...";
            this.SuperTips.SetToolTipImage(this.mnuFileImport, null);
            this.mnuFileImport.Click += new System.EventHandler(this.mnuFileImport_Click);
            // 
            // mnuFileExport
            // 
            this.mnuFileExport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFileExport.Name = "mnuFileExport";
            this.mnuFileExport.Size = new System.Drawing.Size(119, 22);
            this.mnuFileExport.Text = "Export...";
            this.SuperTips.SetToolTip(this.mnuFileExport, "Export User Questions\nThe export tool will allow you to save your current user qu" +
        "estions to a seperate file.  This file may be used for backup or to transfer you" +
        "r questions to another machine. ");
            this.SuperTips.SetToolTipImage(this.mnuFileExport, null);
            this.mnuFileExport.Click += new System.EventHandler(this.mnuFileExport_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(116, 6);
            this.SuperTips.SetToolTipImage(this.toolStripMenuItem2, null);
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFileSave.Name = "mnuFileSave";
            this.mnuFileSave.Size = new System.Drawing.Size(119, 22);
            this.mnuFileSave.Text = "Save";
            this.SuperTips.SetToolTipImage(this.mnuFileSave, null);
            this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(182, 6);
            this.SuperTips.SetToolTipImage(this.toolStripSeparator4, null);
            // 
            // mnuFileOptions
            // 
            this.mnuFileOptions.Image = global::BelraVio.Properties.Resources.Options;
            this.mnuFileOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFileOptions.Name = "mnuFileOptions";
            this.mnuFileOptions.Size = new System.Drawing.Size(185, 22);
            this.mnuFileOptions.Text = "Options...";
            this.SuperTips.SetToolTipImage(this.mnuFileOptions, null);
            this.mnuFileOptions.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(182, 6);
            this.SuperTips.SetToolTipImage(this.toolStripSeparator5, null);
            this.toolStripSeparator5.Visible = false;
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Image = global::BelraVio.Properties.Resources.FileExit;
            this.mnuFileExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.Size = new System.Drawing.Size(185, 22);
            this.mnuFileExit.Text = "Exit";
            this.SuperTips.SetToolTipImage(this.mnuFileExit, null);
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpContents,
            this.toolStripSeparator1,
            this.mnuHelpCheckForUpdate,
            this.cmdHelpDeactivate,
            this.toolStripSeparator3,
            this.mnuHelpAbout});
            this.helpToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 19);
            this.helpToolStripMenuItem.Text = "Help";
            this.SuperTips.SetToolTipImage(this.helpToolStripMenuItem, null);
            // 
            // mnuHelpContents
            // 
            this.mnuHelpContents.Image = global::BelraVio.Properties.Resources.HelpContents;
            this.mnuHelpContents.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuHelpContents.Name = "mnuHelpContents";
            this.mnuHelpContents.Size = new System.Drawing.Size(180, 22);
            this.mnuHelpContents.Text = "Contents...";
            this.SuperTips.SetToolTipImage(this.mnuHelpContents, null);
            this.mnuHelpContents.Click += new System.EventHandler(this.mnuHelpContents_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            this.SuperTips.SetToolTipImage(this.toolStripSeparator1, null);
            // 
            // mnuHelpCheckForUpdate
            // 
            this.mnuHelpCheckForUpdate.Image = global::BelraVio.Properties.Resources.WebUpdate;
            this.mnuHelpCheckForUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuHelpCheckForUpdate.Name = "mnuHelpCheckForUpdate";
            this.mnuHelpCheckForUpdate.Size = new System.Drawing.Size(180, 22);
            this.mnuHelpCheckForUpdate.Text = "Check for Update...";
            this.SuperTips.SetToolTipImage(this.mnuHelpCheckForUpdate, null);
            this.mnuHelpCheckForUpdate.Click += new System.EventHandler(this.mnuHelpCHeckForUpdate_Click);
            // 
            // cmdHelpDeactivate
            // 
            this.cmdHelpDeactivate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdHelpDeactivate.Name = "cmdHelpDeactivate";
            this.cmdHelpDeactivate.Size = new System.Drawing.Size(180, 22);
            this.cmdHelpDeactivate.Text = "Deactivate License...";
            this.SuperTips.SetToolTipImage(this.cmdHelpDeactivate, null);
            this.cmdHelpDeactivate.Click += new System.EventHandler(this.cmdHelpDeactivate_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            this.SuperTips.SetToolTipImage(this.toolStripSeparator3, null);
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Image = global::BelraVio.Properties.Resources.information;
            this.mnuHelpAbout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.Size = new System.Drawing.Size(180, 22);
            this.mnuHelpAbout.Text = "About...";
            this.SuperTips.SetToolTipImage(this.mnuHelpAbout, null);
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 
            // mnuPandaUT
            // 
            this.mnuPandaUT.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuPandaUT.Image = global::BelraVio.Properties.Resources.Panda;
            this.mnuPandaUT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuPandaUT.Name = "mnuPandaUT";
            this.mnuPandaUT.Size = new System.Drawing.Size(95, 20);
            this.mnuPandaUT.Text = "PANDA-UT";
            this.SuperTips.SetToolTip(this.mnuPandaUT, "PANDA-UT is a handy ultrasonic calculator that performs basic and advanced calcul" +
        "ations for everyday ultrasonic test applications.");
            this.SuperTips.SetToolTipImage(this.mnuPandaUT, null);
            this.mnuPandaUT.Visible = false;
            this.mnuPandaUT.Click += new System.EventHandler(this.mnuPandaUT_Click);
            // 
            // mnuDev
            // 
            this.mnuDev.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuDev.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDevShowMasterEditor,
            this.mnuDevSizeScreenshot,
            this.mnuDeveMailMasterQuestions});
            this.mnuDev.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuDev.Name = "mnuDev";
            this.mnuDev.Size = new System.Drawing.Size(39, 19);
            this.mnuDev.Text = "Dev";
            this.SuperTips.SetToolTipImage(this.mnuDev, null);
            this.mnuDev.DropDownOpening += new System.EventHandler(this.mnuDev_DropDownOpening);
            // 
            // mnuDevShowMasterEditor
            // 
            this.mnuDevShowMasterEditor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuDevShowMasterEditor.Name = "mnuDevShowMasterEditor";
            this.mnuDevShowMasterEditor.Size = new System.Drawing.Size(198, 22);
            this.mnuDevShowMasterEditor.Text = "Show Master Editor";
            this.SuperTips.SetToolTipImage(this.mnuDevShowMasterEditor, null);
            this.mnuDevShowMasterEditor.Click += new System.EventHandler(this.mnuDevShowMasterEditor_Click);
            // 
            // mnuDevSizeScreenshot
            // 
            this.mnuDevSizeScreenshot.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuDevSizeScreenshot.Name = "mnuDevSizeScreenshot";
            this.mnuDevSizeScreenshot.Size = new System.Drawing.Size(198, 22);
            this.mnuDevSizeScreenshot.Text = "Size Screenshot";
            this.SuperTips.SetToolTipImage(this.mnuDevSizeScreenshot, null);
            this.mnuDevSizeScreenshot.Click += new System.EventHandler(this.mnuDevSizeScreenshot_Click);
            // 
            // mnuDeveMailMasterQuestions
            // 
            this.mnuDeveMailMasterQuestions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuDeveMailMasterQuestions.Name = "mnuDeveMailMasterQuestions";
            this.mnuDeveMailMasterQuestions.Size = new System.Drawing.Size(198, 22);
            this.mnuDeveMailMasterQuestions.Text = "eMail Master Questions";
            this.SuperTips.SetToolTipImage(this.mnuDeveMailMasterQuestions, null);
            this.mnuDeveMailMasterQuestions.Click += new System.EventHandler(this.mnuDeveMailMasterQuestions_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditCut,
            this.mnuEditCopy,
            this.mnuEditPaste,
            this.toolStripSeparator2,
            this.mnuEditOptions});
            this.editToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 19);
            this.editToolStripMenuItem.Text = "Edit";
            this.SuperTips.SetToolTipImage(this.editToolStripMenuItem, null);
            // 
            // mnuEditCut
            // 
            this.mnuEditCut.Image = global::BelraVio.Properties.Resources.EditCut;
            this.mnuEditCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEditCut.Name = "mnuEditCut";
            this.mnuEditCut.Size = new System.Drawing.Size(125, 22);
            this.mnuEditCut.Text = "Cut";
            this.SuperTips.SetToolTipImage(this.mnuEditCut, null);
            this.mnuEditCut.Click += new System.EventHandler(this.mnuEditCut_Click);
            // 
            // mnuEditCopy
            // 
            this.mnuEditCopy.Image = global::BelraVio.Properties.Resources.EditCopy;
            this.mnuEditCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEditCopy.Name = "mnuEditCopy";
            this.mnuEditCopy.Size = new System.Drawing.Size(125, 22);
            this.mnuEditCopy.Text = "Copy";
            this.SuperTips.SetToolTipImage(this.mnuEditCopy, null);
            this.mnuEditCopy.Click += new System.EventHandler(this.mnuEditCopy_Click);
            // 
            // mnuEditPaste
            // 
            this.mnuEditPaste.Image = global::BelraVio.Properties.Resources.EditPaste;
            this.mnuEditPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEditPaste.Name = "mnuEditPaste";
            this.mnuEditPaste.Size = new System.Drawing.Size(125, 22);
            this.mnuEditPaste.Text = "Paste";
            this.SuperTips.SetToolTipImage(this.mnuEditPaste, null);
            this.mnuEditPaste.Click += new System.EventHandler(this.mnuEditPaste_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(122, 6);
            this.SuperTips.SetToolTipImage(this.toolStripSeparator2, null);
            this.toolStripSeparator2.Visible = false;
            // 
            // mnuEditOptions
            // 
            this.mnuEditOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEditOptions.Name = "mnuEditOptions";
            this.mnuEditOptions.Size = new System.Drawing.Size(125, 22);
            this.mnuEditOptions.Text = "Options...";
            this.SuperTips.SetToolTipImage(this.mnuEditOptions, null);
            this.mnuEditOptions.Visible = false;
            this.mnuEditOptions.Click += new System.EventHandler(this.mnuEditOptions_Click);
            // 
            // rptViewer
            // 
            this.rptViewer.Location = new System.Drawing.Point(664, 10603);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(418, 16908);
            this.rptViewer.TabIndex = 22;
            this.SuperTips.SetToolTipImage(this.rptViewer, null);
            // 
            // LiveExam
            // 
            this.LiveExam.Location = new System.Drawing.Point(677, 32620);
            this.LiveExam.Name = "LiveExam";
            this.LiveExam.Size = new System.Drawing.Size(371, 20421);
            this.LiveExam.TabIndex = 21;
            this.SuperTips.SetToolTipImage(this.LiveExam, null);
            // 
            // editor
            // 
            this.editor.Location = new System.Drawing.Point(34, 135);
            this.editor.Name = "editor";
            this.editor.Size = new System.Drawing.Size(556, 357);
            this.editor.TabIndex = 20;
            this.SuperTips.SetToolTipImage(this.editor, null);
            this.editor.NumRowsChanged += new BelraVio.NumRowsChangedHandler(this.builder_NumRowsChanged);
            // 
            // builder
            // 
            this.builder.Location = new System.Drawing.Point(633, 315);
            this.builder.Name = "builder";
            this.builder.SelectedQuestion = null;
            this.builder.Size = new System.Drawing.Size(449, 206);
            this.builder.TabIndex = 19;
            this.SuperTips.SetToolTipImage(this.builder, null);
            this.builder.NumRowsChanged += new BelraVio.NumRowsChangedHandler(this.builder_NumRowsChanged);
            this.builder.SelectionChanged += new System.EventHandler(this.builder_SelectionChanged);
            this.builder.CheckChangeCount += new BelraVio.CheckChangeCountHandler(this.builder_CheckChangeCount);
            // 
            // dlgSaveQuestionSet
            // 
            this.dlgSaveQuestionSet.DefaultExt = "tmq";
            this.dlgSaveQuestionSet.Filter = "BelraVio Question Set|*.tmq";
            this.dlgSaveQuestionSet.Title = "Save Question Set";
            // 
            // dlgOpenQuestionSet
            // 
            this.dlgOpenQuestionSet.DefaultExt = "tmq";
            this.dlgOpenQuestionSet.Filter = "BelraVio Question Set|*.tmq";
            this.dlgOpenQuestionSet.Title = "Open Question Set";
            // 
            // timerHASPCheck
            // 
            this.timerHASPCheck.Interval = 20000;
            this.timerHASPCheck.Tick += new System.EventHandler(this.timerHASPCheck_Tick);
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "BelraVio.chm";
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1145, 562);
            this.Controls.Add(this.rptViewer);
            this.Controls.Add(this.LiveExam);
            this.Controls.Add(this.status);
            this.Controls.Add(this.editor);
            this.Controls.Add(this.builder);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.menu);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmMain";
            this.helpProvider.SetShowHelp(this, true);
            this.Text = "BelraVio";
            this.SuperTips.SetToolTipImage(this, null);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
