using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 主界面中间的内容区，各标签页的控件放在这里
    /// </summary>
    public class UserTableControl : UserControl
    {
    }
}
