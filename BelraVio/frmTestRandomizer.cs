using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelraVio
{
	/// <summary>
	/// Ticks a number of questions of each level, picked at random, in place of the current ticks.
	/// </summary>
	public class frmTestRandomizer : System.Windows.Forms.Form
	{
		private TestEditor.QuestionList _questionList;

		/// <summary>
		/// One count a level, in the order of Program.QuestionLevels; each Tag holds its level.
		/// </summary>
		private readonly List<NumericUpDown> _counts = new List<NumericUpDown>();

		private System.Windows.Forms.Label lblPrompt;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.IContainer components = null;

		public frmTestRandomizer()
		{
			InitializeComponent();

			// A row for each level, under the prompt; the form grows to fit them.
			int top = lblPrompt.Bottom + 10;
			foreach (string level in Program.QuestionLevels)
			{
				Label label = new Label();
				label.AutoSize = true;
				label.Location = new System.Drawing.Point(24, top + 3);
				label.Text = string.Format("Level {0}:", level);

				NumericUpDown count = new NumericUpDown();
				count.Location = new System.Drawing.Point(90, top);
				count.Maximum = 1000;
				count.Size = new System.Drawing.Size(60, 21);
				count.TabIndex = 1 + _counts.Count;
				count.Tag = level;

				this.Controls.Add(label);
				this.Controls.Add(count);
				_counts.Add(count);
				top += 27;
			}
			this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, top + 40);
		}

		public void SetQuestionList(TestEditor.QuestionList QuestionList)
		{
			_questionList = QuestionList;
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// The caller has unbound the list to build a new test, so the picks replace the ticks.
			Program.CheckedQuestions.Clear();
			foreach (NumericUpDown count in _counts)
			{
				if (count.Value == 0)
					continue;
				string where = string.Format("Level = {0}", int.Parse((string)count.Tag));
				frmQuickSelect.CheckRandomQuestions(DataLayer.SelectQuestions(where), (int)count.Value);
			}
			this.DialogResult = DialogResult.OK;
		}

		private void frmTestRandomizer_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The list was unbound before the dialog opened, so it is filled again however it closes.
			_questionList.Requery();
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
			this.lblPrompt = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPrompt
			// 
			this.lblPrompt.AutoSize = true;
			this.lblPrompt.Location = new System.Drawing.Point(12, 12);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(226, 13);
			this.lblPrompt.TabIndex = 0;
			this.lblPrompt.Text = "Number of questions to take from each level:";
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Location = new System.Drawing.Point(102, 116);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 20;
			this.cmdOK.Text = "Select";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(183, 116);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 21;
			this.cmdCancel.Text = "Cancel";
			// 
			// frmTestRandomizer
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(270, 151);
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTestRandomizer";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Criteria Select";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTestRandomizer_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
