/*
 * Runs a borderless dialog with four picture buttons. Each button swaps its background image
 * through PlatformDataBLL.GetImageByName when the mouse enters and restores it when the mouse
 * leaves. The exit and OK buttons close the dialog. The other two open web pages in the default
 * browser, passing the login held in FormLogin.userLogin when one is set. On load, the form moves
 * away from its starting position.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZalneRia.BLL;

namespace ZalneRia
{
    public partial class FormZenretro : Form
    {
        public FormZenretro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The hover image name is the normal image name plus "enter". Each leave handler restores
        /// the same resource that the designer assigns as the starting image.
        /// </summary>
        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("bjexitenter");
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("bjexit");
        }
        private void pbonline_MouseEnter(object sender, EventArgs e)
        {
            pbonline.BackgroundImage = PlatformDataBLL.GetImageByName("bjonlineenter");
        }

        private void pbonline_MouseLeave(object sender, EventArgs e)
        {
            pbonline.BackgroundImage = PlatformDataBLL.GetImageByName("bjonline");
        }

        private void pbzyk_MouseEnter(object sender, EventArgs e)
        {
            pbzyk.BackgroundImage = PlatformDataBLL.GetImageByName("bjzykenter");
        }

        private void pbzyk_MouseLeave(object sender, EventArgs e)
        {
            pbzyk.BackgroundImage = PlatformDataBLL.GetImageByName("bjzyk");
        }

        private void pbOK_MouseEnter(object sender, EventArgs e)
        {
            pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("bjokenter");
        }

        private void pbOK_MouseLeave(object sender, EventArgs e)
        {
            pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("bjok");
        }

        /// <summary>
        /// Both the exit and OK buttons set DialogResult.OK, so the caller cannot tell them apart.
        /// </summary>
        private void pbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// When a login is set, the escaped login and password go into the query string with url=1.
        /// Any exception, such as a null userLogin or a null UserPass making EscapeDataString
        /// throw, falls back to the fixed page. If the Process.Start in the catch also fails, that
        /// error leaves the handler.
        /// </summary>
        private void pbonline_Click(object sender, EventArgs e)
        {
           
            try
            {
                if (FormLogin.userLogin.UserLogin != null)
                {

                    string url = "un=" + Uri.EscapeDataString(FormLogin.userLogin.UserLogin) + "&pw=" + Uri.EscapeDataString(FormLogin.userLogin.UserPass) + "&sf=1&url=1";
                    System.Diagnostics.Process.Start("http://www.portal.example/def.html?" + url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://www.learning.example/online/home2.html");
                }
            }
            catch {
               
                System.Diagnostics.Process.Start("http://www.learning.example/online/home2.html");
            }
        }

        /// <summary>
        /// Works like pbonline_Click but sends url=3 and uses a different fallback page.
        /// </summary>
        private void pbzyk_Click(object sender, EventArgs e)
        {
            try
            {
                if (FormLogin.userLogin.UserLogin != null)
                {

                    string url = "un=" + Uri.EscapeDataString(FormLogin.userLogin.UserLogin) + "&pw=" + Uri.EscapeDataString(FormLogin.userLogin.UserPass) + "&sf=1&url=3";
                    System.Diagnostics.Process.Start("http://www.portal.example/def.html?" + url);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://zyk.learning.example/");
                }
            }
            catch
            {

                System.Diagnostics.Process.Start("http://zyk.learning.example/");
            }
        }

        private void pbOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FormZenretro_Load(object sender, EventArgs e)
        {
            // Moves the form 138 pixels left and 16 pixels down from wherever it sits when Load
            // runs.
            this.Location = new Point(this.Left - 138, this.Top + 16);

        }



    }
}
