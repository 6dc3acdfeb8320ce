using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelraVio;
using BelraVio.Misc_Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Joins the program's parts as Program.Main does, without its message loop, on a data folder
    /// that is fresh for the test run (a first start).
    /// </summary>
    static class App
    {
        static bool _started;

        public static frmMain Start()
        {
            if (!_started)
            {
                _started = true;
                if (Directory.Exists(Program.ApplicationDataPath))
                    Directory.Delete(Program.ApplicationDataPath, true);
                Program.TestInfo = new TestInfo();
                Program.Options = new frmOptions();
                Program.srvLocalization = new ICC.UI.Services.iccLocalization();
                Program.MainWindow = new frmMain();
                Program.MainWindow.Visible = true;
                Program._progressForm = new frmProgress();
                Program.InitDataFiles();
                Program.QuestionTypes.AddRange(DataLayer.GetQuestionTypes());
                Program.MainWindow.InitConnection();
                Program.MainWindow.ActivateDefaultTool();
                Program.MainWindow.Status();
                // As Program.Main, the tests go on behind the licence check: it runs once and its
                // notice is closed.
                Dialogs.Answer(() => Program.MainWindow.timerHASPCheck_Tick(null, null), Dialogs.Result(DialogResult.OK));
            }
            // The check's timer is stopped, so that its notice cannot take a test's answers.
            Field<Timer>(Program.MainWindow, "timerHASPCheck").Enabled = false;
            return Program.MainWindow;
        }

        /// <summary>
        /// Starts the program when needed and empties the question bank and the test.
        /// </summary>
        public static frmMain Fresh()
        {
            Start();
            DataLayer.DeleteAllQuestions();
            Program.CheckedQuestions.Clear();
            Program.TestInfo = new TestInfo();
            Program.UserQuestionsChanged = false;
            return Program.MainWindow;
        }

        /// <summary>
        /// Stores a question made by DataLayer.CreateNewRow with the given fields.
        /// </summary>
        public static DataRow AddQuestion(bool isUser, string question, int level = 1, string type = "General",
                                          string c = "", string d = "", byte[] bitmap = null)
        {
            DataTable table = DataLayer.SelectQuestions("1 = 0");
            DataRow row = DataLayer.CreateNewRow(table, isUser);
            row["Question"] = question;
            row["Level"] = level;
            row["Type"] = type;
            row["AnswerA"] = "A of " + question;
            row["AnswerB"] = "B of " + question;
            row["AnswerC"] = c;
            row["AnswerD"] = d;
            row["CorrectAnswer"] = "B";
            if (bitmap != null) row["Bitmap"] = bitmap;
            table.Rows.Add(row);
            DataLayer.InsertQuestion(row);
            return row;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        // A click, or a load: the handler gets no sender and empty event args.
        public static void Click(object owner, string handler)
        {
            Invoke(owner, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Answers the modal windows that an action opens, in order: each answer gets the window and
    /// closes it. Returns the text of each window it answered (a message box's message).
    /// </summary>
    static class Dialogs
    {
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (modal == null || queue.Count == 0) return;
                seen.Add(Text(modal));
                queue.Dequeue()(modal);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        public static Action<Form> Result(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        // Mono's file dialog: the path typed into its file name box, then its Open or Save button.
        public static Action<Form> Choose(string path)
        {
            return f =>
            {
                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.AcceptButton.PerformClick();
            };
        }

        static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static string Text(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return message != null ? (string)message.GetValue(form) : form.Text;
        }
    }
}
