/*
 * One learning record as FormPlay fills it: times as "yyyy-MM-dd HH:mm:ss" text and the duration
 * as "hh:mm:ss".
 */
namespace ZalneRia.Model
{
    /// <summary>
    /// 学习记录
    /// </summary>
    public class RecordsModel
    {
        public string RecordsID { get; set; }
        public string RecordsName { get; set; }
        public string BeginTime { get; set; }
        public string EndTime { get; set; }
        public string RecordsTime { get; set; }
        public string RecordsContent { get; set; }
    }
}
