using System;
using System.Collections.Generic;
using System.Collections;
using ZalneRia.Model;
using ZalneRia.BLL;
using System.Xml;

namespace ZalneRia.BLL
{
    public class RecordsBLL
    {
        /// <summary>
        /// Returns an empty list when the user is not found or the XML cannot be read.
        /// </summary>
        public static List<RecordsModel> GetLearningRecordsList(string userId)
        {
            List<RecordsModel> learningRecordsList = new List<RecordsModel>();

            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while loading.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(SqlHelper.GetXml());
                // Expected layout: the second child of Platform holds the user elements, and the
                // second child of each user holds its Records elements.
                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    // A child that is not an element, such as a comment, throws here. The catch
                    // then returns the records gathered so far.
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userId == xmlElement.GetAttribute("UserID"))
                    {
                        XmlNodeList xmlNodeList2 = xmlElement.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode xmlNode2 in xmlNodeList2)
                        {
                            XmlElement xmlElement2 = (XmlElement)xmlNode2;
                            RecordsModel recordsModel = new RecordsModel();

                            recordsModel.RecordsID = xmlElement2.GetAttribute("RecordsID");
                            recordsModel.RecordsName = xmlElement2.GetAttribute("RecordsName");
                            recordsModel.BeginTime = xmlElement2.GetAttribute("BeginTime");
                            recordsModel.EndTime = xmlElement2.GetAttribute("EndTime");
                            recordsModel.RecordsTime = xmlElement2.GetAttribute("RecordsTime");
                            recordsModel.RecordsContent = xmlElement2.InnerText;

                            learningRecordsList.Add(recordsModel);
                        }
                    }
                }
            }
            catch { }

            return learningRecordsList;
        }
        
        public static int GetLearningRecordsCount(string userId)
        {
            int learningRecordsCount = 1;
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userId == xmlElement.GetAttribute("UserID"))
                    {
                        XmlNodeList xmlNodeList2 = xmlElement.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode xmlNode2 in xmlNodeList2)
                        {
                            XmlElement xmlElement2 = (XmlElement)xmlNode2;
                            // This takes the last record's ID plus one, not the largest. For IDs
                            // 1, 2, 5 it returns 6; for IDs 1, 7, 3 it returns 4. With no records
                            // it stays 1.
                            learningRecordsCount = Convert.ToInt32(xmlElement2.GetAttribute("RecordsID")) + 1;
                        }
                    }
                }
            }
            catch { }
            return learningRecordsCount;
        }

        public static void AddLearningRecords(string userId, RecordsModel records)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(SqlHelper.GetXml());

                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userId == xmlElement.GetAttribute("UserID"))
                    {
                        XmlNode xmlJD = xmlElement.ChildNodes.Item(1);
                        XmlElement xmlElement2 = xmldoc.CreateElement("Records");
                        
                        xmlElement2.SetAttribute("RecordsID", records.RecordsID);
                        xmlElement2.SetAttribute("RecordsName", records.RecordsName);
                        xmlElement2.InnerText = records.RecordsContent;
                        xmlElement2.SetAttribute("BeginTime", records.BeginTime);
                        xmlElement2.SetAttribute("EndTime", records.EndTime);
                        xmlElement2.SetAttribute("RecordsTime", records.RecordsTime);
                        xmlJD.AppendChild(xmlElement2);
                        // Only the first element with this UserID gets the record.
                        break;
                    }
                  
                }
                // This saves even when no user matched. A failure earlier skips the save, so
                // nothing is half-written.
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch { }
        }
        
        public static void DelLearningRecordsXml(string userId, ArrayList list)
        {
            try
            {
                ArrayList al = new ArrayList();

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(SqlHelper.GetXml());

                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userId == xmlElement.GetAttribute("UserID"))
                    {
                        XmlNode xmlJD = xmlElement.ChildNodes.Item(1);
                
                        XmlNodeList xmlNodeList2 = xmlElement.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode xmlNode2 in xmlNodeList2)
                        {
                            XmlElement xmlElement2 = (XmlElement)xmlNode2;
                            string recordsid = xmlElement2.GetAttribute("RecordsID");
                            // ArrayList.Contains uses Equals, so IDs in the list must be strings.
                            // An int 3 never matches "3".
                            if (list.Contains(recordsid))
                            {
                                al.Add(xmlElement2);
                            }
                        }
                        // Removal waits until the scan ends because ChildNodes is a live list, and
                        // removing while enumerating it would skip the sibling after each removed
                        // node.
                        for (int i = 0; i < al.Count; i++)
                        {
                            XmlElement ele = (XmlElement)al[i];
                            xmlJD.RemoveChild(ele);
                        }
                    }
                }
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch { }
        }
        public static void DelAllLearningRecordsXml(string userId) {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(SqlHelper.GetXml());

                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userId == xmlElement.GetAttribute("UserID"))
                    {
                        XmlNode xmlJD = xmlElement.ChildNodes.Item(1);
                        // RemoveAll drops the container's attributes as well as every record.
                        xmlJD.RemoveAll();
                        break;
                    }
                }
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch { }
        }
    }
}
