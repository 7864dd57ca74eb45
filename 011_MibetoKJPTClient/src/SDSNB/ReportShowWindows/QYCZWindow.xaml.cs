/*
 * Shows one restructuring record as a read-only printed-style form, with tick glyphs in place of
 * check boxes and radio buttons and grids for the detail tables. The constructor keeps the header
 * record and a dictionary of detail data keyed by table name. When the window's Loaded event
 * fires, ReportShow runs once with a fresh dictionary: it loads row templates, fills the header,
 * sets the glyphs and builds only the grids for the record's transaction type. Each grid is placed
 * into a tab's Grid through SetReportPanel. The remaining handlers minimise, maximise, restore and
 * close the window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// 企业重组数据查看表单
    /// </summary>
    public partial class QYCZWindow : BaseWindow
    {
        /// <summary>
        /// The three grids for the "债务重组" detail are created only in that branch of ReportShow's
        /// second switch, so they stay null for any other transaction type; each is also registered
        /// in the reportDictionary passed to ReportShow under its table name.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_MX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZW;
        /// <summary>
        /// The five grids for the "股权收购" tables are built only when CZJYLX equals "股权收购", and are
        /// placed in rows 3, 4, 5, 8 and 7 of gM_SB_SDSNBA_GQSG.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_ZREntity> rdgM_SB_SDSNBA_CZ_GQSG_ZR;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> rdgM_SB_SDSNBA_CZ_GQSG_XMMX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQZC;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSGF;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSG;
        /// <summary>
        /// The five grids for the "资产收购" tables are filled only in that branch and are placed in
        /// rows 4 to 8 of gM_SB_SDSNBA_ZCSG, one row each in declaration order from ZR to MX.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_ZREntity> rdgM_SB_SDSNBA_CZ_ZCSG_ZR;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_XMEntity> rdgM_SB_SDSNBA_CZ_ZCSG_XM;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> rdgM_SB_SDSNBA_CZ_ZCSG_SRF;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SREntity> rdgM_SB_SDSNBA_CZ_ZCSG_SR;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_MXEntity> rdgM_SB_SDSNBA_CZ_ZCSG_MX;
        /// <summary>
        /// The three grids for the "合并" tables go into rows 3, 4 and 6 of gM_SB_SDSNBA_QYHB; they
        /// are created only when CZJYLX equals "合并".
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_GDXX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> rdgM_SB_SDSNBA_CZ_QYHB_GQZC;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_QYXX;
        /// <summary>
        /// The four grids for the "分立" tables go into rows 4 to 7 of gM_SB_SDSNBA_QYFL in the order
        /// GDXX, QYXX, FLXX, BFL; they are created only in the "分立" branch.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_BFLEntity> rdgM_SB_SDSNBA_CZ_QYFL_BFL;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_FLXX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_GDXX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_QYXX;
        /// <summary>
        /// 报表数据字典
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// 用来存放报表模板
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// 传过来的企业重组对象
        /// </summary>
        private M_SB_SDSNBA_CZ_CLBGEntity _CZZB = null;
        /// <summary>
        /// Takes the header record and a dictionary whose keys must match the ones ReportShow reads
        /// for the record's CZJYLX, such as "ZWBT" or "M_SB_SDSNBA_CZ_ZWCZ_ZW" for "债务重组". No grid
        /// is built here; that waits for the Loaded event, so the named XAML elements already exist
        /// when ReportShow writes to them.
        /// </summary>
        public QYCZWindow(M_SB_SDSNBA_CZ_CLBGEntity czzb, Dictionary<string, object> _dicReportData)
        {
            // The record is stored before InitializeComponent, so it is already set if any handler
            // wired up by the XAML runs during initialisation.
            _CZZB = czzb;
            InitializeComponent();
            // Replaces the empty dictionary from the field initialiser with the caller's instance;
            // the field then refers to the caller's dictionary, and ReportShow only reads from it.
            dicReportData = _dicReportData;
            //公有数据项加载
            txtZWNSRSBMC.Text = App.SelectedQYXX.QYMC;
            txtGQSBMC.Text = App.SelectedQYXX.QYMC;
            txtZCSGSBQYMC.Text = App.SelectedQYXX.QYMC;
            txt_HBYSBQYMC.Text = App.SelectedQYXX.QYMC;
            txt_QYFLSBQYMC.Text = App.SelectedQYXX.QYMC;
            Common.IconUri();
        }

        /// <summary>
        /// Fills the whole form from _CZZB and dicReportData in four stages: templates, header
        /// text, the two role/type switches plus the five flag glyphs, then the per-type detail
        /// section. Every grid created is added to reportDictionary under its table name, so the
        /// caller must pass a dictionary that has none of those keys yet, or Dictionary.Add throws
        /// ArgumentException.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Any exception inside is rethrown from the catch below, so a missing key, a null
            // entity or a missing template stops the rest of the form from being filled.
            try
            {
                // dLoadingReports is a static collection on ReportHelper and is emptied before any
                // grid is generated here; anything another window left in it is discarded at that
                // point.
                ReportHelper.dLoadingReports.Clear();
                //得到报表模板
                List<UC_SB_BBMBEntity> lTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "AnnualIncomeTax" });
                // The template list comes from a query filtered on MBLB "AnnualIncomeTax"; a fresh
                // dictionary is built each call so no templates from an earlier call remain.
                dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null result leaves dTemplate empty, after which the first dTemplate[...]
                // lookup in the detail switch throws KeyNotFoundException, except for "法律形式改变" or
                // an unmatched CZJYLX, which read no template.
                if (lTemplate != null)
                {
                    // Templates are keyed by MBMC, which the detail code then looks up with the
                    // same string as the table key, for example
                    // dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZW"].MBNR.
                    foreach (var item in lTemplate)
                    {
                        // When two templates share an MBNC name the first one returned wins and
                        // later ones are ignored: with rows A(MBMC "X") then B(MBMC "X"),
                        // dTemplate["X"] is A.
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }

                // Every check box and radio button on this form is a text element showing one of
                // these two glyphs. The pattern below is uniform: a ticked glyph gets FontSize 18
                // and keeps its Margin, while an unticked glyph gets FontSize 24 and Margin
                // (0,-6,0,0), which shifts it up by 6 units to offset the larger size.
                string sel = "☑";
                string noSel = "□";
                //报表标题部分
                txtNSRMC.Text = _CZZB.NSRMC;
                txtNSRSBH.Text = _CZZB.NSRSBH;
                txtDWDZ.Text = _CZZB.DWDZ;
                txtCWFZR.Text = _CZZB.CWFZR;
                txtZGSWJG.Text = _CZZB.ZGSWJGBM;
                txtLXDH.Text = _CZZB.LXDH;
                txtCZR.Text = _CZZB.CZR;
                txtZGSWJG.Text = _CZZB.ZGSWJG;
                // Start and completion years of the restructuring are shown as stored text, with
                // no parsing or validation.
                txtCZ_KSND.Text = _CZZB.CZYWKSND;
                txtCZ_WCND.Text = _CZZB.CZYWWCND;

                // DSFLX selects which of 13 party-role glyphs is ticked: rb_ZWR, rb_ZQR, rb_SGF,
                // rb_ZRF, rb_BSGQY, RB_ZCSG_SGF, RB_ZCSG_ZRF, RB_HBQY, RB_BHBQY, RB_BHBGD,
                // RB_FLQY, RB_FL_BHBQY and RB_BFLQYGD. Each case ticks one and sets the other 12
                // to noSel. Matching is exact and case-sensitive, so a value with extra spaces or
                // a null matches no case, and then this method changes none of the 13 glyphs.
                switch (_CZZB.DSFLX)
                {
                    // "债务人" ticks rb_ZWR; the remaining 12 role glyphs are set to the unticked
                    // glyph with size 24 and the -6 top margin.
                    case "债务人":
                        rb_ZWR.Text = sel;
                        rb_ZWR.FontSize= 18 ;
                        rb_ZQR.Text = noSel;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
                        // The unticked styling is applied to every role glyph except the ticked
                        // one; in this case that is all 12 listed after rb_ZWR.
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize = 24;
                        rb_BSGQY.Margin =new Thickness(0,-6,0,0);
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
                    // "债权人" ticks rb_ZQR and leaves the other 12 role glyphs unticked, including
                    // rb_ZWR from the debt-restructuring pair.
                    case "债权人":
                        rb_ZQR.Text = sel;
                        rb_ZQR.FontSize=18;
                        rb_ZWR.Text = noSel;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin=new Thickness(0,-6,0,0);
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
                    // "股权收购收购方" ticks rb_SGF, the acquiring side among the equity-acquisition
                    // glyphs, and clears the 12 others.
                    case "股权收购收购方":
                        rb_SGF.Text = sel;
                        rb_SGF.FontSize=18;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize = 24;
                        rb_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize=24;
                        rb_BSGQY.Margin=new Thickness(0,-6,0,0);
                        RB_ZCSG_SGF.FontSize=24;
                        RB_ZCSG_SGF.Margin=new Thickness(0,-6,0,0);
                        RB_ZCSG_ZRF.FontSize = 24;
                        RB_ZCSG_ZRF.Margin = new Thickness(0, -6, 0, 0);
                        RB_HBQY.FontSize=24;
                        RB_HBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBQY.FontSize = 24;
                        RB_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize=24;
                        RB_FLQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_FL_BHBQY.FontSize = 24;
                        RB_FL_BHBQY.Margin = new Thickness(0, -6, 0, 0);
                        RB_BFLQYGD.FontSize = 24;
                        RB_BFLQYGD.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    // "股权收购转让方" ticks rb_ZRF; its neighbours rb_SGF and rb_BSGQY in the same
                    // equity-acquisition group are cleared along with the rest.
                    case "股权收购转让方":
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = sel;
                        rb_ZRF.FontSize=18;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_BSGQY.FontSize=24;
                        rb_BSGQY.Margin=new Thickness(0,-6,0,0);
                        RB_ZCSG_SGF.FontSize=24;
                        RB_ZCSG_SGF.Margin=new Thickness(0,-6,0,0);
                        RB_ZCSG_ZRF.FontSize=24;
                        RB_ZCSG_ZRF.Margin=new Thickness(0,-6,0,0);
                        RB_HBQY.FontSize=24;
                        RB_HBQY.Margin=new Thickness(0,-6,0,0);
                        RB_BHBQY.FontSize=24;
                        RB_BHBQY.Margin=new Thickness(0,-6,0,0);
                        RB_BHBGD.FontSize=24;
                        RB_BHBGD.Margin=new Thickness(0,-6,0,0);
                        RB_FLQY.FontSize=24;
                        RB_FLQY.Margin=new Thickness(0,-6,0,0);
                        RB_FL_BHBQY.FontSize=24;
                        RB_FL_BHBQY.Margin=new Thickness(0,-6,0,0);
                        RB_BFLQYGD.FontSize=24;
                        RB_BFLQYGD.Margin=new Thickness(0,-6,0,0);
                        break;
                    // "股权收购被收购企业" ticks rb_BSGQY, the third glyph of the equity-acquisition group,
                    // and clears the other 12.
                    case "股权收购被收购企业":
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = sel;
                        rb_BSGQY.FontSize=18;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
                        rb_ZQR.FontSize = 24;
                        rb_ZQR.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZWR.FontSize = 24;
                        rb_ZWR.Margin = new Thickness(0, -6, 0, 0);
                        rb_SGF.FontSize = 24;
                        rb_SGF.Margin = new Thickness(0, -6, 0, 0);
                        rb_ZRF.FontSize=24;
                        rb_ZRF.Margin=new Thickness(0,-6,0,0);
                        RB_ZCSG_SGF.FontSize=24;
                        RB_ZCSG_SGF.Margin=new Thickness(0,-6,0,0);
                        RB_ZCSG_ZRF.FontSize=24;
                        RB_ZCSG_ZRF.Margin=new Thickness(0,-6,0,0);
                        RB_HBQY.FontSize=24;
                        RB_HBQY.Margin=new Thickness(0,-6,0,0);
                        RB_BHBQY.FontSize=24;
                        RB_BHBQY.Margin=new Thickness(0,-6,0,0);
                        RB_BHBGD.FontSize = 24;
                        RB_BHBGD.Margin = new Thickness(0, -6, 0, 0);
                        RB_FLQY.FontSize=24;
                        RB_FLQY.Margin=new Thickness(0,-6,0,0);
                        RB_FL_BHBQY.FontSize=24;
                        RB_FL_BHBQY.Margin=new Thickness(0,-6,0,0);
                        RB_BFLQYGD.FontSize=24;
                        RB_BFLQYGD.Margin=new Thickness(0,-6,0,0);
                        break;
                    // "资产收购收购方" ticks RB_ZCSG_SGF, the acquiring side of the asset-acquisition
                    // pair, and sets all other role glyphs to noSel.
                    case "资产收购收购方":
                        RB_ZCSG_SGF.Text = sel;
                        RB_ZCSG_ZRF.Text = noSel;
                        RB_ZCSG_SGF.FontSize=18;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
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
                    // "资产收购转让方" ticks RB_ZCSG_ZRF and sets its pair RB_ZCSG_SGF and the 11
                    // remaining role glyphs to noSel.
                    case "资产收购转让方":
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = sel;
                        RB_ZCSG_ZRF.FontSize=18;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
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
                    // "合并企业" ticks RB_HBQY, the first of the three merger glyphs, and clears
                    // RB_BHBQY, RB_BHBGD and the remaining ten.
                    case "合并企业":
                        RB_HBQY.Text = sel;
                        RB_HBQY.FontSize=18;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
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
                    // "被合并企业" ticks RB_BHBQY, the middle merger glyph, and clears the other 12
                    // role glyphs.
                    case "被合并企业":
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = sel;
                        RB_BHBQY.FontSize=18;
                        RB_BHBGD.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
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
                    // "被合并企业股东" ticks RB_BHBGD, the last merger glyph, and clears the other 12
                    // role glyphs.
                    case "被合并企业股东":
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = sel;
                        RB_BHBGD.FontSize=18;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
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
                    // "分立企业" ticks RB_FLQY, the first of the three division glyphs, and clears
                    // RB_FL_BHBQY, RB_BFLQYGD and the other ten.
                    case "分立企业":
                        RB_FLQY.Text = sel;
                        RB_FLQY.FontSize=18;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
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
                    // "被分立企业" ticks RB_FL_BHBQY and clears the other 12 role glyphs.
                    case "被分立企业":
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = sel;
                        RB_FL_BHBQY.FontSize=18;
                        RB_BFLQYGD.Text = noSel;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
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
                    // "被分立企业股东" ticks RB_BFLQYGD, the last division glyph, and clears the other 12
                    // role glyphs.
                    case "被分立企业股东":
                        RB_FLQY.Text = noSel;
                        RB_FL_BHBQY.Text = noSel;
                        RB_BFLQYGD.Text = sel;
                        RB_BFLQYGD.FontSize=18;
                        RB_ZCSG_SGF.Text = noSel;
                        RB_ZCSG_ZRF.Text = noSel;
                        rb_SGF.Text = noSel;
                        rb_ZRF.Text = noSel;
                        rb_BSGQY.Text = noSel;
                        rb_ZQR.Text = noSel;
                        rb_ZWR.Text = noSel;
                        RB_HBQY.Text = noSel;
                        RB_BHBQY.Text = noSel;
                        RB_BHBGD.Text = noSel;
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
                }
                // CZJYLX ticks one of six transaction-type glyphs and, for five of the types,
                // shows the matching detail tab item and collapses the other four. The same value
                // drives the detail switch further down, so a tab made visible here is the one
                // whose Grid receives the report grids.
                switch (_CZZB.CZJYLX)
                {
                    // "法律形式改变" sets only the six type glyphs: it has no detail tab and no branch
                    // in the detail switch, and the five tab items keep whatever Visibility they
                    // already had.
                    case "法律形式改变":
                        cbFLXSGB.Text = sel;
                        cbZWCZ.Text = noSel;
                        CB_GQSG.Text = noSel;
                        CB_ZCSG.Text = noSel;
                        CB_HB.Text = noSel;
                        CB_FL.Text=noSel;
                        cbFLXSGB.FontSize=18;
                        cbZWCZ.FontSize=24;
                        cbZWCZ.Margin=new Thickness(0,-6,0,0);
                        CB_GQSG.FontSize=24;
                        CB_GQSG.Margin=new Thickness(0,-6,0,0);
                        CB_ZCSG.FontSize=24;
                        CB_ZCSG.Margin=new Thickness(0,-6,0,0);
                        CB_HB.FontSize=24;
                        CB_HB.Margin=new Thickness(0,-6,0,0);
                        CB_FL.FontSize = 24;
                        CB_FL.Margin = new Thickness(0, -6, 0, 0);
                        break;
                    // "债务重组" ticks cbZWCZ and shows tiM_SB_SDSNBA_ZWCZ, whose Grid
                    // gM_SB_SDSNBA_ZWCZ is filled in the detail switch.
                    case "债务重组": 
                        cbZWCZ.Text=sel;
                        cbFLXSGB.Text=noSel;
                        CB_GQSG.Text = noSel;
                        CB_ZCSG.Text = noSel;
                        CB_HB.Text = noSel;
                        CB_FL.Text = noSel;
                        // Exactly one of the five tab items is made Visible and the other four
                        // Collapsed, so only the section for this transaction type takes up space
                        // on the form.
                        tiM_SB_SDSNBA_ZWCZ.Visibility= Visibility.Visible;
                        tiM_SB_SDSNBA_GQSG.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = Visibility.Collapsed;
                        cbZWCZ.FontSize=18;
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
                    // "股权收购" ticks CB_GQSG and shows tiM_SB_SDSNBA_GQSG, matching the
                    // equity-acquisition branch of the detail switch.
                    case "股权收购":
                        CB_GQSG.Text = sel;
                        cbZWCZ.Text= noSel;
                        cbFLXSGB.Text=noSel;
                        CB_ZCSG.Text = noSel;
                        CB_HB.Text = noSel;
                        CB_FL.Text = noSel;
                        tiM_SB_SDSNBA_GQSG.Visibility = Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = Visibility.Collapsed;
                        CB_GQSG.FontSize=18;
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
                    // "资产收购" ticks CB_ZCSG and shows tiM_SB_SDSNBA_ZCSG, matching the
                    // asset-acquisition branch of the detail switch.
                    case "资产收购":
                        CB_ZCSG.Text = sel;
                        CB_GQSG.Text = noSel;
                        cbZWCZ.Text=noSel;
                        cbFLXSGB.Text=noSel;
                        CB_HB.Text = noSel;
                        CB_FL.Text = noSel;
                        tiM_SB_SDSNBA_ZCSG.Visibility=Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = Visibility.Collapsed;
                        CB_ZCSG.FontSize=18;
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
                    // "合并" ticks CB_HB and shows tiM_SB_SDSNBA_QYHB for the merger detail.
                    case "合并":
                        CB_HB.Text = sel;
                        CB_ZCSG.Text = noSel;
                        CB_GQSG.Text = noSel;
                        cbZWCZ.Text = noSel;
                        cbFLXSGB.Text = noSel;
                        CB_FL.Text = noSel;
                        tiM_SB_SDSNBA_QYHB.Visibility=Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = Visibility.Collapsed;
                        CB_HB.FontSize=18;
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
                    // "分立" ticks CB_FL and shows tiM_SB_SDSNBA_QYFL for the division detail.
                    case "分立":
                        CB_FL.Text = sel;
                        CB_HB.Text = noSel;
                        CB_ZCSG.Text = noSel;
                        CB_GQSG.Text = noSel;
                        cbZWCZ.Text = noSel;
                        cbFLXSGB.Text = noSel;
                        tiM_SB_SDSNBA_QYFL.Visibility = Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = Visibility.Collapsed;
                        CB_FL.FontSize=18;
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
                }
                // Each of the five TSXSWCL flags is ticked only when it equals the string "1";
                // "0", an empty string, null or any other text all show the unticked glyph.
                if (_CZZB.TSXSWCL_1 == "1")
                {
                    CK_TSXSWCLTJ_1.Text = sel;
                    CK_TSXSWCLTJ_1.FontSize=18;
                }
                else
                {
                    CK_TSXSWCLTJ_1.Text = noSel;
                    CK_TSXSWCLTJ_1.FontSize=24;
                    CK_TSXSWCLTJ_1.Margin=new Thickness(0,-6,0,0);
                }
                // Same rule for the second flag: only "1" ticks CK_TSXSWCLTJ_2.
                if (_CZZB.TSXSWCL_2 == "1")
                {
                    CK_TSXSWCLTJ_2.Text = sel;
                    CK_TSXSWCLTJ_2.FontSize=18;
                }
                else
                {
                    CK_TSXSWCLTJ_2.Text = noSel;
                    CK_TSXSWCLTJ_2.FontSize=24;
                    CK_TSXSWCLTJ_2.Margin=new Thickness(0,-6,0,0);
                }
                // Same rule for the third flag: only "1" ticks CK_TSXSWCLTJ_3.
                if (_CZZB.TSXSWCL_3 == "1")
                {
                    CK_TSXSWCLTJ_3.Text = sel;
                    CK_TSXSWCLTJ_3.FontSize=18;
                }
                else
                {
                    CK_TSXSWCLTJ_3.Text = noSel;
                    CK_TSXSWCLTJ_3.FontSize=24;
                    CK_TSXSWCLTJ_3.Margin=new Thickness(0,-6,0,0);
                }
                // Same rule for the fourth flag: only "1" ticks CK_TSXSWCLTJ_4.
                if (_CZZB.TSXSWCL_4 == "1")
                {
                    CK_TSXSWCLTJ_4.Text = sel;
                    CK_TSXSWCLTJ_4.FontSize=18;
                }
                else
                {
                    CK_TSXSWCLTJ_4.Text = noSel;
                    CK_TSXSWCLTJ_4.FontSize=24;
                    CK_TSXSWCLTJ_4.Margin=new Thickness(0,-6,0,0);
                }
                // Same rule for the fifth flag: only "1" ticks CK_TSXSWCLTJ_5.
                if (_CZZB.TSXSWCL_5 == "1")
                {
                    CK_TSXSWCLTJ_5.Text = sel;
                    CK_TSXSWCLTJ_5.FontSize=18;
                }
                else
                {
                    CK_TSXSWCLTJ_5.Text = noSel;
                    CK_TSXSWCLTJ_5.FontSize=24;
                    CK_TSXSWCLTJ_5.Margin = new Thickness(0, -6, 0, 0);
                }
                // The two ratio text boxes are filled from the values tied to flags 2 and 5.
                // TXT_TSXSWCLTJ_1 shows TSXSWCL_2_BL and TXT_TSXSWCLTJ_2 shows TSXSWCL_5_BL,
                // whatever the state of those flags.
                TXT_TSXSWCLTJ_1.Text = _CZZB.TSXSWCL_2_BL;
                TXT_TSXSWCLTJ_2.Text = _CZZB.TSXSWCL_5_BL;
                #region 企业重组明细
                // Second pass over CZJYLX that fills the visible tab. Each branch reads a header
                // entity from dicReportData by a short key ("ZWBT", "GQSGBT", "ZCSGBT", "HBBT",
                // "FLBT"), copies its fields into text boxes, then builds grids from the row
                // lists. "法律形式改变" and unmatched values fall through and build nothing.
                switch (_CZZB.CZJYLX)
                {
                    // Debt-restructuring detail: the header entity, then the ZW, ZQ and MX grids.
                    case "债务重组":
                        // The indexer throws KeyNotFoundException if "ZWBT" is absent, and "as"
                        // yields null if the stored object is another type, so the ZWCZFS read on
                        // the next line would throw a NullReferenceException.
                        M_SB_SDSNBA_CZ_ZWCZ_BTEntity ZWBT = this.dicReportData["ZWBT"] as M_SB_SDSNBA_CZ_ZWCZ_BTEntity;
                        // ZWCZFS "1" ticks txtCZSD. Every other value, including null or empty,
                        // ticks txtZZG instead, so one of the two is always shown as selected.
                        if(ZWBT.ZWCZFS == "1")
                        {
                            txtCZSD.Text = sel;
                            txtCZSD.FontSize=18;
                            txtZZG.Text = noSel;
                            txtZZG.FontSize=24;
                            txtZZG.Margin=new Thickness(0,-6,0,0);
                        }
                        else
                        {
                            txtCZSD.Text = noSel;
                            txtCZSD.FontSize = 24;
                            txtCZSD.Margin=new Thickness(0,-6,0,0);
                            txtZZG.Text = sel;
                            txtZZG.FontSize=18;
                        }
                        // ZMJZ is shown as stored text with no number formatting.
                        txtZWCZ_ZMJZ.Text = ZWBT.ZMJZ;

                        // The row list may be null if the stored value is not a List of this
                        // entity type; what GenerateForm does with a null list depends on
                        // ReportHelper.
                        List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZW = this.dicReportData["M_SB_SDSNBA_CZ_ZWCZ_ZW"] as List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>;
                        // GenerateForm receives the table key twice, the template body MBNR looked
                        // up under the same key, the row list and true. A missing template for
                        // this key throws KeyNotFoundException before any grid is made.
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZWCZ_ZW", "M_SB_SDSNBA_CZ_ZWCZ_ZW", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZW"].MBNR, listM_SB_SDSNBA_CZ_ZWCZ_ZW, true);
                        // Hides the add and delete row buttons, since this window only views the
                        // data.
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.isAddAndDeleteButton = false;
                        // Rebinds the grid to the DataSource it already holds after generation, so
                        // the rows appear with the add/delete setting from the previous line
                        // applied.
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataBinding(rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource);
                        // Registers the grid under its table name; the same key added twice throws
                        // ArgumentException, which is why ReportShow expects an empty
                        // reportDictionary.
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZWCZ_ZW", rdgM_SB_SDSNBA_CZ_ZWCZ_ZW);
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZW = reportDictionary["M_SB_SDSNBA_CZ_ZWCZ_ZW"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>;
                        // Puts the grid in row 3 of the debt-restructuring Grid; ZQ goes to row 4
                        // and MX to row 6.
                        this.SetReportPanel(gM_SB_SDSNBA_ZWCZ, 3, rdgM_SB_SDSNBA_CZ_ZWCZ_ZW);

                        // Same sequence for the ZQ table: list lookup, template lookup by key,
                        // grid generation, read-only setting, binding, registration, placement.
                        List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZQ = this.dicReportData["M_SB_SDSNBA_CZ_ZWCZ_ZQ"] as List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>;
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZWCZ_ZQ", "M_SB_SDSNBA_CZ_ZWCZ_ZQ", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZQ"].MBNR, listM_SB_SDSNBA_CZ_ZWCZ_ZQ, true);
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataBinding(rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZWCZ_ZQ", rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ);
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ = reportDictionary["M_SB_SDSNBA_CZ_ZWCZ_ZQ"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>;
                        this.SetReportPanel(gM_SB_SDSNBA_ZWCZ, 4, rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ);

                        // The MX table follows the same steps, except that DataBinding is not
                        // called on it here, so its rows are whatever GenerateForm itself put in
                        // place.
                        List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> listM_SB_SDSNBA_CZ_ZWCZ_MX = this.dicReportData["M_SB_SDSNBA_CZ_ZWCZ_MX"] as List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>;
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_MX = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZWCZ_MX", "M_SB_SDSNBA_CZ_ZWCZ_MX", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_MX"].MBNR, listM_SB_SDSNBA_CZ_ZWCZ_MX, true);
                        this.rdgM_SB_SDSNBA_CZ_ZWCZ_MX.isAddAndDeleteButton = false;
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZWCZ_MX", rdgM_SB_SDSNBA_CZ_ZWCZ_MX);
                        rdgM_SB_SDSNBA_CZ_ZWCZ_MX = reportDictionary["M_SB_SDSNBA_CZ_ZWCZ_MX"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>;
                        // Row 6 of gM_SB_SDSNBA_ZWCZ, below the ZW and ZQ grids in rows 3 and 4.
                        this.SetReportPanel(gM_SB_SDSNBA_ZWCZ, 6, rdgM_SB_SDSNBA_CZ_ZWCZ_MX);
                        break;

                    // Equity-acquisition detail: header text from "GQSGBT", two yes/no glyph
                    // pairs, two further text values, then five grids.
                    case "股权收购":
                        // Same lookup rule as "ZWBT": a missing key throws, and a wrong type
                        // leaves GQSGBT null so the next property read throws.
                        M_SB_SDSNBA_CZ_GQSG_BTEntity GQSGBT = this.dicReportData["GQSGBT"] as M_SB_SDSNBA_CZ_GQSG_BTEntity;
                        // The acquired company and the acquirer are shown as name, tax number and
                        // tax-office fields; GQSGBT property names differ from the text box names,
                        // for example BSGQYSH goes into txtBSGQYSBH.
                        txtBSGQYMC.Text = GQSGBT.BSGQYMC;
                        txtBSGQYSBH.Text = GQSGBT.BSGQYSH;
                        txtBSGQYSSSWJGMC.Text = GQSGBT.BSGQYSWJG;
                        txtGQSGFMC.Text = GQSGBT.GQSGFMC;
                        txtGQSGFNSRSBH.Text = GQSGBT.GQSGFSH;
                        txtGQSGFSSZGSWJGMC.Text = GQSGBT.GQSGFSWJG;
                        txt_ZCZRSDHSS.Text = GQSGBT.ZCZRSDHSS;
                        txt_GQSGFGQBL.Text = GQSGBT.GQSGFGQBL;
                        txt_GQSGFZEBL.Text = GQSGBT.GQSGFZEBL;
                        txt_GQSGZFZE.Text = GQSGBT.GQSGZFZE;
                        txt_GQZFE.Text = GQSGBT.GQZFE;
                        txt_FGQZFE.Text = GQSGBT.FGQZFE;
                        txt_SXR.Text = GQSGBT.SXR;
                        txt_BGDJR.Text = GQSGBT.BGDJR;
                        // SFGLQY is a three-state code: "1" ticks rb_yes_Zr, "2" ticks rb_no_zr,
                        // and any other value, including null, leaves both unticked at size 24.
                        if (GQSGBT.SFGLQY == "1")
                        {
                            rb_yes_Zr.Text = sel;
                            rb_yes_Zr.FontSize = 18;
                            rb_no_zr.Text = noSel;
                            rb_no_zr.FontSize = 24;
                            rb_no_zr.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else if (GQSGBT.SFGLQY == "2")
                        {
                            rb_no_zr.Text = sel;
                            rb_no_zr.FontSize = 18;
                            rb_yes_Zr.Text = noSel;
                            rb_yes_Zr.FontSize = 24;
                            rb_yes_Zr.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            rb_no_zr.Text = noSel;
                            rb_no_zr.FontSize = 24;
                            rb_no_zr.Margin = new Thickness(0, -6, 0, 0);
                            rb_yes_Zr.Text = noSel;
                            rb_yes_Zr.FontSize = 24;
                            rb_yes_Zr.Margin = new Thickness(0, -6, 0, 0);
                        }
                        // rb_yes and rb_no follow the same SFGLQY codes as the pair above, so both
                        // pairs always show the same choice.
                        if (GQSGBT.SFGLQY == "1")
                        {
                            rb_yes.Text = sel;
                            rb_yes.FontSize = 18;
                            rb_no.Text = noSel;
                            rb_no.FontSize = 24;
                            rb_no.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else if (GQSGBT.SFGLQY == "2")
                        {
                            rb_no.Text = sel;
                            rb_no.FontSize = 18;
                            rb_yes.Text = noSel;
                            rb_yes.FontSize = 24;
                            rb_yes.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            rb_no.Text = noSel;
                            rb_no.FontSize = 24;
                            rb_no.Margin = new Thickness(0, -6, 0, 0);
                            rb_yes.Text = noSel;
                            rb_yes.FontSize = 24;
                            rb_yes.Margin = new Thickness(0, -6, 0, 0);
                        }
                        // GYJZ and JSJC are shown as stored text.
                        txt_gyjz.Text = GQSGBT.GYJZ;
                        txt_jsjc.Text = GQSGBT.JSJC;

                        // ZR table grid, placed in row 3 of gM_SB_SDSNBA_GQSG.
                        List<M_SB_SDSNBA_CZ_GQSG_ZREntity> listM_SB_SDSNBA_CZ_GQSG_ZR = this.dicReportData["M_SB_SDSNBA_CZ_GQSG_ZR"] as List<M_SB_SDSNBA_CZ_GQSG_ZREntity>;
                        this.rdgM_SB_SDSNBA_CZ_GQSG_ZR = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_GQSG_ZR", "M_SB_SDSNBA_CZ_GQSG_ZR", dTemplate["M_SB_SDSNBA_CZ_GQSG_ZR"].MBNR, listM_SB_SDSNBA_CZ_GQSG_ZR, true);
                        this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataBinding(rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_ZR", rdgM_SB_SDSNBA_CZ_GQSG_ZR);
                        rdgM_SB_SDSNBA_CZ_GQSG_ZR = reportDictionary["M_SB_SDSNBA_CZ_GQSG_ZR"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_ZREntity>;
                        // The row index comes from Grid.SetRow inside SetReportPanel; the order of
                        // Children.Add calls does not decide the row.
                        this.SetReportPanel(gM_SB_SDSNBA_GQSG, 3, rdgM_SB_SDSNBA_CZ_GQSG_ZR);

                        List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> listM_SB_SDSNBA_CZ_GQSG_XMMX = this.dicReportData["M_SB_SDSNBA_CZ_GQSG_XMMX"] as List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>;
                        rdgM_SB_SDSNBA_CZ_GQSG_XMMX = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_GQSG_XMMX", "M_SB_SDSNBA_CZ_GQSG_XMMX", dTemplate["M_SB_SDSNBA_CZ_GQSG_XMMX"].MBNR, listM_SB_SDSNBA_CZ_GQSG_XMMX, true);
                        rdgM_SB_SDSNBA_CZ_GQSG_XMMX.isAddAndDeleteButton = false;
                        rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataBinding(rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_XMMX", rdgM_SB_SDSNBA_CZ_GQSG_XMMX);
                        rdgM_SB_SDSNBA_CZ_GQSG_XMMX = reportDictionary["M_SB_SDSNBA_CZ_GQSG_XMMX"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>;
                        // XMMX grid in row 4.
                        this.SetReportPanel(gM_SB_SDSNBA_GQSG, 4, rdgM_SB_SDSNBA_CZ_GQSG_XMMX);

                        List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> listM_SB_SDSNBA_CZ_GQSG_GQZC = this.dicReportData["M_SB_SDSNBA_CZ_GQSG_GQZC"] as List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQZC = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_GQSG_GQZC", "M_SB_SDSNBA_CZ_GQSG_GQZC", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQZC"].MBNR, listM_SB_SDSNBA_CZ_GQSG_GQZC, true);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQZC.isAddAndDeleteButton = false;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataBinding(rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_GQZC", rdgM_SB_SDSNBA_CZ_GQSG_GQZC);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQZC = reportDictionary["M_SB_SDSNBA_CZ_GQSG_GQZC"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>;
                        // GQZC grid in row 5.
                        this.SetReportPanel(gM_SB_SDSNBA_GQSG, 5, rdgM_SB_SDSNBA_CZ_GQSG_GQZC);

                        // GQSGF is added before GQSG, but GQSGF goes to row 8 and GQSG to row 7,
                        // so on screen GQSG appears above GQSGF.
                        List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> listM_SB_SDSNBA_CZ_GQSG_GQSGF = this.dicReportData["M_SB_SDSNBA_CZ_GQSG_GQSGF"] as List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSGF = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_GQSG_GQSGF", "M_SB_SDSNBA_CZ_GQSG_GQSGF", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSGF"].MBNR, listM_SB_SDSNBA_CZ_GQSG_GQSGF, true);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.isAddAndDeleteButton = false;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataBinding(rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_GQSGF", rdgM_SB_SDSNBA_CZ_GQSG_GQSGF);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSGF = reportDictionary["M_SB_SDSNBA_CZ_GQSG_GQSGF"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>;
                        // Row 8 of gM_SB_SDSNBA_GQSG.
                        this.SetReportPanel(gM_SB_SDSNBA_GQSG, 8, rdgM_SB_SDSNBA_CZ_GQSG_GQSGF);

                        // GQSG table: no DataBinding call follows, so its rows are whatever
                        // GenerateForm produced.
                        List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> listM_SB_SDSNBA_CZ_GQSG_GQSG = this.dicReportData["M_SB_SDSNBA_CZ_GQSG_GQSG"] as List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_GQSG_GQSG", "M_SB_SDSNBA_CZ_GQSG_GQSG", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSG"].MBNR, listM_SB_SDSNBA_CZ_GQSG_GQSG, true);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.isAddAndDeleteButton = false;
                        reportDictionary.Add("M_SB_SDSNBA_CZ_GQSG_GQSG", rdgM_SB_SDSNBA_CZ_GQSG_GQSG);
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG = reportDictionary["M_SB_SDSNBA_CZ_GQSG_GQSG"] as ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>;
                        // Row 7, above the GQSGF grid placed in row 8.
                        this.SetReportPanel(gM_SB_SDSNBA_GQSG, 7, rdgM_SB_SDSNBA_CZ_GQSG_GQSG);
                        break;

                    // Asset-acquisition detail: header text from "ZCSGBT", the SFCZZCSG glyph
                    // pair, two period values and five grids.
                    case "资产收购":
                        // Same lookup rule as the other header entities: a missing "ZCSGBT" key
                        // throws and a wrong type leaves ZCSGBT null.
                        M_SB_SDSNBA_CZ_ZCSG_BTEntity ZCSGBT = this.dicReportData["ZCSGBT"] as M_SB_SDSNBA_CZ_ZCSG_BTEntity;
                        TXTQYSBMC.Text = ZCSGBT.SBQYMC;
                        txtZCZRFNSRSBH.Text = ZCSGBT.ZCZRFSH;
                        TXTZCZRFMC.Text = ZCSGBT.ZCZRFMC;
                        txtZCZRFSSSWJGQC.Text = ZCSGBT.ZCZRFSWJG;
                        txt_ZCZRFQBJZ.Text = ZCSGBT.ZCZRFQBJZ;
                        txt_ZCZRFGYJZ.Text = ZCSGBT.ZCZRFGYJZ;
                        txt_ZCZB.Text = ZCSGBT.ZCZB;
                        txt_ZCSRFSH.Text = ZCSGBT.ZCSRFSH;
                        txtZCSRFMC.Text = ZCSGBT.ZCSRFMC;
                        txt_ZCSRFSWJG.Text = ZCSGBT.ZCSRFSWJG;
                        txt_ZFZB.Text = ZCSGBT.ZFZB;
                        txt_ZCSGZFZE.Text = ZCSGBT.ZCSGZFZE;
                        // GQZFE is the only field here passed through ToString, so it is not a
                        // string property; if it is a reference type holding null, ToString throws
                        // a NullReferenceException.
                        txtGQZFE.Text =ZCSGBT.GQZFE.ToString();
                        txt_FGQZFE1.Text = ZCSGBT.FGQZFE;
                        // SFCZZCSG "0" ticks rbSFJC_YES and "1" ticks rbSFJC_NO; any other value,
                        // including null, leaves both unticked.
                        if (ZCSGBT.SFCZZCSG == "0")
                        {
                            rbSFJC_YES.Text = sel;
                            rbSFJC_YES.FontSize = 18;
                            rbSFJC_NO.Text = noSel;
                            rbSFJC_NO.FontSize = 24;
                            rbSFJC_NO.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else if (ZCSGBT.SFCZZCSG == "1")
                        {
                            rbSFJC_NO.Text = sel;
                            rbSFJC_NO.FontSize = 18;
                            rbSFJC_YES.Text = noSel;
                            rbSFJC_YES.FontSize = 24;
                            rbSFJC_YES.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            rbSFJC_NO.Text = noSel;
                            rbSFJC_NO.FontSize = 24;
                            rbSFJC_NO.Margin = new Thickness(0, -6, 0, 0);
                            rbSFJC_YES.Text = noSel;
                            rbSFJC_YES.FontSize = 24;
                            rbSFJC_YES.Margin = new Thickness(0, -6, 0, 0);
                        }
                        // YHYZXNX and YHSYNX are shown as stored text.
                        txt_YHYZXNX.Text = ZCSGBT.YHYZXNX;
                        txt_YHSYNX.Text = ZCSGBT.YHSYNX;
                        // ZR grid in row 4 of gM_SB_SDSNBA_ZCSG; XM, SRF, SR and MX follow in rows
                        // 5 to 8 with the same build steps.
                        List<M_SB_SDSNBA_CZ_ZCSG_ZREntity> listM_SB_SDSNBA_CZ_ZCSG_ZR = this.dicReportData["M_SB_SDSNBA_CZ_ZCSG_ZR"] as List<M_SB_SDSNBA_CZ_ZCSG_ZREntity>;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_ZR = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZCSG_ZR", "M_SB_SDSNBA_CZ_ZCSG_ZR", dTemplate["M_SB_SDSNBA_CZ_ZCSG_ZR"].MBNR, listM_SB_SDSNBA_CZ_ZCSG_ZR, true);
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_ZR.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataBinding(rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_ZR", rdgM_SB_SDSNBA_CZ_ZCSG_ZR);
                        rdgM_SB_SDSNBA_CZ_ZCSG_ZR = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_ZR"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_ZREntity>;
                        // Row 4; rows 0 to 3 of this Grid are not filled by this method.
                        this.SetReportPanel(gM_SB_SDSNBA_ZCSG, 4, rdgM_SB_SDSNBA_CZ_ZCSG_ZR);

                        List<M_SB_SDSNBA_CZ_ZCSG_XMEntity> listM_SB_SDSNBA_CZ_ZCSG_XM = this.dicReportData["M_SB_SDSNBA_CZ_ZCSG_XM"] as List<M_SB_SDSNBA_CZ_ZCSG_XMEntity>;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_XM = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZCSG_XM", "M_SB_SDSNBA_CZ_ZCSG_XM", dTemplate["M_SB_SDSNBA_CZ_ZCSG_XM"].MBNR, listM_SB_SDSNBA_CZ_ZCSG_XM, true);
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_XM.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataBinding(rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_XM", rdgM_SB_SDSNBA_CZ_ZCSG_XM);
                        rdgM_SB_SDSNBA_CZ_ZCSG_XM = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_XM"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_XMEntity>;
                        this.SetReportPanel(gM_SB_SDSNBA_ZCSG, 5, rdgM_SB_SDSNBA_CZ_ZCSG_XM);

                        List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> listM_SB_SDSNBA_CZ_ZCSG_SRF = this.dicReportData["M_SB_SDSNBA_CZ_ZCSG_SRF"] as List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_SRF = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZCSG_SRF", "M_SB_SDSNBA_CZ_ZCSG_SRF", dTemplate["M_SB_SDSNBA_CZ_ZCSG_SRF"].MBNR, listM_SB_SDSNBA_CZ_ZCSG_SRF, true);
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_SRF.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataBinding(rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_SRF", rdgM_SB_SDSNBA_CZ_ZCSG_SRF);
                        rdgM_SB_SDSNBA_CZ_ZCSG_SRF = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_SRF"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>;
                        this.SetReportPanel(gM_SB_SDSNBA_ZCSG, 6, rdgM_SB_SDSNBA_CZ_ZCSG_SRF);

                        List<M_SB_SDSNBA_CZ_ZCSG_SREntity> listM_SB_SDSNBA_CZ_ZCSG_SR = this.dicReportData["M_SB_SDSNBA_CZ_ZCSG_SR"] as List<M_SB_SDSNBA_CZ_ZCSG_SREntity>;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_SR = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZCSG_SR", "M_SB_SDSNBA_CZ_ZCSG_SR", dTemplate["M_SB_SDSNBA_CZ_ZCSG_SR"].MBNR, listM_SB_SDSNBA_CZ_ZCSG_SR, true);
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_SR.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataBinding(rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_SR", rdgM_SB_SDSNBA_CZ_ZCSG_SR);
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_SR"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SREntity>;
                        this.SetReportPanel(gM_SB_SDSNBA_ZCSG, 7, rdgM_SB_SDSNBA_CZ_ZCSG_SR);

                        List<M_SB_SDSNBA_CZ_ZCSG_MXEntity> listM_SB_SDSNBA_CZ_ZCSG_MX = this.dicReportData["M_SB_SDSNBA_CZ_ZCSG_MX"] as List<M_SB_SDSNBA_CZ_ZCSG_MXEntity>;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_MX = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_ZCSG_MX", "M_SB_SDSNBA_CZ_ZCSG_MX", dTemplate["M_SB_SDSNBA_CZ_ZCSG_MX"].MBNR, listM_SB_SDSNBA_CZ_ZCSG_MX, true);
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_MX.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataBinding(rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_ZCSG_MX", rdgM_SB_SDSNBA_CZ_ZCSG_MX);
                        rdgM_SB_SDSNBA_CZ_ZCSG_MX = reportDictionary["M_SB_SDSNBA_CZ_ZCSG_MX"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_MXEntity>;
                        // Row 8, the last asset-acquisition grid.
                        this.SetReportPanel(gM_SB_SDSNBA_ZCSG, 8, rdgM_SB_SDSNBA_CZ_ZCSG_MX);
                        break;

                    // Merger detail: header text from "HBBT", the SFHB glyph pair, a block of
                    // amounts and years, then three grids.
                    case "合并":
                        // Same lookup rule: a missing "HBBT" key throws and a wrong type leaves
                        // HBBT null.
                        M_SB_SDSNBA_CZ_QYHB_BTEntity HBBT = this.dicReportData["HBBT"] as M_SB_SDSNBA_CZ_QYHB_BTEntity;
                        txtSBQYMC_QYHB.Text = HBBT.SBQYMC;
                        txtHBQYNSRSBH.Text = HBBT.HBQYSH;
                        txtHBQYMC.Text = HBBT.HBQYMC;
                        txHBSSZGSWJGMC.Text = HBBT.HBQYSWJG;
                        txt_GZLL.Text = HBBT.GZLL;
                        txt_HBJYZFZE1.Text = HBBT.HBJYZFZE;
                        txt_ZFZEBL1.Text = HBBT.ZFZEBL;
                        txt_GQZFE_GY1.Text = HBBT.GQZFE_GY;
                        txt_GQZFE_JS.Text = HBBT.GQZFE_JS;
                        txt_FGQZFE_GY.Text = HBBT.FGQZFE_GY;
                        txt_FGQZFE_JS.Text = HBBT.FGQZFE_JS;
                        // SFHB uses "Y" and "N", not "1" and "2" as in the equity branch; any
                        // other value leaves both merger glyphs unticked.
                        if (HBBT.SFHB == "Y")
                        {
                            rb_yes_hb.Text = sel;
                            rb_no_hb.Text = noSel;
                            rb_yes_hb.FontSize = 18;
                            rb_no_hb.FontSize = 24;
                            rb_no_hb.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else if (HBBT.SFHB == "N")
                        {
                            rb_no_hb.Text = sel;
                            rb_yes_hb.Text = noSel;
                            rb_no_hb.FontSize = 18;
                            rb_yes_hb.FontSize = 24;
                            rb_yes_hb.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            rb_no_hb.Text = noSel;
                            rb_yes_hb.Text = noSel;
                            rb_no_hb.FontSize = 24;
                            rb_yes_hb.FontSize = 24;
                            rb_yes_hb.Margin = new Thickness(0, -6, 0, 0);
                            rb_no_hb.Margin = new Thickness(0, -6, 0, 0);
                        }
                        // The remaining merger amounts and the start and end years are copied as
                        // stored text.
                        txt_ZRSDHSS.Text = HBBT.ZRSDHSS;
                        txt_MBDKSE.Text = HBBT.MBDKSE;
                        txt_JZCGYJZ.Text = HBBT.JZCGYJZ;
                        txt_KSDXE.Text = HBBT.KSDXE;
                        txt_BHBZCYJSJC.Text = HBBT.BHBZCYJSJC;
                        txt_HBZCYJSJC.Text = HBBT.HBZCYJSJC;
                        txt_BHBFZYJSJC.Text = HBBT.BHBFZYJSJC;
                        txt_HBFZJSJC.Text = HBBT.HBFZJSJC;
                        txt_WQRDZCSS.Text = HBBT.WQRDZCSS;
                        txt_FQQRDSR.Text = HBBT.FQQRDSR;
                        txt_KSNX.Text = HBBT.KSNX;
                        txt_JSNX.Text = HBBT.JSNX;
                        // QYXX grid in row 3 of gM_SB_SDSNBA_QYHB.
                        List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> listM_SB_SDSNBA_CZ_QYHB_QYXX = this.dicReportData["M_SB_SDSNBA_CZ_QYHB_QYXX"] as List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>;
                        this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_QYHB_QYXX", "M_SB_SDSNBA_CZ_QYHB_QYXX", dTemplate["M_SB_SDSNBA_CZ_QYHB_QYXX"].MBNR, listM_SB_SDSNBA_CZ_QYHB_QYXX, true);
                        this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataBinding(rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYHB_QYXX", rdgM_SB_SDSNBA_CZ_QYHB_QYXX);
                        rdgM_SB_SDSNBA_CZ_QYHB_QYXX = reportDictionary["M_SB_SDSNBA_CZ_QYHB_QYXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>;
                        // Row 3; GDXX follows in row 4 and GQZC in row 6.
                        this.SetReportPanel(gM_SB_SDSNBA_QYHB, 3, rdgM_SB_SDSNBA_CZ_QYHB_QYXX);

                        List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> listM_SB_SDSNBA_CZ_QYHB_GDXX = this.dicReportData["M_SB_SDSNBA_CZ_QYHB_GDXX"] as List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>;
                        this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_QYHB_GDXX", "M_SB_SDSNBA_CZ_QYHB_GDXX", dTemplate["M_SB_SDSNBA_CZ_QYHB_GDXX"].MBNR, listM_SB_SDSNBA_CZ_QYHB_GDXX, true);
                        this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataBinding(rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYHB_GDXX", rdgM_SB_SDSNBA_CZ_QYHB_GDXX);
                        rdgM_SB_SDSNBA_CZ_QYHB_GDXX = reportDictionary["M_SB_SDSNBA_CZ_QYHB_GDXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>;
                        // Row 4 of the merger Grid.
                        this.SetReportPanel(gM_SB_SDSNBA_QYHB, 4, rdgM_SB_SDSNBA_CZ_QYHB_GDXX);

                        List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> listM_SB_SDSNBA_CZ_QYHB_GQZC = this.dicReportData["M_SB_SDSNBA_CZ_QYHB_GQZC"] as List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>;
                        this.rdgM_SB_SDSNBA_CZ_QYHB_GQZC = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_QYHB_GQZC", "M_SB_SDSNBA_CZ_QYHB_GQZC", dTemplate["M_SB_SDSNBA_CZ_QYHB_GQZC"].MBNR, listM_SB_SDSNBA_CZ_QYHB_GQZC, true);
                        this.rdgM_SB_SDSNBA_CZ_QYHB_GQZC.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataBinding(rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYHB_GQZC", rdgM_SB_SDSNBA_CZ_QYHB_GQZC);
                        rdgM_SB_SDSNBA_CZ_QYHB_GQZC = reportDictionary["M_SB_SDSNBA_CZ_QYHB_GQZC"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>;
                        // Row 6 of the merger Grid.
                        this.SetReportPanel(gM_SB_SDSNBA_QYHB, 6, rdgM_SB_SDSNBA_CZ_QYHB_GQZC);
                        break;

                    // Division detail: header text from "FLBT", with no glyph pair, then four
                    // grids.
                    case "分立":
                        // Same lookup rule: a missing "FLBT" key throws and a wrong type leaves
                        // FLBT null.
                        M_SB_SDSNBA_CZ_QYFL_BTEntity FLBT = this.dicReportData["FLBT"] as M_SB_SDSNBA_CZ_QYFL_BTEntity;
                        // Two sets of amount, ratio and equity-payment fields are shown, the
                        // second from the properties ending in 2.
                        txt_HBQYSH.Text = FLBT.HBQYSH;
                        txt_HBQYMC.Text = FLBT.HBQYMC;
                        txt_HBQYSWJG.Text = FLBT.HBQYSWJG;
                        txt_HBJYZFZE.Text = FLBT.HBJYZFZE;
                        txt_ZFZEBL.Text = FLBT.ZFZEBL;
                        txt_GQZFE_GY.Text = FLBT.GQZFE_GY;
                        txt_HBJYZFZE2.Text = FLBT.HBJYZFZE2;
                        txt_ZFZEBL2.Text = FLBT.ZFZEBL2;
                        txt_GQZFE_GY2.Text = FLBT.GQZFE_GY2;

                        // GDXX grid in row 4 of gM_SB_SDSNBA_QYFL.
                        List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> listM_SB_SDSNBA_CZ_QYFL_GDXX = this.dicReportData["M_SB_SDSNBA_CZ_QYFL_GDXX"] as List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>;
                        this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_QYFL_GDXX", "M_SB_SDSNBA_CZ_QYFL_GDXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_GDXX"].MBNR, listM_SB_SDSNBA_CZ_QYFL_GDXX, true);
                        this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataBinding(rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYFL_GDXX", rdgM_SB_SDSNBA_CZ_QYFL_GDXX);
                        rdgM_SB_SDSNBA_CZ_QYFL_GDXX = reportDictionary["M_SB_SDSNBA_CZ_QYFL_GDXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>;
                        // Row 4; QYXX, FLXX and BFL follow in rows 5, 6 and 7.
                        this.SetReportPanel(gM_SB_SDSNBA_QYFL, 4, rdgM_SB_SDSNBA_CZ_QYFL_GDXX);

                        List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> listM_SB_SDSNBA_CZ_QYFL_QYXX = this.dicReportData["M_SB_SDSNBA_CZ_QYFL_QYXX"] as List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>;
                        this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_QYFL_QYXX", "M_SB_SDSNBA_CZ_QYFL_QYXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_QYXX"].MBNR, listM_SB_SDSNBA_CZ_QYFL_QYXX, true);
                        this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataBinding(rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYFL_QYXX", rdgM_SB_SDSNBA_CZ_QYFL_QYXX);
                        rdgM_SB_SDSNBA_CZ_QYFL_QYXX = reportDictionary["M_SB_SDSNBA_CZ_QYFL_QYXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>;
                        // Row 5 of the division Grid.
                        this.SetReportPanel(gM_SB_SDSNBA_QYFL, 5, rdgM_SB_SDSNBA_CZ_QYFL_QYXX);

                        List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> listM_SB_SDSNBA_CZ_QYFL_FLXX = this.dicReportData["M_SB_SDSNBA_CZ_QYFL_FLXX"] as List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>;
                        this.rdgM_SB_SDSNBA_CZ_QYFL_FLXX = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_QYFL_FLXX", "M_SB_SDSNBA_CZ_QYFL_FLXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_FLXX"].MBNR, listM_SB_SDSNBA_CZ_QYFL_FLXX, true);
                        this.rdgM_SB_SDSNBA_CZ_QYFL_FLXX.isAddAndDeleteButton = false;
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYFL_FLXX", rdgM_SB_SDSNBA_CZ_QYFL_FLXX);
                        rdgM_SB_SDSNBA_CZ_QYFL_FLXX = reportDictionary["M_SB_SDSNBA_CZ_QYFL_FLXX"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>;
                        // FLXX is not rebound with DataBinding, so its rows are whatever
                        // GenerateForm produced; row 6.
                        this.SetReportPanel(gM_SB_SDSNBA_QYFL, 6, rdgM_SB_SDSNBA_CZ_QYFL_FLXX);

                        List<M_SB_SDSNBA_CZ_QYFL_BFLEntity> listM_SB_SDSNBA_CZ_QYFL_BFL = this.dicReportData["M_SB_SDSNBA_CZ_QYFL_BFL"] as List<M_SB_SDSNBA_CZ_QYFL_BFLEntity>;
                        this.rdgM_SB_SDSNBA_CZ_QYFL_BFL = ReportHelper.GenerateForm("M_SB_SDSNBA_CZ_QYFL_BFL", "M_SB_SDSNBA_CZ_QYFL_BFL", dTemplate["M_SB_SDSNBA_CZ_QYFL_BFL"].MBNR, listM_SB_SDSNBA_CZ_QYFL_BFL, true);
                        this.rdgM_SB_SDSNBA_CZ_QYFL_BFL.isAddAndDeleteButton = false;
                        this.rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataBinding(rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA_CZ_QYFL_BFL", rdgM_SB_SDSNBA_CZ_QYFL_BFL);
                        rdgM_SB_SDSNBA_CZ_QYFL_BFL = reportDictionary["M_SB_SDSNBA_CZ_QYFL_BFL"] as ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_BFLEntity>;
                        // Row 7, the last division grid.
                        this.SetReportPanel(gM_SB_SDSNBA_QYFL, 7, rdgM_SB_SDSNBA_CZ_QYFL_BFL);
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The exception leaves ReportShow, and BaseWindow_Loaded has no handler of its own
                // around the call, so a failure while filling the form is raised from the Loaded
                // event.
                throw ex;
            }
        }
        /// <summary>
        /// 设置报表panel
        /// </summary>
        /// <param name="panel">需要添加的panel</param>
        /// <param name="rowNumber">需要添加的行数</param>
        /// <param name="reportDataGrid">需要设置的ReportDatagrid</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Places one generated grid into a row of a tab's Grid. T is only the row entity type
            // of the grid and is not used otherwise.
            try
            {
                // Grid.Row is an attached property, so it can be set before the element has a
                // parent. WPF puts an element whose row index is past the last RowDefinition into
                // the last row instead of failing.
                Grid.SetRow(reportDataGrid, rowNumber);
                // Adding to Children is what shows the grid.
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                // Rethrown to ReportShow, whose own catch rethrows it again.
                throw ex;
            }
        }

        /// <summary>
        /// Minimises the window from its own title-bar button.
        /// </summary>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any failure is shown through Common.ShowSystemErrorMesssgeBoxMibeto instead of
                // escaping the click handler.
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                // Same error display as the other title-bar handlers.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Toggles between maximised and normal, and switches the button's style so it matches the
        /// current state.
        /// </summary>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Minimised also counts as not maximised, so clicking from that state maximises
                // the window.
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    // FindResource throws if the key is missing; the catch below shows that error,
                    // and WindowState has already changed by then.
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    // Going back to normal swaps in the "NomarlWindowButtonStyle" resource,
                    // spelled exactly as the key is written.
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Title-bar close button; errors are shown rather than rethrown.
        /// </summary>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing disposes nothing directly; the grids are released along with the
                // window's visual tree.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// The form is filled here rather than in the constructor, so the named elements from XAML
        /// and the tab items exist when ReportShow writes to them.
        /// </summary>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // A fresh dictionary each time, so the Dictionary.Add calls in ReportShow meet no
            // existing keys on this call.
            Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
            // Nothing here catches what ReportShow rethrows, so a fault while filling the form
            // leaves the Loaded event with an exception.
            ReportShow(reportDictionary);
        }

        /// <summary>
        /// Second close button on the form body; unlike CloseWindow_Click it rethrows instead of
        /// showing the error.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same call as the title-bar close button.
                this.Close();
            }
            catch (Exception ex)
            {
                // Rethrown to whatever raised the Click event; no message box is shown here.
                throw ex;
            }
        }
    }
}
