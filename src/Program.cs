/*
 * The entry point: it turns on visual styles, sets the default text rendering, and runs the
 * message loop with a MyFormStrartClass context.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先显示启动窗体，再显示主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MyFormStrartClass());
        }
    }
}
