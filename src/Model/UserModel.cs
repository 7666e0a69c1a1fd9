/*
 * The user profile that UserBLL.GetUserByID returns after login. FormPlay keys learning records by
 * UserLoginName.
 */
namespace ZalneRia.Model
{
    /// <summary>
    /// 用户资料
    /// </summary>
    public class UserModel
    {
        public string UserID { get; set; }
        public string UserLoginName { get; set; }
        public string UserName { get; set; }
        public string UserSex { get; set; }
        public string UserPhone { get; set; }
        public string UserEmail { get; set; }
    }
}
