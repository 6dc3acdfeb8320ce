/*
 * Hosts the main window, which switches between four stacked views: the question editor, the test
 * builder, the report viewer and the live exam. All four are docked to fill the same area, so a
 * view is shown by bringing it to the front and, for the editor and builder, by toggling
 * visibility. Each mode switch follows the same order: clear the five mode buttons (which also
 * flushes pending edits), check one, then call UpdateToolbarState. UpdateToolbarState decides
 * which toolbar tools are visible, and the tools for different modes share the same slots.
 * _strFileName holds the current question-set name; UpdateFormCaption writes it and both reports
 * read it. Status, the progress methods and a repeating licence timer drive the status strip and
 * enable or disable the toolbar.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BelraVio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Cached report instances, created on first use by the QuestionReport and AnswerReport
        /// properties and then reused for every later generation.
        /// </summary>
        rptAnswers reportAnswers;
        rptQuestions reportQuestions;

        /// <summary>
        /// Created in the Load handler and bound to the Recent Question Sets menu item; it is
        /// public, so it can be reached from outside the form.
        /// </summary>
        public ICC.Services.iccRecentFileList srvRecentFileList;
        private ICC.UI.Plastic.PlasticStatusStrip status;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem mnuFileExit;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem mnuHelpCheckForUpdate;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuHelpAbout;
        private ICC.UI.Popups.SuperTooltip SuperTips;
        private ToolStripMenuItem mnuFileOpenQuestionSet;
        private ToolStripMenuItem mnuFileSaveQuestionSet;
        private ToolStripSeparator toolStripSeparator4;
        private SaveFileDialog dlgSaveQuestionSet;
        private OpenFileDialog dlgOpenQuestionSet;
        private ToolStripMenuItem mnuFileOptions;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripStatusLabel lblStatus;
        private ToolStripStatusLabel lblRecords;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem mnuPandaUT;
        private ICC.UI.Plastic.DescriptionButton cmdTakeTest;
        private ICC.UI.Plastic.DescriptionButton cmdShowTest;
        private ICC.UI.Plastic.DescriptionButton cmdShowBuilder;
        private ICC.UI.Plastic.DescriptionButton cmdShowEditor;
        private ICC.UI.Plastic.ToolButton cmdAdd;
        private Panel panel1;
        private ICC.UI.Plastic.ToolButton cmdDelete;
        private ICC.UI.Plastic.DescriptionButton cmdPandaUT;
        private TestBuilder builder;
        private TestEditor.TestEditor editor;
        private ICC.UI.Plastic.ToolButton cmdSaveQuestionSet;
        private ICC.UI.Plastic.ToolButton cmdOpenQuestionSet;
        private ICC.UI.Plastic.ToolButton cmdRefreshEditor;
        private ToolStripProgressBar Progress;
        private ICC.UI.Plastic.DescriptionButton cmdEditMasterQuestionList;
        private ToolStripMenuItem cmdFilesRecentFiles;
        private ToolStripMenuItem mnuDev;
        private ToolStripMenuItem mnuDevShowMasterEditor;
        private ToolStripMenuItem mnuDevSizeScreenshot;
        public ICC.UI.Plastic.Dock toolbar;
        public ICC.UI.Plastic.PlasticMenuStrip menu;
        private ICC.UI.Plastic.ToolButton cmdShowTestAnswers;
        private ICC.UI.Plastic.ToolButton cmdShowTestQuestions;
        /// <summary>
        /// The exam view. It is docked to fill like the other views and comes to the front only in
        /// Test Me mode.
        /// </summary>
        private Exam LiveExam;
        private ICC.UI.Plastic.ToolButton cmdGradeTest;
        private ICC.UI.Plastic.ToolButton cmdSelectNone;
        private ICC.UI.Plastic.ToolButton cmdSelectAll;
        private ReportViewer rptViewer;
        private ToolStripMenuItem mnuDeveMailMasterQuestions;
        /// <summary>
        /// Current question-set file name, empty until a set is opened or saved. The answer report
        /// prints it as a full path and the question report prints only its last segment.
        /// </summary>
        private string _strFileName = "";
        private ToolStripStatusLabel lblQuestions;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ICC.UI.Plastic.ToolButton cmdRandomize;
        private ICC.UI.Plastic.ToolButton cmdEditInfo;
        private ICC.UI.Plastic.ToolButton cmdQuickSelect;
        private ICC.UI.Plastic.ToolButton cmdRefeshBuilder;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem mnuEditCut;
        private ToolStripMenuItem mnuEditCopy;
        private ToolStripMenuItem mnuEditPaste;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuEditOptions;
        private Timer timerHASPCheck;
        private ToolStripMenuItem cmdHelpDeactivate;
        private ToolStripSeparator toolStripSeparator3;
        private HelpProvider helpProvider;
        private ToolStripMenuItem mnuHelpContents;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuFileImport;
        private ToolStripMenuItem mnuFileExport;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuFileSave;
        private ICC.UI.Plastic.DescriptionButton cmdSaveMasterQuestions;
        private ToolStripMenuItem mnuFileNewQuestionSet;
        private ToolStripSeparator toolStripSeparator6;
        private ICC.UI.Plastic.ToolButton cmdClearAll;

        /// <summary>
        /// Create the main application form
        /// </summary>
        public frmMain()
        {
            // InitializeComponent creates every control, so it must run before any docking, the
            // BringToFront call or localization touches them. With all four views filling the same
            // client area, only their z-order decides which one is seen, and the editor starts on
            // top.
            InitializeComponent();
            editor.Dock = DockStyle.Fill;
            rptViewer.Dock = DockStyle.Fill;
            builder.Dock = DockStyle.Fill;
            LiveExam.Dock = DockStyle.Fill;
            editor.BringToFront();

            // Localization runs last, so it sees the complete control tree.
            Program.srvLocalization.LocalizeControls(this);
        }
        /// <summary>
        /// Instantiate the question report
        /// </summary>
        private rptQuestions QuestionReport
        {
            get 
            {
                // Lazy creation: the first read builds the report and every later read returns the
                // same instance. Callers that use the field reportQuestions directly must read
                // this property first.
                if (reportQuestions == null)
                    reportQuestions = new rptQuestions();
                return reportQuestions;
            }
        }

        /// <summary>
        /// Instantiate the answers report
        /// </summary>
        private rptAnswers AnswerReport
        {
            get 
            {
                if (reportAnswers == null)
                    reportAnswers = new rptAnswers();
                return reportAnswers;
            }
        }

        #region Form Handlers

        /// <summary>
        /// Initialize the form
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The list drives the items under cmdFilesRecentFiles. Picking an entry raises
            // OpenRecentFile, which is routed to OpenQuestionSet so the caption and the checked
            // count update too.
            srvRecentFileList = new ICC.Services.iccRecentFileList(cmdFilesRecentFiles, null);
            srvRecentFileList.OpenRecentFile += new ICC.Services.OpenRecentFileHandler(OpenRecentFile);

            // A non-empty status sets the wait cursor and disables the toolbar until Status() with
            // no argument is called.
            Status("Initializing...");

            // Restores the saved form settings from the registry. FormClosing writes them back
            // with FormSetting.Save.
            ICC.Services.iccRegistry.FormSetting.InitMainForm(this, true);
            ICC.Services.iccRegistry.FormSetting.Load(this);

            // Setup the startup toolbar
            cmdEditInfo.Location = cmdAdd.Location;
            // Tools are laid out in columns three rows high, each 22 pixels tall with a 4-pixel
            // gap. With cmdAdd at (317,3) as the designer places it, cmdRandomize lands at
            // (317,29) and cmdQuickSelect at (317,55). cmdEditInfo is 98 wide, so the
            // open/save/refresh column starts at 317+98+4 = 419. With those buttons 121 wide, the
            // select column starts at 419+121+4 = 544.
            cmdRandomize.Location = new Point(cmdEditInfo.Left, cmdEditInfo.Bottom + 4);
            cmdQuickSelect.Location = new Point(cmdRandomize.Left, cmdRandomize.Bottom + 4);
            cmdOpenQuestionSet.Location = new Point(cmdEditInfo.Right + 4, cmdEditInfo.Top);
            cmdSaveQuestionSet.Location = new Point(cmdEditInfo.Right + 4, cmdOpenQuestionSet.Bottom + 4);
            cmdRefeshBuilder.Location = new Point(cmdSaveQuestionSet.Left, cmdSaveQuestionSet.Bottom + 4);
            cmdSelectAll.Location = new Point(cmdOpenQuestionSet.Right + 4, cmdOpenQuestionSet.Top);
            cmdSelectNone.Location = new Point(cmdSaveQuestionSet.Right + 4, cmdSaveQuestionSet.Top);
            cmdClearAll.Location = new Point(cmdSelectNone.Left, cmdSelectNone.Bottom + 4);

            // The Dev menu appears only when a debugger is attached or the registry value
            // ShowMasterEditor is true.
            mnuDev.Visible = (Debugger.IsAttached || ICC.Services.iccRegistry.AppSetting.
                LoadBool("ShowMasterEditor", false));
            // The test-view tools reuse the same slots: Show Questions at (317,29) under
            // Properties, Show Answers at (317,55), and Grade Test on cmdAdd's spot. They never
            // collide because UpdateToolbarState shows only one mode's set at a time.
            cmdShowTestQuestions.Location = new Point(cmdEditInfo.Left, cmdEditInfo.Bottom + 4);
            cmdShowTestAnswers.Location = new Point(cmdShowTestQuestions.Left, cmdShowTestQuestions.Bottom + 4);
            cmdGradeTest.Location = cmdAdd.Location;

            // No mode button is checked yet, so this call hides every mode-specific tool until a
            // view is chosen.
            UpdateToolbarState();

            // The designer sets the interval to 20000 ms, so the licence check first runs about 20
            // seconds after load and repeats at that rate.
            timerHASPCheck.Enabled = true;
            // The licence deactivation item is hidden at startup, so cmdHelpDeactivate_Click
            // cannot be reached from the menu.
            cmdHelpDeactivate.Visible = false;
        }

        /// <summary>
        /// Called when user clicks a file name in the list of recent files
        /// </summary>
        private void OpenRecentFile(string filename)
        {
            OpenQuestionSet(filename);
        }

        /// <summary>
        /// Create the database connection
        /// </summary>
        public void InitConnection()
        {
            // Delegates to the editor's own Init; the form keeps no connection state of its own.
            editor.Init();
        }

        /// <summary>
        /// Called when user click the help/check for update menu option
        /// </summary>
        private void mnuHelpCHeckForUpdate_Click(object sender, EventArgs e)
        {
            // The toolbar is disabled for the duration of the update check and re-enabled only on
            // the path where the application keeps running.
            toolbar.Enabled = false;
            // The update source can be overridden through the registry value UpdateURL; otherwise
            // the built-in default is used.
            string Path = ICC.Services.iccRegistry.AppSetting.Load("UpdateURL", "http://updates.example/BelraVio.xml");
            ICC.UI.WebUpdate.iccWebUpdate frmUpdate = new ICC.UI.WebUpdate.iccWebUpdate(
                                Application.ProductName, 
                                Application.ProductVersion,
                                Path, 
                                "-u", 
                                ICC.Services.Utility.UpdateCompareLevel.Client);

            frmUpdate.UpdateDownloadAttribute = "URLHL";
            frmUpdate.AppIcon = Properties.Resources.app;
            // When CheckForUpdate returns true, edits are flushed and the application closes.
            // Close raises FormClosing, which can still prompt to save user questions.
            if (frmUpdate.CheckForUpdate(false)) 
            {
                    editor.FlushEdits();
                    Close();
                    Application.Exit();
            }
            toolbar.Enabled = true;
        }

        /// <summary>
        /// Called when user clicks the help/about menu item
        /// </summary>
        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed straight after it returns. Focus is then handed
            // back to the main window through Program.MainWindow.
            frmAbout dlg = new frmAbout();
            dlg.ShowDialog();
            dlg.Dispose();
            Program.MainWindow.BringToFront();
            Program.MainWindow.Focus();
        }

        /// <summary>
        /// Open a question set
        /// </summary>
        private void mnuFileOpenQuestionSet_Click(object sender, EventArgs e)
        {
            // The question list is refreshed before the builder shows its open dialog. The
            // returned name becomes the caption, and an empty name leaves only the product name.
            Program.RefreshQuestionList();
            UpdateFormCaption(builder.OpenQuestionSet());
        }

        /// <summary>
        /// Save the current question list as a question set
        /// </summary>
        private void mnuFileSaveQuestionSet_Click(object sender, EventArgs e)
        {
            Program.RefreshQuestionList();
            UpdateFormCaption(builder.SaveQuestionSet());
        }

        /// <summary>
        /// Import user questions from a file 
        /// </summary>
        private void mnuFileImport_Click(object sender, EventArgs e)
        {
            // Only files with the .tmu extension are offered for import.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Import";
            dlg.Filter = "BelraVio User Questions|*.tmu";
            if (dlg.ShowDialog() == DialogResult.OK) 
            {
                frmImportExport frm = new frmImportExport(dlg.FileName);
                // DisplayImportInfo must succeed before anything is imported. If the import
                // reports changes, the import form is shown modally so the user can handle them;
                // otherwise the questions are imported directly without showing it. The import
                // form is disposed on both paths.
                if (frm.DisplayImportInfo()) 
                {
                    if (frm.ChangesMade) 
                        frm.ShowDialog(this);
                    else
                        frm.ImportUserQuestions();
                }
                frm.Dispose();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Export user questions into file 
        /// </summary>
        private void mnuFileExport_Click(object sender, EventArgs e)
        {
            // The edit in progress is flushed first so that the exported file includes it.
            editor.FlushEdits();
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Export";
            dlg.Filter = "BelraVio User Questions|*.tmu";
            if (dlg.ShowDialog() == DialogResult.OK) 
            {
                frmImportExport frm = new frmImportExport(dlg.FileName);
                frm.ExportUserQuestions();
            }
        }

        /// <summary>
        /// Save user questions
        /// </summary>
        private void mnuFileSave_Click(object sender, EventArgs e)
        {
            // Flushing before the save ensures the question currently in edit is written as well.
            editor.FlushEdits();
            Program.SaveUserQuestions();
        }

        /// <summary>
        /// Exit the application
        /// </summary>
        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which can prompt the user and cancel the close.
            Close();
            Application.Exit();
        }

        /// <summary>
        /// Activate the default edit tool
        /// </summary>
        public void ActivateDefaultTool()
        {
            // The click handler ignores its arguments, so passing nulls is enough to switch to the
            // builder view.
            cmdShowBuilder_Click(null, null);
        }

        /// <summary>
        /// Called when the user is about to close the application
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flush must come first so that UserQuestionsChanged also counts the question
            // still in edit.
            editor.FlushEdits();
            // Only a close started by the user prompts. Other close reasons skip the prompt and go
            // straight to saving form settings.
            if (e.CloseReason == CloseReason.UserClosing && Program.UserQuestionsChanged)
            {
                string Message = "You have made changes to the user questions. Do you want to save these changes?";
                DialogResult dResult = MessageBox.Show(Message, "Save Changes", 
                    MessageBoxButtons.YesNoCancel, 
                    MessageBoxIcon.Exclamation);

                // Yes saves, and a failed save cancels the close so no changes are lost. No falls
                // through and closes without saving. Cancel aborts the close.
                if (dResult == DialogResult.Yes)
                {
                    bool blnSaved=Program.SaveUserQuestions();
                    if (!blnSaved) 
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                if (dResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Reached only when the close goes ahead, so window settings are not saved for a
            // cancelled close.
            ICC.Services.iccRegistry.FormSetting.Save(this);
        }


        #endregion

        private void TerminateApp()
        {
        }

        /// <summary>
        /// Reset all options for the toolbar to no mode
        /// </summary>
        private void ResetToolbarMode()
        {
            // The question in edit is stored before the view changes, so the other views show it.
            editor.FlushEdits();
            // All five mode flags are cleared so that exactly one is set by the caller before
            // UpdateToolbarState runs.
            cmdShowEditor.Checked = false;
            cmdShowTest.Checked = false;
            cmdTakeTest.Checked = false;
            cmdShowBuilder.Checked = false;
            cmdEditMasterQuestionList.Checked = false;
        }

        /// <summary>
        /// Switch over to the question editor
        /// </summary>
        private void cmdShowEditor_Click(object sender, EventArgs e)
        {
            ResetToolbarMode();
            // IsMaster is set before InitConnection, so the connection is made for the user
            // question list rather than the master list.
            editor.IsMaster = false;
            editor.InitConnection();
            cmdShowEditor.Checked = true;
            UpdateToolbarState();
            // The report viewer and exam view are not hidden. Bringing the filled editor to the
            // front covers them.
            builder.Visible = false;
            editor.Visible = true;
            editor.BringToFront();
        }

        /// <summary>
        /// Open the question set in the specified filename
        /// </summary>
        public void OpenQuestionSet(string FileName) 
        {
            // Loads the named set without a dialog. The count label is refreshed (its argument is
            // ignored) and the caption shows the full path.
            builder.OpenQuestionSet(FileName);
            builder_CheckChangeCount(0);
            UpdateFormCaption(FileName);
        }

        /// <summary>
        /// Save the master questions
        /// </summary>
        private void cmdSaveMasterQuestions_Click(object sender, EventArgs e)
        {
            editor.FlushEdits();
            string Message = "Do you want to save and overwrite the master questions database?";
            // The master save runs only after an explicit Yes. No leaves the master questions
            // untouched, though edits were already flushed.
            if (MessageBox.Show(Message,"Save", MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question) == DialogResult.Yes)
                Program.SaveMasterQuestions();
           
        }

        /// <summary>
        /// Switch over to master question editor
        /// </summary>
        private void cmdEditMasterQuestionList_Click(object sender, EventArgs e)
        {
            ResetToolbarMode();
            // Same steps as the user editor, but with IsMaster true.
            editor.IsMaster = true;
            editor.InitConnection();
            // This checks the Question Editor button, not the master button, so UpdateToolbarState
            // shows the same add, delete and refresh tools as in user mode.
            cmdShowEditor.Checked = true;
            UpdateToolbarState();
            builder.Visible = false;
            editor.Visible = true;
            editor.BringToFront();
        }

        /// <summary>
        /// Switch over to the question builder
        /// </summary>
        private void cmdShowBuilder_Click(object sender, EventArgs e)
        {
            ResetToolbarMode();
            cmdShowBuilder.Checked = true;
            UpdateToolbarState();
            editor.Visible = false;
            builder.Visible = true;
            builder.BringToFront();
            // The list is rebuilt after the builder becomes visible, so each return to the builder
            // reflects edits made in the editor.
            builder.BuildList();
        }

        /// <summary>
        /// Switch over to the answer report
        /// </summary>
        private void cmdShowAnswers_Click(object sender, EventArgs e)
        {
            Program.RefreshQuestionList();
            Status("Generating test answers...");
            ResetToolbarMode();
            cmdShowTest.Checked = true;
            UpdateToolbarState();
            rptViewer.BringToFront();
            // DoEvents lets the viewer repaint in front before the slower report generation
            // starts.
            Application.DoEvents();
            // Reading AnswerReport creates the report if needed. The next line relies on that,
            // because it uses the field reportAnswers directly.
            rptViewer.Viewer.Report = AnswerReport;
            reportAnswers.QuestionNumber = 0;
            reportAnswers.txtFileName.Value = _strFileName;
            rptViewer.Viewer.RefreshReport();
            Status();
        }

        /// <summary>
        /// Updates the enable/disable state of the toolbar based on the current mode
        /// </summary>
        private void UpdateToolbarState()
        {
            // Visibility table by mode. Builder shows Properties, Criteria Select, Quick Select,
            // Open, Save, Refresh and the three selection tools. Test viewer shows Properties,
            // Open, Save and the two report tools. The editor and master editor show Add, Delete
            // and Refresh. Test Me shows only Grade Test.
            cmdEditInfo.Visible = cmdShowBuilder.Checked || cmdShowTest.Checked;
            cmdAdd.Visible = cmdShowEditor.Checked || cmdEditMasterQuestionList.Checked;
            cmdDelete.Visible = cmdShowEditor.Checked || cmdEditMasterQuestionList.Checked;
            cmdRefreshEditor.Visible = cmdShowEditor.Checked || cmdEditMasterQuestionList.Checked;
            cmdRandomize.Visible = cmdShowBuilder.Checked;
            cmdQuickSelect.Visible = cmdShowBuilder.Checked;
            // The open/save column moves to suit the mode. In builder mode it sits at 317+98+4 =
            // 419, and in test mode at 317+112+4 = 433. In other modes it stays put, which is
            // harmless because it is hidden there.
            if (cmdShowBuilder.Checked)
            {
                cmdOpenQuestionSet.Left = cmdEditInfo.Right+4;
            } else if (cmdShowTest.Checked)
            {
                cmdOpenQuestionSet.Left = cmdShowTestQuestions.Right + 4;
            }
            cmdSaveQuestionSet.Left = cmdOpenQuestionSet.Left;
            cmdOpenQuestionSet.Visible = cmdShowBuilder.Checked || cmdShowTest.Checked;
            cmdSaveQuestionSet.Visible = cmdShowBuilder.Checked || cmdShowTest.Checked;
            cmdRefeshBuilder.Visible = cmdShowBuilder.Checked;
            cmdSelectAll.Visible = cmdSelectNone.Visible = cmdClearAll.Visible = cmdShowBuilder.Checked;
            cmdShowTestQuestions.Visible = cmdShowTest.Checked;
            cmdShowTestAnswers.Visible = cmdShowTest.Checked;
            cmdGradeTest.Visible = cmdTakeTest.Checked;
        }

        /// <summary>
        /// Launch the panda-ut application
        /// </summary>
        private void mnuPandaUT_Click(object sender, EventArgs e)
        {
            // The subfolder is appended directly to AppPath, so the result is a valid path only if
            // that value ends with a separator.
            string strExec = Program.AppPath() + @"PandaUT\TalreFen2.exe";
            Process.Start(strExec);
        }
        
        /// <summary>
        /// Report is about to load
        /// </summary>
        private void rptViewer_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refresh the editor list
        /// </summary>
        private void cmdRefreshEditor_Click(object sender, EventArgs e)
        {
            editor.RefreshList();
        }

        /// <summary>
        /// Delete the selected question in the editor
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            editor.DeleteQuestion();
        }

        /// <summary>
        /// Add the question in edit
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            editor.AddQuestion();
        }

        /// <summary>
        /// Refresh the test builder
        /// </summary>
        private void cmdRefeshBuilder_Click(object sender, EventArgs e)
        {
            // Re-runs the builder's query; the checked count label is not refreshed here.
            builder.Requery();
        }

        /// <summary>
        /// Open a question set
        /// </summary>
        private void cmdOpenQuestionSet_Click(object sender, EventArgs e)
        {
            UpdateFormCaption(builder.OpenQuestionSet());
        }

        /// <summary>
        /// Save the current question set
        /// </summary>
        private void cmdSaveQuestionSet_Click(object sender, EventArgs e)
        {
            UpdateFormCaption(builder.SaveQuestionSet());
        }

        /// <summary>
        /// Update the form text 
        /// </summary>
        private void UpdateFormCaption(string FileName) 
        {
            // An empty name shows only the product name. Otherwise the caption reads, for example,
            // "BelraVio - C:\Tests\a.tmq". A null name would throw here.
            if (FileName.Length == 0)
                Text = Application.ProductName;
            else
            {
                Text = string.Format("{0} - {1}", Application.ProductName, FileName);
            }
            // Stored after the caption is updated, for later use by both report generators.
            _strFileName = FileName;
        }

        /// <summary>
        /// Initialize the progress bar
        /// </summary>
        public void ProgressInit(int Max) 
        {
            // Callers run ProgressInit, then ProgressInc once per item, then ProgressHide.
            // Incrementing past Max makes the progress bar's Value setter throw an out-of-range
            // exception.
            Progress.Maximum = Max;
            Progress.Value = 0;
            Progress.Visible = true;
            // DoEvents repaints the status strip while the caller's loop keeps the UI thread busy.
            Application.DoEvents();
        }

        /// <summary>
        /// Increment the progress bar
        /// </summary>
        public void ProgressInc() 
        {
            Progress.Value+=1;
            Application.DoEvents();
        }

        /// <summary>
        /// Hides the progress bar and restores normal status bar text
        /// </summary>
        public void ProgressHide() 
        {
            // Hiding the bar also resets the status to Ready, which clears the wait cursor and
            // re-enables the toolbar.
            Progress.Visible = false;
            Status();
        }
        /// <summary>
        /// Display a message in the status bar
        /// </summary>
        public void Status(string Message) 
        {
            // An empty message means idle: it shows Ready, clears the wait cursor and enables the
            // toolbar. Any other text means busy and does the opposite. A null message throws on
            // Length, so callers use Status() for the idle case.
            if (Message.Length == 0)
            {
                lblStatus.Text = "Ready";
                Application.UseWaitCursor = false;
                UseWaitCursor = false;
                toolbar.Enabled = true;
            }
            else
            {
                lblStatus.Text = Message;
                Application.UseWaitCursor = true;
                UseWaitCursor = true;
                toolbar.Enabled = false;
            }
            // Forces the label and cursor change to show before the caller starts its work.
            Application.DoEvents();
        }
        /// <summary>
        /// Enable the toolbar
        /// </summary>
        public void ToolbarEnable() 
        {
            toolbar.Enabled = true;
        }

        /// <summary>
        /// Disable the toolbar
        /// </summary>
        public void ToolbarDisable() 
        {
            toolbar.Enabled = false;
        }
        /// <summary>
        /// Clear the status bar
        /// </summary>
        public void Status()
        {
            Status("");
        }
        
        /// <summary>
        /// Radomize the question list based on difficulty levels
        /// </summary>
        private void cmdRandomize_Click(object sender, EventArgs e)
        {
            // Selection changes inside the builder, so the checked-question count is recomputed
            // afterwards.
            builder.RandomizeQuestions();
            builder_CheckChangeCount(0);
        }

        private void mnuDev_DropDownOpening(object sender, EventArgs e)
        {
            // The Dev menu check mark mirrors whether the master editor button is currently shown,
            // read each time the menu opens.
            mnuDevShowMasterEditor.Checked = cmdEditMasterQuestionList.Visible;
        }

        /// <summary>
        /// Toggle the hidden master editor tool
        /// </summary>
        private void mnuDevShowMasterEditor_Click(object sender, EventArgs e)
        {
            // Both master buttons start hidden in the designer and are flipped together, so they
            // always show or hide as a pair.
            cmdEditMasterQuestionList.Visible = !cmdEditMasterQuestionList.Visible;
            cmdSaveMasterQuestions.Visible = !cmdSaveMasterQuestions.Visible;
        }

        /// <summary>
        /// Resize the form to 800 x 700
        /// </summary>
        private void mnuDevSizeScreenshot_Click(object sender, EventArgs e)
        {
            Size = new Size(800, 700);
        }

        /// <summary>
        /// Edit the test attributes
        /// </summary>
        private void cmdEditInfo_Click(object sender, EventArgs e)
        {
            // Opened through a static helper on the attributes form, with no instance kept by this
            // form.
            frmTestAttributes.ShowEditor();
        }

        /// <summary>
        /// Show the generated questions across to the reports
        /// </summary>
        private void cmdShowQuestions_Click(object sender, EventArgs e)
        {
            // This handler is wired to the Test Viewer mode button. It enters test mode and then
            // shows the question report by default.
            ResetToolbarMode();
            cmdShowTest.Checked = true;
            UpdateToolbarState();
            rptViewer.BringToFront();
            Application.DoEvents();
            cmdShowTestQuestions_Click(sender, e);
        }

        /// <summary>
        /// Strip the path off a file name
        /// </summary>
        private string ShortFileName(string FileName) 
        {
            // Only backslash counts as a separator. For example, "C:\Tests\a.tmq" returns "a.tmq",
            // while a name with no backslash, including an empty one, is returned unchanged.
            if (FileName.Contains(@"\")) 
            {
                FileName = FileName.Substring(FileName.LastIndexOf(@"\") + 1);
            }
            return FileName;
        }

        /// <summary>
        /// Display the generated question report
        /// </summary>
        private void cmdShowTestQuestions_Click(object sender, EventArgs e)
        {
            // The two report tools act as a pair, so exactly one of them is checked.
            cmdShowTestQuestions.Checked = true;
            cmdShowTestAnswers.Checked = false;
            Status("Generating test questions...");
            rptViewer.Viewer.Report = QuestionReport;
            // The cached report is reused across generations, so its counter is reset to 0 each
            // time.
            reportQuestions.QuestionNumber = 0;
            reportQuestions.txtFileName.Value = ShortFileName(_strFileName);
            reportQuestions.txtTitle.Value = Program.TestInfo.Title;
            reportQuestions.txtIntro.Value = Program.TestInfo.Intro;
            reportQuestions.DocumentName = Program.TestInfo.Title;
            // An empty instructor name leaves the line blank instead of printing a bare
            // "Instructor:" label.
            if (Program.TestInfo.Instructor.Length > 0)
                reportQuestions.txtInstructor.Value = string.Format("Instructor: {0}", Program.TestInfo.Instructor);
            else
                reportQuestions.txtInstructor.Value = "";
            // Only questions checked in the builder reach the report. They are wrapped in a
            // DataView to serve as the report's data source.
            DataTable dt = DataLayer.SelectCheckedQuestions();
            DataView dv = new DataView(dt);
            reportQuestions.DataSource = dv;
            rptViewer.Viewer.RefreshReport();
            Status();
        }

        /// <summary>
        /// Display the generated answer report
        /// </summary>
        private void cmdShowTestAnswers_Click(object sender, EventArgs e)
        {
            cmdShowTestQuestions.Checked = false;
            cmdShowTestAnswers.Checked = true;
            Status("Generating test answers...");
            rptViewer.Viewer.Report = AnswerReport;
            reportAnswers.QuestionNumber = 0;
            // Unlike the question report, the answer report prints the full path from
            // _strFileName.
            reportAnswers.txtFileName.Value = _strFileName;
            reportAnswers.reportNameTextBox.Value = Program.TestInfo.Title;
            reportAnswers.DocumentName = Program.TestInfo.Title;
            DataTable dt = DataLayer.SelectCheckedQuestions();
            DataView dv = new DataView(dt);
            reportAnswers.DataSource = dv;
            rptViewer.Viewer.RefreshReport();
            Status();
        }

        /// <summary>
        /// Start into the test exam
        /// </summary>
        private void cmdTakeTest_Click(object sender, EventArgs e)
        {
            ResetToolbarMode();
            cmdTakeTest.Checked = true;
            UpdateToolbarState();
            // The exam view is brought in front of the report viewer, which stays underneath.
            // DoEvents shows it before BuildExam runs.
            editor.Visible = false;
            builder.Visible = false;
            LiveExam.BringToFront();
            Application.DoEvents();
            LiveExam.BuildExam();
        }

        /// <summary>
        /// Grade the current test
        /// </summary>
        private void cmdGradeTest_Click(object sender, EventArgs e)
        {
            LiveExam.GradeTest();
        }

        /// <summary>
        /// Select all questions in the test
        /// </summary>
        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            // The Status calls around the bulk change disable the toolbar while it runs. The count
            // is refreshed before the status returns to Ready.
            Status("Updating selection...");
            builder.SelectAll();
            builder_CheckChangeCount(0);
            Status();
        }

        /// <summary>
        /// Deselect all questions
        /// </summary>
        private void cmdSelectNone_Click(object sender, EventArgs e)
        {
            Status("Updating selection...");
            builder.SelectNone();
            builder_CheckChangeCount(0);
            Status();
        }

        /// <summary>
        /// Clear all questions
        /// </summary>
        private void cmdClearAll_Click(object sender, EventArgs e)
        {
            Status("Updating selection...");
            builder.ClearAll();
            builder_CheckChangeCount(0);
            Status();
        }

        /// <summary>
        /// Dev tool to delete the MasterQuestions.ZIP file to force a download of a new one.
        /// </summary>
        private void mnuDeveMailMasterQuestions_Click(object sender, EventArgs e)
        {
            // The zip path is derived by text replacement; for example, "…\MasterQuestions.xml"
            // becomes "…\MasterQuestions.zip". Every ".xml" in the path is replaced, and nothing
            // happens if the file is absent.
            string strZip = Program.MasterQuestionsFileSpec.Replace(".xml", ".zip");
            if (File.Exists(strZip))
                File.Delete(strZip);  
        }

        /// <summary>
        /// Questions editor has changed rows
        /// </summary>
        void builder_NumRowsChanged(int Rows)
        {
            // Shared by the editor's and the builder's NumRowsChanged events, so the label shows
            // the row count of whichever view raised it last.
            lblRecords.Text = string.Format("{0}", Rows);
        }

        /// <summary>
        /// Questions builder selection changed
        /// </summary>
        private void builder_SelectionChanged(object sender, EventArgs e)
        {
            builder_CheckChangeCount(0);
        }

        /// <summary>
        /// Display the count of checked questions
        /// </summary>
        void builder_CheckChangeCount(int iCheck)
        {
            // The argument is ignored; the count is always recomputed from the builder's current
            // checks.
            lblQuestions.Text = builder.CountCheckedQuestions().ToString();
        }

        /// <summary>
        ///  Quick select a specified number of questions from the question list
        /// </summary>
        private void cmdQuickSelect_Click(object sender, EventArgs e)
        {
            builder.QuickSelectQuestions();
            builder_CheckChangeCount(0);
        }

        /// <summary>
        /// Cut to the clipboard
        /// </summary>
        private void mnuEditCut_Click(object sender, EventArgs e)
        {
            // Sends Ctrl+X to whichever control has focus, so the action follows that control's
            // own clipboard handling. The same applies to the copy and paste handlers below.
            SendKeys.Send("^x");
        }

        /// <summary>
        /// Copy to the clipboard
        /// </summary>
        private void mnuEditCopy_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^c");
        }

        /// <summary>
        /// Paste from the clipboard
        /// </summary>
        private void mnuEditPaste_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^v");
        }

        /// <summary>
        /// Display options dialog
        /// </summary>
        private void mnuEditOptions_Click(object sender, EventArgs e)
        {
            Program.Options.ShowDialog();
        }

        /// <summary>
        /// Checks for the presence of the HASP key
        /// </summary>
        public void timerHASPCheck_Tick(object sender, EventArgs e)
        {
            // Debug.Print is compiled only into debug builds.
            Debug.Print("HASP Check");
            if (!Program.HASPOK())
            {
                // The timer is paused while the modal dialog is open so that ticks cannot stack
                // further dialogs. It restarts afterwards, so the check repeats every interval for
                // as long as it fails.
                timerHASPCheck.Enabled = false;
                frmHASP dlgHASP = new frmHASP();
                dlgHASP.ShowDialog(this);
                timerHASPCheck.Enabled = true;
            }
        }

        /// <summary>
        /// Deactivate the software.
        /// </summary>
        private void cmdHelpDeactivate_Click(object sender, EventArgs e)
        {
            // The application exits only when deactivation reports success; otherwise it keeps
            // running.
            ixreLor.SoftLicense oMan = Program.GetLicenseManager();
            if (oMan.DeActivate())
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Display application help docs
        /// </summary>
        private void mnuHelpContents_Click(object sender, EventArgs e)
        {
            // The help file name comes from the help provider (BelraVio.chm).
            Help.ShowHelp(this, helpProvider.HelpNamespace);
        }

        /// <summary>
        /// Display the test database form
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // Shown modeless with this form as owner, so the main window stays usable while it is
            // open.
            frmTestDatabase frmDatabase = new frmTestDatabase();
            frmDatabase.Show(this);  
        }
    }
}
