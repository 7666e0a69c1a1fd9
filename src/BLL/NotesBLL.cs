/*
 * Stores and edits per-user study notes in one XML document that is read in full through
 * SqlHelper.GetXml and, for changes, written back whole through SqlHelper.SetXml. Every method
 * finds the user list as the second child of the Platform root, then finds a user element whose
 * UserID attribute equals the given id. Within that user, the third child holds note elements,
 * each with NotesID, NotesTitle and NotesTime attributes and the note body as inner text. No state
 * is kept between calls. Each call reloads the document, and all exceptions are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ZalneRia.Model;
using System.Collections;

namespace ZalneRia.BLL
{
    public class NotesBLL
    {

        #region 根据UserID查找对应的笔记
        /// <summary>
        /// 根据UserID查找对应的笔记
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<NotesModel> GetStudyNotesList(string userId)
        {
            // The list is created outside the try, so the caller always gets a list: it is empty
            // if loading fails, and partly filled if a later step throws.
            List<NotesModel> notesList = new List<NotesModel>();
            try
            {
                //创建一个对象      
                XmlDocument xdoc = new XmlDocument();
                //加载节点
                xdoc.LoadXml(SqlHelper.GetXml());
                //获得用户节点集合
                XmlNodeList nodeList = xdoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                //循环对比用户ID
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xmlE = (XmlElement)node;
                    // There is no break after a match, so if two user elements share the same
                    // UserID, the notes of both are added, in document order.
                    if (userId == xmlE.GetAttribute("UserID"))
                    {
                        // Children are found by position, not by name: index 2 is the notes
                        // container. Reordering a user's children in the XML would point every
                        // method at the wrong node.
                        XmlNodeList noteNodes = xmlE.ChildNodes.Item(2).ChildNodes;
                        foreach (XmlNode node2 in noteNodes)
                        {
                            XmlElement xmlE2 = (XmlElement)node2;

                            // Each note element becomes a new model. Missing attributes come back
                            // from GetAttribute as empty strings, not null.
                            NotesModel notes = new NotesModel();
                           notes.NotesID= xmlE2.GetAttribute("NotesID");
                           notes.NotesTitle = xmlE2.GetAttribute("NotesTitle");
                           notes.NotesContent=xmlE2.InnerText;
                           notes.NotesTime= xmlE2.GetAttribute("NotesTime");

                            notesList.Add(notes);
                        }
                    }
                }
            }
            catch { }
            // Notes are returned in the order they appear in the XML.
            return notesList;
        }
        #endregion



        #region 根据UserID和笔记ID查找对应的笔记
        /// <summary>
        /// 根据UserID和笔记ID查找对应的笔记
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="NotesID"></param>
        /// <returns></returns>
        public static NotesModel GetStudyNotesByID(string userId, string NotesID)
        {
            // If no user or note matches, this blank model is returned, not null, so callers must
            // check its fields to tell "not found".
            NotesModel notes = new NotesModel();
            try
            {
                //创建一个对象      
                XmlDocument xdoc = new XmlDocument();
                //加载节点
                xdoc.LoadXml(SqlHelper.GetXml());
                //获得用户节点集合
                XmlNodeList nodeList = xdoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                //循环对比用户ID
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xmlE = (XmlElement)node;
                    if (userId == xmlE.GetAttribute("UserID"))
                    {
                        XmlNodeList noteNodes = xmlE.ChildNodes.Item(2).ChildNodes;
                        foreach (XmlNode node2 in noteNodes)
                        {
                            XmlElement xmlE2 = (XmlElement)node2;
                            if (NotesID == xmlE2.GetAttribute("NotesID"))
                            {
                                 notes.NotesID= xmlE2.GetAttribute("NotesID");
                           notes.NotesTitle = xmlE2.GetAttribute("NotesTitle");
                           notes.NotesContent=xmlE2.InnerText;
                           notes.NotesTime= xmlE2.GetAttribute("NotesTime");
                           // This stops at the first note with the requested id, so a duplicate
                           // NotesID later in the list is never read.
                           break;
                            }
                        }
                        // Only the first user with a matching UserID is searched, whether or not
                        // the note was found there.
                        break;
                    }
                }
            }
            catch { }
            return notes;
        }
        #endregion


        #region 根据UserID和笔记ID查找此笔记的数据上一条记录
        /// <summary>
        /// 根据UserID和笔记ID查找此笔记的数据上一条记录
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="NotesID"></param>
        /// <returns></returns>
        public static NotesModel GetStudyNotesUpByID(string userId, string NotesID)
        {
            // Returns the note just before the given one in document order. For notes A, B, C:
            // asking for B fills the model from A and then breaks, giving A. Asking for A breaks
            // at once, giving this blank model. Asking for an id that is absent leaves C, the last
            // note.
            NotesModel notes = new NotesModel();
            try
            {
                //创建一个对象      
                XmlDocument xdoc = new XmlDocument();
                //加载节点
                xdoc.LoadXml(SqlHelper.GetXml());
                //获得用户节点集合
                XmlNodeList nodeList = xdoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                //循环对比用户ID
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xmlE = (XmlElement)node;
                    if (userId == xmlE.GetAttribute("UserID"))
                    {
                        XmlNodeList noteNodes = xmlE.ChildNodes.Item(2).ChildNodes;
                        foreach (XmlNode node2 in noteNodes)
                        {
                            XmlElement xmlE2 = (XmlElement)node2;
                            if (NotesID == xmlE2.GetAttribute("NotesID"))
                            {
                                break;
                            }

                                // This overwrites the model on every pass, so when the loop breaks
                                // it holds the note seen just before the match.
                                notes.NotesID= xmlE2.GetAttribute("NotesID");
                           notes.NotesTitle = xmlE2.GetAttribute("NotesTitle");
                           notes.NotesContent=xmlE2.InnerText;
                           notes.NotesTime= xmlE2.GetAttribute("NotesTime");
                        }
                        break;
                    }
                }
            }
            catch { }
            return notes;
        }
        #endregion






        #region 根据UserID和笔记ID修改数据
        /// <summary>
        /// 根据UserID和笔记ID更新数据
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="notes"></param>
        public static void UpdateStudyNotes(string userId,NotesModel notes)
        {
            try
            {
                //创建一个对象      
                XmlDocument xdoc = new XmlDocument();
                //加载节点
                xdoc.LoadXml(SqlHelper.GetXml());
                //获得用户节点集合
                XmlNodeList nodeList = xdoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                //循环对比用户ID
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xmlE = (XmlElement)node;
                    if (userId == xmlE.GetAttribute("UserID"))
                    {
                        XmlNodeList noteNodes = xmlE.ChildNodes.Item(2).ChildNodes;
                        foreach (XmlNode node2 in noteNodes)
                        {
                            XmlElement xmlE2 = (XmlElement)node2;
                            // There is no break in the inner loop, so every note of this user with
                            // the same NotesID is overwritten. NotesID is matched by value and
                            // then rewritten with the same value.
                            if (notes.NotesID == xmlE2.GetAttribute("NotesID"))
                            {
                                xmlE2.SetAttribute("NotesID", notes.NotesID);
                                xmlE2.SetAttribute("NotesTitle", notes.NotesTitle);
                                xmlE2.InnerText = notes.NotesContent;
                                xmlE2.SetAttribute("NotesTime", notes.NotesTime);
                            }
                        }
                        // Only the first user with this UserID is updated. Other user elements
                        // sharing the id are left as they were.
                        break;
                    }
                }
                // The whole document is saved even when nothing matched, which writes back
                // unchanged content.
                SqlHelper.SetXml(xdoc.OuterXml);

            }
            catch { }
        }
        #endregion



        #region 添加笔记
        /// <summary>
        /// 添加笔记
        /// </summary>
        public static void AddStudyNotes(string userId, NotesModel notes)
        {
            try
            {
                //创建一个对象      
                XmlDocument xdoc = new XmlDocument();
                //加载节点
                xdoc.LoadXml(SqlHelper.GetXml());
                //获得用户节点集合
                XmlNodeList nodeList = xdoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                //循环对比用户ID
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xmlE = (XmlElement)node;
                    if (userId == xmlE.GetAttribute("UserID"))
                    {
                        // The new note is appended at the end of the container, so it comes last
                        // in GetStudyNotesList. NotesID is not checked against existing notes, so
                        // duplicates are possible.
                        XmlNode notesTable = xmlE.ChildNodes.Item(2);
                        XmlElement noteElement = xdoc.CreateElement("Notes");
                        noteElement.SetAttribute("NotesID", notes.NotesID);
                        noteElement.SetAttribute("NotesTitle", notes.NotesTitle);
                        noteElement.InnerText = notes.NotesContent;
                        noteElement.SetAttribute("NotesTime", notes.NotesTime);

                        notesTable.AppendChild(noteElement);
                        break;
                    }
                }
                // If no user matches, nothing is appended but the document is still saved.
                SqlHelper.SetXml(xdoc.OuterXml);

            }
            catch { }
        }
        #endregion



        #region 根据用户ID删除该笔记ID
        /// <summary>
        /// 根据用户ID删除该笔记ID
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="list"></param>
        public static void DelStudyNotesXml(string userId, ArrayList list)
        {
            try
            {

                // Matches are gathered first and removed afterwards, because ChildNodes is a live
                // list. Removing nodes while the foreach walks it would shift positions and skip
                // nodes.
                ArrayList toRemove = new ArrayList();

                //创建一个对象      
                XmlDocument xdoc = new XmlDocument();
                //加载节点
                xdoc.LoadXml(SqlHelper.GetXml());
                //获得用户节点集合
                XmlNodeList nodeList = xdoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                //循环对比用户ID
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xmlE = (XmlElement)node;
                    if (userId == xmlE.GetAttribute("UserID"))
                    {
                        XmlNodeList noteNodes = xmlE.ChildNodes.Item(2).ChildNodes;
                        XmlNode notesTable = xmlE.ChildNodes.Item(2);
                        foreach (XmlNode node2 in noteNodes)
                        {
                            XmlElement noteElement = (XmlElement)node2;
                            string notesId = noteElement.GetAttribute("NotesID");
                            // ArrayList.Contains compares with Equals, so the ids in the list must
                            // be strings. For example, the integer 5 never matches the attribute
                            // value "5".
                            if (list.Contains(notesId))
                            {
                                toRemove.Add(noteElement);
                            }
                        }

                        // Each collected element is removed from the container it was found in.
                        // This keeps other users' notes and non-matching notes in place.
                        for (int i = 0; i < toRemove.Count; i++)
                        {
                            XmlElement note = (XmlElement)toRemove[i];
                            notesTable.RemoveChild(note);
                        }

                        break;
                    }
                }
                // The document is saved even if no user or note matched.
                SqlHelper.SetXml(xdoc.OuterXml);
            }
            catch { }
        }
        #endregion



        #region 根据用户ID删除全部
        /// <summary>
        /// 根据用户ID删除全部笔记
        /// </summary>
        /// <param name="userId"></param>
        public static void DelAllStudyNotesXml(string userId)
        {
            try
            {
                //创建一个对象      
                XmlDocument xdoc = new XmlDocument();
                //加载节点
                xdoc.LoadXml(SqlHelper.GetXml());
                //获得用户节点集合
                XmlNodeList nodeList = xdoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                //循环对比用户ID
                foreach (XmlNode node in nodeList)
                {
                    XmlElement xmlE = (XmlElement)node;
                    if (userId == xmlE.GetAttribute("UserID"))
                    {
                        XmlNode notesTable = xmlE.ChildNodes.Item(2);
                        // On an element, RemoveAll drops all child notes and also any attributes
                        // of the container itself, leaving an empty element in its position.
                        notesTable.RemoveAll();

                        break;
                    }
                }
                // Saving happens after the loop, so a user id that is not found still rewrites the
                // unchanged document.
                SqlHelper.SetXml(xdoc.OuterXml);
            }
            catch { }
        }
        #endregion





    }
}
