/*
 * Makes XtraReports_CN the active report localizer and runs the server-configuration window. When
 * that form raises SetSvrTexts, the config is reloaded and the server of the first default account
 * set is written to standard output.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.Localization;
using Zalsatix.CRM.PrintTool.Model;
using Zalsatix.CRM.PrintTool.Util;

namespace Zalsatix.CRM.PrintTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            ReportLocalizer.Active = new XtraReports_CN();
            FrmAddSvr frm = new FrmAddSvr();
            frm.SetSvrTexts += SetSvrText;
            Application.Run(frm);
        }

        /// <summary>
        /// 输出默认帐套所在的服务器
        /// </summary>
        static void SetSvrText()
        {
            ToolCfg cfg = ToolCfg.GetInstance();
            if (cfg == null)
            {
                return;
            }
            // Servers are walked in file order and their instances in order, so if several
            // instances carry "1" the first one wins. The parts are joined by single spaces,
            // giving for example "srv-a crm 001 总部帐套".
            var svr = (from db in cfg.Databases.Database
                       from ins in db.Instance
                       where ins.IsDefault == "1"
                       select db.Url + " " + db.Vdir + " " + ins.DbId + " " + ins.DbName).FirstOrDefault();
            if (svr != null)
            {
                Console.WriteLine(svr);
            }
        }
    }
}
