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

        internal Grid gTitle;
        internal Button btnMaxNormalWindow;
        internal Grid gReport;
        internal Grid gButton;
        internal Button btnPrint;
        internal Button btnExcel;
        internal Grid gTable;
        internal TabControl tabShowInfo;
        internal TabItem tiQyndglywwlMaster;
        internal Grid gQyndglywwlMaster;
        /// <summary>
        /// On the master tab, each form has the same four controls: a BDBH label, a BDMC label, a
        /// TB text block and a BTB text block. Adding a form means adding all four with matching
        /// names.
        /// </summary>
        internal Label ReportNumberLabel;
        internal Label ReportNameLabel;
        internal TextBlock XZTBQK;
        internal TextBlock TB;
        internal TextBlock BTB;
        internal Label G000000BDBH;
        internal Label G000000BDMC;
        internal TextBlock txtG000000TB;
        /// <summary>
        /// This name has an extra zero compared with the pattern of the other forms (txtG000000BTB
        /// would match), so code that builds control names from the form code will not find it.
        /// </summary>
        internal TextBlock txtG0000000BTB;
        internal Label G100000BDBH;
        internal Label G100000BDMC;
        internal TextBlock txtG100000TB;
        internal TextBlock txtG100000BTB;
        internal Label G101000BDBH;
        internal Label G101000BDMC;
        internal TextBlock txtG101000TB;
        internal TextBlock txtG101000BTB;
        internal Label G102000BDBH;
        internal Label G102000BDMC;
        internal TextBlock txtG102000TB;
        internal TextBlock txtG102000BTB;
        internal Label G103000BDBH;
        internal Label G103000BDMC;
        internal TextBlock txtG103000TB;
        internal TextBlock txtG103000BTB;
        internal Label G104000BDBH;
        internal Label G104000BDMC;
        internal TextBlock txtG104000TB;
        internal TextBlock txtG104000BTB;
        internal Label G105000BDBH;
        internal Label G105000BDMC;
        internal TextBlock txtG105000TB;
        internal TextBlock txtG105000BTB;
        internal Label G106000BDBH;
        internal Label G106000BDMC;
        internal TextBlock txtG106000TB;
        internal TextBlock txtG106000BTB;
        internal Label G107000BDBH;
        internal Label G107000BDMC;
        internal TextBlock txtG107000TB;
        internal TextBlock txtG107000BTB;
        internal Label G108000BDBH;
        internal Label G108000BDMC;
        internal TextBlock txtG108000TB;
        internal TextBlock txtG108000BTB;
        internal Label G109000BDBH;
        internal Label G109000BDMC;
        internal TextBlock txtG109000TB;
        internal TextBlock txtG109000BTB;
        internal Label G110000BDBH;
        internal Label G110000BDMC;
        internal TextBlock txtG110000TB;
        internal TextBlock txtG110000BTB;
        internal Label G111000BDBH;
        internal Label G111000BDMC;
        internal TextBlock txtG111000TB;
        internal TextBlock txtG111000BTB;
        internal Label G112000BDBH;
        internal Label G112000BDMC;
        internal TextBlock txtG112000TB;
        internal TextBlock txtG112000BTB;
        internal Label G113010BDBH;
        internal Label G113010BDMC;
        internal TextBlock txtG113010TB;
        internal TextBlock txtG113010BTB;
        internal Label G113020BDBH;
        internal Label G113020BDMC;
        internal TextBlock txtG113020TB;
        internal TextBlock txtG113020BTB;
        internal Label G114010BDBH;
        internal Label G114010BDMC;
        internal TextBlock txtG114010TB;
        internal TextBlock txtG114010BTB;
        internal Label G114011BDBH;
        internal Label G114011BDMC;
        internal TextBlock txtG114011TB;
        internal TextBlock txtG114011BTB;
        internal Label G114020BDBH;
        internal Label G114020BDMC;
        internal TextBlock txtG114020TB;
        internal TextBlock txtG114020BTB;
        internal Label G114021BDBH;
        internal Label G114021BDMC;
        internal TextBlock txtG114021TB;
        internal TextBlock txtG114021BTB;
        internal Label G114030BDBH;
        internal Label G114030BDMC;
        internal TextBlock txtG114030TB;
        internal TextBlock txtG114030BTB;
        internal Label G114031BDBH;
        internal Label G114031BDMC;
        internal TextBlock txtG114031TB;
        internal TextBlock txtG114031BTB;
        internal TabItem tiG000000Master;
        internal Grid gG000000Master;
        /// <summary>
        /// These text blocks are used as marks, not inputs. Which one is shown is decided from the
        /// data, not from user editing.
        /// </summary>
        internal TextBlock G000000ZCBGTB;
        internal TextBlock G000000GZBGTB;
        internal TextBlock G000000BCBGTB;
        internal TextBox txtG000000NSRMC;
        internal TextBox txtG000000ZCDZGJDQ;
        internal TextBox txtG000000ZCDZSF;
        /// <summary>
        /// The labels named txtXXX...dm sit beside the matching province and city text boxes and
        /// hold a second value for the same address part.
        /// </summary>
        internal Label txt103SFdm;
        internal TextBox txtG000000ZCDZDJS;
        internal Label txt103DJSdm;
        internal TextBox txtG000000NSRSBH;
        internal TextBox txtG000000JYDZGJDQ;
        internal TextBox txtG000000JYDZSF;
        internal Label txt104SFdm;
        internal TextBox txtG000000JYDZDJS;
        internal Label txt104DJSdm;
        internal TextBox txtG000000JYFW;
        internal TextBox txtG000000ZGGSJG;
        internal TextBox txtG000000ZCZBBZ;
        /// <summary>
        /// Amount fields use DecimalBox rather than TextBox, so they take numbers only. The
        /// matching currency field beside each one stays plain text.
        /// </summary>
        internal DecimalBox txtG000000ZCZBJE;
        internal TextBox txtG000000DJZCLX;
        internal TextBox txtG000000ZGDSJG;
        internal TextBox txtG000000TZZEBZ;
        internal DecimalBox txtG000000TZZEJE;
        internal TextBox txt100SSHY;
        internal TextBox txtG000000SSHY;
        internal TextBlock G000000DLFRS;
        internal TextBlock G000000DLFRF;
        internal TextBox txtG000000FDDBR;
        internal TextBlock G000000DLHSS;
        internal TextBlock G000000DLHSF;
        internal TextBlock ybqy;
        internal TextBlock yh;
        internal TextBlock zq;
        internal TextBlock bx;
        internal TextBlock db;
        internal TextBlock xqyhjzz;
        internal TextBlock qyhjzd;
        internal TextBlock sydwhjzd;
        internal TextBlock kxsydwhjzd;
        internal TextBlock yyhjzd;
        internal TextBlock gdxxhjzd;
        internal TextBlock zxxxhjzd;
        internal TextBlock cpjghjzd;
        internal TextBlock mjfylzzhjzd;
        internal TextBlock cjtjjzzhjzd;
        internal TextBlock nmzyhzs;
        internal TextBlock qt;
        internal TextBlock G000000SSGSS;
        internal TextBlock G000000SSGSF;
        internal TextBox txtG000000SSGPDM;
        internal TextBox txtG000000SSJYS;
        internal TextBox txtG000000JZBWB;
        internal TextBlock G000000QYJTZZKGQYS;
        internal TextBlock G000000QYJTZZKGQYF;
        internal TextBox txtG000000QYJTZZKGQYMC;
        internal TextBox txtG000000QYJTKGSZD;
        internal TextBlock G000000BZDBSQYS;
        internal TextBlock G000000BZDBSQYF;
        internal TextBlock G000000ZTWD;
        internal TextBlock G000000BDWD;
        internal TextBlock G000000TSSXWD;
        internal TextBlock G000000wu;
        internal TextBlock G000000ZXYYDJAPS;
        internal TextBlock G000000ZXYYDJAPF;
        internal TextBlock G000000QDHZXXYS;
        internal TextBlock G000000QDHZXXYF;
        internal TabItem tiG100000Master;
        internal Grid gG100000Master;
        internal TextBlock txtG100000ZQJE;
        internal TextBlock txtG100000QYJE;
        internal TextBlock txtG100000ZZBL;
        /// <summary>
        /// Holds a pair of yes/no marks, G100000FTXYS and G100000FTXYF. Normally only one of the
        /// two is meant to show at a time.
        /// </summary>
        internal Grid TorF;
        internal TextBlock G100000FTXYS;
        internal TextBlock G100000FTXYF;
        internal DecimalBox txtG100000CBJE;
        internal DecimalBox txtG100000ZFJE;
        internal DecimalBox txtG100000BCJE;
        internal TextBlock rbG100000ZTWD;
        internal TextBlock rbG100000BDWD;
        internal TextBlock rbG100000TSWD;
        internal TextBlock rbG100000W;
        internal TabItem tiG101000Master;
        internal Grid gG101000Master;
        internal TabItem tiG102000Master;
        internal Grid gG102000Master;
        internal TabItem tiG103000Master;
        internal Grid gG103000Master;
        internal TabItem tiG104000Master;
        internal Grid gG104000Master;
        internal TabItem tiG105000Master;
        internal Grid gG105000Master;
        internal TabItem tiG106000Master;
        internal Grid gG106000Master;
        internal TabItem tiG107000Master;
        internal Grid gG107000Master;
        internal TabItem tiG108000Master;
        internal Grid gG108000Master;
        internal TabItem tiG109000Master;
        internal Grid gG109000Master;
        internal TabItem tiG110000Master;
        internal Grid gG110000Master;
        /// <summary>
        /// Paired yes/no marks, plus a group of three status marks below. Sum300Text and Sum400Text
        /// show totals that are not entered by the user.
        /// </summary>
        internal TextBlock AgreementCompletedYesMark;
        internal TextBlock AgreementCompletedNoMark;
        internal TextBlock Sum300Text;
        internal TextBlock ChangeStatusMark;
        internal TextBlock TransferStatusMark;
        internal TextBlock NonChangeTransferStatusMark;
        internal TextBlock Sum400Text;
        internal TabItem tiG111000Master;
        internal Grid gG111000Master;
        internal TabItem tiG112000Master;
        internal Grid gG112000Master;
        internal TabItem tiG113010Master;
        internal Grid gG113010Master;
        internal Label txtG113010KSRQ;
        internal Label txtG113010JSRQ;
        internal TextBox txtG113010_HFSM;
        internal TabItem tiG113020Master;
        internal Grid gG113020Master;
        internal Label txtG113020KSRQ;
        internal Label txtG113020JSRQ;
        internal TextBox txtG113020_HFSM;
        internal TabItem tiG114010Master;
        internal Grid gG114010Master;
        internal TextBox txtJTMC;
        /// <summary>
        /// The start and end date pickers for the form should keep start no later than end, as with
        /// reportStartDate and reportEndDate.
        /// </summary>
        internal DatePicker txtG114010NDQ;
        internal DatePicker txtG114010NDZ;
        internal TabItem tiG114011Master;
        internal Grid gG114011Master;
        internal TextBox txtJTMCEn;
        internal TextBox txtHJNDEn;
        internal TabItem tiG114020Master;
        internal Grid gG114020Master;
        internal TextBox txtJTMCG114020;
        internal DatePicker txtG114020NDQ;
        internal DatePicker txtG114020NDZ;
        internal TabItem tiG114021Master;
        internal Grid gG114021Master;
        internal TextBox txtJTMCG114021;
        internal TextBox txtHJNDEnG114021;
        internal TabItem tiG114030Master;
        internal Grid gG114030Master;
        internal TextBox txtG114030SM;
        internal TabItem tiG114031Master;
        internal Grid gG114031Master;
        internal TextBox txtG114031SM;
    }
}
