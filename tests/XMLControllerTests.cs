/*
 * Tests for XMLController, which reads XML files of Rows elements into DataSets, filters rows by
 * column and value pairs, caches what it reads, writes tables back, edits values in place, builds
 * dictionaries and builds config paths. Each test gets its own temp directory with printer.xml
 * holding four rows, and Dispose deletes that directory. The controller's cache is shared static
 * state, so tests call ClearBufferByDirectoryName before reading a file they have just rewritten.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;
using Zalsatix.CRM.PrintTool.Comon;

namespace Zalsatix.CRM.PrintTool.Tests
{
    public class XMLControllerTests : IDisposable
    {
        /// <summary>
        /// Rows 1 and 3 share Name A and Size 4 but differ in Kind. Row 4 has no Size element, so
        /// both filtering and reading a missing cell can be checked.
        /// </summary>
        const string Printers = "<DataTable>"
            + "<Rows id=\"1\"><Name>A</Name><Kind>x</Kind><Size>4</Size></Rows>"
            + "<Rows id=\"2\"><Name>B</Name><Kind>x</Kind><Size>5</Size></Rows>"
            + "<Rows id=\"3\"><Name>A</Name><Kind>y</Kind><Size>4</Size></Rows>"
            + "<Rows id=\"4\"><Name>A</Name><Kind>x</Kind></Rows>"
            + "</DataTable>";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a new Guid path and never
        /// hits another test's cached table.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "xmlctl-" + Guid.NewGuid().ToString("N"));
        readonly string file;

        public XMLControllerTests()
        {
            Directory.CreateDirectory(dir);
            file = Path.Combine(dir, "printer.xml");
            File.WriteAllText(file, Printers);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Takes the attribute column, which the reader names with a leading @, from the first
        /// table in row order.
        /// </summary>
        static string[] Ids(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["@id"].ToString()).ToArray();
        }

        [Fact]
        public void Read_AttributesAsAtColumnsAndElementsAsColumns_MissingFileIsNull()
        {
            DataTable dt = XMLController.XmlToDataTableByFile(file).Tables[0];
            // Attribute columns come first with an @ prefix, then element columns in the order
            // they first appear.
            Assert.Equal(new[] { "@id", "Name", "Kind", "Size" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(4, dt.Rows.Count);
            Assert.Equal("B", dt.Rows[1]["Name"]);
            // Row 4 has no Size element, so its cell is DBNull rather than an empty string.
            Assert.Equal(DBNull.Value, dt.Rows[3]["Size"]);
            Assert.Null(XMLController.XmlToDataTableByFile(Path.Combine(dir, "none.xml")));
        }

        [Fact]
        public void Filters_KeepRowsMatchingEveryCondition()
        {
            Assert.Equal(new[] { "1", "3", "4" }, Ids(XMLController.XmlToDataTableByFile(file, "Name", "A")));
            // Conditions are ANDed: adding Kind x drops id 3, and adding Size 4 then drops id 4.
            Assert.Equal(new[] { "1", "4" }, Ids(XMLController.XmlToDataTableByFile(file, "Name", "A", "Kind", "x")));
            Assert.Equal(new[] { "1" }, Ids(XMLController.XmlToDataTableByFile(file, "Name", "A", "Kind", "x", "Size", "4")));
            // A column that does not exist matches no row and does not throw.
            Assert.Empty(Ids(XMLController.XmlToDataTableByFile(file, "Color", "A")));
            Assert.Equal(4, Ids(XMLController.XmlToDataTableByFile(file, new List<XMLController.KeyValuePair>())).Length);
            Assert.Equal(4, XMLController.XmlToDataTableByFile(file).Tables[0].Rows.Count);

            // getDatafromXML returns the first matching row, so Name A with Kind x matches ids 1
            // and 4 and gives 1.
            Assert.Equal("3", XMLController.getDatafromXML(file, "Kind", "y")["@id"]);
            Assert.Equal("1", XMLController.getDatafromXML(file, "Name", "A", "Kind", "x")["@id"]);
            Assert.Null(XMLController.getDatafromXML(file, "Name", "C"));
            Assert.Null(XMLController.getDatafromXML(file, "Name", "B", "Kind", "y"));
        }

        [Fact]
        public void Cache_IsReadUntilItsDirectoryIsCleared()
        {
            // The count stays 4 after clearing the returned rows and rewriting the file, so the
            // table handed out is not the cached one and the file is not read again.
            XMLController.XmlToDataTableByFile(file).Tables[0].Rows.Clear();
            File.WriteAllText(file, "<DataTable><Rows><Name>Z</Name></Rows></DataTable>");
            Assert.Equal(4, XMLController.XmlToDataTableByFile(file).Tables[0].Rows.Count);

            // The directory is passed upper-cased and the entry is still dropped, so the match
            // ignores case, and the next read sees Name Z.
            XMLController.ClearBufferByDirectoryName(dir.ToUpper());
            Assert.Equal("Z", XMLController.XmlToDataTableByFile(file).Tables[0].Rows[0]["Name"]);
        }

        [Fact]
        public void DataTable2XML_WritesAtColumnsAsAttributes_EmptyTableDeletesFile()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("@id");
            dt.Columns.Add("Name");
            // Markup characters check that text is escaped on write and read back unchanged.
            dt.Rows.Add("7", "a < b");
            dt.Rows.Add("8", "<b>bold</b>");
            string target = Path.Combine(dir, "out.xml");
            XMLController.DataTable2XML(target, dt);

            XmlDocument doc = new XmlDocument();
            doc.Load(target);
            Assert.Equal("8", doc.SelectSingleNode("/DataTable/Rows[2]/@id").Value);
            Assert.Equal("a < b", doc.SelectSingleNode("/DataTable/Rows[1]/Name").InnerText);
            XMLController.ClearBufferByDirectoryName(dir);
            Assert.Equal(new[] { "7", "8" }, Ids(XMLController.XmlToDataTableByFile(target)));
            Assert.Equal("<b>bold</b>", XMLController.XmlToDataTableByFile(target).Tables[0].Rows[1]["Name"]);

            // Writing a table with no rows deletes the file, and a later read gives null.
            dt.Rows.Clear();
            XMLController.DataTable2XML(target, dt);
            Assert.False(File.Exists(target));
            Assert.Null(XMLController.XmlToDataTableByFile(target));
        }

        [Fact]
        public void ChangeInPlace_ByKeys_AllRows_NewColumn_ReadOnlyFile()
        {
            // SetFileValueByKey must clear the read-only flag before it writes.
            new FileInfo(file).IsReadOnly = true;
            XMLController.SetFileValueByKey(file, "Name", "B", "Size", "9");
            Assert.False(new FileInfo(file).IsReadOnly);
            // Only rows with both Name A and Kind x (ids 1 and 4) get Kind z, and id 3 keeps y.
            XMLController.SetFileValueByKey(file, "Name", "A", "Kind", "x", "Kind", "z");
            XMLController.addColByFile(file, "Color", "red");
            // Adding a column that already exists leaves its values unchanged.
            XMLController.addColByFile(file, "Name", "ignored");
            XMLController.ClearBufferByDirectoryName(dir);
            DataTable dt = XMLController.XmlToDataTableByFile(file).Tables[0];
            Assert.Equal(new[] { "4", "9", "4", "" }, dt.Rows.Cast<DataRow>().Select(r => r["Size"].ToString()));
            Assert.Equal(new[] { "z", "x", "y", "z" }, dt.Rows.Cast<DataRow>().Select(r => r["Kind"].ToString()));
            Assert.Equal(new[] { "A", "B", "A", "A" }, dt.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal("red", r["Color"]));

            // An empty key column and value updates every row. The read below needs no cache
            // clear, because the new values already show.
            XMLController.SetFileValueByKey(file, "", "", "Kind", "all");
            // Clearing the flag on a file that does not exist must not throw.
            XMLController.ClearFileReadOnlyStatus(Path.Combine(dir, "none.xml"));
            Assert.All(XMLController.XmlToDataTableByFile(file).Tables[0].Rows.Cast<DataRow>(), r => Assert.Equal("all", r["Kind"]));
        }

        [Fact]
        public void GetDict_TrimsAndFirstKeyWins_MissingColumnsGiveEmpty()
        {
            // Keys and values are trimmed, and for the duplicate key a the first value 1 is kept,
            // not 2.
            File.WriteAllText(file, "<DataTable><Rows><K> a </K><V> 1 </V></Rows><Rows><K>a</K><V>2</V></Rows><Rows><K>b</K><V>3</V></Rows></DataTable>");
            Dictionary<string, string> dict = XMLController.GetDict(file, "K", "V");
            Assert.Equal(new Dictionary<string, string> { { "a", "1" }, { "b", "3" } }, dict);
            // A missing value column or a missing file gives an empty dictionary, not null.
            Assert.Empty(XMLController.GetDict(file, "K", "W"));
            Assert.Empty(XMLController.GetDict(Path.Combine(dir, "none.xml"), "K", "V"));
        }

        [Fact]
        public void GetPath_JoinsFolderGuidAndName_AndOpensUnderMono()
        {
            string guid = Guid.NewGuid().ToString("N");
            // Base directory, folder, guid and name are joined with backslashes and .xml is added,
            // while an empty folder and guid drop out entirely.
            string expected = AppDomain.CurrentDomain.BaseDirectory + @"cfg\" + guid + @"\printer.xml";
            Assert.Equal(expected, XMLController.GetPath("cfg", guid, "printer"));
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + "printer.xml", XMLController.GetPath("", "", "printer"));

            string folder = AppDomain.CurrentDomain.BaseDirectory + "cfg";
            // The file is created with forward slashes but read through the backslash path from
            // GetPath, so both must reach the same file.
            Directory.CreateDirectory(folder + "/" + guid);
            try
            {
                File.WriteAllText(folder + "/" + guid + "/printer.xml", Printers);
                Assert.Equal("2", XMLController.getDatafromXML(expected, "Name", "B")["@id"]);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
