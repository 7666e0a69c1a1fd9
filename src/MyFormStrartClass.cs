namespace ZalneRia
{
    /// <summary>
    /// Gives the MyFormStrart base its splash form, main form and splash display time.
    /// </summary>
    class MyFormStrartClass : MyFormStrart 
    {
        #region 重写MyFormStrart   重写OnCreateStrartForm

        /// <summary>
        /// 初始化ApplicationContext中启动窗体变量方法
        /// StrartForm = new FormStrart();
        /// </summary>
        protected override void OnCreateStrartForm()
        {
            StrartForm = new FormStrart();
        }
        /// <summary>
        /// 初始化ApplicationContext中程序主窗体变量
        /// PageForm = new FormPage(); 
        /// </summary>
        protected override void OnCreateMainForm()
        {
            PageForm = new FormPage();
        }

        /// <summary>
        /// 设置启动窗体显示时间
        /// SplashScreenTimerInterval = 5;
        /// </summary>
        protected override void SetSeconds()
        {
            this.SplashScreenTimerInterval = 5;
        }
        #endregion
    }
}
