/*
 * Plain data for one file: its URL, type and date, all kept as strings.
 */
namespace ZalneRia
{
    /// <summary>
    /// 课程盘上的文件
    /// </summary>
    public class CDFile
    {
        public string FileUrl { get; set; }
        public string FileType { get; set; }
        public string FileDate { get; set; }
    }
}
