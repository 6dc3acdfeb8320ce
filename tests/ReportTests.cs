/*
 * Builds question sets with Ask, which stores a row through DataLayer and ticks it by adding its
 * UUID to Program.CheckedQuestions. The tests then run frmMain's click handlers and inspect the
 * processed Telerik report. Show reads the viewer's private Pages and flattens their Sections,
 * Details keeps the detail rows, and Value reads text box values by item name. They cover
 * numbering, pictures, header fields, answer-key styling, hiding empty C and D answers, and the
 * paging and zoom controls of BelraVio.ReportViewer. They also cover PDF export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BelraVio;
using Telerik.Reporting.Processing;
using Xunit;

namespace Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Stores a question with the given correct answer and ticks it, as the builder's check box does.
        /// </summary>
        static void Ask(string question, string correct = "B", string c = "C", string d = "D", byte[] bitmap = null)
        {
            // CorrectAnswer is set after the row is added and then written back, so the stored row
            // holds it. The UUID in CheckedQuestions is what marks the question as ticked.
            DataRow row = App.AddQuestion(true, question, c: c, d: d, bitmap: bitmap);
            row["CorrectAnswer"] = correct;
            DataLayer.UpdateQuestion(row);
            Program.CheckedQuestions.Add(row["UUID"].ToString());
        }

        static BelraVio.ReportViewer Viewer(frmMain main)
        {
            return App.Field<BelraVio.ReportViewer>(main, "rptViewer");
        }

        /// <summary>
        /// Runs frmMain's handler and returns the sections laid out on the pages of the report it shows.
        /// </summary>
        static List<Section> Show(frmMain main, string handler)
        {
            App.Click(main, handler);
            // Each page's Sections list is concatenated in page order, so a sheet spread over
            // several pages gives one flat list.
            return App.Field<IEnumerable>(Viewer(main).Viewer.Report, "Pages").Cast<object>()
                .SelectMany(page => App.Field<List<Section>>(page, "Sections")).ToList();
        }

        static IEnumerable<DetailSection> Details(List<Section> sections)
        {
            return sections.OfType<DetailSection>();
        }

        static object Value(List<Section> sections, string name)
        {
            // The value comes from the first section that holds an item with this name. First
            // throws if no section has one.
            return ((Telerik.Reporting.Processing.TextBox)sections.First(s => s.ChildElements[name] != null).ChildElements[name]).Value;
        }

        static object Value(Section section, string name)
        {
            return ((Telerik.Reporting.Processing.TextBox)section.ChildElements[name]).Value;
        }

        [Fact]
        public void QuestionSheetShowsTheTickedQuestionsNumberedFromOneOnEveryShowing()
        {
            frmMain main = App.Fresh();
            Ask("Sky", c: "", d: "");
            Ask("Shape", bitmap: new SYTAREX.UI.Misc.CompressedImage { Image = new Bitmap(100, 50) }.Blob);
            Ask("Planet");
            Program.TestInfo.Title = "Science Quiz";
            Program.TestInfo.Intro = "Answer all.";
            Program.TestInfo.Instructor = "Ada";

            // The sheet is captured while in questions mode. The switch back to the builder
            // afterwards does not change the sections already read.
            App.Click(main, "cmdShowQuestions_Click");
            List<Section> sheet = Show(main, "cmdShowTestQuestions_Click");
            App.Click(main, "cmdShowBuilder_Click");

            // Each row reads as the number text, a space, then the question, so numbering starts
            // at 1 in tick order.
            Assert.Equal(new[] { "1. Sky", "2. Shape", "3. Planet" }, Details(sheet).Select(d => Value(d, "txtQuestionNum") + " " + Value(d, "txtQuestion")));
            // Only the second question was given a bitmap, a blank 100 by 50 image, so only its
            // picture item holds an image.
            Assert.Equal(new[] { false, true, false }, Details(sheet).Select(d => ((Telerik.Reporting.Processing.PictureBox)d.ChildElements["picture"]).Image != null));
            Assert.Equal("Science Quiz", Value(sheet, "txtTitle"));
            Assert.Equal("Answer all.", Value(sheet, "txtIntro"));
            // The instructor's name gets an "Instructor: " prefix.
            Assert.Equal("Instructor: Ada", Value(sheet, "txtInstructor"));
        }

        [Fact]
        public void AnswerKeyUnderlinesTheCorrectAnswerInGreenNumberedFromOne()
        {
            frmMain main = App.Fresh();
            Ask("Lower case", "a");
            Ask("Last", "D");
            Ask("None", "");

            Show(main, "cmdShowTestAnswers_Click");
            // The key is shown twice and the second showing is checked, so its numbering must
            // restart at 1 rather than go on from 4.
            List<Section> key = Show(main, "cmdShowTestAnswers_Click");

            Assert.Equal(new[] { "1.", "2.", "3." }, Details(key).Select(d => Value(d, "txtQuestionNum")));
            // For each row, the letters whose answer box is both underlined and green are
            // collected. The lower-case "a" must still mark A, and an empty correct answer marks
            // none.
            Assert.Equal(new[] { "A", "D", "" }, Details(key).Select(d => string.Concat("ABCD".Where(x =>
            {
                Telerik.Reporting.Processing.ReportItem answer = d.ChildElements["textAnswer" + x];
                return answer.Style.Font.Underline && answer.Style.Color.ToArgb() == Color.Green.ToArgb();
            }))));
        }

        [Fact]
        public void EmptyAnswersCAndDAreLeftOffBothSheets()
        {
            frmMain main = App.Fresh();
            Ask("Two", c: "", d: "");
            Ask("Three", d: "");
            Ask("Four");

            // Each array names the handler, then the label and answer items for C and D on that
            // sheet. Skip(1) gives those four names.
            foreach (string[] sheet in new[] {
                new[] { "cmdShowTestQuestions_Click", "lblC", "txtAnswerC", "lblD", "txtAnswerD" },
                new[] { "cmdShowTestAnswers_Click", "textLabelC", "textAnswerC", "textLabelD", "textAnswerD" } })
            {
                // With C and D empty all four items are hidden (FFFF). With only D empty, D's
                // label and answer are hidden (TTFF). With all four answers set, everything shows
                // (TTTT).
                Assert.Equal(new[] { "FFFF", "TTFF", "TTTT" }, Details(Show(main, sheet[0]))
                    .Select(d => string.Concat(sheet.Skip(1).Select(name => d.ChildElements[name].Visible ? "T" : "F"))));
            }
        }

        [Fact]
        public void InstructorLineIsClearedWhenNoInstructorIsGiven()
        {
            frmMain main = App.Fresh();
            Ask("Only");
            Program.TestInfo.Instructor = "Ada";
            // The first showing has an instructor, so the second must clear the line rather than
            // keep the earlier text.
            Show(main, "cmdShowTestQuestions_Click");

            Program.TestInfo.Instructor = "";
            Assert.Equal("", Value(Show(main, "cmdShowTestQuestions_Click"), "txtInstructor"));
        }

        [Fact]
        public void PageButtonsTypedPageAndZoomMoveThroughThirtyQuestions()
        {
            frmMain main = App.Fresh();
            // Thirty questions are enough for more than two pages.
            for (int i = 1; i <= 30; i++) Ask("Question " + i);
            Show(main, "cmdShowTestQuestions_Click");
            BelraVio.ReportViewer viewer = Viewer(main);
            Telerik.ReportViewer.WinForms.ReportViewer pages = viewer.Viewer;
            Assert.True(pages.TotalPages > 2);
            Assert.Equal("of " + pages.TotalPages, App.Field<ToolStripLabel>(viewer, "lblPages").Text);

            // Each pair is a handler and the page expected after it. Next on the last page and
            // Previous on the first page both stay put.
            foreach (var step in new[] { Tuple.Create("cmdPageNext_Click", 2), Tuple.Create("cmdPageLast_Click", pages.TotalPages),
                Tuple.Create("cmdPageNext_Click", pages.TotalPages), Tuple.Create("cmdPagePrevious_Click", pages.TotalPages - 1),
                Tuple.Create("cmdPageFirst_Click", 1), Tuple.Create("cmdPagePrevious_Click", 1) })
            {
                App.Click(viewer, step.Item1);
                Assert.Equal(step.Item2, pages.CurrentPage);
            }

            ToolStripTextBox page = App.Field<ToolStripTextBox>(viewer, "txtPage");
            // Typing "2" moves to page 2. Then "99", past the last page, and "x", not a number,
            // both leave page 2 and reset the box to "2".
            foreach (string typed in new[] { "2", "99", "x" })
            {
                page.Text = typed;
                App.Invoke(viewer, "txtPage_KeyUp", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(2, pages.CurrentPage);
                Assert.Equal("2", page.Text);
            }

            ToolStripDropDownButton zoom = App.Field<ToolStripDropDownButton>(viewer, "cmdPageZoom");
            // Clicking each zoom item sets the button text to that item's text. The last item,
            // left active after the loop, must give 25 percent.
            foreach (ToolStripItem item in zoom.DropDownItems)
            {
                item.PerformClick();
                Assert.Equal(item.Text, zoom.Text);
            }
            Assert.Equal(25, pages.ZoomPercent);
        }

        [Fact]
        public void ExportToPdfWritesEveryPageOfTheShownSheet()
        {
            frmMain main = App.Fresh();
            for (int i = 1; i <= 30; i++) Ask("Question " + i);
            Show(main, "cmdShowTestAnswers_Click");
            BelraVio.ReportViewer viewer = Viewer(main);
            string file = Path.Combine(Path.GetTempPath(), "ReportTests-" + Guid.NewGuid().ToString("N") + ".pdf");

            // Dialogs.Choose answers the save dialog with the temporary path.
            Dialogs.Answer(() => App.Click(viewer, "cmdPagePDF_Click"), Dialogs.Choose(file));

            string pdf = File.ReadAllText(file, System.Text.Encoding.GetEncoding(28591));
            File.Delete(file);
            Assert.StartsWith("%PDF", pdf);
            // The pattern counts page objects. The lookahead skips the page-tree node, so the
            // count must equal the viewer's total pages.
            Assert.Equal(viewer.Viewer.TotalPages, Regex.Matches(pdf, @"/Type\s*/Page\b(?!s)").Count);
        }
    }
}
