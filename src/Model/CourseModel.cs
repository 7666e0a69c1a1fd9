/*
 * One course from the catalogue. Every field is text copied from a course element's attributes,
 * except CourseContent, which comes from its inner text.
 */
namespace ZalneRia.Model
{
    /// <summary>
    /// 课程
    /// </summary>
    public class CourseModel
    {
        /// <summary>
        /// The first character is the subject, the second the edition, and the rest the grade;
        /// CourseBLL slices IDs this way.
        /// </summary>
        public string CourseID { get; set; }
        public string CourseName { get; set; }
        public string CourseImage { get; set; }
        //安装时间
        public string CourseTime { get; set; }
        //是否已安装 "true"/"false"
        public string CourseType { get; set; }
        //本地播放地址，""表示没有
        public string CoursePlay { get; set; }
        public string CourseVersion { get; set; }
        public string CourseIVersion { get; set; }
        //试用地址，""表示没有
        public string CourseTestUrl { get; set; }
        public string CourseUrl { get; set; }
        public string CourseMoney { get; set; }
        public string CourseContent { get; set; }
    }
}
