/*
 * XtraReports_CN supplies report designer strings: listed ids return fixed Chinese text and any
 * other id falls back to the base ReportLocalizer.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Localization;
using Xunit;
using Zalsatix.CRM.PrintTool.Util;

namespace Zalsatix.CRM.PrintTool.Tests
{
    public class XtraReports_CNTests
    {
        [Fact]
        public void ListedIdIsChinese_OtherIdFallsToBase()
        {
            XtraReports_CN cn = new XtraReports_CN();
            Assert.Equal("复制", cn.GetLocalizedString(ReportStringId.IDESCopy));
            Assert.Equal("一个带区/每页", cn.GetLocalizedString(ReportStringId.ControlCountableSinglePageFormatPlural));
            // -1 is not a listed id, so the result must match the base localizer.
            Assert.Equal(new ReportLocalizer().GetLocalizedString((ReportStringId)(-1)), cn.GetLocalizedString((ReportStringId)(-1)));
        }

        [Theory]
        [InlineData(ReportStringId.VEditStyleDlgFileFormat)]
        [InlineData(ReportStringId.ReportDesigner_OpenFileDialogFilter)]
        public void FileDialogFilter_IsAcceptedByTheDialog(ReportStringId id)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The Filter setter throws on a badly formed filter, so a test that passes shows
                // the localized text keeps the description and pattern pairs.
                dialog.Filter = new XtraReports_CN().GetLocalizedString(id);
            }
        }
    }
}
