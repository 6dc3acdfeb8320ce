namespace BelraVio.TestEditor
{
    partial class QuestionList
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
            this.filter = new ICC.UI.Graphite.FilterBuilder();
            this.lstQuestions = new BrightIdeasSoftware.DataListView();
            this.colID = new BrightIdeasSoftware.OLVColumn();
            this.colType = new BrightIdeasSoftware.OLVColumn();
            this.colLevel = new BrightIdeasSoftware.OLVColumn();
            this.colQuestion = new BrightIdeasSoftware.OLVColumn();
            this.colSource = new BrightIdeasSoftware.OLVColumn();
            this.colPage = new BrightIdeasSoftware.OLVColumn();
            this.colComment = new BrightIdeasSoftware.OLVColumn();
            this.colUUID = new BrightIdeasSoftware.OLVColumn();
            this.colIsUser = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lstQuestions)).BeginInit();
            this.SuspendLayout();
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.Silver;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.Location = new System.Drawing.Point(0, 0);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(883, 99);
            this.filter.TabIndex = 0;
            this.filter.XML = "<FilterBuilderCriteria />";
            this.filter.FilterHightChanged += new SimpleEventHandler(this.filter_FilterItemCountChanged);
            this.filter.EnterPressed += new SimpleEventHandler(this.filter_EnterPressed);
            // 
            // lstQuestions
            // 
            this.lstQuestions.AllColumns.Add(this.colID);
            this.lstQuestions.AllColumns.Add(this.colType);
            this.lstQuestions.AllColumns.Add(this.colLevel);
            this.lstQuestions.AllColumns.Add(this.colQuestion);
            this.lstQuestions.AllColumns.Add(this.colSource);
            this.lstQuestions.AllColumns.Add(this.colPage);
            this.lstQuestions.AllColumns.Add(this.colComment);
            this.lstQuestions.AllColumns.Add(this.colUUID);
            this.lstQuestions.AllColumns.Add(this.colIsUser);
            this.lstQuestions.AlternateRowBackColor = System.Drawing.Color.AliceBlue;
            this.lstQuestions.CheckedAspectName = "Selected";
            this.lstQuestions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colID,
            this.colType,
            this.colLevel,
            this.colQuestion,
            this.colSource,
            this.colPage,
            this.colComment,
            this.colUUID,
            this.colIsUser});
            this.lstQuestions.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstQuestions.DataSource = null;
            this.lstQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstQuestions.EmptyListMsg = "";
            this.lstQuestions.FullRowSelect = true;
            this.lstQuestions.GridLines = true;
            this.lstQuestions.HideSelection = false;
            this.lstQuestions.HighlightBackgroundColor = System.Drawing.Color.RoyalBlue;
            this.lstQuestions.HighlightForegroundColor = System.Drawing.Color.White;
            this.lstQuestions.Location = new System.Drawing.Point(0, 99);
            this.lstQuestions.Name = "lstQuestions";
            this.lstQuestions.ShowGroups = false;
            this.lstQuestions.ShowImagesOnSubItems = true;
            this.lstQuestions.Size = new System.Drawing.Size(883, 298);
            this.lstQuestions.TabIndex = 0;
            this.lstQuestions.UnfocusedHighlightBackgroundColor = System.Drawing.Color.RoyalBlue;
            this.lstQuestions.UnfocusedHighlightForegroundColor = System.Drawing.Color.White;
            this.lstQuestions.UseAlternatingBackColors = true;
            this.lstQuestions.UseCompatibleStateImageBehavior = false;
            this.lstQuestions.UseCustomSelectionColors = true;
            this.lstQuestions.View = System.Windows.Forms.View.Details;
            this.lstQuestions.SelectionChanged += new System.EventHandler(this.lstQuestions_SelectionChanged);
            this.lstQuestions.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstQuestions_ItemChecked);
            this.lstQuestions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstQuestions_KeyUp);
            this.lstQuestions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstQuestions_MouseDown);
            // 
            // colID
            // 
            this.colID.AspectName = "ID";
            this.colID.MaximumWidth = 60;
            this.colID.MinimumWidth = 60;
            this.colID.Text = "ID";
            // 
            // colType
            // 
            this.colType.AspectName = "Type";
            this.colType.MaximumWidth = 120;
            this.colType.MinimumWidth = 60;
            this.colType.Text = "Type";
            // 
            // colLevel
            // 
            this.colLevel.AspectName = "Level";
            this.colLevel.MaximumWidth = 42;
            this.colLevel.MinimumWidth = 42;
            this.colLevel.Text = "Level";
            this.colLevel.Width = 42;
            // 
            // colQuestion
            // 
            this.colQuestion.AspectName = "Question";
            this.colQuestion.FillsFreeSpace = true;
            this.colQuestion.Text = "Question";
            // 
            // colSource
            // 
            this.colSource.AspectName = "Source";
            this.colSource.Text = "Source";
            this.colSource.Width = 80;
            // 
            // colPage
            // 
            this.colPage.AspectName = "PageNum";
            this.colPage.Text = "Page";
            this.colPage.Width = 40;
            // 
            // colComment
            // 
            this.colComment.AspectName = "Comment";
            this.colComment.Text = "Comment";
            this.colComment.Width = 120;
            // 
            // colUUID
            // 
            this.colUUID.AspectName = "UUID";
            this.colUUID.MaximumWidth = 0;
            this.colUUID.Text = "UUID";
            this.colUUID.Width = 0;
            // 
            // colIsUser
            // 
            this.colIsUser.AspectName = "IsUser";
            this.colIsUser.Text = "User";
            // 
            // QuestionList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lstQuestions);
            this.Controls.Add(this.filter);
            this.Name = "QuestionList";
            this.Size = new System.Drawing.Size(883, 397);
            this.Load += new System.EventHandler(this.QuestionList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstQuestions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
