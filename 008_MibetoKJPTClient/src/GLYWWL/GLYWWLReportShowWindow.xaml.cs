using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// ReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GLYWWLReportShowWindow : Mibeto.KJPT.Client.Commons.BaseWindow
    {
        /// <summary>
        /// 用来控制全屏和普通显示窗口。
        /// </summary>
        int MouseDownTimes = 0;

        /// <summary>
        /// 上期 纳税人识别号、申报年度、帐套主键、企业名称
        /// </summary>
        Dictionary<string, string> _ListSKXX;

        /// <summary>
        /// Both dates start as DateTime.MinValue until assigned. Code comparing them should expect
        /// the start date to be no later than the end date.
        /// </summary>
        DateTime reportStartDate;
        DateTime reportEndDate;

        /// <summary>
        /// Keyed by string with object values, so every read has to cast back to the stored type. A
        /// missing key throws on the indexer rather than returning null.
        /// </summary>
        Dictionary<string, Object> _DataDir;
        /// <summary>
        /// A DateTime field starts as DateTime.MinValue, not null, so reading it before it is set
        /// gives that value instead of failing.
        /// </summary>
        DateTime TBRQ;


        #region 刷新数据后清除表格
        /// <summary>
        /// Each grid is typed to the entity of its form, so only rows of that type can be bound to
        /// it. Forms G114030 and G114031 have no grid field and show only a text box.
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_QYNBXXEntity> rdgG000000_200;

        private ReportDataGrid<M_SB_GN2016_GLRYXXEntity> rdgG000000_300;

        private ReportDataGrid<M_SB_GN2016_QYGDXXEntity> rdgG000000_400;

        private ReportDataGrid<M_SB_GN2016_GLHZMXEntity> rdgG100000_100;

        private ReportDataGrid<M_SB_GN2016_GLGXBEntity> rdgG101000;
        private ReportDataGrid<M_SB_GN2016_YXZCEntity> rdgG102000;
        private ReportDataGrid<M_SB_GN2016_WXZCEntity> rdgG103000;
        private ReportDataGrid<M_SB_GN2016_YXZCSYEntity> rdgG104000;
        private ReportDataGrid<M_SB_GN2016_WXZCSYEntity> rdgG105000;
        private ReportDataGrid<M_SB_GN2016_JYZCJYEntity> rdgG106000;

        /// <summary>
        /// This grid and rdgG107000_2 both belong to form G107000 but are bound to different entity
        /// types, so each holds its own rows and is filled and cleared separately.
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_RTZJEntity> RtzjReportGrid;
        private ReportDataGrid<M_SB_GN2016_RTZJ2Entity> rdgG107000_2;


        private ReportDataGrid<M_SB_GN2016_GLLWEntity> linkedLaborGrid;

        private ReportDataGrid<M_SB_GN2016_QYTZQKEntity> QytzqkReportGrid;

        private ReportDataGrid<M_SB_GN2016_QYFPQKEntity> equityDistributionGrid;

        private ReportDataGrid<M_SB_GN2016_QYGDQKEntity> equityShareholderGrid;

        private ReportDataGrid<M_SB_GN2016_CBJBXXEntity> costSharingAgreementGrid;

        private ReportDataGrid<M_SB_GN2016_CYFXXEntity> costSharingParticipantGrid;

        private ReportDataGrid<M_SB_GN2016_DWZFEntity> foreignPaymentGrid;

        private ReportDataGrid<M_SB_GN2016_CWZKGBEntity> rdgG113010;
        private ReportDataGrid<M_SB_GN2016_CWZKHBEntity> rdgG113020;

        /// <summary>
        /// rdgG114010 and rdgG114011 share the same entity type, as do rdgG114020 and rdgG114021
        /// below. They are still separate grid instances, so one list of rows must not be bound to
        /// both at once, or a change in one tab would show in the other.
        /// </summary>
        private ReportDataGrid<M_SB_GN2016_YSFBBEntity> rdgG114010;
        private ReportDataGrid<M_SB_GN2016_YSFBBEntity> rdgG114011;

        private ReportDataGrid<M_SB_GN2016_CYSTMDEntity> rdgG114020;
        private ReportDataGrid<M_SB_GN2016_CYSTMDEntity> rdgG114021;

        private ReportDataGrid<M_SB_GN2016_JWGLXXEntity> overseasRelatedPartyGrid;

        #endregion

        /// <summary>
        /// On the master tab, each form has the same four controls: a BDBH label, a BDMC label, a
        /// TB text block and a BTB text block. Adding a form means adding all four with matching
        /// names.
        /// </summary>
        /// <summary>
        /// This name has an extra zero compared with the pattern of the other forms (txtG000000BTB
        /// would match), so code that builds control names from the form code will not find it.
        /// </summary>
        /// <summary>
        /// These text blocks are used as marks, not inputs. Which one is shown is decided from the
        /// data, not from user editing.
        /// </summary>
        /// <summary>
        /// The labels named txtXXX...dm sit beside the matching province and city text boxes and
        /// hold a second value for the same address part.
        /// </summary>
        /// <summary>
        /// Amount fields use DecimalBox rather than TextBox, so they take numbers only. The
        /// matching currency field beside each one stays plain text.
        /// </summary>
        /// <summary>
        /// Holds a pair of yes/no marks, G100000FTXYS and G100000FTXYF. Normally only one of the
        /// two is meant to show at a time.
        /// </summary>
        /// <summary>
        /// Paired yes/no marks, plus a group of three status marks below. Sum300Text and Sum400Text
        /// show totals that are not entered by the user.
        /// </summary>
        /// <summary>
        /// The start and end date pickers for the form should keep start no later than end, as with
        /// reportStartDate and reportEndDate.
        /// </summary>
    }
}
