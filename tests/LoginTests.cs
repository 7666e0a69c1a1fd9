/*
 * Logs in through FormLogin with remember-password ticked and checks the statics it sets and the
 * stored login list. LogIn returns the modal forms raised by the login click, so an empty list
 * means the login went through.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia.Tests
{
    public class LoginTests : PlatformTest
    {
        private static List<Form> LogIn(string name, string pass)
        {
            using (FormLogin form = new FormLogin(0))
            {
                form.Show();
                Ui.Find<ComboBox>(form, "cmbUser").Text = name;
                Ui.Find<TextBox>(form, "txtPass").Text = pass;
                Ui.Find<CheckBox>(form, "cbRPass").Checked = true;
                return Ui.Modal(() => Ui.Click(Ui.Find<PictureBox>(form, "pbLogin")), Ui.Ok);
            }
        }

        [Fact]
        public void KnownAccountLogsInAndIsStored()
        {
            Assert.Empty(LogIn("student", "123456"));

            // After a success, strs is "1", and both model and userLogin carry the account.
            Assert.Equal("1", FormLogin.strs);
            Assert.Equal("student", FormLogin.model.UserLoginName);
            Assert.Equal("student", FormLogin.userLogin.UserLogin);
            UserLoginModel stored = UserBLL.GetUserList().Single();
            Assert.Equal("student", stored.UserLogin);
            // The flags are stored as the strings "True". The password can be read back through
            // the model but never appears in the document GetXml returns.
            Assert.Equal("True", stored.LoginType);
            Assert.Equal("True", stored.RPass);
            Assert.Equal("123456", stored.UserPass);
            Assert.DoesNotContain("123456", SqlHelper.GetXml());
        }

        [Fact]
        public void WrongPasswordAndEmptyNameAreRefused()
        {
            // A name made only of whitespace counts as no name at all.
            Assert.Equal("用户名或密码错误！", Ui.Text(LogIn("student", "wrong").Single()));
            Assert.Equal("请输入用户名！", Ui.Text(LogIn(" ", "123456").Single()));

            // Failed logins leave model null and userLogin empty, and store nothing.
            Assert.Null(FormLogin.model);
            Assert.Null(FormLogin.userLogin.UserLogin);
            Assert.Empty(UserBLL.GetUserList());
        }

        [Fact]
        public void SecondLoginUpdatesTheStoredUser()
        {
            LogIn("student", "123456");
            // Logging in twice keeps one stored entry. A new FormLogin fills in the remembered
            // name and password.
            LogIn("student", "123456");

            Assert.Single(UserBLL.GetUserList());
            using (FormLogin form = new FormLogin(0))
            {
                Assert.Equal("student", Ui.Find<ComboBox>(form, "cmbUser").Text);
                Assert.Equal("123456", Ui.Find<TextBox>(form, "txtPass").Text);
            }
        }
    }
}
