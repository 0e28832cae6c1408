/*
 * Holds the tool's configuration as an object tree that XmlSerializer reads from ToolCfg.config:
 * one CfgPath and a list of servers, each with its account-set instances. The XmlElement
 * attributes make every list item a repeated Database or Instance element directly under its
 * parent, with no wrapper element. Databases also flattens the servers into a four-column
 * DataTable and hands out the next free server ID.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Zalsatix.CRM.PrintTool.Util;

namespace Zalsatix.CRM.PrintTool.Model
{
    /// <summary>
    /// 工具配置：ToolCfg.config 中的报表服务器及其帐套
    /// </summary>
    public class ToolCfg
    {
        public CfgPath Path { get; set; } = new CfgPath();
        public Databases Databases { get; set; } = new Databases();

        /// <summary>
        /// 读取工作目录下的 ToolCfg.config，文件缺失或无法读取时返回 null
        /// </summary>
        public static ToolCfg GetInstance()
        {
            try
            {
                // The path is relative, so it resolves against Environment.CurrentDirectory at the
                // time of the call; the tests rely on this by switching the current directory to a
                // temporary folder.
                return (ToolCfg)Serializer.DeserializeFromXml(typeof(ToolCfg), "ToolCfg.config");
            }
            catch
            {
                return null;
            }
        }
    }

    public class CfgPath
    {
        /// <summary>
        /// 获取帐套时传给报表服务的参数
        /// </summary>
        public string DbXml { get; set; }
    }

    public class Databases
    {
        [XmlElement("Database")]
        public List<Database> Database { get; set; } = new List<Database>();

        public DataTable ToDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Url");
            dt.Columns.Add("ServName");
            dt.Columns.Add("Vdir");
            foreach (Database item in Database)
            {
                // Instances are not carried into the table; only the server-level fields appear,
                // in the column order added above.
                dt.Rows.Add(item.ID, item.Url, item.ServName, item.Vdir);
            }
            return dt;
        }

        public int NextID()
        {
            // Gaps are not reused. With IDs 1 and 4 the next ID is 5, and an empty list starts at
            // 1.
            return Database.Count == 0 ? 1 : Database.Max(p => p.ID) + 1;
        }
    }

    public class Database
    {
        public int ID { get; set; }
        public string Url { get; set; }
        public string ServName { get; set; }
        public string Vdir { get; set; }
        [XmlElement("Instance")]
        public List<Instance> Instance { get; set; } = new List<Instance>();
    }

    public class Instance
    {
        public Instance()
        {
        }

        public Instance(string dbId, string dbName)
        {
            DbId = dbId;
            DbName = dbName;
        }

        public string DbId { get; set; }
        public string DbName { get; set; }
        /// <summary>
        /// A string flag: "1" marks the default account set and anything else does not;
        /// Program.SetSvrText compares against "1".
        /// </summary>
        public string IsDefault { get; set; } = "0";
    }
}
