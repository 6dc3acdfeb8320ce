/*
 * Exercises the question store from end to end: the data layer's insert, select, update and
 * delete, the SQL builder, start-up file creation and merging, saving the user and master
 * questions, and importing an exported file under each change option. Each test starts from
 * App.Fresh(), adds rows with App.AddQuestion and runs the main window's handlers by name through
 * App.Click or App.Invoke. Message boxes and file dialogs are answered through Dialogs.Answer,
 * whose returned list holds the text of each window it answered, so tests can assert exactly which
 * messages appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelraVio;
using Xunit;

namespace Tests
{
    // Each test that writes UserQuestions.xml or the master database empties them again afterwards;
    // a restart (InitDataFiles) leaves the status line at "Initializing..." until Status() is called, as Main does.
    public class DataTests : IDisposable
    {
        /// <summary>
        /// Stored as a question's Bitmap and compared byte for byte after each round trip through
        /// the database, the XML file or an import.
        /// </summary>
        static readonly byte[] Picture = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own export and import
        /// path, and the GUID keeps runs from sharing a file.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "DataTests-" + Guid.NewGuid().ToString("N") + ".tmu");

        public void Dispose()
        {
            // File.Delete does nothing when the file is missing, so tests that never export still
            // dispose without error.
            File.Delete(file);
            App.Fresh();
            // Writing the reset store to the user question file means the next test, and any
            // restart inside it, reads the same starting file.
            Program.SaveUserQuestions();
            Program.MainWindow.Status();
        }

        // Answers OK to up to three windows, so that an error message more than expected fails the test
        // instead of blocking it.
        static List<string> Ok(Action action)
        {
            // The returned list holds one text per window answered, so Assert.Empty(Ok(...)) means
            // that no message box appeared at all.
            return Dialogs.Answer(action, Dialogs.Result(DialogResult.OK), Dialogs.Result(DialogResult.OK), Dialogs.Result(DialogResult.OK));
        }

        static string[] Questions(DataTable table)
        {
            // Sorting lets the assertions compare question texts regardless of the order in which
            // rows were stored or read back.
            return table.Rows.Cast<DataRow>().Select(r => (string)r["Question"]).OrderBy(q => q).ToArray();
        }

        // A user question file written before pictures were stored as bytes: Bitmap is base64 text.
        // The start-up file also has IDs with a leading U and no IsUser column.
        static DataSet OldFormat(bool startUp)
        {
            DataTable table = new DataTable("UserQuestions");
            // ID is text in the start-up file, so that it can hold "U7", and an int in an export;
            // Level is an int, Selected a bool, and every other column, Bitmap included, is text.
            foreach (string name in new[] { "UUID", "ID", "Type", "Level", "Source", "PageNum", "Comment", "CorrectAnswer",
                                            "Question", "AnswerA", "AnswerB", "AnswerC", "AnswerD", "Selected", "Bitmap" })
                table.Columns.Add(name, name == "ID" && !startUp ? typeof(int) : name == "Level" ? typeof(int) :
                                        name == "Selected" ? typeof(bool) : typeof(string));
            if (!startUp) table.Columns.Add("IsUser", typeof(bool));
            // One row with UUID UOLD1; the start-up variant writes its ID as "U7", which the merge
            // test expects to read back as the number 7.
            DataRow row = table.Rows.Add("UOLD1", startUp ? (object)"U7" : 7, "Old", 2, "", "", "", "B", "Old picture question",
                                         "a", "b", "", "", false, Convert.ToBase64String(Picture));
            // Only the export variant has the IsUser column, so the value can be set only there.
            if (!startUp) row["IsUser"] = true;
            DataSet ds = new DataSet("UserQuestions");
            ds.Tables.Add(table);
            return ds;
        }

        [Fact]
        public void DataLayerInsertsSelectsUpdatesAndDeletesAQuestion()
        {
            App.Fresh();
            // The UUID that AddQuestion assigns is the key for every later DataLayer call in this
            // test.
            string uuid = (string)App.AddQuestion(true, "Stored", level: 3, bitmap: Picture)["UUID"];

            DataRow row = DataLayer.SelectQuestion(uuid);
            Assert.Equal("Stored", row["Question"]);
            Assert.Equal(3, row["Level"]);
            Assert.Equal(true, row["IsUser"]);
            // The cast to byte[] checks that Bitmap comes back as binary, not as base64 text.
            Assert.Equal(Picture, (byte[])row["Bitmap"]);

            row["Question"] = "Changed";
            DataLayer.UpdateQuestion(row);
            Assert.Equal("Changed", DataLayer.SelectQuestion(uuid)["Question"]);

            DataLayer.DeleteQuestion(row);
            // Once the UUID is gone, SelectQuestion returns null rather than an empty row.
            Assert.Null(DataLayer.SelectQuestion(uuid));
        }

        [Fact]
        public void SqlBuildersKeepBracesAndWriteNumbersWithAPoint()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE, 1.5 formats as "1,5" by default, so the expected "1.5" shows that
            // AppendFieldNum writes numbers with a point whatever the thread culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                SqlAnd sql = new SqlAnd();
                sql.Append("Question = '{x}'");
                sql.AppendFieldNum("Level", 1.5);
                // Each appended condition is joined with AND inside one pair of parentheses, and
                // the braces in '{x}' reach the SQL unchanged.
                Assert.Equal("(Question = '{x}' AND Level = 1.5)", sql.SQL);
            }
            finally
            {
                // Restored in finally, so that a failing assertion cannot leave this thread
                // running under the German culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void NextIdIsCountedApartForUserAndMasterQuestionsAndTypesAreListedOnce()
        {
            App.Fresh();
            // With no questions stored, the next ID is 1.
            Assert.Equal(1, DataLayer.GetNextID(true));
            App.AddQuestion(true, "U1", type: "Physics");
            App.AddQuestion(true, "U2", type: "Algebra");
            App.AddQuestion(false, "M1", type: "Physics");

            // IDs are counted per kind: two user rows make the next user ID 3, while the one
            // master row makes the next master ID 2.
            Assert.Equal(3, DataLayer.GetNextID(true));
            Assert.Equal(2, DataLayer.GetNextID(false));
            // Physics is used by both a user row and a master row but is listed once, and the list
            // comes back alphabetical rather than in the order added.
            Assert.Equal(new[] { "Algebra", "Physics" }, DataLayer.GetQuestionTypes());
        }

        [Fact]
        public void FirstStartWritesTheDataFilesWithoutAMergeError()
        {
            App.Fresh();
            // Deleting the whole data folder recursively makes InitDataFiles behave as on a first
            // run, which must recreate both files.
            Directory.Delete(Program.ApplicationDataPath, true);

            // No window may appear, so starting without any user file must not report a merge
            // error.
            Assert.Empty(Ok(Program.InitDataFiles));
            Assert.True(File.Exists(Program.ApplicationDataPath + "MasterQuestions.sdf"));
            Assert.True(File.Exists(Program.UserQuestionsFileSpec));
            Assert.Equal(0, DataLayer.SelectQuestions().Rows.Count);
        }

        [Fact]
        public void StartUpMergesTheUserQuestionsFileOfTheOldFormat()
        {
            App.Fresh();
            // This question is never saved, so after the restart it must be gone and only the
            // file's row remains.
            App.AddQuestion(true, "Not saved");
            // WriteSchema puts the schema in the file, so that on reading, the old column types
            // (text Bitmap, text ID) are kept.
            OldFormat(true).WriteXml(Program.UserQuestionsFileSpec, XmlWriteMode.WriteSchema);

            Assert.Empty(Ok(Program.InitDataFiles));

            // Single() proves both that the unsaved question was dropped and that exactly one old
            // row was merged.
            DataRow row = DataLayer.SelectUserQuestions().Rows.Cast<DataRow>().Single();
            Assert.Equal("Old picture question", row["Question"]);
            // The old text ID "U7" must arrive as the integer 7, and the base64 Bitmap as the
            // original bytes.
            Assert.Equal(7, row["ID"]);
            Assert.Equal(Picture, (byte[])row["Bitmap"]);
        }

        [Fact]
        public void FileSaveWritesTheUserQuestionsOnly()
        {
            frmMain main = App.Fresh();
            App.AddQuestion(true, "Mine", bitmap: Picture);
            App.AddQuestion(false, "Master");
            // Set by hand here so that the test can check that Save clears it.
            Program.UserQuestionsChanged = true;

            // Handlers are called by name, as the menu item would call them.
            App.Click(main, "mnuFileSave_Click");

            DataSet ds = new DataSet();
            ds.ReadXml(Program.UserQuestionsFileSpec);
            Assert.Equal(new[] { "Mine" }, Questions(ds.Tables["UserQuestions"]));
            // Without a schema typing Bitmap as binary in the file, ReadXml would give a string
            // and this cast would fail, so the saved file must carry one.
            Assert.Equal(Picture, (byte[])ds.Tables["UserQuestions"].Rows[0]["Bitmap"]);
            Assert.False(Program.UserQuestionsChanged);
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheWindowOpen()
        {
            frmMain main = App.Fresh();
            App.AddQuestion(true, "Unsaved");
            Program.UserQuestionsChanged = true;
            // One argument object per closing attempt, so that the Cancel set by the first cannot
            // leak into the second.
            FormClosingEventArgs cancel = new FormClosingEventArgs(CloseReason.UserClosing, false);
            FormClosingEventArgs yes = new FormClosingEventArgs(CloseReason.UserClosing, false);

            // Cancel is the answer to the save prompt, which must keep the window open.
            var seen = Dialogs.Answer(() => App.Invoke(main, "frmMain_FormClosing", main, cancel), Dialogs.Result(DialogResult.Cancel));
            // Yes saves the file; the extra OK covers a further window, and this call's texts are
            // not checked.
            Dialogs.Answer(() => App.Invoke(main, "frmMain_FormClosing", main, yes), Dialogs.Result(DialogResult.Yes), Dialogs.Result(DialogResult.OK));

            Assert.Equal(new[] { "You have made changes to the user questions. Do you want to save these changes?" }, seen);
            Assert.True(cancel.Cancel);
            Assert.False(yes.Cancel);
            Assert.Contains("Unsaved", File.ReadAllText(Program.UserQuestionsFileSpec));
        }

        [Fact]
        public void SaveMasterTakesTheUserQuestionsOutAndOverwritesTheMaster()
        {
            frmMain main = App.Fresh();
            Program.SaveUserQuestions();
            App.AddQuestion(true, "Mine");
            DataRow master = App.AddQuestion(false, "Master draft");
            // Switches the editor to the master list, so that the selected row and the typed text
            // belong to a master question.
            App.Click(main, "cmdEditMasterQuestionList_Click");
            EditorTests.Select(main, master);
            // Only typed into the editor, so the save handler must store the editor's text first,
            // because the next assertions expect "Master", not "Master draft".
            EditorTests.EditorField<TextBox>(main, "txtQuestion").Text = "Master";
            try
            {
                // Yes confirms the overwrite, and OK acknowledges one window after it.
                var seen = Dialogs.Answer(() => App.Click(main, "cmdSaveMasterQuestions_Click"),
                                          Dialogs.Result(DialogResult.Yes), Dialogs.Result(DialogResult.OK));
                Assert.Equal(new[] { "Do you want to save and overwrite the master questions database?" }, seen);
                // Straight after the save, the store still holds the user question beside the
                // edited master one.
                Assert.Equal(new[] { "Master", "Mine" }, Questions(DataLayer.SelectQuestions()));

                // The user question stays for File > Save, and the restarted master holds none.
                Program.SaveUserQuestions();
                Assert.Empty(Ok(Program.InitDataFiles));
                // The IsUser = 0 filter shows that only the master row came back from the
                // restarted master database.
                Assert.Equal(new[] { "Master" }, Questions(DataLayer.SelectQuestions("IsUser = 0")));
                Assert.Equal(new[] { "Mine" }, Questions(DataLayer.SelectUserQuestions()));
            }
            finally
            {
                // The finally block runs whether or not the test failed: it returns to the
                // builder, resets, and writes the master database again so that the edited master
                // rows do not reach other tests.
                App.Click(main, "cmdShowBuilder_Click");
                App.Fresh();
                Ok(() => Program.SaveMasterQuestions());
            }
        }

        // Exports Q1 and Q2 through File > Export while Q2 is typed in the editor, then changes Q2 in the file.
        string ExportWithOneChange()
        {
            frmMain main = App.Fresh();
            App.AddQuestion(true, "Q1");
            DataRow q2 = App.AddQuestion(true, "Q2 draft");
            // Q2 is edited in the editor without being stored, so the export must store the
            // editor's text first: the file holds "Q2", not "Q2 draft".
            App.Click(main, "cmdShowEditor_Click");
            EditorTests.Select(main, q2);
            EditorTests.EditorField<TextBox>(main, "txtQuestion").Text = "Q2";
            // Choose(file) answers the file dialog with this test's temp path, and OK answers the
            // success message that the next assertion reads.
            var seen = Dialogs.Answer(() => App.Click(main, "mnuFileExport_Click"), Dialogs.Choose(file),
                                      Dialogs.Result(DialogResult.OK));
            // Returning to the builder leaves the editor closed before the import runs.
            App.Click(main, "cmdShowBuilder_Click");
            Assert.Equal("The questions have been successfully exported.", seen.Last());
            string uuid = (string)q2["UUID"];
            // Only an element whose whole text is Q2 matches, so Q1 stays identical and Q2 changes
            // under its original UUID.
            File.WriteAllText(file, File.ReadAllText(file).Replace(">Q2<", ">Q2 changed<"));
            return uuid;
        }

        [Theory]
        [InlineData("radioIgnore", new[] { "Q1", "Q2" })]
        [InlineData("radioOverwrite", new[] { "Q1", "Q2 changed" })]
        [InlineData("radioCreate", new[] { "Q1", "Q2", "Q2 changed" })]
        public void ImportOfAChangedQuestionFollowsTheChosenOption(string option, string[] expected)
        {
            string uuid = ExportWithOneChange();
            frmImportExport frm = new frmImportExport(file);

            // Q1 matches the store exactly (duplicate), Q2's UUID is stored with other text
            // (changed), and nothing is new.
            var seen = Ok(() => Assert.True(frm.DisplayImportInfo()));
            Assert.Equal("The file contains 0 new, 1 duplicate and 1 changed questions.", seen.Single());
            // ChangesMade is true because one changed question needs an option chosen.
            Assert.True(frm.ChangesMade);

            // The option radio is found by field name and decides how the changed question is
            // treated.
            App.Field<RadioButton>(frm, option).Checked = true;
            seen = Ok(() => App.Click(frm, "ButtonImportExport_Click"));
            Assert.Equal("The questions have been successfully imported.", seen.Single());
            Assert.Equal(expected, Questions(DataLayer.SelectUserQuestions()));
            // Overwrite keeps the question's UUID; Create stores the change under a new one.
            DataRow last = DataLayer.SelectUserQuestions().Rows.Cast<DataRow>().Single(r => (string)r["Question"] == expected.Last());
            // For Ignore the last expected text is "Q2", the stored row whose UUID the export
            // used, so the equality holds for Ignore as well as Overwrite.
            Assert.Equal(option != "radioCreate", uuid == (string)last["UUID"]);
        }

        [Fact]
        public void ImportStoresNewQuestionsAndConvertsTheOldBitmapFormat()
        {
            App.Fresh();
            App.AddQuestion(true, "Kept");
            // The export format has an int ID and the IsUser column, but still a base64 Bitmap.
            OldFormat(false).WriteXml(file, XmlWriteMode.WriteSchema);
            frmImportExport frm = new frmImportExport(file);

            var seen = Ok(() => Assert.True(frm.DisplayImportInfo()));
            // With nothing changed there is no option to choose, so the import is started
            // directly.
            Ok(frm.ImportUserQuestions);

            Assert.Equal("The file contains 1 new, 0 duplicate and 0 changed questions.", seen.Single());
            Assert.False(frm.ChangesMade);
            Assert.Equal(new[] { "Kept", "Old picture question" }, Questions(DataLayer.SelectUserQuestions()));
            // The UUID from the file is kept, and its base64 Bitmap is converted to the original
            // bytes.
            Assert.Equal(Picture, (byte[])DataLayer.SelectQuestion("UOLD1")["Bitmap"]);
        }

        [Fact]
        public void ImportOfAFileThatHoldsNoQuestionsShowsAnErrorAndStoresNothing()
        {
            App.Fresh();
            App.AddQuestion(true, "Kept");
            File.WriteAllText(file, "This is no question file.");
            // Starting true means the assertion proves that DisplayImportInfo itself returned
            // false.
            bool shown = true;

            var seen = Ok(() => shown = new frmImportExport(file).DisplayImportInfo());

            Assert.False(shown);
            Assert.Equal("An error has occured while importing the questions.", seen.Last());
            // SelectQuestions without a filter covers both kinds, so nothing at all was stored
            // from the bad file.
            Assert.Equal(new[] { "Kept" }, Questions(DataLayer.SelectQuestions()));
        }
    }
}
