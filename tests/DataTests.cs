/*
 * Tests the BLL data layer directly, with no window: study notes and learning records per user,
 * the course catalogue by subject and edition, installing and removing courses, profiles and paid
 * activation. Notes and records belong to a user first stored with StoreUser, and changes to one
 * user's data leave another user's data unchanged. Raw SQL through Sql prepares usercourse rows
 * that the BLL does not write.
 */
using System.Collections;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia.Tests
{
    public class DataTests : PlatformTest
    {
        /// <summary>
        /// Builds a note whose content is its title plus 的内容, so a changed title shows in the
        /// content too. The time is fixed.
        /// </summary>
        private static NotesModel Note(string id, string title)
        {
            NotesModel note = new NotesModel();
            note.NotesID = id;
            note.NotesTitle = title;
            note.NotesContent = title + "的内容";
            note.NotesTime = "2026-12-18 10:00:00";
            return note;
        }

        [Fact]
        public void StudyNotesOfAStoredUser()
        {
            StoreUser("student");
            StoreUser("teacher");
            NotesBLL.AddStudyNotes("student", Note("1", "加法"));
            NotesBLL.AddStudyNotes("student", Note("2", "减法"));
            NotesBLL.AddStudyNotes("student", Note("3", "乘法"));
            // The teacher also gets a note with ID 1, so IDs are per user, and that note must
            // survive the student's clear below.
            NotesBLL.AddStudyNotes("teacher", Note("1", "备课"));

            Assert.Equal(new[] { "加法", "减法", "乘法" }, NotesBLL.GetStudyNotesList("student").Select(n => n.NotesTitle));
            Assert.Equal("减法的内容", NotesBLL.GetStudyNotesByID("student", "2").NotesContent);
            // Looking up the note before ID 2 gives 加法. Before the first note it returns a model
            // whose NotesID is null, not a null model.
            Assert.Equal("加法", NotesBLL.GetStudyNotesUpByID("student", "2").NotesTitle);
            Assert.Null(NotesBLL.GetStudyNotesUpByID("student", "1").NotesID);

            NotesBLL.UpdateStudyNotes("student", Note("2", "减法口诀"));
            Assert.Equal("减法口诀的内容", NotesBLL.GetStudyNotesByID("student", "2").NotesContent);

            // Deletes by a list of IDs: notes 1 and 3 go and note 2 stays.
            NotesBLL.DelStudyNotesXml("student", new ArrayList { "1", "3" });
            Assert.Equal(new[] { "2" }, NotesBLL.GetStudyNotesList("student").Select(n => n.NotesID));

            NotesBLL.DelAllStudyNotesXml("student");
            Assert.Empty(NotesBLL.GetStudyNotesList("student"));
            Assert.Single(NotesBLL.GetStudyNotesList("teacher"));
        }

        [Fact]
        public void LearningRecordsOfAStoredUser()
        {
            StoreUser("student");
            Assert.Equal(1, RecordsBLL.GetLearningRecordsCount("student"));
            AddRecords("student", "语文一年级上册", "数学一年级上册", "英语三年级上册");

            // Record IDs run 1, 2, 3 in the order added. Deleting 2 removes the maths record and
            // keeps the other two in order.
            Assert.Equal(new[] { "1", "2", "3" }, RecordsBLL.GetLearningRecordsList("student").Select(r => r.RecordsID));
            RecordsBLL.DelLearningRecordsXml("student", new ArrayList { "2" });
            Assert.Equal(new[] { "语文一年级上册", "英语三年级上册" }, RecordsBLL.GetLearningRecordsList("student").Select(r => r.RecordsName));
            RecordsBLL.DelAllLearningRecordsXml("student");
            Assert.Empty(RecordsBLL.GetLearningRecordsList("student"));
        }

        [Fact]
        public void CatalogueBySubjectAndEdition()
        {
            // The pair ("2", "2") gives twelve courses, all 精装版. ("2", "6") gives the three 弟子规
            // volumes in ID order, and ("1", "4") gives none.
            Assert.Equal(12, CourseBLL.GetCourseListBySubject("2", "2").Count);
            Assert.All(CourseBLL.GetCourseListBySubject("2", "2"), c => Assert.Equal("精装版", c.CourseVersion));
            Assert.Equal(new[] { "620101", "620201", "620301" }, CourseBLL.GetCourseListBySubject("2", "6").Select(c => c.CourseID));
            Assert.Empty(CourseBLL.GetCourseListBySubject("1", "4"));

            // The three-argument lookup also checks the pair: 2203b is found under ("2", "2") but
            // not under ("2", "1"). An unknown ID gives null.
            CourseModel detail = CourseBLL.GetCourseByID("2", "2", "2203b");
            Assert.Equal("数学三年级下册", detail.CourseName);
            Assert.Null(CourseBLL.GetCourseByID("2", "1", "2203b"));
            Assert.Null(CourseBLL.GetCourseByID("9999z"));
        }

        /// <summary>
        /// Writes one course's install state through UpdateCourseType with the given flag. The type
        /// 'true' marks the course installed and 'false' removes it.
        /// </summary>
        private static void SetInstalled(string id, string type, int flag)
        {
            CourseModel model = new CourseModel();
            model.CourseID = id;
            model.CourseType = type;
            model.CourseTime = "2026-12-18 10:00:00";
            model.CoursePlay = "";
            CourseBLL.UpdateCourseType(model, flag);
        }

        [Fact]
        public void InstallAndRemoveCourses()
        {
            Assert.Empty(CourseBLL.GetCourseListByType());
            // With flag 0, only the named course is installed, and its time is kept exactly as
            // given.
            SetInstalled("2101a", "true", 0);
            CourseModel installed = CourseBLL.GetCourseListByType().Single();
            Assert.Equal("2101a", installed.CourseID);
            Assert.Equal("2026-12-18 10:00:00", installed.CourseTime);

            // Type 'false' with flag 0 takes the course off the installed list again.
            SetInstalled("2101a", "false", 0);
            Assert.Empty(CourseBLL.GetCourseListByType());

            // With flag 1, 1401a also installs 1201a and 4201a, the same three courses that
            // DiscTests installs from the combined disc.
            SetInstalled("1401a", "true", 1);
            Assert.Equal(new[] { "1201a", "1401a", "4201a" }, CourseBLL.GetCourseListByType().Select(c => c.CourseID).OrderBy(id => id));
        }

        [Fact]
        public void ProfileIsInsertedThenUpdated()
        {
            UserModel user = new UserModel();
            user.UserLoginName = "xiaoming";
            user.UserName = "小明";
            user.UserSex = "男";
            user.UserPhone = "13800000000";
            user.UserEmail = "xm@example.com";
            // A second AddUser with the same login name updates the existing row instead of adding
            // one. The apostrophe in the new email checks that it is stored exactly as given, and
            // a new user gets usertype "1".
            UserBLL.AddUser(user);
            user.UserName = "王小明";
            user.UserEmail = "o'brien@example.com";
            UserBLL.AddUser(user);

            DataTable dt = SqlHelper.GetDataTable("select username, useremail, usertype from users where userloginname=@p0",
                CommandType.Text, new[] { new MySqlParameter("@p0", user.UserLoginName) });
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("王小明", dt.Rows[0]["username"]);
            Assert.Equal("o'brien@example.com", dt.Rows[0]["useremail"]);
            Assert.Equal("1", dt.Rows[0]["usertype"]);
        }

        [Fact]
        public void ActivationNeedsAPaidRow()
        {
            // Activation needs a usercourse row for this login and course whose coursetype is
            // 'true'. No row, or an unpaid 'false' row, gives false.
            string login = "buyer";
            Assert.False(UserBLL.GetUserCourseActivation(login, "2201a"));
            Sql("insert into usercourse (userid, courseid, coursetype) values (@p0, @p1, 'false')", login, "2201a");
            Assert.False(UserBLL.GetUserCourseActivation(login, "2201a"));

            Sql("update usercourse set coursetype='true' where userid=@p0 and courseid=@p1", login, "2201a");
            Assert.True(UserBLL.GetUserCourseActivation(login, "2201a"));
        }
    }
}
