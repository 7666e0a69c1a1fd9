/*
 * Keeps saved logins in an XML document, checks credentials against a remote HTTP endpoint, and
 * keeps user and course rows in SQL tables through SqlHelper. Each XML method that makes changes
 * loads the whole document from SqlHelper.GetXml, finds the user entries under the second child of
 * the Platform root, edits them in memory and hands the full OuterXml back to SqlHelper.SetXml, so
 * every write replaces the whole stored document. Passwords go through ProtectPass before they are
 * written to the XML and through UnprotectPass when they are read back. Each SQL statement is
 * built by concatenating strings, and each value passes through EscapeSql first.
 */
using System;
using System.Data;
using System.Xml;
using System.Net;
using System.Text;
using System.Security.Cryptography;
using ZalneRia.Model;
using System.Collections.Generic;
namespace ZalneRia.BLL
{
    public class UserBLL
    {
        /// <summary>
        /// A null value comes back as null, and concatenating null into the SQL text below gives an
        /// empty quoted literal ''. Any other value has its quote and backslash characters escaped
        /// so it stays inside the single quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        // 保存的密码按当前用户加密；旧文件中未加密的密码照原样读出
        private static string ProtectPass(string value)
        {
            // An empty password stays empty, so nothing is encrypted for an unsaved password. Any
            // other value is turned into UTF-8 bytes, encrypted with DPAPI in current-user scope
            // with no extra entropy, and stored as Base64, so only the same Windows account can
            // read it back.
            return value == "" ? "" : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Any failure returns the input unchanged. That covers text that is not Base64 and Base64
        /// that DPAPI cannot decrypt, such as data written under another account. A null value
        /// makes FromBase64String throw, so null also comes back as null.
        /// </summary>
        private static string UnprotectPass(string value)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser));
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Returns null on any exception, for example a null uid or pwd, a network error, or a
        /// response too short. Callers therefore get either one character or null.
        /// </summary>
        public static string GetUser(string uid, string pwd)
        {
            try
            {
                string strPara = "un=" + Uri.EscapeDataString(uid) + "&pass=" + Uri.EscapeDataString(pwd) + "&sf=1";

                WebClient wc = new WebClient();
                // Lets the endpoint authenticate with the current Windows identity if it asks for
                // credentials.
                wc.Credentials = CredentialCache.DefaultCredentials;
                Byte[] pageData = wc.DownloadData("http://api.portal.example/index.php?fname=login&" + strPara);
                string strText = Encoding.UTF8.GetString(pageData);
                // Only the single character at index 15 of the decoded response is returned. A
                // response of fewer than 16 characters makes Substring throw, which the catch
                // turns into null.
                return strText.Substring(15, 1);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// No lookup is done; the model holds only the two arguments passed in.
        /// </summary>
        public static UserModel GetUserByID(string Id,string username)
        {
            UserModel user = new UserModel();
            user.UserID = Id;
            user.UserLoginName = username;
            return user;
        }
        /// <summary>
        /// Returns null, not an empty list, on any failure. Examples are a missing Platform root,
        /// fewer than two children under it, a non-element child such as an XML comment, or an
        /// entry whose LoginDate is missing or unparsable, because Convert.ToDateTime("") throws.
        /// One bad entry therefore loses the whole list.
        /// </summary>
        public static List<UserLoginModel> GetUserList()
        {
            List<UserLoginModel> UserList = new List<UserLoginModel>();
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    UserLoginModel user = new UserLoginModel();
                    user.UserLogin = xmlElement.GetAttribute("UserID");
                    user.UserPass = UnprotectPass(xmlElement.GetAttribute("UserPass"));
                    user.RPass = xmlElement.GetAttribute("IsSavePass");
                    user.VLogin = xmlElement.GetAttribute("IsLogin");
                    user.LoginType = xmlElement.GetAttribute("LoginType");
                    user.LoginDate = Convert.ToDateTime(xmlElement.GetAttribute("LoginDate"));
                    UserList.Add(user);
                }

                //排序
                UserLoginModel tempModel;
                // A bubble sort on LoginDate, newest first; it swaps only on strictly-less, so
                // entries with equal dates keep their order. Example with [Jan 1, Mar 1, Feb 1]:
                // at j=0 Jan<Mar swaps to [Mar, Jan, Feb], and at j=1 Jan<Feb swaps to [Mar, Feb,
                // Jan].
                for (int i = 0; i < UserList.Count; i++)
                {
                    for (int j = 0; j < UserList.Count - 1; j++)
                    {
                        if (UserList[j].LoginDate < UserList[j + 1].LoginDate)
                        {
                            tempModel = UserList[j];

                            UserList[j] = UserList[j + 1];
                            UserList[j + 1] = tempModel;
                        }
                    }
                }

                return UserList;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Changes only the first entry whose UserID matches. If nothing matches, the unchanged
        /// document is still written back. Exceptions are swallowed, so the caller cannot tell
        /// whether the save happened.
        /// </summary>
        public static void UpdUserByLoginId(string userID, string loginType)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userID == xmlElement.GetAttribute("UserID"))
                    {
                        xmlElement.SetAttribute("LoginType", loginType);
                        break;
                    }
                }
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Matches on model.UserLogin and rewrites every stored field of the first matching entry.
        /// A null UserLogin or UserPass makes ToString throw inside the try, so nothing is saved
        /// and no error reaches the caller.
        /// </summary>
        public static void UpdUser(UserLoginModel model)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (model.UserLogin.ToString() == xmlElement.GetAttribute("UserID"))
                    {
                        xmlElement.SetAttribute("UserID", model.UserLogin);
                        // An empty UserPass keeps the encrypted password already stored instead of
                        // overwriting it.
                        if (model.UserPass.ToString() != "")
                        {
                            xmlElement.SetAttribute("UserPass", ProtectPass(model.UserPass));
                        }
                        xmlElement.SetAttribute("IsSavePass", model.RPass.ToString());
                        xmlElement.SetAttribute("IsLogin", model.VLogin.ToString());
                        xmlElement.SetAttribute("LoginType", model.LoginType);
                        // Uses the same date format as AddLoginNameXml, which GetUserList parses
                        // back with Convert.ToDateTime.
                        xmlElement.SetAttribute("LoginDate", model.LoginDate.ToString("yyyy-MM-dd HH:mm:ss"));
                        break;
                    }
                }
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds a Course element under the first child of the matching user entry unless one with
        /// the same CourseID is already there. For entries made by AddLoginNameXml that first child
        /// is CourseTable. If no user matches, nothing is added, but the document is still written
        /// back. A user element with no children throws, and the catch drops the change.
        /// </summary>
        public static void UpdUserCourse(string userId, string courseID)
        {
            try
            {
                bool isNew = true;
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userId == xmlElement.GetAttribute("UserID"))
                    {
                        XmlNodeList courseTable = xmlElement.ChildNodes.Item(0).ChildNodes;
                        foreach (XmlNode coursenode in courseTable)
                        {
                            XmlElement courseElement = (XmlElement)coursenode;
                            if (courseID == courseElement.GetAttribute("CourseID"))
                            {
                                isNew = false;
                                // Sets the attribute to the value it already has, so a match
                                // leaves the element as it was.
                                courseElement.SetAttribute("CourseID", courseID);
                                break;
                            }
                        }
                        // When the course already exists this skips the append, so repeated calls
                        // do not create duplicate Course elements.
                        if (!isNew)
                        {
                            break;
                        }
                        XmlElement courseXmlElement = xmldoc.CreateElement("Course");
                        courseXmlElement.SetAttribute("CourseID", courseID);                        
                        xmlElement.ChildNodes.Item(0).AppendChild(courseXmlElement);
                        break;
                    }
                }
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch
            {

            }
        }

        /// <summary>
        /// No duplicate check is made: a second call with the same UserID appends another entry,
        /// and the update methods then change only the first one. Unlike the other XML methods this
        /// one has no catch, so errors reach the caller. A null UserPass throws inside ProtectPass.
        /// </summary>
        public static void AddLoginNameXml(UserLoginModel model)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(SqlHelper.GetXml());
            XmlNode usersNode = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1);
            XmlElement xmlUserNode = xmldoc.CreateElement("User");

            xmlUserNode.SetAttribute("UserID", model.UserID);
            xmlUserNode.SetAttribute("UserPass", ProtectPass(model.UserPass));
            xmlUserNode.SetAttribute("IsSavePass", model.RPass);
            xmlUserNode.SetAttribute("IsLogin", model.VLogin);
            xmlUserNode.SetAttribute("LoginType", model.LoginType);
            xmlUserNode.SetAttribute("LoginDate", model.LoginDate.ToString("yyyy-MM-dd HH:mm:ss"));

            // CourseTable must be appended first, because UpdUserCourse finds it by position with
            // ChildNodes.Item(0).
            XmlElement courseTableXmlElement = xmldoc.CreateElement("CourseTable");
            courseTableXmlElement.SetAttribute("CourseID", "1");
            courseTableXmlElement.SetAttribute("CourseName", "课程列表");
            xmlUserNode.AppendChild(courseTableXmlElement);

            XmlElement NotesTableXmlElement = xmldoc.CreateElement("NotesTable");
            NotesTableXmlElement.SetAttribute("NotesID", "2");
            NotesTableXmlElement.SetAttribute("NotesName", "学习笔记");
            xmlUserNode.AppendChild(NotesTableXmlElement);

            XmlElement RecordsTableXmlElement = xmldoc.CreateElement("RecordsTable");
            RecordsTableXmlElement.SetAttribute("RecordsID", "3");
            RecordsTableXmlElement.SetAttribute("RecordsName", "学习记录");
            xmlUserNode.AppendChild(RecordsTableXmlElement);

            usersNode.AppendChild(xmlUserNode);

            SqlHelper.SetXml(xmldoc.OuterXml);

        }
        /// <summary>
        /// Inserts the user or updates them, keyed on userloginname. If any row has that login
        /// name, every such row gets the new name, sex, phone and email. Otherwise a row is
        /// inserted with usertype '1'.
        /// </summary>
        public static void AddUser(UserModel model)
        {
            string strSql = "select userid from users where userloginname='" + EscapeSql(model.UserLoginName) + "'";
            DataTable dt=SqlHelper.GetDataTable(strSql, CommandType.Text, null);
            if (dt.Rows.Count > 0)
            {
                strSql = "update users set username='" + EscapeSql(model.UserName) 
                    + "',usersex='" + EscapeSql(model.UserSex)
                    + "',userphone='" + EscapeSql(model.UserPhone)
                    + "',useremail='" + EscapeSql(model.UserEmail)
                    + "' where userloginname='" + EscapeSql(model.UserLoginName) +"'";
                SqlHelper.GetExecuteCommand(strSql, CommandType.Text, null);
            }
            else {
                strSql = "insert into users (userloginname,username,usersex,userphone,useremail,usertype) values ('" 
                    + EscapeSql(model.UserLoginName) + "','"
                    + EscapeSql(model.UserName) + "','"
                    + EscapeSql(model.UserSex) + "','" 
                    + EscapeSql(model.UserPhone) + "','" 
                    + EscapeSql(model.UserEmail) + "','1') ";
                SqlHelper.GetExecuteCommand(strSql, CommandType.Text, null);
                    
            }
           
        }

        /// <summary>
        /// Returns true only when the first matching row's coursetype is exactly "true",
        /// case-sensitive. No row, a DB null (DBNull.ToString() gives "") or any other text gives
        /// false.
        /// </summary>
        public static bool GetUserCourseActivation(string userId,string courseId) {
            string strSql = " select coursetype from usercourse where userid='" + EscapeSql(userId) + "' and courseid='" + EscapeSql(courseId) + "' ";
            DataTable dt = SqlHelper.GetDataTable(strSql, CommandType.Text, null);
            string strResult = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
            if (strResult == "true")
            {
                return true;
            }
            else {
                return false;
            }
        }

        public static bool UpdUserCourseActivation(string userId, string courseId, string strActivation)
        {
            // Sets the coursetype flag that GetUserCourseActivation reads, stores the activation
            // string, and stamps the time with the database server's NOW().
            string strSql = " update usercourse set coursetype='true',courseactivation='" + EscapeSql(strActivation) + "',courseactivationtime=NOW() where userid='" + EscapeSql(userId) + "' and courseid='" + EscapeSql(courseId) + "' ";
            int i = SqlHelper.GetExecuteCommand(strSql, CommandType.Text, null);
            // Returns false when no usercourse row exists for the pair; this method never inserts
            // one.
            if (i > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds one to the course's courseSetup counter. If no row matches, nothing happens, and
        /// the affected-row count is ignored.
        /// </summary>
        public static void AddCourse(string courseID)
        {
            string strSql = " update course set courseSetup=courseSetup+1 where courseid='" + EscapeSql(courseID) + "' ";
            SqlHelper.GetExecuteCommand(strSql, CommandType.Text, null);
        }

    }
}
