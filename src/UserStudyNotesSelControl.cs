/*
 * Shows one note read-only as title, time and content labels, with buttons to step to the previous
 * note, switch to editing, or return to the list. NotesID holds the note on screen: the private
 * ShowNotes sets it each time a note is displayed, so Edit and the previous-note step act on the
 * current note even after several steps back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 个人中心--查看一篇学习笔记，可以查看上一篇
    /// </summary>
    public class UserStudyNotesSelControl : UserControl
    {
        //正在查看的笔记
        public static string NotesID;
        /// <summary>
        /// These labels are made by the shared label factory during field initialisation, before
        /// the constructor runs, and the constructor then adjusts them.
        /// </summary>
        private Label lblTitle = UserLearningRecordsControl.NewLabel("", new Point(10, 15), 400);
        private Label lblTime = UserLearningRecordsControl.NewLabel("", new Point(10, 40), 200);
        private Label lblContent = new Label();

        public UserStudyNotesSelControl(int width, int height, string id)
        {
            this.Size = new Size(width, height);
            this.BackColor = Color.White;
            this.lblTitle.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTime.Name = "lblTime";
            this.lblContent.ForeColor = Color.FromArgb(85, 85, 85);
            this.lblContent.Location = new Point(10, 70);
            this.lblContent.Name = "lblContent";
            // The content label fills the space down to 60 pixels above the bottom, where the
            // buttons sit.
            this.lblContent.Size = new Size(width - 20, height - 130);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(UserLearningRecordsControl.NewButton("lblUp", "上一篇", new Point(width - 235, height - 45), new EventHandler(lblUp_Click)));
            this.Controls.Add(UserLearningRecordsControl.NewButton("lblEdit", "编辑", new Point(width - 160, height - 45),
                delegate { UserStudyNotesControl.ShowNotes(this, 2, NotesID); }));
            this.Controls.Add(UserLearningRecordsControl.NewButton("lblBack", "返回", new Point(width - 85, height - 45),
                delegate { UserStudyNotesControl.ShowNotes(this, 1, NotesID); }));
            this.Name = "UserStudyNotesSelControl";
            ShowNotes(NotesBLL.GetStudyNotesByID(FormLogin.model.UserLoginName, id));
        }

        private void ShowNotes(NotesModel notes)
        {
            NotesID = notes.NotesID;
            this.lblTitle.Text = notes.NotesTitle;
            this.lblTime.Text = notes.NotesTime;
            this.lblContent.Text = notes.NotesContent;
        }

        private void lblUp_Click(object sender, EventArgs e)
        {
            // The lookup is keyed by the ID on screen.
            NotesModel notes = NotesBLL.GetStudyNotesUpByID(FormLogin.model.UserLoginName, NotesID);
            // A returned note with a null ID means there is no earlier note; the page stays on the
            // current one and shows a message.
            if (notes.NotesID == null)
            {
                new FormMessage("已经是第一篇笔记了！", "确定", "", 2).ShowDialog();
                return;
            }
            ShowNotes(notes);
        }
    }
}
