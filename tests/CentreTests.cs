/*
 * Tests the personal centre inside a full main window: the guest login page, learning records,
 * study notes, the profile form, installed courses and online play. Each test first sets up state
 * (a logged-in account, stored records, installed courses or usercourse rows), then opens the main
 * window and picks a centre section through Centre. It works the section through labels found by
 * their text. Results are checked both on screen and through the BLL classes, so the UI actions
 * are seen to reach storage.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia.Tests
{
    /// <summary>The personal centre: tab 2 of the main window, its section chosen by CenterTab.</summary>
    public class CentreTests : PlatformTest
    {
        /// <summary>
        /// Sets the section and studyType before asking the page for tab 2, so the centre opens on
        /// that section. Calling it again gives a freshly loaded panel, which the profile test uses
        /// to read saved values back.
        /// </summary>
        private static Control Centre(FormPage page, string tab)
        {
            UserIndividualCenterControl.CenterTab = tab;
            UserIndividualCenterControl.studyType = 1;
            page.GetTabControl(2);
            return Ui.Find<Panel>(page, "panelCenter");
        }

        /// <summary>
        /// Buttons in the centre are labels. Only the first visible label with this text is taken,
        /// and hidden ones with the same text are passed over.
        /// </summary>
        private static Label Button(Control parent, string text)
        {
            return Ui.All(parent).OfType<Label>().First(l => l.Text == text && l.Visible);
        }

        /// <summary>
        /// Returns all label texts under the parent, visible or not, in control order. The tests
        /// use it to check which entries a list shows.
        /// </summary>
        private static string[] Texts(Control parent)
        {
            return Ui.All(parent).OfType<Label>().Select(l => l.Text).ToArray();
        }

        [Fact]
        public void WithoutAUserTheCentreShowsTheLoginPage()
        {
            Program.InChild(this, () =>
            {
                using (FormPage page = OpenMain())
                {
                    // With no logged-in user, section 2 shows a WebBrowser (the login page) in
                    // place of the records list.
                    Control centre = Centre(page, "2");
                    Assert.Empty(centre.Controls.OfType<UserLearningRecordsControl>());
                    Assert.Single(centre.Controls.OfType<WebBrowser>());
                }
            });
        }

        [Fact]
        public void LearningRecordsAreListedDeletedAndCleared()
        {
            Program.InChild(this, () =>
            {
                // The login and the three records are made before the window opens, so the list
                // loads them when the section is first shown.
                LogInAs("student");
                AddRecords("student", "语文一年级上册·精装版", "数学一年级上册·精装版", "英语二年级上册·精装版");
                using (FormPage page = OpenMain())
                {
                    Control centre = Centre(page, "2");
                    Assert.Contains("数学一年级上册·精装版", Texts(centre));

                    // Record selectors are picture boxes named by record ID. ID 2 is the second
                    // record added, the maths one, so deleting removes only that one.
                    Ui.Click(Ui.Find<PictureBox>(centre, "2"));
                    Ui.Click(Button(centre, "删除"));
                    Assert.DoesNotContain("数学一年级上册·精装版", Texts(centre));
                    Assert.Contains("英语二年级上册·精装版", Texts(centre));

                    // 清空 removes every remaining record, both from the screen and from storage.
                    Ui.Click(Button(centre, "清空"));
                    Assert.DoesNotContain("语文一年级上册·精装版", Texts(centre));
                    Assert.Empty(RecordsBLL.GetLearningRecordsList("student"));
                }
            });
        }

        /// <summary>
        /// Fills the note editor and presses pbAdd. The content is the title plus 的内容, so each
        /// note's content can be told apart.
        /// </summary>
        private static void AddNote(Control centre, string title)
        {
            Ui.Find<TextBox>(centre, "txtTitle").Text = title;
            Ui.Find<TextBox>(centre, "txtContent").Text = title + "的内容";
            Ui.Click(Ui.Find<PictureBox>(centre, "pbAdd"));
        }

        [Fact]
        public void StudyNotesAreAddedReadEditedAndDeleted()
        {
            Program.InChild(this, () =>
            {
                LogInAs("student");
                using (FormPage page = OpenMain())
                {
                    Control centre = Centre(page, "3");
                    AddNote(centre, "加法");
                    AddNote(centre, "减法");
                    // Note IDs are numbered from 1 in the order the notes are added.
                    Assert.Equal(new[] { "1", "2" }, NotesBLL.GetStudyNotesList("student").Select(n => n.NotesID));

                    // lblTitle2 is the second note's title in the list. Clicking it switches to
                    // the reading view (studyType 3) showing 减法.
                    Ui.Click(Ui.Find<Label>(centre, "lblTitle2"));
                    Assert.Equal(3, UserIndividualCenterControl.studyType);
                    Assert.Equal("减法的内容", Ui.Find<Label>(centre, "lblContent").Text);
                    // 上一篇 moves back one note, here to 加法. From the first note it does not move
                    // but shows a single message.
                    Ui.Click(Button(centre, "上一篇"));
                    Assert.Equal("加法", Ui.Find<Label>(centre, "lblTitle").Text);
                    Form first = Ui.Modal(() => Ui.Click(Button(centre, "上一篇")), Ui.Ok).Single();
                    Assert.Equal("已经是第一篇笔记了！", Ui.Text(first));

                    // 编辑 fills the editor with the current note. 保存 writes it back under the same
                    // ID, so the first list entry now reads 加法口诀.
                    Ui.Click(Button(centre, "编辑"));
                    Assert.Equal("加法", Ui.Find<TextBox>(centre, "txtTitle").Text);
                    Ui.Find<TextBox>(centre, "txtTitle").Text = "加法口诀";
                    Ui.Click(Button(centre, "保存"));
                    Assert.Equal("加法口诀", Ui.Find<Label>(centre, "lblTitle1").Text);

                    // Deleting note 2 leaves only the edited first note. 清空 then empties storage
                    // and removes the list's title labels.
                    Ui.Click(Ui.Find<PictureBox>(centre, "2"));
                    Ui.Click(Button(centre, "删除"));
                    Assert.Equal(new[] { "加法口诀" }, NotesBLL.GetStudyNotesList("student").Select(n => n.NotesTitle));
                    Ui.Click(Button(centre, "清空"));
                    Assert.Empty(NotesBLL.GetStudyNotesList("student"));
                    Assert.Empty(centre.Controls.Find("lblTitle1", true));
                }
            });
        }

        [Fact]
        public void ProfileIsSavedAndShownAgain()
        {
            Program.InChild(this, () =>
            {
                // Uses a separate account, so the profile fields start from that account's own
                // data and not from the student's.
                LogInAs("profiled");
                using (FormPage page = OpenMain())
                {
                    Control centre = Centre(page, "4");
                    Ui.Find<TextBox>(centre, "txtName").Text = "李小华";
                    Ui.Find<ComboBox>(centre, "cmbSex").Text = "女";
                    Ui.Find<TextBox>(centre, "txtPhone").Text = "13900000000";
                    Ui.Find<TextBox>(centre, "txtEmail").Text = "lxh@example.com";
                    // Saving confirms with exactly one message box.
                    Assert.Equal("个人资料已保存！", Ui.Text(Ui.Modal(() => Ui.Click(Button(centre, "保存")), Ui.Ok).Single()));

                    // Reopening section 4 reloads the form, so the name, sex and email must come
                    // back from storage.
                    centre = Centre(page, "4");
                    Assert.Equal("李小华", Ui.Find<TextBox>(centre, "txtName").Text);
                    Assert.Equal("女", Ui.Find<ComboBox>(centre, "cmbSex").Text);
                    Assert.Equal("lxh@example.com", Ui.Find<TextBox>(centre, "txtEmail").Text);
                }
            });
        }

        [Fact]
        public void MyCoursesArePagedPlayedAndDeleted()
        {
            Program.InChild(this, () =>
            {
                // Three courses may not fit one page. Every page is visited through lblNextPage
                // until it is disabled, and each page's texts are collected.
                Install("1201a", "2201a", "3201a");
                using (FormPage page = OpenMain())
                {
                    Control centre = Centre(page, "1");
                    UserMyCourseControl courses = Ui.Find<UserMyCourseControl>(centre, "UserMyCourseControl");
                    string[] shown = Texts(courses);
                    Label next = Ui.Find<Label>(courses, "lblNextPage");
                    while (next.Enabled)
                    {
                        Ui.Click(next);
                        shown = shown.Concat(Texts(courses)).ToArray();
                    }
                    Assert.Contains("语文一年级上册", shown);
                    Assert.Contains("数学一年级上册", shown);
                    Assert.Contains("英语一年级上册", shown);

                    // 开始学习 on an installed course with no disc inserted asks for the disc.
                    Form ask = Ui.Modal(() => Ui.Click(Button(courses, "开始学习")), Ui.Ok).Single();
                    Assert.StartsWith("请插入", Ui.Text(ask));

                    // The delete label is named by course ID. Confirming removes that course,
                    // leaving 2 of the 3 installed.
                    string first = Button(courses, "删除").Name;
                    Form confirm = Ui.Modal(() => Ui.Click(Button(courses, "删除")), Ui.Ok).Single();
                    Assert.StartsWith("确定要删除", Ui.Text(confirm));
                    Assert.Equal(2, CourseBLL.GetCourseListByType().Count);
                    Assert.DoesNotContain(first, CourseBLL.GetCourseListByType().Select(c => c.CourseID));
                }
            });
        }

        /// <summary>
        /// Opens section 1 and presses 在线学习. It returns the names of the modal forms that appear,
        /// in order, and answer decides how each one is closed.
        /// </summary>
        private static string[] PlayOnline(FormPage page, System.Action<Form> answer)
        {
            Control centre = Centre(page, "1");
            return Ui.Modal(() => Ui.Click(Button(centre, "在线学习")), answer).Select(f => f.Name).ToArray();
        }

        [Fact]
        public void OnlinePlayNeedsALoginAndAPaidCourse()
        {
            Program.InChild(this, () =>
            {
                Install("2201a");
                using (FormPage page = OpenMain())
                {
                    // As a guest, FormLogin appears first. Clicking lblCD closes it without
                    // logging in, and a FormMessage follows.
                    string[] shown = PlayOnline(page, f =>
                    {
                        if (f is FormLogin)
                        {
                            Ui.Click(Ui.Find<Label>(f, "lblCD"));
                        }
                        else
                        {
                            Ui.Ok(f);
                        }
                    });
                    Assert.Equal(new[] { "FormLogin", "FormMessage" }, shown);

                    // A usercourse row with coursetype 'false' is not a paid course, so online
                    // play opens no form at all.
                    LogInAs("buyer2");
                    Sql("insert into usercourse (userid, courseid, coursetype) values (@p0, @p1, 'false')", "buyer2", "2201a");
                    Assert.Empty(PlayOnline(page, f => f.Close()));

                    // Once the row is 'true', FormPlay opens, and closing it adds exactly one
                    // learning record for the buyer.
                    Sql("update usercourse set coursetype='true' where userid=@p0", "buyer2");
                    Assert.Equal(new[] { "FormPlay" }, PlayOnline(page, f => f.Close()));
                    Assert.Single(RecordsBLL.GetLearningRecordsList("buyer2"));
                }
            });
        }
    }
}
