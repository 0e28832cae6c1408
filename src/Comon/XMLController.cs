/*
 * Reads and writes flat XML tables of DataTable/Rows elements, turning each Rows element into a
 * DataRow whose attributes become "@"-prefixed columns and whose child elements become plain
 * columns. Each parsed file is cached as a DataSet keyed by its lower-cased name, and every touch
 * of that cache happens under one static lock. The file reader hands out copies, so callers can
 * edit or delete rows without changing the cache. The filter and lookup overloads all funnel
 * through that reader. The set-value and add-column helpers read a copy, change it and write it
 * back through DataTable2XML, which also refreshes or drops the cache entry.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.IO;

namespace Zalsatix.CRM.PrintTool.Comon
{
    public class XMLController
    {
        /// <summary>
        /// Guards _buffer and the file writes. Monitor locks are re-entrant, so DataTable2XML and
        /// GetDict can call XmlToDataTableByFile while already holding this lock.
        /// </summary>
        private static Object _lock =new Object();
        /// <summary>
        /// Parsed files keyed by lower-cased file name, so names differing only in case share one
        /// entry. The stored DataSets are private copies, read directly only by GetDict.
        /// </summary>
        private static Dictionary<string, DataSet> _buffer = new Dictionary<string, DataSet>();

        #region 文件操作
        /// <summary>
        /// Returns a copy of the cached DataSet if one exists. Otherwise it parses the file, caches
        /// a copy and returns the freshly built set, so caller and cache never share rows. A
        /// missing file returns null and is not cached, so the next call checks the disk again.
        /// </summary>
        public static DataSet XmlToDataTableByFile(string filename)
        {
            lock(XMLController._lock)
            {
                if (_buffer.ContainsKey(filename.ToLower()))
                {
                    return _buffer[filename.ToLower()].Copy(); // 使用拷贝的方式避免数据共享造成的影响
                }

                XmlDocument docdata = new XmlDocument();
                // With a null resolver, the document does not fetch external DTDs or entities
                // while loading.
                docdata.XmlResolver = null;
                if (System.IO.File.Exists(filename))
                {
                    docdata.Load(filename);

                    XmlNodeList lstNodes = docdata.SelectNodes("//DataTable/Rows");

                    DataTable dt = new DataTable();
                    // Columns are created as they are first seen, all of type string, and a row
                    // lacking a column added by a later row keeps DBNull there. Example: <Rows
                    // id="1"><Name>A</Name></Rows> gives columns @id and Name holding 1 and A.
                    for (int i = 0; i < lstNodes.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        XmlElement nodRow = (XmlElement)lstNodes.Item(i);
                        for (int j = 0; j < nodRow.Attributes.Count; j++)
                        {
                            if (!dt.Columns.Contains("@" + nodRow.Attributes[j].Name))
                                dt.Columns.Add("@" + nodRow.Attributes[j].Name);

                            dr["@" + nodRow.Attributes[j].Name] = nodRow.Attributes[j].Value;
                        }

                        for (int j = 0; j < nodRow.ChildNodes.Count; j++)
                        {
                            if (!dt.Columns.Contains(nodRow.ChildNodes.Item(j).Name))
                                dt.Columns.Add(nodRow.ChildNodes.Item(j).Name);

                            dr[nodRow.ChildNodes.Item(j).Name] = nodRow.ChildNodes.Item(j).InnerText;
                        }

                        dt.Rows.Add(dr);
                    }

                    DataSet ds = new DataSet();
                    ds.Tables.Add(dt);

                    // 将ds缓存
                    // ds永远不要返回出去，因为被删除了导致程序错误，要返回ds.Copy();
                    if (_buffer.ContainsKey(filename.ToLower()))
                        _buffer[filename.ToLower()] = ds.Copy();
                    else
                        _buffer.Add(filename.ToLower(), ds.Copy());
                    return ds;
                }
                else
                {
                    return null; // 没有找到文件则返回Null
                }
            }

        }

        /// <summary>
        /// 从XML中返回带有指定条件的数据
        /// </summary>
        /// <param name="filename">xml文件名</param>
        /// <param name="condlist">用来判断的条件</param>
        /// <returns></returns>
        public static DataSet XmlToDataTableByFile(string filename, List<KeyValuePair> condlist)
        {
            // Filters a copy in place, removing each row that fails any condition. A condition
            // fails when its column is absent, or when the row's value, compared as an exact
            // untrimmed string, differs. An empty list keeps every row, and a missing file returns
            // null.
            DataSet ds = XmlToDataTableByFile(filename);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];

                // Walks from the last row down so that RemoveAt does not shift rows not yet
                // checked; going forward would skip the row after each removal.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    bool IsKeepRow = true;
                    foreach (XMLController.KeyValuePair kv in condlist)
                    {
                        if (!dt.Columns.Contains(kv.KeyField) || dt.Rows[i][kv.KeyField].ToString() != kv.FieldValue)
                        {
                            IsKeepRow = false;
                            break;
                        }
                    }
                    // 没不满足条件则删除行
                    if (IsKeepRow == false)
                        dt.Rows.RemoveAt(i);
                }
            }

            return ds;
        }

        /// <summary>
        /// 从XML中返回带有指定条件的数据
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="keyfield"></param>
        /// <param name="fieldvalue"></param>
        /// <returns></returns>
        public static DataSet XmlToDataTableByFile(string filename, string keyfield, string fieldvalue)
        {
            // This overload and the two below it combine their key/value pairs with AND, passing
            // them as a list to the list-based filter.
            List<XMLController.KeyValuePair> condlist = new List<XMLController.KeyValuePair>();
            condlist.Add(new XMLController.KeyValuePair(keyfield, fieldvalue));

            return XmlToDataTableByFile(filename, condlist);
        }

        /// <summary>
        /// 从XML中返回带有指定条件的数据
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="keyfield1"></param>
        /// <param name="fieldvalue1"></param>
        /// <param name="keyfield2"></param>
        /// <param name="fieldvalue2"></param>
        /// <returns></returns>
        public static DataSet XmlToDataTableByFile(string filename, string keyfield1, string fieldvalue1, string keyfield2, string fieldvalue2)
        {
            List<XMLController.KeyValuePair> condlist = new List<XMLController.KeyValuePair>();
            condlist.Add(new XMLController.KeyValuePair(keyfield1, fieldvalue1));
            condlist.Add(new XMLController.KeyValuePair(keyfield2, fieldvalue2));

            return XmlToDataTableByFile(filename, condlist);
        }

        /// <summary>
        /// 从XML中返回带有指定条件的数据
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="keyfield1"></param>
        /// <param name="fieldvalue1"></param>
        /// <param name="keyfield2"></param>
        /// <param name="fieldvalue2"></param>
        /// <param name="keyfield3"></param>
        /// <param name="fieldvalue3"></param>
        /// <returns></returns>
        public static DataSet XmlToDataTableByFile(string filename, string keyfield1, string fieldvalue1, string keyfield2, string fieldvalue2, string keyfield3, string fieldvalue3)
        {
            List<XMLController.KeyValuePair> condlist = new List<XMLController.KeyValuePair>();
            condlist.Add(new XMLController.KeyValuePair(keyfield1, fieldvalue1));
            condlist.Add(new XMLController.KeyValuePair(keyfield2, fieldvalue2));
            condlist.Add(new XMLController.KeyValuePair(keyfield3, fieldvalue3));

            return XmlToDataTableByFile(filename, condlist);
        }

        /// <summary>
        /// Returns the first matching row, which belongs to a copy of the cached data, so changing
        /// it alters neither the cache nor the file. Returns null when the file is missing or
        /// nothing matches.
        /// </summary>
        public static DataRow getDatafromXML(string filename , string keyfield , string fieldvalue)
        {
            DataSet ds = XmlToDataTableByFile( filename, keyfield , fieldvalue );
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0] ;
            }
            else
            {
                return null ;
            }
        }

        public static DataRow getDatafromXML(string filename, string keyfield1, string fieldvalue1, string keyfield2, string fieldvalue2)
        {
            // Both pairs must match for a row to be returned.
            DataSet ds = XmlToDataTableByFile(filename, keyfield1, fieldvalue1, keyfield2, fieldvalue2);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 将DataTable写入文件
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="dt"></param>
        public static void DataTable2XML(string filename, DataTable dt)
        {
            // The read-only flag is cleared first so that Save and Delete can overwrite the file.
            // A null table then returns without writing anything.
            ClearFileReadOnlyStatus(filename);

            if (dt == null)
                return;

            lock( XMLController._lock)
            {
                // An empty table deletes the file and drops its cache entry instead of writing a
                // document with no rows.
                if (dt.Rows.Count == 0)
                {
                    System.IO.File.Delete(filename); // 直接删除文件
                    if (_buffer.ContainsKey(filename.ToLower()))
                        _buffer.Remove(filename.ToLower());

                    return;
                }

                string strXML = "<?xml version='1.0' encoding='UTF-8' ?><DataTable />";
                                
                XmlDocument docdata = new XmlDocument();
                docdata.LoadXml(strXML);                

                XmlNode nodMain = docdata.SelectSingleNode("//DataTable");
                for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                {
                    XmlElement nodRow = docdata.CreateElement("Rows"); 

                    XmlElement nod;
                    for (int iCol = 0; iCol < dt.Columns.Count; iCol++)
                    {
                        // 添加为属性
                        if (dt.Columns[iCol].ColumnName.StartsWith("@"))
                        {
                            // Replace strips every "@" in the name, not only the leading one, so
                            // "@id" becomes the attribute id, which the reader maps back to "@id".
                            string strField = dt.Columns[iCol].ColumnName.Replace("@", "");
                            nodRow.SetAttribute(strField, dt.Rows[iRow][iCol].ToString());
                        }
                        else // 添加为节点
                        {
                            nod = docdata.CreateElement(dt.Columns[iCol].ColumnName);
                            // Values are written as escaped plain text, which XmlToDataTableByFile
                            // reads back unchanged through InnerText.
                            nod.InnerText = dt.Rows[iRow][iCol].ToString();
                            nodRow.AppendChild(nod);
                        }
                    } 

                    nodMain.AppendChild(nodRow);
                }

                // 保存XML文件
                docdata.Save(filename);
            
                // 更新缓存,不要将DS装入_buffer，因为返回时没有Copy，导致修改了Buffer
                if (_buffer.ContainsKey(filename.ToLower()))
                {
                    // An existing entry is replaced by a new DataSet around a copy of dt, so later
                    // edits to the caller's table never reach the cache. When there is no entry,
                    // the file just saved is parsed back instead, which creates one.
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dt.Copy());
                    _buffer[filename.ToLower()] = ds;
                }
                else
                    XmlToDataTableByFile(filename); //装入缓冲
            }
        }

        /// <summary>
        /// 去掉XML文件路径的只读性
        /// </summary>
        /// <param name="fileNamae"></param>
        public static void ClearFileReadOnlyStatus(string fileNamae)
        {
            // Clears only the ReadOnly bit and keeps the file's other attributes; a missing file
            // is left alone.
            if (System.IO.File.Exists(fileNamae))
            {
                System.IO.FileInfo aInfo = new System.IO.FileInfo(fileNamae); 
                aInfo.Attributes = aInfo.Attributes & ~System.IO.FileAttributes.ReadOnly;
            }
        }

        /// <summary>
        /// 为指定KEYFIELD所有行设置值
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="keyfield"></param>
        /// <param name="setfield"></param>
        /// <param name="setvalue"></param>
        public static void SetFileValueByKey(string filename, string keyfield, string valuefield, string setfield, string setvalue)
        {
            // Sets setfield to setvalue on every row whose keyfield equals valuefield exactly, or
            // on every row when keyfield is null or empty, then writes the whole table back, which
            // also refreshes the cache. setfield and keyfield must already be columns. Nothing is
            // written when the file is missing or has no rows.
            DataSet ds = XmlToDataTableByFile(filename);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(keyfield) || dt.Rows[i][keyfield].ToString() == valuefield)
                        dt.Rows[i][setfield] = setvalue;
                }

                DataTable2XML(filename, ds.Tables[0]);
            }
        }

        /// <summary>
        /// 为指定KEYFIELD所有行设置值
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="keyfield1"></param>
        /// <param name="keyfield2"></param>
        /// <param name="setfield"></param>
        /// <param name="setvalue"></param>
        public static void SetFileValueByKey(string filename, string keyfield1, string valuefield1, string keyfield2, string valuefield2, string setfield, string setvalue)
        {
            DataSet ds = XmlToDataTableByFile(filename);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Both pairs must match. An empty keyfield1 updates every row, whatever
                    // keyfield2 holds.
                    if (string.IsNullOrEmpty(keyfield1) || (dt.Rows[i][keyfield1].ToString() == valuefield1 && dt.Rows[i][keyfield2].ToString() == valuefield2))
                        dt.Rows[i][setfield] = setvalue;
                }

                DataTable2XML(filename, ds.Tables[0]);
            }
        }

        public static void addColByFile(string filename, string fieldname, string fieldvalue)
        {
            // Adds fieldname to the table with fieldvalue in every row and saves the file. If the
            // column already exists, nothing is changed or written, and a missing file returns
            // early.
            DataSet ds = XmlToDataTableByFile(filename);

            if (ds == null || ds.Tables.Count == 0)
                return;

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Columns.Contains(fieldname))
                    return;

                ds.Tables[0].Columns.Add(fieldname);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i][fieldname] = fieldvalue;
                }
            }

            DataTable2XML(filename, ds.Tables[0]);
        }

        /// <summary>
        /// 取得以keyfield为键、valuefield为值的字典
        /// </summary>
        public static Dictionary<string, string> GetDict(string filename, string keyfield, string valuefield)
        {
            // Builds the dictionary under the lock, reading the cached DataSet directly because
            // nothing is changed. Keys and values are trimmed, and the first row wins for a
            // repeated key, so rows " a "/1 and "a"/2 give a→1. A missing file or a missing column
            // gives an empty dictionary.
            Dictionary<string, string> _dict = new Dictionary<string, string>();

            DataSet LocalData;
            lock( _lock)
            {
                // Loading through the reader fills the cache as a side effect; its returned copy
                // is not needed here.
                if (!_buffer.ContainsKey(filename.ToLower()))
                    XmlToDataTableByFile(filename);
                if (_buffer.ContainsKey(filename.ToLower()))
                {
                    LocalData = _buffer[filename.ToLower()];
                    {
                        if (LocalData.Tables[0].Columns.Contains(keyfield) && LocalData.Tables[0].Columns.Contains(valuefield))
                        {
                            foreach (DataRow row in LocalData.Tables[0].Rows)
                                if (!_dict.ContainsKey(row[keyfield].ToString().Trim()))
                                    _dict.Add(row[keyfield].ToString().Trim(), row[valuefield].ToString().Trim());
                        }
                    }

                }
            }

            return _dict;
        }

        public static void ClearBufferByDirectoryName(string path)
        {
            if (String.IsNullOrEmpty(path))
                return;

            path = path.ToLower();

            lock (_lock)
            {
                // The keys are copied first because removing entries from a Dictionary while
                // enumerating it throws.
                List<string> lstKey = new List<string>();
                foreach (string key in _buffer.Keys)
                {
                    lstKey.Add(key);
                }

                foreach (string key in lstKey)
                {
                    // Matching is a lower-cased substring test anywhere in the key, so every
                    // cached file name containing path is evicted.
                    if (key.Contains(path))
                        _buffer.Remove(key);
                }
            }
        }

        /// <summary>
        /// 取得对应路径
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="companyLocalGuid"></param>
        /// <returns></returns>
        /// 
        public static string GetPath(string folder, string companyLocalGuid, string xmlFileName)
        {
            // Example: folder "Data", companyLocalGuid "X1" and xmlFileName "Print" give
            // BaseDirectory + "Data\X1\Print.xml". An empty folder or guid drops that segment, and
            // BaseDirectory is concatenated as it is returned.
            string path = AppDomain.CurrentDomain.BaseDirectory.ToString();

            if (folder.Length > 0)
            {
                path = path + folder + @"\";
            }

            if (companyLocalGuid.Length > 0)
            {
                path = path + companyLocalGuid + @"\";
            }

            return path + xmlFileName + ".xml";
        }

        #region XMLController Inner Class
        /// <summary>
        /// One filter condition: a column name and the exact string its value must equal. Because
        /// it is nested here, the unqualified name KeyValuePair inside XMLController means this
        /// class, not the generic collections type.
        /// </summary>
        public class KeyValuePair
        {
            public string KeyField = "";
            public string FieldValue = "";

            public KeyValuePair(string keyfield, string fieldvalue)
            {
                this.KeyField = keyfield;
                this.FieldValue = fieldvalue;
            }
        }
        #endregion

        #endregion

    }
}
