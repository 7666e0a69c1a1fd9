using System;
using System.IO;
using MySql.Data.MySqlClient;
using ZalneRia.Model;

namespace ZalneRia.Tests
{
    /// <summary>
    /// Each test starts from the shipped Platform document in a fresh %AppData%, logged out.
    /// </summary>
    public abstract class PlatformTest : IDisposable
    {
        protected readonly string AppData = Path.Combine(Path.GetTempPath(), "zalneria-" + Guid.NewGuid().ToString("N"));

        protected PlatformTest()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            FormLogin.model = null;
            FormLogin.userLogin = new UserLoginModel();
            FormLogin.strs = null;
        }

        public virtual void Dispose()
        {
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
            BLL.UserBLL.AddLoginNameXml(user);
        }

        /// <summary>A user logged in as FormLogin leaves it.</summary>
        protected static void LogInAs(string name)
        {
            StoreUser(name);
            FormLogin.model = BLL.UserBLL.GetUserByID("1", name);
            FormLogin.userLogin.UserLogin = name;
        }

        /// <summary>The main window, shown, loaded, and past the bottom bar's first look for a disc.</summary>
        protected static FormPage OpenMain()
        {
            FormPage page = new FormPage();
            page.Show();
            WaitFor(() => UserBottomControl.strs == null || UserBottomControl.strs[0] != null);
            return page;
        }

        /// <summary>Keeps the window responsive until done holds, at most 20 seconds.</summary>
        protected static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            System.Windows.Forms.Application.DoEvents();
            Xunit.Assert.True(done(), "timed out");
        }

        protected static void Install(params string[] ids)
        {
            foreach (string id in ids)
            {
                CourseModel model = new CourseModel();
                model.CourseID = id;
                model.CourseType = "true";
                model.CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.CoursePlay = "";
                BLL.CourseBLL.UpdateCourseType(model, 0);
                System.Threading.Thread.Sleep(1000);
            }
        }

        protected static int Sql(string sql, params object[] values)
        {
            MySqlParameter[] parms = new MySqlParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                parms[i] = new MySqlParameter("@p" + i, values[i]);
            }
            return SqlHelper.GetExecuteCommand(sql, System.Data.CommandType.Text, parms);
        }
    }
}
