/*
 * Main study-notes page: a scrolling list of the user's notes with check boxes, Delete and Clear
 * buttons, and below them a title box, a content box and an Add button. Each row's title opens the
 * note read-only and its Edit label opens it for editing. ShowNotes is the switch used by all
 * three notes pages: it builds the new page at the parent's size, swaps it into the parent in
 * place of the current page and disposes the old one, so the pages never sit side by side. The
 * page number and note ID are stored in static fields before the swap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    /// <summary>
    /// 个人中心--学习笔记：列出笔记，新增，删除选中的笔记，清空，打开一篇查看或编辑
    /// </summary>
    public class UserStudyNotesControl : UserControl
    {
        private Panel panelList = new Panel();
        private TextBox txtTitle = new TextBox();
        private TextBox txtContent = new TextBox();

        public UserStudyNotesControl(int width, int height)
        {
            this.Size = new Size(width, height);
            this.BackColor = Color.White;
            this.panelList.AutoScroll = true;
            this.panelList.Location = new Point(10, 10);
            this.panelList.Name = "panelList";
            // 230 pixels are held back at the bottom for the delete buttons, the editor boxes and
            // the Add button.
            this.panelList.Size = new Size(width - 20, height - 230);
            this.Controls.Add(this.panelList);
            this.Controls.Add(UserLearningRecordsControl.NewButton("lblDel", "删除", new Point(width - 160, height - 215), new EventHandler(lblDel_Click)));
            this.Controls.Add(UserLearningRecordsControl.NewButton("lblDelAll", "清空", new Point(width - 85, height - 215), new EventHandler(lblDelAll_Click)));

            this.Controls.Add(UserLearningRecordsControl.NewLabel("标题：", new Point(10, height - 180), 45));
            this.txtTitle.Location = new Point(60, height - 183);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(width - 80, 20);
            this.Controls.Add(UserLearningRecordsControl.NewLabel("内容：", new Point(10, height - 150), 45));
            this.txtContent.Location = new Point(60, height - 153);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new Size(width - 80, 100);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.txtContent);

            PictureBox pbAdd = new PictureBox();
            pbAdd.BackgroundImage = PlatformDataBLL.GetImageByName("btnAddStudy");
            pbAdd.Cursor = Cursors.Hand;
            pbAdd.Location = new Point(60, height - 45);
            pbAdd.Name = "pbAdd";
            pbAdd.Size = new Size(90, 30);
            pbAdd.MouseEnter += delegate { pbAdd.BackgroundImage = PlatformDataBLL.GetImageByName("btnAddStudyEnter"); };
            pbAdd.MouseLeave += delegate { pbAdd.BackgroundImage = PlatformDataBLL.GetImageByName("btnAddStudy"); };
            pbAdd.Click += new EventHandler(pbAdd_Click);
            this.Controls.Add(pbAdd);
            this.Name = "UserStudyNotesControl";
            GetNotesList();
        }

        private void GetNotesList()
        {
            this.panelList.Controls.Clear();
            int y = 0;
            foreach (NotesModel notes in NotesBLL.GetStudyNotesList(FormLogin.model.UserLoginName))
            {
                this.panelList.Controls.Add(UserLearningRecordsControl.NewCheck(notes.NotesID, new Point(10, y)));
                Label lblTitle = UserLearningRecordsControl.NewLabel(notes.NotesTitle, new Point(30, y), 250);
                lblTitle.Cursor = Cursors.Hand;
                // The Name carries the note ID so each label in the panel has a distinct name; the
                // handler reads the ID from Tag.
                lblTitle.Name = "lblTitle" + notes.NotesID;
                lblTitle.Tag = notes.NotesID;
                // Clicking the title opens the note in view mode (3).
                lblTitle.Click += delegate(object sender, EventArgs e) { ShowNotes(this, 3, (string)((Label)sender).Tag); };
                this.panelList.Controls.Add(lblTitle);
                this.panelList.Controls.Add(UserLearningRecordsControl.NewLabel(notes.NotesTime, new Point(290, y), 130));
                Label lblEdit = UserLearningRecordsControl.NewLabel("编辑", new Point(430, y), 40);
                lblEdit.Cursor = Cursors.Hand;
                lblEdit.Name = "lblEdit" + notes.NotesID;
                lblEdit.Tag = notes.NotesID;
                // Edit opens the same note in edit mode (2).
                lblEdit.Click += delegate(object sender, EventArgs e) { ShowNotes(this, 2, (string)((Label)sender).Tag); };
                this.panelList.Controls.Add(lblEdit);
                y += 25;
            }
        }

        private void pbAdd_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only title is refused and nothing is saved.
            if (this.txtTitle.Text.Trim() == "")
            {
                new FormMessage("请输入笔记标题！", "确定", "", 2).ShowDialog();
                return;
            }
            int id = 0;
            // The new ID is one more than the largest existing numeric ID: with notes 1, 2 and 5
            // the new note gets 6, and with no notes it gets 1. Each stored ID must parse as an
            // integer or Convert.ToInt32 throws.
            foreach (NotesModel old in NotesBLL.GetStudyNotesList(FormLogin.model.UserLoginName))
            {
                id = Math.Max(id, Convert.ToInt32(old.NotesID));
            }
            NotesModel notes = new NotesModel();
            notes.NotesID = (id + 1).ToString();
            notes.NotesTitle = this.txtTitle.Text.Trim();
            // The content is stored untrimmed, unlike the title.
            notes.NotesContent = this.txtContent.Text;
            // The timestamp is stored as text in 24-hour form.
            notes.NotesTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            NotesBLL.AddStudyNotes(FormLogin.model.UserLoginName, notes);
            // The boxes are cleared only after the note is added, then the list is rebuilt to
            // include it.
            this.txtTitle.Text = "";
            this.txtContent.Text = "";
            GetNotesList();
        }

        private void lblDel_Click(object sender, EventArgs e)
        {
            NotesBLL.DelStudyNotesXml(FormLogin.model.UserLoginName, UserLearningRecordsControl.GetChecked(this.panelList));
            GetNotesList();
        }

        private void lblDelAll_Click(object sender, EventArgs e)
        {
            NotesBLL.DelAllStudyNotesXml(FormLogin.model.UserLoginName);
            GetNotesList();
        }

        /// <summary>
        /// 切换学习笔记页面：1 列表，2 编辑，3 查看；新页面替换当前页面
        /// </summary>
        internal static void ShowNotes(Control current, int studyType, string notesID)
        {
            // The parent is read first because current is removed from it below.
            Control parent = current.Parent;
            UserIndividualCenterControl.studyType = studyType;
            UserStudyNotesEditControl.NotesID = notesID;
            UserStudyNotesSelControl.NotesID = notesID;
            Control page;
            // 2 builds the editor and 3 the viewer; any other value, such as 1, rebuilds the list.
            if (studyType == 2)
            {
                page = new UserStudyNotesEditControl(parent.Width, parent.Height, notesID);
            }
            else if (studyType == 3)
            {
                page = new UserStudyNotesSelControl(parent.Width, parent.Height, notesID);
            }
            else
            {
                page = new UserStudyNotesControl(parent.Width, parent.Height);
            }
            // The old page is removed before the new one is added, and disposed last, once the new
            // page is in place.
            parent.Controls.Remove(current);
            parent.Controls.Add(page);
            // Disposing frees the old page's controls, so a handler running inside that page must
            // not use it after this call.
            current.Dispose();
        }
    }
}
