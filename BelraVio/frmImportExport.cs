/*
 * Moves user questions between the data layer and an XML file chosen by the caller. Export writes
 * the whole question table along with its schema. Import reads the file and converts string-typed
 * bitmaps through Program. It then merges the file against the current table by UUID and either
 * reports counts or passes the merged table to DataLayer.InsertQuestions. The dialog's radio
 * buttons choose how changed questions are merged, and callers can also run the quiet Ignore
 * import or the count-only Display pass directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using talreRen;

namespace BelraVio
{
public class frmImportExport : Form
{
   /// <summary>
   /// Path that every import reads and that export writes; it is fixed for the life of the form.
   /// </summary>
   private string _fileName;

   private Button buttonCancel;
   private Button buttonImportExport;
   private RadioButton radioCreate;
   private Label label2;
   private RadioButton radioIgnore;
   private RadioButton radioOverwrite;
   private GroupBox groupBox1;
   private IContainer components = null;

   public frmImportExport(string fileName)
   {
      this._fileName = fileName;
      this.ChangesMade = false;
      this.InitializeComponent();
   }

   private void ButtonImportExport_Click(object sender, EventArgs e)
   {
      // Display stays in effect only if no radio is checked. The radios share one group box, so at
      // most one of the later checks applies. The dialog stays open when the import fails or the
      // summary is cancelled.
      MergeOptions options = MergeOptions.Display;

      if (radioIgnore.Checked) options = MergeOptions.Ignore;
      if (radioOverwrite.Checked) options = MergeOptions.Overwrite;
      if (radioCreate.Checked) options = MergeOptions.Create;

      if (this.ImportQuestions(options))
         this.Close();
   }

   private void ButtonCancel_Click(object sender, EventArgs e)
   {
      this.Close();
   }

   public void ExportUserQuestions()
   {
      try
      {
         DataTable userQuestions = DataLayer.SelectUserQuestions();
         // These names make the written XML hold a table called "UserQuestions", which
         // ImportQuestions looks up by name. Writing the schema keeps the column types, and the
         // Bitmap type check on import relies on them.
         userQuestions.TableName = "UserQuestions";
         DataSet ds = new DataSet("UserQuestions")
         {
            Tables = { userQuestions }
         };
         ds.WriteXml(_fileName, XmlWriteMode.WriteSchema);
         MessageBox.Show("The questions have been successfully exported.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      catch
      {
         MessageBox.Show("An error has occured while exporting the questions.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
   }

   public void ImportUserQuestions()
   {
      // Ignore adds new questions only. Changed ones keep their stored version, and no summary is
      // shown first.
      this.ImportQuestions(MergeOptions.Ignore);
   }

   public bool DisplayImportInfo()
   {
      // Only counts and asks. Returns true when the user confirms with OK, and false on Cancel or
      // on any error.
      return this.ImportQuestions(MergeOptions.Display);
   }

   /// <summary>
   /// Set only on a confirmed Display pass; it is true when at least one imported question differs
   /// from its stored copy.
   /// </summary>
   public bool ChangesMade { get; private set; }

   private bool ImportQuestions(MergeOptions options)
   {
      try
      {
         // Load the import table
         DataSet ds = new DataSet();
         ds.ReadXml(_fileName);

         // Load the master table
         DataTable masterTable = DataLayer.SelectUserQuestions();
         DataTable importTable = ds.Tables["UserQuestions"];
         DataTable mergeTable = null;

         // Convert the bitmaps if they are in the old format
         if (importTable.Columns["Bitmap"].DataType == Type.GetType("System.String"))
         {
            DataTable convertTable = null;
            if (!Program.ConvertBitmapFormat(importTable, ref convertTable))
               return false;

            importTable = convertTable;
         }

         MergeResult result = this.MergeQuestions(masterTable, importTable, out mergeTable, options);

         // Display mode never reaches InsertQuestions; confirming only records the flags for the
         // caller.
         if (options == MergeOptions.Display)
         {
            string message = string.Format("The file contains {0} new, {1} duplicate and {2} changed questions.",
               result.NewQuestions, result.DuplicateQuestions, result.ChangedQuestions);
            if (MessageBox.Show(message, "Import", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
               this.ChangesMade = result.ChangedQuestions > 0;
               Program.UserQuestionsChanged = true;
               return true;
            }
            return false;
         }

         // The merged table holds every master row plus the merge result, so the whole set is
         // passed on, not just the additions.
         DataLayer.InsertQuestions(mergeTable);
         MessageBox.Show("The questions have been successfully imported.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
         return true;
      }
      catch (Exception error)
      {
         // The full exception text is shown first, then the generic message, and the method falls
         // through to return false.
         MessageBox.Show(error.ToString());
         MessageBox.Show("An error has occured while importing the questions.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      return false;
   }

   private MergeResult MergeQuestions(DataTable masterTable, DataTable importTable, out DataTable mergeTable, MergeOptions options)
   {
      MergeResult result = new MergeResult();
      // Lookup indices stay valid for mergeTable because it is a copy of masterTable whose
      // existing rows keep their order; new rows are only appended. Example: master A,B and import
      // A unchanged, B edited, C gives 1 duplicate, 1 changed and 1 new. Under Overwrite, row 1 of
      // mergeTable is replaced and C is appended, leaving three rows.
      Dictionary<string, int> lookup = this.CreateQuestionLookup(masterTable);
      mergeTable = masterTable.Copy();

      for (int t = 0; t < importTable.Rows.Count; t++)
      {
         DataRow importRow = importTable.Rows[t];
         string uuid = (string)importRow["UUID"];

         if (lookup.ContainsKey(uuid))
         {
            // Existing question - see if it has been changed
            int index = lookup[uuid];
            DataRow masterRow = masterTable.Rows[index];
            if (Program.AreQuestionsEqual(masterRow, importRow))
            {
               result.DuplicateQuestions++;
            }
            else
            {
               // Import question has been changed, hanle according to options
               result.ChangedQuestions++;
               // Ignore leaves the master version in place, but the change is still counted.
               if (options == MergeOptions.Ignore)
               {
                  // nothing in merge table          
               }
               else if (options == MergeOptions.Overwrite)
               {
                  // Overwrite merge table row
                  mergeTable.Rows[index].ItemArray = importRow.ItemArray;
               }
               else if (options == MergeOptions.Create)
               {
                  // Generate a new UUID and create a new row in the merge table
                  importRow["UUID"] = SimpleDataBinder.NewUUID();
                  importRow.AcceptChanges();
                  mergeTable.Rows.Add(importRow.ItemArray);
               }
            }
         }
         else
         {
            mergeTable.Rows.Add(importRow.ItemArray);
            result.NewQuestions++;
         }
      }
      return result;
   }

   private Dictionary<string, int> CreateQuestionLookup(DataTable table)
   {
      Dictionary<string, int> lookup = new Dictionary<string, int>();
      for (int t = 0; t < table.Rows.Count; t++)
      {
         string UUID = (string)table.Rows[t]["UUID"];
         // When a UUID appears twice, the index of the first row wins.
         if (!lookup.ContainsKey(UUID))
            lookup.Add(UUID, t);
      }
      return lookup;
   }

   private enum MergeOptions
   {
      Display,
      Ignore,
      Overwrite,
      Create
   }

   private class MergeResult
   {
      public int NewQuestions;
      public int ChangedQuestions;
      public int DuplicateQuestions;
   }

   protected override void Dispose(bool disposing)
   {
      if (disposing && (components != null))
      {
         components.Dispose();
      }
      base.Dispose(disposing);
   }

   private void InitializeComponent()
   {
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonImportExport = new System.Windows.Forms.Button();
      this.radioCreate = new System.Windows.Forms.RadioButton();
      this.label2 = new System.Windows.Forms.Label();
      this.radioIgnore = new System.Windows.Forms.RadioButton();
      this.radioOverwrite = new System.Windows.Forms.RadioButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point(280, 140);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(80, 22);
      this.buttonCancel.TabIndex = 6;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
      // 
      // buttonImportExport
      // 
      this.buttonImportExport.Location = new System.Drawing.Point(10, 140);
      this.buttonImportExport.Name = "buttonImportExport";
      this.buttonImportExport.Size = new System.Drawing.Size(80, 22);
      this.buttonImportExport.TabIndex = 7;
      this.buttonImportExport.Text = "Import";
      this.buttonImportExport.UseVisualStyleBackColor = true;
      this.buttonImportExport.Click += new System.EventHandler(this.ButtonImportExport_Click);
      // 
      // radioCreate
      // 
      this.radioCreate.Location = new System.Drawing.Point(10, 100);
      this.radioCreate.Name = "radioCreate";
      this.radioCreate.Size = new System.Drawing.Size(250, 20);
      this.radioCreate.TabIndex = 12;
      this.radioCreate.Text = "Create a new question for each one";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(10, 20);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(330, 40);
      this.label2.TabIndex = 11;
      this.label2.Text = "The selected import file contains questions that have been changed. What would yo" +
          "u like to do?";
      // 
      // radioIgnore
      // 
      this.radioIgnore.Checked = true;
      this.radioIgnore.Location = new System.Drawing.Point(10, 60);
      this.radioIgnore.Name = "radioIgnore";
      this.radioIgnore.Size = new System.Drawing.Size(250, 20);
      this.radioIgnore.TabIndex = 10;
      this.radioIgnore.TabStop = true;
      this.radioIgnore.Text = "Ignore the questions that have been changed";
      // 
      // radioOverwrite
      // 
      this.radioOverwrite.Location = new System.Drawing.Point(10, 80);
      this.radioOverwrite.Name = "radioOverwrite";
      this.radioOverwrite.Size = new System.Drawing.Size(250, 20);
      this.radioOverwrite.TabIndex = 9;
      this.radioOverwrite.Text = "Overwrite existing questions with the changes";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.radioIgnore);
      this.groupBox1.Controls.Add(this.radioOverwrite);
      this.groupBox1.Controls.Add(this.radioCreate);
      this.groupBox1.Location = new System.Drawing.Point(10, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(350, 130);
      this.groupBox1.TabIndex = 13;
      this.groupBox1.TabStop = false;
      // 
      // frmImportExport
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(372, 172);
      this.ControlBox = false;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonImportExport);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "frmImportExport";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Import Tool";
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

   }

}
}
