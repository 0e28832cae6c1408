/*
 * Drives the server-configuration form end to end through Session. Each test writes a
 * ToolCfg.config into a fresh working directory, opens the form, clicks menu items and types into
 * the property panel. It then checks the grid rows, the panel values, the message-box texts in
 * order and the config file as saved. Tests that fetch account sets talk to the local report
 * service process, which the ReportServer fixture starts once for the class.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.Localization;
using Xunit;
using Zalsatix.CRM.PrintTool.Model;
using Zalsatix.CRM.PrintTool.Util;

namespace Zalsatix.CRM.PrintTool.Tests
{
    public class FrmAddSvrTests : IClassFixture<ReportServer>
    {
        /// <summary>
        /// The servers have IDs 1 and 4, so an added server must get 5 (the maximum plus one), not
        /// 3. Only 001 under srv-a is marked default.
        /// </summary>
        static readonly string Two = Session.Config(
            Session.Server(1, "srv-a", "总部", "crm", "001,总部帐套,1", "002,测试帐套,0"),
            Session.Server(4, "srv-b", "分部", "report", "009,分部帐套,0"));

        readonly ReportServer server;

        public FrmAddSvrTests(ReportServer server)
        {
            this.server = server;
        }

        [Fact]
        public void Open_ListsServersAndFillsPanelFromFocusedRow()
        {
            using (Session s = new Session(Two))
            {
                s.Open();
                // Loading focuses row 0, so the panel shows srv-a with its account set 001 and
                // IsDefault shown as 是. The account-set combo lists only that server's instances.
                Assert.Equal(new[] { "srv-a", "srv-b" }, s.Grid.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("srv-a", s.Value("F_ParamCode"));
                Assert.Equal("总部", s.Value("F_ParamName"));
                Assert.Equal("crm", s.Value("F_Vdir"));
                Assert.Equal("001", s.Value("F_DBID"));
                Assert.Equal("总部帐套", s.Value("F_DBName"));
                Assert.Equal("是", s.Value("F_IsDefault"));
                Assert.Equal(new object[] { "001", "002" }, ((ComboBox)s.Editor("帐套编号：")).Items.Cast<object>());
                Assert.Empty(s.Messages);
            }
        }

        /// <summary>
        /// Both a missing file and a truncated one make ToolCfg.GetInstance return null. The form
        /// must report that with exactly one error message and show no rows.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("<ToolCfg><Databases>")]
        public void Open_MissingOrBrokenConfig_ShowsErrorAndEmptyGrid(string config)
        {
            using (Session s = new Session(config))
            {
                s.Open();
                Assert.Equal(new[] { "ToolCfg.config配置错误" }, s.Messages);
                Assert.Empty(s.Grid.Items);
            }
        }

        [Fact]
        public void SelectRow_PanelFollows()
        {
            using (Session s = new Session(Two))
            {
                s.Open();
                s.SelectRow(1);
                Assert.Equal("srv-b", s.Value("F_ParamCode"));
                Assert.Equal("report", s.Value("F_Vdir"));
                Assert.Equal("009", s.Value("F_DBID"));
                Assert.Equal("否", s.Value("F_IsDefault"));
            }
        }

        [Fact]
        public void Add_FetchesAccountSetsAndSavesWithNextId()
        {
            using (Session s = new Session(Two))
            {
                s.Open();
                s.Click("新增");
                s.Type("服务地址：", "127.0.0.1:" + server.Port);
                s.Type("服务名称：", "新服务");
                s.Type("虚拟目录", "crm");
                // Fetching calls the service at the typed address, which answers with three
                // account sets, and the panel must take the first one.
                s.Click("获取帐套信息");
                Assert.Equal(new[] { "001", "002", "003" }, ((ComboBox)s.Editor("帐套编号：")).Items.Cast<string>());
                Assert.Equal("001", s.Value("F_DBID"));
                Assert.Equal("总部帐套", s.Value("F_DBName"));
                s.Click("保存");
                Assert.Equal(new[] { "连接成功！", "保存成功" }, s.Messages);
                // ID 5 is NextID over the existing IDs 1 and 4.
                Database added = ToolCfg.GetInstance().Databases.Database.Single(d => d.ID == 5);
                Assert.Equal("127.0.0.1:" + server.Port, added.Url);
                Assert.Equal("新服务", added.ServName);
                Assert.Equal(new[] { "001", "002", "003" }, added.Instance.Select(i => i.DbId));
                // The grid must be rebuilt after saving, so it now holds the two old servers plus
                // the new one.
                Assert.Equal(3, s.Grid.Items.Count);
            }
        }

        [Fact]
        public void Add_SameUrlAndVdirInAnyCase_IsRefused()
        {
            using (Session s = new Session(Two))
            {
                s.Open();
                s.Click("新增");
                s.Type("服务地址：", "srv-b");
                // srv-b with REPORT must match the stored srv-b/report, so Vdir is compared
                // without regard to case. The refusal leaves the file with two servers.
                s.Type("虚拟目录", "REPORT");
                s.Click("保存");
                Assert.Equal(new[] { "已经存在的服务器配置" }, s.Messages);
                Assert.Equal(2, ToolCfg.GetInstance().Databases.Database.Count);
            }
        }

        [Fact]
        public void Save_WithoutAccountSet_YesFetchesAndSaves_NoSavesNothing()
        {
            using (Session s = new Session(Session.Config()))
            {
                s.Open();
                s.Click("新增");
                s.Type("服务地址：", "127.0.0.1:" + server.Port);
                s.Type("虚拟目录", "crm");
                // Saving with no account set first asks whether to fetch them. Answering No must
                // end the save with nothing written.
                s.Answers.Enqueue("No");
                s.Click("保存");
                Assert.Equal(new[] { "是否获取帐套信息？" }, s.Messages);
                Assert.Empty(ToolCfg.GetInstance().Databases.Database);

                s.Answers.Enqueue("Yes");
                s.Click("保存");
                // Yes fetches, reports the connection and then saves, so four messages accumulate.
                // The first server in an empty list gets ID 1.
                Assert.Equal(new[] { "是否获取帐套信息？", "是否获取帐套信息？", "连接成功！", "保存成功" }, s.Messages);
                Database saved = ToolCfg.GetInstance().Databases.Database.Single();
                Assert.Equal(1, saved.ID);
                Assert.Equal(3, saved.Instance.Count);
            }
        }

        [Fact]
        public void Modify_KeepsIdWithNewValues_RefusedDuplicateIsNotSavedLater()
        {
            using (Session s = new Session(Two))
            {
                s.Open();
                s.Click("修改");
                s.Type("服务地址：", "srv-b");
                s.Type("虚拟目录", "report");
                s.Click("保存");
                // The refused edit above must not linger in memory. Saving a later, valid edit of
                // row 1 must leave srv-a unchanged and rename only srv-b.
                s.SelectRow(1);
                s.Click("修改");
                s.Type("服务名称：", "分部二");
                s.Click("保存");
                Assert.Equal(new[] { "已经存在的服务器配置", "保存成功" }, s.Messages);
                ToolCfg cfg = ToolCfg.GetInstance();
                // Both IDs and their original order survive a modify.
                Assert.Equal(new[] { 1, 4 }, cfg.Databases.Database.Select(d => d.ID));
                Assert.Equal("srv-a", cfg.Databases.Database[0].Url);
                Assert.Equal("crm", cfg.Databases.Database[0].Vdir);
                Assert.Equal("分部二", cfg.Databases.Database[1].ServName);
            }
        }

        [Fact]
        public void Delete_YesRemovesTheServer_NoKeepsIt()
        {
            using (Session s = new Session(Two))
            {
                s.Open();
                s.SelectRow(1);
                // The first delete is answered No, so the file keeps both servers. The Yes on the
                // second removes ID 4, and the grid drops its row.
                s.Answers.Enqueue("No");
                s.Click("删除");
                Assert.Equal(2, ToolCfg.GetInstance().Databases.Database.Count);

                s.Answers.Enqueue("Yes");
                s.Click("删除");
                Assert.Equal(new[] { "确定要删除？", "确定要删除？", "删除成功" }, s.Messages);
                Assert.Equal(new[] { 1 }, ToolCfg.GetInstance().Databases.Database.Select(d => d.ID));
                Assert.Equal(new[] { "srv-a" }, s.Grid.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void Fetch_WithoutAddressOrVdir_AsksForThem_UnreachableServer_ShowsItsError()
        {
            using (Session s = new Session(Session.Config()))
            {
                s.Open();
                s.Click("新增");
                // The port was free when FreePort ran and nothing listens on it, so a fetch to it
                // cannot connect.
                s.Type("服务地址：", "127.0.0.1:" + ReportServer.FreePort());
                s.Click("获取帐套信息");
                // With no Vdir typed, the fetch must stop at the prompt without calling the
                // service.
                Assert.Equal(new[] { "请输入服务地址、虚拟目录" }, s.Messages);

                s.Type("虚拟目录", "crm");
                s.Click("获取帐套信息");
                Assert.Equal(2, s.Messages.Count);
                // The exact error text comes from the failed web call, so only the message count
                // and the absence of the success text are checked. No account set is filled in.
                Assert.NotEqual("连接成功！", s.Messages[1]);
                Assert.Equal("", s.Value("F_DBID"));
            }
        }

        [Fact]
        public void PickAccountSet_NameAndDefaultFollow()
        {
            using (Session s = new Session(Two))
            {
                s.Open();
                s.Click("修改");
                // Picking an account set must update the name and the default flag from that
                // server's stored instance: 002 is 测试帐套 with IsDefault 0, shown as 否.
                s.Pick("帐套编号：", "002");
                Assert.Equal("测试帐套", s.Value("F_DBName"));
                Assert.Equal("否", s.Value("F_IsDefault"));
                s.Pick("帐套编号：", "001");
                Assert.Equal("总部帐套", s.Value("F_DBName"));
                Assert.Equal("是", s.Value("F_IsDefault"));
            }
        }

        [Fact]
        public void Default_SavedAccountSetIsTheOnlyDefault()
        {
            using (Session s = new Session(Two))
            {
                s.Open();
                s.SelectRow(1);
                s.Click("修改");
                // Making srv-b's 009 the default and saving must clear 001's flag, leaving exactly
                // one default across all servers.
                s.Pick("是否默认", "是");
                s.Click("保存");
                Assert.Equal(new[] { "009" }, ToolCfg.GetInstance().Databases.Database
                    .SelectMany(d => d.Instance).Where(i => i.IsDefault == "1").Select(i => i.DbId));
            }
        }

        [Fact]
        public void Start_CloseWindow_PrintsDefaultServerLine()
        {
            using (Session s = new Session(Two))
            using (Timer closer = new Timer { Interval = 200 })
            {
                // The timer closes the form from inside the message loop that Main runs, so
                // Application.Run returns and the test can read what was printed.
                closer.Tick += (sender, e) => Application.OpenForms.OfType<FrmAddSvr>().ToList().ForEach(f => f.Close());
                closer.Start();
                TextWriter console = Console.Out;
                StringWriter output = new StringWriter();
                Console.SetOut(output);
                try
                {
                    // Runs the real Main through the assembly entry point. Console output is
                    // restored in finally, so a failure does not leave the writer swapped.
                    typeof(FrmAddSvr).Assembly.EntryPoint.Invoke(null, null);
                }
                finally
                {
                    Console.SetOut(console);
                }
                Assert.Equal("srv-a crm 001 总部帐套" + Environment.NewLine, output.ToString());
                Assert.IsType<XtraReports_CN>(ReportLocalizer.Active);
            }
        }
    }
}
