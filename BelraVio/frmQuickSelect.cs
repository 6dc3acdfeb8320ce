using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BelraVio
{
	/// <summary>
	/// Ticks a number of questions picked at random from those the current filter lists.
	/// </summary>
	public class frmQuickSelect : System.Windows.Forms.Form
	{
		private static readonly Random _random = new Random();

		private TestEditor.QuestionList _questionList;

		/// <summary>
		/// The filter's Where text; the questions are picked from what it selects.
		/// </summary>
		public string CurrentFilter = "";

		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.NumericUpDown numCount;
		private System.Windows.Forms.Label lblOf;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.IContainer components = null;

		public frmQuickSelect()
		{
			InitializeComponent();
		}

		public void SetQuestionList(TestEditor.QuestionList QuestionList)
		{
			_questionList = QuestionList;
			// No more than the list shows can be asked for; a larger Value is lowered to it.
			int listed = QuestionList.lstQuestions.Items.Count;
			numCount.Maximum = listed;
			lblOf.Text = string.Format("of {0}", listed);
		}

		/// <summary>
		/// Adds the UUIDs of Count rows, picked at random and each at most once, to
		/// Program.CheckedQuestions. A table with fewer rows gives all of them.
		/// </summary>
		internal static void CheckRandomQuestions(DataTable Questions, int Count)
		{
			List<DataRow> rows = new List<DataRow>(Questions.Select());
			for (int i = 0; i < Count && rows.Count > 0; i++)
			{
				int pick = _random.Next(rows.Count);
				Program.CheckedQuestions.Add(rows[pick]["UUID"].ToString());
				rows.RemoveAt(pick);
			}
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// The pick replaces the current ticks, so the test holds just the number asked for.
			Program.CheckedQuestions.Clear();
			CheckRandomQuestions(DataLayer.SelectQuestions(CurrentFilter), (int)numCount.Value);
			// Requery rebuilds the rows' check boxes from Program.CheckedQuestions.
			_questionList.Requery();
			this.DialogResult = DialogResult.OK;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblCount = new System.Windows.Forms.Label();
			this.numCount = new System.Windows.Forms.NumericUpDown();
			this.lblOf = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
			this.SuspendLayout();
			// 
			// lblCount
			// 
			this.lblCount.AutoSize = true;
			this.lblCount.Location = new System.Drawing.Point(12, 16);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(136, 13);
			this.lblCount.TabIndex = 0;
			this.lblCount.Text = "Number of questions to tick:";
			// 
			// numCount
			// 
			this.numCount.Location = new System.Drawing.Point(160, 13);
			this.numCount.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.numCount.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numCount.Name = "numCount";
			this.numCount.Size = new System.Drawing.Size(60, 21);
			this.numCount.TabIndex = 1;
			this.numCount.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// lblOf
			// 
			this.lblOf.AutoSize = true;
			this.lblOf.Location = new System.Drawing.Point(226, 16);
			this.lblOf.Name = "lblOf";
			this.lblOf.Size = new System.Drawing.Size(17, 13);
			this.lblOf.TabIndex = 2;
			this.lblOf.Text = "of";
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(122, 48);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 3;
			this.cmdOK.Text = "Select";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(203, 48);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Cancel";
			// 
			// frmQuickSelect
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(290, 83);
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.numCount);
			this.Controls.Add(this.lblOf);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmQuickSelect";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Quick Select";
			((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
