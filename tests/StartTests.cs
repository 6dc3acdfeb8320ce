using BelraVio;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTheBuilderWithTheQuestionBank()
        {
            frmMain main = App.Start();
            Assert.Equal("Ready", App.Field<System.Windows.Forms.ToolStripStatusLabel>(main, "lblStatus").Text);
            Assert.True(App.Field<ICC.UI.Plastic.DescriptionButton>(main, "cmdShowBuilder").Checked);
            Assert.True(System.IO.File.Exists(Program.UserQuestionsFileSpec));
        }
    }
}
