/*
 * A user control that wraps a QuestionList, re-raises its row-count, selection and check-count
 * events to its own subscribers, and passes selection and requery calls through to it. The checked
 * question identifiers live in the shared Program.CheckedQuestions collection. Saving writes them
 * as Question elements under a Questions node, next to the test info and the filter criteria.
 * Opening clears that collection, refills it from the file and then requeries the list. Randomize
 * and quick select disable the main toolbar, show a modal dialog placed under the toolbar and
 * centred on the main window, and then reset the status line.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace BelraVio
{
	/// <summary>
	/// Summary description for TestBuilder.
	/// </summary>
	public class TestBuilder : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The wrapped list; the methods below also reach into its inner list control
		/// (lstQuestions.lstQuestions), its filter and its dvQuestions view directly.
		/// </summary>
		private BelraVio.TestEditor.QuestionList lstQuestions;
		private System.Windows.Forms.SaveFileDialog dlgSaveQuestionSet;
		private System.Windows.Forms.OpenFileDialog dlgOpenQuestionSet;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Raised only from the lstQuestions handlers at the end of the class, apart from the extra
		/// SelectionChanged raised after a file is opened.
		/// </summary>
		public event NumRowsChangedHandler NumRowsChanged;
		public event System.EventHandler SelectionChanged;
		public event CheckChangeCountHandler CheckChangeCount;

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dlgSaveQuestionSet = new System.Windows.Forms.SaveFileDialog();
			this.dlgOpenQuestionSet = new System.Windows.Forms.OpenFileDialog();
			this.lstQuestions = new BelraVio.TestEditor.QuestionList();
			this.SuspendLayout();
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
			// lstQuestions
			// 
			this.lstQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstQuestions.Location = new System.Drawing.Point(0, 0);
			this.lstQuestions.Name = "lstQuestions";
			this.lstQuestions.SelectedQuestion = null;
			this.lstQuestions.ShowSelection = true;
			this.lstQuestions.Size = new System.Drawing.Size(924, 552);
			this.lstQuestions.TabIndex = 1;
			this.lstQuestions.SelectionChanged += new System.EventHandler(this.lstQuestions_SelectionChanged);
			this.lstQuestions.NumRowsChanged += new NumRowsChangedHandler(this.lstQuestions_NumRowsChanged);
			this.lstQuestions.CheckChangeCount += new CheckChangeCountHandler(this.lstQuestions_CheckChangeCount);

			// 
			// TestBuilder
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.lstQuestions);
			this.Name = "TestBuilder";
			this.Size = new System.Drawing.Size(924, 552);
			this.ResumeLayout(false);

		}
		#endregion

		public TestBuilder()
		{
			InitializeComponent();

			// This has to come after InitializeComponent, because lstQuestions is still null until
			// the designer code has built it.
			this.lstQuestions.lstQuestions.CheckBoxes = true;
		}

		public System.Data.DataRow SelectedQuestion
		{
			get
			{
				return lstQuestions.SelectedQuestion;
			}
			set
			{
				lstQuestions.SelectedQuestion = value;
			}
		}

		public void SelectAll()
		{
			lstQuestions.SelectAll();
		}

		public void SelectNone()
		{
			lstQuestions.SelectNone();
		}

		public void ClearAll()
		{
			lstQuestions.ClearAll();
		}


		// CheckedQuestions.Count
		public int CountCheckedQuestions()
		{
			// Counts the shared checked-identifier collection, not the rows the list currently
			// shows, so identifiers loaded from a file count even if the list does not display
			// them.
			return Program.CheckedQuestions.Count;
		}

		public string SaveQuestionSet()
		{
			// If the dialog is cancelled, nothing is written and the method returns "", the same
			// no-file result that OpenQuestionSet gives.
			if (dlgSaveQuestionSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				System.Xml.XmlDocument objSettings = new System.Xml.XmlDocument();

				System.Xml.XmlElement xmlTest = objSettings.CreateElement("BelraVioQuestionSet");
				// TestInfo writes its own settings into the root element before the filter and
				// Questions nodes are appended after them.
				Program.TestInfo.XmlSave(xmlTest);
				xmlTest.AppendChild(this.lstQuestions.filter.XmlNodeSave(objSettings));

				// The list of questions in this set.
				System.Xml.XmlNode xmlQuestions = objSettings.CreateElement("Questions");
				xmlTest.AppendChild(xmlQuestions);

				objSettings.AppendChild(xmlTest);

				// One Question element carrying a UUID attribute for each checked identifier, in
				// the order the collection enumerates them; an empty collection gives an empty
				// Questions node.
				foreach (string strUUID in Program.CheckedQuestions)
				{
					System.Xml.XmlElement xmlQuestion = objSettings.CreateElement("Question");
					xmlQuestion.SetAttribute("UUID", strUUID);
					xmlQuestions.AppendChild(xmlQuestion);
				}

				objSettings.Save(dlgSaveQuestionSet.FileName);
				Program.MainWindow.srvRecentFileList.AddRecentFile(dlgSaveQuestionSet.FileName);
				return dlgSaveQuestionSet.FileName;
			}

			return "";
		}

		public string OpenQuestionSet()
		{
			if (dlgOpenQuestionSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				return OpenQuestionSet(dlgOpenQuestionSet.FileName);
			}
			
			return "";
		}

		public string OpenQuestionSet(string FileName)
		{
			try
			{
				Program.MainWindow.Status("Loading question set ...");

				// Root node
				System.Xml.XmlDocument objSettings = new System.Xml.XmlDocument();
				// A null resolver stops Load from fetching any external DTD or entity that the
				// file refers to.
				objSettings.XmlResolver = null;
				objSettings.Load(FileName);

				// "//" finds the first matching element at any depth, so loading does not depend
				// on the exact nesting that SaveQuestionSet writes.
				System.Xml.XmlElement xmlTest = (System.Xml.XmlElement) objSettings.SelectSingleNode("//BelraVioQuestionSet");
				Program.TestInfo.XmlLoad(xmlTest);  // Loads test description, etc

				// Loads filter state
				lstQuestions.filter.XmlNodeLoad((System.Xml.XmlElement) objSettings.SelectSingleNode("//FilterBuilderCriteria"));

				// The list of questions in this set.
				System.Xml.XmlNode xmlQuestions = objSettings.SelectSingleNode("//Questions");

				// The file's checks replace the old ones rather than merging with them; if a later
				// step throws, the collection keeps only the identifiers added so far.
				Program.CheckedQuestions.Clear();

				foreach (System.Xml.XmlNode objNode in xmlQuestions.SelectNodes("Question")) 
				{
					Program.CheckedQuestions.Add( ((System.Xml.XmlElement) objNode).GetAttribute("UUID") );
				}

				Program.MainWindow.ProgressHide();
				// Requery runs only after both the filter criteria and the checked set have been
				// loaded, so it sees the file's state.
				lstQuestions.Requery();
				Program.MainWindow.srvRecentFileList.AddRecentFile(FileName);

				// Raised with null EventArgs, unlike the forwarded list event, so handlers must
				// not rely on e.
				if (SelectionChanged != null)
					this.SelectionChanged(this, null);

				return FileName;
			}
			catch (Exception ex)
			{
				// Any failure (an unreadable file or a missing node) is shown, and the caller gets "".
				Program.MainWindow.Status();
				System.Windows.Forms.MessageBox.Show("Unable to open question set.\n\n" + ex.Message, "Error",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}

			return "";
		}


		public void RandomizeQuestions()
		{
			// Disable toolbar buttons, so they can't double open
			Program.MainWindow.ToolbarDisable();

			// The list's data source and view are detached before the randomizer opens; the dialog
			// works on the QuestionList it is handed.
			this.lstQuestions.lstQuestions.DataSource = null;
			this.lstQuestions.dvQuestions = null;

			using (frmTestRandomizer dialog = new frmTestRandomizer())
			{
				dialog.SetQuestionList(this.lstQuestions);

				// Offset it so that it's over the Randomize Tool coords
				int offset = Program.MainWindow.toolbar.PointToScreen(new System.Drawing.Point(0, Program.MainWindow.toolbar.Bottom)).Y - Program.MainWindow.menu.Height;
				dialog.Top = offset;
				// Centres the dialog on the main window: with Left 100, Width 1000 and a dialog
				// 400 wide, 100 + 500 - 200 gives 400.
				dialog.Left = Program.MainWindow.Left + (Program.MainWindow.Width / 2) - (dialog.Width / 2);

				// Note: DialogResult comes out with .Abort (since the form never gets closed natively), Whatever
				dialog.ShowDialog(this);
				// After the dialog closes, the inner list's item count is pushed through the same
				// handler a list NumRowsChanged would use, so subscribers see the new size.
				lstQuestions_NumRowsChanged(this.lstQuestions.lstQuestions.Items.Count);
			}

			Program.MainWindow.Status(); 
		}

		public void QuickSelectQuestions()
		{
			// deny quick select if there are no questions to select
			if (this.lstQuestions.lstQuestions.Items.Count == 0)
				return;

			// Disable toolbar buttons, so they can't double open
			Program.MainWindow.ToolbarDisable();

			using (frmQuickSelect dialog = new frmQuickSelect())
			{
				dialog.SetQuestionList(this.lstQuestions);
				// The dialog gets the current filter's Where text alongside the list.
				dialog.CurrentFilter = this.lstQuestions.filter.Where;

				// Offset it so that it's over the Quick Select Tool coords
				int offset = Program.MainWindow.toolbar.PointToScreen(new System.Drawing.Point(0, Program.MainWindow.toolbar.Bottom)).Y - Program.MainWindow.menu.Height;

				dialog.Top = offset;
				dialog.Left = Program.MainWindow.Left + (Program.MainWindow.Width / 2) - (dialog.Width / 2);

				// Note: DialogResult comes out with .Abort (since the form never gets closed natively), Whatever
				dialog.ShowDialog(this);
			}

			Program.MainWindow.Status(); 
		}

		public void BuildList()
		{
			// The program-wide question list is refreshed first, so the Requery that follows reads
			// the refreshed data.
			Program.RefreshQuestionList();
			lstQuestions.Requery();
		}

		public void Requery()
		{
			lstQuestions.Requery();
		}

		#region lstQuestions Events
		private void lstQuestions_NumRowsChanged(int Rows)
		{
			if (this.NumRowsChanged != null)
				this.NumRowsChanged(Rows);
		}

		private void lstQuestions_SelectionChanged(object sender, EventArgs e)
		{
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, e);
		}

		private void lstQuestions_CheckChangeCount(int iCheck)
		{
			if (this.CheckChangeCount != null)
			{
				this.CheckChangeCount(iCheck);
			}
		}

		#endregion
	}
}
