/*
 * Shows the user's login name with editable name, sex, phone and email fields, fills them from the
 * users table at construction, and saves them through UserBLL when Save is clicked. AddField lays
 * the rows out 35 pixels apart. A failed load leaves the fields empty with no message, while a
 * failed save shows a disconnection message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 个人中心--个人资料：姓名、性别、电话、邮箱，保存到数据库
    /// </summary>
    public class UserPersonalProfileControl : UserControl
    {
        private TextBox txtName = new TextBox();
        private ComboBox cmbSex = new ComboBox();
        private TextBox txtPhone = new TextBox();
        private TextBox txtEmail = new TextBox();

        public UserPersonalProfileControl(int width, int height)
        {
            this.Size = new Size(width, height);
            this.BackColor = Color.White;
            this.cmbSex.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownList stops free typing, so only these two values can be chosen.
            this.cmbSex.Items.AddRange(new object[] { "男", "女" });
            // The login name is a plain label, so it is shown but cannot be edited.
            AddField("用户名：", UserLearningRecordsControl.NewLabel(FormLogin.model.UserLoginName, Point.Empty, 200), 0);
            AddField("姓    名：", this.txtName, 1);
            AddField("性    别：", this.cmbSex, 2);
            AddField("电    话：", this.txtPhone, 3);
            AddField("邮    箱：", this.txtEmail, 4);
            this.txtName.Name = "txtName";
            this.cmbSex.Name = "cmbSex";
            this.txtPhone.Name = "txtPhone";
            this.txtEmail.Name = "txtEmail";
            this.Controls.Add(UserLearningRecordsControl.NewButton("lblSave", "保存", new Point(100, 200), new EventHandler(lblSave_Click)));
            this.Name = "UserPersonalProfileControl";

            try
            {
                // The login name is passed as a parameter rather than pasted into the SQL text.
                DataTable dt = SqlHelper.GetDataTable("select username,usersex,userphone,useremail from users where userloginname=@name",
                    CommandType.Text, new MySqlParameter[] { new MySqlParameter("@name", FormLogin.model.UserLoginName) });
                // Only the first matching row is used; with no row the fields stay blank.
                if (dt.Rows.Count > 0)
                {
                    this.txtName.Text = dt.Rows[0]["username"].ToString();
                    this.cmbSex.Text = dt.Rows[0]["usersex"].ToString();
                    this.txtPhone.Text = dt.Rows[0]["userphone"].ToString();
                    this.txtEmail.Text = dt.Rows[0]["useremail"].ToString();
                }
            }
            catch
            {
            }
        }

        private void AddField(string text, Control field, int row)
        {
            // The caption sits 3 pixels lower than its field so the text lines up; row 2 puts the
            // label at y=93 and the field at y=90.
            this.Controls.Add(UserLearningRecordsControl.NewLabel(text, new Point(30, 23 + row * 35), 65));
            field.Location = new Point(100, 20 + row * 35);
            field.Width = 200;
            this.Controls.Add(field);
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            UserModel user = new UserModel();
            user.UserLoginName = FormLogin.model.UserLoginName;
            user.UserName = this.txtName.Text.Trim();
            // No trim is needed here because the value comes from the fixed item list.
            user.UserSex = this.cmbSex.Text;
            user.UserPhone = this.txtPhone.Text.Trim();
            user.UserEmail = this.txtEmail.Text.Trim();
            try
            {
                // Any exception from the save is reported as a lost connection.
                UserBLL.AddUser(user);
                // The confirmation is modal, so the handler returns only after the user closes it.
                new FormMessage("个人资料已保存！", "确定", "", 2).ShowDialog();
            }
            catch
            {
                new FormMessage("与服务器连接已断开，请稍后再试！", "确定", "", 2).ShowDialog();
            }
        }
    }
}
