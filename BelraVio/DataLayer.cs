/*
 * Static gateway between the application and the questions database. InitializeDataEngine opens
 * one shared DataEngine on a local SQL CE file, and every other method runs its SELECT, INSERT,
 * UPDATE or DELETE on the Questions table through that engine. InitializeDataEngine must therefore
 * be called first, and CloseConnection last. Reads come back as DataRow or DataTable objects, and
 * writes take rows the caller has filled in, such as those built by CreateNewRow. Engine progress
 * reports are passed on to the application's progress form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using SYTAREX.Data;
using SYTAREX.Parsers;
using talreRen;

namespace BelraVio
{
    class DataLayer
    {
        /// <summary>
        /// One engine shared by all methods; it stays null until InitializeDataEngine assigns it.
        /// </summary>
        static DataEngine _dataEngine;

        public static void InitializeDataEngine()
        {
            try
            {
                // The file name is appended directly, so ApplicationDataPath must already end with
                // a directory separator.
                string cs = "Data Source = " + Program.ApplicationDataPath + @"JoinedQuestions.sdf";

                _dataEngine = new DataEngine();
                _dataEngine.ConnectionType = DataEngine.ConnectionTypes.SqlCE;
                _dataEngine.Connect(cs, false);
                // The handler is attached only after Connect returns, so a failed connect leaves
                // no progress handler. The error is shown in a message box and not rethrown.
                _dataEngine.ProgressMessage += new DataEngine.ProgressHandler(Engine_ProgressMessage);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Unable to connect to database.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void CloseConnection()
        {
            _dataEngine.Connection.Close();
        }

        public static DataRow SelectQuestion(string questionUUID)
        {
            // Single quotes are doubled so a UUID containing one stays inside the SQL string
            // literal; for example, a'b becomes 'a''b'.
            string safeUUID = questionUUID == null ? null : questionUUID.Replace("'", "''");
            string sql = string.Format("SELECT * FROM Questions WHERE UUID = '{0}'", safeUUID);
            return _dataEngine.ExecuteRowReader(sql, "Questions");
        }

        public static void InsertQuestion(DataRow row)
        {
            _dataEngine.InsertDataRow(row);
        }

        public static void UpdateQuestion(DataRow row)
        {
            _dataEngine.UpdateDataRow(row);
        }

        public static void DeleteQuestion(DataRow row)
        {
            _dataEngine.DeleteRecord("Questions", row["UUID"].ToString());
        }

        public static void DeleteAllQuestions()
        {
            _dataEngine.ExecuteNonQuery("DELETE FROM Questions");
        }


        public static DataTable SelectQuestions(string where = "")
        {
            string sql = "SELECT * FROM Questions";
            // The filter text is inserted verbatim, so it must be valid SQL. The default empty
            // string means no WHERE clause.
            if (where != "") sql = sql + " WHERE " + where;
            sql += " ORDER BY ID";
            return _dataEngine.ExecuteTableReader(sql, "Questions");
        }

        public static DataTable SelectUserQuestions()
        {
            return SelectQuestions("IsUser = 1");
        }

        public static DataTable SelectCheckedQuestions()
        {
            DataTable allQuestions = new DataTable("Questions");
            // Runs one query per checked UUID and merges each result into a single table, so rows
            // follow the order of Program.CheckedQuestions rather than ID. An empty list returns a
            // table with no rows or columns.
            foreach (string uuid in Program.CheckedQuestions)
            {
                string safeUUID = uuid == null ? null : uuid.Replace("'", "''");
                string sql = string.Format("SELECT * FROM Questions WHERE UUID = '{0}'", safeUUID);

                DataTable q = _dataEngine.ExecuteTableReader(sql, "Questions");

                allQuestions.Merge(q, true);
            }

            return allQuestions;
        }



        public static void InsertQuestions(DataTable table)
        {
            table.TableName = "Questions";
            _dataEngine.UpdateDataTable(table);
        }

        static void Engine_ProgressMessage(int percent)
        {
            // Program._progressForm must exist whenever the engine reports progress.
            Program._progressForm.ProgressPercent(percent);
        }

        public static void DeleteUserQuestions()
        {
            string sql = "DELETE FROM Questions WHERE IsUser = 1";
            _dataEngine.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// User and non-user questions keep separate ID sequences. If the highest user ID is 41,
        /// this returns 42; if the reader returns no row, it returns 1.
        /// </summary>
        public static int GetNextID(bool isUser)
        {
            string sql = "SELECT MAX(ID) AS Maximum FROM Questions WHERE IsUser = ";
            sql += (isUser ? "1" : "0");
            DataRow row = _dataEngine.ExecuteRowReader(sql, "Questions");
            int intId = 0;
            if (row != null) intId = SafeDataCaster.ToInt(row["Maximum"]);
            return intId + 1;
        }

        public static List<string> GetQuestionTypes()
        {
            List<string> list = new List<string>();

            string sql = "SELECT DISTINCT [Type] FROM Questions ORDER BY [Type]";
            DataTable table = _dataEngine.ExecuteTableReader(sql, "Questions");
            foreach (DataRow r in table.Rows)
            {
                list.Add(r["Type"].ToString());
            }

            return list;
        }

        /// <summary>
        /// The row is created but not added to table. Its ID comes from the database, not from
        /// unsaved rows, so two rows made before either is saved get the same ID.
        /// </summary>
        public static DataRow CreateNewRow(DataTable table, bool isUser)
        {
            DataRow row = table.NewRow();
            row["UUID"] = SimpleDataBinder.NewUUID();
            row["ID"] = GetNextID(isUser);
            row["Type"] = "";
            row["Level"] = 1;
            row["Source"] = "";
            row["PageNum"] = "";
            row["Comment"] = "";
            row["CorrectAnswer"] = "A";
            row["Question"] = "";
            row["AnswerA"] = "";
            row["AnswerB"] = "";
            row["AnswerC"] = "";
            row["AnswerD"] = "";
            row["Selected"] = false;
            row["Bitmap"] = null;
            row["IsUser"] = isUser;
            return row;
        }
    }
}
