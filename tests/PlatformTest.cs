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
