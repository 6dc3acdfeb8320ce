/*
 * Drives the main window through the App helpers, which start or reset the program and reach
 * private controls and handlers by name. The tests check the state after first start and the help
 * file beside the program. They check which toolbar tools each mode's click handler leaves
 * visible, and that the licence timer carries on without a key. They also check that settings
 * saved in the options dialog are read back on the next load. Dialogs.Answer runs an action and
 * gives each modal form it opens to a callback that fills in and closes that form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelraVio;
using ICC.Services;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The visible names are joined in this array's order, so each expected string in
        /// EachModeShowsOnlyItsTools must list its tools in the same order.
        /// </summary>
        static readonly string[] Tools = { "cmdEditInfo", "cmdAdd", "cmdDelete", "cmdRefreshEditor", "cmdRandomize",
            "cmdQuickSelect", "cmdOpenQuestionSet", "cmdSaveQuestionSet", "cmdRefeshBuilder", "cmdSelectAll",
            "cmdSelectNone", "cmdClearAll", "cmdShowTestQuestions", "cmdShowTestAnswers", "cmdGradeTest" };

        [Fact]
        public void FirstStartShowsTheBuilderWithTheQuestionBank()
        {
            frmMain main = App.Start();
            Assert.Equal("Ready", App.Field<ToolStripStatusLabel>(main, "lblStatus").Text);
            Assert.True(App.Field<ICC.UI.Plastic.DescriptionButton>(main, "cmdShowBuilder").Checked);
            // On first start the user question file must exist on disk.
            Assert.True(File.Exists(Program.UserQuestionsFileSpec));
        }

        [Fact]
        public void HelpContentsNamesTheCompiledHelpFileInTheProgramsFolder()
        {
            string name = App.Field<HelpProvider>(App.Start(), "helpProvider").HelpNamespace;
            // The help file is looked up in the folder of the program's assembly, turning its
            // CodeBase URI into a local path.
            string file = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(Program).Assembly.CodeBase).LocalPath), name);
            // Only the first four characters of the file, read as ASCII, are compared with the
            // expected header.
            Assert.Equal("ITSF", new string(File.ReadAllText(file, System.Text.Encoding.ASCII).Take(4).ToArray()));
        }

        [Theory]
        [InlineData("cmdShowBuilder_Click", "cmdEditInfo cmdRandomize cmdQuickSelect cmdOpenQuestionSet cmdSaveQuestionSet cmdRefeshBuilder cmdSelectAll cmdSelectNone cmdClearAll")]
        [InlineData("cmdShowEditor_Click", "cmdAdd cmdDelete cmdRefreshEditor")]
        [InlineData("cmdShowQuestions_Click", "cmdEditInfo cmdOpenQuestionSet cmdSaveQuestionSet cmdShowTestQuestions cmdShowTestAnswers")]
        [InlineData("cmdTakeTest_Click", "cmdGradeTest")]
        public void EachModeShowsOnlyItsTools(string mode, string tools)
        {
            frmMain main = App.Fresh();
            App.Click(main, mode);
            // Visibility is read right after the mode click and before ActivateDefaultTool, so the
            // later call only has to run without throwing.
            string shown = string.Join(" ", Tools.Where(t => App.Field<Control>(main, t).Visible));
            main.ActivateDefaultTool();
            Assert.Equal(tools, shown);
        }

        [Fact]
        public void WithoutTheKeyTheLicenceCheckShowsTheNoticeAndGoesOn()
        {
            frmMain main = App.Fresh();
            // The test relies on no key being attached, and asserts that first.
            Assert.False(Program.HASPOK());
            bool notice = false;
            // The tick handler is called directly with null sender and arguments. The callback
            // records whether the modal form is frmHASP and closes it with OK.
            Dialogs.Answer(() => main.timerHASPCheck_Tick(null, null),
                f => { notice = f is frmHASP; f.DialogResult = DialogResult.OK; });
            Assert.True(notice);
            // The timer stays enabled after the notice, so the check keeps running.
            Assert.True(App.Field<Timer>(main, "timerHASPCheck").Enabled);
        }

        [Fact]
        public void OptionsSavesTheSettingsThatTheProgramReads()
        {
            frmMain main = App.Fresh();
            // The current URL is kept so the finally block can put it back.
            string url = iccRegistry.AppSetting.Load("UpdateURL", frmOptions.DEFAULT_UPDATE_URL);
            string xml = Path.Combine(Path.GetTempPath(), "MainWindowTests-update.xml");
            // The update feed is a temporary file whose only entry offers version 99.0.0.
            File.WriteAllText(xml, "<Updates><BelraVio version=\"99.0.0\" URLHL=\"setup.exe\"/></Updates>");
            string offer = "";
            try
            {
                // In the options form, the URL box is pointed at the temporary feed and the master
                // editor box is ticked before OK is pressed.
                Dialogs.Answer(() => App.Click(main, "mnuEditOptions_Click"), f =>
                {
                    App.Field<TextBox>(f, "txtUpdateURL").Text = xml;
                    App.Field<CheckBox>(f, "chkShowMasterEditor").Checked = true;
                    App.Field<Button>(f, "cmdOK").PerformClick();
                });
                // The load handler is run again so it reads the saved ShowMasterEditor value,
                // which makes mnuDev available.
                App.Click(main, "frmMain_Load");
                main.Status();
                Assert.True(App.Field<ToolStripMenuItem>(main, "mnuDev").Available);
                // The update check reads the feed from the saved URL. The texts of all controls on
                // the offer form are joined before the form is answered No.
                Dialogs.Answer(() => App.Click(main, "mnuHelpCHeckForUpdate_Click"),
                    f => { offer = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)); f.DialogResult = DialogResult.No; });
            }
            finally
            {
                // Cleanup runs even if an assertion fails. ShowMasterEditor is set back to false,
                // not to its earlier value.
                iccRegistry.AppSetting.Save("UpdateURL", url);
                iccRegistry.AppSetting.SaveBool("ShowMasterEditor", false);
                File.Delete(xml);
            }
            Assert.Contains("Available: 99.0.0", offer);
        }
    }
}
