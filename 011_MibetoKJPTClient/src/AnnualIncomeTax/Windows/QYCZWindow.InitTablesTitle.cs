/*
 * Fills the QYCZWindow restructuring form in two passes. First it copies the selected company's
 * name, tax number, address, tax office, phone and legal representative from App.SelectedQYXX into
 * the header boxes and into the name box of each tab. Then, only when restructuringType is "1", it
 * overwrites them from saved rows in SaveNBSDS. Those rows are picked by _strCurKey: the header
 * list by its ZJ column, and the debt, equity, asset, merger and split lists by F_CLBG_ZJ, so each
 * detail row belongs to the header row with the same key. Each detail section is read only if its
 * tab is already Visible. Null lists, missing rows and most null values leave the defaults or the
 * controls' current contents in place.
 */
#region Using Namespace
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using MessageBox = Mibeto.KJPT.Client.Commons.DxMessageBoxBaseWindow;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using Mibeto.KJPT.MultiLanguage;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

#endregion

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// QYCZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class QYCZWindow : BaseWindow
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It reads App.SelectedQYXX, restructuringType,
        /// _strCurKey and the SaveNBSDS lists, and writes control values plus the _CZWDBH field.
        /// </summary>
        private void InitTablesTitle()
        {
            // The catch block only rethrows with a bare throw, which keeps the original stack
            // trace. Any failure here, such as a null App.SelectedQYXX, therefore reaches the
            // caller as the original exception.
            try
            {
                // The company name goes into the declaring-company box of every tab below. The
                // legal representative QYFRDB fills the finance-person box txtCWFZR.
                txtNSRMC.Text = App.SelectedQYXX.QYMC;
                txtNSRSBH.Text = App.SelectedQYXX.QYSH;
                txtDWDZ.Text = App.SelectedQYXX.QYZCDZ;
                txtZGSWJG.Text = App.SelectedQYXX.SWJGMC;
                txtLXDH.Text = App.SelectedQYXX.LXDH;
                txtZWNSRSBMC.Text = App.SelectedQYXX.QYMC;
                txtGQSBMC.Text = App.SelectedQYXX.QYMC;
                txtZCSGSBQYMC.Text = App.SelectedQYXX.QYMC;
                txt_HBYSBQYMC.Text = App.SelectedQYXX.QYMC;
                txt_QYFLSBQYMC.Text = App.SelectedQYXX.QYMC;
                TXTQYSBMC.Text = App.SelectedQYXX.QYMC;
                txtSBQYMC_QYHB.Text = App.SelectedQYXX.QYMC;
                txtCWFZR.Text = App.SelectedQYXX.QYFRDB;
           
                // Only the exact string "1" loads saved rows; any other value keeps just the
                // company defaults. Equals is called on restructuringType itself, so a null value
                // throws NullReferenceException, which the catch rethrows.
                if (restructuringType.Equals("1"))
                {

                    #region 基本信息
                    // A null header list skips only this section; the detail sections below still
                    // run, because each one checks its own list.
                    if (SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                    {
                        // When no header row carries _strCurKey, bg is null and the header
                        // fields keep the defaults set above.
                        var bg = SaveNBSDS.listSB_SDSNBA_CZ_CLBG.Where(p => p.ZJ == _strCurKey).FirstOrDefault();
                        // With _strCurKey "K1" and header rows keyed "K1" and "K2", only the K1
                        // row is read. If two rows share K1, FirstOrDefault takes the earlier one
                        // in list order.
                        if (bg != null)
                        {
                            // A matching header row replaces the company defaults in these six
                            // boxes even when its values are null or empty, because the
                            // assignments are unconditional.
                            txtNSRMC.Text = bg.NSRMC;
                            txtNSRSBH.Text = bg.NSRSBH;
                            txtDWDZ.Text = bg.DWDZ;
                            txtCWFZR.Text = bg.CWFZR;
                            txtZGSWJG.Text = bg.ZGSWJGBM;
                            txtLXDH.Text = bg.LXDH;
                           
                            // CZR is assigned only when present, so a null date keeps whatever the
                            // date picker already shows.
                            if (bg.CZR != null)
                            {
                                txtCZR.SelectedDate = bg.CZR;

                            }

                            // Empty strings are treated like null here. The start and end year
                            // boxes keep their current text unless the row holds a non-empty year.
                            if (!string.IsNullOrEmpty(bg.CZYWKSND))
                            {
                                txtCZ_KSND.Text = bg.CZYWKSND;
                            }
                            if (!string.IsNullOrEmpty(bg.CZYWWCND))
                            {
                                txtCZ_WCND.Text = bg.CZYWWCND;
                            }
                           
                            // DSFLX is matched as an exact Chinese string against thirteen party
                            // roles. A value with extra spaces, or any unlisted text, matches no
                            // case and checks no radio button.
                            switch (bg.DSFLX)
                            {
                                case "债务人":
                                    DebtorRadio.IsChecked = true;
                                    break;
                                case "债权人":
                                    CreditorRadio.IsChecked = true;
                                    break;
                                case "股权收购收购方":
                                    AcquirerRadio.IsChecked = true;
                                    break;
                                case "股权收购转让方":
                                    TransferorRadio.IsChecked = true;
                                    break;
                                case "股权收购被收购企业":
                                    AcquiredCompanyRadio.IsChecked = true;
                                    break;
                                case "资产收购收购方":
                                    AssetAcquirerRadio.IsChecked = true;
                                    break;
                                case "资产收购转让方":
                                    AssetTransferorRadio.IsChecked = true;
                                    break;
                                case "合并企业":
                                    MergingCompanyRadio.IsChecked = true;
                                    break;
                                case "被合并企业":
                                    MergedCompanyRadio.IsChecked = true;
                                    break;
                                case "被合并企业股东":
                                    MergedCompanyShareholderRadio.IsChecked = true;
                                    break;
                                case "分立企业":
                                    SplittingCompanyRadio.IsChecked = true;
                                    break;
                                case "被分立企业":
                                    SplitCompanyRadio.IsChecked = true;
                                    break;
                                case "被分立企业股东":
                                    SplitCompanyShareholderRadio.IsChecked = true;
                                    break;
                            }
                            // CZJYLX selects one of six transaction-type checkboxes by exact
                            // string. Only the matched box is set to true and none is cleared, so
                            // boxes that are already checked stay checked.
                            switch (bg.CZJYLX)
                            {
                                case "法律形式改变":
                                    cbFLXSGB.IsChecked = true;
                                    break;
                                case "债务重组":
                                    DebtRestructuringCheck.IsChecked = true;
                                    break;
                                case "股权收购":
                                    EquityAcquisitionCheck.IsChecked = true;
                                    break;
                                case "资产收购":
                                    AssetAcquisitionCheck.IsChecked = true;
                                    break;
                                case "合并":
                                    MergerCheck.IsChecked = true;
                                    break;
                                case "分立":
                                    SplitCheck.IsChecked = true;
                                    break;
                            }

                            // Each special-treatment flag checks its box only when it equals 1; 0
                            // or any other value sets IsChecked to false. All five boxes are
                            // therefore always overwritten, unlike the radio buttons above.
                            CK_TSXSWCLTJ_1.IsChecked = bg.TSXSWCL_1 == 1;
                            CK_TSXSWCLTJ_2.IsChecked = bg.TSXSWCL_2 == 1;
                            CK_TSXSWCLTJ_3.IsChecked = bg.TSXSWCL_3 == 1;
                            CK_TSXSWCLTJ_4.IsChecked = bg.TSXSWCL_4 == 1;
                            CK_TSXSWCLTJ_5.IsChecked = bg.TSXSWCL_5 == 1;
                            // The two ratio boxes take the ratios stored with conditions 2 and 5:
                            // TSXSWCL_2_BL fills TXT_TSXSWCLTJ_1 and TSXSWCL_5_BL fills
                            // TXT_TSXSWCLTJ_2. For a decimal or double, Value.ToString() follows
                            // the current culture, so 0.5 may show as "0.5" or "0,5".
                            if (bg.TSXSWCL_2_BL != null)
                            {
                                TXT_TSXSWCLTJ_1.Text = bg.TSXSWCL_2_BL.Value.ToString();
                            }
                            if (bg.TSXSWCL_5_BL != null)
                            {
                                TXT_TSXSWCLTJ_2.Text = bg.TSXSWCL_5_BL.Value.ToString();
                            }

                        }
                    }
                    #endregion

                    #region 债务重组
                    // This section reads its table only when the debt-restructuring tab is
                    // Visible. Visibility is set elsewhere, so running this method before that
                    // leaves the tab unfilled.
                    if (DebtRestructuringTab.Visibility == Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT != null)
                        {
                            // Like the header, bg is null if the debt-restructuring table has no
                            // row for this report.
                            var bg = SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).FirstOrDefault();
                            if (bg != null)
                            {
                                // ZWCZFS is compared with BJZWCZFS values cast to short. 存债抵债
                                // checks cbCZSD, 债转股 checks cbZZG, and any other code leaves both
                                // boxes as they are.
                                if (bg.ZWCZFS == (short)BJZWCZFS.存债抵债)
                                {
                                    cbCZSD.IsChecked = true;
                                }
                                if (bg.ZWCZFS == (short)BJZWCZFS.债转股)
                                {
                                    cbZZG.IsChecked = true;
                                }
                                // ZMJZ is written without a null check. If it is a nullable with
                                // no value, ToString() returns an empty string and the box is
                                // cleared.
                                txtZWCZ_ZMJZ.Text = bg.ZMJZ.ToString();
                            }
                        }
                    }
                    #endregion

                    #region 股权收购
                    // Uses the same visibility gate as the debt section, here for the
                    // equity-acquisition tab.
                    if (EquityAcquisitionTab.Visibility == Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT != null)
                        {

                            // bg is null here as well when no row matches.
                            var bg = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).FirstOrDefault();

                            if (bg != null)
                            {
                                // The acquired company's and the acquirer's name, tax number and
                                // tax office are copied as they are, nulls included.
                                txtBSGQYMC.Text = bg.BSGQYMC;
                                txtBSGQYSBH.Text = bg.BSGQYSH;
                                txtBSGQYSSSWJGMC.Text = bg.BSGQYSWJG;

                                txtGQSGFMC.Text = bg.GQSGFMC;
                                txtGQSGFNSRSBH.Text = bg.GQSGFSH;
                                txtGQSGFSSZGSWJGMC.Text = bg.GQSGFSWJG;

                                //股权收购 资产转让所得或损失
                                if (bg.ZCZRSDHSS != null)
                                {
                                    txt_ZCZRSDHSS.Text = bg.ZCZRSDHSS.Value.ToString();
                                }
                                //股权收购 受让方的投资比例
                                if (bg.GQSGFGQBL != null)
                                {
                                    txt_GQSGFGQBL.Text = bg.GQSGFGQBL.Value.ToString();
                                }


                                // From here on, each nullable amount or ratio is written only when
                                // it has a value, so a missing figure keeps the box's current
                                // text.
                                if (bg.GQSGFZEBL != null)
                                {
                                    txt_GQSGFZEBL.Text = bg.GQSGFZEBL.Value.ToString();
                                }
                                if (bg.GQSGZFZE != null)
                                {
                                    txt_GQSGZFZE.Text = bg.GQSGZFZE.Value.ToString();
                                }
                                if (bg.GQZFE != null)
                                {
                                    txt_GQZFE.Text = bg.GQZFE.Value.ToString();
                                }
                                if (bg.FGQZFE != null)
                                {
                                    txt_FGQZFE.Text = bg.FGQZFE.Value.ToString();
                                }
                                // Dates go straight into the date pickers' SelectedDate. A null
                                // SXR or BGDJR leaves the previous selection in place.
                                if (bg.SXR!=null)
                                {
                                    txt_SXR.SelectedDate = bg.SXR.Value;
                                }
                                if (bg.BGDJR!=null)
                                {
                                    txt_BGDJR.SelectedDate = bg.BGDJR.Value;
                                }
                                // SFGLQY drives two radio pairs: rb_yes_Zr/rb_no_zr in this switch
                                // and rb_yes/rb_no in the next. The 未知 value and any unlisted code
                                // select nothing in either pair.
                                switch (bg.SFGLQY)
                                {
                                    case (short)BJBoolValue.是:
                                        rb_yes_Zr.IsChecked = true;
                                        break;
                                    case (short)BJBoolValue.否:
                                        rb_no_zr.IsChecked = true;
                                        break;
                                    case (short)BJBoolValue.未知:
                                        break;
                                    default:
                                        break;
                                }
                                switch (bg.SFGLQY)
                                {
                                    case (short)BJBoolValue.是:
                                        rb_yes.IsChecked = true;
                                        break;
                                    case (short)BJBoolValue.否:
                                        rb_no.IsChecked = true;
                                        break;
                                    case (short)BJBoolValue.未知:
                                        break;
                                    default:
                                        break;
                                }

                                // GYJZ and JSJC fill txt_gyjz and txt_jsjc only when they have
                                // values.
                                if (bg.GYJZ != null)
                                {
                                    txt_gyjz.Text = bg.GYJZ.Value.ToString();
                                }
                                if (bg.JSJC != null)
                                {
                                    txt_jsjc.Text = bg.JSJC.Value.ToString();
                                }
                            }
                        }
                    #endregion

                    }
                    

                    #region 资产收购
                    // The asset-acquisition section uses the same gate: the tab must be Visible
                    // and the list not null.
                    if (AssetAcquisitionTab.Visibility == Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT != null)
                        {


                            // An empty list leaves bg null, and the form is not filled.
                            var bgs = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();

                            //我们系统只可能存在一个转让方或者受让方
                            var bg = bgs.FirstOrDefault();

                            if (bg != null)
                            {
                                // SBQYMC replaces the default company name placed in TXTQYSBMC at
                                // the start, even when SBQYMC is null.
                                TXTQYSBMC.Text = bg.SBQYMC;
                                // Loading the row sets its BES to BaseEntityState.Unchanged.
                                bg.BES = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Unchanged;
                                txtZCZRFNSRSBH.Text = bg.ZCZRFSH;
                                TXTZCZRFMC.Text = bg.ZCZRFMC;
                                txtZCZRFSSSWJGQC.Text = bg.ZCZRFSWJG;
                               
                                // These checks compare the nullable directly and call ToString()
                                // without .Value. For a nullable with a value, the resulting text
                                // is the same as Value.ToString().
                                if (bg.ZCZRFQBJZ!=null)
                                {
                                    txt_ZCZRFQBJZ.Text=bg.ZCZRFQBJZ.ToString();
                                }
                                if (bg.ZCZRFGYJZ!=null)
                                {
                                    txt_ZCZRFGYJZ.Text=bg.ZCZRFGYJZ.ToString();
                                }
                                if (bg.ZCZB!=null)
                                {
                                    txt_ZCZB.Text=bg.ZCZB.ToString();
                                }
                                // The transferee's tax number, name and tax office are copied
                                // without null checks.
                                txt_ZCSRFSH.Text=bg.ZCSRFSH;
                                txtZCSRFMC.Text=bg.ZCSRFMC;
                                txt_ZCSRFSWJG.Text=bg.ZCSRFSWJG;
                                if (bg.ZFZB!=null)
                                {
                                    txt_ZFZB.Text=bg.ZFZB.ToString();
                                }
                                if (bg.ZCSGZFZE!=null)
                                {
                                    txt_ZCSGZFZE.Text=bg.ZCSGZFZE.ToString();
                                }
                                // GQZFE is written without a null check. If it is a nullable with
                                // no value, the box becomes empty.
                                txtGQZFE.Text=bg.GQZFE.ToString();
                                if (bg.FGQZFE!=null)
                                {
                                    txt_FGQZFE1.Text=bg.FGQZFE.ToString();
                                }
                                // SFCZZCSG is tested twice: 是 checks rbSFJC_YES, 否 checks
                                // rbSFJC_NO, and any other code leaves both buttons as they are.
                                if (bg.SFCZZCSG == (short)BJBoolValue.是)
                                {
                                    rbSFJC_YES.IsChecked = true;
                                }
                                if (bg.SFCZZCSG == (short)BJBoolValue.否)
                                {
                                    rbSFJC_NO.IsChecked = true;
                                }
                                // The two year counts YHYZXNX and YHSYNX are written only when
                                // present.
                                if (bg.YHYZXNX!=null)
                                {
                                    txt_YHYZXNX.Text=bg.YHYZXNX.Value.ToString();
                                }
                                if (bg.YHSYNX!=null)
                                {
                                    txt_YHSYNX.Text=bg.YHSYNX.Value.ToString();
                                }
                                
                            }
                        }
                    }
                    #endregion

                    #region 企业合并
                    // Here the visibility check and the list null check are combined into one
                    // condition. A missing row still leaves bg null and skips the fill.
                    if (MergerTab.Visibility == Visibility.Visible && SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT != null)
                    {
                        // ToList collects every matching row, but only the first is used. With two
                        // rows for the same key, the second is ignored.
                        var bgs = SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();

                        //我们系统只可能存在一个转让方或者受让方
                        var bg = bgs.FirstOrDefault();
                        if (bg != null)
                        {
                            txtSBQYMC_QYHB.Text = bg.SBQYMC;
                            txtHBQYNSRSBH.Text = bg.HBQYSH;
                            txtHBQYMC.Text = bg.HBQYMC;
                            txHBSSZGSWJGMC.Text = bg.HBQYSWJG;
                            // GZLL is written here without a condition, and again further down
                            // only when it has a value. For a nullable with no value, this first
                            // write gives empty text and the later one is skipped.
                            txt_GZLL.Text = bg.GZLL.ToString();
                            if (bg.HBJYZFZE != null)
                            {
                                txt_HBJYZFZE1.Text = bg.HBJYZFZE.Value.ToString();
                            }
                            if (bg.ZFZEBL != null)
                            {
                                txt_ZFZEBL1.Text = bg.ZFZEBL.Value.ToString();
                            }
                            if (bg.GQZFE_GY != null)
                            {
                                txt_GQZFE_GY1.Text = bg.GQZFE_GY.Value.ToString();
                            }
                            if (bg.GQZFE_JS != null)
                            {
                                txt_GQZFE_JS.Text = bg.GQZFE_JS.Value.ToString();
                            }
                            if (bg.FGQZFE_GY != null)
                            {
                                txt_FGQZFE_GY.Text = bg.FGQZFE_GY.Value.ToString();
                            }
                            if (bg.FGQZFE_JS != null)
                            {
                                txt_FGQZFE_JS.Text = bg.FGQZFE_JS.Value.ToString();
                            }
                            
                            // This yes/no pair has an else branch, so whenever a row exists
                            // exactly one of rb_yes_hb and rb_no_hb gets checked. Every value
                            // other than 否, including 是 and 未知, goes to the else branch.
                            if (bg.SFHB == (short)BJBoolValue.否)
                            {
                                rb_yes_hb.IsChecked = true;
                            }
                            else
                            {
                                rb_no_hb.IsChecked = true;
                            }
                            // Each of the remaining merger fields, up to KSNX and JSNX, is written
                            // only when it has a value.
                            if (bg.ZRSDHSS != null)
                            {
                                txt_ZRSDHSS.Text = bg.ZRSDHSS.Value.ToString();
                            }
                            if (bg.MBDKSE != null)
                            {
                                txt_MBDKSE.Text = bg.MBDKSE.Value.ToString();
                            }
                            if (bg.JZCGYJZ != null)
                            {
                                txt_JZCGYJZ.Text = bg.JZCGYJZ.Value.ToString();
                            }
                            if (bg.GZLL != null)
                            {
                                txt_GZLL.Text = bg.GZLL.Value.ToString();
                            }
                            if (bg.KSDXE != null)
                            {
                                txt_KSDXE.Text = bg.KSDXE.Value.ToString();
                            }
                            if (bg.BHBZCYJSJC != null)
                            {
                                txt_BHBZCYJSJC.Text = bg.BHBZCYJSJC.Value.ToString();
                            }
                            if (bg.HBZCYJSJC != null)
                            {
                                txt_HBZCYJSJC.Text = bg.HBZCYJSJC.Value.ToString();
                            }
                            if (bg.BHBFZYJSJC != null)
                            {
                                txt_BHBFZYJSJC.Text = bg.BHBFZYJSJC.Value.ToString();
                            }
                            if (bg.HBFZJSJC != null)
                            {
                                txt_HBFZJSJC.Text = bg.HBFZJSJC.Value.ToString();
                            }
                            if (bg.WQRDZCSS != null)
                            {
                                txt_WQRDZCSS.Text = bg.WQRDZCSS.Value.ToString();
                            }
                            if (bg.FQQRDSR != null)
                            {
                                txt_FQQRDSR.Text = bg.FQQRDSR.Value.ToString();
                            }
                            if (bg.KSNX != null)
                            {
                                txt_KSNX.Text = bg.KSNX.Value.ToString();
                            }
                            if (bg.JSNX != null)
                            {
                                txt_JSNX.Text = bg.JSNX.Value.ToString();
                            }
                           
                        }
                    }
                    #endregion

                    #region 企业分立
                    // The Any test ensures First below always finds a row. Example: with split
                    // rows keyed A and B and _strCurKey B, the block runs and First returns the B
                    // row. With _strCurKey C the whole block is skipped, so First never runs on an
                    // empty list.
                    if (SplitTab.Visibility == Visibility.Visible && SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT != null && SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT.Any(p => p.F_CLBG_ZJ == _strCurKey))
                    {
                        var bgs = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();

                        //我们系统只可能存在一个转让方或者受让方
                        var bg = bgs.First();
                        // The state reset to Unchanged happens before the bgs check and applies to
                        // the first matching row.
                        bg.BES = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Unchanged;
                        if (bgs != null)
                        {

                            // The split row's SBQYMC goes into the _CZWDBH field rather than a
                            // text box, so txt_QYFLSBQYMC keeps the default company name set at
                            // the start.
                            _CZWDBH = bg.SBQYMC;
                            // The split tab reads columns with the same names as the merger tab
                            // (HBQYSH, HBQYMC, HBQYSWJG) but writes them to its own txt_HBQY
                            // boxes.
                            txt_HBQYSH.Text = bg.HBQYSH;
                            txt_HBQYMC.Text = bg.HBQYMC;
                            txt_HBQYSWJG.Text = bg.HBQYSWJG;
                            // Two sets of amount, ratio and equity-payment values, the plain set
                            // and the set with suffix 2, fill matching boxes. Each value is
                            // written only when it has one.
                            if (bg.HBJYZFZE != null)
                            {
                                txt_HBJYZFZE.Text = bg.HBJYZFZE.Value.ToString();
                            }
                            if (bg.ZFZEBL != null)
                            {
                                txt_ZFZEBL.Text = bg.ZFZEBL.Value.ToString();
                            }
                            if (bg.GQZFE_GY != null)
                            {
                                txt_GQZFE_GY.Text = bg.GQZFE_GY.Value.ToString();
                            }
                            if (bg.HBJYZFZE2 != null)
                            {
                                txt_HBJYZFZE2.Text = bg.HBJYZFZE2.Value.ToString();
                            }
                            if (bg.ZFZEBL2 != null)
                            {
                                txt_ZFZEBL2.Text = bg.ZFZEBL2.Value.ToString();
                            }
                            if (bg.GQZFE_GY2 != null)
                            {
                                txt_GQZFE_GY2.Text = bg.GQZFE_GY2.Value.ToString();
                            }
                        }
                    }
                    #endregion
                }


            }
            catch (Exception ex)
            {
                throw;
            }
        }

    }
}
