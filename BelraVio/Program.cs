/*
 * Starts the desktop application and manages the question data files it uses. Main builds the
 * shared forms, runs a one-time license registration, prepares the data files in the product's
 * common application data folder, loads the question types, then opens the connection and runs the
 * message loop on the main window. On each start the master question database is copied to a
 * joined database, and the user questions read from XML are inserted through DataLayer. The two
 * save methods split them apart again: user questions go to XML and the remaining questions go to
 * the master database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ICC.Services;
using System.Data;
using System.Diagnostics;
using ICC.UI.Dialogs;
using ICC.UI.Services;
using ixreLor;
using BelraVio.Misc_Forms;

namespace BelraVio
{
    static class Program
    {
        public const string UPDATE_URL = "http://vendor.example/BelraVio.xml";

        /// <summary>
        /// A new array is built on every get, so a caller that changes its copy does not affect
        /// later callers.
        /// </summary>
        public static string[] QuestionLevels
        {
            get { return new string[] { "1", "2", "3", "4" }; }
        }

        private static DataSet dsUserQuestions;
        private static DataSet dsMasterQuestions;

        public static string MasterQuestionsFileSpec 
        {
            get { return string.Format("{0}MasterQuestions.xml", ApplicationDataPath); }            
        } 

        public static string UserQuestionsFileSpec
        {
            get { return string.Format("{0}UserQuestions.xml", ApplicationDataPath); }
        }

        public static bool UserQuestionsChanged = false;

        public static TestInfo TestInfo;

        public static iccLocalization srvLocalization;

        public static frmOptions Options;

        public static frmMain MainWindow;


        public static frmProgress _progressForm;

        /// <summary>
        /// Cuts CommonAppDataPath back to the end of the last occurrence of ProductName and adds a
        /// trailing backslash. For example, "C:\ProgramData\Co\Prod\&lt;ver&gt;" with ProductName
        /// "Prod" becomes "C:\ProgramData\Co\Prod\". All data files therefore sit in a single
        /// folder shared by every version.
        /// </summary>
        public static string ApplicationDataPath
        {
            get 
            {
                 // Setup file path downstream
                string sFilePath = Application.CommonAppDataPath;
                sFilePath = sFilePath.Substring(0, sFilePath.LastIndexOf(Application.ProductName) +
                                                   Application.ProductName.Length);
                if (!sFilePath.EndsWith(@"\")) sFilePath += @"\";
                return sFilePath;
            }

        }

        /// <summary>
        /// Filled by LoadQuestions with AddRange, which appends, so each later load would add the
        /// types again.
        /// </summary>
        public static List<string> QuestionTypes = new List<string>();

        /// <summary>
        /// Being a set, it holds each question key only once, however many times the key is added.
        /// </summary>
        public static HashSet<string> CheckedQuestions = new HashSet<string>(); 


        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The global handlers are attached only when no debugger is attached, so that under a
            // debugger exceptions break in the debugger rather than opening the error dialog.
            if (!Debugger.IsAttached)
            {
                // Subscribe to application unhandled exceptions
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            }

            TestInfo = new TestInfo();

            Options = new frmOptions();
            frmSplash splash = new frmSplash();
            if (!Debugger.IsAttached) splash.Show();
            srvLocalization = new iccLocalization();
            MainWindow = new frmMain();

            // Check product registration
            if (!iccRegistry.AppSetting.LoadBool("HASPRegistered", false))
            {
                // The flag is saved before Register is called, so registration runs only on a
                // launch where the stored setting is still false.
                iccRegistry.AppSetting.SaveBool("HASPRegistered", true);
                SoftLicense licenseManager = GetLicenseManager();
                licenseManager.Register(HASPService.KeyID);
            }

            MainWindow.Visible = true;
            splash.Hide();
            splash.Dispose();

            // Initialize application data and question lists
            _progressForm = new frmProgress();
            // The progress form stays visible while InitDataFiles and LoadQuestions run on this
            // thread. Both methods report through MainWindow.Status, which is why MainWindow is
            // created first.
            _progressForm.Show();

            // Copy master question list from resources to app data directory
            InitDataFiles();

            // Load user and master question lists
            LoadQuestions();

            // Close progress form
            _progressForm.Hide();
            _progressForm.Dispose();
            
            // Show main window again
            MainWindow.Show();
            Application.DoEvents();
            // The window is disabled from InitConnection until the first license check has run, so
            // the user cannot act before the connection and key state are known.
            MainWindow.Enabled = false;
            MainWindow.InitConnection();
            splash.Hide();

            // Register file associations
            iccRegistry.CreateAssociation(Application.ExecutablePath, 
                                         iccFileSpec.ExtractPath(Application.ExecutablePath) + "Document.ico",
                                         Application.ProductName,
                                         Application.ProductName + " Question Set", "tmq");


            // Initialize main window tool window collection
            MainWindow.ActivateDefaultTool();

            MainWindow.Status();

            // See if file double clicked            
            if (Environment.GetCommandLineArgs().Length > 1)
            {
                // When the application is started by opening an associated ".tmq" file, the file
                // path arrives as the first argument after the executable name.
                MainWindow.OpenQuestionSet(Environment.GetCommandLineArgs()[1]);
            }
            // The timer handler is called directly once, so the license check happens before the
            // message loop starts rather than waiting for the first timer tick.
            MainWindow.timerHASPCheck_Tick(null, null);
            MainWindow.Enabled = true;
            Application.Run(MainWindow);
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Non-UI exceptions end up here. The exception is shown to the user along with a
            // support contact address.
            ErrorMessage.ShowException((Exception)e.ExceptionObject, "", "support@vendor.example");
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ErrorMessage.ShowException(e.Exception, "", "support@vendor.example");
        }
            

        /// <summary>
        /// Returns the executable's folder, keeping the trailing backslash, so file names can be
        /// appended to it directly.
        /// </summary>
        public static string AppPath()
        {
            string fPath = Application.ExecutablePath;
            return fPath.Substring(0, fPath.LastIndexOf(@"\")+1);
        }

        /// <summary>
        /// The order of steps matters. The joined database is reset from the master before the data
        /// engine starts, and the user questions are merged last, after their XML file is sure to
        /// exist.
        /// </summary>
        public static void InitDataFiles()
        {
            MainWindow.Status("Initializing...");

            // Create directory if it doesn't exist
            if (!Directory.Exists(ApplicationDataPath))
                    Directory.CreateDirectory(ApplicationDataPath);

            // Create master question set if it doesn't exist
            CopyMasterQuestions();

            // Add user questions to master list
            DataLayer.InitializeDataEngine();
            // Create user questions file if it does not exist
            string dataPath = ApplicationDataPath;
            // Check for directory existence
            if (!Directory.Exists(dataPath))
            {
                Debug.Print("Create directory : {0}", dataPath);
                Directory.CreateDirectory(dataPath);
            }

            // Check for updated master questions file
            string fSpec = MasterQuestionsFileSpec;
            if (File.Exists(fSpec))
            {
                FileInfo fi = new FileInfo(fSpec);
                // A master XML file whose last write is older than the fixed cutoff is deleted
                // here, so that the next block rewrites it from the embedded resource.
                if (fi.LastWriteTime < new DateTime(2010, 1, 10, 0, 0, 0))
                {
                    File.Delete(fSpec);
                }
            }

            // Create Master questions file if it does not exist
            if (!File.Exists(fSpec))
            {
                // This writes the same embedded resource that CopyMasterQuestions writes to the
                // master .sdf file.
                File.WriteAllBytes(fSpec, Properties.Resources.MasterQuestions);
            }
            fSpec = UserQuestionsFileSpec;
            if (!File.Exists(fSpec))
            {
                // The user file is written as text from the embedded resource, and only when no
                // file exists yet, so saved user questions are never overwritten.
                using (StreamWriter sw = new StreamWriter(fSpec))
                {
                    sw.Write(Properties.Resources.UserQuestions);
                    sw.Close();
                }
            }
            MergeUserQuestions();
        }

        /// <summary>
        /// Writes the master database from the embedded resource only if it is missing. It then
        /// copies the master over JoinedQuestions.sdf on every call, so the joined database starts
        /// each session from the saved master. Errors are shown to the user and not rethrown.
        /// </summary>
        private static void CopyMasterQuestions()
        {
            try
            {                
                string src = ApplicationDataPath + @"MasterQuestions.sdf";
                string dst = ApplicationDataPath + @"JoinedQuestions.sdf";
               
                if (!File.Exists(src)) // Does the master question file exist?
                {
                    File.WriteAllBytes(src, Properties.Resources.MasterQuestions);
                }
                    
                Debug.Print("Copy : {0}", src);
                Debug.Print("  To : {0}", dst);

                File.Copy(src, dst, true);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to copy master question list.\n\n" + ex.Message, "Error", 
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // Merge user questions with master
        private static void MergeUserQuestions()
        {
            try
            {
                // pull user questions from file
                string filespec = ApplicationDataPath + "UserQuestions.xml";
                DataTable userQuestions = new DataTable("UserQuestions");
                // Loads the user questions file, which holds the rows written by SaveUserQuestions
                // or the default from the resource.
                userQuestions.ReadXml(filespec);
                // Provide IsUser field
                if (!userQuestions.Columns.Contains("IsUser")) userQuestions.Columns.Add("IsUser", 
                                                                        Type.GetType("System.Boolean"), "true");
                foreach (DataRow row in userQuestions.Rows)
                {
                    // Replace removes every "U" in the ID, not only a leading one. For example,
                    // "U12" becomes "12".
                    row["ID"] = row["ID"].ToString().Replace("U", "");
                }
                //remove leading U

                // Check to see if in *old* bitmap format
                if (userQuestions.Columns["Bitmap"].DataType == Type.GetType("System.String"))
                {
                    // Import question type
                    DataTable tableOut = null;                   
                    // If the conversion fails, it has already shown its error, and nothing is
                    // inserted.
                    if (!ConvertBitmapFormat(userQuestions, ref tableOut)) return;
                    userQuestions = tableOut;
                }

                // merge with question base
                DataLayer.InsertQuestions(userQuestions);
             
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to merge user questions.\n\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);                
            }

        }

        // Converts bitmap from base64 text to byte array for db storage
        public static bool ConvertBitmapFormat(DataTable source, ref DataTable target)
        {
            bool result = false;

            try
            {
                // Clone copies the schema but no rows. The Bitmap column's type can only be
                // changed while the table has no data, so the type is set before any row is added.
                target = source.Clone();
                // A MaxLength of -1 removes the length limit that the string column may have
                // carried.
                target.Columns["Bitmap"].MaxLength = -1;
                target.Columns["Bitmap"].DataType = Type.GetType("System.Byte[]");
                foreach (DataRow row in source.Rows)
                {
                    object[] items = row.ItemArray;
                    // Null values are kept as DBNull. Only non-null values are decoded.
                    if (items[14] != DBNull.Value)
                    {
                        items[14] = Convert.FromBase64String((string)items[14]);
                    }
                    target.Rows.Add(items);

                }
                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error has occured while converting old bitmap format.\n\n" + ex.Message, "Error",                     
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return result;
        }

        /// <summary>
        /// Saves only the user questions, in a new DataSet written with an inline schema, so a
        /// later ReadXml gets the column types back. UserQuestionsChanged is cleared only when the
        /// write succeeds. The method returns false after showing an error.
        /// </summary>
        public static bool SaveUserQuestions()
        {
            bool result = false;
            try
            {
                string f = ApplicationDataPath + @"UserQuestions.xml";

                DataTable userQuestions = DataLayer.SelectUserQuestions();
                userQuestions.TableName = "UserQuestions";
                
                DataSet ds = new DataSet("UserQuestions");
                ds.Tables.Add(userQuestions);
                ds.WriteXml(f, XmlWriteMode.WriteSchema);
                UserQuestionsChanged = false;

                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to save user questions.\n\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return result;
        }

        public static bool SaveMasterQuestions()
        {
            bool result = false;
            try
            {
                string j = ApplicationDataPath + @"JoinedQuestions.sdf"; // Local joined question database
                string m = ApplicationDataPath + @"MasterQuestions.sdf"; // Local master question database

                // User questions are removed from the joined database before it is copied over the
                // master, so the master keeps only non-user questions. The connection is closed
                // first so the file can be copied, then reopened and the user questions put back.
                DataTable userQuestions = DataLayer.SelectUserQuestions();
                DataLayer.DeleteUserQuestions();
                DataLayer.CloseConnection();

                // The joined database replaces the master, overwriting the existing file.
                File.Copy(j, m, true);
                DataLayer.InitializeDataEngine();
                DataLayer.InsertQuestions(userQuestions);

                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to save master questions.\n\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return result;
        }

        /// <summary>
        /// Compares the two rows column by column, by position, and skips the Bitmap column. row2
        /// must have at least as many columns as row1, in the same order. Values are compared with
        /// Object.Equals, so two DBNull values count as equal.
        /// </summary>
        public static bool AreQuestionsEqual(DataRow row1, DataRow row2)
        {
            bool result = true;
            for (int i = 0; i < row1.ItemArray.Length; i++)
            {
                if (row1.Table.Columns[i].ColumnName != "Bitmap")
                {
                    if (!Object.Equals(row1[i], row2[i])) result = false;
                }
            }
            return result;
        }

        private static void LoadQuestions()
        {            
            // Assumes MainWindow already exists, since the status line is updated first.
            MainWindow.Status("Loading questions...");
            RefreshQuestionList();
            Program.QuestionTypes.AddRange(DataLayer.GetQuestionTypes());            
        }

        public static void SetUserQuestions(DataTable table)
        {
           
        }



        public static void RefreshQuestionList()
        {
        
        }

        /// <summary>
        /// Returns a new license object on every call, set to this product's name.
        /// </summary>
        public static ixreLor.SoftLicense GetLicenseManager()
        {
            SoftLicense licenseManager;
            licenseManager = new SoftLicense(Application.ProductName, "<LICENSE_FORWARD_CODE>");
            licenseManager.ProductName = "BelraVio";
           return licenseManager;
        }

        /// <summary>
        /// Any exception from the key query gives false, so a missing or unreadable key is treated
        /// the same as a key without the feature.
        /// </summary>
        public static bool HASPOK()
        {
            try
            {
                return HASPService.KeyHasFeature(LorvaNex.BelraVio2);
            }
            catch (Exception)
            {
                return false;
            } 
        }

        
    }
}
