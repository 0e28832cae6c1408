/*
 * A single static client shared by the whole process, so a Url set by one caller stays in effect
 * for the next.
 */
using Zalsatix.CRM.PrintTool.ReportToolWs;

namespace Zalsatix.CRM.PrintTool.Util
{
    public class Global
    {
        /// <summary>
        /// 报表服务客户端，调用前设置 Url
        /// </summary>
        public static DrpClientDataDeal reportWs = new DrpClientDataDeal();
    }
}
