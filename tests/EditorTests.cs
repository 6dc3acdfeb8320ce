/*
 * Drives the question editor and the builder inside the main window: adding, editing, deleting and
 * filtering questions, and ticking them for a test. The helpers reach private controls by field
 * name through App.Field: the TestEditor in main's "editor" field, its QuestionList
 * "lstQuestions", and the inner QuestionEditor whose boxes the tests type into. The tests rely on
 * the editor storing an edit when the selection or the view changes or the window closes, and
 * check the stored row through DataLayer. Dispose reloads the list's filter and returns to the
 * builder.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BelraVio;
using BelraVio.TestEditor;
using Xunit;

namespace Tests
{
    public class EditorTests : IDisposable
    {
        // Leaves the program as it starts: the builder shown, the editor's filter as loaded.
        public void Dispose()
        {
            // The load handler, called like a button handler, puts back the filter criteria that
            // the filter and refresh tests change.
            App.Click(List(Program.MainWindow), "QuestionList_Load");
            App.Click(Program.MainWindow, "cmdShowBuilder_Click");
        }

        static TestEditor Editor(frmMain main) { return App.Field<TestEditor>(main, "editor"); }

        static QuestionList List(frmMain main) { return App.Field<QuestionList>(Editor(main), "lstQuestions"); }

        static string[] Listed(QuestionList list)
        {
            // The list's objects are DataRowViews, and their Question texts are returned in the
            // order the list holds them.
            return list.lstQuestions.Objects.Cast<DataRowView>().Select(r => r["Question"].ToString()).ToArray();
        }

        internal static void Select(frmMain main, DataRow row)
        {
            List(main).SelectUUID(row["UUID"].ToString());
            // DoEvents lets any selection handling queued by SelectUUID run, so that the editor
            // has loaded the row and stored the previous one before the caller looks.
            Application.DoEvents();
        }

        internal static T EditorField<T>(frmMain main, string name)
        {
            // The TestEditor's "editor" field is the inner QuestionEditor, which holds the named
            // input controls.
            return App.Field<T>(App.Field<QuestionEditor>(Editor(main), "editor"), name);
        }

        // The value boxes of the filter's criteria rows, in order.
        static Control[] FilterValues(QuestionList list)
        {
            // Each criteria row is a Panel whose third control, index 2, holds the value; the
            // tests depend on that layout.
            return list.filter.Controls.OfType<Panel>().Select(p => p.Controls[2]).ToArray();
        }

        [Theory]
        [InlineData("cmdShowEditor_Click", true)]
        [InlineData("cmdEditMasterQuestionList_Click", false)]
        public void AddStoresANewQuestionAndSelectsIt(string mode, bool isUser)
        {
            frmMain main = App.Fresh();
            // One question of the same kind already exists, so the added one must get ID 2.
            App.AddQuestion(isUser, "first");
            // The mode button decides whether the editor works on user or master questions, and so
            // the IsUser value of the added row.
            App.Click(main, mode);
            App.Click(main, "cmdAdd_Click");

            DataRow added = DataLayer.SelectQuestions("ID = 2").Rows.Cast<DataRow>().Single();
            Assert.Equal(isUser, Convert.ToBoolean(added["IsUser"]));
            Assert.Equal(added["UUID"], List(main).SelectedQuestion["UUID"]);
            // The list shows both the existing question and the new one.
            Assert.Equal(2, List(main).lstQuestions.GetItemCount());
        }

        [Fact]
        public void EditIsStoredWhenAnotherQuestionIsSelected()
        {
            frmMain main = App.Fresh();
            DataRow first = App.AddQuestion(true, "first");
            DataRow second = App.AddQuestion(true, "second");
            App.Click(main, "cmdShowEditor_Click");

            Select(main, first);
            Assert.Equal("first", EditorField<TextBox>(main, "txtQuestion").Text);
            Select(main, second);
            // Selecting a question and leaving it without an edit must not mark the user questions
            // as changed.
            Assert.False(Program.UserQuestionsChanged);

            Select(main, first);
            EditorField<TextBox>(main, "txtQuestion").Text = "changed";
            EditorField<ComboBox>(main, "cboType").Text = "Math";
            EditorField<ComboBox>(main, "cboLevel").SelectedItem = "3";
            // Leaving the row by selecting another stores all three edits at once.
            Select(main, second);

            DataRow stored = DataLayer.SelectQuestion(first["UUID"].ToString());
            Assert.Equal("changed", stored["Question"]);
            Assert.Equal("Math", stored["Type"]);
            // The level combo holds text items, so the stored Level is converted before it is
            // compared as a number.
            Assert.Equal(3, Convert.ToInt32(stored["Level"]));
            Assert.True(Program.UserQuestionsChanged);
        }

        [Fact]
        public void ChangingTheViewStoresTheEditAndEmptiesTheEditor()
        {
            frmMain main = App.Fresh();
            DataRow first = App.AddQuestion(true, "first");
            App.Click(main, "cmdShowEditor_Click");
            Select(main, first);
            EditorField<TextBox>(main, "txtQuestion").Text = "changed";

            App.Click(main, "cmdShowBuilder_Click");
            // Switching to the builder and back must store the edit, even though no other row was
            // selected.
            App.Click(main, "cmdShowEditor_Click");
            Application.DoEvents();

            Assert.Equal("changed", DataLayer.SelectQuestion(first["UUID"].ToString())["Question"]);
            Assert.Equal("", EditorField<TextBox>(main, "txtQuestion").Text);
            // The editor is left empty and disabled until a row is selected again.
            Assert.False(App.Field<QuestionEditor>(Editor(main), "editor").Enabled);
        }

        [Fact]
        public void ClosingAfterAnEditStoresItAndAsksToSave()
        {
            frmMain main = App.Fresh();
            DataRow first = App.AddQuestion(true, "first");
            App.Click(main, "cmdShowEditor_Click");
            Select(main, first);
            EditorField<TextBox>(main, "txtSource").Text = "Book";

            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // UserQuestionsChanged is never set by hand here, so the prompt appears only if
            // closing first stored the edit and set the flag.
            var seen = Dialogs.Answer(() => App.Invoke(main, "frmMain_FormClosing", main, closing),
                                      Dialogs.Result(DialogResult.Cancel));

            Assert.Equal(new[] { "You have made changes to the user questions. Do you want to save these changes?" }, seen);
            Assert.True(closing.Cancel);
            Assert.Equal("Book", DataLayer.SelectQuestion(first["UUID"].ToString())["Source"]);
        }

        [Fact]
        public void DeleteKeyAsksThenRemovesTheSelectedQuestion()
        {
            frmMain main = App.Fresh();
            DataRow first = App.AddQuestion(true, "first");
            App.AddQuestion(true, "second");
            App.Click(main, "cmdShowEditor_Click");
            Select(main, first);

            // The Delete key is sent to the list view's OnKeyUp by reflection, and Yes answers the
            // delete prompt.
            var seen = Dialogs.Answer(() => App.Invoke(List(main).lstQuestions, "OnKeyUp", new KeyEventArgs(Keys.Delete)),
                                      Dialogs.Result(DialogResult.Yes));

            Assert.Equal(new[] { "Do you want to delete the selected question?" }, seen);
            Assert.Equal(new[] { "second" }, Listed(List(main)));
            Assert.Null(DataLayer.SelectQuestion(first["UUID"].ToString()));
            Assert.True(Program.UserQuestionsChanged);
            // With its question deleted, the editor is disabled.
            Assert.False(App.Field<QuestionEditor>(Editor(main), "editor").Enabled);
        }

        [Fact]
        public void DeleteAnsweredNoKeepsTheQuestion()
        {
            frmMain main = App.Fresh();
            DataRow first = App.AddQuestion(true, "first");
            App.Click(main, "cmdShowEditor_Click");
            Select(main, first);

            // No must leave both the list and the store untouched.
            Dialogs.Answer(() => App.Click(main, "cmdDelete_Click"), Dialogs.Result(DialogResult.No));

            Assert.Equal(new[] { "first" }, Listed(List(main)));
            Assert.NotNull(DataLayer.SelectQuestion(first["UUID"].ToString()));
        }

        [Fact]
        public void FilterWhereTakesEachFieldTypeAndSurvivesItsXml()
        {
            QuestionList list = List(App.Fresh());
            // The filter as loaded has empty values and yields an empty WHERE clause.
            Assert.Equal("", list.filter.Where);

            // Added after the two rows already loaded, so the value boxes are Type, Level, IsUser
            // and Source, in that order.
            list.filter.AddCriteria("IsUser");
            list.filter.AddCriteria("Source");
            Control[] values = FilterValues(list);
            // The apostrophe must be doubled in the SQL literal.
            values[0].Text = "O'Brien";
            values[1].Text = "2";
            // Level is written as a number and "No" as 0; the Source row stays empty and is left
            // out of Where.
            values[2].Text = "No";
            // The Type row was made while the type list was empty; it offers the types once it is filled.
            Program.QuestionTypes.Add("Physics");
            App.Invoke(values[0], "OnDropDown", EventArgs.Empty);
            Program.QuestionTypes.Remove("Physics");
            // Physics stays in the items after it is removed from the type list, so the drop-down
            // copied the list when it opened.
            Assert.Equal(new object[] { "Physics" }, ((ComboBox)values[0]).Items.Cast<object>());
            string where = "Type = 'O''Brien' AND Level = 2 AND IsUser = 0";
            Assert.Equal(where, list.filter.Where);

            string xml = list.filter.XML;
            list.filter.ClearCriteria(true);
            list.filter.XML = xml;
            Assert.Equal(where, list.filter.Where);
            // ClearCriteria(true) removed every row, and the XML brought back all four, including
            // the empty Source row.
            Assert.Equal(4, FilterValues(list).Length);
        }

        [Fact]
        public void RefreshJoinsTheFilterWithTheUserMasterSplit()
        {
            frmMain main = App.Fresh();
            // The third argument is the level, which the filter tests below.
            App.AddQuestion(true, "user 1", 1);
            App.AddQuestion(true, "user 2", 2);
            App.AddQuestion(false, "master 2", 2);
            QuestionList list = List(main);
            App.Click(main, "cmdShowEditor_Click");
            App.Click(main, "cmdRefreshEditor_Click");
            // In user mode the master row is not listed.
            Assert.Equal(new[] { "user 1", "user 2" }, Listed(list));

            Control level = FilterValues(list)[1];
            level.Text = "2";
            // Enter in the value box applies the filter.
            App.Invoke(level, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { "user 2" }, Listed(list));

            App.Click(main, "cmdEditMasterQuestionList_Click");
            App.Click(main, "cmdRefreshEditor_Click");
            // The Level = 2 filter still applies after switching to master mode, so only the level
            // 2 master row shows.
            Assert.Equal(new[] { "master 2" }, Listed(list));
        }

        [Fact]
        public void BinderSelectingARowWithNoUUIDKeepsNoneOfThePreviousRow()
        {
            DataTable table = new DataTable();
            table.Columns.Add("UUID", typeof(string));
            talreRen.SimpleDataBinder binder = new talreRen.SimpleDataBinder();
            binder.Select(table.Rows.Add("first"));
            binder.Select(table.Rows.Add(DBNull.Value));
            // After a row with a UUID, a row whose UUID is DBNull must clear the binder's UUID
            // rather than keep "first".
            Assert.Null(binder.UUID);
        }

        [Fact]
        public void TickingAQuestionInTheBuilderWritesCheckedQuestions()
        {
            frmMain main = App.Fresh();
            DataRow first = App.AddQuestion(true, "first");
            App.Click(main, "cmdShowBuilder_Click");
            // The builder has its own QuestionList, and its only item is the question just added.
            ListViewItem item = App.Field<QuestionList>(App.Field<TestBuilder>(main, "builder"), "lstQuestions").lstQuestions.Items[0];

            item.Checked = true;
            Assert.Equal(new[] { first["UUID"].ToString() }, Program.CheckedQuestions);
            // Ticking both lists the UUID in Program.CheckedQuestions and sets Selected on the row
            // behind the item.
            Assert.True((bool)((DataRowView)item.Tag)["Selected"]);

            item.Checked = false;
            Assert.Empty(Program.CheckedQuestions);
        }
    }
}
