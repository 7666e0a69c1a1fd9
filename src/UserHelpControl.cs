/*
 * Shows help as a left menu of four picture buttons and a browser filling the rest, which loads
 * html\help\N.html from the startup folder for the chosen tab N. The menu is built by the
 * catalogue's shared AddMenu, so button Tags run 1 to 4 and a click passes its Tag straight into
 * ShowHelp. SelectTab is static, so the chosen tab is kept for hover repainting and across
 * instances.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 帮助中心：左侧栏目，右侧显示栏目页面 html\help\n.html
    /// </summary>
    public class UserHelpControl : UserControl
    {
        //当前栏目 1操作指南 2常见问题 3系统要求 4课程制作
        public static int SelectTab = 1;
        private static readonly string[] menuNames = { "pbOperating", "pbQuestion", "pbSystemMake", "pbCourseMake" };
        private Panel panelLeft = new Panel();
        private WebBrowser wbHelp = new WebBrowser();

        public UserHelpControl(int width, int height, int tab)
        {
            this.Size = new Size(width, height);
            this.BackgroundImage = PlatformDataBLL.GetImageByName("helpBg");
            this.panelLeft.BackColor = Color.Transparent;
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Width = 130;
            // The delegate reads SelectTab at call time, so hover-out highlights the tab last
            // shown.
            UserCourseCatalogControl.AddMenu(this.panelLeft, menuNames, delegate { return SelectTab; }, new MouseEventHandler(pbMenu_MouseClick));
            this.wbHelp.Dock = DockStyle.Fill;
            this.wbHelp.Name = "wbHelp";
            this.Controls.Add(this.wbHelp);
            this.Controls.Add(this.panelLeft);
            this.Name = "UserHelpControl";
            ShowHelp(tab);
        }

        private void ShowHelp(int tab)
        {
            // SelectTab is set before repainting and navigating because both read it; tab 2
            // highlights the second button and opens 2.html.
            SelectTab = tab;
            UserCourseCatalogControl.SetMenuBack(this.panelLeft, SelectTab);
            this.wbHelp.Navigate(Application.StartupPath + "\\html\\help\\" + SelectTab + ".html");
        }

        private void pbMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ShowHelp((int)((PictureBox)sender).Tag);
            }
        }
    }
}
