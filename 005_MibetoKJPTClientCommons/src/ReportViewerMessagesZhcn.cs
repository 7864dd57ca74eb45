/*
 * Supplies Chinese wording for the Microsoft Reporting WinForms report viewer by implementing
 * IReportViewerMessages. An instance given to a ReportViewer replaces the built-in texts of its
 * toolbar tooltips, menu items, find box, parameter prompts and progress message. Every member is
 * a read-only property whose getter returns one string literal, so the texts are fixed at compile
 * time and do not follow the current UI culture. Several pairs, such as a button tooltip and its
 * matching menu item, return the same word.
 */
using Microsoft.Reporting.WinForms;

namespace Mibeto.KJPT.Client.Commons
{
    public class ReportViewerMessagesZhcn : IReportViewerMessages
    {
        /// <summary>
        /// The back tooltip and the back menu item return the same text; change both together to
        /// keep them matching.
        /// </summary>
        public string BackButtonToolTip
        {
            get
            {
                return "退后";
            }
        }
        public string BackMenuItemText
        {
            get
            {
                return "退后";
            }
        }
        /// <summary>
        /// Text of the link for changing data-source credentials.
        /// </summary>
        public string ChangeCredentialsText
        {
            get
            {
                return "更改凭证";
            }
        }
        public string CurrentPageTextBoxToolTip
        {
            get
            {
                return "当前页";
            }
        }
        /// <summary>
        /// Document map toggle, as button tooltip and menu item.
        /// </summary>
        public string DocumentMapButtonToolTip
        {
            get
            {
                return "文档结构图";
            }
        }
        public string DocumentMapMenuItemText
        {
            get
            {
                return "文档结构图";
            }
        }
        /// <summary>
        /// Export button and export menu item share one text.
        /// </summary>
        public string ExportButtonToolTip
        {
            get
            {
                return "导出";
            }
        }
        public string ExportMenuItemText
        {
            get
            {
                return "导出";
            }
        }
        /// <summary>
        /// Label the viewer shows for a false boolean parameter value.
        /// </summary>
        public string FalseValueText
        {
            get
            {
                return "否";
            }
        }
        /// <summary>
        /// The find button text, its tooltip and the next-match button each have their own
        /// property, though the text and tooltip pairs are equal.
        /// </summary>
        public string FindButtonText
        {
            get
            {
                return "查找";
            }
        }
        public string FindButtonToolTip
        {
            get
            {
                return "查找";
            }
        }
        public string FindNextButtonText
        {
            get
            {
                return "下一个";
            }
        }
        public string FindNextButtonToolTip
        {
            get
            {
                return "下一个";
            }
        }
        /// <summary>
        /// Paging tooltips for first, last, next and previous page follow.
        /// </summary>
        public string FirstPageButtonToolTip
        {
            get
            {
                return "首页";
            }
        }
        public string LastPageButtonToolTip
        {
            get
            {
                return "尾页";
            }
        }
        public string NextPageButtonToolTip
        {
            get
            {
                return "下一页";
            }
        }
        /// <summary>
        /// Shown when a search runs past the final match; TextNotFound further down covers a search
        /// with no match at all.
        /// </summary>
        public string NoMoreMatches
        {
            get
            {
                return "没有更多匹配";
            }
        }
        /// <summary>
        /// Caption and tooltip of the null check box beside a nullable parameter.
        /// </summary>
        public string NullCheckBoxText
        {
            get
            {
                return "未选中";
            }
        }
        public string NullCheckBoxToolTip
        {
            get
            {
                return "未选中";
            }
        }
        /// <summary>
        /// Stands in the viewer for a null parameter value.
        /// </summary>
        public string NullValueText
        {
            get
            {
                return "空数据";
            }
        }
        public string PageOf
        {
            get
            {
                return "翻页";
            }
        }
        public string PageSetupButtonToolTip
        {
            get
            {
                return "页面设置";
            }
        }
        public string PageSetupMenuItemText
        {
            get
            {
                return "页面设置";
            }
        }
        public string ParameterAreaButtonToolTip
        {
            get
            {
                return "ParameterArea";
            }
        }
        public string PasswordPrompt
        {
            get
            {
                return "PasswordPrompt";
            }
        }
        public string PreviousPageButtonToolTip
        {
            get
            {
                return "上一页";
            }
        }
        public string PrintButtonToolTip
        {
            get
            {
                return "打印";
            }
        }
        /// <summary>
        /// Print layout toggle; unlike most pairs here, its tooltip and menu item return different
        /// texts.
        /// </summary>
        public string PrintLayoutButtonToolTip
        {
            get
            {
                return "打印预览";
            }
        }
        public string PrintLayoutMenuItemText
        {
            get
            {
                return "打印设置";
            }
        }
        public string PrintMenuItemText
        {
            get
            {
                return "打印菜单";
            }
        }
        /// <summary>
        /// Shown while the report is being processed.
        /// </summary>
        public string ProgressText
        {
            get
            {
                return "请稍候……";
            }
        }
        /// <summary>
        /// Refresh, as tooltip and menu item.
        /// </summary>
        public string RefreshButtonToolTip
        {
            get
            {
                return "刷新";
            }
        }
        public string RefreshMenuItemText
        {
            get
            {
                return "刷新";
            }
        }
        public string SearchTextBoxToolTip
        {
            get
            {
                return "搜索";
            }
        }
        /// <summary>
        /// Parameter drop-down texts: SelectAValue is the prompt and SelectAll is the entry that
        /// picks every value of a multi-value list.
        /// </summary>
        public string SelectAValue
        {
            get
            {
                return "单选";
            }
        }
        public string SelectAll
        {
            get
            {
                return "全选";
            }
        }
        /// <summary>
        /// Stop, as tooltip and menu item.
        /// </summary>
        public string StopButtonToolTip
        {
            get
            {
                return "停止";
            }
        }
        public string StopMenuItemText
        {
            get
            {
                return "停止";
            }
        }
        public string TextNotFound
        {
            get
            {
                return "文本没有找到";
            }
        }
        /// <summary>
        /// Tooltip for the total page count beside the current page box.
        /// </summary>
        public string TotalPagesToolTip
        {
            get
            {
                return "总页数";
            }
        }
        public string TrueValueText
        {
            get
            {
                return "TrueValueText";
            }
        }
        public string UserNamePrompt
        {
            get
            {
                return "UserNamePrompt";
            }
        }
        /// <summary>
        /// View Report button that applies the entered parameters, as text and tooltip.
        /// </summary>
        public string ViewReportButtonText
        {
            get
            {
                return "预览报表";
            }
        }
        public string ViewReportButtonToolTip
        {
            get
            {
                return "预览报表";
            }
        }
        /// <summary>
        /// Zoom control and its menu item, followed by the two fit options for page width and whole
        /// page.
        /// </summary>
        public string ZoomControlToolTip
        {
            get
            {
                return "缩放";
            }
        }
        public string ZoomMenuItemText
        {
            get
            {
                return "缩放";
            }
        }
        public string ZoomToPageWidth
        {
            get
            {
                return "缩放到页宽";
            }
        }
        public string ZoomToWholePage
        {
            get
            {
                return "缩放到整页";
            }
        }

    }
}
