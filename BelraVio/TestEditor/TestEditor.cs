/*
 * Shows question rows in a filterable list and lets the user edit, add and delete them.
 * QuestionList fetches rows through DataLayer.SelectQuestions and binds them to a DataListView
 * under a filter builder. It keeps checkbox state in Program.CheckedQuestions by UUID, so checks
 * survive a requery, and reports selection, row counts and check changes through events.
 * TestEditor places a QuestionList above a QuestionEditor and limits the list to master rows
 * (IsUser = 0) or user rows (IsUser = 1). It saves the editor's pending changes before loading a
 * newly selected row, and passes add and delete through DataLayer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace BelraVio.TestEditor
{
    public partial class QuestionList : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// SelectAll refuses to run when the list holds more items than this and shows a warning
        /// instead, so 401 items leaves every check unchanged.
        /// </summary>
        private const int MAX_SELECT_ALL = 400;

        #region delegates

        /// <summary>
        /// The argument is the DataRow behind the current list selection, or null when the
        /// selection was cleared.
        /// </summary>
        public delegate void QuestionSelectedHandler(System.Data.DataRow Question);
        public delegate bool BeforeSelectionChangedHandler();

        #endregion

        #region event

        public event QuestionSelectedHandler QuestionSelected;
        public event System.EventHandler SelectionChanged;
        public event BeforeSelectionChangedHandler BeforeSelectionChanged;
        public event NumRowsChangedHandler NumRowsChanged;
        /// <summary>
        /// Subscribers receive +1 when a row is checked and -1 when it is unchecked.
        /// </summary>
        public event CheckChangeCountHandler CheckChangeCount;

        #endregion

        private bool _blnShowSelection = false;

        public System.Data.DataView dvQuestions;
        private OLVColumn colID;
        private OLVColumn colType;
        private OLVColumn colLevel;
        private OLVColumn colSource;
        private OLVColumn colPage;
        private OLVColumn colComment;
        private OLVColumn colQuestion;
        public BrightIdeasSoftware.DataListView lstQuestions;
        public ICC.UI.Graphite.FilterBuilder filter;
        private BrightIdeasSoftware.OLVColumn colUUID;
        private BrightIdeasSoftware.OLVColumn colIsUser;
        
        public QuestionList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the filterable fields, with Program.QuestionTypes passed for Type. It then
        /// starts with Type and Level criteria rows and sets the panel height to fit them.
        /// </summary>
        private void QuestionList_Load(object sender, System.EventArgs e)
        {
            this.filter.ClearFields();
            this.filter.AddField("Type", ICC.UI.FieldTypes.Text, "", Program.QuestionTypes);
            this.filter.AddField("Level", ICC.UI.FieldTypes.Enum, "");
            this.filter.AddField("Source", ICC.UI.FieldTypes.Text, "");
            this.filter.AddField("Question", ICC.UI.FieldTypes.Text, "");
            this.filter.AddField("Comment", ICC.UI.FieldTypes.Text, "");
            this.filter.AddField("ID", ICC.UI.FieldTypes.Enum, "");
            this.filter.AddField("IsUser", ICC.UI.FieldTypes.YesNo, "");
            this.filter.ClearCriteria(false);
            this.filter.AddCriteria("Type");
            this.filter.AddCriteria("Level");
            this.filter.Height = filter.FilterHeight;
        }

        public bool ShowSelection
        {
            get {
                return _blnShowSelection;
            }
            set {
                _blnShowSelection = value;
            }
        }

        /// <summary>
        /// Needed after callers change the list's contents directly, because InitList sets the
        /// message only when a fetch returns nothing.
        /// </summary>
        public void UpdateEmptyListMessage()
        {
            if (lstQuestions.GetItemCount() == 0)
                lstQuestions.EmptyListMsg = "There are no questions that match the specified criteria.";
            else
                lstQuestions.EmptyListMsg = "";
        }

        /// <summary>
        /// The getter unwraps the bound DataRowView to its DataRow. The setter looks for the view
        /// whose Row is that same row instance; when there is no match, FirstOrDefault passes null
        /// to SelectObject.
        /// </summary>
        public System.Data.DataRow  SelectedQuestion{
            get {
                if (lstQuestions.SelectedObject != null)
                {
                    return ((DataRowView)lstQuestions.SelectedObject).Row;
                }
                else
                    return null;
            }
            set {
                lstQuestions.SelectObject(lstQuestions.Objects.Cast<DataRowView>().FirstOrDefault(rw => rw.Row == value));
            }
        }
        /// <summary>
        /// Compares the text of each bound row's UUID column. A match is selected and scrolled to
        /// the top, and because the loop does not stop, the last match wins.
        /// </summary>
        public void SelectUUID(string UUID)
        {
            foreach (DataRowView rw in lstQuestions.Objects)
            {
                if (rw["UUID"].ToString() == UUID)
                {
                    this.lstQuestions.SelectObject(rw);
                    this.lstQuestions.TopItem = lstQuestions.SelectedItem;
                }
            }
        }

        /// <summary>
        /// Forwards the list's selection to QuestionSelected, sending null when nothing is
        /// selected. TestEditor relies on this to save and then load the editor.
        /// </summary>
        private void lstQuestions_SelectionChanged(object sender, System.EventArgs e)
        {
            if (QuestionSelected != null)
            {
                DataRowView rw = (DataRowView)lstQuestions.SelectedObject;
                if (rw == null)
                    this.QuestionSelected(null);
                else
                    this.QuestionSelected(rw.Row);
            }
        }

        /// <summary>
        /// Requery applies only the filter's Where, with no IsUser clause added.
        /// </summary>
        private void filter_EnterPressed(object sender)
        {
            // In the editor Enter refreshes as its Refresh does, keeping the user/master split.
            if (this.Parent is TestEditor)
                (this.Parent as TestEditor).RefreshList();
            else
                Requery();
        }

        private void lstQuestions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Index 7 is the UUID column in the list's column order: ID, Type, Level, Question,
            // Source, Page, Comment, UUID.
            string UUID = e.Item.SubItems[7].Text;
            // Program.CheckedQuestions is updated only while a CheckChangeCount subscriber is
            // attached.
            if (this.CheckChangeCount != null)
            {
                if (e.Item.Checked)
                {
                    Program.CheckedQuestions.Add(UUID);
                    this.CheckChangeCount(1);
                }
                else
                {
                    Program.CheckedQuestions.Remove(UUID);
                    this.CheckChangeCount(-1);
                }
            }
        }

        /// <summary>
        /// An empty where is passed straight to DataLayer.SelectQuestions. The list is unbound
        /// first so it can show the fetching message, and DoEvents lets that message and the wait
        /// cursor paint before the blocking query.
        /// </summary>
        public void InitList(string where = "")
        {
            System.Windows.Forms.Application.UseWaitCursor = true;
            Application.DoEvents();

            lstQuestions.DataSource = null;
            lstQuestions.EmptyListMsg = "Fetching Questions ... Please Wait";

            Application.DoEvents();
            DataTable table = DataLayer.SelectQuestions(where);

            // Must run before the table is bound, so the checkboxes bound to Selected reflect
            // earlier checks stored by UUID.
            SetCheckedQuestions(table);

            if (this.NumRowsChanged != null)
                NumRowsChanged(table.Rows.Count);

            System.Diagnostics.Debug.Print("View Records : {0}", table.Rows.Count);

            if (table.Rows.Count == 0)
                lstQuestions.EmptyListMsg = "There are no questions that match the specified criteria.";

            lstQuestions.DataSource = table;

            System.Windows.Forms.Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Expects the table to have both a UUID and a Selected column. Every row's Selected value
        /// is overwritten from Program.CheckedQuestions.
        /// </summary>
        private void SetCheckedQuestions(System.Data.DataTable questions)
        {
            foreach (DataRow rw in questions.Rows)
            {
                if (Program.CheckedQuestions.Contains(rw["UUID"].ToString()))
                    rw["Selected"] = true;
                else
                    rw["Selected"] = false;
            }
        }

        /// <summary>
        /// The limit compares the list's current item count. The data source is unbound while
        /// Selected is written on each row and rebound afterwards, so the list redisplays once.
        /// </summary>
        public void SelectAll()
        {
            if (lstQuestions.Items.Count > MAX_SELECT_ALL)
            {
                string message = "The current list of questions is too large.  Please filter the list before attempting to select them all.";
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DataTable dt = (DataTable)lstQuestions.DataSource;
                lstQuestions.DataSource = null;
                foreach (DataRow rw in dt.Rows)
                {
                    rw["Selected"] = true;
                    Program.CheckedQuestions.Add(rw["UUID"].ToString());
                }
                lstQuestions.DataSource = dt;
            }
        }

        /// <summary>
        /// Uses the same unbind and rebind pattern as SelectAll and removes only the UUIDs of rows
        /// in the bound table. Callers must ensure a DataTable is bound first.
        /// </summary>
        public void SelectNone()
        {
            DataTable dt = (DataTable)lstQuestions.DataSource;
            lstQuestions.DataSource = null;
            foreach (DataRow rw in dt.Rows)
            {
                rw["Selected"] = false;
                Program.CheckedQuestions.Remove(rw["UUID"].ToString());
            }
            lstQuestions.DataSource = dt;
        }

        /// <summary>
        /// After unchecking the visible rows, empties the whole set, which also drops UUIDs of
        /// questions outside the current table.
        /// </summary>
        public void ClearAll()
        {
            this.SelectNone();
            Program.CheckedQuestions.Clear();
        }

        public void Requery()
        {
            System.Diagnostics.Debug.Print(filter.Where);
            this.InitList(filter.Where);
        }

        /// <summary>
        /// Must be paired with ResumeListUpdates; each pair wraps BeginUpdate and EndUpdate.
        /// </summary>
        public void SuspendListUpdates()
        {
            lstQuestions.BeginUpdate();
        }

        public void ResumeListUpdates()
        {
            lstQuestions.EndUpdate();
        }

        public void Clear()
        {
            lstQuestions.ClearObjects();
        }

        /// <summary>
        /// Returns null only when SelectedObjects is null; otherwise it returns a possibly empty
        /// list, so callers check both cases.
        /// </summary>
        public List<DataRow> GetSelectedQuestions()
        {
            if (lstQuestions.SelectedObjects == null)
                return null;

            List<DataRow> rows = new List<DataRow>();

            foreach (var o in lstQuestions.SelectedObjects)
            {
                rows.Add((o as DataRowView).Row);
            }
            return rows;
        }

        /// <summary>
        /// Wired to the filter's FilterHightChanged event. This keeps the panel tall enough for its
        /// criteria rows as they are added or removed.
        /// </summary>
        private void filter_FilterItemCountChanged(object Sender)
        {
            this.filter.Height = filter.FilterHeight;
        }

        private void lstQuestions_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            }
        }

        /// <summary>
        /// Delete acts only when this control's direct parent is a TestEditor.
        /// </summary>
        private void lstQuestions_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (this.Parent is TestEditor)
                {
                    (this.Parent as TestEditor).DeleteQuestion();
                }
            }
        }
    }

    /// <summary>
    /// Holds a QuestionList over a docked-bottom QuestionEditor, which starts disabled.
    /// </summary>
    public class TestEditor : System.Windows.Forms.UserControl
    {
        #region Delegates and Events
        public event NumRowsChangedHandler NumRowsChanged;

        public event System.EventHandler SelectionChanged;
        #endregion

        /// <summary>
        /// False shows user questions (IsUser = 1); true shows master questions (IsUser = 0). It
        /// also picks which set AddQuestion creates rows for.
        /// </summary>
        public bool IsMaster = false;
        public System.Data.DataTable dtEdit;
        private QuestionEditor editor;
        private QuestionList lstQuestions;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.editor = new BelraVio.TestEditor.QuestionEditor();
            this.lstQuestions = new BelraVio.TestEditor.QuestionList();
            this.SuspendLayout();
            // 
            // editor
            // 
            this.editor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editor.Enabled = false;
            this.editor.Location = new System.Drawing.Point(0, 236);
            this.editor.Name = "editor";
            this.editor.Size = new System.Drawing.Size(933, 287);
            this.editor.TabIndex = 1;
            // 
            // lstQuestions
            // 
            this.lstQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstQuestions.Location = new System.Drawing.Point(0, 0);
            this.lstQuestions.Name = "lstQuestions";
            this.lstQuestions.SelectedQuestion = null;
            this.lstQuestions.ShowSelection = false;
            this.lstQuestions.Size = new System.Drawing.Size(933, 236);
            this.lstQuestions.TabIndex = 2;
            this.lstQuestions.NumRowsChanged += new NumRowsChangedHandler(this.lstQuestions_NumRowsChanged);
            this.lstQuestions.QuestionSelected += new QuestionList.QuestionSelectedHandler(this.lstQuestions_QuestionSelected);

            // 
            // TestEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lstQuestions);
            this.Controls.Add(this.editor);
            this.Name = "TestEditor";
            this.Size = new System.Drawing.Size(933, 523);
            this.ResumeLayout(false);
        }

        public TestEditor()
        {
            InitializeComponent();
        }


        bool IsMasterTable
        {
            get {
                return IsMaster;
            }
        }

        /// <summary>
        /// Loads the whole master or user set and ignores any filter criteria.
        /// </summary>
        public void InitConnection()
        {
            this.lstQuestions.InitList(IsMaster ? "IsUser = 0" : "IsUser = 1");
        }

        public void Init()
        {
            this.editor.Init();
        }

        /// <summary>
        /// SaveQuestion returns the edited row or null, and only a non-null row is written to
        /// storage.
        /// </summary>
        public void FlushEdits()
        {

            DataRow rw = this.editor.SaveQuestion();
            if (rw != null)
                DataLayer.UpdateQuestion(rw);
        }

        /// <summary>
        /// Joins the filter's Where with the set clause. For example, "Level = 3" with IsMaster
        /// false becomes "Level = 3 AND IsUser = 1", while an empty filter gives just "IsUser = 1".
        /// </summary>
        public void RefreshList()
        {
            string where = this.lstQuestions.filter.Where;

            if (where != "")
                where += " AND ";

            where += this.IsMaster ? "IsUser = 0" : "IsUser = 1";
            
            this.lstQuestions.InitList(where);

        }

        #region events

        /// <summary>
        /// Saving first ensures edits to the previous question are written before the editor shows
        /// the next one, which may be null.
        /// </summary>
        private void lstQuestions_QuestionSelected(DataRow Question)
        {
            FlushEdits();
            editor.LoadQuestion(Question);
        }

        #endregion

        #region methods

        /// <summary>
        /// After the user confirms, each row is removed from storage and then marked deleted in the
        /// bound table. Program.UserQuestionsChanged is flagged, and the editor is cleared.
        /// </summary>
        public void DeleteQuestion()
        {
            List<DataRow> rows = this.lstQuestions.GetSelectedQuestions();
            if (rows == null || rows.Count == 0)
                return;

            string message = "Do you want to delete the selected " + (rows.Count > 1 ? "questions?" : "question?");
            DialogResult result = MessageBox.Show(message, "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                return;

            foreach (DataRow rw in rows)
            {
                DataLayer.DeleteQuestion(rw);
                rw.Delete();
                Program.UserQuestionsChanged = true;
            }
            editor.LoadQuestion(null);
        }

        /// <summary>
        /// Requires a DataTable to be bound to the inner list. The new row is added to that table
        /// and then inserted in storage. DoEvents lets the list handle pending messages before
        /// SelectUUID searches its objects for the new row.
        /// </summary>
        public void AddQuestion()
        {
            DataTable dt = (DataTable)this.lstQuestions.lstQuestions.DataSource;

            DataRow rw = DataLayer.CreateNewRow(dt, !this.IsMaster);
    
            dt.Rows.Add(rw);
            DataLayer.InsertQuestion(rw);
            Application.DoEvents();
            lstQuestions.SelectUUID(rw["UUID"].ToString());
        }

        private int GetNextID()
        {
            return DataLayer.GetNextID(!this.IsMaster);
        } 

        #endregion

        /// <summary>
        /// Passes the inner list's fetched row count on to this control's own subscribers.
        /// </summary>
        private void lstQuestions_NumRowsChanged(int Rows)
        {
            if (this.NumRowsChanged != null)
                this.NumRowsChanged(Rows);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
