/*
 * An ApplicationContext that shows a splash form first and swaps in the main form after a delay.
 * Subclasses supply the forms and the delay through the three hooks, which run in this order:
 * OnCreateStrartForm, then SetSeconds, then later OnCreateMainForm. Only the main form becomes
 * MainForm, so closing the splash form does not end the message loop.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 启动程序：先显示启动窗体，SplashScreenTimerInterval 秒后创建并显示主窗体
    /// </summary>
    public class MyFormStrart : ApplicationContext
    {
        //启动窗体
        protected Form StrartForm;
        //主窗体
        protected Form PageForm;
        //启动窗体显示时间（秒）
        protected int SplashScreenTimerInterval;
        private Timer timerStrart = new Timer();

        public MyFormStrart()
        {
            // The hook must assign StrartForm before it is shown below.
            OnCreateStrartForm();
            SetSeconds();
            StrartForm.Show();
            // Interval must be positive, so a zero or negative delay becomes 1 ms. For example, 3
            // seconds gives 3000.
            timerStrart.Interval = Math.Max(1, SplashScreenTimerInterval * 1000);
            timerStrart.Tick += new EventHandler(timerStrart_Tick);
            timerStrart.Start();
        }

        private void timerStrart_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the handler run only once.
            timerStrart.Stop();
            OnCreateMainForm();
            // MainForm is set before the splash form closes, so the application keeps running on
            // the new form.
            this.MainForm = PageForm;
            PageForm.Show();
            StrartForm.Close();
        }

        #region 由子类重写
        protected virtual void OnCreateStrartForm()
        {
        }

        protected virtual void OnCreateMainForm()
        {
        }

        protected virtual void SetSeconds()
        {
        }
        #endregion
    }
}
