/*
 * Checks Mconfig's static helpers: reading a value by key from an XML file, adding, finding and
 * removing an auto-run entry, clearing memory, and centering a form in its screen's working area.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Zalsatix.CRM.PrintTool.Comon;

namespace Zalsatix.CRM.PrintTool.Tests
{
    public class MconfigTests
    {
        [Fact]
        public void GetNodeValueXml_FirstTableLastMatch_NamedTableFirstMatch_MissingFileEmpty()
        {
            string path = Path.Combine(Path.GetTempPath(), "mconfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<Cfg>"
                + "<Item><Key>a</Key><Val>1</Val></Item><Item><Key> a </Key><Val>2</Val></Item>"
                + "<Other><Key>a</Key><Val>3</Val></Other><Other><Key>a</Key><Val>4</Val></Other></Cfg>");
            try
            {
                // Without an element name, the last matching element of the first kind wins, and "
                // a " counts as a match for "a", so the result is 2. An empty key name returns the
                // first element's value, 1.
                Assert.Equal("2", Mconfig.getNodeValueXml("Key", "a", "Val", path));
                Assert.Equal("1", Mconfig.getNodeValueXml("", "", "Val", path));
                Assert.Equal("", Mconfig.getNodeValueXml("Key", "b", "Val", path));
                // When an element name is given, the first match wins instead, giving 3 with or
                // without a key.
                Assert.Equal("3", Mconfig.getNodeValueXml("Key", "a", "Val", path, "Other"));
                Assert.Equal("3", Mconfig.getNodeValueXml("", "", "Val", path, "Other"));
                // A missing file must give an empty string rather than an exception, with or
                // without an element name.
                Assert.Equal("", Mconfig.getNodeValueXml("Key", "a", "Val", path + ".none"));
                Assert.Equal("", Mconfig.getNodeValueXml("Key", "a", "Val", path + ".none", "Other"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AutoRun_SetCheckDelete()
        {
            string name = "PrintToolTest" + Guid.NewGuid().ToString("N");
            // The entry is written under the prefixed name, but setAotuStateBar is asked with the
            // bare name and must answer "true". A second delete must return false.
            Assert.True(Mconfig.SetAutoRun("RaltafenGSSDCD" + name, "/opt/printtool.exe"));
            Assert.Equal("true", Mconfig.setAotuStateBar(name));
            Assert.Equal("", Mconfig.setAotuStateBar(name + "x"));
            Assert.True(Mconfig.DeleteAutoRun("RaltafenGSSDCD" + name));
            Assert.Equal("", Mconfig.setAotuStateBar(name));
            Assert.False(Mconfig.DeleteAutoRun("RaltafenGSSDCD" + name));
        }

        [Fact]
        public void ClearMemery_RunsOffWindows_LoacalCenter_CentresInWorkingArea()
        {
            // clearMemery only has to return without throwing.
            Mconfig.clearMemery();
            using (Form form = new Form { Width = 300, Height = 200 })
            {
                Rectangle area = Screen.GetWorkingArea(form);
                // For a 300 by 200 form, the expected point is the working area's centre moved
                // left by 150 and up by 100.
                Assert.Equal(new Point(area.Left + area.Width / 2 - 150, area.Top + area.Height / 2 - 100), Mconfig.LoacalCenter(form));
            }
        }
    }
}
