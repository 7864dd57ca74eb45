using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// Reading a missing key through the indexer throws KeyNotFoundException, and Add throws on
        /// a duplicate key. TryGetValue or ContainsKey avoids the first. The field is null until
        /// assigned.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate;

        private string btsldqbs;

        /// <summary>
        /// FDDBR and the tbfddbr TextBox are separate members. A value put in one does not appear
        /// in the other unless code copies it across.
        /// </summary>
        private string FDDBR;

        /// <summary>
        /// SSKSRQ and SSJSRQ are DateTime values, so they are never null. An unassigned one holds
        /// DateTime.MinValue rather than showing as missing, and the same holds for the underscore
        /// pair.
        /// </summary>
        private System.DateTime SSKSRQ;

        private System.DateTime SSJSRQ;

        /// <summary>
        /// _SSKSRQ and _SSJSRQ differ from SSKSRQ and SSJSRQ only by the underscore, and they are
        /// separate storage. Assigning one pair leaves the other pair unchanged.
        /// </summary>
        private System.DateTime _SSKSRQ;

        private System.DateTime _SSJSRQ;

        /// <summary>
        /// Same key rules as dTemplate, with one string value per key. Null until assigned.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _ListSKXX;

        /// <summary>
        /// Defaults to false, so any check made before it is set sees false.
        /// </summary>
        private bool IsLoadingOver;

        /// <summary>
        /// Null until assigned, like the other string fields here.
        /// </summary>
        private string _TBZT;

        /// <summary>
        /// Each ReportDataGrid field below is closed over the entity class for one form's rows. It
        /// is null until assigned, so reaching a grid before it is built throws
        /// NullReferenceException.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA000000MX1Entity> mdgM_SB_SDSNBA000000MX1;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA000000MX2Entity> mdgM_SB_SDSNBA000000MX2;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA100000Entity> mdgM_SB_SDSNBA100000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA101010Entity> mdgM_SB_SDSNBA101010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA101020Entity> mdgM_SB_SDSNBA101020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA102010Entity> mdgM_SB_SDSNBA102010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA102020Entity> mdgM_SB_SDSNBA102020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA103000Entity> mdgM_SB_SDSNBA103000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA104000Entity> mdgM_SB_SDSNBA104000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105000Entity> mdgM_SB_SDSNBA105000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105010Entity> mdgM_SB_SDSNBA105010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105020Entity> mdgM_SB_SDSNBA105020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105030Entity> mdgM_SB_SDSNBA105030;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105040Entity> mdgM_SB_SDSNBA105040;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105050Entity> mdgM_SB_SDSNBA105050;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105060Entity> mdgM_SB_SDSNBA105060;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105070Entity> mdgM_SB_SDSNBA105070;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105070MXEntity> mdgM_SB_SDSNBA105070MX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105080Entity> mdgM_SB_SDSNBA105080;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105081Entity> mdgM_SB_SDSNBA105081;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105090Entity> mdgM_SB_SDSNBA105090;

        /// <summary>
        /// Five grids, MX1 to MX5, cover 105091, each typed on its own row class. The tab and Grid
        /// declared for 105091 further down carry only the MX1 name.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX1Entity> mdgM_SB_SDSNBA105091MX1;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX2Entity> mdgM_SB_SDSNBA105091MX2;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX3Entity> mdgM_SB_SDSNBA105091MX3;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX4Entity> mdgM_SB_SDSNBA105091MX4;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX5Entity> mdgM_SB_SDSNBA105091MX5;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105100Entity> mdgM_SB_SDSNBA105100;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105110Entity> mdgM_SB_SDSNBA105110;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105120Entity> mdgM_SB_SDSNBA105120;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA106000Entity> mdgM_SB_SDSNBA106000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107010Entity> mdgM_SB_SDSNBA107010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107011Entity> mdgM_SB_SDSNBA107011;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107012Entity> mdgM_SB_SDSNBA107012;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107013Entity> mdgM_SB_SDSNBA107013;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107014Entity> mdgM_SB_SDSNBA107014;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107020Entity> mdgM_SB_SDSNBA107020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107030Entity> mdgM_SB_SDSNBA107030;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107040Entity> mdgM_SB_SDSNBA107040;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107041Entity> mdgM_SB_SDSNBA107041;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107042Entity> mdgM_SB_SDSNBA107042;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107050Entity> mdgM_SB_SDSNBA107050;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA108000Entity> mdgM_SB_SDSNBA108000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA108010Entity> mdgM_SB_SDSNBA108010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA108020Entity> mdgM_SB_SDSNBA108020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA108030Entity> mdgM_SB_SDSNBA108030;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109000Entity> mdgM_SB_SDSNBA109000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX1Entity> mdgM_SB_SDSNBA109010MX1;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX2Entity> mdgM_SB_SDSNBA109010MX2;

        /// <summary>
        /// The 2016 grids reuse form codes 107030, 107040 and 105081 from the grids above. Each is
        /// typed on its own entity class, so rows of one set are a different type from rows of the
        /// other, and each set is handled on its own.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_2016SDSNBA107030Entity> mdgM_SB_2016SDSNBA107030;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_2016SDSNBA107040Entity> mdgM_SB_2016SDSNBA107040;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_2016SDSNBA105081Entity> mdgM_SB_2016SDSNBA105081;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_TZMXBEntity> mdgM_SB_SDSNBA_CZ_TZMXB;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_GXEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_GX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_HCF;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_HRF;

        /// <summary>
        /// This grid and the next one are both typed on AnnualIncomeEntity. The row type alone
        /// cannot tell which grid a row belongs to, only the field can.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.AnnualIncomeEntity> mdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.AnnualIncomeEntity> mdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBAHZNSYBAYHXXQDEntity> mdgM_SB_SDSNBAHZNSYBAYHXXQD;

        /// <summary>
        /// From here on the grids use the rdg prefix instead of mdg, while keeping the same
        /// ReportDataGrid type. A search on one prefix misses the other.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZWCZ_MXEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_MX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZW;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_ZREntity> rdgM_SB_SDSNBA_CZ_GQSG_ZR;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_XMMXEntity> rdgM_SB_SDSNBA_CZ_GQSG_XMMX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_GQZCEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQZC;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSGF;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_GQSGEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSG;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_ZREntity> rdgM_SB_SDSNBA_CZ_ZCSG_ZR;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_XMEntity> rdgM_SB_SDSNBA_CZ_ZCSG_XM;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_SRFEntity> rdgM_SB_SDSNBA_CZ_ZCSG_SRF;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_SREntity> rdgM_SB_SDSNBA_CZ_ZCSG_SR;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_MXEntity> rdgM_SB_SDSNBA_CZ_ZCSG_MX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYHB_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_GDXX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYHB_GQZCEntity> rdgM_SB_SDSNBA_CZ_QYHB_GQZC;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYHB_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_QYXX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYFL_BFLEntity> rdgM_SB_SDSNBA_CZ_QYFL_BFL;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYFL_FLXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_FLXX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYFL_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_GDXX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYFL_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_QYXX;

        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private int IntervalTime;

        internal System.Windows.Controls.Grid gTitle;

        internal System.Windows.Controls.Button btnMaxNormalWindow;

        internal System.Windows.Controls.Grid gReport;

        internal System.Windows.Controls.Grid gButton;

        internal System.Windows.Controls.Button btnPrint;

        internal System.Windows.Controls.Button btnExcel;

        internal System.Windows.Controls.Grid gTable;

        internal System.Windows.Controls.TabControl tabShowInfo;

        internal System.Windows.Controls.TabItem tabMainReturn;

        internal System.Windows.Controls.Grid gQYSDSNDSBBTBBD;

        internal System.Windows.Controls.Label formCodeLabel;

        internal System.Windows.Controls.Label formNameLabel;

        /// <summary>
        /// These three come before the per-form rows and use the TB and BTB names without a form
        /// code.
        /// </summary>
        internal System.Windows.Controls.TextBlock XZTBQK;

        internal System.Windows.Controls.TextBlock TB;

        internal System.Windows.Controls.TextBlock BTB;

        /// <summary>
        /// From A000000 to A109010 each form code gets the same four controls: a BDBH label, a BDMC
        /// label, and a TB and a BTB text block. Between forms only the code inside the name
        /// changes.
        /// </summary>
        internal System.Windows.Controls.Label A000000BDBH;

        internal System.Windows.Controls.Label A000000BDMC;

        /// <summary>
        /// TB and BTB are two separate text blocks for each form. Nothing in their types links
        /// them, so setting one leaves the other as it was.
        /// </summary>
        internal System.Windows.Controls.TextBlock txtA000000TB;

        internal System.Windows.Controls.TextBlock txtA000000BTB;

        internal System.Windows.Controls.Label A100000BDBH;

        internal System.Windows.Controls.Label A100000BDMC;

        internal System.Windows.Controls.TextBlock txtA100000TB;

        internal System.Windows.Controls.TextBlock txtA100000BTB;

        internal System.Windows.Controls.Label A101010BDBH;

        internal System.Windows.Controls.Label A101010BDMC;

        internal System.Windows.Controls.TextBlock txtA101010TB;

        internal System.Windows.Controls.TextBlock txtA101010BTB;

        internal System.Windows.Controls.Label A101020BDBH;

        internal System.Windows.Controls.Label A101020BDMC;

        internal System.Windows.Controls.TextBlock txtA101020TB;

        internal System.Windows.Controls.TextBlock txtA101020BTB;

        internal System.Windows.Controls.Label A102010BDBH;

        internal System.Windows.Controls.Label A102010BDMC;

        internal System.Windows.Controls.TextBlock txtA102010TB;

        internal System.Windows.Controls.TextBlock txtA102010BTB;

        internal System.Windows.Controls.Label A102020BDBH;

        internal System.Windows.Controls.Label A102020BDMC;

        internal System.Windows.Controls.TextBlock txtA102020TB;

        internal System.Windows.Controls.TextBlock txtA102020BTB;

        internal System.Windows.Controls.Label A103000BDBH;

        internal System.Windows.Controls.Label A103000BDMC;

        internal System.Windows.Controls.TextBlock txtA103000TB;

        internal System.Windows.Controls.TextBlock txtA103000BTB;

        internal System.Windows.Controls.Label A104000BDBH;

        internal System.Windows.Controls.Label A104000BDMC;

        internal System.Windows.Controls.TextBlock txtA104000TB;

        internal System.Windows.Controls.TextBlock txtA104000BTB;

        internal System.Windows.Controls.Label A105000BDBH;

        internal System.Windows.Controls.Label A105000BDMC;

        internal System.Windows.Controls.TextBlock txtA105000TB;

        internal System.Windows.Controls.TextBlock txtA105000BTB;

        internal System.Windows.Controls.Label A105010BDBH;

        internal System.Windows.Controls.Label A105010BDMC;

        internal System.Windows.Controls.TextBlock txtA105010TB;

        internal System.Windows.Controls.TextBlock txtA105010BTB;

        internal System.Windows.Controls.Label A105020BDBH;

        internal System.Windows.Controls.Label A105020BDMC;

        internal System.Windows.Controls.TextBlock txtA105020TB;

        internal System.Windows.Controls.TextBlock txtA105020BTB;

        internal System.Windows.Controls.Label A105030BDBH;

        internal System.Windows.Controls.Label A105030BDMC;

        internal System.Windows.Controls.TextBlock txtA105030TB;

        internal System.Windows.Controls.TextBlock txtA105030BTB;

        internal System.Windows.Controls.Label A105040BDBH;

        internal System.Windows.Controls.Label A105040BDMC;

        internal System.Windows.Controls.TextBlock txtA105040TB;

        internal System.Windows.Controls.TextBlock txtA105040BTB;

        internal System.Windows.Controls.Label A105050BDBH;

        internal System.Windows.Controls.Label A105050BDMC;

        internal System.Windows.Controls.TextBlock txtA105050TB;

        internal System.Windows.Controls.TextBlock txtA105050BTB;

        internal System.Windows.Controls.Label A105060BDBH;

        internal System.Windows.Controls.Label A105060BDMC;

        internal System.Windows.Controls.TextBlock txtA105060TB;

        internal System.Windows.Controls.TextBlock txtA105060BTB;

        internal System.Windows.Controls.Label A105070BDBH;

        internal System.Windows.Controls.Label A105070BDMC;

        internal System.Windows.Controls.TextBlock txtA105070TB;

        internal System.Windows.Controls.TextBlock txtA105070BTB;

        internal System.Windows.Controls.Label A105080BDBH;

        internal System.Windows.Controls.Label A105080BDMC;

        internal System.Windows.Controls.TextBlock txtA105080TB;

        internal System.Windows.Controls.TextBlock txtA105080BTB;

        internal System.Windows.Controls.Label A105081BDBH;

        internal System.Windows.Controls.Label A105081BDMC;

        internal System.Windows.Controls.TextBlock txtA105081TB;

        internal System.Windows.Controls.TextBlock txtA105081BTB;

        internal System.Windows.Controls.Label A105090BDBH;

        internal System.Windows.Controls.Label A105090BDMC;

        internal System.Windows.Controls.TextBlock txtA105090TB;

        internal System.Windows.Controls.TextBlock txtA105090BTB;

        internal System.Windows.Controls.Label A105091BDBH;

        internal System.Windows.Controls.Label A105091BDMC;

        internal System.Windows.Controls.TextBlock txtA105091TB;

        internal System.Windows.Controls.TextBlock txtA105091BTB;

        internal System.Windows.Controls.Label A105100BDBH;

        internal System.Windows.Controls.Label A105100BDMC;

        internal System.Windows.Controls.TextBlock txtA105100TB;

        internal System.Windows.Controls.TextBlock txtA105100BTB;

        internal System.Windows.Controls.Label A105110BDBH;

        internal System.Windows.Controls.Label A105110BDMC;

        internal System.Windows.Controls.TextBlock txtA105110TB;

        internal System.Windows.Controls.TextBlock txtA105110BTB;

        internal System.Windows.Controls.Label A105120BDBH;

        internal System.Windows.Controls.Label A105120BDMC;

        internal System.Windows.Controls.TextBlock txtA105120TB;

        internal System.Windows.Controls.TextBlock txtA105120BTB;

        internal System.Windows.Controls.Label A106000BDBH;

        internal System.Windows.Controls.Label A106000BDMC;

        internal System.Windows.Controls.TextBlock txtA106000TB;

        internal System.Windows.Controls.TextBlock txtA106000BTB;

        internal System.Windows.Controls.Label A107010BDBH;

        internal System.Windows.Controls.Label A107010BDMC;

        internal System.Windows.Controls.TextBlock txtA107010TB;

        internal System.Windows.Controls.TextBlock txtA107010BTB;

        internal System.Windows.Controls.Label A107011BDBH;

        internal System.Windows.Controls.Label A107011BDMC;

        internal System.Windows.Controls.TextBlock txtA107011TB;

        internal System.Windows.Controls.TextBlock txtA107011BTB;

        internal System.Windows.Controls.Label A107012BDBH;

        internal System.Windows.Controls.Label A107012BDMC;

        internal System.Windows.Controls.TextBlock txtA107012TB;

        internal System.Windows.Controls.TextBlock txtA107012BTB;

        internal System.Windows.Controls.Label A107013BDBH;

        internal System.Windows.Controls.Label A107013BDMC;

        internal System.Windows.Controls.TextBlock txtA107013TB;

        internal System.Windows.Controls.TextBlock txtA107013BTB;

        internal System.Windows.Controls.Label A107014BDBH;

        internal System.Windows.Controls.Label A107014BDMC;

        internal System.Windows.Controls.TextBlock txtA107014TB;

        internal System.Windows.Controls.TextBlock txtA107014BTB;

        internal System.Windows.Controls.Label A107020BDBH;

        internal System.Windows.Controls.Label A107020BDMC;

        internal System.Windows.Controls.TextBlock txtA107020TB;

        internal System.Windows.Controls.TextBlock txtA107020BTB;

        internal System.Windows.Controls.Label A107030BDBH;

        internal System.Windows.Controls.Label A107030BDMC;

        internal System.Windows.Controls.TextBlock txtA107030TB;

        internal System.Windows.Controls.TextBlock txtA107030BTB;

        internal System.Windows.Controls.Label A107040BDBH;

        internal System.Windows.Controls.Label A107040BDMC;

        internal System.Windows.Controls.TextBlock txtA107040TB;

        internal System.Windows.Controls.TextBlock txtA107040BTB;

        internal System.Windows.Controls.Label A107041BDBH;

        internal System.Windows.Controls.Label A107041BDMC;

        internal System.Windows.Controls.TextBlock txtA107041TB;

        internal System.Windows.Controls.TextBlock txtA107041BTB;

        internal System.Windows.Controls.Label A107042BDBH;

        internal System.Windows.Controls.Label A107042BDMC;

        internal System.Windows.Controls.TextBlock txtA107042TB;

        internal System.Windows.Controls.TextBlock txtA107042BTB;

        internal System.Windows.Controls.Label A107050BDBH;

        internal System.Windows.Controls.Label A107050BDMC;

        internal System.Windows.Controls.TextBlock txtA107050TB;

        internal System.Windows.Controls.TextBlock txtA107050BTB;

        internal System.Windows.Controls.Label A108000BDBH;

        internal System.Windows.Controls.Label A108000BDMC;

        internal System.Windows.Controls.TextBlock txtA108000TB;

        internal System.Windows.Controls.TextBlock txtA108000BTB;

        internal System.Windows.Controls.Label A108010BDBH;

        internal System.Windows.Controls.Label A108010BDMC;

        internal System.Windows.Controls.TextBlock txtA108010TB;

        internal System.Windows.Controls.TextBlock txtA108010BTB;

        internal System.Windows.Controls.Label A108020BDBH;

        internal System.Windows.Controls.Label A108020BDMC;

        internal System.Windows.Controls.TextBlock txtA108020TB;

        internal System.Windows.Controls.TextBlock txtA108020BTB;

        internal System.Windows.Controls.Label A108030BDBH;

        internal System.Windows.Controls.Label A108030BDMC;

        internal System.Windows.Controls.TextBlock txtA108030TB;

        internal System.Windows.Controls.TextBlock txtA108030BTB;

        internal System.Windows.Controls.Label A109000BDBH;

        internal System.Windows.Controls.Label A109000BDMC;

        internal System.Windows.Controls.TextBlock txtA109000TB;

        internal System.Windows.Controls.TextBlock txtA109000BTB;

        internal System.Windows.Controls.Label A109010BDBH;

        internal System.Windows.Controls.Label A109010BDMC;

        internal System.Windows.Controls.TextBlock txtA109010TB;

        internal System.Windows.Controls.TextBlock txtA109010BTB;

        /// <summary>
        /// This row breaks the per-form naming. Its name label is HznsFormName, and its TB and BTB
        /// blocks use the long HZNSQYFZJGYBAYHSXQD names.
        /// </summary>
        internal System.Windows.Controls.Label HZNSBDBH;

        internal System.Windows.Controls.Label HznsFormName;

        internal System.Windows.Controls.TextBlock txtHZNSQYFZJGYBAYHSXQDTB;

        internal System.Windows.Controls.TextBlock txtHZNSQYFZJGYBAYHSXQDBTB;

        internal System.Windows.Controls.Border ContentBorder;

        internal System.Windows.Controls.Border EnterpriseReportBorder;

        /// <summary>
        /// This row has a single name label. Its TB and BTB text blocks are declared on either side
        /// of OtherReportBorder rather than next to each other.
        /// </summary>
        internal System.Windows.Controls.Label WCLBGBZBMC;

        internal System.Windows.Controls.TextBlock txtYFXMKJJKCYJKFFYQKSJBTB;

        internal System.Windows.Controls.Border OtherReportBorder;

        internal System.Windows.Controls.TextBlock txtYFXMKJJKCYJKFFYQKSJBBTB;

        internal System.Windows.Controls.Label SM;

        internal System.Windows.Controls.TabItem tabBasicInfo;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA000000;

        internal System.Windows.Controls.TextBlock A000000ZCSB;

        internal System.Windows.Controls.TextBlock A000000GZSB;

        internal System.Windows.Controls.TextBlock A000000BCSB;

        internal System.Windows.Controls.TextBlock tbkjzgmc;

        /// <summary>
        /// tbfddbr is a TextBox among TextBlocks. Like them, its value is in Text.
        /// </summary>
        internal System.Windows.Controls.TextBox tbfddbr;

        /// <summary>
        /// Each choice on the basic information form has its own text block, so adding a choice
        /// means adding a control. Question 101 has three blocks, 109 has three, 201 has seventeen,
        /// 206 has five, 207 has eight, 208 has two and 209 has three; the rest are IS/NOT or IS/NO
        /// pairs.
        /// </summary>
        internal System.Windows.Controls.TextBlock A000000_101_ISZJG;

        internal System.Windows.Controls.TextBlock A000000_101_ISABLJNZJG;

        internal System.Windows.Controls.TextBlock A000000_101_NOT;

        internal System.Windows.Controls.TextBlock txtA000000_102_ZCZB;

        internal System.Windows.Controls.TextBlock A000000_106_ISJWZZKGJMQY;

        internal System.Windows.Controls.TextBlock A000000_106_NOTJWZZKGJMQY;

        internal System.Windows.Controls.TextBlock txtA000000_103_SSHYMXDM;

        internal System.Windows.Controls.TextBlock A000000_107_ISCSGJFXZHJZHY;

        internal System.Windows.Controls.TextBlock A000000_107_NOCSGJFXZHJZHY;

        internal System.Windows.Controls.TextBlock txtA000000_104_CYRS;

        internal System.Windows.Controls.TextBlock A000000_108_ISCZJWGLJY;

        internal System.Windows.Controls.TextBlock A000000_108_NOTCZJWGLJY;

        internal System.Windows.Controls.TextBlock txtA000000_105_ZCZE;

        internal System.Windows.Controls.TextBlock A000000_109_ISSSGSJN;

        internal System.Windows.Controls.TextBlock A000000_109_ISSSGSJW;

        internal System.Windows.Controls.TextBlock A000000_109_NOTSSGS;

        internal System.Windows.Controls.TextBlock A000000_201_ISYBQY;

        internal System.Windows.Controls.TextBlock A000000_201_ISYH;

        internal System.Windows.Controls.TextBlock A000000_201_ISZJ;

        internal System.Windows.Controls.TextBlock A000000_201_ISBX;

        internal System.Windows.Controls.TextBlock A000000_201_ISDB;

        internal System.Windows.Controls.TextBlock A000000_201_ISXQYKJZZ;

        internal System.Windows.Controls.TextBlock A000000_201_ISQYKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISSYDWKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISKXSYDWKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISYYKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISGDXXKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISZXXKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISCPJGKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISMJFYLZZKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISCJTJJZZKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISLCZYHZSCWKJZD;

        internal System.Windows.Controls.TextBlock A000000_201_ISQT;

        internal System.Windows.Controls.TextBlock txtA000000_202_KJDACFD;

        internal System.Windows.Controls.TextBlock txtA000000_203_KJHSRJ;

        internal System.Windows.Controls.TextBlock A000000_204_ISRMB;

        internal System.Windows.Controls.TextBlock A000000_204_NORMB;

        internal System.Windows.Controls.TextBlock A000000_205_ISKJZCHGJFSBF;

        internal System.Windows.Controls.TextBlock A000000_205_NOTKJZCHGJFSBF;

        internal System.Windows.Controls.TextBlock A000000_206_NXPJF;

        internal System.Windows.Controls.TextBlock A000000_206_GZLF;

        internal System.Windows.Controls.TextBlock A000000_206_SBYEDJF;

        internal System.Windows.Controls.TextBlock A000000_206_NSZHF;

        internal System.Windows.Controls.TextBlock A000000_206_QT;

        internal System.Windows.Controls.TextBlock A000000_207_XJXCF;

        internal System.Windows.Controls.TextBlock A000000_207_YDJQPJF;

        internal System.Windows.Controls.TextBlock A000000_207_YMYCJQPJF;

        internal System.Windows.Controls.TextBlock A000000_207_GBJJF;

        internal System.Windows.Controls.TextBlock A000000_207_MLLF;

        internal System.Windows.Controls.TextBlock A000000_207_LSJF;

        internal System.Windows.Controls.TextBlock A000000_207_JFCBF;

        internal System.Windows.Controls.TextBlock A000000_207_QT;

        internal System.Windows.Controls.TextBlock A000000_208_BDF;

        internal System.Windows.Controls.TextBlock A000000_208_ZJHXF;

        internal System.Windows.Controls.TextBlock A000000_209_YFSKF;

        internal System.Windows.Controls.TextBlock A000000_209_ZCFZBZWF;

        internal System.Windows.Controls.TextBlock A000000_209_QT;

        internal System.Windows.Controls.TabItem tabMainForm;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA100000;

        /// <summary>
        /// Each form tab is declared as a tiM_ TabItem followed by a gM_ Grid with the same form
        /// code. The basic information and main form tabs use the names tabBasicInfo and
        /// tabMainForm instead.
        /// </summary>
        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA101010;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA101010;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA101020;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA101020;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA102010;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA102010;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA102020;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA102020;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA103000;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA103000;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA104000;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA104000;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105000;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105000;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105010;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105010;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105020;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105020;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105030;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105030;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105040;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105040;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105050;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105050;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105060;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105060;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105070;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105070;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105080;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105080;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105081;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105081;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105090;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105090;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105091MX1;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105091MX1;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105100;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105100;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105110;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105110;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA105120;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA105120;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA106000;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA106000;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107010;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107010;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107011;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107011;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107012;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107012;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107013;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107013;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107014;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107014;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107020;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107020;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107030;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107030;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107040;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107040;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107041;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107041;

        internal System.Windows.Controls.TextBlock A107041GXJSQYZSBH;

        internal System.Windows.Controls.TextBlock A107041GXJSQYZSQDSJ;

        internal System.Windows.Controls.TextBlock A107041GJZDZCDGXKJLY;

        internal System.Windows.Controls.TextBlock A107041_ISFSZDAQZLSG;

        internal System.Windows.Controls.TextBlock A107041_NOTFSZDAQZLSG;

        internal System.Windows.Controls.TextBlock A107041_ISFSYHJDWF;

        internal System.Windows.Controls.TextBlock A107041_NOTFSYHJDWF;

        internal System.Windows.Controls.TextBlock A107041_ISFSTPXW;

        internal System.Windows.Controls.TextBlock A107041_NOTFSTPXW;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107042;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107042;

        internal System.Windows.Controls.TextBlock A107042GXJSQYZSBH;

        internal System.Windows.Controls.TextBlock A107042RJQYZSQDRQ;

        internal System.Windows.Controls.TextBlock A107042RJQYRDZSBH;

        internal System.Windows.Controls.TextBlock A107042RJCPDJZSBH;

        internal System.Windows.Controls.TextBlock A107042JSJXXXTJCZZDJRDZSBH;

        internal System.Windows.Controls.TextBlock A107042JCDLSCQYRDWH;

        internal System.Windows.Controls.TextBlock A107042JCDLSJQYRDZSBH;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA107050;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA107050;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA108000;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA108000;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA108010;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA108010;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA108020;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA108020;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA108030;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA108030;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA109000;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA109000;

        /// <summary>
        /// This tab's name starts with tig, not ti like the other form tabs.
        /// </summary>
        internal System.Windows.Controls.TabItem tigM_SB_SDSNBA109010MX1;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA109010MX1;

        /// <summary>
        /// lbQYSDS_A109010_SKSSQ is a Label and txtQYSDS_A109010_NSRMC is a TextBlock. The first is
        /// set through Content, the second through Text.
        /// </summary>
        internal System.Windows.Controls.Label lbQYSDS_A109010_SKSSQ;

        internal System.Windows.Controls.TextBlock txtQYSDS_A109010_NSRMC;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBAHZNSYBAYHXXQD;

        internal System.Windows.Controls.Grid gM_SB_SDSNBAHZNSYBAYHXXQD;

        internal System.Windows.Controls.Grid gdhznszjgxx;

        internal System.Windows.Controls.TextBox txtZJGNSRMC;

        internal System.Windows.Controls.TextBox txtZJGNSRSBH;

        internal System.Windows.Controls.TextBlock txtjbr;

        internal System.Windows.Controls.TextBlock txtzjglxdh;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA_TSCLBGB;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA_TSCLBGB;

        internal System.Windows.Controls.Grid gdCZJYLX;

        internal System.Windows.Controls.TextBox txtNSRMC;

        internal System.Windows.Controls.TextBox txtNSRSBH;

        internal System.Windows.Controls.TextBox txtDWDZ;

        internal System.Windows.Controls.TextBox txtCWFZR;

        internal System.Windows.Controls.TextBox txtZGSWJG;

        internal System.Windows.Controls.TextBox txtLXDH;

        /// <summary>
        /// txtCZR is a DatePicker, not a text box. Its value is SelectedDate, a nullable DateTime
        /// that stays null until a date is picked, so every read must handle null. txt_SXR,
        /// txt_BGDJR, dpHZWCR and dpKGQSSJ follow the same rule.
        /// </summary>
        internal System.Windows.Controls.DatePicker txtCZR;

        internal System.Windows.Controls.TextBox txtCZ_KSND;

        internal System.Windows.Controls.TextBox txtCZ_WCND;

        /// <summary>
        /// A CheckBox's IsChecked is a nullable bool. Comparing it with true treats null and false
        /// alike, while a cast to bool throws on null. The same applies to every CheckBox below.
        /// </summary>
        internal System.Windows.Controls.CheckBox cbFLXSGB;

        internal System.Windows.Controls.CheckBox cbZWCZ;

        /// <summary>
        /// RadioButton.IsChecked is also a nullable bool. Buttons with the same GroupName, or in
        /// the same parent when none is set, uncheck each other when one is checked.
        /// </summary>
        internal System.Windows.Controls.RadioButton rb_ZWR;

        internal System.Windows.Controls.RadioButton rb_ZQR;

        internal System.Windows.Controls.CheckBox CB_GQSG;

        /// <summary>
        /// This choice has three buttons: rb_SGF, rb_ZRF and rb_BSGQY. RB_HBQY, RB_BHBQY and
        /// RB_BHBGD, and RB_FLQY, RB_FL_BHBQY and RB_BFLQYGD, are three-button groups as well.
        /// </summary>
        internal System.Windows.Controls.RadioButton rb_SGF;

        internal System.Windows.Controls.RadioButton rb_ZRF;

        internal System.Windows.Controls.RadioButton rb_BSGQY;

        internal System.Windows.Controls.CheckBox CB_ZCSG;

        internal System.Windows.Controls.RadioButton RB_ZCSG_SGF;

        internal System.Windows.Controls.RadioButton RB_ZCSG_ZRF;

        internal System.Windows.Controls.CheckBox CB_HB;

        internal System.Windows.Controls.RadioButton RB_HBQY;

        internal System.Windows.Controls.RadioButton RB_BHBQY;

        internal System.Windows.Controls.RadioButton RB_BHBGD;

        internal System.Windows.Controls.CheckBox CB_FL;

        internal System.Windows.Controls.RadioButton RB_FLQY;

        internal System.Windows.Controls.RadioButton RB_FL_BHBQY;

        internal System.Windows.Controls.RadioButton RB_BFLQYGD;

        /// <summary>
        /// Five CK_TSXSWCLTJ check boxes are numbered 1 to 5. The two TXT_TSXSWCLTJ text boxes are
        /// declared after the second and after the fourth.
        /// </summary>
        internal System.Windows.Controls.CheckBox CK_TSXSWCLTJ_1;

        internal System.Windows.Controls.CheckBox CK_TSXSWCLTJ_2;

        internal System.Windows.Controls.TextBox TXT_TSXSWCLTJ_1;

        internal System.Windows.Controls.CheckBox CK_TSXSWCLTJ_3;

        internal System.Windows.Controls.CheckBox CK_TSXSWCLTJ_4;

        internal System.Windows.Controls.TextBox TXT_TSXSWCLTJ_2;

        internal System.Windows.Controls.CheckBox CK_TSXSWCLTJ_5;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA_ZWCZ;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA_ZWCZ;

        internal System.Windows.Controls.TextBlock txtZWNSRSBMC;

        internal System.Windows.Controls.CheckBox cbCZSD;

        internal System.Windows.Controls.CheckBox cbZZG;

        internal System.Windows.Controls.TextBlock txtZWCZ_ZMJZ;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA_GQSG;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA_GQSG;

        internal System.Windows.Controls.TextBlock txtGQSBMC;

        internal System.Windows.Controls.TextBox txtBSGQYSBH;

        internal System.Windows.Controls.TextBox txtBSGQYMC;

        internal System.Windows.Controls.TextBox txtBSGQYSSSWJGMC;

        internal System.Windows.Controls.TextBox txtGQSGFNSRSBH;

        internal System.Windows.Controls.TextBox txtGQSGFMC;

        internal System.Windows.Controls.TextBox txtGQSGFSSZGSWJGMC;

        internal System.Windows.Controls.TextBox txt_GQSGFGQBL;

        internal System.Windows.Controls.TextBox txt_GQSGFZEBL;

        internal System.Windows.Controls.DatePicker txt_SXR;

        internal System.Windows.Controls.TextBox txt_GQZFE;

        internal System.Windows.Controls.TextBox txt_FGQZFE;

        internal System.Windows.Controls.TextBox txt_GQSGZFZE;

        internal System.Windows.Controls.DatePicker txt_BGDJR;

        /// <summary>
        /// rb_yes_Zr is declared next to TransferorRelatedNoRadio, and rb_yes next to
        /// AcquiredCompanyTaxNoRadio. The two buttons of each pair use different naming schemes, so
        /// a search on one scheme finds only half of them.
        /// </summary>
        internal System.Windows.Controls.RadioButton rb_yes_Zr;

        internal System.Windows.Controls.RadioButton TransferorRelatedNoRadio;

        internal System.Windows.Controls.RadioButton rb_yes;

        internal System.Windows.Controls.RadioButton AcquiredCompanyTaxNoRadio;

        internal System.Windows.Controls.TextBox txt_ZCZRSDHSS;

        internal System.Windows.Controls.TextBox txt_gyjz;

        internal System.Windows.Controls.TextBox txt_jsjc;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA_ZCSG;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA_ZCSG;

        internal System.Windows.Controls.TextBlock txtZCSGSBQYMC;

        internal System.Windows.Controls.TextBox TXTQYSBMC;

        internal System.Windows.Controls.TextBox txtZCZRFNSRSBH;

        internal System.Windows.Controls.TextBox TXTZCZRFMC;

        internal System.Windows.Controls.TextBox txtZCZRFSSSWJGQC;

        internal System.Windows.Controls.TextBox txt_ZCZRFQBJZ;

        internal System.Windows.Controls.TextBox txt_ZCZRFGYJZ;

        /// <summary>
        /// txt_ZCZB and txt_ZFZB are TextBlocks among TextBoxes, even though they share the txt_
        /// prefix.
        /// </summary>
        internal System.Windows.Controls.TextBlock txt_ZCZB;

        internal System.Windows.Controls.TextBox txt_ZCSRFSH;

        internal System.Windows.Controls.TextBox txt_ZCSRFSWJG;

        internal System.Windows.Controls.TextBlock txt_ZFZB;

        internal System.Windows.Controls.TextBox txt_ZCSGZFZE;

        internal System.Windows.Controls.TextBox txtZCSRFMC;

        /// <summary>
        /// txtGQZFE differs from txt_GQZFE above only by the underscore. They are two separate
        /// TextBoxes, so the exact spelling decides which control is reached.
        /// </summary>
        internal System.Windows.Controls.TextBox txtGQZFE;

        /// <summary>
        /// txt_FGQZFE1 is a separate control from txt_FGQZFE above.
        /// </summary>
        internal System.Windows.Controls.TextBox txt_FGQZFE1;

        internal System.Windows.Controls.RadioButton rbSFJC_YES;

        internal System.Windows.Controls.RadioButton rbSFJC_NO;

        internal System.Windows.Controls.TextBox txt_YHYZXNX;

        internal System.Windows.Controls.TextBox txt_YHSYNX;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA_QYHB;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA_QYHB;

        internal System.Windows.Controls.TextBlock txt_HBYSBQYMC;

        internal System.Windows.Controls.TextBox txtSBQYMC_QYHB;

        internal System.Windows.Controls.TextBox txtHBQYNSRSBH;

        internal System.Windows.Controls.TextBox txtHBQYMC;

        /// <summary>
        /// This name starts with tx, not txt.
        /// </summary>
        internal System.Windows.Controls.TextBox txHBSSZGSWJGMC;

        /// <summary>
        /// txt_HBJYZFZE1 and txt_ZFZEBL1 are TextBlocks. txt_HBJYZFZE, txt_ZFZEBL and their
        /// 2-suffixed forms further down are TextBoxes. The suffix picks both the control and its
        /// type.
        /// </summary>
        internal System.Windows.Controls.TextBlock txt_HBJYZFZE1;

        internal System.Windows.Controls.TextBlock txt_ZFZEBL1;

        /// <summary>
        /// txt_GQZFE_GY1 here, and txt_GQZFE_GY and txt_GQZFE_GY2 below, are three separate
        /// TextBoxes. A value set in one does not appear in the others.
        /// </summary>
        internal System.Windows.Controls.TextBox txt_GQZFE_GY1;

        internal System.Windows.Controls.TextBox txt_GQZFE_JS;

        internal System.Windows.Controls.TextBox txt_FGQZFE_GY;

        internal System.Windows.Controls.TextBox txt_FGQZFE_JS;

        internal System.Windows.Controls.RadioButton rb_yes_hb;

        internal System.Windows.Controls.RadioButton rb_no_hb;

        internal System.Windows.Controls.TextBox txt_ZRSDHSS;

        internal System.Windows.Controls.TextBox txt_MBDKSE;

        internal System.Windows.Controls.TextBox txt_JZCGYJZ;

        internal System.Windows.Controls.TextBox txt_GZLL;

        internal System.Windows.Controls.TextBlock txt_KSDXE;

        internal System.Windows.Controls.TextBox txt_BHBZCYJSJC;

        internal System.Windows.Controls.TextBox txt_HBZCYJSJC;

        internal System.Windows.Controls.TextBox txt_WQRDZCSS;

        internal System.Windows.Controls.TextBox txt_FQQRDSR;

        internal System.Windows.Controls.TextBox txt_BHBFZYJSJC;

        internal System.Windows.Controls.TextBox txt_HBFZJSJC;

        internal System.Windows.Controls.TextBox txt_KSNX;

        internal System.Windows.Controls.TextBox txt_JSNX;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNBA_QYFL;

        internal System.Windows.Controls.Grid gM_SB_SDSNBA_QYFL;

        internal System.Windows.Controls.TextBlock txt_QYFLSBQYMC;

        /// <summary>
        /// txt_HBQYSH, txt_HBQYSWJG and txt_HBQYMC are separate from the similarly named controls
        /// above. txt_HBQYMC and txtHBQYMC differ only by the underscore.
        /// </summary>
        internal System.Windows.Controls.TextBox txt_HBQYSH;

        internal System.Windows.Controls.TextBox txt_HBQYSWJG;

        internal System.Windows.Controls.TextBox txt_HBQYMC;

        internal System.Windows.Controls.TextBox txt_HBJYZFZE;

        internal System.Windows.Controls.TextBox txt_ZFZEBL;

        internal System.Windows.Controls.TextBox txt_GQZFE_GY;

        internal System.Windows.Controls.TextBox txt_HBJYZFZE2;

        internal System.Windows.Controls.TextBox txt_ZFZEBL2;

        internal System.Windows.Controls.TextBox txt_GQZFE_GY2;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNB_FHBTZDYNSTZB;

        internal System.Windows.Controls.Grid gM_SB_SDSNB_FHBTZDYNSTZB;

        /// <summary>
        /// This SKSSQ control is a Label, and so are the NSRMC and NSRSBH controls after it,
        /// whatever their prefix.
        /// </summary>
        internal System.Windows.Controls.Label lbQYSDS_FHBTZDYNSTZB_SKSSQ;

        /// <summary>
        /// Despite its txt prefix this is a Label, so its value goes through Content, an object,
        /// not through Text. The other txtQYSDS_ fields declared as Labels below work the same way,
        /// on both this form and the later ones.
        /// </summary>
        internal System.Windows.Controls.Label txtQYSDS_FHBTZDYNSTZB_NSRMC;

        internal System.Windows.Controls.Label txtQYSDS_FHBTZDYNSTZB_NSRSBH;

        internal System.Windows.Controls.TabItem tiM_SB_SDSNB_JMQYZCHZTSXSWCLB;

        internal System.Windows.Controls.Grid gM_SB_SDSNB_JMQYZCHZTSXSWCLB;

        internal System.Windows.Controls.Label txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC;

        internal System.Windows.Controls.Label txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH;

        internal System.Windows.Controls.TextBox txtSBH_HCF;

        /// <summary>
        /// Despite its lb prefix this is a TextBox, so its value is in Text. lb_HCFZGSWJG,
        /// lb_HRFQYMC and lb_HRFZGSWJG below are TextBoxes too.
        /// </summary>
        internal System.Windows.Controls.TextBox lb_HCFQYMC;

        internal System.Windows.Controls.TextBox lb_HCFZGSWJG;

        internal System.Windows.Controls.TextBox txtSBH_HRF;

        internal System.Windows.Controls.TextBox lb_HRFQYMC;

        internal System.Windows.Controls.TextBox lb_HRFZGSWJG;

        internal System.Windows.Controls.TextBox txtQK;

        internal System.Windows.Controls.RadioButton rbGX1;

        internal System.Windows.Controls.RadioButton rbGX2;

        internal System.Windows.Controls.DatePicker dpHZWCR;

        internal System.Windows.Controls.TextBox txtZMJZ;

        internal System.Windows.Controls.TextBox txtJSJC;

        internal System.Windows.Controls.RadioButton rbHCF;

        internal System.Windows.Controls.RadioButton rbHRF;

        internal System.Windows.Controls.DatePicker dpKGQSSJ;

        internal System.Windows.Controls.TabItem AnnualIncomeTab;

        internal System.Windows.Controls.Grid gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB;

        internal System.Windows.Controls.Label txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRMC;

        internal System.Windows.Controls.Label txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRSBH;

        /// <summary>
        /// SYND is a Label like its two neighbours, so its value is in Content.
        /// </summary>
        internal System.Windows.Controls.Label txtQYSDS_YFXMKJKCYJKFFYQKGJB_SYND;
    }
}
