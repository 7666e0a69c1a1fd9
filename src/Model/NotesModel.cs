/*
 * Plain data for one study note. Every field, including the time, is a string.
 */
namespace ZalneRia.Model
{
    /// <summary>
    /// 学习笔记
    /// </summary>
    public class NotesModel
    {
        public string NotesID { get; set; }
        public string NotesTitle { get; set; }
        public string NotesContent { get; set; }
        public string NotesTime { get; set; }
    }
}
