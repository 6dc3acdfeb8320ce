/*
 * Code-behind for a printed answer report. For each bound question row it numbers the question,
 * hides the C and D answer lines when those answers are blank, and underlines the correct answer
 * in green. The layout and the wiring of both event handlers come from InitializeComponent.
 */
#region Using directives

using System;
using System.Drawing;
using System.Data;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

#endregion

namespace BelraVio
{
    public partial class rptAnswers : Telerik.Reporting.Report
    {
        /// <summary>
        /// Running count of detail rows bound so far; the main window and the viewer's Print set
        /// it back to zero before the report is rendered again.
        /// </summary>
        public int QuestionNumber;
        public rptAnswers()
        {
            InitializeComponent();
        }

        private void Detail_ItemDataBound(object sender, EventArgs e)
        {
            Telerik.Reporting.Processing.DetailSection detail = sender as Telerik.Reporting.Processing.DetailSection;
            // The report's data source must supply DataRowView rows, as a DataTable or DataView
            // does, or this cast throws.
            DataRowView row = (DataRowView)detail.DataObject.RawData;

            string AnswerC = row["AnswerC"].ToString();
            string AnswerD = row["AnswerD"].ToString();

            Telerik.Reporting.Processing.TextBox textAnswer;
            Telerik.Reporting.Processing.TextBox textLabel;

            // ToString turns null or DBNull into an empty string, so a missing answer also hides
            // its label and its text.
            if (String.IsNullOrEmpty(AnswerC))
            {
                textAnswer = (Telerik.Reporting.Processing.TextBox)detail.ChildElements["textAnswerC"];
                textLabel = (Telerik.Reporting.Processing.TextBox)detail.ChildElements["textLabelC"];
                textLabel.Visible = textAnswer.Visible = false;
            }

            if (String.IsNullOrEmpty(AnswerD))
            {
                textAnswer = (Telerik.Reporting.Processing.TextBox)detail.ChildElements["textAnswerD"];
                textLabel = (Telerik.Reporting.Processing.TextBox)detail.ChildElements["textLabelD"];
                textLabel.Visible = textAnswer.Visible = false;
            }

            Telerik.Reporting.Processing.TextBox textCorrect = null; 

            // Upper-casing lets a stored b match B. Any value other than A to D leaves every
            // answer unhighlighted, and a correct C or D whose text is blank is highlighted but
            // hidden.
            string CorrectAnswer =  row["CorrectAnswer"].ToString().ToUpper();
            if (CorrectAnswer == "A") textCorrect = (Telerik.Reporting.Processing.TextBox)detail.ChildElements["textAnswerA"];
            if (CorrectAnswer == "B") textCorrect = (Telerik.Reporting.Processing.TextBox)detail.ChildElements["textAnswerB"];
            if (CorrectAnswer == "C") textCorrect = (Telerik.Reporting.Processing.TextBox)detail.ChildElements["textAnswerC"];
            if (CorrectAnswer == "D") textCorrect = (Telerik.Reporting.Processing.TextBox)detail.ChildElements["textAnswerD"];

            if (textCorrect != null)
            {
                textCorrect.Style.Font.Underline = true;
                textCorrect.Style.Color = Color.Green;
            }
 
        }

        private void txtQuestionNum_ItemDataBound(object sender, EventArgs e)
        {
            // Counts up once per bound row, so the third question shows 3.
            QuestionNumber = QuestionNumber + 1;
            Telerik.Reporting.Processing.TextBox textBox = sender as Telerik.Reporting.Processing.TextBox; 
            textBox.Value = string.Format("{0}.", QuestionNumber);

        }
    } 
}
