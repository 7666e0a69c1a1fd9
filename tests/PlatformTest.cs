/*
 * Gives each test class a private settings folder and a logged-out program, then offers helpers
 * that seed that state and drive the program. The constructor points the configuration folder at a
 * new temporary directory and clears FormLogin's static fields. Dispose deletes the directory
 * again. StoreUser, AddRecords, Install and SetSetting write data through the program's own BLL
 * and SqlHelper calls. LogInAs builds on StoreUser, and OpenMain builds on WaitFor and Pump.
 * ServeVersion, ClearLog and AssertLogged work on files named by the ZALNERIA_WEB and ZALNERIA_LOG
 * environment variables.
 */
using System;
using System.IO;
using System.Linq;
using MySql.Data.MySqlClient;
using ZalneRia.Model;

namespace ZalneRia.Tests
{
    /// <summary>
    /// Each test starts from the shipped Platform document in a fresh %AppData%, logged out.
    /// </summary>
    public abstract class PlatformTest : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps test runs from sharing a folder.
        /// </summary>
        protected readonly string AppData = Path.Combine(Path.GetTempPath(), "zalneria-" + Guid.NewGuid().ToString("N"));

        protected PlatformTest()
        {
            // On Mono, ApplicationData resolves through XDG_CONFIG_HOME, so files the program
            // saves there land inside AppData.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            FormLogin.model = null;
            // This is a fresh object rather than null, because LogInAs writes its UserLogin
            // property.
            FormLogin.userLogin = new UserLoginModel();
            FormLogin.strs = null;
        }

        public virtual void Dispose()
        {
            // The folder exists only if something wrote into it, so the check avoids deleting a
            // missing directory.
            if (Directory.Exists(AppData))
            {
                Directory.Delete(AppData, true);
            }
        }

        /// <summary>A user that has logged in on this machine before.</summary>
        protected static void StoreUser(string name)
        {
            UserLoginModel user = new UserLoginModel();
            user.UserID = name;
            user.UserPass = "";
            user.RPass = "False";
            user.VLogin = "False";
            user.LoginType = "True";
            user.LoginDate = DateTime.Now;
            // LogInAs relies on this stored entry before it looks the user up.
            BLL.UserBLL.AddLoginNameXml(user);
        }

        /// <summary>Learning records numbered as FormPlay numbers them.</summary>
        protected static void AddRecords(string user, params string[] names)
        {
            foreach (string name in names)
            {
                RecordsModel record = new RecordsModel();
                // The ID is the user's record count taken before each add. A user with no records
                // gets IDs "0", "1", "2" for three names.
                record.RecordsID = BLL.RecordsBLL.GetLearningRecordsCount(user).ToString();
                record.RecordsName = name;
                record.BeginTime = "2026-12-18 10:00:00";
                record.EndTime = "2026-12-18 10:30:00";
                record.RecordsTime = "00:30:00";
                record.RecordsContent = "";
                BLL.RecordsBLL.AddLearningRecords(user, record);
            }
        }

        /// <summary>A user logged in as FormLogin leaves it.</summary>
        protected static void LogInAs(string name)
        {
            StoreUser(name);
            // Sets the same static fields that the constructor cleared.
            FormLogin.model = BLL.UserBLL.GetUserByID("1", name);
            FormLogin.userLogin.UserLogin = name;
        }

        /// <summary>The main window, shown, loaded, and past the bottom bar's first look for a disc.</summary>
        protected static FormPage OpenMain()
        {
            FormPage page = new FormPage();
            page.Show();
            // The wait ends when strs is null or its first slot has been filled.
            WaitFor(() => UserBottomControl.strs == null || UserBottomControl.strs[0] != null);
            return page;
        }

        /// <summary>Keeps the window responsive until done holds, at most 20 seconds.</summary>
        protected static void WaitFor(Func<bool> done)
        {
            Pump(20, done);
            // Pump returns at the deadline even if the condition never held, so done is checked
            // once more here.
            Xunit.Assert.True(done(), "timed out");
        }

        /// <summary>Keeps the windows responsive for some seconds, or until done holds.</summary>
        protected static void Pump(int seconds, Func<bool> done = null)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // The loop stops at whichever comes first, done or the deadline. With no done it runs
            // the full time.
            while ((done == null || !done()) && DateTime.Now < end)
            {
                System.Windows.Forms.Application.DoEvents();
                // The 50 ms sleep keeps the loop from spinning between message batches.
                System.Threading.Thread.Sleep(50);
            }
            // One last DoEvents runs any messages posted during the final sleep.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>Installs the courses one minute apart, in the order given.</summary>
        protected static void Install(params string[] ids)
        {
            for (int i = 0; i < ids.Length; i++)
            {
                CourseModel model = new CourseModel();
                model.CourseID = ids[i];
                model.CourseType = "true";
                // The offset is i minus the count, so every time is in the past. For three IDs,
                // they get now minus 3, 2 and 1 minutes, oldest first.
                model.CourseTime = DateTime.Now.AddMinutes(i - ids.Length).ToString("yyyy-MM-dd HH:mm:ss");
                model.CoursePlay = "";
                BLL.CourseBLL.UpdateCourseType(model, 0);
            }
        }

        /// <summary>Changes one node of the Platform document, as FormSetUp does.</summary>
        protected static void SetSetting(string xpath, string value)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(SqlHelper.GetXml());
            // The xpath must match a node.
            System.Xml.XmlNode node = doc.SelectSingleNode(xpath);
            if (node is System.Xml.XmlAttribute)
            {
                node.Value = value;
            }
            else
            {
                // For elements, InnerXml lets the value carry child markup as well as text.
                node.InnerXml = value;
            }
            // The whole document is written back, not just the changed node.
            SqlHelper.SetXml(doc.OuterXml);
        }

        protected static void ServeVersion(string version)
        {
            // The folder under ZALNERIA_WEB must already exist, since WriteAllText does not create
            // it.
            File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("ZALNERIA_WEB"), "pt.platform.example/upload/xc/ZenretroUpgrade.xml"),
                "<PTVersion VersionName=\"" + version + "\"/>");
        }

        protected static void ClearLog()
        {
            // Emptying the log means later AssertLogged calls see only lines written after this
            // point.
            File.WriteAllText(Environment.GetEnvironmentVariable("ZALNERIA_LOG"), "");
        }

        /// <summary>Waits up to 10 seconds for the stand-ins' log to hold line.</summary>
        protected static void AssertLogged(string line)
        {
            string log = Environment.GetEnvironmentVariable("ZALNERIA_LOG");
            // Contains on the lines array needs a whole line to match exactly. Polling 100 times
            // every 100 ms gives about 10 seconds.
            for (int i = 0; i < 100 && !File.ReadAllLines(log).Contains(line); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            // After the polling, this assertion reports the failure if the line never appeared.
            Xunit.Assert.Contains(line, File.ReadAllLines(log));
        }

        protected static int Sql(string sql, params object[] values)
        {
            MySqlParameter[] parms = new MySqlParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // Values bind in order as @p0, @p1 and so on. For example, Sql("DELETE FROM t
                // WHERE id=@p0", 5) binds 5 to @p0.
                parms[i] = new MySqlParameter("@p" + i, values[i]);
            }
            return SqlHelper.GetExecuteCommand(sql, System.Data.CommandType.Text, parms);
        }
    }
}
