/*
 * Keeps per-user learning records in one XML document that SqlHelper reads and writes as a whole
 * string. Every method parses a fresh copy, walks the second child of the root Platform element to
 * find the user element whose UserID attribute matches, and works on that user's second child,
 * which holds the Records elements. The add and delete methods edit that copy and then hand the
 * full OuterXml back to SqlHelper.SetXml, so the last writer's document replaces the stored one.
 * Any exception is caught and discarded, so callers get an empty list, a default count or no
 * write.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using ZalneRia.Model;
using System.Xml;

namespace ZalneRia.BLL
{
    public class RecordsBLL
    {
        /// <summary>
        /// Builds one RecordsModel per child of the matching user's records node, taking the fields
        /// from attributes and the content from InnerText; with no matching user the list comes
        /// back empty.
        /// </summary>
        public static List<RecordsModel> GetLearningRecordsList(string userId)
        {
            List<RecordsModel> learningRecordsList = new List<RecordsModel>();

            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, DTDs and external entities in the stored XML are not fetched
                // while parsing.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    // The cast expects only element children; a comment or other node type throws,
                    // and the catch below returns whatever was collected so far.
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userId == xmlElement.GetAttribute("UserID"))
                    {
                        XmlNodeList recordNodes = xmlElement.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode recordNode in recordNodes)
                        {
                            XmlElement recordElement = (XmlElement)recordNode;
                            RecordsModel recordsModel = new RecordsModel();

                            recordsModel.RecordsID = recordElement.GetAttribute("RecordsID");
                            recordsModel.RecordsName = recordElement.GetAttribute("RecordsName");
                            recordsModel.BeginTime = recordElement.GetAttribute("BeginTime");
                            recordsModel.EndTime = recordElement.GetAttribute("EndTime");
                            recordsModel.RecordsTime = recordElement.GetAttribute("RecordsTime");
                            recordsModel.RecordsContent = recordElement.InnerText;

                            learningRecordsList.Add(recordsModel);
                        }
                    }
                }
            }
            catch { }

            return learningRecordsList;
        }
        
        /// <summary>
        /// Proposes the next RecordsID as one more than the ID of the last record in document
        /// order, not the largest ID; for records with IDs 3, 7, 5 it returns 6.
        /// </summary>
        public static int GetLearningRecordsCount(string userId)
        {
            // A user with no records, or no matching user, keeps this default of 1.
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
                        XmlNodeList recordNodes = xmlElement.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode recordNode in recordNodes)
                        {
                            XmlElement recordElement = (XmlElement)recordNode;
                            // A RecordsID that is not a whole number throws here, and the count
                            // stays at the value set by the previous record.
                            learningRecordsCount = Convert.ToInt32(recordElement.GetAttribute("RecordsID")) + 1;
                        }
                    }
                }
            }
            catch { }
            return learningRecordsCount;
        }

        /// <summary>
        /// Appends the record at the end of the first matching user's records node, which makes its
        /// RecordsID the one GetLearningRecordsCount reads next time.
        /// </summary>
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
                        XmlNode recordsTable = xmlElement.ChildNodes.Item(1);
                        XmlElement recordElement = xmldoc.CreateElement("Records");
                        
                        recordElement.SetAttribute("RecordsID", records.RecordsID);
                        recordElement.SetAttribute("RecordsName", records.RecordsName);
                        recordElement.InnerText = records.RecordsContent;
                        recordElement.SetAttribute("BeginTime", records.BeginTime);
                        recordElement.SetAttribute("EndTime", records.EndTime);
                        recordElement.SetAttribute("RecordsTime", records.RecordsTime);
                        recordsTable.AppendChild(recordElement);
                        // Only the first user element with this UserID gets the record.
                        break;
                    }
                  
                }
                // Runs even when no user matched, writing back an unchanged document.
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch { }
        }
        
        /// <summary>
        /// The entries in list are compared with Equals against RecordsID strings, so they must be
        /// strings; a boxed int such as 5 never equals "5".
        /// </summary>
        public static void DelLearningRecordsXml(string userId, ArrayList list)
        {
            try
            {
                // Matches are collected first because ChildNodes is a live list, and removing
                // nodes inside the foreach over it would shift the list being walked.
                ArrayList toRemove = new ArrayList();

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(SqlHelper.GetXml());

                XmlNodeList xmlNodeList = xmldoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    XmlElement xmlElement = (XmlElement)xmlNode;
                    if (userId == xmlElement.GetAttribute("UserID"))
                    {
                        XmlNode recordsTable = xmlElement.ChildNodes.Item(1);
                
                        XmlNodeList recordNodes = xmlElement.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode recordNode in recordNodes)
                        {
                            XmlElement recordElement = (XmlElement)recordNode;
                            string recordsid = recordElement.GetAttribute("RecordsID");
                            if (list.Contains(recordsid))
                            {
                                toRemove.Add(recordElement);
                            }
                        }
                        // Removal happens only after the scan of this user's records node has
                        // finished.
                        for (int i = 0; i < toRemove.Count; i++)
                        {
                            XmlElement ele = (XmlElement)toRemove[i];
                            recordsTable.RemoveChild(ele);
                        }
                    }
                }
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch { }
        }
        /// <summary>
        /// Clears the first matching user's records node without touching other users.
        /// </summary>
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
                        XmlNode recordsTable = xmlElement.ChildNodes.Item(1);
                        // XmlNode.RemoveAll drops all child nodes and also any attributes on the
                        // records node itself.
                        recordsTable.RemoveAll();
                        break;
                    }
                }
                SqlHelper.SetXml(xmldoc.OuterXml);
            }
            catch { }
        }
    }
}
