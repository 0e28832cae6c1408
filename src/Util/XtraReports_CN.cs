/*
 * Supplies Simplified Chinese display text for the DevExpress report designer and preview by
 * subclassing ReportLocalizer. The library asks the localizer for text by ReportStringId. The
 * override below maps each listed id to a fixed string through one switch, and hands every other
 * id to the base localizer. The class has no fields, so Language and GetLocalizedString return the
 * same value for the same input no matter how often or in what order they are called. Some strings
 * are composite format patterns with {0}/{1} placeholders that the caller fills, so their
 * placeholders and escaped braces must stay intact through any edit.
 */
using DevExpress.XtraReports.Localization;
namespace Zalsatix.CRM.PrintTool.Util
{
    /// <summary>
    /// Subclass of the DevExpress ReportLocalizer. It declares no fields and no constructor, so
    /// every instance behaves the same and consists only of the two overrides below.
    /// </summary>
    public class XtraReports_CN : ReportLocalizer
    {
        /// <summary>
        /// Reports this localizer's language name as a constant. It does not read the current
        /// culture or thread, so each call returns the same string.
        /// </summary>
        public override string Language { get { return "简体中文"; } }
        /// <summary>
        /// Maps a ReportStringId to display text. C# rejects duplicate case labels at compile time,
        /// so each id can appear only once. Adding an id that is already listed fails the build
        /// instead of quietly replacing the earlier entry. Cases are matched by enum value, so
        /// their order has no effect on the result.
        /// </summary>
        public override string GetLocalizedString(ReportStringId id)
        {
            // The parentheses around most case labels only group a constant. (ReportStringId.X)
            // and ReportStringId.X are the same label, so the two styles can be mixed freely.
            switch (id)
            {
                // The singular and plural ids return identical text, so the wording is the same
                // whichever form the library picks for a count.
                case ReportStringId.ControlCountableSinglePageFormat: return "一个带区/每页";
                case ReportStringId.ControlCountableSinglePageFormatPlural: return "一个带区/每页";
                // DnDPropertiesTabName here and IDESProperties further down return the same text.
                // They are separate ids, though, so changing one leaves the other as it is.
                case ReportStringId.DnDBindingTabName: return "绑定";
                case ReportStringId.DnDPropertiesTabName: return "属性";
                // Each DnDTabName_* id returns a plain string with no placeholders, so its text
                // can be replaced without any effect on formatting.
                case (ReportStringId.DnDTabName_Appearance): return "外观";
                case (ReportStringId.DnDTabName_Behavior): return "行为";
                case (ReportStringId.DnDTabName_Data): return "数据";
                case (ReportStringId.DnDTabName_Design): return "设计";
                case (ReportStringId.DnDTabName_Layout): return "布局";
                case (ReportStringId.DnDTabName_Navigation): return "导航";
                case (ReportStringId.DnDTabName_Page): return "页面设置";
                case (ReportStringId.DnDTabName_Parameters): return "参数";
                case (ReportStringId.DnDTabName_Print): return "打印";
                case (ReportStringId.DnDTabName_Structure): return "结构";
                case (ReportStringId.DnDUserDesignerPropertiesTabName): return "用户设计器";
                // The IDES* ids in this block return short labels. Several share their text with
                // later ids. For example, IDESBringForward here and
                // VRibbonPage_PDRP_OrderBringToFront both return 置于顶层, and each has to be edited
                // on its own.
                case (ReportStringId.IDESAlignTableCells): return "对齐表格";
                case (ReportStringId.IDESBandMoveUp): return "上移";
                case (ReportStringId.IDESBringToFrontDivider): return "下移动";
                case (ReportStringId.IDESBottomMargin): return "底部边距";
                case (ReportStringId.IDESBringForward): return "置于顶层";
                case (ReportStringId.IDESCopy): return "复制";
                case (ReportStringId.IDESCut): return "剪切";
                case (ReportStringId.IDESDelete): return "删除";
                // The *BandName ids return plain captions without placeholders. The page
                // header/footer and report header/footer pairs each use distinct words, so each id
                // keeps its own text.
                case (ReportStringId.IDESDetailBandName): return "详细内容";
                case (ReportStringId.IDESDetailReportBandName): return "详细报表";
                case (ReportStringId.IDESFooterBandName): return "分组尾";
                case (ReportStringId.IDESHeaderBandName): return "分组头";
                case (ReportStringId.IDESInsertBand): return "插入带区";
                case (ReportStringId.IDESInsertDetailReport): return "插入详细的报表";
                case (ReportStringId.IDESInsertUnboundReport): return "未绑定的";
                case (ReportStringId.IDESPageFooterBandName): return "页脚";
                case (ReportStringId.IDESPageHeaderBandName): return "页眉";
                case (ReportStringId.IDESPaste): return "粘贴";
                case (ReportStringId.IDESProperties): return "属性";
                case (ReportStringId.IDESReportFooterBandName): return "报表尾";
                case (ReportStringId.IDESReportHeaderBandName): return "报表头";
                case (ReportStringId.IDESRemoveAllBands): return "清除";
                // The trailing three dots are literal characters of the returned text.
                case (ReportStringId.IDESRestoreToBand): return "载入文件...";
                case (ReportStringId.IDESSendBackward): return "置于底层";
                case (ReportStringId.IDESTableDeleteTable): return "删除表";
                case (ReportStringId.IDESTableDeleteTableCells): return "删除单元格";
                case (ReportStringId.IDESTableDeleteTableColumns): return "删除列";
                case (ReportStringId.IDESTableDeleteTableRows): return "删除行";
                case (ReportStringId.IDESTableInsertDivider): return "插入";
                case (ReportStringId.IDESTableInsertTableCells): return "插入单元格";
                // The four insert-column and insert-row ids each return a distinct text, one per
                // direction. The direction word in each string therefore has to stay matched to
                // its id.
                case (ReportStringId.IDESTableInsertTableColumnsLeft): return "向左插入一列";
                case (ReportStringId.IDESTableInsertTableColumnsRight): return "向右插入一列";
                case (ReportStringId.IDESTableInsertTableRowsAbove): return "向上插入一行";
                case (ReportStringId.IDESTableInsertTableRowsBelow): return "向下插入一行";
                case (ReportStringId.IDESTopMargin): return "书眉";
                case (ReportStringId.IDESViewCode): return "查看代码";
                case (ReportStringId.IDS_BindingHelpBPrompt): return "位置";
                case (ReportStringId.IDS_BindingHelpHPrompt): return "大小";
                // Format pattern with one placeholder. In .NET composite formatting, single quotes
                // are ordinary characters, so the argument Report1 yields 保存'Report1' with the
                // quotes kept.
                case (ReportStringId.UD_Messages_SaveFile): return "保存'{0}'";
                // The format-condition title and the editor message and menu ids return plain text
                // without placeholders.
                case (ReportStringId.UD_FormatConditionDesignerTitle): return "格式设置规则表编辑器";
                case (ReportStringId.UD_FormatConditionEditor_MessageMultiSelection): return "您选择了多个格式设置规则";
                case (ReportStringId.UD_FormatConditionEditor_MessageNoSelection): return "不选择任何格式设置规则";
                case (ReportStringId.UD_FormatConditionEditor_RuleMenu_Add): return "添加格式设置规则";
                case (ReportStringId.UD_FormatConditionEditor_RuleMenu_Clear): return "明确的格式设置规则";
                case (ReportStringId.UD_FormatConditionEditor_RuleMenu_Clear_Unused): return "删除未使用的格式设置规则";
                case (ReportStringId.UD_FormatConditionEditor_RuleMenu_Remove): return "删除格式设置规则";
                // The group-and-sort tooltip ids include move down and move up. The move texts are
                // the same words as IDESBandMoveUp above and are kept in step only by hand.
                case (ReportStringId.UD_GroupAndSortDesigner_AddGroupButtonTooltip): return "新增群组";
                case (ReportStringId.UD_GroupAndSortDesigner_AddSortButtonTooltip): return "新增排序";
                case (ReportStringId.UD_GroupAndSortDesigner_RemoveButtonTooltip): return "删除";
                case (ReportStringId.UD_GroupAndSortDesigner_SortMoveDownButtonTooltip): return "下移";
                case (ReportStringId.UD_GroupAndSortDesigner_SortMoveUpButtonTooltip): return "上移";
                // Returns the product name unchanged rather than a Chinese caption, so this
                // caption reads the same under this localizer as it does in the id's name.
                case (ReportStringId.UD_Messages_DesignerCaption): return "XtraReports";
                // Contains an HTML line-break tag inside the text. It acts as a break only where
                // the caller renders the string as HTML-formatted text; elsewhere the tag appears
                // literally.
                case (ReportStringId.UD_Messages_AcceptOpenReportPrompt): return "当前编辑的报表与你尝试打开的报表类型不同。 <br/>你想打开已经选中的报表吗？";
                // From here on, the message ids return whole sentences. Where they contain {0} or
                // {1}, the caller decides how many arguments are passed, so an edit must keep
                // every placeholder index that was present.
                case (ReportStringId.UD_Messages_ClassInstanceCreationForbidden): return "在一个窗体上不能创建两个类实例";
                case (ReportStringId.UD_Messages_DetailReportMultiColumnNotSupported): return "详细报表不支持多列。";
                case (ReportStringId.UD_Messages_ErrorTitle): return "错误";
                case (ReportStringId.UD_Messages_FailedDeserializeReportLayout): return "不能载入报表的布局设计。该文件可能已经损坏或者包含错误信息。";
                case (ReportStringId.UD_Messages_FailedDeserializeReportLayout_Class): return "不能载入报表。该文件可能被损坏或者报表的部件已经丢失。";
                case (ReportStringId.UD_Messages_FileNotFound): return "文件找不到。";
                case (ReportStringId.UD_Messages_FillDataException): return "在组装数据源的时候发生错误。程序抛出以下异常:";
                case (ReportStringId.UD_Messages_FillDataSourceHelp): return "若要添加新的分组或排序级别，第一次报告提供的数据源。";
                case (ReportStringId.UD_Messages_GroupHeaderOrFooterIsNotEmpty): return "组页眉或页脚，您想要删除不是空的。是否要删除这个乐队随其控件吗？";
                case (ReportStringId.UD_Messages_InvalidParameter): return "错误的参数值";
                case (ReportStringId.UD_Messages_InvalidSection): return "错误的带区类型";
                case (ReportStringId.UD_Messages_InvalidValueIndentation): return "输入值必须等于或大于0.";
                case (ReportStringId.UD_Messages_InvalidValueFilterString): return "条件必须是布尔值 ！";
                // Two placeholders, labelled in the text as line and column. With arguments 3 and
                // 14 the message ends (行 3, 列 14). The indices must stay 0 and 1 in this order to
                // match the arguments.
                case (ReportStringId.UD_Messages_InvExpression): return "指定的表达式包含非法字符(行 {0}, 列 {1}).";
                case (ReportStringId.UD_Messages_InvOperation): return "对象的当前状态使得方法调用失败。";
                case (ReportStringId.UD_Messages_InvSubreport): return "不能作为当前报表的子报表";
                case (ReportStringId.UD_Messages_InvSubreportPropName): return "无效的属性名称";
                case (ReportStringId.UD_Messages_OutOfMemory): return "文本内容太大。";
                case (ReportStringId.UD_Messages_OutOfMemory_ResetZoom): return "没有足够的内存来绘制。缩放级别将被重置。";
                case (ReportStringId.UD_Messages_ReportLoadWarning): return "正在载如报表布局.请等待...";
                case (ReportStringId.UD_Messages_ScriptCompailerInvalidCode): return "输入的代码不正确";
                // One placeholder preceded by two spaces. The spaces are returned as part of the
                // text.
                case (ReportStringId.UD_Messages_ScriptCompileFailed): return "脚本中的错误如下:  {0}";
                // Uses {0} twice and {1} once. Composite formatting allows an index to repeat, so
                // the first argument is inserted in both places. With arguments P and E, P appears
                // after 程序 and again after Procedure, and E appears after the colon.
                case (ReportStringId.UD_Messages_ScriptEvaluationErrorProcedureAlreadyEvaluated): return "在程序{0}中的脚本执行时发生错误:  {1}  Procedure {0} 已经执行, 它不会被再调用。";
                // The runs of spaces inside the sentence are literal. The single {0} receives the
                // caller's detail text.
                case (ReportStringId.UD_Messages_ScriptEvaluationErrorSecurityException): return "你没有足够的权限来执行报表中的这段脚本。    具体细节:    {0}";
                // UD_MessageBoxError and UD_Messages_ErrorTitle above return the same text through
                // separate ids.
                case (ReportStringId.UD_MessageBoxError): return "错误";
                case (ReportStringId.UD_StatusBarCtrlRotate): return "使用Ctrl和鼠标左键来旋转形状";
                // Each status-bar warning takes one argument near its end. If the text is passed
                // through String.Format, a null argument is formatted as an empty string.
                case (ReportStringId.UD_StatusBarOutBoundWarning): return "打印通知: 以下控件超出右页边距, 这将导致额外的页面被打印 - {0}.";
                case (ReportStringId.UD_StatusBarOverlapWarning): return "输出通知: 以下空间出现重叠并且可能导致输出到HTML、XLS、和RTF不正确 - {0}.";
                case (ReportStringId.UD_Messages_FontNameCantBeEmpty): return "字体名称不能为空。";
                // These confirmation prompts end with a question mark and contain no placeholders,
                // so the caller supplies no arguments.
                case (ReportStringId.UD_OperationCompletedRemoveAllCalculatedFieldsFromDataTables): return "该操作将从所有数据表中删除所有计算字段。您是否继续?";
                case (ReportStringId.UD_OperationCompletedRemoveAllParameters): return "该操作将删除所有参数.您是否继续?";
                // Single placeholder after a hyphen. The pattern takes exactly one argument.
                case (ReportStringId.UD_PreviewWarning): return "印刷警告： 保存以下报表预览用最近的更改应用-{0} 的子报表。";
                case (ReportStringId.UD_Messages_WrongReportClassName): return "在逆序列化过程中发生错误－可能由于错误的报表类名";
                // The XRList preview ids return plain strings without placeholders.
                case (ReportStringId.UD_XRListPreviewBandPositionErrorMsg): return "重复列的间距";
                case (ReportStringId.UD_XRListPreviewerHintText): return "放置于此的控件不能正确打印";
                case (ReportStringId.UD_XRListPreviewerNoControlsText): return "请在这里放置控件以便于拼装";
                // The XRPivotGrid menu ids come in header and text pairs: a short header and a
                // longer sentence for the same group. An example is
                // UD_XRPivotGridMenuGroupHeader_Print with UD_XRPivotGridMenuGroupText_Print.
                // Editing a header does not change its paired text.
                case (ReportStringId.UD_XRPivotGridMainMenuGroupHeader): return "主要的";
                case (ReportStringId.UD_XRPivotGridMainMenuGroupText): return "重要设置(字段, 布局).";
                case (ReportStringId.UD_XRPivotGridMenuGroupHeader_Print): return "打印";
                case (ReportStringId.UD_XRPivotGridMenuGroupText_Print): return "当前XRPivotGrid打印选项处理.";
                // The style header id ends in _Style, while its paired text id ends in _Styles.
                // Case labels must use the enum names exactly as they are spelled.
                case (ReportStringId.UD_XRPivotGridMenuGroupHeader_Style): return "外观";
                case (ReportStringId.UD_XRPivotGridMenuGroupText_Styles): return "调整当前XRPivotGrid的打印外观.";
                case (ReportStringId.UD_XRPivotGridMenuGroupHeader_Fields): return "字段";
                case (ReportStringId.UD_XRPivotGridMenuGroupText_Fields): return "处理字段.";
                case (ReportStringId.UD_XRPivotGridMenuGroupHeader_Layout): return "布局";
                case (ReportStringId.UD_XRPivotGridMenuGroupText_Layout): return "用户自定义当前XRPivotGrid的布局并预览数据.";
                case (ReportStringId.UD_XRPivotGridMenuGroupHeader_PrintSettings): return "打印设置";
                case (ReportStringId.UD_XRPivotGridMenuGroupText_PrintSettings): return "调整当前XRPivotGrid的打印设置.";
                case (ReportStringId.UD_XRPivotGridStyles_OptionsStylesDesc): return "选择一个或多个外观对象来自定义可见元素对应打印外观.";
                case (ReportStringId.UD_XRPivotGridMenuFields_FieldsListViewDesc): return "XRPivotGrid字段";
                case (ReportStringId.UD_XRPivotGridMenuFields_FieldsListViewText): return "你可以添加和删除XRPivotGrid字段并修改其设置.";
                case (ReportStringId.UD_XRPivotGridMenuFields_FieldsCustomizationViewText): return "选择并拖放字段到PivotGrid字段面板来创建PivotGrid字段.";
                // Longest entry in the switch. It is one plain string with parentheses and commas
                // but no braces, so formatting it with no arguments leaves it unchanged.
                case (ReportStringId.UD_XRPivotGridMenuLayout_LayoutDesc): return "修改XRPivotGrid的布局(排序设置,字段排列)并单击应用按钮来应用对当前XRPivotGrid的修改.你也可以保存布局到XML文件中(这使得其可以在设计时和运行时下加载并应用到其他视图).";
                // The hide and show button texts differ only in their first verb. The caller
                // chooses which id to request.
                case (ReportStringId.UD_XRPivotGridMenuFields_HideFieldListButtonText): return "隐藏字段选择器";
                case (ReportStringId.UD_XRPivotGridMenuFields_ShowFieldListButtonText): return "显示字段选择器";
                // UD_XRRichTextPage_HtmlView here and VCategoryBarItemPreviewHTMLViewName below
                // return the same text.
                case (ReportStringId.UD_XRRichTextPage_DesignView): return "设计视图";
                case (ReportStringId.UD_XRRichTextPage_HtmlView): return "HTML视图";
                case (ReportStringId.UD_XRRichTextPage_Preview): return "预览";
                // Format pattern where doubled braces are escapes. With arguments Main and A4,
                // String.Format produces Main {PaperKind: A4}: {0} becomes Main, {{ and }} become
                // single braces, and {1} becomes A4. Dropping one brace from either pair makes the
                // pattern malformed, and String.Format then throws FormatException.
                case (ReportStringId.UD_XRRichTextPage_SettingsTabTitleFormat): return "{0} {{PaperKind: {1}}}";
                case (ReportStringId.UD_XRRichTextPage_Script): return "脚本";
                // The VCategoryBarItem ids come in triples of Descr, DesTooltip and Name. Here
                // Descr and Name usually return the same short label, and DesTooltip returns a
                // longer sentence, as the three AlignBottoms ids show. Each member of a triple is
                // a separate case and has to be kept in step by hand.
                case (ReportStringId.VCategoryBarItemAlignBottomsDescr): return "底部对齐";
                case (ReportStringId.VCategoryBarItemAlignBottomsDesTooltip): return "底部对齐所选控件";
                case (ReportStringId.VCategoryBarItemAlignBottomsName): return "底部对齐";
                case (ReportStringId.VCategoryBarItemAlignMiddlesDescr): return "中间对齐";
                case (ReportStringId.VCategoryBarItemAlignMiddlesDesTooltip): return "沿水平方向中间对齐所选控件";
                case (ReportStringId.VCategoryBarItemAlignMiddlesName): return "中间对齐";
                case (ReportStringId.VCategoryBarItemAlignLeftsDescr): return "左对齐";
                case (ReportStringId.VCategoryBarItemAlignLeftsDesTooltip): return "左对齐所选控件";
                case (ReportStringId.VCategoryBarItemAlignLeftsName): return "左对齐";
                case (ReportStringId.VCategoryBarItemAlignRightsDescr): return "右对齐";
                case (ReportStringId.VCategoryBarItemAlignRightsDesTooltip): return "右对齐所选控件";
                case (ReportStringId.VCategoryBarItemAlignRightsName): return "右对齐";
                // The snap-to-grid triple follows the same pattern as the alignment triples: Descr
                // and Name match, and the tooltip is a sentence.
                case (ReportStringId.VCategoryBarItemAlignSnapsDescr): return "网格对齐";
                case (ReportStringId.VCategoryBarItemAlignSnapsDesTooltip): return "网格对齐所选控件位置";
                case (ReportStringId.VCategoryBarItemAlignSnapsName): return "网格对齐";
                case (ReportStringId.VCategoryBarItemAlignTopsDescr): return "顶部对齐";
                case (ReportStringId.VCategoryBarItemAlignTopsDesTooltip): return "顶部对齐所选控件";
                case (ReportStringId.VCategoryBarItemAlignTopsName): return "顶部对齐";
                case (ReportStringId.VCategoryBarItemAlignXCenterDescr): return "居中对齐";
                case (ReportStringId.VCategoryBarItemAlignXCenterDesTooltip): return "沿垂直方向居中对齐所选控件";
                case (ReportStringId.VCategoryBarItemAlignXCenterName): return "居中对齐";
                // Colour triples: BackColor here and Forecolor further down. Their tooltip strings
                // end with an ASCII full stop, and the Descr and Name labels have none.
                case (ReportStringId.VCategoryBarItemBackColorDescr): return "背景颜色";
                case (ReportStringId.VCategoryBarItemBackColorDesTooltip): return "改变文字背景颜色.";
                case (ReportStringId.VCategoryBarItemBackColorName): return "背景颜色";
                case (ReportStringId.VCategoryBarItemBringToFrontDescr): return "置于顶部";
                case (ReportStringId.VCategoryBarItemBringToFrontDesTooltip): return "将所选控件置于顶部.";
                case (ReportStringId.VCategoryBarItemBringToFrontName): return "置于顶部";
                case (ReportStringId.VCategoryBarItemCenterHorizontallyDescr): return "水平居中";
                case (ReportStringId.VCategoryBarItemCenterHorizontallyDesTooltip): return "水平居中一个带区内所选控件.";
                case (ReportStringId.VCategoryBarItemCenterHorizontallyName): return "水平居中";
                case (ReportStringId.VCategoryBarItemCenterVerticallyDescr): return "垂直居中";
                case (ReportStringId.VCategoryBarItemCenterVerticallyDesTooltip): return "垂直居中一个带区内所选控件.";
                case (ReportStringId.VCategoryBarItemCenterVerticallyName): return "垂直居中";
                // The close, copy, cut and exit triples continue the pattern. The ClosePreviewTab
                // and Exit tooltips end with a full-width stop and the clipboard ones with an
                // ASCII stop; this difference is only punctuation in the returned text.
                case (ReportStringId.VCategoryBarItemClosePreviewTabDescr): return "关闭";
                case (ReportStringId.VCategoryBarItemClosePreviewTabDesTooltip): return "关闭当前报表。";
                case (ReportStringId.VCategoryBarItemClosePreviewTabName): return "关闭";
                case (ReportStringId.VCategoryBarItemCopyToClipboardDescr): return "复制";
                case (ReportStringId.VCategoryBarItemCopyToClipboardDesTooltip): return "复制报表中所选控件到剪贴板.";
                case (ReportStringId.VCategoryBarItemCopyToClipboardName): return "复制";
                case (ReportStringId.VCategoryBarItemCutToClipboardDescr): return "剪切";
                case (ReportStringId.VCategoryBarItemCutToClipboardDesTooltip): return "剪切报表中所选控件并放到剪贴板.";
                case (ReportStringId.VCategoryBarItemCutToClipboardName): return "剪切";
                case (ReportStringId.VCategoryBarItemExitDescr): return "退出";
                case (ReportStringId.VCategoryBarItemExitDesTooltip): return "关闭报表设计器。";
                case (ReportStringId.VCategoryBarItemExitName): return "退出";
                // Font style triples for bold, italic and underline. Each has matching Descr and
                // Name labels.
                case (ReportStringId.VCategoryBarItemFontBoldDescr): return "粗体";
                case (ReportStringId.VCategoryBarItemFontBoldDesTooltip): return "使所选文字为粗体.";
                case (ReportStringId.VCategoryBarItemFontBoldName): return "粗体";
                case (ReportStringId.VCategoryBarItemFontItalicDescr): return "斜体";
                case (ReportStringId.VCategoryBarItemFontItalicDesTooltip): return "使所选文字为斜体.";
                case (ReportStringId.VCategoryBarItemFontItalicName): return "斜体";
                // The font name and font size entries here have only Descr and DesTooltip cases.
                // Any id without a case in this switch goes to the default branch.
                case (ReportStringId.VCategoryBarItemFontNameDescr): return "改变字体样式.";
                case (ReportStringId.VCategoryBarItemFontNameDesTooltip): return "字体";
                case (ReportStringId.VCategoryBarItemFontSizeDescr): return "改变字体大小.";
                case (ReportStringId.VCategoryBarItemFontSizeDesTooltip): return "字体大小";
                case (ReportStringId.VCategoryBarItemFontUnderlineDescr): return "下划线";
                case (ReportStringId.VCategoryBarItemFontUnderlineDesTooltip): return "使所选文字加下划线.";
                case (ReportStringId.VCategoryBarItemFontUnderlineName): return "下划线";
                case (ReportStringId.VCategoryBarItemForecolorDescr): return "前景色";
                case (ReportStringId.VCategoryBarItemForecolorDesTooltip): return "改变文字前景色.";
                case (ReportStringId.VCategoryBarItemForecolorName): return "前景色";
                // The spacing ids come in sets of four per axis: concatenate, decrease, increase
                // and make-equal. The horizontal set is here and the vertical set further down,
                // and the two are edited separately.
                case (ReportStringId.VCategoryBarItemHorizSpaceConcatenateDescr): return "删除水平间距";
                case (ReportStringId.VCategoryBarItemHorizSpaceConcatenateDesTooltip): return "删除所选控件之间的水平间距.";
                case (ReportStringId.VCategoryBarItemHorizSpaceConcatenateName): return "删除水平间距";
                case (ReportStringId.VCategoryBarItemHorizSpaceDecreaseDescr): return "减少水平间距";
                case (ReportStringId.VCategoryBarItemHorizSpaceDecreaseDesTooltip): return "减少所选控件之间的水平间距.";
                case (ReportStringId.VCategoryBarItemHorizSpaceDecreaseName): return "减少水平间距";
                case (ReportStringId.VCategoryBarItemHorizSpaceIncreaseDescr): return "增加水平间距";
                case (ReportStringId.VCategoryBarItemHorizSpaceIncreaseDesTooltip): return "增加所选控件之间的水平间距.";
                case (ReportStringId.VCategoryBarItemHorizSpaceIncreaseName): return "增加水平间距";
                case (ReportStringId.VCategoryBarItemHorizSpaceMakeEqualDescr): return "水平间距等距";
                case (ReportStringId.VCategoryBarItemHorizSpaceMakeEqualDesTooltip): return "使所选控件水平间距相等.";
                case (ReportStringId.VCategoryBarItemHorizSpaceMakeEqualName): return "水平间距等距";
                // The preview navigation ids use Caption instead of Name as the third member,
                // giving Descr, DesTooltip and Caption. Descr and Caption return the same label.
                case (ReportStringId.VCategoryBarItemPreviewBackDescr): return "返回";
                case (ReportStringId.VCategoryBarItemPreviewBackDesTooltip): return "返回上页.";
                case (ReportStringId.VCategoryBarItemPreviewBackCaption): return "返回";
                case (ReportStringId.VCategoryBarItemPreviewFindDescr): return "查找";
                case (ReportStringId.VCategoryBarItemPreviewFindDesTooltip): return "在该页上查找文本.";
                case (ReportStringId.VCategoryBarItemPreviewFindCaption): return "查找";
                case (ReportStringId.VCategoryBarItemPreviewForwardDescr): return "下页";
                case (ReportStringId.VCategoryBarItemPreviewForwardDesTooltip): return "移到下一页.";
                case (ReportStringId.VCategoryBarItemPreviewForwardCaption): return "下页";
                case (ReportStringId.VCategoryBarItemPreviewHomeDescr): return "主页";
                case (ReportStringId.VCategoryBarItemPreviewHomeDesTooltip): return "显示主页.";
                case (ReportStringId.VCategoryBarItemPreviewHomeCaption): return "主页";
                // The HTML view has a single Name case here, with no Descr or tooltip case.
                case (ReportStringId.VCategoryBarItemPreviewHTMLViewName): return "HTML视图";
                case (ReportStringId.VCategoryBarItemPreviewRefreshDescr): return "刷新";
                case (ReportStringId.VCategoryBarItemPreviewRefreshDesTooltip): return "刷新当前页.";
                case (ReportStringId.VCategoryBarItemPreviewRefreshCaption): return "刷新";
                // Text-alignment triples for center, justify, left and right. Only the tooltip
                // differs from the label, by its trailing stop or wording.
                case (ReportStringId.VCategoryBarItemPrintCenterDescr): return "文本居中";
                case (ReportStringId.VCategoryBarItemPrintCenterDesTooltip): return "文本居中.";
                case (ReportStringId.VCategoryBarItemPrintCenterName): return "文本居中";
                case (ReportStringId.VCategoryBarItemPrintJustifyDescr): return "自适应";
                case (ReportStringId.VCategoryBarItemPrintJustifyDesTooltip): return "根据单词自动排列左右对齐.";
                case (ReportStringId.VCategoryBarItemPrintJustifyName): return "自适应";
                case (ReportStringId.VCategoryBarItemPrintLeftDescr): return "左对齐文本";
                case (ReportStringId.VCategoryBarItemPrintLeftDesTooltip): return "左对齐文本.";
                case (ReportStringId.VCategoryBarItemPrintLeftName): return "左对齐文本";
                case (ReportStringId.VCategoryBarItemPrintRightDescr): return "右对齐文本";
                case (ReportStringId.VCategoryBarItemPrintRightDesTooltip): return "右对齐文本.";
                case (ReportStringId.VCategoryBarItemPrintRightName): return "右对齐文本";
                // In the report creation triples, ReportNew, ReportWizard and RepOpen each return
                // different texts for Descr and Name. For these ids the two members cannot be
                // swapped.
                case (ReportStringId.VCategoryBarItemReportNewDescr): return "新建报表";
                case (ReportStringId.VCategoryBarItemReportNewDesTooltip): return "创建一个新的空白报表,你可以插入字段和控件并设计报表.";
                case (ReportStringId.VCategoryBarItemReportNewName): return "新建空白报表";
                case (ReportStringId.VCategoryBarItemReportWizardDescr): return "使用向导新建立报表...";
                case (ReportStringId.VCategoryBarItemReportWizardDesTooltip): return "启动报表向导帮助你创建简单的、自定义报表.";
                case (ReportStringId.VCategoryBarItemReportWizardName): return "使用向导建立新报表";
                case (ReportStringId.VCategoryBarItemRepOpenDescr): return "打开...";
                case (ReportStringId.VCategoryBarItemRepOpenDesTooltip): return "打开报表.";
                case (ReportStringId.VCategoryBarItemRepOpenName): return "打开报表";
                // The sub-category ids return single-word labels. VCategoryBarItemSubCatTable
                // returns the same text as DnDTabName_Layout.
                case (ReportStringId.VCategoryBarItemSubCatArrange): return "排列";
                case (ReportStringId.VCategoryBarItemSubCatEdit): return "编辑";
                case (ReportStringId.VCategoryBarItemSubCatFile): return "文件";
                case (ReportStringId.VCategoryBarItemSubCatNavi): return "导航";
                case (ReportStringId.VCategoryBarItemSubCatReport): return "报表";
                case (ReportStringId.VCategoryBarItemSubCatScript): return "脚本";
                case (ReportStringId.VCategoryBarItemSubCatTable): return "布局";
                case (ReportStringId.VCategoryBarItemSubCatView): return "视图";
                case (ReportStringId.VCategoryBarItemSubCatZoom): return "缩放";
                // XtraForm_ReportDesignerCaption near the end of the switch returns the same text
                // as this main-menu label.
                case (ReportStringId.VCategoryBarItemSubMainMenu): return "报表设计器";
                case (ReportStringId.VCategoryBarItemPasteFromClipboardDescr): return "粘贴";
                case (ReportStringId.VCategoryBarItemPasteFromClipboardDesTooltip): return "粘贴剪贴板内容.";
                case (ReportStringId.VCategoryBarItemPasteFromClipboardName): return "粘贴";
                case (ReportStringId.VCategoryBarItemRedoDescr): return "重做";
                case (ReportStringId.VCategoryBarItemRedoDesTooltip): return "重做最后一步操作.";
                case (ReportStringId.VCategoryBarItemRedoName): return "重做";
                // In the save triples, SaveAll, Save and SaveAs each have a Name that differs from
                // its Descr.
                case (ReportStringId.VCategoryBarItemSaveAllDescr): return "全部保存";
                case (ReportStringId.VCategoryBarItemSaveAllDesTooltip): return "保存所有修改的报告。";
                case (ReportStringId.VCategoryBarItemSaveAllName): return "保存所有报表";
                case (ReportStringId.VCategoryBarItemSaveDescr): return "保存";
                case (ReportStringId.VCategoryBarItemSaveDesTooltip): return "保存报表.";
                case (ReportStringId.VCategoryBarItemSaveName): return "保存报表";
                case (ReportStringId.VCategoryBarItemSaveAsDescr): return "另存为...";
                case (ReportStringId.VCategoryBarItemSaveAsDesTooltip): return "将报表保存为另外一个文件名.";
                case (ReportStringId.VCategoryBarItemSaveAsName): return "报表另存为";
                // The Descr of the script editor triple matches VCategoryBarItemSubCatScript.
                case (ReportStringId.VCategoryBarItemShowHideScriptEditorDescr): return "脚本";
                case (ReportStringId.VCategoryBarItemShowHideScriptEditorDesTooltip): return "显示或隐藏脚本编辑器中。";
                case (ReportStringId.VCategoryBarItemShowHideScriptEditorName): return "显示/隐藏脚本";
                case (ReportStringId.VCategoryBarItemSendToBackDescr): return "置于底部";
                case (ReportStringId.VCategoryBarItemSendToBackDesTooltip): return "将所选控件置于底部.";
                case (ReportStringId.VCategoryBarItemSendToBackName): return "置于底部";
                // Size triples for equal size, heights, widths and size-to-grid. Each has matching
                // Descr and Name labels.
                case (ReportStringId.VCategoryBarItemSizeMakeEqualDescr): return "置为相同大小";
                case (ReportStringId.VCategoryBarItemSizeMakeEqualDesTooltip): return "将所选控件置为相同大小.";
                case (ReportStringId.VCategoryBarItemSizeMakeEqualName): return "置为相同大小";
                case (ReportStringId.VCategoryBarItemSizeMakeHeightsDescr): return "置为相同高度";
                case (ReportStringId.VCategoryBarItemSizeMakeHeightsDesTooltip): return "将所选控件置为相同高度.";
                case (ReportStringId.VCategoryBarItemSizeMakeHeightsName): return "置为相同高度";
                case (ReportStringId.VCategoryBarItemSizeMakeWidthsDescr): return "置为相同宽度";
                case (ReportStringId.VCategoryBarItemSizeMakeWidthsDesTooltip): return "将所选控件置为相同宽度.";
                case (ReportStringId.VCategoryBarItemSizeMakeWidthsName): return "置为相同宽度";
                case (ReportStringId.VCategoryBarItemSizeSizeToGridDescr): return "网格尺寸";
                case (ReportStringId.VCategoryBarItemSizeSizeToGridDesTooltip): return "所选控件网格尺寸.";
                case (ReportStringId.VCategoryBarItemSizeSizeToGridName): return "网格尺寸";
                // VCategoryBarItemSubCatAlgin and VCategoryBarItemSubCatAligning are separate ids
                // with different texts, and the second ends with an ellipsis.
                case (ReportStringId.VCategoryBarItemSubCatAlgin): return "做";
                case (ReportStringId.VCategoryBarItemSubCatAligning): return "正在处理...";
                // The undo triple sits here, while the redo triple is earlier, so the pair is not
                // adjacent in the switch.
                case (ReportStringId.VCategoryBarItemUndoDescr): return "撤消";
                case (ReportStringId.VCategoryBarItemUndoDesTooltip): return "撤消最后一步操作.";
                case (ReportStringId.VCategoryBarItemUndoName): return "撤消";
                // The vertical spacing set is the counterpart of the horizontal set above, in the
                // same concatenate, decrease, increase and make-equal order.
                case (ReportStringId.VCategoryBarItemVertSpaceConcatenateDescr): return "删除垂直间距";
                case (ReportStringId.VCategoryBarItemVertSpaceConcatenateDesTooltip): return "删除所选控件的垂直间距.";
                case (ReportStringId.VCategoryBarItemVertSpaceConcatenateName): return "删除垂直间距";
                case (ReportStringId.VCategoryBarItemVertSpaceDecreaseDescr): return "减少垂直间距";
                case (ReportStringId.VCategoryBarItemVertSpaceDecreaseDesTooltip): return "减少所选控件的垂直间距.";
                case (ReportStringId.VCategoryBarItemVertSpaceDecreaseName): return "减少垂直间距";
                case (ReportStringId.VCategoryBarItemVertSpaceIncreaseDescr): return "增加垂直间距";
                case (ReportStringId.VCategoryBarItemVertSpaceIncreaseDesTooltip): return "增加所选控件的垂直间距.";
                case (ReportStringId.VCategoryBarItemVertSpaceIncreaseName): return "增加垂直间距";
                case (ReportStringId.VCategoryBarItemVertSpaceMakeEqualDescr): return "垂直等距";
                case (ReportStringId.VCategoryBarItemVertSpaceMakeEqualDesTooltip): return "使所选控件垂直等距.";
                case (ReportStringId.VCategoryBarItemVertSpaceMakeEqualName): return "垂直等距";
                // The window entries are a single SubCatDescr label plus a Descr and Name pair
                // that has no tooltip case.
                case (ReportStringId.VCategoryBarItemWindowSubCatDescr): return "窗口";
                case (ReportStringId.VCategoryBarItemWindowWindowDescr): return "显示/隐藏工具栏,报表浏览器,字段列表和属性窗口.";
                case (ReportStringId.VCategoryBarItemWindowWindowName): return "显示/隐藏窗口";
                // The zoom triple is followed by zoom-in and zoom-out triples. ZoomZeroDescr is a
                // lone entry that ends with a colon.
                case (ReportStringId.VCategoryBarItemZoomDescr): return "缩放";
                case (ReportStringId.VCategoryBarItemZoomDesTooltip): return "改变文档设计器的所放率.";
                case (ReportStringId.VCategoryBarItemZoomName): return "缩放";
                case (ReportStringId.VCategoryBarItemZoomZeroDescr): return "要求:";
                case (ReportStringId.VCategoryBarItemZoomZoomInDescr): return "放大";
                case (ReportStringId.VCategoryBarItemZoomZoomInDesTooltip): return "放大查看报表局部视图.";
                case (ReportStringId.VCategoryBarItemZoomZoomInName): return "放大";
                case (ReportStringId.VCategoryBarItemZoomZoomOutDescr): return "缩小";
                case (ReportStringId.VCategoryBarItemZoomZoomOutDesTooltip): return "缩小尺寸在查看更多的报表.";
                case (ReportStringId.VCategoryBarItemZoomZoomOutName): return "缩小";
                // Script validation dialog ids. The word inside single quotes keeps its quotes in
                // the returned text.
                case (ReportStringId.VEditScriptsDlgBtnCheck): return "单击'验证'来检查脚本。";
                case (ReportStringId.VEditScriptsDlgColumn): return "列";
                case (ReportStringId.VEditScriptsDlgDescription): return "说明";
                case (ReportStringId.VEditScriptsDlgLine): return "线";
                case (ReportStringId.VEditScriptsDlgMarginValidationOk): return "所有脚本都是有效的。";
                case (ReportStringId.VEditScriptsDlgTitle): return "验证";
                // Style dialog column captions, none with a placeholder.
                case (ReportStringId.VEditStyleDlgColumnHeight): return "高度";
                case (ReportStringId.VEditStyleDlgColumnHorzOffsetBound): return "水平倾斜";
                case (ReportStringId.VEditStyleDlgColumnNumberBound): return "数字交叉";
                case (ReportStringId.VEditStyleDlgColumnNumberDropBound): return "数字下降";
                case (ReportStringId.VEditStyleDlgColumnPadding): return "边距";
                case (ReportStringId.VEditStyleDlgColumnPaddingTop): return "上边距";
                case (ReportStringId.VEditStyleDlgColumnVertOffsetBound): return "垂直倾斜";
                case (ReportStringId.VEditStyleDlgColumnWidth): return "宽度";
                case (ReportStringId.VEditStyleDlgBtnClose): return "关闭";
                case (ReportStringId.VEditStyleDlgCaption): return "风格编辑器";
                // File-dialog filter in the Windows Forms Filter syntax. Segments separated by |
                // alternate between a display name and a pattern, so this string yields two
                // choices: .repss files and all files. The segment count must stay even, or
                // assigning the string to FileDialog.Filter throws ArgumentException.
                case (ReportStringId.VEditStyleDlgFileFormat): return "报表样式表文件 (*.repss)|*.repss|所有的文件(*.*)|*.*";
                case (ReportStringId.VEditStyleDlgFileFormatBad): return "无效的文件格式";
                case (ReportStringId.VEditStyleDlgMsgBoxSelMult): return "你已经选中了一种和多种风格";
                case (ReportStringId.VEditStyleDlgMsgBoxSelNull): return "没有选中风格";
                // The leading space is part of the returned text.
                case (ReportStringId.VEditStyleDlgSelected): return " 选中的风格...";
                case (ReportStringId.VEditStyleDlgStyles): return "风格";
                case (ReportStringId.VEditStyleDlgStylesSheetError): return "风格表单错误";
                case (ReportStringId.VEditStyleDlgStyleAdd): return "添加风格";
                case (ReportStringId.VEditStyleDlgStyleClear): return "清除风格";
                case (ReportStringId.VEditStyleDlgStyleImport): return "从文件中导入风格";
                case (ReportStringId.VEditStyleDlgStyleRemoveUnused): return "删除未使用的风格";
                case (ReportStringId.VEditStyleDlgStyleRemove): return "删除风格";
                case (ReportStringId.VEditStyleDlgStyleSave): return "将风格保存到文件";
                // Pattern that joins two arguments with one space. The arguments Designer and 1
                // give Designer 1.
                case (ReportStringId.VMenuItemDocumentBarManagerCaptionPrompt): return "{0} {1}";
                case (ReportStringId.VMenuItemDocumentTask): return "任务";
                // The property-grid adjustment ids return plain labels without placeholders.
                case (ReportStringId.VPropGridAdjustment_Band): return "带区";
                case (ReportStringId.VPropGridAdjustment_ControlSelected): return "选中";
                case (ReportStringId.VPropGridAdjustment_DetailCountDescr): return "列数";
                case (ReportStringId.VPropGridAdjustment_DetailCountDocSummaryName): return "多列布局";
                case (ReportStringId.VPropGridAdjustment_DetailLayoutDescr): return "列模式";
                case (ReportStringId.VPropGridAdjustment_DetailLayoutDocSummaryName): return "列间距";
                case (ReportStringId.VPropGridAdjustment_DetailSizeDescr): return "列宽";
                case (ReportStringId.VPropGridAdjustment_FilterString): return "数据绑定";
                case (ReportStringId.VPropGridAdjustment_FormattingRuleNewCaption): return "新字段区域";
                case (ReportStringId.VPropGridAdjustment_FormatString): return "格式化字符串";
                case (ReportStringId.VPropGridAdjustment_Height): return "高度";
                case (ReportStringId.VPropGridAdjustment_RowPreviewCharDescr): return "预览行数";
                // The ribbon ids form three sets: VRibbonPage_PDRP_* captions here,
                // VRibbonPage_TabTitle_* titles, and VRibbonPageGroup_* longer phrases. The same
                // action, such as AlignBottom, often appears in all three with different wording.
                case (ReportStringId.VRibbonPage_PDRP_AlignBottom): return "底端对齐";
                case (ReportStringId.VRibbonPage_PDRP_AlignCenter): return "居中对齐";
                case (ReportStringId.VRibbonPage_PDRP_AlignLeft): return "左对齐";
                case (ReportStringId.VRibbonPage_PDRP_AlignMiddle): return "中间对齐";
                case (ReportStringId.VRibbonPage_PDRP_AlignRight): return "右对齐";
                case (ReportStringId.VRibbonPage_PDRP_AlignSnapToGrid): return "对齐网格";
                case (ReportStringId.VRibbonPage_PDRP_AlignTop): return "顶端对齐";
                case (ReportStringId.VRibbonPage_PDRP_BackColor): return "背景色";
                case (ReportStringId.VRibbonPage_PDRP_CenterHorizontally): return "水平方向";
                case (ReportStringId.VRibbonPage_PDRP_CenterVertically): return "垂直方向";
                case (ReportStringId.VRibbonPage_PDRP_ClosePreview): return "关闭";
                case (ReportStringId.VRibbonPage_PDRP_CopyToClipboard): return "复制";
                case (ReportStringId.VRibbonPage_PDRP_CutToClipboard): return "剪切";
                case (ReportStringId.VRibbonPage_PDRP_Delete): return "删除";
                case (ReportStringId.VRibbonPage_PDRP_Exit): return "退出";
                case (ReportStringId.VRibbonPage_PDRP_FontBold): return "加粗";
                case (ReportStringId.VRibbonPage_PDRP_FontItalic): return "斜线";
                case (ReportStringId.VRibbonPage_PDRP_FontUnderline): return "下划线";
                case (ReportStringId.VRibbonPage_PDRP_Forecolor): return "前景色";
                case (ReportStringId.VRibbonPage_PDRP_FormatToolBar): return "格式化工具栏";
                case (ReportStringId.VRibbonPage_PDRP_JustifyCenter): return "居中对齐";
                case (ReportStringId.VRibbonPage_PDRP_JustifyJustify): return "两边对齐";
                case (ReportStringId.VRibbonPage_PDRP_JustifyLeft): return "左对齐";
                case (ReportStringId.VRibbonPage_PDRP_JustifyRight): return "右对齐";
                case (ReportStringId.VRibbonPage_PDRP_LayoutTitle): return "布局设计工具栏";
                case (ReportStringId.VRibbonPage_PDRP_MainMenu): return "主菜单";
                // In Windows Forms text, an ampersand marks an access key. The & before B makes B
                // the mnemonic, and the ampersand itself is not shown; a literal ampersand would
                // need &&. The widths entry below has no mnemonic.
                case (ReportStringId.VRibbonPage_PDRP_MakeSizesEqualBoth): return "宽度/高度(&B)";
                case (ReportStringId.VRibbonPage_PDRP_MakeSizesEqualHeights): return "高度(&H)";
                case (ReportStringId.VRibbonPage_PDRP_MakeSizesEqualSpread): return "分散排列（&D)";
                case (ReportStringId.VRibbonPage_PDRP_MakeSizesEqualWidths): return "宽度";
                case (ReportStringId.VRibbonPage_PDRP_MDIArrangeCascade): return "级联";
                case (ReportStringId.VRibbonPage_PDRP_MDIArrangeHoriz): return "水平平铺";
                case (ReportStringId.VRibbonPage_PDRP_MDIArrangeVert): return "垂直平铺";
                case (ReportStringId.VRibbonPage_PDRP_New): return "创建新报表";
                case (ReportStringId.VRibbonPage_PDRP_NewWizard): return "报表导航...";
                case (ReportStringId.VRibbonPage_PDRP_Open): return "打开文件...";
                case (ReportStringId.VRibbonPage_PDRP_OrderBringToFront): return "置于顶层";
                case (ReportStringId.VRibbonPage_PDRP_OrderSendToBack): return "置于底层";
                case (ReportStringId.VRibbonPage_PDRP_Paste): return "粘贴";
                case (ReportStringId.VRibbonPage_PDRP_Redo): return "重做";
                case (ReportStringId.VRibbonPage_PDRP_SaveAll): return "保存全部";
                case (ReportStringId.VRibbonPage_PDRP_SaveCurrent): return "保存";
                case (ReportStringId.VRibbonPage_PDRP_SaveAs): return "另存为...";
                case (ReportStringId.VRibbonPage_PDRP_SelectAll): return "选择所有";
                // The horizontal and vertical decrease-spacing captions return the same text, so
                // the caption alone does not tell the two ids apart.
                case (ReportStringId.VRibbonPage_PDRP_SpaceDecreaseHoriz): return "减少间距";
                case (ReportStringId.VRibbonPage_PDRP_SpaceDecreaseVert): return "减少间距";
                case (ReportStringId.VRibbonPage_PDRP_SpaceMakeEqualHoriz): return "间距相等";
                case (ReportStringId.VRibbonPage_PDRP_SpaceRemoveHoriz): return "删除间距";
                case (ReportStringId.VRibbonPage_PDRP_StatusBar): return "状态条";
                case (ReportStringId.VRibbonPage_PDRP_TabMode): return "选项卡式界面";
                case (ReportStringId.VRibbonPage_PDRP_ToolBar): return "主工具栏";
                case (ReportStringId.VRibbonPage_PDRP_Undo): return "撤销";
                case (ReportStringId.VRibbonPage_PDRP_Zoom): return "缩放";
                // One placeholder followed by a literal percent sign. With the argument 150 the
                // text is 缩放比例: 150%. The percent sign has no special meaning in composite
                // formatting.
                case (ReportStringId.VRibbonPage_PDRP_ZoomCustom): return "缩放比例: {0}%";
                case (ReportStringId.VRibbonPage_PDRP_ZoomIn): return "放大";
                case (ReportStringId.VRibbonPage_PDRP_ZoomOut): return "缩小";
                case (ReportStringId.VRibbonPage_PDRP_ZoomToolBar): return "缩放工具";
                case (ReportStringId.VRibbonPage_ReportDesigner): return "报表设计者";
                // The TabTitle ids return plain labels. VRibbonPage_TabTitle_Docking and
                // VRibbonPage_TabTitle_Window return the same text.
                case (ReportStringId.VRibbonPage_TabTitle_Align): return "对齐";
                case (ReportStringId.VRibbonPage_TabTitle_Center): return "居中";
                case (ReportStringId.VRibbonPage_TabTitle_Docking): return "窗口";
                case (ReportStringId.VRibbonPage_TabTitle_Edit): return "编辑";
                case (ReportStringId.VRibbonPage_TabTitle_File): return "文件";
                case (ReportStringId.VRibbonPage_TabTitle_Font): return "字体";
                case (ReportStringId.VRibbonPage_TabTitle_Format): return "格式化";
                case (ReportStringId.VRibbonPage_TabTitle_HorzSpacing): return "水平间距";
                case (ReportStringId.VRibbonPage_TabTitle_Justify): return "左右对齐";
                case (ReportStringId.VRibbonPage_TabTitle_Make_Same_Size): return "尺寸相等";
                case (ReportStringId.VRibbonPage_TabTitle_Order): return "序号";
                case (ReportStringId.VRibbonPage_TabTitle_ToolBars): return "工具栏";
                case (ReportStringId.VRibbonPage_TabTitle_VertSpacing): return "垂直间距";
                case (ReportStringId.VRibbonPage_TabTitle_View): return "视图";
                case (ReportStringId.VRibbonPage_TabTitle_Window): return "窗口";
                // The group descriptions are full phrases. The Align* set here mirrors the PDRP
                // align captions above, one for one.
                case (ReportStringId.VRibbonPageGroup_AlignBottom): return "将选择的控件底端对齐";
                case (ReportStringId.VRibbonPageGroup_AlignCenter): return "将选择的控件垂直居中对齐";
                case (ReportStringId.VRibbonPageGroup_AlignLeft): return "将选择的控件左对齐";
                case (ReportStringId.VRibbonPageGroup_AlignMiddle): return "将选择的控件水平居中对齐";
                case (ReportStringId.VRibbonPageGroup_AlignRight): return "将选择的控件右对齐";
                case (ReportStringId.VRibbonPageGroup_AlignSnapToGrid): return "将选择的控件与网格对齐";
                case (ReportStringId.VRibbonPageGroup_AlignTop): return "将选择的控件顶端对齐";
                case (ReportStringId.VRibbonPageGroup_BackColor): return "设置控件的背景色";
                case (ReportStringId.VRibbonPageGroup_CenterHorizontally): return "在一个带区内使选择的控件水平居中";
                case (ReportStringId.VRibbonPageGroup_CenterVertically): return "在一个带区内使选择的控件垂直居中";
                case (ReportStringId.VRibbonPageGroup_ClosePreview): return "关闭报表";
                case (ReportStringId.VRibbonPageGroup_CopyToClipboard): return "将控件拷贝到剪贴板";
                case (ReportStringId.VRibbonPageGroup_CutToClipboard): return "删除该控件并将它拷贝到剪贴板";
                case (ReportStringId.VRibbonPageGroup_Delete): return "删除控件";
                case (ReportStringId.VRibbonPageGroup_Exit): return "关闭设计器";
                case (ReportStringId.VRibbonPageGroup_FontBold): return "使字体变粗";
                case (ReportStringId.VRibbonPageGroup_FontItalic): return "使字体变斜";
                case (ReportStringId.VRibbonPageGroup_FontUnderline): return "字体加下划线";
                case (ReportStringId.VRibbonPageGroup_Forecolor): return "设置控件的前景色";
                case (ReportStringId.VRibbonPageGroup_JustifyCenter): return "控件内容居中对齐";
                case (ReportStringId.VRibbonPageGroup_JustifyJustify): return "控件内容两边对齐";
                case (ReportStringId.VRibbonPageGroup_JustifyLeft): return "控件内容左对齐";
                case (ReportStringId.VRibbonPageGroup_JustifyRight): return "控件内容右对齐";
                case (ReportStringId.VRibbonPageGroup_MakeSizesEqualBoth): return "使选择的控件尺寸相等";
                case (ReportStringId.VRibbonPageGroup_MakeSizesEqualHeights): return "使选择的控件高度相等";
                case (ReportStringId.VRibbonPageGroup_MakeSizesEqualSpread): return "调整选择的控件使网格对齐";
                case (ReportStringId.VRibbonPageGroup_MakeSizesEqualWidths): return "使选择的控件宽度相等";
                // Descriptions for cascading and for horizontal and vertical tiling of the open
                // documents.
                case (ReportStringId.VRibbonPageGroup_MDIArrangeCascade): return "排列所有打开的文档级联，以便他们彼此重叠";
                case (ReportStringId.VRibbonPageGroup_MDIArrangeHoriz): return "排列所有打开文档从顶部到底部";
                case (ReportStringId.VRibbonPageGroup_MDIArrangeVert): return "所有打开的文档，从左到右排列";
                case (ReportStringId.VRibbonPageGroup_New): return "创建一个新的空报表";
                case (ReportStringId.VRibbonPageGroup_NewWizard): return "使用导航功能，创建一个新报表";
                case (ReportStringId.VRibbonPageGroup_Open): return "打开报表";
                case (ReportStringId.VRibbonPageGroup_OrderBringToFront): return "使选择的控件置于顶层";
                case (ReportStringId.VRibbonPageGroup_OrderSendToBack): return "使选择的控件置于底层";
                case (ReportStringId.VRibbonPageGroup_Paste): return "从剪贴板上添加一个控件";
                case (ReportStringId.VRibbonPageGroup_Redo): return "重做上一次操作";
                case (ReportStringId.VRibbonPageGroup_SaveAll): return "保存所有报表";
                case (ReportStringId.VRibbonPageGroup_SaveCurrent): return "保存报表";
                case (ReportStringId.VRibbonPageGroup_SaveAs): return "用一个新名称来保存报表";
                case (ReportStringId.VRibbonPageGroup_SelectAll): return "选择文档里面的所有控件";
                // The horizontal and vertical decrease descriptions share one text, as do their
                // PDRP captions.
                case (ReportStringId.VRibbonPageGroup_SpaceDecreaseHoriz): return "减少选择的控件间距";
                case (ReportStringId.VRibbonPageGroup_SpaceDecreaseVert): return "减少选择的控件间距";
                case (ReportStringId.VRibbonPageGroup_SpaceMakeEqualHoriz): return "使选择的控件间距相等";
                case (ReportStringId.VRibbonPageGroup_SpaceRemoveHoriz): return "删除选择的控件间距";
                case (ReportStringId.VRibbonPageGroup_TabMode): return "交换机之间选项卡式窗口 MDI 布局模式";
                case (ReportStringId.VRibbonPageGroup_Undo): return "撤销上一次操作";
                // Three patterns with one placeholder each. The Latin words around the
                // placeholders are returned as written.
                case (ReportStringId.VRibbonPageGroup_ViewDockPanelCaption): return "隐藏/显示 {0}";
                case (ReportStringId.VRibbonPageGroup_ViewDockPanelDesTooltip): return "隐藏/显示 {0} window";
                case (ReportStringId.VRibbonPageGroup_ViewPageCaption): return "切换到 {0} tab";
                case (ReportStringId.VRibbonPageGroup_Zoom): return "选择/输入 缩放率";
                case (ReportStringId.VRibbonPageGroup_ZoomIn): return "放大设计界面";
                case (ReportStringId.VRibbonPageGroup_ZoomOut): return "缩小设计界面";
                // The placeholder comes first, so the argument Report1.repx gives a text that
                // starts with Report1.repx 已被更改.
                case (ReportStringId.XtraTab_AskSave_Message): return "{0} 已被更改。是否要保存更改？";
                // The XtraForm ids return the save prompt, the text shown for an unset display
                // member, the designer caption and the script error caption. None of them has a
                // placeholder.
                case (ReportStringId.XtraForm_AsksSave_Message): return "报表已经发生修改。想要保存修改后的内容吗？";
                case (ReportStringId.XtraForm_DisplayMember_Caption): return "（未设置）";
                case (ReportStringId.XtraForm_ReportDesignerCaption): return "报表设计器";
                case (ReportStringId.XtraForm_ScriptErrorCaption): return "脚本错误";
                case (ReportStringId.Native_FieldListNodeRoot): return "字段列表";
                case (ReportStringId.Native_NodeAddNewFired): return "添加新的数据源";
                // The null and zero cases return distinct texts. The null case is wrapped in
                // parentheses and the zero case is the bare word, so the two situations stay
                // distinguishable.
                case (ReportStringId.Native_NodeExpand_Null): return "(无)";
                case (ReportStringId.Native_NodeExpand_Zero): return "无";
                case (ReportStringId.Native_NodeText): return "项目对象";
                // The Appearance_* ids and ToolBox_XtraReports each return a single label.
                // Appearance_FormDesigner shares its text with DnDPropertiesTabName.
                case (ReportStringId.Appearance_CategoryDesigner): return "分组和排序";
                case (ReportStringId.Appearance_FormDesigner): return "属性";
                case (ReportStringId.Appearance_Name_ReportExplorer): return "报表导出工具";
                case (ReportStringId.ToolBox_XtraReports): return "工具箱";
                // In the second IDES block, many texts repeat VCategoryBarItem or ribbon texts.
                // For example, IDESAlignLefts, VCategoryBarItemAlignLeftsName and
                // VRibbonPage_PDRP_AlignLeft all return 左对齐, yet each is its own case.
                case (ReportStringId.IDESAlignBottoms): return "底端对齐";
                case (ReportStringId.IDESAlignMiddles): return "中间对齐";
                case (ReportStringId.IDESAlignLefts): return "左对齐";
                case (ReportStringId.IDESAlignRights): return "右对齐";
                case (ReportStringId.IDESAlignSnapToGrid): return "使网格对齐";
                case (ReportStringId.IDESAlignTops): return "顶端对齐";
                case (ReportStringId.IDESAlignXCenter): return "中间对齐";
                case (ReportStringId.IDESBringToFront): return "置于顶层";
                case (ReportStringId.IDESCenterHorizontally): return "水平居中";
                case (ReportStringId.IDESCenterVertically): return "垂直居中";
                // One placeholder after a colon and a space. The argument Orders gives 数据成员:
                // Orders.
                case (ReportStringId.IDESDataMember_Prompt): return "数据成员: {0}";
                case (ReportStringId.IDESEditCopy): return "复制";
                case (ReportStringId.IDESEditCut): return "剪切";
                case (ReportStringId.IDESEditPaste): return "粘贴";
                case (ReportStringId.IDESFileOpen): return "打开文件";
                case (ReportStringId.IDESFileSave): return "保存文件";
                case (ReportStringId.IDESFontAlignLeft): return "左对齐";
                case (ReportStringId.IDESFontAlignRight): return "右对齐";
                case (ReportStringId.IDESFontBackColor): return "背景色";
                case (ReportStringId.IDESFontBold): return "加粗";
                case (ReportStringId.IDESFontCenter): return "居中";
                case (ReportStringId.IDESFontName): return "字体名称";
                case (ReportStringId.IDESFontSize): return "字体大小";
                case (ReportStringId.IDESFontForeColor): return "前景色";
                case (ReportStringId.IDESFontItalic): return "斜体";
                case (ReportStringId.IDESFontJustify): return "两边对齐";
                case (ReportStringId.IDESFontUnderline): return "下划线";
                case (ReportStringId.IDESHorzSpaceConcatenate): return "删除水平间距";
                case (ReportStringId.IDESHorzSpaceDecrease): return "减少水平间距";
                case (ReportStringId.IDESHorzSpaceIncrease): return "增加水平间距";
                case (ReportStringId.IDESHorzSpaceMakeEqual): return "水平间距相等";
                // One of two long hint sentences, the other a few cases below. Both are joined by
                // semicolons and contain no braces, so they pass through formatting unchanged.
                case (ReportStringId.IDESHelpText_BondedPanel_Hint): return "拖放对象来创建一个绑定控件;或者用鼠标右键或者SHIFT拖拽对象来从弹出菜单中选择一个绑定控件;或者使用上下文菜单来增加一个计算字段或者参数.";
                case (ReportStringId.IDESRedo): return "重做";
                case (ReportStringId.IDESSendToBack): return "置于底层";
                case (ReportStringId.IDESSizeMakeEqual): return "尺寸大小相等";
                case (ReportStringId.IDESSizeMakeHeights): return "高度相同";
                case (ReportStringId.IDESSizeMakeWidths): return "宽度相等";
                case (ReportStringId.IDESSizeSizeToGrid): return "均匀排列";
                case (ReportStringId.IDESHelpText_TableField_Hint): return "拖放对象来创建一个表;或者用鼠标右键或者SHIFT拖拽对象来创建一个'头'表;或者使用上下文菜单来增加一个计算字段或者参数.";
                case (ReportStringId.IDESUndo): return "撤销";
                case (ReportStringId.IDESVertSpaceConcatenate): return "删除垂直间距";
                case (ReportStringId.IDESVertSpaceDecrease): return "减少垂直间距";
                case (ReportStringId.IDESVertSpaceIncrease): return "增加垂直间距";
                case (ReportStringId.IDESVertSpaceMakeEqual): return "垂直间距相等";
                // The design panel indicator labels are plain text.
                case (ReportStringId.DesignPanel_Indicator_Canvas): return "指示器";
                case (ReportStringId.DesignPanel_Indicator_StandardTools): return "标准控件";
                // The ReportDesigner button texts are plain strings. Several end with an ellipsis
                // that is part of the text.
                case (ReportStringId.ReportDesigner_AboutButtonText): return "关于...";
                case (ReportStringId.ReportDesigner_AddFieldButtonText): return "在区域中增加字段";
                case (ReportStringId.ReportDesigner_BindingButtonText): return "绑定";
                case (ReportStringId.ReportDesigner_DeleteButtonText): return "删除...";
                case (ReportStringId.ReportDesigner_EditBandsButtonText): return "编辑带区...";
                case (ReportStringId.ReportDesigner_EditGroupButtonText): return "编辑字段组...";
                case (ReportStringId.ReportDesigner_EditTextButtonText): return "编辑内容";
                case (ReportStringId.ReportDesigner_FormatStringButtonText): return "格式化字符串...";
                case (ReportStringId.ReportDesigner_ImportButtonText): return "导入...";
                case (ReportStringId.ReportDesigner_InsertButtonText): return "插入...";
                case (ReportStringId.ReportDesigner_NavigationButtonText): return "导航...";
                case (ReportStringId.ReportDesigner_NoStyleErrorButtonText): return "清除";
                // Second file filter, for report layout files and all files. The same alternating
                // name|pattern rule and even segment count apply as for the style sheet filter
                // above.
                case (ReportStringId.ReportDesigner_OpenFileDialogFilter): return "报表文件 (*.repx)|*.repx|所有的文件(*.*)|*.*";
                case (ReportStringId.ReportDesigner_PreviewerButtonText): return "设计器...";
                case (ReportStringId.ReportDesigner_SaveButtonText): return "存储...";
                case (ReportStringId.ReportDesigner_SummaryButtonText): return "摘要...";
                // A plain sentence without placeholders.
                case (ReportStringId.ReportDesigner_WarningMessageForGroupField): return "在继续之前，您必须选择报表的字段";
                // Control help label patterns. The breadcrumbs and subreport patterns end with two
                // spaces after the placeholder, and those spaces are returned as part of the
                // formatted text.
                case (ReportStringId.UD_XRControlHelpLabelText_XRLinkBreadcrumbs): return "名称: {0}  ";
                // The null variant of the breadcrumbs label returns fixed text instead of a
                // pattern.
                case (ReportStringId.UD_XRControlHelpLabelText_XRLinkBreadcrumbs_Null): return "(空)";
                case (ReportStringId.UD_XRControlHelpLabelText_XRSubreport): return "报表资源: {0}  ";
                // A single placeholder after a colon and a space.
                case (ReportStringId.UD_XRControlHelpLabelText_XRSubreportSource): return "报表来源 Url: {0}";
                // Last listed id. C# allows the default label anywhere in a switch, so a new case
                // placed before or after default behaves the same.
                case (ReportStringId.UD_Messages_ScriptEvaluationCircularReference): return "报表循环书签";
                // Every id not listed above goes to the base ReportLocalizer, so uncovered ids
                // still get the base localizer's text. This lets the switch be extended one id at
                // a time.
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
