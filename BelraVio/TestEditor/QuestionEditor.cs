/*
 * Shows one question DataRow in bound controls and writes the user's edits back only when
 * something changed. LoadQuestion hands a row to the binder, or clears and disables the control
 * for null. SaveQuestion copies the controls into the row's proposed version and commits it only
 * if a column differs; it then sets Program.UserQuestionsChanged and returns the row. The picture
 * is a PictureBox subclass bound to the Bitmap column, whose Value is a compressed byte blob. The
 * two picture buttons replace that blob from a file or set it to DBNull.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SYTAREX.UI.Misc;

namespace BelraVio.TestEditor
{
    /// <summary>
    /// Edits the fields of one question row, bound to them through a SimpleDataBinder.
    /// </summary>
    public class QuestionEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Maps each bound control to a column by the name given to SetDataField in
        /// InitializeComponent. Record holds the loaded row, which SaveQuestion writes back into.
        /// </summary>
        private talreRen.SimpleDataBinder binder;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.ComboBox cboLevel;
        private System.Windows.Forms.Label lblCorrectAnswer;
        private System.Windows.Forms.ComboBox cboCorrectAnswer;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.Label lblPageNum;
        private System.Windows.Forms.TextBox txtPageNum;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.TextBox txtQuestion;
        private System.Windows.Forms.Label lblAnswerA;
        private System.Windows.Forms.TextBox txtAnswerA;
        private System.Windows.Forms.Label lblAnswerB;
        private System.Windows.Forms.TextBox txtAnswerB;
        private System.Windows.Forms.Label lblAnswerC;
        private System.Windows.Forms.TextBox txtAnswerC;
        private System.Windows.Forms.Label lblAnswerD;
        private System.Windows.Forms.TextBox txtAnswerD;
        /// <summary>
        /// Bound to the Bitmap column like the text fields; the binder reads and writes it through
        /// its Value, not through a text.
        /// </summary>
        private QuestionPicture picture;
        private System.Windows.Forms.Button cmdPicture;
        private System.Windows.Forms.Button cmdClearPicture;
        private System.Windows.Forms.OpenFileDialog dlgPicture;
        private System.ComponentModel.IContainer components = null;

        public QuestionEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the type and level lists; the types are read from the database after this control
        /// is built.
        /// </summary>
        public void Init()
        {
            cboType.Items.Clear();
            // The lists are cleared first, so a repeated Init replaces the entries instead of
            // adding duplicates.
            cboType.Items.AddRange(Program.QuestionTypes.ToArray());
            cboLevel.Items.Clear();
            cboLevel.Items.AddRange(Program.QuestionLevels);
        }

        /// <summary>
        /// Shows the row's fields; null clears and disables the editor.
        /// </summary>
        public void LoadQuestion(DataRow Question)
        {
            if (Question == null)
            {
                // Clear checks the fields against the loaded row's table, so it runs before the
                // row is dropped.
                if (binder.Record != null)
                    binder.Clear();
                // Record is also set when it is already null, so SaveQuestion afterwards returns
                // null.
                binder.Record = null;
                // With no row behind the fields, disabling keeps the user from typing edits that
                // could not be saved.
                this.Enabled = false;
                return;
            }

            binder.Select(Question);
            this.Enabled = true;
        }

        /// <summary>
        /// Writes the fields into the loaded row and returns it, or null when no row is loaded (or it
        /// has been deleted) or no field differs from the row.
        /// </summary>
        public DataRow SaveQuestion()
        {
            DataRow row = binder.Record;
            // A deleted row cannot be read, and a detached row has no Current version to compare
            // with.
            if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                return null;

            // The fields go in as a proposed version, kept only when a value differs. The row
            // converts the text of a field into its column's type, e.g. "2" into the int Level.
            row.BeginEdit();
            // Inside BeginEdit these values land in the Proposed version, while Current still
            // holds the stored ones.
            binder.CopyControlsToRecord(row);
            foreach (DataColumn column in row.Table.Columns)
            {
                object stored = row[column, DataRowVersion.Current];
                object edited = row[column, DataRowVersion.Proposed];
                // A null field shown as "" is no change.
                if (!Equals(stored, edited) && !(stored is DBNull && "".Equals(edited)))
                {
                    // EndEdit at the first differing column commits every proposed column, not
                    // only this one.
                    row.EndEdit();
                    Program.UserQuestionsChanged = true;
                    return row;
                }
            }
            // Discarding the proposed values leaves the row's RowState as it was, so the table
            // records no change for an untouched question.
            row.CancelEdit();
            return null;
        }

        private void cmdPicture_Click(object sender, EventArgs e)
        {
            if (dlgPicture.ShowDialog() != DialogResult.OK)
                return;

            CompressedImage image = new CompressedImage();
            // Image.FromFile keeps the file open until the image is disposed, so the using block
            // releases it once the blob has been set.
            using (Image source = Image.FromFile(dlgPicture.FileName))
            {
                image.Image = source;
                // The setter decodes the blob again for display, so the picture shows what will be
                // stored.
                picture.Value = image.Blob;
            }
        }

        private void cmdClearPicture_Click(object sender, EventArgs e)
        {
            // DBNull reads back as DBNull, so SaveQuestion counts this as a change only when the
            // row had a picture.
            picture.Value = DBNull.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the binder, which was created with it as its container.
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
            this.components = new System.ComponentModel.Container();
            this.binder = new talreRen.SimpleDataBinder(this.components);
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.cboLevel = new System.Windows.Forms.ComboBox();
            this.lblCorrectAnswer = new System.Windows.Forms.Label();
            this.cboCorrectAnswer = new System.Windows.Forms.ComboBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.lblPageNum = new System.Windows.Forms.Label();
            this.txtPageNum = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.txtQuestion = new System.Windows.Forms.TextBox();
            this.lblAnswerA = new System.Windows.Forms.Label();
            this.txtAnswerA = new System.Windows.Forms.TextBox();
            this.lblAnswerB = new System.Windows.Forms.Label();
            this.txtAnswerB = new System.Windows.Forms.TextBox();
            this.lblAnswerC = new System.Windows.Forms.Label();
            this.txtAnswerC = new System.Windows.Forms.TextBox();
            this.lblAnswerD = new System.Windows.Forms.Label();
            this.txtAnswerD = new System.Windows.Forms.TextBox();
            this.picture = new BelraVio.TestEditor.QuestionPicture();
            this.cmdPicture = new System.Windows.Forms.Button();
            this.cmdClearPicture = new System.Windows.Forms.Button();
            this.dlgPicture = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(8, 13);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(35, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type:";
            // 
            // cboType
            // 
            this.binder.SetDataField(this.cboType, "Type");
            this.cboType.Location = new System.Drawing.Point(84, 10);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(150, 21);
            this.cboType.TabIndex = 1;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(8, 40);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(36, 13);
            this.lblLevel.TabIndex = 2;
            this.lblLevel.Text = "Level:";
            // 
            // cboLevel
            // 
            this.binder.SetDataField(this.cboLevel, "Level");
            this.cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLevel.Location = new System.Drawing.Point(84, 37);
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.Size = new System.Drawing.Size(60, 21);
            this.cboLevel.TabIndex = 3;
            // 
            // lblCorrectAnswer
            // 
            this.lblCorrectAnswer.AutoSize = true;
            this.lblCorrectAnswer.Location = new System.Drawing.Point(8, 67);
            this.lblCorrectAnswer.Name = "lblCorrectAnswer";
            this.lblCorrectAnswer.Size = new System.Drawing.Size(46, 13);
            this.lblCorrectAnswer.TabIndex = 4;
            this.lblCorrectAnswer.Text = "Answer:";
            // 
            // cboCorrectAnswer
            // 
            this.binder.SetDataField(this.cboCorrectAnswer, "CorrectAnswer");
            this.cboCorrectAnswer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCorrectAnswer.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.cboCorrectAnswer.Location = new System.Drawing.Point(84, 64);
            this.cboCorrectAnswer.Name = "cboCorrectAnswer";
            this.cboCorrectAnswer.Size = new System.Drawing.Size(60, 21);
            this.cboCorrectAnswer.TabIndex = 5;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(8, 94);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(44, 13);
            this.lblSource.TabIndex = 6;
            this.lblSource.Text = "Source:";
            // 
            // txtSource
            // 
            this.binder.SetDataField(this.txtSource, "Source");
            this.txtSource.Location = new System.Drawing.Point(84, 91);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(150, 21);
            this.txtSource.TabIndex = 7;
            // 
            // lblPageNum
            // 
            this.lblPageNum.AutoSize = true;
            this.lblPageNum.Location = new System.Drawing.Point(8, 121);
            this.lblPageNum.Name = "lblPageNum";
            this.lblPageNum.Size = new System.Drawing.Size(34, 13);
            this.lblPageNum.TabIndex = 8;
            this.lblPageNum.Text = "Page:";
            // 
            // txtPageNum
            // 
            this.binder.SetDataField(this.txtPageNum, "PageNum");
            this.txtPageNum.Location = new System.Drawing.Point(84, 118);
            this.txtPageNum.Name = "txtPageNum";
            this.txtPageNum.Size = new System.Drawing.Size(60, 21);
            this.txtPageNum.TabIndex = 9;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(8, 148);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(54, 13);
            this.lblComment.TabIndex = 10;
            this.lblComment.Text = "Comment:";
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.binder.SetDataField(this.txtComment, "Comment");
            this.txtComment.Location = new System.Drawing.Point(84, 145);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(150, 133);
            this.txtComment.TabIndex = 11;
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Location = new System.Drawing.Point(248, 13);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(53, 13);
            this.lblQuestion.TabIndex = 12;
            this.lblQuestion.Text = "Question:";
            // 
            // txtQuestion
            // 
            this.txtQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.binder.SetDataField(this.txtQuestion, "Question");
            this.txtQuestion.Location = new System.Drawing.Point(248, 29);
            this.txtQuestion.Multiline = true;
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQuestion.Size = new System.Drawing.Size(440, 140);
            this.txtQuestion.TabIndex = 13;
            // 
            // lblAnswerA
            // 
            this.lblAnswerA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAnswerA.AutoSize = true;
            this.lblAnswerA.Location = new System.Drawing.Point(248, 181);
            this.lblAnswerA.Name = "lblAnswerA";
            this.lblAnswerA.Size = new System.Drawing.Size(17, 13);
            this.lblAnswerA.TabIndex = 14;
            this.lblAnswerA.Text = "A:";
            // 
            // txtAnswerA
            // 
            this.txtAnswerA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.binder.SetDataField(this.txtAnswerA, "AnswerA");
            this.txtAnswerA.Location = new System.Drawing.Point(270, 178);
            this.txtAnswerA.Name = "txtAnswerA";
            this.txtAnswerA.Size = new System.Drawing.Size(418, 21);
            this.txtAnswerA.TabIndex = 15;
            // 
            // lblAnswerB
            // 
            this.lblAnswerB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAnswerB.AutoSize = true;
            this.lblAnswerB.Location = new System.Drawing.Point(248, 208);
            this.lblAnswerB.Name = "lblAnswerB";
            this.lblAnswerB.Size = new System.Drawing.Size(17, 13);
            this.lblAnswerB.TabIndex = 16;
            this.lblAnswerB.Text = "B:";
            // 
            // txtAnswerB
            // 
            this.txtAnswerB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.binder.SetDataField(this.txtAnswerB, "AnswerB");
            this.txtAnswerB.Location = new System.Drawing.Point(270, 205);
            this.txtAnswerB.Name = "txtAnswerB";
            this.txtAnswerB.Size = new System.Drawing.Size(418, 21);
            this.txtAnswerB.TabIndex = 17;
            // 
            // lblAnswerC
            // 
            this.lblAnswerC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAnswerC.AutoSize = true;
            this.lblAnswerC.Location = new System.Drawing.Point(248, 235);
            this.lblAnswerC.Name = "lblAnswerC";
            this.lblAnswerC.Size = new System.Drawing.Size(17, 13);
            this.lblAnswerC.TabIndex = 18;
            this.lblAnswerC.Text = "C:";
            // 
            // txtAnswerC
            // 
            this.txtAnswerC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.binder.SetDataField(this.txtAnswerC, "AnswerC");
            this.txtAnswerC.Location = new System.Drawing.Point(270, 232);
            this.txtAnswerC.Name = "txtAnswerC";
            this.txtAnswerC.Size = new System.Drawing.Size(418, 21);
            this.txtAnswerC.TabIndex = 19;
            // 
            // lblAnswerD
            // 
            this.lblAnswerD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAnswerD.AutoSize = true;
            this.lblAnswerD.Location = new System.Drawing.Point(248, 262);
            this.lblAnswerD.Name = "lblAnswerD";
            this.lblAnswerD.Size = new System.Drawing.Size(17, 13);
            this.lblAnswerD.TabIndex = 20;
            this.lblAnswerD.Text = "D:";
            // 
            // txtAnswerD
            // 
            this.txtAnswerD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.binder.SetDataField(this.txtAnswerD, "AnswerD");
            this.txtAnswerD.Location = new System.Drawing.Point(270, 259);
            this.txtAnswerD.Name = "txtAnswerD";
            this.txtAnswerD.Size = new System.Drawing.Size(418, 21);
            this.txtAnswerD.TabIndex = 21;
            // 
            // picture
            // 
            this.picture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picture.BackColor = System.Drawing.Color.White;
            this.picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.binder.SetDataField(this.picture, "Bitmap");
            this.picture.Location = new System.Drawing.Point(700, 10);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(224, 239);
            this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picture.TabIndex = 22;
            this.picture.TabStop = false;
            // 
            // cmdPicture
            // 
            this.cmdPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPicture.Location = new System.Drawing.Point(700, 257);
            this.cmdPicture.Name = "cmdPicture";
            this.cmdPicture.Size = new System.Drawing.Size(109, 23);
            this.cmdPicture.TabIndex = 23;
            this.cmdPicture.Text = "Picture...";
            this.cmdPicture.Click += new System.EventHandler(this.cmdPicture_Click);
            // 
            // cmdClearPicture
            // 
            this.cmdClearPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClearPicture.Location = new System.Drawing.Point(815, 257);
            this.cmdClearPicture.Name = "cmdClearPicture";
            this.cmdClearPicture.Size = new System.Drawing.Size(109, 23);
            this.cmdClearPicture.TabIndex = 24;
            this.cmdClearPicture.Text = "Clear Picture";
            this.cmdClearPicture.Click += new System.EventHandler(this.cmdClearPicture_Click);
            // 
            // dlgPicture
            // 
            this.dlgPicture.Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*";
            this.dlgPicture.Title = "Question Picture";
            // 
            // QuestionEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.cboLevel);
            this.Controls.Add(this.lblCorrectAnswer);
            this.Controls.Add(this.cboCorrectAnswer);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.lblPageNum);
            this.Controls.Add(this.txtPageNum);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.txtQuestion);
            this.Controls.Add(this.lblAnswerA);
            this.Controls.Add(this.txtAnswerA);
            this.Controls.Add(this.lblAnswerB);
            this.Controls.Add(this.txtAnswerB);
            this.Controls.Add(this.lblAnswerC);
            this.Controls.Add(this.txtAnswerC);
            this.Controls.Add(this.lblAnswerD);
            this.Controls.Add(this.txtAnswerD);
            this.Controls.Add(this.picture);
            this.Controls.Add(this.cmdPicture);
            this.Controls.Add(this.cmdClearPicture);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "QuestionEditor";
            this.Size = new System.Drawing.Size(933, 287);
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// The question's picture, bound to the Bitmap column: its Value is the stored blob, or DBNull.
    /// </summary>
    internal class QuestionPicture : PictureBox, SYTAREX.Interfaces.ISimpleDataBinderColumn
    {
        /// <summary>
        /// Null means no picture.
        /// </summary>
        private byte[] _blob;

        public object Value
        {
            // Returning DBNull instead of null lets an empty picture equal a stored DBNull, so
            // SaveQuestion sees no change.
            get { return _blob == null ? (object)DBNull.Value : _blob; }
            set
            {
                // The blob is kept as given, so an unchanged picture reads back as the same value.
                // Anything else (DBNull, or "" from SimpleDataBinder.Clear) clears the picture.
                _blob = value as byte[];
                this.Image = null;
                if (_blob != null)
                {
                    CompressedImage image = new CompressedImage();
                    image.Blob = _blob;
                    this.Image = image.Image;
                }
            }
        }
    }
}
