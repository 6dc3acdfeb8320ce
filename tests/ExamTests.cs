/*
 * Checks the Test Me and grading flow: TakeTest stores three user questions, ticks them all in the
 * builder and clicks Take Test, which writes the exam page and any question picture to the temp
 * folder. The tests read HTML.html or htmlGrade.html back as text and check the markup with
 * substrings and regular expressions. Front tells which page the LiveExam control shows by the
 * name of its first child. Dispose returns to the default tool and deletes the picture file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BelraVio;
using Xunit;

namespace Tests
{
    public class ExamTests : IDisposable
    {
        static readonly string ExamPage = Path.Combine(Path.GetTempPath(), "HTML.html");
        static readonly string GradePage = Path.Combine(Path.GetTempPath(), "htmlGrade.html");
        string picture;

        // Stores a question with two answers, one with a picture and one whose texts hold < and &,
        // ticks them with the builder's Select All and takes the test (Test Me).
        DataRow[] TakeTest(frmMain main)
        {
            byte[] png;
            // A real 4 by 3 image is needed because the saved picture is read back and measured.
            using (Bitmap image = new Bitmap(4, 3))
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }
            DataRow[] rows =
            {
                App.AddQuestion(true, "Two answers"),
                App.AddQuestion(true, "Pictured", c: "C", d: "D", bitmap: png),
                App.AddQuestion(true, "1 < 2 & 3", c: "C & <c>", d: "D")
            };
            App.Click(main, "cmdShowBuilder_Click");
            App.Click(main, "cmdSelectAll_Click");
            // Deleting old pages ensures that the pages read afterwards were written by this run.
            File.Delete(ExamPage);
            File.Delete(GradePage);
            App.Click(main, "cmdTakeTest_Click");
            // The picture is expected in the temp folder as UUID + ".bmp".
            picture = Path.Combine(Path.GetTempPath(), rows[1]["UUID"] + ".bmp");
            return rows;
        }

        // Back to the builder, the mode the other tests start from.
        public void Dispose()
        {
            Program.MainWindow.ActivateDefaultTool();
            if (picture != null) File.Delete(picture);
        }

        static string Front(frmMain main)
        {
            // The first child control is the page in front, named after the page file without its
            // extension.
            return App.Field<Exam>(main, "LiveExam").Controls[0].Name;
        }

        [Fact]
        public void TestMeWritesTheTickedQuestionsAsAnExamPage()
        {
            frmMain main = App.Fresh();
            Program.TestInfo.Title = "Quiz";
            Program.TestInfo.Instructor = "Ms Lee";
            Program.TestInfo.Intro = "Good luck";
            DataRow[] rows = TakeTest(main);
            string page = File.ReadAllText(ExamPage);

            Assert.Equal("HTML", Front(main));
            Assert.Contains("<h1>Quiz Test</h1>", page);
            Assert.Contains("<p>Instructor: Ms Lee</p>", page);
            Assert.Contains("<p>Good luck</p>", page);
            // Each question's radios: id = UUID + letter, one group of its own, empty answers left out.
            var radios = Regex.Matches(page, "<input id=\"(\\w+)\" type=\"radio\" value=\"(\\w)\" name=\"(\\w+)\">")
                .Cast<Match>().ToList();
            // The first question was added without c and d, so only its A and B radios are
            // written.
            string[] letters = { "AB", "ABCD", "ABCD" };
            var groups = new HashSet<string>();
            for (int i = 0; i < 3; i++)
            {
                string uuid = rows[i]["UUID"].ToString();
                var own = radios.Where(m => m.Groups[1].Value.StartsWith(uuid)).ToList();
                Assert.Equal(letters[i].Select(l => uuid + l), own.Select(m => m.Groups[1].Value));
                Assert.Equal(letters[i], string.Concat(own.Select(m => m.Groups[2].Value)));
                Assert.Single(own.Select(m => m.Groups[3].Value).Distinct());
                groups.Add(own[0].Groups[3].Value);
            }
            // 2 + 4 + 4 = 10 radios, so no other question or empty answer added any.
            Assert.Equal(10, radios.Count);
            // Each question has a group name of its own, so the three groups are distinct.
            Assert.Equal(3, groups.Count);
            Assert.Contains("<b>1 &lt; 2 &amp; 3</b>", page);
            // Question and answer texts are HTML-escaped.
            Assert.Contains("C. C &amp; &lt;c&gt;</input>", page);
            // The picture is saved beside the page, under the name the page gives it.
            Assert.Contains(string.Format("<img src=\"{0}.bmp\"", rows[1]["UUID"]), page);
            using (Image saved = Image.FromFile(picture))
                Assert.Equal(new Size(4, 3), saved.Size);
        }

        [Fact]
        public void GradeWithNoAnswerPickedMarksEveryQuestionMissed()
        {
            frmMain main = App.Fresh();
            TakeTest(main);
            // With the test information as App.Fresh leaves it, the page holds no <p> paragraph.
            Assert.DoesNotContain("<p>", File.ReadAllText(ExamPage));

            App.Click(main, "cmdGradeTest_Click");
            string page = File.ReadAllText(GradePage);

            Assert.Equal("htmlGrade", Front(main));
            // No answer was picked, so 0 of 3 are correct and all 3 count as missed.
            Assert.Contains("<h3>Final mark: 0.0%</h3>", page);
            Assert.Contains("<h3>0 correct answers out of 3</h3>", page);
            Assert.Contains("<h3>3 missed answers</h3>", page);
            Assert.Contains("<font color=\"#008000\">B. B of 1 &lt; 2 &amp; 3</font>", page);
            // Each of the three questions shows its correct answer in green, as the B answer does
            // here.
            Assert.Equal(3, Regex.Matches(page, "#008000").Count);
            Assert.DoesNotContain("Correct", page);
            // An unanswered question is neither praised nor marked red as wrong.
            Assert.DoesNotContain("#FF0000", page);
        }
    }
}
