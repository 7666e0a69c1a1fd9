/*
 * A fixed FormMessage asking the user to log in; OK means log in.
 */
namespace ZalneRia
{
    /// <summary>
    /// 提示用户登录：OK 为去登录
    /// </summary>
    public class FormMsg : FormMessage
    {
        public FormMsg()
            : base("您还没有登录，登录后可以记录学习笔记和学习记录。", "登录", "取消", 1)
        {
            this.Name = "FormMsg";
        }
    }
}
