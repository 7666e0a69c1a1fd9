/*
 * Edits one note: loads it by user and ID into a title box and a scrolling content box, and on
 * Save writes the edited fields with a fresh timestamp back under the same ID, then returns to the
 * notes list through ShowNotes. Back returns to the list without saving. NotesID is static and set
 * from the constructor's id, so both handlers act on the note this page opened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 个人中心--编辑一篇学习笔记
    /// </summary>
    public class UserStudyNotesEditControl : UserControl
    {
        //正在编辑的笔记
        public static string NotesID;
        private TextBox txtTitle = new TextBox();
        private TextBox txtContent = new TextBox();

        public UserStudyNotesEditControl(int width, int height, string id)
        {
            NotesID = id;
            // The note is fetched before any controls are built, since its title and content fill
            // the boxes.
            NotesModel notes = NotesBLL.GetStudyNotesByID(FormLogin.model.UserLoginName, id);
            this.Size = new Size(width, height);
            this.BackColor = Color.White;
            this.Controls.Add(UserLearningRecordsControl.NewLabel("标题：", new Point(10, 23), 45));
            this.txtTitle.Location = new Point(60, 20);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(width - 80, 20);
            this.txtTitle.Text = notes.NotesTitle;
            this.Controls.Add(UserLearningRecordsControl.NewLabel("内容：", new Point(10, 53), 45));
            this.txtContent.Location = new Point(60, 50);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            this.txtContent.Size = new Size(width - 80, height - 110);
            this.txtContent.Text = notes.NotesContent;
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(UserLearningRecordsControl.NewButton("lblSave", "保存", new Point(width - 160, height - 45), new EventHandler(lblSave_Click)));
            this.Controls.Add(UserLearningRecordsControl.NewButton("lblBack", "返回", new Point(width - 85, height - 45),
                delegate { UserStudyNotesControl.ShowNotes(this, 1, NotesID); }));
            this.Name = "UserStudyNotesEditControl";
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            NotesModel notes = new NotesModel();
            // Reusing the same ID makes this an update of the existing note rather than a new one.
            notes.NotesID = NotesID;
            notes.NotesTitle = this.txtTitle.Text.Trim();
            notes.NotesContent = this.txtContent.Text;
            // Saving restamps the note with the current time, so its time shows the last edit.
            notes.NotesTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            NotesBLL.UpdateStudyNotes(FormLogin.model.UserLoginName, notes);
            // ShowNotes disposes this page, so nothing follows this call.
            UserStudyNotesControl.ShowNotes(this, 1, NotesID);
        }
    }
}
