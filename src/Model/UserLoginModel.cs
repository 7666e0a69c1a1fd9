/*
 * A saved login entry for one name on this machine. The flags are "True"/"False" text, and only
 * LoginDate has a real type.
 */
using System;

namespace ZalneRia.Model
{
    /// <summary>
    /// 本机登录记录
    /// </summary>
    public class UserLoginModel
    {
        public string UserID { get; set; }
        public string UserLogin { get; set; }
        public string UserPass { get; set; }
        //记住密码 "True"/"False"
        public string RPass { get; set; }
        //自动登录 "True"/"False"
        public string VLogin { get; set; }
        public string LoginType { get; set; }
        public DateTime LoginDate { get; set; }
    }
}
