/*
 * Serves the course catalogue from one XML string that SqlHelper.GetXml supplies, and each query
 * reloads and parses that whole string again. Course elements are the children of the first child
 * of the Platform root, and GetCourse copies each one into a CourseModel. The queries filter by
 * full ID, by the installed flag, or by the first two ID characters. UpdateCourseType edits
 * attributes on the same XmlDocument it loaded, then writes the whole document back through
 * SqlHelper.SetXml. Nothing is cached between calls, so each call sees what the last SetXml
 * stored.
 */
using System.Collections.Generic;
using System.Xml;
using ZalneRia.Model;

namespace ZalneRia.BLL
{
    /// <summary>
    /// 课程列表：平台文档的第一个节点 CourseList
    /// </summary>
    public class CourseBLL
    {
        /// <summary>
        /// The caller passes in the document to fill, so UpdateCourseType can serialize the same
        /// instance after changing its elements. The root must be named Platform and must have a
        /// first child, or the chained calls have nothing to walk.
        /// </summary>
        private static XmlNodeList GetCourseNodes(XmlDocument xmldoc)
        {
            xmldoc.LoadXml(SqlHelper.GetXml());
            return xmldoc.SelectSingleNode("Platform").ChildNodes.Item(0).ChildNodes;
        }

        private static CourseModel GetCourse(XmlElement e)
        {
            CourseModel model = new CourseModel();
            model.CourseID = e.GetAttribute("CourseID");
            model.CourseName = e.GetAttribute("CourseName");
            model.CourseVersion = e.GetAttribute("CourseVersion");
            model.CourseIVersion = e.GetAttribute("CourseIVersion");
            model.CourseImage = e.GetAttribute("CourseImage");
            model.CourseMoney = e.GetAttribute("CourseMoney");
            model.CourseUrl = e.GetAttribute("CourseUrl");
            model.CourseTestUrl = e.GetAttribute("CourseTestUrl");
            model.CoursePlay = e.GetAttribute("CoursePlay");
            model.CourseType = e.GetAttribute("CourseType");
            model.CourseTime = e.GetAttribute("CourseTime");
            // The element's inner text becomes the description, while every other field comes from
            // an attribute.
            model.CourseContent = e.InnerText;
            return model;
        }

        #region 查询课程
        /// <summary>
        /// 根据课程ID查找课程，没有返回null
        /// </summary>
        public static CourseModel GetCourseByID(string courseID)
        {
            foreach (XmlElement e in GetCourseNodes(new XmlDocument()))
            {
                if (e.GetAttribute("CourseID") == courseID)
                {
                    return GetCourse(e);
                }
            }
            // GetAttribute gives "" for a missing attribute, so an element without CourseID never
            // matches a non-empty courseID.
            return null;
        }

        /// <summary>
        /// 课程目录中某科目、某版本下的课程
        /// </summary>
        public static CourseModel GetCourseByID(string subject, string edition, string courseID)
        {
            // GetCourseListBySubject takes edition before subject, so the arguments are swapped
            // here on purpose. For example, subject "1" with edition "2" searches only IDs that
            // start with "12".
            foreach (CourseModel model in GetCourseListBySubject(edition, subject))
            {
                if (model.CourseID == courseID)
                {
                    return model;
                }
            }
            return null;
        }

        /// <summary>
        /// 已安装的课程
        /// </summary>
        public static List<CourseModel> GetCourseListByType()
        {
            List<CourseModel> list = new List<CourseModel>();
            foreach (XmlElement e in GetCourseNodes(new XmlDocument()))
            {
                // The test is an exact, case-sensitive match, so only the text "true" counts as
                // installed.
                if (e.GetAttribute("CourseType") == "true")
                {
                    list.Add(GetCourse(e));
                }
            }
            return list;
        }

        /// <summary>
        /// 某科目某版本的全部课程：ID第一位是科目，第二位是版本
        /// </summary>
        public static List<CourseModel> GetCourseListBySubject(string edition, string subject)
        {
            List<CourseModel> list = new List<CourseModel>();
            foreach (XmlElement e in GetCourseNodes(new XmlDocument()))
            {
                string id = e.GetAttribute("CourseID");
                // Each CourseID needs at least two characters here. For example, ID "1203" matches
                // subject "1" with edition "2".
                if (id.Substring(0, 1) == subject && id.Substring(1, 1) == edition)
                {
                    list.Add(GetCourse(e));
                }
            }
            return list;
        }
        #endregion

        #region 安装、删除课程
        /// <summary>
        /// 修改课程的安装状态；flag 1 是组合课程盘，同时修改它包含的课程
        /// </summary>
        public static void UpdateCourseType(CourseModel model, int flag)
        {
            List<string> ids = new List<string>();
            ids.Add(model.CourseID);
            if (flag == 1)
            {
                // Grade is everything after the first two characters. For example, "1403" gives
                // grade "03", and case "14" adds "1203" and "4203".
                string grade = model.CourseID.Substring(2);
                switch (model.CourseID.Substring(0, 2))
                {
                    case "14": ids.Add("12" + grade); ids.Add("42" + grade); break;
                    case "24": ids.Add("22" + grade); ids.Add("52" + grade); break;
                    case "15": ids.Add("12" + grade); ids.Add("22" + grade); break;
                    case "16": ids.Add("12" + grade); ids.Add("22" + grade); ids.Add("32" + grade); break;
                }
            }
            // This instance is kept so the edits below land in the document that is serialized at
            // the end.
            XmlDocument xmldoc = new XmlDocument();
            foreach (XmlElement e in GetCourseNodes(xmldoc))
            {
                if (ids.Contains(e.GetAttribute("CourseID")))
                {
                    // Every matched ID, the disc and the courses it contains, gets the same three
                    // values from model. All other attributes stay as they were.
                    e.SetAttribute("CourseType", model.CourseType);
                    e.SetAttribute("CourseTime", model.CourseTime);
                    e.SetAttribute("CoursePlay", model.CoursePlay);
                }
            }
            // The whole catalogue is written back as one string, not just the changed elements.
            SqlHelper.SetXml(xmldoc.OuterXml);
        }
        #endregion
    }
}
