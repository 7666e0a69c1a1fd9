/*
 * Shows the program's small dialogs and checks the result of each button, FormMessage's layout,
 * what FormUpgrade offers for a served version, and what closing FormPlay records. Answer shows a
 * dialog modally and clicks one named control inside it, so each case reads the DialogResult that
 * control leaves.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneRia.Model;

namespace ZalneRia.Tests
{
    public class DialogTests : PlatformTest
    {
        private static DialogResult Answer(Form dialog, string button)
        {
            // The result is set from inside the modal call. It stays None if ShowDialog never
            // returns a value.
            DialogResult result = DialogResult.None;
            Ui.Modal(() => result = dialog.ShowDialog(), f => Ui.Click(Ui.Find<Control>(f, button)));
            return result;
        }

        [Fact]
        public void ExitPromptChoosesExitTrayOrNeither()
        {
            // lblYes gives Yes (exit), lblNo gives No (tray), and the pbExit close box gives
            // Cancel, which is neither.
            Assert.Equal(DialogResult.Yes, Answer(new FormExit(), "lblYes"));
            Assert.Equal(DialogResult.No, Answer(new FormExit(), "lblNo"));
            Assert.Equal(DialogResult.Cancel, Answer(new FormExit(), "pbExit"));
        }

        [Fact]
        public void LoginPromptAnswersOkToLogIn()
        {
            Assert.Equal(DialogResult.OK, Answer(new FormMsg(), "lblOK"));
            Assert.Equal(DialogResult.Cancel, Answer(new FormMsg(), "lblNo"));
        }

        [Fact]
        public void MessageWithoutCancelTextHasOneButton()
        {
            // An empty cancel text leaves only the OK button, so lblNo is hidden.
            using (FormMessage form = new FormMessage("请插入课程盘！", "确定", "", 2))
            {
                form.Show();
                Assert.False(Ui.Find<Label>(form, "lblNo").Visible);
                Assert.Equal("请插入课程盘！", Ui.Text(form));
            }
        }

        [Fact]
        public void UpgradeOffersOnlyANewerVersion()
        {
            foreach (string version in new[] { "0.99.0.0", "1.0.0.0" })
            {
                ServeVersion(version);
                using (FormUpgrade form = new FormUpgrade())
                {
                    form.Show();
                    Assert.False(Ui.Find<PictureBox>(form, "pbDownload").Visible);
                    Assert.Equal("最新版本：" + version + "，已经是最新版本", Ui.Find<Label>(form, "lblServer").Text);
                }
            }
        }

        [Fact]
        public void UpgradeStartsTheUpdater()
        {
            ServeVersion("1.0.0.9");
            ClearLog();
            try
            {
                Program.InChild(this, () =>
                {
                    Ui.Modal(() => new FormUpgrade().ShowDialog(), f => Ui.Click(Ui.Find<PictureBox>(f, "pbDownload")));
                }, true);
                AssertLogged("ZalneRiaUpgrade.exe");
            }
            finally
            {
                ServeVersion("1.0.0.0");
            }
        }

        [Fact]
        public void ClosingPlayAddsALearningRecordForALoggedInUser()
        {
            // Gives the course a known play path so the movie handed to the Flash control can be
            // checked.
            CourseModel course = BLL.CourseBLL.GetCourseByID("1201a");
            course.CoursePlay = "/media/cdrom/start.swf";
            // The first play runs with no user logged in, and the student is only stored
            // afterwards. So the single record found at the end comes from the second, logged-in
            // play.
            using (FormPlay play = new FormPlay(course, 1))
            {
                play.Show();
                Assert.Equal("/media/cdrom/start.swf", Ui.Find<AxShockwaveFlashObjects.AxShockwaveFlash>(play, "axFlash").Movie);
                play.Close();
            }
            StoreUser("student");
            FormLogin.model = BLL.UserBLL.GetUserByID("1", "student");
            using (FormPlay play = new FormPlay(course, 2))
            {
                play.Show();
                PictureBox exit = Ui.Find<PictureBox>(play, "pbExit");
                // The exit box must lie inside the client area: its right edge must be between its
                // own width and the form's width.
                Assert.InRange(exit.Right, exit.Width, play.ClientSize.Width);
                Ui.Click(exit);
            }

            // Closing a mode-2 play records the course's full name with its edition and 在线学习 as
            // the content.
            RecordsModel record = BLL.RecordsBLL.GetLearningRecordsList("student").Single();
            Assert.Equal("语文一年级上册·精装版", record.RecordsName);
            Assert.Equal("在线学习", record.RecordsContent);
        }
    }
}
