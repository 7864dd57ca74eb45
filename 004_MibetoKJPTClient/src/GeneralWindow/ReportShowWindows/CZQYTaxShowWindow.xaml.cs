/*
 * Shows a restructuring report from the annual income-tax templates. The constructor takes the
 * main record and a dictionary of per-section data, and when the window loads, ReportShow turns
 * them into screen content. Choices are drawn as text glyphs rather than live check controls: a
 * checked box for the stored value and empty boxes for the other options. The restructuring type
 * in the main record picks one of five tabs. For that tab, ReportShow reads a header entity and
 * several row lists from the dictionary, builds one ReportDataGrid per list from a template found
 * by table name, and puts each grid in a fixed row of the tab's Grid.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    public partial class CZQYTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// Twenty grid references, one for each row table across the five restructuring tabs. Each
        /// is assigned only inside the ReportShow case for its own restructuring type, so the grids
        /// that belong to the other types stay null for the life of the window. Each one refers to
        /// the same object that ReportShow stores in its reportDictionary argument and adds to a
        /// tab panel, so changing the grid through the field changes what is on screen.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_MX;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZW;
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_ZREntity> rdgM_SB_SDSNBA_CZ_GQSG_ZR;
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> rdgM_SB_SDSNBA_CZ_GQSG_XMMX;
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQZC;
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSGF;
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSG;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_ZREntity> rdgM_SB_SDSNBA_CZ_ZCSG_ZR;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_XMEntity> rdgM_SB_SDSNBA_CZ_ZCSG_XM;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> rdgM_SB_SDSNBA_CZ_ZCSG_SRF;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SREntity> rdgM_SB_SDSNBA_CZ_ZCSG_SR;
        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_MXEntity> rdgM_SB_SDSNBA_CZ_ZCSG_MX;
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_GDXX;
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> rdgM_SB_SDSNBA_CZ_QYHB_GQZC;
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_QYXX;
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_BFLEntity> rdgM_SB_SDSNBA_CZ_QYFL_BFL;
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_FLXX;
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_GDXX;
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_QYXX;
        /// <summary>
        /// Source data for every section, keyed by table name for the row lists and by ZWBT,
        /// GQSGBT, ZCSGBT, HBBT or FLBT for the single header entities. The empty dictionary
        /// created here is replaced by the constructor argument. ReportShow takes its input only
        /// from this field; its reportDictionary parameter only receives the grids it builds.
        /// Lookups use the indexer, so a key missing for the chosen restructuring type throws
        /// KeyNotFoundException instead of yielding an empty section.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// Report templates of category AnnualIncomeTax, keyed by MBMC and rebuilt on each
        /// ReportShow call. For each table, the MBNR of the entry named after it is passed to
        /// GenerateForm when that table's grid is built. If a needed name is absent here, the
        /// dTemplate lookup throws KeyNotFoundException and no grid for that table is created.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        /// <summary>
        /// Main report record. It feeds the header text boxes, the party checkboxes, the
        /// restructuring-type checkboxes and the five special-treatment flags. Its CZJYLX also
        /// decides which tab ReportShow fills and which header key it reads from dicReportData.
        /// </summary>
        private M_SB_SDSNBA_CZ_CLBGEntity _CZZB;

        /// <summary>
        /// Stores the record and the data dictionary but builds nothing; all report content is
        /// produced later by BaseWindow_Loaded through ReportShow. Both arguments are kept by
        /// reference, so the caller must not mutate the dictionary or record before the window has
        /// loaded.
        /// </summary>
        public CZQYTaxShowWindow(M_SB_SDSNBA_CZ_CLBGEntity czzb, Dictionary<string, object> _dicReportData)
        {
            _CZZB = czzb;
            // Named XAML controls exist only after InitializeComponent, so the text-box
            // assignments below must stay after this call or they would dereference null fields.
            InitializeComponent();
            // Replaces the field's initial empty dictionary. From here on, ReportShow's lookups
            // see exactly the keys the caller put in.
            dicReportData = _dicReportData;
            // The same company name from App.SelectedQYXX goes into the name box of each of the
            // five tabs, whichever tab ends up visible. App.SelectedQYXX is dereferenced without a
            // check here, so a null value makes the constructor throw.
            txtZWNSRSBMC.Text = App.SelectedQYXX.QYMC;
            txtGQSBMC.Text = App.SelectedQYXX.QYMC;
            txtZCSGSBQYMC.Text = App.SelectedQYXX.QYMC;
            txt_HBYSBQYMC.Text = App.SelectedQYXX.QYMC;
            txt_QYFLSBQYMC.Text = App.SelectedQYXX.QYMC;
        }

        /// <summary>
        /// Fills the whole window from _CZZB and dicReportData. It first clears
        /// ReportHelper.dLoadingReports and reloads the templates, then sets the header text. Next
        /// it runs two switches that tick the party and the restructuring-type boxes, then sets the
        /// five special-treatment flags. A third switch on CZJYLX fills one tab: it reads that
        /// tab's header entity, then builds, registers and places each of the tab's grids. Every
        /// grid is added to reportDictionary under its table name. Because Dictionary.Add rejects
        /// duplicates, the caller must pass a dictionary that holds none of those names yet.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Any failure in the steps below, such as a missing key, a failed cast or a null
            // record, ends the method at the first failing step. Controls set before that point
            // keep their new values.
            try
            {
                //表格加载状态初始化
                ReportHelper.dLoadingReports.Clear();

                // Fetches every template of category AnnualIncomeTax in one query. The grids built
                // later pick theirs from this set by table name rather than querying again.
                List<UC_SB_BBMBEntity> templist = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "AnnualIncomeTax" });
                dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null result from the query leaves dTemplate empty, so the first grid lookup
                // further down will throw KeyNotFoundException.
                if (templist != null)
                {
                    foreach (var item in templist)
                    {
                        // When two templates share an MBMC, the first one returned is kept and
                        // later ones are skipped, so the query's result order decides which
                        // template is used.
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }

                // The checked-box glyph marks the stored choice and the empty-box glyph marks
                // every other option. Both are plain text, so the checkboxes in this window are
                // TextBlock-style labels that cannot be clicked.
                var dw = "☑";
                var dw1 = "□";

                // Header values are copied as they stand, with no null or format handling. A null
                // property simply leaves the box empty.
                txtNSRMC.Text = _CZZB.NSRMC;
                //统一社会信用代码（纳税人识别号）：
                txtNSRSBH.Text = _CZZB.NSRSBH;
                //地址：
                txtDWDZ.Text = _CZZB.DWDZ;
                //财务负责人：
                txtCWFZR.Text = _CZZB.CWFZR;
                //主管税务机关:
                txtZGSWJG.Text = _CZZB.ZGSWJGBM;
                //联系电话：
                txtLXDH.Text = _CZZB.LXDH;
                // txtZGSWJG is assigned a second time two lines below, from ZGSWJG. That later
                // value replaces the ZGSWJGBM shown by the earlier assignment, so the box ends up
                // showing ZGSWJG.
                txtCZR.Text = _CZZB.CZR;
                //主管税务机关:
                txtZGSWJG.Text = _CZZB.ZGSWJG;
                //企业涉及重组业务情况 开始年度:dw
                txtCZ_KSND.Text = _CZZB.CZYWKSND;
                //企业涉及重组业务情况 完成年度:dw
                txtCZ_WCND.Text = _CZZB.CZYWWCND;
                //65-主体情况
                switch (_CZZB.DSFLX)
                {
                    // Each of the 13 cases matches one of the 13 party labels spread across the
                    // five tab sections. The matched label gets the checked glyph at size 18 and
                    // keeps its XAML margin. The other twelve get the empty glyph at size 24,
                    // raised by a -6 top margin. For example, "债务人" ticks rb_ZWR and clears rb_ZQR
                    // through RB_BFLQYGD.
                    case "债务人":
                        rb_ZWR.Text = dw;
                        rb_ZWR.FontSize = 18;
                        rb_ZQR.Text = dw1;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        // Size 24 with a -6 top margin is applied to each empty box in this
                        // window. Change it consistently everywhere, or empty and checked boxes in
                        // the same row will sit at different heights.
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    // Same shape as the case above, with rb_ZQR as the ticked label. rb_ZQR and
                    // rb_ZWR are the two party labels of the debt-restructuring section.
                    case "债权人":
                        rb_ZQR.Text = dw;
                        rb_ZQR.FontSize = 18;
                        rb_ZWR.Text = dw1;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    // The three cases starting here tick rb_SGF, rb_ZRF or rb_BSGQY, the party
                    // labels of the share-acquisition section.
                    case "股权收购收购方":
                        rb_SGF.Text = dw;
                        rb_SGF.FontSize = 18;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    case "股权收购转让方":
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw;
                        rb_ZRF.FontSize = 18;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    case "股权收购被收购企业":
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw;
                        rb_BSGQY.FontSize = 18;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    // The two cases starting here tick RB_ZCSG_SGF or RB_ZCSG_ZRF, the party
                    // labels of the asset-acquisition section, and clear the rest.
                    case "资产收购收购方":
                        RB_ZCSG_SGF.Text = dw;
                        RB_ZCSG_ZRF.Text = dw1;
                        RB_ZCSG_SGF.FontSize = 18;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    case "资产收购转让方":
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw;
                        RB_ZCSG_ZRF.FontSize = 18;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    // The three cases starting here tick RB_HBQY, RB_BHBQY or RB_BHBGD, the merger
                    // section's party labels, each time clearing the other twelve.
                    case "合并企业":
                        RB_HBQY.Text = dw;
                        RB_HBQY.FontSize = 18;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    case "被合并企业":
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw;
                        RB_BHBQY.FontSize = 18;
                        RB_BHBGD.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    case "被合并企业股东":
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw;
                        RB_BHBGD.FontSize = 18;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    // The final three cases tick RB_FLQY, RB_FL_BHBQY or RB_BFLQYGD, the division
                    // section's party labels, in the same way.
                    case "分立企业":
                        RB_FLQY.Text = dw;
                        RB_FLQY.FontSize = 18;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    case "被分立企业":
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw;
                        RB_FL_BHBQY.FontSize = 18;
                        RB_BFLQYGD.Text = dw1;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    case "被分立企业股东":
                        RB_FLQY.Text = dw1;
                        RB_FL_BHBQY.Text = dw1;
                        RB_BFLQYGD.Text = dw;
                        RB_BFLQYGD.FontSize = 18;
                        RB_ZCSG_SGF.Text = dw1;
                        RB_ZCSG_ZRF.Text = dw1;
                        rb_SGF.Text = dw1;
                        rb_ZRF.Text = dw1;
                        rb_BSGQY.Text = dw1;
                        rb_ZQR.Text = dw1;
                        rb_ZWR.Text = dw1;
                        RB_HBQY.Text = dw1;
                        RB_BHBQY.Text = dw1;
                        RB_BHBGD.Text = dw1;
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_ZCSG_SGF.FontSize = 24;
                        RB_ZCSG_SGF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize = 24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize = 24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    // An unmatched DSFLX, including null since a null string never matches a case
                    // label, changes none of the 13 labels. They keep whatever text, size and
                    // margin the XAML gave them.
                    default:

                        break;
                }
                //重组业务类型:
                switch (_CZZB.CZJYLX)
                {
                    // Ticks one of the six restructuring-type labels the same way as the party
                    // switch. Every case except "法律形式改变" also shows its matching tab and collapses
                    // the other four. Under "法律形式改变" or an unmatched value, tab visibility stays
                    // as the XAML set it. This is the first of two switches on CZJYLX; the second,
                    // further down, fills the tab shown here.
                    case "法律形式改变":
                        cbFLXSGB.Text = dw;
                        cbZWCZ.Text = dw1;
                        CB_GQSG.Text = dw1;
                        CB_ZCSG.Text = dw1;
                        CB_HB.Text = dw1;
                        CB_FL.Text = dw1;
                        cbFLXSGB.FontSize = 18;
                        cbZWCZ.FontSize = 24;
                        cbZWCZ.Margin = new Thickness(0, -6, 0, 0);
                        CB_GQSG.FontSize = 24;
                        CB_GQSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_ZCSG.FontSize = 24;
                        CB_ZCSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_HB.FontSize = 24;
                        CB_HB.Margin = new Thickness(0, -6, 0, 0);
                        CB_FL.FontSize = 24;
                        CB_FL.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    case "债务重组":
                        cbZWCZ.Text = dw;
                        cbFLXSGB.Text = dw1;
                        CB_GQSG.Text = dw1;
                        CB_ZCSG.Text = dw1;
                        CB_HB.Text = dw1;
                        CB_FL.Text = dw1;

                        // Only one of the five section tabs is visible after this case. Keep this
                        // tab choice in step with the data-loading switch below, which fills
                        // gM_SB_SDSNBA_ZWCZ for the same value.
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;

                        cbZWCZ.FontSize = 18;
                        cbFLXSGB.FontSize = 24;
                        cbFLXSGB.Margin = new Thickness(0, -6, 0, 0);
                        CB_GQSG.FontSize = 24;
                        CB_GQSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_ZCSG.FontSize = 24;
                        CB_ZCSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_HB.FontSize = 24;
                        CB_HB.Margin = new Thickness(0, -6, 0, 0);
                        CB_FL.FontSize = 24;
                        CB_FL.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    case "股权收购":
                        CB_GQSG.Text = dw;
                        cbZWCZ.Text = dw1;
                        cbFLXSGB.Text = dw1;
                        CB_ZCSG.Text = dw1;
                        CB_HB.Text = dw1;
                        CB_FL.Text = dw1;

                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;

                        CB_GQSG.FontSize = 18;
                        cbFLXSGB.FontSize = 24;
                        cbFLXSGB.Margin = new Thickness(0, -6, 0, 0);
                        cbZWCZ.FontSize = 24;
                        cbZWCZ.Margin = new Thickness(0, -6, 0, 0);
                        CB_ZCSG.FontSize = 24;
                        CB_ZCSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_HB.FontSize = 24;
                        CB_HB.Margin = new Thickness(0, -6, 0, 0);
                        CB_FL.FontSize = 24;
                        CB_FL.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    case "资产收购":
                        CB_ZCSG.Text = dw;
                        CB_GQSG.Text = dw1;
                        cbZWCZ.Text = dw1;
                        cbFLXSGB.Text = dw1;
                        CB_HB.Text = dw1;
                        CB_FL.Text = dw1;

                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;


                        CB_ZCSG.FontSize = 18;
                        cbFLXSGB.FontSize = 24;
                        cbFLXSGB.Margin = new Thickness(0, -6, 0, 0);
                        cbZWCZ.FontSize = 24;
                        cbZWCZ.Margin = new Thickness(0, -6, 0, 0);
                        CB_GQSG.FontSize = 24;
                        CB_GQSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_HB.FontSize = 24;
                        CB_HB.Margin = new Thickness(0, -6, 0, 0);
                        CB_FL.FontSize = 24;
                        CB_FL.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    case "合并":
                        CB_HB.Text = dw;
                        CB_ZCSG.Text = dw1;
                        CB_GQSG.Text = dw1;
                        cbZWCZ.Text = dw1;
                        cbFLXSGB.Text = dw1;
                        CB_FL.Text = dw1;

                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;

                        CB_HB.FontSize = 18;
                        cbFLXSGB.FontSize = 24;
                        cbFLXSGB.Margin = new Thickness(0, -6, 0, 0);
                        cbZWCZ.FontSize = 24;
                        cbZWCZ.Margin = new Thickness(0, -6, 0, 0);
                        CB_GQSG.FontSize = 24;
                        CB_GQSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_ZCSG.FontSize = 24;
                        CB_ZCSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_FL.FontSize = 24;
                        CB_FL.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    case "分立":
                        CB_FL.Text = dw;
                        CB_HB.Text = dw1;
                        CB_ZCSG.Text = dw1;
                        CB_GQSG.Text = dw1;
                        cbZWCZ.Text = dw1;
                        cbFLXSGB.Text = dw1;

                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;

                        CB_FL.FontSize = 18;
                        cbFLXSGB.FontSize = 24;
                        cbFLXSGB.Margin = new Thickness(0, -6, 0, 0);
                        cbZWCZ.FontSize = 24;
                        cbZWCZ.Margin = new Thickness(0, -6, 0, 0);
                        CB_GQSG.FontSize = 24;
                        CB_GQSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_ZCSG.FontSize = 24;
                        CB_ZCSG.Margin = new Thickness(0, -6, 0, 0);
                        CB_HB.FontSize = 24;
                        CB_HB.Margin = new Thickness(0, -6, 0, 0);

                        break;
                    // An unmatched CZJYLX changes no labels or tabs here. The second switch on
                    // CZJYLX also falls through to its own empty default, so no section is filled.
                    default:

                        break;
                }
                //54-该特殊性税务处理判定情况

                if (_CZZB.TSXSWCL_1 == "1")
                {
                    // Each of the five flags is ticked only when it is exactly "1". Null, an empty
                    // string or any other value shows an empty box, so there is no separate
                    // unknown state here.
                    CK_TSXSWCLTJ_1.Text = dw;
                    CK_TSXSWCLTJ_1.FontSize = 18;
                }
                else
                {
                    CK_TSXSWCLTJ_1.Text = dw1;
                    CK_TSXSWCLTJ_1.FontSize = 24;
                    CK_TSXSWCLTJ_1.Margin = new Thickness(0, -6, 0, 0);
                }
                if (_CZZB.TSXSWCL_2 == "1")
                {
                    CK_TSXSWCLTJ_2.Text = dw;
                    CK_TSXSWCLTJ_2.FontSize = 18;
                }
                else
                {
                    CK_TSXSWCLTJ_2.Text = dw1;
                    CK_TSXSWCLTJ_2.FontSize = 24;
                    CK_TSXSWCLTJ_2.Margin = new Thickness(0, -6, 0, 0);
                }
                if (_CZZB.TSXSWCL_3 == "1")
                {
                    CK_TSXSWCLTJ_3.Text = dw;
                    CK_TSXSWCLTJ_3.FontSize = 18;
                }
                else
                {
                    CK_TSXSWCLTJ_3.Text = dw1;
                    CK_TSXSWCLTJ_3.FontSize = 24;
                    CK_TSXSWCLTJ_3.Margin = new Thickness(0, -6, 0, 0);
                }
                if (_CZZB.TSXSWCL_4 == "1")
                {
                    CK_TSXSWCLTJ_4.Text = dw;
                    CK_TSXSWCLTJ_4.FontSize = 18;
                }
                else
                {
                    CK_TSXSWCLTJ_4.Text = dw1;
                    CK_TSXSWCLTJ_4.FontSize = 24;
                    CK_TSXSWCLTJ_4.Margin = new Thickness(0, -6, 0, 0);
                }
                if (_CZZB.TSXSWCL_5 == "1")
                {
                    CK_TSXSWCLTJ_5.Text = dw;
                    CK_TSXSWCLTJ_5.FontSize = 18;
                }
                else
                {
                    CK_TSXSWCLTJ_5.Text = dw1;
                    CK_TSXSWCLTJ_5.FontSize = 24;
                    CK_TSXSWCLTJ_5.Margin = new Thickness(0, -6, 0, 0);
                }
                // The two text boxes are filled from TSXSWCL_2_BL and TSXSWCL_5_BL respectively,
                // so box 1 goes with flag 2 and box 2 goes with flag 5.
                TXT_TSXSWCLTJ_1.Text = _CZZB.TSXSWCL_2_BL;
                TXT_TSXSWCLTJ_2.Text = _CZZB.TSXSWCL_5_BL;

                //M_SB_SDSNBA_CZ_ZWCZ
                switch (_CZZB.CZJYLX)
                {
                    // In C# all case sections of one switch share a single declaration space,
                    // which is why each case below gives its header entity a different local name.
                    // The "法律形式改变" case reads nothing from dicReportData, so that type needs no
                    // entries there.
                    case "法律形式改变":
                        break;
                    case "债务重组":
                        // This local czzb is the debt header entity from dicReportData, separate
                        // from the constructor parameter of the same name and from _CZZB. A
                        // missing ZWBT key throws KeyNotFoundException. An entry of another type
                        // becomes null through as, and the ZWCZFS read on the next line then
                        // throws NullReferenceException.
                        M_SB_SDSNBA_CZ_ZWCZ_BTEntity czzb = dicReportData["ZWBT"] as M_SB_SDSNBA_CZ_ZWCZ_BTEntity;
                        // Unlike the three-way checks in the other sections, this one has only two
                        // outcomes. Any ZWCZFS other than "1", null included, ticks txtZZG;
                        // exactly "1" ticks txtCZSD.
                        if (czzb.ZWCZFS == "1")
                        {
                            txtCZSD.Text = dw;
                            txtCZSD.FontSize = 18;
                            txtZZG.Text = dw1;
                            txtZZG.FontSize = 24;
                            txtZZG.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtCZSD.Text = dw1;
                            txtCZSD.FontSize = 24;
                            txtCZSD.Margin = new Thickness(0, -6, 0, 0);
                            txtZZG.Text = dw;
                            txtZZG.FontSize = 18;
                        }
                        txtZWCZ_ZMJZ.Text = czzb.ZMJZ;

                        #region M_SB_SDSNBA_CZ_ZWCZ_ZW
                        // Each region below follows the same five steps: fetch the row list by
                        // table name; build the grid with GenerateForm from the table's template;
                        // hide the add and delete buttons; register the grid in reportDictionary
                        // and the matching field; place it in a row of the tab's Grid. A list
                        // entry of the wrong type reaches GenerateForm as null through the as
                        // cast.
                        List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> M_SB_SDSNBA_CZ_ZWCZ_ZWEntity_list = dicReportData["M_SB_SDSNBA_CZ_ZWCZ_ZW"] as List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>;
                        // The table name is passed twice, and the same name is the key into both
                        // dTemplate and dicReportData. Renaming a table means changing all four
                        // uses together, or one of the lookups will throw.
                        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> M_SB_SDSNBA_CZ_ZWCZ_ZWEntity_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>("M_SB_SDSNBA_CZ_ZWCZ_ZW", "M_SB_SDSNBA_CZ_ZWCZ_ZW", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZW"].MBNR, M_SB_SDSNBA_CZ_ZWCZ_ZWEntity_list, true);
                        M_SB_SDSNBA_CZ_ZWCZ_ZWEntity_rdg.isAddAndDeleteButton = false;
                        // Passes the grid's own DataSource back to DataBinding, so the grid is
                        // bound to whatever GenerateForm left in DataSource.
                        M_SB_SDSNBA_CZ_ZWCZ_ZWEntity_rdg.DataBinding(M_SB_SDSNBA_CZ_ZWCZ_ZWEntity_rdg.DataSource);
                        // Add throws ArgumentException if the key is already present, so
                        // reportDictionary must not already hold this table name when ReportShow
                        // runs.
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZWCZ_ZW", M_SB_SDSNBA_CZ_ZWCZ_ZWEntity_rdg);
                        // Reads back the object just added, so the field and the local refer to
                        // the same grid. Later code may use either one.
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZW = reportDictionary["M_SB_SDSNBA_CZ_ZWCZ_ZW"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>;
                        // The grid goes into row 3 of the debt tab's Grid. The rows between grids,
                        // such as row 5 here, are left for whatever the XAML places there.
                        this.SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>(gM_SB_SDSNBA_ZWCZ, 3, rdgM_SB_SDSNBA_CZ_ZWCZ_ZW);
                        #endregion
                        #region M_SB_SDSNBA_CZ_ZWCZ_ZQ
                        List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> M_SB_SDSNBA_CZ_ZWCZ_ZQEntity_list = dicReportData["M_SB_SDSNBA_CZ_ZWCZ_ZQ"] as List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> M_SB_SDSNBA_CZ_ZWCZ_ZQEntity_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>("M_SB_SDSNBA_CZ_ZWCZ_ZQ", "M_SB_SDSNBA_CZ_ZWCZ_ZQ", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZQ"].MBNR, M_SB_SDSNBA_CZ_ZWCZ_ZQEntity_list, true);
                        M_SB_SDSNBA_CZ_ZWCZ_ZQEntity_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_ZWCZ_ZQEntity_rdg.DataBinding(M_SB_SDSNBA_CZ_ZWCZ_ZQEntity_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZWCZ_ZQ", M_SB_SDSNBA_CZ_ZWCZ_ZQEntity_rdg);
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ = reportDictionary["M_SB_SDSNBA_CZ_ZWCZ_ZQ"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>(gM_SB_SDSNBA_ZWCZ, 4, rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ);
                        #endregion
                        #region M_SB_SDSNBA_CZ_ZWCZ_MX
                        List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> M_SB_SDSNBA_CZ_ZWCZ_MXEntity_list = dicReportData["M_SB_SDSNBA_CZ_ZWCZ_MX"] as List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> M_SB_SDSNBA_CZ_ZWCZ_MXEntity_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>("M_SB_SDSNBA_CZ_ZWCZ_MX", "M_SB_SDSNBA_CZ_ZWCZ_MX", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_MX"].MBNR, M_SB_SDSNBA_CZ_ZWCZ_MXEntity_list, true);
                        M_SB_SDSNBA_CZ_ZWCZ_MXEntity_rdg.isAddAndDeleteButton = false;
                        // This grid is registered and placed without a DataBinding call, so it
                        // shows only what GenerateForm set up. The same holds for GQSG_GQSG and
                        // QYFL_FLXX below.
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZWCZ_MX", M_SB_SDSNBA_CZ_ZWCZ_MXEntity_rdg);
                        rdgM_SB_SDSNBA_CZ_ZWCZ_MX = reportDictionary["M_SB_SDSNBA_CZ_ZWCZ_MX"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>;
                        // Row 6 is the last grid row used in the debt tab.
                        this.SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>(gM_SB_SDSNBA_ZWCZ, 6, rdgM_SB_SDSNBA_CZ_ZWCZ_MX);
                        #endregion
                        break;
                    case "股权收购":
                        // The share-acquisition header entity fills the text boxes that follow,
                        // value for value. A missing GQSGBT key or an entry of another type ends
                        // ReportShow with an exception before any share-acquisition grid is built.
                        M_SB_SDSNBA_CZ_GQSG_BTEntity gqsgbt = dicReportData["GQSGBT"] as M_SB_SDSNBA_CZ_GQSG_BTEntity;
                        txtBSGQYMC.Text = gqsgbt.BSGQYMC;
                        txtBSGQYSBH.Text = gqsgbt.BSGQYSH;
                        txtBSGQYSSSWJGMC.Text = gqsgbt.BSGQYSWJG;
                        txtGQSGFMC.Text = gqsgbt.GQSGFMC;
                        txtGQSGFNSRSBH.Text = gqsgbt.GQSGFSH;
                        txtGQSGFSSZGSWJGMC.Text = gqsgbt.GQSGFSWJG;
                        txt_ZCZRSDHSS.Text = gqsgbt.ZCZRSDHSS;
                        txt_GQSGFGQBL.Text = gqsgbt.GQSGFGQBL;
                        txt_GQSGFZEBL.Text = gqsgbt.GQSGFZEBL;
                        txt_GQSGZFZE.Text = gqsgbt.GQSGZFZE;
                        txt_GQZFE.Text = gqsgbt.GQZFE;
                        txt_FGQZFE.Text = gqsgbt.FGQZFE;
                        txt_SXR.Text = gqsgbt.SXR;
                        txt_BGDJR.Text = gqsgbt.BGDJR;
                        // SFGLQY has three outcomes: "1" ticks the yes label, "2" ticks the no
                        // label, and anything else, including null, leaves both empty at size 24.
                        if (gqsgbt.SFGLQY == "1")
                        {
                            rb_yes_Zr.Text = dw;
                            rb_yes_Zr.FontSize = 18;
                            rb_no_zr.Text = dw1;
                            rb_no_zr.FontSize = 24;
                            rb_no_zr.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else if (gqsgbt.SFGLQY == "2")
                        {
                            rb_no_zr.Text = dw;
                            rb_no_zr.FontSize = 18;
                            rb_yes_Zr.Text = dw1;
                            rb_yes_Zr.FontSize = 24;
                            rb_yes_Zr.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            rb_no_zr.Text = dw1;
                            rb_no_zr.FontSize = 24;
                            rb_no_zr.Margin = new Thickness(0, -6, 0, 0);
                            rb_yes_Zr.Text = dw1;
                            rb_yes_Zr.FontSize = 24;
                            rb_yes_Zr.Margin = new Thickness(0, -6, 0, 0);
                        }
                        // The same SFGLQY value also drives the rb_yes/rb_no pair, so both yes/no
                        // pairs in this tab always show the same choice.
                        if (gqsgbt.SFGLQY == "1")
                        {
                            rb_yes.Text = dw;
                            rb_yes.FontSize = 18;
                            rb_no.Text = dw1;
                            rb_no.FontSize = 24;
                            rb_no.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else if (gqsgbt.SFGLQY == "2")
                        {
                            rb_no.Text = dw;
                            rb_no.FontSize = 18;
                            rb_yes.Text = dw1;
                            rb_yes.FontSize = 24;
                            rb_yes.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            rb_no.Text = dw1;
                            rb_no.FontSize = 24;
                            rb_no.Margin = new Thickness(0, -6, 0, 0);
                            rb_yes.Text = dw1;
                            rb_yes.FontSize = 24;
                            rb_yes.Margin = new Thickness(0, -6, 0, 0);
                        }
                        txt_gyjz.Text = gqsgbt.GYJZ;
                        txt_jsjc.Text = gqsgbt.JSJC;

                        #region M_SB_SDSNBA_CZ_GQSG_ZR
                        // The share-acquisition grids go to rows 3, 4, 5, 8 and 7 of
                        // gM_SB_SDSNBA_GQSG. The on-screen position comes from Grid.SetRow, not
                        // from the order in which grids are added.
                        List<M_SB_SDSNBA_CZ_GQSG_ZREntity> M_SB_SDSNBA_CZ_GQSG_ZR_list = dicReportData["M_SB_SDSNBA_CZ_GQSG_ZR"] as List<M_SB_SDSNBA_CZ_GQSG_ZREntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_ZREntity> M_SB_SDSNBA_CZ_GQSG_ZR_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_ZREntity>("M_SB_SDSNBA_CZ_GQSG_ZR", "M_SB_SDSNBA_CZ_GQSG_ZR", dTemplate["M_SB_SDSNBA_CZ_GQSG_ZR"].MBNR, M_SB_SDSNBA_CZ_GQSG_ZR_list, true);
                        M_SB_SDSNBA_CZ_GQSG_ZR_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_GQSG_ZR_rdg.DataBinding(M_SB_SDSNBA_CZ_GQSG_ZR_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_ZR", M_SB_SDSNBA_CZ_GQSG_ZR_rdg);
                        rdgM_SB_SDSNBA_CZ_GQSG_ZR = reportDictionary["M_SB_SDSNBA_CZ_GQSG_ZR"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_ZREntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_ZREntity>(gM_SB_SDSNBA_GQSG, 3, rdgM_SB_SDSNBA_CZ_GQSG_ZR);
                        #endregion
                        #region M_SB_SDSNBA_CZ_GQSG_XMMX
                        List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> M_SB_SDSNBA_CZ_GQSG_XMMX_list = dicReportData["M_SB_SDSNBA_CZ_GQSG_XMMX"] as List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> M_SB_SDSNBA_CZ_GQSG_XMMX_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>("M_SB_SDSNBA_CZ_GQSG_XMMX", "M_SB_SDSNBA_CZ_GQSG_XMMX", dTemplate["M_SB_SDSNBA_CZ_GQSG_XMMX"].MBNR, M_SB_SDSNBA_CZ_GQSG_XMMX_list, true);
                        M_SB_SDSNBA_CZ_GQSG_XMMX_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_GQSG_XMMX_rdg.DataBinding(M_SB_SDSNBA_CZ_GQSG_XMMX_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_XMMX", M_SB_SDSNBA_CZ_GQSG_XMMX_rdg);
                        rdgM_SB_SDSNBA_CZ_GQSG_XMMX = reportDictionary["M_SB_SDSNBA_CZ_GQSG_XMMX"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>(gM_SB_SDSNBA_GQSG, 4, rdgM_SB_SDSNBA_CZ_GQSG_XMMX);
                        #endregion
                        #region M_SB_SDSNBA_CZ_GQSG_GQZC
                        List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> M_SB_SDSNBA_CZ_GQSG_GQZC_list = dicReportData["M_SB_SDSNBA_CZ_GQSG_GQZC"] as List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> M_SB_SDSNBA_CZ_GQSG_GQZC_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>("M_SB_SDSNBA_CZ_GQSG_GQZC", "M_SB_SDSNBA_CZ_GQSG_GQZC", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQZC"].MBNR, M_SB_SDSNBA_CZ_GQSG_GQZC_list, true);
                        M_SB_SDSNBA_CZ_GQSG_GQZC_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_GQSG_GQZC_rdg.DataBinding(M_SB_SDSNBA_CZ_GQSG_GQZC_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_GQZC", M_SB_SDSNBA_CZ_GQSG_GQZC_rdg);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQZC = reportDictionary["M_SB_SDSNBA_CZ_GQSG_GQZC"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>(gM_SB_SDSNBA_GQSG, 5, rdgM_SB_SDSNBA_CZ_GQSG_GQZC);
                        #endregion
                        #region M_SB_SDSNBA_CZ_GQSG_GQSGF
                        List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> M_SB_SDSNBA_CZ_GQSG_GQSGF_list = dicReportData["M_SB_SDSNBA_CZ_GQSG_GQSGF"] as List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> M_SB_SDSNBA_CZ_GQSG_GQSGF_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>("M_SB_SDSNBA_CZ_GQSG_GQSGF", "M_SB_SDSNBA_CZ_GQSG_GQSGF", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSGF"].MBNR, M_SB_SDSNBA_CZ_GQSG_GQSGF_list, true);
                        M_SB_SDSNBA_CZ_GQSG_GQSGF_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_GQSG_GQSGF_rdg.DataBinding(M_SB_SDSNBA_CZ_GQSG_GQSGF_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_GQSGF", M_SB_SDSNBA_CZ_GQSG_GQSGF_rdg);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSGF = reportDictionary["M_SB_SDSNBA_CZ_GQSG_GQSGF"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>;
                        // This grid is added before GQSG_GQSG but placed in row 8, below it, since
                        // that grid takes row 7.
                        this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>(gM_SB_SDSNBA_GQSG, 8, rdgM_SB_SDSNBA_CZ_GQSG_GQSGF);
                        #endregion
                        #region M_SB_SDSNBA_CZ_GQSG_GQSG
                        List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> M_SB_SDSNBA_CZ_GQSG_GQSG_list = dicReportData["M_SB_SDSNBA_CZ_GQSG_GQSG"] as List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> M_SB_SDSNBA_CZ_GQSG_GQSG_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>("M_SB_SDSNBA_CZ_GQSG_GQSG", "M_SB_SDSNBA_CZ_GQSG_GQSG", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSG"].MBNR, M_SB_SDSNBA_CZ_GQSG_GQSG_list, true);
                        M_SB_SDSNBA_CZ_GQSG_GQSG_rdg.isAddAndDeleteButton = false;
                        // Like the debt MX grid, this one skips DataBinding before registration.
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_GQSG", M_SB_SDSNBA_CZ_GQSG_GQSG_rdg);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG = reportDictionary["M_SB_SDSNBA_CZ_GQSG_GQSG"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>(gM_SB_SDSNBA_GQSG, 7, rdgM_SB_SDSNBA_CZ_GQSG_GQSG);
                        #endregion
                        break;
                    case "资产收购":
                        // The asset-acquisition header entity fills the text boxes and the
                        // SFCZZCSG pair below. A missing ZCSGBT key or an entry of another type
                        // throws before any asset-acquisition grid is built.
                        M_SB_SDSNBA_CZ_ZCSG_BTEntity zcsgbt = dicReportData["ZCSGBT"] as M_SB_SDSNBA_CZ_ZCSG_BTEntity;

                        TXTQYSBMC.Text = zcsgbt.SBQYMC;
                        txtZCZRFNSRSBH.Text = zcsgbt.ZCZRFSH;
                        TXTZCZRFMC.Text = zcsgbt.ZCZRFMC;
                        txtZCZRFSSSWJGQC.Text = zcsgbt.ZCZRFSWJG;
                        txt_ZCZRFQBJZ.Text = zcsgbt.ZCZRFQBJZ;
                        txt_ZCZRFGYJZ.Text = zcsgbt.ZCZRFGYJZ;
                        txt_ZCZB.Text = zcsgbt.ZCZB;
                        txt_ZCSRFSH.Text = zcsgbt.ZCSRFSH;
                        txtZCSRFMC.Text = zcsgbt.ZCSRFMC;
                        txt_ZCSRFSWJG.Text = zcsgbt.ZCSRFSWJG;
                        txt_ZFZB.Text = zcsgbt.ZFZB;
                        txt_ZCSGZFZE.Text = zcsgbt.ZCSGZFZE;
                        // GQZFE is the only value in this block that goes through ToString before
                        // display; the other properties are assigned directly.
                        txtGQZFE.Text = zcsgbt.GQZFE.ToString(); 
                        txt_FGQZFE1.Text = zcsgbt.FGQZFE;
                        // The meaning of the codes is reversed compared with the other yes/no
                        // pairs: "0" ticks rbSFJC_YES and "1" ticks rbSFJC_NO. Any other value,
                        // null included, leaves both empty.
                        if (zcsgbt.SFCZZCSG == "0")
                        {
                            rbSFJC_YES.Text = dw;
                            rbSFJC_YES.FontSize = 18;
                            rbSFJC_NO.Text = dw1;
                            rbSFJC_NO.FontSize = 24;
                            rbSFJC_NO.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else if (zcsgbt.SFCZZCSG == "1")
                        {
                            rbSFJC_NO.Text = dw;
                            rbSFJC_NO.FontSize = 18;
                            rbSFJC_YES.Text = dw1;
                            rbSFJC_YES.FontSize = 24;
                            rbSFJC_YES.Margin = new Thickness(0, -6, 0, 0);

                        }
                        else
                        {
                            rbSFJC_NO.Text = dw1;
                            rbSFJC_NO.FontSize = 24;
                            rbSFJC_NO.Margin = new Thickness(0, -6, 0, 0);
                            rbSFJC_YES.Text = dw1;
                            rbSFJC_YES.FontSize = 24;
                            rbSFJC_YES.Margin = new Thickness(0, -6, 0, 0);
                        }
                        txt_YHYZXNX.Text = zcsgbt.YHYZXNX;
                        txt_YHSYNX.Text = zcsgbt.YHSYNX;

                        #region M_SB_SDSNBA_CZ_ZCSG_ZR
                        // The five asset-acquisition grids take rows 4 to 8 of gM_SB_SDSNBA_ZCSG
                        // in the order they are added, and all of them are bound through
                        // DataBinding.
                        List<M_SB_SDSNBA_CZ_ZCSG_ZREntity> M_SB_SDSNBA_CZ_ZCSG_ZR_list = dicReportData["M_SB_SDSNBA_CZ_ZCSG_ZR"] as List<M_SB_SDSNBA_CZ_ZCSG_ZREntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_ZREntity> M_SB_SDSNBA_CZ_ZCSG_ZR_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_ZREntity>("M_SB_SDSNBA_CZ_ZCSG_ZR", "M_SB_SDSNBA_CZ_ZCSG_ZR", dTemplate["M_SB_SDSNBA_CZ_ZCSG_ZR"].MBNR, M_SB_SDSNBA_CZ_ZCSG_ZR_list, true);
                        M_SB_SDSNBA_CZ_ZCSG_ZR_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_ZCSG_ZR_rdg.DataBinding(M_SB_SDSNBA_CZ_ZCSG_ZR_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_ZR", M_SB_SDSNBA_CZ_ZCSG_ZR_rdg);
                        rdgM_SB_SDSNBA_CZ_ZCSG_ZR = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_ZR"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_ZREntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_ZREntity>(gM_SB_SDSNBA_ZCSG, 4, rdgM_SB_SDSNBA_CZ_ZCSG_ZR);
                        #endregion
                        #region M_SB_SDSNBA_CZ_ZCSG_XM
                        List<M_SB_SDSNBA_CZ_ZCSG_XMEntity> M_SB_SDSNBA_CZ_ZCSG_XM_list = dicReportData["M_SB_SDSNBA_CZ_ZCSG_XM"] as List<M_SB_SDSNBA_CZ_ZCSG_XMEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_XMEntity> M_SB_SDSNBA_CZ_ZCSG_XM_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_XMEntity>("M_SB_SDSNBA_CZ_ZCSG_XM", "M_SB_SDSNBA_CZ_ZCSG_XM", dTemplate["M_SB_SDSNBA_CZ_ZCSG_XM"].MBNR, M_SB_SDSNBA_CZ_ZCSG_XM_list, true);
                        M_SB_SDSNBA_CZ_ZCSG_XM_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_ZCSG_XM_rdg.DataBinding(M_SB_SDSNBA_CZ_ZCSG_XM_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_XM", M_SB_SDSNBA_CZ_ZCSG_XM_rdg);
                        rdgM_SB_SDSNBA_CZ_ZCSG_XM = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_XM"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_XMEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_XMEntity>(gM_SB_SDSNBA_ZCSG, 5, rdgM_SB_SDSNBA_CZ_ZCSG_XM);
                        #endregion
                        #region M_SB_SDSNBA_CZ_ZCSG_SRF
                        List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> M_SB_SDSNBA_CZ_ZCSG_SRF_list = dicReportData["M_SB_SDSNBA_CZ_ZCSG_SRF"] as List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> M_SB_SDSNBA_CZ_ZCSG_SRF_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>("M_SB_SDSNBA_CZ_ZCSG_SRF", "M_SB_SDSNBA_CZ_ZCSG_SRF", dTemplate["M_SB_SDSNBA_CZ_ZCSG_SRF"].MBNR, M_SB_SDSNBA_CZ_ZCSG_SRF_list, true);
                        M_SB_SDSNBA_CZ_ZCSG_SRF_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_ZCSG_SRF_rdg.DataBinding(M_SB_SDSNBA_CZ_ZCSG_SRF_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_SRF", M_SB_SDSNBA_CZ_ZCSG_SRF_rdg);
                        rdgM_SB_SDSNBA_CZ_ZCSG_SRF = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_SRF"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>(gM_SB_SDSNBA_ZCSG, 6, rdgM_SB_SDSNBA_CZ_ZCSG_SRF);
                        #endregion
                        #region M_SB_SDSNBA_CZ_ZCSG_SR
                        List<M_SB_SDSNBA_CZ_ZCSG_SREntity> M_SB_SDSNBA_CZ_ZCSG_SR_list = dicReportData["M_SB_SDSNBA_CZ_ZCSG_SR"] as List<M_SB_SDSNBA_CZ_ZCSG_SREntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SREntity> M_SB_SDSNBA_CZ_ZCSG_SR_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_SREntity>("M_SB_SDSNBA_CZ_ZCSG_SR", "M_SB_SDSNBA_CZ_ZCSG_SR", dTemplate["M_SB_SDSNBA_CZ_ZCSG_SR"].MBNR, M_SB_SDSNBA_CZ_ZCSG_SR_list, true);
                        M_SB_SDSNBA_CZ_ZCSG_SR_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_ZCSG_SR_rdg.DataBinding(M_SB_SDSNBA_CZ_ZCSG_SR_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_SR", M_SB_SDSNBA_CZ_ZCSG_SR_rdg);
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_SR"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SREntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_SREntity>(gM_SB_SDSNBA_ZCSG, 7, rdgM_SB_SDSNBA_CZ_ZCSG_SR);
                        #endregion
                        #region M_SB_SDSNBA_CZ_ZCSG_MX
                        List<M_SB_SDSNBA_CZ_ZCSG_MXEntity> M_SB_SDSNBA_CZ_ZCSG_MX_list = dicReportData["M_SB_SDSNBA_CZ_ZCSG_MX"] as List<M_SB_SDSNBA_CZ_ZCSG_MXEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_MXEntity> M_SB_SDSNBA_CZ_ZCSG_MX_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_MXEntity>("M_SB_SDSNBA_CZ_ZCSG_MX", "M_SB_SDSNBA_CZ_ZCSG_MX", dTemplate["M_SB_SDSNBA_CZ_ZCSG_MX"].MBNR, M_SB_SDSNBA_CZ_ZCSG_MX_list, true);
                        M_SB_SDSNBA_CZ_ZCSG_MX_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_ZCSG_MX_rdg.DataBinding(M_SB_SDSNBA_CZ_ZCSG_MX_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_MX", M_SB_SDSNBA_CZ_ZCSG_MX_rdg);
                        rdgM_SB_SDSNBA_CZ_ZCSG_MX = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_MX"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_MXEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_MXEntity>(gM_SB_SDSNBA_ZCSG, 8, rdgM_SB_SDSNBA_CZ_ZCSG_MX);
                        #endregion

                        break;
                    case "合并":
                        // The merger header entity fills the text boxes and the SFHB pair. A
                        // missing HBBT key or an entry of another type throws before any merger
                        // grid is built.
                        M_SB_SDSNBA_CZ_QYHB_BTEntity hbbt = dicReportData["HBBT"] as M_SB_SDSNBA_CZ_QYHB_BTEntity;

                        txtSBQYMC_QYHB.Text = hbbt.SBQYMC;
                        txtHBQYNSRSBH.Text = hbbt.HBQYSH;
                        txtHBQYMC.Text = hbbt.HBQYMC;
                        txHBSSZGSWJGMC.Text = hbbt.HBQYSWJG;
                        txt_GZLL.Text = hbbt.GZLL;
                        txt_HBJYZFZE1.Text = hbbt.HBJYZFZE;
                        txt_ZFZEBL1.Text = hbbt.ZFZEBL;
                        txt_GQZFE_GY1.Text = hbbt.GQZFE_GY;
                        txt_GQZFE_JS.Text = hbbt.GQZFE_JS;
                        txt_FGQZFE_GY.Text = hbbt.FGQZFE_GY;
                        txt_FGQZFE_JS.Text = hbbt.FGQZFE_JS;
                        // This pair is keyed on the letters "Y" and "N" rather than digits. Any
                        // other value, null included, shows both boxes empty and raised.
                        if (hbbt.SFHB == "Y")
                        {
                            rb_yes_hb.Text = dw;
                            rb_no_hb.Text = dw1;
                            rb_yes_hb.FontSize = 18;
                            rb_no_hb.FontSize = 24;
                            rb_no_hb.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else if (hbbt.SFHB == "N")
                        {
                            rb_no_hb.Text = dw;
                            rb_yes_hb.Text = dw1;
                            rb_no_hb.FontSize = 18;
                            rb_yes_hb.FontSize = 24;
                            rb_yes_hb.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            rb_no_hb.Text = dw1;
                            rb_yes_hb.Text = dw1;
                            rb_no_hb.FontSize = 24;
                            rb_yes_hb.FontSize = 24;
                            rb_yes_hb.Margin = new Thickness(0, -6, 0, 0);
                            rb_no_hb.Margin = new Thickness(0, -6, 0, 0);
                        }
                        txt_ZRSDHSS.Text = hbbt.ZRSDHSS;
                        txt_MBDKSE.Text = hbbt.MBDKSE;
                        txt_JZCGYJZ.Text = hbbt.JZCGYJZ;
                        txt_KSDXE.Text = hbbt.KSDXE;
                        txt_BHBZCYJSJC.Text = hbbt.BHBZCYJSJC;
                        txt_HBZCYJSJC.Text = hbbt.HBZCYJSJC;
                        txt_BHBFZYJSJC.Text = hbbt.BHBFZYJSJC;
                        txt_HBFZJSJC.Text = hbbt.HBFZJSJC;
                        txt_WQRDZCSS.Text = hbbt.WQRDZCSS;
                        txt_FQQRDSR.Text = hbbt.FQQRDSR;
                        txt_KSNX.Text = hbbt.KSNX;
                        txt_JSNX.Text = hbbt.JSNX;
                        #region M_SB_SDSNBA_CZ_QYHB_QYXX
                        // Merger grids go to rows 3, 4 and 6 of gM_SB_SDSNBA_QYHB, leaving row 5
                        // to the XAML.
                        List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> M_SB_SDSNBA_CZ_QYHB_QYXX_list = dicReportData["M_SB_SDSNBA_CZ_QYHB_QYXX"] as List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> M_SB_SDSNBA_CZ_QYHB_QYXX_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>("M_SB_SDSNBA_CZ_QYHB_QYXX", "M_SB_SDSNBA_CZ_QYHB_QYXX", dTemplate["M_SB_SDSNBA_CZ_QYHB_QYXX"].MBNR, M_SB_SDSNBA_CZ_QYHB_QYXX_list, true);
                        M_SB_SDSNBA_CZ_QYHB_QYXX_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_QYHB_QYXX_rdg.DataBinding(M_SB_SDSNBA_CZ_QYHB_QYXX_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYHB_QYXX", M_SB_SDSNBA_CZ_QYHB_QYXX_rdg);
                        rdgM_SB_SDSNBA_CZ_QYHB_QYXX = reportDictionary["M_SB_SDSNBA_CZ_QYHB_QYXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>(gM_SB_SDSNBA_QYHB, 3, rdgM_SB_SDSNBA_CZ_QYHB_QYXX);
                        #endregion
                        #region M_SB_SDSNBA_CZ_QYHB_GDXX
                        List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> M_SB_SDSNBA_CZ_QYHB_GDXX_list = dicReportData["M_SB_SDSNBA_CZ_QYHB_GDXX"] as List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> M_SB_SDSNBA_CZ_QYHB_GDXX_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>("M_SB_SDSNBA_CZ_QYHB_GDXX", "M_SB_SDSNBA_CZ_QYHB_GDXX", dTemplate["M_SB_SDSNBA_CZ_QYHB_GDXX"].MBNR, M_SB_SDSNBA_CZ_QYHB_GDXX_list, true);
                        M_SB_SDSNBA_CZ_QYHB_GDXX_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_QYHB_GDXX_rdg.DataBinding(M_SB_SDSNBA_CZ_QYHB_GDXX_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYHB_GDXX", M_SB_SDSNBA_CZ_QYHB_GDXX_rdg);
                        rdgM_SB_SDSNBA_CZ_QYHB_GDXX = reportDictionary["M_SB_SDSNBA_CZ_QYHB_GDXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>(gM_SB_SDSNBA_QYHB, 4, rdgM_SB_SDSNBA_CZ_QYHB_GDXX);
                        #endregion
                        #region M_SB_SDSNBA_CZ_QYHB_GQZC
                        List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> M_SB_SDSNBA_CZ_QYHB_GQZC_list = dicReportData["M_SB_SDSNBA_CZ_QYHB_GQZC"] as List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> M_SB_SDSNBA_CZ_QYHB_GQZC_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>("M_SB_SDSNBA_CZ_QYHB_GQZC", "M_SB_SDSNBA_CZ_QYHB_GQZC", dTemplate["M_SB_SDSNBA_CZ_QYHB_GQZC"].MBNR, M_SB_SDSNBA_CZ_QYHB_GQZC_list, true);
                        M_SB_SDSNBA_CZ_QYHB_GQZC_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_QYHB_GQZC_rdg.DataBinding(M_SB_SDSNBA_CZ_QYHB_GQZC_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYHB_GQZC", M_SB_SDSNBA_CZ_QYHB_GQZC_rdg);
                        rdgM_SB_SDSNBA_CZ_QYHB_GQZC = reportDictionary["M_SB_SDSNBA_CZ_QYHB_GQZC"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>(gM_SB_SDSNBA_QYHB, 6, rdgM_SB_SDSNBA_CZ_QYHB_GQZC);
                        #endregion
                        break;
                    case "分立":
                        // The division header entity fills nine text boxes; unlike the other
                        // sections, this one has no yes/no pair. The company-name box of this tab
                        // was already set by the constructor.
                        M_SB_SDSNBA_CZ_QYFL_BTEntity flbt = dicReportData["FLBT"] as M_SB_SDSNBA_CZ_QYFL_BTEntity;
                        txt_HBQYSH.Text = flbt.HBQYSH;
                        txt_HBQYMC.Text = flbt.HBQYMC;
                        txt_HBQYSWJG.Text = flbt.HBQYSWJG;
                        txt_HBJYZFZE.Text = flbt.HBJYZFZE;
                        txt_ZFZEBL.Text = flbt.ZFZEBL;
                        txt_GQZFE_GY.Text = flbt.GQZFE_GY;
                        txt_HBJYZFZE2.Text = flbt.HBJYZFZE2;
                        txt_ZFZEBL2.Text = flbt.ZFZEBL2;
                        txt_GQZFE_GY2.Text = flbt.GQZFE_GY2;
                        #region M_SB_SDSNBA_CZ_QYFL_GDXX
                        // Division grids go to rows 4 to 7 of gM_SB_SDSNBA_QYFL. Rows 0 to 3 are
                        // left to the XAML layout.
                        List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> M_SB_SDSNBA_CZ_QYFL_GDXX_list = dicReportData["M_SB_SDSNBA_CZ_QYFL_GDXX"] as List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> M_SB_SDSNBA_CZ_QYFL_GDXX_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>("M_SB_SDSNBA_CZ_QYFL_GDXX", "M_SB_SDSNBA_CZ_QYFL_GDXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_GDXX"].MBNR, M_SB_SDSNBA_CZ_QYFL_GDXX_list, true);
                        M_SB_SDSNBA_CZ_QYFL_GDXX_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_QYFL_GDXX_rdg.DataBinding(M_SB_SDSNBA_CZ_QYFL_GDXX_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYFL_GDXX", M_SB_SDSNBA_CZ_QYFL_GDXX_rdg);
                        rdgM_SB_SDSNBA_CZ_QYFL_GDXX = reportDictionary["M_SB_SDSNBA_CZ_QYFL_GDXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>(gM_SB_SDSNBA_QYFL, 4, rdgM_SB_SDSNBA_CZ_QYFL_GDXX);
                        #endregion
                        #region M_SB_SDSNBA_CZ_QYFL_QYXX
                        List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> M_SB_SDSNBA_CZ_QYFL_QYXX_list = dicReportData["M_SB_SDSNBA_CZ_QYFL_QYXX"] as List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> M_SB_SDSNBA_CZ_QYFL_QYXX_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>("M_SB_SDSNBA_CZ_QYFL_QYXX", "M_SB_SDSNBA_CZ_QYFL_QYXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_QYXX"].MBNR, M_SB_SDSNBA_CZ_QYFL_QYXX_list, true);
                        M_SB_SDSNBA_CZ_QYFL_QYXX_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_QYFL_QYXX_rdg.DataBinding(M_SB_SDSNBA_CZ_QYFL_QYXX_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYFL_QYXX", M_SB_SDSNBA_CZ_QYFL_QYXX_rdg);
                        rdgM_SB_SDSNBA_CZ_QYFL_QYXX = reportDictionary["M_SB_SDSNBA_CZ_QYFL_QYXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>(gM_SB_SDSNBA_QYFL, 5, rdgM_SB_SDSNBA_CZ_QYFL_QYXX);
                        #endregion
                        #region M_SB_SDSNBA_CZ_QYFL_FLXX
                        List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> M_SB_SDSNBA_CZ_QYFL_FLXX_list = dicReportData["M_SB_SDSNBA_CZ_QYFL_FLXX"] as List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> M_SB_SDSNBA_CZ_QYFL_FLXX_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>("M_SB_SDSNBA_CZ_QYFL_FLXX", "M_SB_SDSNBA_CZ_QYFL_FLXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_FLXX"].MBNR, M_SB_SDSNBA_CZ_QYFL_FLXX_list, true);
                        M_SB_SDSNBA_CZ_QYFL_FLXX_rdg.isAddAndDeleteButton = false;
                        // This grid is registered without a DataBinding call, as are the debt MX
                        // and GQSG_GQSG grids.
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYFL_FLXX", M_SB_SDSNBA_CZ_QYFL_FLXX_rdg);
                        rdgM_SB_SDSNBA_CZ_QYFL_FLXX = reportDictionary["M_SB_SDSNBA_CZ_QYFL_FLXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>(gM_SB_SDSNBA_QYFL, 6, rdgM_SB_SDSNBA_CZ_QYFL_FLXX);
                        #endregion
                        #region M_SB_SDSNBA_CZ_QYFL_BFL
                        List<M_SB_SDSNBA_CZ_QYFL_BFLEntity> M_SB_SDSNBA_CZ_QYFL_BFL_list = dicReportData["M_SB_SDSNBA_CZ_QYFL_BFL"] as List<M_SB_SDSNBA_CZ_QYFL_BFLEntity>;
                        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_BFLEntity> M_SB_SDSNBA_CZ_QYFL_BFL_rdg = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_BFLEntity>("M_SB_SDSNBA_CZ_QYFL_BFL", "M_SB_SDSNBA_CZ_QYFL_BFL", dTemplate["M_SB_SDSNBA_CZ_QYFL_BFL"].MBNR, M_SB_SDSNBA_CZ_QYFL_BFL_list, true);
                        M_SB_SDSNBA_CZ_QYFL_BFL_rdg.isAddAndDeleteButton = false;
                        M_SB_SDSNBA_CZ_QYFL_BFL_rdg.DataBinding(M_SB_SDSNBA_CZ_QYFL_BFL_rdg.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYFL_BFL", M_SB_SDSNBA_CZ_QYFL_BFL_rdg);
                        rdgM_SB_SDSNBA_CZ_QYFL_BFL = reportDictionary["M_SB_SDSNBA_CZ_QYFL_BFL"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_BFLEntity>;
                        this.SetReportPanel<M_SB_SDSNBA_CZ_QYFL_BFLEntity>(gM_SB_SDSNBA_QYFL, 7, rdgM_SB_SDSNBA_CZ_QYFL_BFL);
                        #endregion
                        break;
                    // An unmatched CZJYLX builds no grids and reads nothing from dicReportData, so
                    // the dictionary may then be empty.
                    default:

                        break;
                }

            }
            catch (Exception ex)
            {
                // throw ex rethrows the same exception object but resets its stack trace to this
                // line, so callers see where ReportShow rethrew it rather than the original
                // failing call. Nothing here shows the error to the user.
                throw ex;
            }
        }
        /// <summary>
        /// Places a built grid in a given row of a tab's Grid. Grid.SetRow only sets the attached
        /// row value, and the panel uses it when laying out its children. In WPF, a row index
        /// beyond the panel's RowDefinitions puts the grid in the last row instead of failing.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                // A WPF element can have only one parent, so adding a grid that is already in
                // another panel throws InvalidOperationException. ReportShow avoids this by
                // passing a freshly built grid each time.
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Minimizing only changes WindowState. The grids and data built by ReportShow stay in
        /// place.
        /// </summary>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                // Unlike ReportShow, the title-bar handlers show errors through
                // Common.ShowSystemErrorMesssgeBoxMibeto instead of rethrowing them.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Toggles between maximized and normal, and swaps the button's style so it reflects the
        /// new state. Any state other than Maximized, Minimized included, is treated as normal and
        /// leads to maximizing.
        /// </summary>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //最大化/还原
                if (WindowState != WindowState.Maximized)
                {
                    WindowState = WindowState.Maximized;
                    // FindResource throws when the key is not found, and that exception goes to
                    // the catch below. A resource of another type becomes null through as and
                    // clears the button's style.
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Closes the window from the title bar. ReportShow is not run again, and the grids built
        /// for the window go away with it.
        /// </summary>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Runs ReportShow once the window is loaded, when the constructor has already stored the
        /// record and data. Any exception from ReportShow propagates out of this handler unhandled,
        /// since nothing here catches it.
        /// </summary>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // This local has the same name as the field but is a new, empty dictionary. It only
            // collects the built grids under their table names, while ReportShow reads its data
            // from the field filled by the constructor.
            Dictionary<string, object> dicReportData = new Dictionary<string, object>();
            ReportShow(dicReportData);
        }

        /// <summary>
        /// A second close path that, unlike CloseWindow_Click, rethrows instead of showing a
        /// message box.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                // throw ex resets the stack trace to this line, as in ReportShow.
                throw ex;
            }
        }
    }
}
