/*
 * Gathers the program's low-level reads and writes: a per-user copy of the platform XML document,
 * MySQL queries over the connection string named "ZalneRia" in the application config, course
 * files read from disc paths, and web pages fetched over HTTP. GetXml and SetXml share one lock
 * and resolve the same path, so within this process a read never overlaps a write from another
 * thread. Each database call opens its own connection and disposes it before returning, so no
 * connection state is kept between calls.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using MySql.Data.MySqlClient;

namespace ZalneRia
{
    /// <summary>
    /// 数据访问：平台XML文档、MySQL数据库、课程盘文件、网页
    /// </summary>
    public static class SqlHelper
    {
        //光盘线程和界面都会写平台文档
        private static readonly object xmlLock = new object();

        #region 平台XML文档
        /// <summary>
        /// %AppData%\ZalneRia\Platform.xml，第一次使用时从程序目录复制默认文档
        /// </summary>
        private static string GetXmlPath()
        {
            // The folder sits under the roaming application-data directory, so each Windows user
            // gets a separate copy of the document.
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZalneRia");
            string path = Path.Combine(dir, "Platform.xml");
            // On first use the default document shipped beside the executable is copied in; later
            // calls find the file and skip the copy, so the user's saved changes are not
            // overwritten.
            if (!File.Exists(path))
            {
                // CreateDirectory does nothing if the folder already exists, so it does not fail
                // when only the file is absent.
                Directory.CreateDirectory(dir);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Platform.xml"), path);
            }
            return path;
        }

        public static string GetXml()
        {
            lock (xmlLock)
            {
                return File.ReadAllText(GetXmlPath(), Encoding.UTF8);
            }
        }

        public static void SetXml(string xml)
        {
            lock (xmlLock)
            {
                File.WriteAllText(GetXmlPath(), xml, Encoding.UTF8);
            }
        }
        #endregion

        #region 数据库
        private static MySqlConnection GetConnection()
        {
            return new MySqlConnection(ConfigurationManager.ConnectionStrings["ZalneRia"].ConnectionString);
        }

        private static MySqlCommand GetCommand(MySqlConnection conn, string sql, CommandType type, MySqlParameter[] parms)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            cmd.CommandType = type;
            if (parms != null)
            {
                cmd.Parameters.AddRange(parms);
            }
            return cmd;
        }

        public static DataTable GetDataTable(string sql, CommandType type, MySqlParameter[] parms)
        {
            using (MySqlConnection conn = GetConnection())
            {
                DataTable dt = new DataTable();
                // Fill opens the closed connection itself and closes it afterwards, which is why
                // no Open call comes first; a query that matches nothing yields a table with its
                // columns but zero rows.
                new MySqlDataAdapter(GetCommand(conn, sql, type, parms)).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 返回受影响的行数
        /// </summary>
        public static int GetExecuteCommand(string sql, CommandType type, MySqlParameter[] parms)
        {
            using (MySqlConnection conn = GetConnection())
            {
                // ExecuteNonQuery needs an already open connection, unlike the adapter above.
                conn.Open();
                return GetCommand(conn, sql, type, parms).ExecuteNonQuery();
            }
        }
        #endregion

        /// <summary>
        /// 读取课程盘上的课程文件
        /// </summary>
        public static string GetActivationXml(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }

        /// <summary>
        /// 读取网页内容，失败返回""
        /// </summary>
        public static string GetHtml(string url)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    // The downloaded bytes are decoded as UTF-8 whatever charset the server
                    // declares.
                    return Encoding.UTF8.GetString(wc.DownloadData(url));
                }
            }
            catch
            {
                // Any failure, whether a bad URL, a network error or an HTTP error status, ends
                // here, so callers cannot tell an error from an empty page.
                return "";
            }
        }
    }
}
