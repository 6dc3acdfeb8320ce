/*
 * Renders a multiple-choice exam as an HTML form in one embedded browser, then grades the answers
 * into a second browser that fills the same area. BuildExam and GradeTest both read the questions
 * from DataLayer.SelectCheckedQuestions. BuildExam gives each radio button an id made of the
 * question UUID plus the answer letter. GradeTest finds the chosen answers by looking up those ids
 * in the exam browser's live document, so BuildExam must have rendered, and the user must have
 * made choices, before GradeTest runs. Whichever browser rendered last is brought to the front.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BelraVio
{
    public partial class Exam : UserControl
    {
        #region Constants

        /// <summary>
        /// Each letter has two uses: it is the suffix of a radio id and value, and it selects the
        /// row column named "Answer" plus the letter, so "C" reads column "AnswerC".
        /// </summary>
        const string AnswerA = "A";
        const string AnswerB = "B";
        const string AnswerC = "C";
        const string AnswerD = "D";

        #endregion

        #region Constructor

        public Exam()
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Frees the designer's component container, if one exists, before the base control
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Class Methods

        #region BuildExam

        /// <summary>
        /// Build exam on HTMLBrowser.
        /// </summary>
        public void BuildExam()
        {
            HTML.HTMLStart(Program.TestInfo.Title);

            // Counts the questions written so far, so each question's radio group gets its own
            // name.
            int QuestionNum = 0;

            HTML.H1(string.Format("{0} Test", Program.TestInfo.Title));
            if (Program.TestInfo.Instructor.Length > 0)
                HTML.P(string.Format("Instructor: {0}", Program.TestInfo.Instructor));
            if (Program.TestInfo.Intro.Length > 0)
                HTML.P(string.Format("{0}", Program.TestInfo.Intro));

            // The view is only iterated, so the rows come out in the table's order.
            System.Data.DataTable Questions = DataLayer.SelectCheckedQuestions();
            System.Data.DataView QuestionsView = new System.Data.DataView(Questions);
            HTML.WriteLine("<form>");
            HTML.ListOrdered();

            // One image object is reused for every row; each row with a bitmap overwrites its Blob
            // before saving.
            SYTAREX.UI.Misc.CompressedImage CompressedTemp = new SYTAREX.UI.Misc.CompressedImage();
            string SubFolder = string.Format("{0}BelraVio", Path.GetTempPath());
            if (!System.IO.Directory.Exists(SubFolder))
                System.IO.Directory.CreateDirectory(SubFolder);
            string TempFilename;

            foreach (System.Data.DataRowView currentRow in QuestionsView)
            {
                HTML.ListItem();
                // The number is incremented before first use, so the first question's radio group
                // is named "Q1".
                QuestionNum++;
                HTML.WriteLineBreak(string.Format("<b>{0}</b>",
                    HTML.HTMLEncodeSpecialChars(talreRen.SafeDataCaster.ToString(currentRow["Question"]))));

                if (currentRow["Bitmap"] != System.DBNull.Value)
                {
                    CompressedTemp.Blob = (byte[])currentRow["Bitmap"];
                    // The file is named after the question UUID, so each question with a bitmap
                    // writes its own image file.
                    TempFilename = string.Format("{0}{1}.bmp", Path.GetTempPath(), currentRow["UUID"]);
                    CompressedTemp.FileSave(TempFilename);
                    // The image is referenced by its bare file name, not the full temp path used
                    // by FileSave.
                    HTML.Image(string.Format("{0}.bmp", currentRow["UUID"]), "", "", "");
                    HTML.WriteLineBreak("");
                }

                // The four calls share the same UUID and QuestionNum, so all choices of one
                // question form one radio group.
                AddAnswer(HTML, talreRen.SafeDataCaster.ToString(currentRow["UUID"]),
                    QuestionNum, AnswerA,
                    talreRen.SafeDataCaster.ToString(currentRow["AnswerA"]));

                AddAnswer(HTML, talreRen.SafeDataCaster.ToString(currentRow["UUID"]),
                    QuestionNum, AnswerB,
                    talreRen.SafeDataCaster.ToString(currentRow["AnswerB"]));

                AddAnswer(HTML, talreRen.SafeDataCaster.ToString(currentRow["UUID"]),
                    QuestionNum, AnswerC,
                    talreRen.SafeDataCaster.ToString(currentRow["AnswerC"]));

                AddAnswer(HTML, talreRen.SafeDataCaster.ToString(currentRow["UUID"]),
                    QuestionNum, AnswerD,
                    talreRen.SafeDataCaster.ToString(currentRow["AnswerD"]));
                HTML.WriteLineBreak("");

                HTML.ListItem_();
            }
            HTML.ListOrdered_();
            HTML.WriteLine("</form>");
            HTML.HTMLEnd();
            // Nothing is displayed until Render runs; the earlier calls only build up the page.
            HTML.Render();
            // Raises the exam browser above htmlGrade, since both are docked to fill the control.
            HTML.BringToFront();
        }

        #region AddAnswer

        /// <summary>
        /// Add an answer name and text definition to the HTML form.
        /// </summary>
        /// <param name="HTML">The HTML to add to.</param>
        /// <param name="UUID">The question's UUID.</param>
        /// <param name="QuestionNum">The question's index.</param>
        /// <param name="Name">The answer name, A-D.</param>
        /// <param name="Answer">The answer text to display.</param>
        private void AddAnswer(
            ICC.UI.HTML.HTMLBrowser HTML,
            string UUID,
            int QuestionNum,
            string Name,
            string Answer)
        {
            // Empty answer text writes no radio button, so a question can show fewer than four
            // choices.
            if (Answer.Length > 0)
            {
                // For UUID "u1", question 3 and letter "B", this writes id "u1B", value "B" and
                // name "Q3". The shared name lets the browser keep only one choice checked per
                // question.
                HTML.WriteLineBreak(string.Format(
                    "<input id=\"{3}{0}\" type=\"radio\" value=\"{0}\" name=\"Q{1}\">{0}. {2}</input>",
                    Name, QuestionNum, HTML.HTMLEncodeSpecialChars(Answer), UUID));
            }
        }

        #endregion

        #endregion

        #region GradeTest

        /// <summary>
        /// Grade test on HTMLBrowser.
        /// </summary>
        public void GradeTest()
        {
            htmlGrade.HTMLStart(Program.TestInfo.Title);
            htmlGrade.H1(string.Format("{0} Results", Program.TestInfo.Title));

            // Questions that are neither correct nor missed are the wrong answers, shown but not
            // counted separately.
            int QuestionNum = 0;
            int CorrectAnswers = 0;
            int MissedAnswers = 0;

            // Get all the checked questions.
            System.Data.DataTable Questions = DataLayer.SelectCheckedQuestions();

            // Create a viewer of the result so we can go through the questions.
            System.Data.DataView QuestionsView = new System.Data.DataView(Questions);
            htmlGrade.WriteLine("<form>");
            htmlGrade.ListOrdered();

            string CorrectAnswer;
            string ChosenAnswer;
            string SelectedAnswerText;
            string CorrectAnswerText;

            foreach (System.Data.DataRowView currentRow in QuestionsView)
            {
                // Get the correct answer of the current question.
                CorrectAnswer = talreRen.SafeDataCaster.ToString(currentRow["CorrectAnswer"]);
                // Get the guessed answer of the current question.
                ChosenAnswer = SelectedAnswer(
                    talreRen.SafeDataCaster.ToString(currentRow["UUID"]));
                // If possible, get the text from the correct name given to index the row. 
                CorrectAnswerText = htmlGrade.HTMLEncodeSpecialChars(
                    talreRen.SafeDataCaster.ToString(currentRow[string.Format("Answer{0}", CorrectAnswer)]));
                // If possible, get the text from the guessed name given to index the row. 
                SelectedAnswerText = "";
                // With no choice, SelectedAnswerText stays empty and the lookup of a column named
                // just "Answer" is avoided.
                if (ChosenAnswer.Length > 0)
                    SelectedAnswerText = htmlGrade.HTMLEncodeSpecialChars(
                        talreRen.SafeDataCaster.ToString(currentRow[string.Format("Answer{0}", ChosenAnswer)]));
                
                htmlGrade.ListItem();
                QuestionNum++;
                htmlGrade.WriteLineBreak(string.Format("<b>{0}</b>", 
                    htmlGrade.HTMLEncodeSpecialChars(talreRen.SafeDataCaster.ToString(currentRow["Question"]))));

                // A match goes in green; no choice shows only the correct answer; a wrong choice
                // shows the correct answer in green and the chosen one in red.
                if (CorrectAnswer == ChosenAnswer)
                {
                    CorrectAnswers++;
                    htmlGrade.WriteLineBreak("<font color=\"#008000\">Correct</font>");
                    htmlGrade.WriteLineBreak(string.Format(
                        "<font color=\"#008000\">{0}. {1}</font>", CorrectAnswer, CorrectAnswerText));
                }
                else if (ChosenAnswer.Length == 0)
                {
                    // Unanswered questions count as missed, not correct, and lower the final mark
                    // like wrong ones.
                    MissedAnswers++;
                    htmlGrade.WriteLineBreak(string.Format(
                        "<font color=\"#008000\">{0}. {1}</font>", CorrectAnswer, CorrectAnswerText));
                }
                else
                {
                    htmlGrade.WriteLineBreak(string.Format(
                        "<font color=\"#008000\">{0}. {1}</font>", CorrectAnswer, CorrectAnswerText));
                    htmlGrade.WriteLineBreak(string.Format(
                        "<font color=\"#FF0000\">{0}. {1}</font>", ChosenAnswer, SelectedAnswerText));
                }
                htmlGrade.WriteLineBreak("");

                htmlGrade.ListItem_();
            }
            htmlGrade.ListOrdered_();

            // Summarize.
            htmlGrade.H2("Summary");

            // Stays 0 when nothing is correct, and the division below runs only when
            // CorrectAnswers is above zero.
            float FinalPercentage = 0;

            if (CorrectAnswers > 0)
                FinalPercentage = (float)CorrectAnswers / QuestionsView.Count * 100;

            // The format "0.0" keeps one decimal, so 2 correct out of 3 shows "66.7%".
            htmlGrade.H3(String.Format("Final mark: {0:0.0}%", FinalPercentage));
            htmlGrade.H3(String.Format("{0} correct answers out of {1}", CorrectAnswers, QuestionsView.Count));
            htmlGrade.H3(String.Format("{0} missed answers", MissedAnswers));

            htmlGrade.HTMLEnd();
            // Rendering then raising htmlGrade puts the results above the exam form.
            htmlGrade.Render();
            htmlGrade.BringToFront();
        }

        #region SelectedAnswer

        /// <summary>
        /// Gets the chosen answer by checking each choice in turn.
        /// </summary>
        /// <param name="ID">The radio UUID to check.</param>
        /// <returns>answer A, B, C or D, or an empty string if none is chosen</returns>
        private string SelectedAnswer(string ID)
        {
            // Letters are tried from A to D and the first checked one is returned. Because of the
            // shared radio name, at most one should be checked.
            if (IsAnswerSelected(ID + AnswerA))
                return AnswerA;
            else if (IsAnswerSelected(ID + AnswerB))
                return AnswerB;
            else if (IsAnswerSelected(ID + AnswerC))
                return AnswerC;
            else if (IsAnswerSelected(ID + AnswerD))
                return AnswerD;
            return "";
        }

        /// <summary>
        /// Tells if the given answer radio is checked.
        /// </summary>
        /// <param name="ID">The radio UUID to check.</param>
        private bool IsAnswerSelected(string ID)
        {
            try
            {
                // Reads the exam browser (HTML), not htmlGrade, because the user's choices live in
                // the rendered exam form.
                HtmlDocument Doc = HTML.browser.Document;
                HtmlElement theElement = Doc.GetElementById(ID);
                // A missing id, such as a choice skipped for empty text, counts as not selected.
                if (theElement == null)
                    return false;
                // The DOM element is cast to the MSHTML input interface to read its checked state.
                // A failing cast or a COM error falls to the catch.
                mshtml.HTMLInputElement element = (mshtml.HTMLInputElement)theElement.DomElement;
                if (element != null)
                    return element.@checked;
            }
            catch
            {
                // Swallowed, not important if fails.
            }
            // Reached when the element cannot be read or an exception was caught, so any failure
            // counts as not selected.
            return false;
        }

        #endregion

        #endregion

        #endregion
    }
}
