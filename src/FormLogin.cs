/*
 * The login dialog keeps its results in static fields: model holds the logged-in user, or null;
 * userLogin holds the current login entry; and strs holds the server's reply. Other forms read
 * these fields, for example FormPlay reads model. The constructor fills the user combo from the
 * saved login list, and selecting the first entry fills the password and check boxes through
 * cmbUser_SelectedIndexChanged. pbLogin_Click fills userLogin, asks UserBLL.GetUser, and on a
 * reply of "1" loads the profile, updates or adds the saved entry, and returns OK. In mode 1 an
 * extra link lets the user choose disc playback, and the dialog returns Yes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 登录窗口：登录成功返回OK；mode 1 时可选择光盘播放，返回Yes
    /// </summary>
    public class FormLogin : Form
    {
        #region 定义
        //当前登录的用户，null为未登录
        public static UserModel model;
        //当前登录信息
        public static UserLoginModel userLogin = new UserLoginModel();
        //服务器返回的登录结果，"1"为成功
        public static string strs;

        private List<UserLoginModel> userList;
        private ComboBox cmbUser = new ComboBox();
        private TextBox txtPass = new TextBox();
        private CheckBox cbRPass = new CheckBox();
        private CheckBox cbVLogin = new CheckBox();
        private PictureBox pbCmb = new PictureBox();
        private PictureBox pbLogin = new PictureBox();
        private PictureBox pbExit = new PictureBox();
        private Label lblCD = new Label();
        #endregion

        public FormLogin(int mode)
        {
            // userLogin is static and shared, so it is recreated here if it was null before this
            // form writes to it.
            if (userLogin == null)
            {
                userLogin = new UserLoginModel();
            }
            this.cmbUser.Location = new Point(110, 90);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new Size(180, 20);
            this.cmbUser.SelectedIndexChanged += new EventHandler(cmbUser_SelectedIndexChanged);
            SetPicture(this.pbCmb, "pbCmb", "loginCmb", new Point(292, 90), new Size(20, 20));
            this.pbCmb.Click += new EventHandler(pbCmb_Click);

            this.txtPass.Location = new Point(110, 125);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new Size(200, 20);

            SetCheckBox(this.cbRPass, "cbRPass", "记住密码", new Point(110, 160));
            SetCheckBox(this.cbVLogin, "cbVLogin", "自动登录", new Point(210, 160));

            SetPicture(this.pbLogin, "pbLogin", "loginBtn", new Point(110, 195), new Size(200, 36));
            this.pbLogin.Click += new EventHandler(pbLogin_Click);
            SetPicture(this.pbExit, "pbExit", "loginExit", new Point(370, 5), new Size(27, 31));
            this.pbExit.Click += new EventHandler(pbExit_Click);

            this.lblCD.AutoSize = true;
            this.lblCD.BackColor = Color.Transparent;
            this.lblCD.Cursor = Cursors.Hand;
            this.lblCD.ForeColor = Color.FromArgb(244, 117, 23);
            this.lblCD.Location = new Point(150, 245);
            this.lblCD.Name = "lblCD";
            this.lblCD.Text = "使用光盘播放";
            // The disc-playback link is shown only when mode is 1.
            this.lblCD.Visible = mode == 1;
            this.lblCD.Click += new EventHandler(lblCD_Click);

            this.BackgroundImage = PlatformDataBLL.GetImageByName("formLoginBack");
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 280);
            this.Controls.AddRange(new Control[] { this.pbCmb, this.cmbUser, this.txtPass, this.cbRPass, this.cbVLogin, this.pbLogin, this.pbExit, this.lblCD });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";

            //本机登录过的用户
            userList = UserBLL.GetUserList() ?? new List<UserLoginModel>();
            // Names are added in list order, so a combo index is also an index into userList.
            // cmbUser_SelectedIndexChanged depends on that.
            foreach (UserLoginModel user in userList)
            {
                this.cmbUser.Items.Add(user.UserLogin);
            }
            if (userList.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which fills the password and
                // check boxes from the first saved user. With no saved users, all fields stay
                // empty.
                this.cmbUser.SelectedIndex = 0;
            }
        }

        private void SetPicture(PictureBox pb, string name, string image, Point location, Size size)
        {
            pb.BackColor = Color.Transparent;
            pb.BackgroundImage = PlatformDataBLL.GetImageByName(image);
            pb.Cursor = Cursors.Hand;
            pb.Location = location;
            pb.Name = name;
            pb.Size = size;
            // The login button hovers to "loginBtn_on". Other images add "Enter", so "loginExit"
            // becomes "loginExitEnter".
            pb.MouseEnter += delegate { pb.BackgroundImage = PlatformDataBLL.GetImageByName(image == "loginBtn" ? "loginBtn_on" : image + "Enter"); };
            pb.MouseLeave += delegate { pb.BackgroundImage = PlatformDataBLL.GetImageByName(image); };
        }

        private void SetCheckBox(CheckBox cb, string name, string text, Point location)
        {
            cb.AutoSize = true;
            cb.BackColor = Color.Transparent;
            cb.ForeColor = Color.FromArgb(85, 85, 85);
            cb.Location = location;
            cb.Name = name;
            cb.Text = text;
        }

        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserLoginModel user = userList[this.cmbUser.SelectedIndex];
            // The flags are compared to "True", the form bool.ToString() produces when
            // pbLogin_Click saves them.
            this.cbRPass.Checked = user.RPass == "True";
            this.cbVLogin.Checked = user.VLogin == "True";
            // A stored password is shown only if the entry was saved with remember-password on.
            this.txtPass.Text = this.cbRPass.Checked ? user.UserPass : "";
        }

        private void pbCmb_Click(object sender, EventArgs e)
        {
            this.cmbUser.DroppedDown = true;
        }

        #region 登录
        private void pbLogin_Click(object sender, EventArgs e)
        {
            // The combo's text is read, not its selected item, so a name typed in that was never
            // saved is accepted too.
            string name = this.cmbUser.Text.Trim();
            if (name == "")
            {
                new FormMessage("请输入用户名！", "确定", "", 1).ShowDialog();
                return;
            }
            // userLogin is filled before the server check and replaced with an empty entry if the
            // check fails.
            userLogin.UserID = name;
            userLogin.UserLogin = name;
            userLogin.UserPass = this.txtPass.Text;
            userLogin.RPass = this.cbRPass.Checked.ToString();
            userLogin.VLogin = this.cbVLogin.Checked.ToString();
            userLogin.LoginType = "True";
            userLogin.LoginDate = DateTime.Now;
            // A reply of "1" means success. Null is reported as no network, and any other value as
            // a wrong name or password.
            strs = UserBLL.GetUser(name, this.txtPass.Text);
            if (strs != "1")
            {
                userLogin = new UserLoginModel();
                new FormMessage(strs == null ? "网络连接不可用，请稍后再试！" : "用户名或密码错误！", "确定", "", 1).ShowDialog();
                return;
            }
            // strs is always "1" at this point.
            model = UserBLL.GetUserByID(strs, name);
            // A name already in the combo updates its saved entry. A new name is added as a new
            // entry.
            if (this.cmbUser.Items.Contains(name))
            {
                UserBLL.UpdUser(userLogin);
            }
            else
            {
                UserBLL.AddLoginNameXml(userLogin);
            }
            // The result is set to OK before Close, so ShowDialog returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        private void lblCD_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
