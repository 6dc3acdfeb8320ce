/*
 * Drives the question-set builder through the main window's own event handlers, found by
 * reflection, on a question bank emptied for each test. xUnit makes a new instance per test, so
 * every test gets App.Fresh, its own temporary folder and, on Dispose, an unfiltered list again.
 * Tests add questions, set the list's filter XML and requery, tick rows, and let Dialogs.Answer
 * close the modal windows an action opens. They then check Program.CheckedQuestions, the list's
 * ticked rows and the status bar's counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelraVio;
using BelraVio.TestEditor;
using Xunit;

namespace Tests
{
    public class BuilderTests : IDisposable
    {
        /// <summary>
        /// Both criteria are given with empty values, so nothing is filtered out; Dispose sets it
        /// because App.Fresh does not touch the filter, and a test's filter would otherwise carry
        /// into the next test.
        /// </summary>
        const string NoFilter = "<FilterBuilderCriteria><Criteria Field='Type' Value=''/><Criteria Field='Level' Value=''/></FilterBuilderCriteria>";
        /// <summary>
        /// Field initializers run before the constructor body, so the program is started and the
        /// bank emptied before the builder is fetched from main.
        /// </summary>
        readonly frmMain main = App.Fresh();
        readonly TestBuilder builder;
        readonly QuestionList list;
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance gets its own
        /// folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "BuilderTests-" + Guid.NewGuid().ToString("N"));

        public BuilderTests()
        {
            builder = App.Field<TestBuilder>(main, "builder");
            list = App.Field<QuestionList>(builder, "lstQuestions");
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Filter(NoFilter);
            Directory.Delete(folder, true);
        }

        // Ten questions: levels 1, 1, 1, 2, 2, 2, 3, 3, 4, 4; the builder shown with them.
        List<string> TenQuestions()
        {
            List<string> uuids = new List<string>();
            // uuids.Count is the number before adding, giving Q0 to Q9, so a row's index in uuids
            // matches its place in the level list; tests order ticked UUIDs by that index.
            foreach (int level in new[] { 1, 1, 1, 2, 2, 2, 3, 3, 4, 4 })
                uuids.Add(App.AddQuestion(true, "Q" + uuids.Count, level)["UUID"].ToString());
            App.Click(main, "cmdShowBuilder_Click");
            return uuids;
        }

        void Filter(string xml)
        {
            list.filter.XML = xml;
            list.Requery();
        }

        void Tick(params int[] rows)
        {
            // Ticking a row is expected to add its UUID to Program.CheckedQuestions, as the
            // broken-file test checks after ticking rows 1 and 2.
            foreach (int row in rows)
                list.lstQuestions.Items[row].Checked = true;
        }

        string Count(string label)
        {
            return App.Field<ToolStripStatusLabel>(main, label).Text;
        }

        static int Level(string uuid)
        {
            // Reads the stored level back from the bank, so tests can check which level each
            // ticked question has.
            return Convert.ToInt32(DataLayer.SelectQuestions("UUID = '" + uuid + "'").Rows[0]["Level"]);
        }

        [Fact]
        public void QuestionSetRoundTripsDetailsFilterAndTicks()
        {
            List<string> uuids = TenQuestions();
            // AddQuestion's default type is General, so all ten rows stay listed; the filter is
            // set only so the saved set carries it.
            Filter("<FilterBuilderCriteria><Criteria Field='Type' Value='General'/></FilterBuilderCriteria>");
            Tick(0, 3, 6);
            Program.TestInfo.Title = "Unit One";
            Program.TestInfo.Instructor = "Ms Smith";
            Program.TestInfo.Intro = "Read each question.";
            string path = Path.Combine(folder, "a.tmq");

            Dialogs.Answer(() => App.Click(main, "cmdSaveQuestionSet_Click"), Dialogs.Choose(path));
            Assert.Equal("BelraVio - " + path, main.Text);

            // Ticks, details and filter are all reset, so the reopen below must bring each of them
            // back from the file.
            App.Click(main, "cmdClearAll_Click");
            Program.TestInfo = new TestInfo();
            Filter(NoFilter);
            Assert.Equal("0", Count("lblQuestions"));

            // A copy opened through File > Open Question Set.
            string copy = Path.Combine(folder, "b.tmq");
            File.Copy(path, copy);
            Dialogs.Answer(() => App.Click(main, "mnuFileOpenQuestionSet_Click"), Dialogs.Choose(copy));
            Assert.Equal("BelraVio - " + copy, main.Text);
            // Emptied so that the ticks seen next come only from the recent-menu open.
            Program.CheckedQuestions.Clear();

            // The saved set opened again from the Recent Question Sets menu, second after the copy.
            App.Field<ToolStripMenuItem>(main, "cmdFilesRecentFiles").DropDownItems[1].PerformClick();
            // Ordered by position in uuids because the order of Program.CheckedQuestions is not
            // checked.
            Assert.Equal(new[] { uuids[0], uuids[3], uuids[6] }, Program.CheckedQuestions.OrderBy(u => uuids.IndexOf(u)));
            Assert.Equal(3, list.lstQuestions.CheckedItems.Count);
            Assert.Equal("3", Count("lblQuestions"));
            Assert.Equal("Type = 'General'", list.filter.Where);
            Assert.Equal(new[] { "Unit One", "Ms Smith", "Read each question." },
                new[] { Program.TestInfo.Title, Program.TestInfo.Instructor, Program.TestInfo.Intro });
            Assert.Equal("BelraVio - " + path, main.Text);
        }

        [Theory]
        [InlineData("not a question set")]
        [InlineData("<Other><Questions><Question UUID='x'/></Questions></Other>")]
        public void BrokenQuestionSetLeavesTheSetAsItWas(string content)
        {
            List<string> uuids = TenQuestions();
            Tick(1, 2);
            Program.TestInfo.Title = "Kept";
            string path = Path.Combine(folder, "broken.tmq");
            File.WriteAllText(path, content);

            string opened = null;
            // A failed open returns an empty string and shows one message box, answered OK.
            List<string> seen = Dialogs.Answer(() => opened = builder.OpenQuestionSet(path), Dialogs.Result(DialogResult.OK));
            Assert.Equal("", opened);
            Assert.StartsWith("Unable to open question set.", seen.Single());
            Assert.Equal(new[] { uuids[1], uuids[2] }, Program.CheckedQuestions.OrderBy(u => uuids.IndexOf(u)));
            Assert.Equal(2, list.lstQuestions.CheckedItems.Count);
            Assert.Equal("Kept", Program.TestInfo.Title);
            Assert.True(main.toolbar.Enabled);
        }

        [Fact]
        public void SelectAllIsRefusedOverFourHundredListedQuestions()
        {
            // 401 questions, one over the four hundred that Select All accepts.
            for (int ii = 0; ii < 401; ii++)
                App.AddQuestion(true, "Q" + ii);
            App.Click(main, "cmdShowBuilder_Click");

            List<string> seen = Dialogs.Answer(() => App.Click(main, "cmdSelectAll_Click"),
                Dialogs.Result(DialogResult.OK));
            Assert.Equal(new[] { "The current list of questions is too large.  Please filter the list before attempting to select them all." }, seen);
            Assert.Empty(Program.CheckedQuestions);
            Assert.Equal("0", Count("lblQuestions"));
        }

        [Fact]
        public void SelectNoneUnticksTheListedAndClearAllEveryQuestion()
        {
            List<string> uuids = TenQuestions();
            Tick(3);
            // Level 1 lists rows 0 to 2; row 3, level 2, stays ticked but unlisted.
            Filter("<FilterBuilderCriteria><Criteria Field='Level' Value='1'/></FilterBuilderCriteria>");

            App.Click(main, "cmdSelectAll_Click");
            // Three listed rows plus the earlier tick of row 3 make 4.
            Assert.Equal("4", Count("lblQuestions"));
            Assert.Equal(3, list.lstQuestions.CheckedItems.Count);

            // Only listed rows are unticked, so uuids[3] is left; Clear All then empties the set.
            App.Click(main, "cmdSelectNone_Click");
            Assert.Equal(new[] { uuids[3] }, Program.CheckedQuestions);
            Assert.Equal(0, list.lstQuestions.CheckedItems.Count);

            App.Click(main, "cmdClearAll_Click");
            Assert.Empty(Program.CheckedQuestions);
            Assert.Equal("0", Count("lblQuestions"));
        }

        [Fact]
        public void QuickSelectTicksTheAskedNumberFromTheListedQuestions()
        {
            TenQuestions();
            Tick(0);
            // Level 2 lists rows 3 to 5. After picking 2 the asserts expect exactly two ticks,
            // both level 2, so the earlier level 1 tick of row 0 is gone.
            Filter("<FilterBuilderCriteria><Criteria Field='Level' Value='2'/></FilterBuilderCriteria>");

            Dialogs.Answer(() => App.Click(main, "cmdQuickSelect_Click"), f =>
            {
                App.Field<NumericUpDown>(f, "numCount").Value = 2;
                App.Field<Button>(f, "cmdOK").PerformClick();
            });
            Assert.Equal(2, Program.CheckedQuestions.Count);
            Assert.All(Program.CheckedQuestions, u => Assert.Equal(2, Level(u)));
            Assert.Equal(2, list.lstQuestions.CheckedItems.Count);
            Assert.Equal("2", Count("lblQuestions"));

            // On an empty list no dialog opens and the toolbar stays usable.
            Filter("<FilterBuilderCriteria><Criteria Field='Level' Value='9'/></FilterBuilderCriteria>");
            Assert.Empty(Dialogs.Answer(() => App.Click(main, "cmdQuickSelect_Click"),
                Dialogs.Result(DialogResult.Cancel)));
            Assert.True(main.toolbar.Enabled);
        }

        [Fact]
        public void RandomizeTicksTheAskedNumberOfEachLevel()
        {
            TenQuestions();
            // Row 9 is level 4; after asking one of level 1 and two of level 2 the result is
            // levels 1, 2, 2, so this tick is dropped while all ten rows stay listed.
            Tick(9);

            Dialogs.Answer(() => App.Click(main, "cmdRandomize_Click"), f =>
            {
                List<NumericUpDown> counts = App.Field<List<NumericUpDown>>(f, "_counts");
                counts[0].Value = 1;
                counts[1].Value = 2;
                App.Field<Button>(f, "cmdOK").PerformClick();
            });
            Assert.Equal(new[] { 1, 2, 2 }, Program.CheckedQuestions.Select(Level).OrderBy(l => l));
            Assert.Equal(10, list.lstQuestions.Items.Count);
            Assert.Equal(3, list.lstQuestions.CheckedItems.Count);
            Assert.Equal("3", Count("lblQuestions"));
            Assert.Equal("10", Count("lblRecords"));
        }
    }
}
