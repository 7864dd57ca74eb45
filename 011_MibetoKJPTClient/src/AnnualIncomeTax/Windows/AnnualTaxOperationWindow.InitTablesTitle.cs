/*
 * Fills the restructuring form's controls, first with the selected company's details from
 * App.SelectedQYXX and then, only when OperationType is "1", with saved records held in SaveNBSDS.
 * The main record is matched on ZJ == _strCurKey. Each sub-record (debt restructuring, equity
 * acquisition, asset acquisition, merger, division) is matched on F_CLBG_ZJ == _strCurKey and is
 * read only while its tab element is Visible. Saved values are written after the company defaults,
 * so they replace them. Most nullable values are copied only when present, so a missing value
 * leaves the control's earlier content in place. The method reads the window's _strCurKey and
 * OperationType fields and writes its _CZWDBH field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// 重组业务 Interaction logic for AnnualTaxOperationWindow.xaml
    /// </summary>
    public partial class AnnualTaxOperationWindow : BaseWindow
    {
        /// <summary>
        /// 初始化重组业务界面列表
        /// </summary>
        private void InitTablesTitle()
        {
            // An exception, for example a NullReferenceException from a null App.SelectedQYXX,
            // stops the fill partway. Controls filled before that point keep their new values.
            try
            {
                // The header boxes start from the selected company. When OperationType is "1" and
                // a saved main record exists, the block below overwrites the name, tax number,
                // address, authority, phone and finance-head boxes with the record's values.
                txtNSRMC.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                txtNSRSBH.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                txtDWDZ.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYZCDZ;
                txtZGSWJG.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.SWJGMC;
                txtLXDH.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.LXDH;
                // The company name QYMC is copied into several tabs' declaring-company boxes so
                // they show it for a new entry. TXTQYSBMC and txtSBQYMC_QYHB are later replaced by
                // a saved SBQYMC when a matching sub-record is found.
                txtZWNSRSBMC.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                txtGQSBMC.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                txtZCSGSBQYMC.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                txt_HBYSBQYMC.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                txt_QYFLSBQYMC.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;//企业分立
                TXTQYSBMC.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                txtSBQYMC_QYHB.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                // txtCWFZR gets QYFRDB here but gets the saved record's CWFZR below, so this box
                // has two different sources.
                txtCWFZR.Text = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYFRDB;

                // Saved data is loaded only when OperationType is "1". Equals is called on
                // OperationType itself, so it must not be null. For any other value the form keeps
                // only the company defaults set above.
                if (OperationType.Equals("1"))
                {
                    // The main record is found by its own key ZJ. The sub-records further down are
                    // found by F_CLBG_ZJ, which links them to the main record through the same
                    // _strCurKey value.
                    if (SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                    {
                        // FirstOrDefault takes the first match in list order. If no record has
                        // this key, the result is null and the header stays on the company
                        // defaults.
                        SB_SDSNBA_CZ_CLBGEntity tempModel = SaveNBSDS.listSB_SDSNBA_CZ_CLBG.Where(p => p.ZJ == _strCurKey).FirstOrDefault();
                        if (tempModel != null)
                        {
                            txtNSRMC.Text = tempModel.NSRMC;
                            txtNSRSBH.Text = tempModel.NSRSBH;
                            txtDWDZ.Text = tempModel.DWDZ;
                            txtCWFZR.Text = tempModel.CWFZR;
                            // The authority box gets ZGSWJGBM from the saved record, whereas the
                            // company default above was SWJGMC.
                            txtZGSWJG.Text = tempModel.ZGSWJGBM;
                            txtLXDH.Text = tempModel.LXDH;
                            // The date picker and the two year boxes are assigned only when the
                            // record holds a value, so a missing value leaves whatever the control
                            // already shows.
                            if (tempModel.CZR != null)
                            {
                                txtCZR.SelectedDate = tempModel.CZR;
                            }
                            if (!string.IsNullOrEmpty(tempModel.CZYWKSND))
                            {
                                txtCZ_KSND.Text = tempModel.CZYWKSND;
                            }
                            if (!string.IsNullOrEmpty(tempModel.CZYWWCND))
                            {
                                txtCZ_WCND.Text = tempModel.CZYWWCND;
                            }
                            // DSFLX holds the party role as text, and each known text checks one
                            // radio button. An unmatched or null string matches no case label,
                            // falls to default and checks nothing. No radio button is cleared
                            // here.
                            switch (tempModel.DSFLX)
                            {
                                case "债务人":
                                    rb_ZWR.IsChecked = true;
                                    break;
                                case "债权人":
                                    rb_ZQR.IsChecked = true;
                                    break;
                                case "股权收购收购方":
                                    rb_SGF.IsChecked = true;
                                    break;
                                case "股权收购转让方":
                                    rb_ZRF.IsChecked = true;
                                    break;
                                case "股权收购被收购企业":
                                    rb_BSGQY.IsChecked = true;
                                    break;
                                case "资产收购收购方":
                                    RB_ZCSG_SGF.IsChecked = true;
                                    break;
                                case "资产收购转让方":
                                    RB_ZCSG_ZRF.IsChecked = true;
                                    break;
                                case "合并企业":
                                    RB_HBQY.IsChecked = true;
                                    break;
                                case "被合并企业":
                                    RB_BHBQY.IsChecked = true;
                                    break;
                                case "被合并企业股东":
                                    RB_BHBGD.IsChecked = true;
                                    break;
                                case "分立企业":
                                    RB_FLQY.IsChecked = true;
                                    break;
                                case "被分立企业":
                                    RB_FL_BHBQY.IsChecked = true;
                                    break;
                                case "被分立企业股东":
                                    RB_BFLQYGD.IsChecked = true;
                                    break;
                                default: break;
                            }
                            // CZJYLX selects one restructuring-type check box in the same way. An
                            // unknown text leaves all of these boxes as they were.
                            switch (tempModel.CZJYLX)
                            {
                                case "法律形式改变":
                                    cbFLXSGB.IsChecked = true;
                                    break;
                                case "债务重组":
                                    CbDebtRestructuring.IsChecked = true;
                                    break;
                                case "股权收购":
                                    CbEquityAcquisition.IsChecked = true;
                                    break;
                                case "资产收购":
                                    CbAssetAcquisition.IsChecked = true;
                                    break;
                                case "合并":
                                    CbMerger.IsChecked = true;
                                    break;
                                case "分立":
                                    CbDivision.IsChecked = true;
                                    break;
                                default: break;
                            }
                            // Unlike the radio buttons, the five special-treatment check boxes are
                            // always set. A stored 1 checks the box, and any other value, 0 for
                            // example, clears it, so these boxes mirror the record exactly.
                            if (tempModel.TSXSWCL_1 == 1)
                            {
                                CK_TSXSWCLTJ_1.IsChecked = true;
                            }
                            else
                            {
                                CK_TSXSWCLTJ_1.IsChecked = false;
                            }
                            if (tempModel.TSXSWCL_2 == 1)
                            {
                                CK_TSXSWCLTJ_2.IsChecked = true;
                            }
                            else
                            {
                                CK_TSXSWCLTJ_2.IsChecked = false;
                            }
                            if (tempModel.TSXSWCL_3 == 1)
                            {
                                CK_TSXSWCLTJ_3.IsChecked = true;
                            }
                            else
                            {
                                CK_TSXSWCLTJ_3.IsChecked = false;
                            }
                            if (tempModel.TSXSWCL_4 == 1)
                            {
                                CK_TSXSWCLTJ_4.IsChecked = true;
                            }
                            else
                            {
                                CK_TSXSWCLTJ_4.IsChecked = false;
                            }
                            if (tempModel.TSXSWCL_5 == 1)
                            {
                                CK_TSXSWCLTJ_5.IsChecked = true;
                            }
                            else
                            {
                                CK_TSXSWCLTJ_5.IsChecked = false;
                            }
                            // The ratio boxes do not follow the field numbering: TSXSWCL_2_BL
                            // fills TXT_TSXSWCLTJ_1 and TSXSWCL_5_BL fills TXT_TSXSWCLTJ_2. Each
                            // is written only when the value is present.
                            if (tempModel.TSXSWCL_2_BL != null)
                            {
                                TXT_TSXSWCLTJ_1.Text = tempModel.TSXSWCL_2_BL.Value.ToString();
                            }
                            if (tempModel.TSXSWCL_5_BL != null)
                            {
                                TXT_TSXSWCLTJ_2.Text = tempModel.TSXSWCL_5_BL.Value.ToString();
                            }
                        }
                    }
                    // Each sub-record is read only while its tab element is Visible. A hidden tab
                    // is skipped even when SaveNBSDS holds a matching row, so its controls keep
                    // their defaults.
                    if (tiM_SB_SDSNBA_ZWCZ.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT != null)
                        {
                            SB_SDSNBA_CZ_ZWCZ_BTEntity tempModel1 = SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).FirstOrDefault();
                            if (tempModel1 != null)
                            {
                                // ZWCZFS 0 checks cbCZSD and 1 checks cbZZG. Any other value
                                // checks neither box, and neither box is cleared here.
                                if (tempModel1.ZWCZFS == 0)
                                {
                                    cbCZSD.IsChecked = true;
                                }
                                if (tempModel1.ZWCZFS == 1)
                                {
                                    cbZZG.IsChecked = true;
                                }
                                txtZWCZ_ZMJZ.Text = tempModel1.ZMJZ.ToString();
                            }
                        }
                    }
                    if (tiM_SB_SDSNBA_GQSG.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT != null)
                        {
                            // Only the first equity-acquisition row carrying the current key is
                            // used. With no match, the tab is left untouched.
                            SB_SDSNBA_CZ_GQSG_BTEntity tempModel2 = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).FirstOrDefault();
                            if (tempModel2 != null)
                            {
                                // The identity texts for the acquired company and the acquirer are
                                // copied as they are, without the presence test that the amounts
                                // below use.
                                txtBSGQYMC.Text = tempModel2.BSGQYMC;
                                txtBSGQYSBH.Text = tempModel2.BSGQYSH;
                                txtBSGQYSSSWJGMC.Text = tempModel2.BSGQYSWJG;
                                txtGQSGFMC.Text = tempModel2.GQSGFMC;
                                txtGQSGFNSRSBH.Text = tempModel2.GQSGFSH;
                                txtGQSGFSSZGSWJGMC.Text = tempModel2.GQSGFSWJG;
                                // A nullable amount is copied through Value.ToString() only when
                                // present, so a null field leaves the box unchanged instead of
                                // blanking it. The same pattern recurs through the rest of this
                                // method.
                                if (tempModel2.ZCZRSDHSS != null)
                                {
                                    txt_ZCZRSDHSS.Text = tempModel2.ZCZRSDHSS.Value.ToString();
                                }
                                if (tempModel2.GQSGFGQBL != null)
                                {
                                    txt_GQSGFGQBL.Text = tempModel2.GQSGFGQBL.Value.ToString();
                                }
                                if (tempModel2.GQSGFZEBL != null)
                                {
                                    txt_GQSGFZEBL.Text = tempModel2.GQSGFZEBL.Value.ToString();
                                }
                                if (tempModel2.GQSGZFZE != null)
                                {
                                    txt_GQSGZFZE.Text = tempModel2.GQSGZFZE.Value.ToString();
                                }
                                if (tempModel2.GQZFE != null)
                                {
                                    txt_GQZFE.Text = tempModel2.GQZFE.Value.ToString();
                                }
                                if (tempModel2.FGQZFE != null)
                                {
                                    txt_FGQZFE.Text = tempModel2.FGQZFE.Value.ToString();
                                }
                                // The two dates go to the SelectedDate of their date controls
                                // rather than to text.
                                if (tempModel2.SXR != null)
                                {
                                    txt_SXR.SelectedDate=tempModel2.SXR.Value;
                                }
                                if (tempModel2.BGDJR != null)
                                {
                                    txt_BGDJR.SelectedDate = tempModel2.BGDJR.Value;
                                }
                                // SFGLQY drives two radio pairs: this switch sets rb_yes_Zr or
                                // rb_no_zr, and the next sets rb_yes or rb_no from the same value.
                                // 0 checks the yes button, 1 the no button, and 2 or any other
                                // value checks neither.
                                switch (tempModel2.SFGLQY)
                                {
                                    case 0:
                                        rb_yes_Zr.IsChecked = true;
                                        break;
                                    case 1:
                                        rb_no_zr.IsChecked = true;
                                        break;
                                    case 2:
                                        break;
                                    default:
                                        break;
                                }
                                switch (tempModel2.SFGLQY)
                                {
                                    case 0:
                                        rb_yes.IsChecked = true;
                                        break;
                                    case 1:
                                        rb_no.IsChecked = true;
                                        break;
                                    case 2:
                                        break;
                                    default:
                                        break;
                                }
                                if (tempModel2.GYJZ != null)
                                {
                                    txt_gyjz.Text = tempModel2.GYJZ.Value.ToString();
                                }
                                if (tempModel2.JSJC != null)
                                {
                                    txt_jsjc.Text = tempModel2.JSJC.Value.ToString();
                                }
                            }
                        }
                    }
                    if (tiM_SB_SDSNBA_ZCSG.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT != null)
                        {
                            // The matches are gathered into a list and the first one is used. If
                            // there are none, FirstOrDefault gives null and the tab is left alone.
                            List<SB_SDSNBA_CZ_ZCSG_BTEntity> tempModelList2 = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                            SB_SDSNBA_CZ_ZCSG_BTEntity tempModel2 = tempModelList2.FirstOrDefault();
                            if (tempModel2 != null)
                            {
                                // TXTQYSBMC, which was filled with the company name above, is
                                // replaced by the saved declaring-company name SBQYMC.
                                TXTQYSBMC.Text = tempModel2.SBQYMC;
                                // The entity is a reference type, so this is the same object
                                // stored in SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT. Setting BES
                                // therefore marks the cached record itself as UnChanged for any
                                // code that reads its state afterwards.
                                tempModel2.BES = Server.MibetoService.BaseEntity.BaseEntityState.UnChanged;
                                txtZCZRFNSRSBH.Text = tempModel2.ZCZRFSH;
                                TXTZCZRFMC.Text = tempModel2.ZCZRFMC;
                                txtZCZRFSSSWJGQC.Text = tempModel2.ZCZRFSWJG;
                                if (tempModel2.ZCZRFQBJZ != null)
                                {
                                    txt_ZCZRFQBJZ.Text = tempModel2.ZCZRFQBJZ.Value.ToString();
                                }
                                if (tempModel2.ZCZRFGYJZ != null)
                                {
                                    txt_ZCZRFGYJZ.Text = tempModel2.ZCZRFGYJZ.Value.ToString();
                                }
                                if (tempModel2.ZCZB != null)
                                {
                                    txt_ZCZB.Text = tempModel2.ZCZB.Value.ToString();
                                }
                                txt_ZCSRFSH.Text = tempModel2.ZCSRFSH;
                                txtZCSRFMC.Text = tempModel2.ZCSRFMC;
                                txt_ZCSRFSWJG.Text = tempModel2.ZCSRFSWJG;
                                if (tempModel2.ZFZB != null)
                                {
                                    txt_ZFZB.Text = tempModel2.ZFZB.Value.ToString();
                                }
                                if (tempModel2.ZCSGZFZE != null)
                                {
                                    txt_ZCSGZFZE.Text = tempModel2.ZCSGZFZE.Value.ToString();
                                }
                                txtGQZFE.Text = tempModel2.GQZFE.ToString();
                                if (tempModel2.FGQZFE != null)
                                {
                                    txt_FGQZFE1.Text = tempModel2.FGQZFE.Value.ToString();
                                }
                                // SFCZZCSG 0 checks rbSFJC_YES and 1 checks rbSFJC_NO. Other
                                // values check neither button.
                                if (tempModel2.SFCZZCSG == 0)
                                {
                                    rbSFJC_YES.IsChecked = true;
                                }
                                if (tempModel2.SFCZZCSG == 1)
                                {
                                    rbSFJC_NO.IsChecked = true;
                                }
                                if (tempModel2.YHYZXNX != null)
                                {
                                    txt_YHYZXNX.Text = tempModel2.YHYZXNX.Value.ToString();
                                }
                                if (tempModel2.YHSYNX != null)
                                {
                                    txt_YHSYNX.Text = tempModel2.YHSYNX.Value.ToString();
                                }
                            }
                        }
                    }
                    if (tiM_SB_SDSNBA_QYHB.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT != null)
                        {
                            // The first merger row linked to the current key is used. No match
                            // leaves the merger tab on its defaults.
                            List<SB_SDSNBA_CZ_QYHB_BTEntity> tempModelList3 = SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                            SB_SDSNBA_CZ_QYHB_BTEntity tempModel3 = tempModelList3.FirstOrDefault();
                            if (tempModel3 != null)
                            {
                                // txtSBQYMC_QYHB swaps the company-name default for the saved
                                // SBQYMC.
                                txtSBQYMC_QYHB.Text = tempModel3.SBQYMC;//企业合并
                                txtHBQYNSRSBH.Text = tempModel3.HBQYSH;
                                txtHBQYMC.Text = tempModel3.HBQYMC;
                                txHBSSZGSWJGMC.Text = tempModel3.HBQYSWJG;
                                // GZLL is nullable, since it is read through Value below. ToString
                                // on an empty nullable returns an empty string, so this line
                                // blanks txt_GZLL when no rate is stored. The later GZLL block
                                // writes the same text when one is.
                                txt_GZLL.Text = tempModel3.GZLL.ToString();
                                if (tempModel3.HBJYZFZE != null)
                                {
                                    txt_HBJYZFZE1.Text = tempModel3.HBJYZFZE.Value.ToString();
                                }
                                if (tempModel3.ZFZEBL != null)
                                {
                                    txt_ZFZEBL1.Text = tempModel3.ZFZEBL.Value.ToString();
                                }
                                if (tempModel3.GQZFE_GY != null)
                                {
                                    txt_GQZFE_GY1.Text = tempModel3.GQZFE_GY.Value.ToString();
                                }
                                if (tempModel3.GQZFE_JS != null)
                                {
                                    txt_GQZFE_JS.Text = tempModel3.GQZFE_JS.Value.ToString();
                                }
                                if (tempModel3.FGQZFE_GY != null)
                                {
                                    txt_FGQZFE_GY.Text = tempModel3.FGQZFE_GY.Value.ToString();
                                }
                                if (tempModel3.FGQZFE_JS != null)
                                {
                                    txt_FGQZFE_JS.Text = tempModel3.FGQZFE_JS.Value.ToString();
                                }
                                // SFHB always checks one button: 1 checks rb_yes_hb, and any other
                                // value checks rb_no_hb.
                                if (tempModel3.SFHB == 1)
                                {
                                    rb_yes_hb.IsChecked = true;
                                }
                                else
                                {
                                    rb_no_hb.IsChecked = true;
                                }
                                if (tempModel3.ZRSDHSS != null)
                                {
                                    txt_ZRSDHSS.Text = tempModel3.ZRSDHSS.Value.ToString();
                                }
                                if (tempModel3.MBDKSE != null)
                                {
                                    txt_MBDKSE.Text = tempModel3.MBDKSE.Value.ToString();
                                }
                                if (tempModel3.JZCGYJZ != null)
                                {
                                    txt_JZCGYJZ.Text = tempModel3.JZCGYJZ.Value.ToString();
                                }
                                if (tempModel3.GZLL != null)
                                {
                                    txt_GZLL.Text = tempModel3.GZLL.Value.ToString();
                                }
                                if (tempModel3.KSDXE != null)
                                {
                                    txt_KSDXE.Text = tempModel3.KSDXE.Value.ToString();
                                }
                                if (tempModel3.BHBZCYJSJC != null)
                                {
                                    txt_BHBZCYJSJC.Text = tempModel3.BHBZCYJSJC.Value.ToString();
                                }
                                if (tempModel3.HBZCYJSJC != null)
                                {
                                    txt_HBZCYJSJC.Text = tempModel3.HBZCYJSJC.Value.ToString();
                                }
                                if (tempModel3.BHBFZYJSJC != null)
                                {
                                    txt_BHBFZYJSJC.Text = tempModel3.BHBFZYJSJC.Value.ToString();
                                }
                                if (tempModel3.HBFZJSJC != null)
                                {
                                    txt_HBFZJSJC.Text = tempModel3.HBFZJSJC.Value.ToString();
                                }
                                if (tempModel3.WQRDZCSS != null)
                                {
                                    txt_WQRDZCSS.Text = tempModel3.WQRDZCSS.Value.ToString();
                                }
                                if (tempModel3.FQQRDSR != null)
                                {
                                    txt_FQQRDSR.Text = tempModel3.FQQRDSR.Value.ToString();
                                }
                                if (tempModel3.KSNX != null)
                                {
                                    txt_KSNX.Text = tempModel3.KSNX.Value.ToString();
                                }
                                if (tempModel3.JSNX != null)
                                {
                                    txt_JSNX.Text = tempModel3.JSNX.Value.ToString();
                                }
                            }
                        }
                    }
                    if (tiM_SB_SDSNBA_QYFL.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Any tests for a match first, so the First call below cannot throw on an
                        // empty sequence.
                        if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT != null && SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT.Any(p => p.F_CLBG_ZJ == _strCurKey))
                        {
                            // Only the first matching division row is used. Its values are written
                            // straight to the form.
                            List<SB_SDSNBA_CZ_QYFL_BTEntity> tempModelList4 = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                            SB_SDSNBA_CZ_QYFL_BTEntity tempModel4 = tempModelList4.First();
                            // As in the asset-acquisition block, the cached division record in
                            // SaveNBSDS is marked UnChanged directly.
                            tempModel4.BES = Server.MibetoService.BaseEntity.BaseEntityState.UnChanged;
                            // The division record's SBQYMC is kept in the window field _CZWDBH
                            // instead of being shown. txt_QYFLSBQYMC keeps the company name set at
                            // the top.
                            _CZWDBH = tempModel4.SBQYMC;
                            // These txt_HBQY* boxes take the division record's HBQYSH, HBQYMC and
                            // HBQYSWJG. They are separate controls from txtHBQYNSRSBH and
                            // txtHBQYMC, which the merger block fills.
                            txt_HBQYSH.Text = tempModel4.HBQYSH;
                            txt_HBQYMC.Text = tempModel4.HBQYMC;
                            txt_HBQYSWJG.Text = tempModel4.HBQYSWJG;
                            if (tempModel4.HBJYZFZE != null)
                            {
                                txt_HBJYZFZE.Text = tempModel4.HBJYZFZE.Value.ToString();
                            }
                            if (tempModel4.ZFZEBL != null)
                            {
                                txt_ZFZEBL.Text = tempModel4.ZFZEBL.Value.ToString();
                            }
                            if (tempModel4.GQZFE_GY != null)
                            {
                                txt_GQZFE_GY.Text = tempModel4.GQZFE_GY.Value.ToString();
                            }
                            // The division record carries a second set of amounts, suffixed 2,
                            // which fill the boxes with the same suffix. Each is written only when
                            // present.
                            if (tempModel4.HBJYZFZE2 != null)
                            {
                                txt_HBJYZFZE2.Text = tempModel4.HBJYZFZE2.Value.ToString();
                            }
                            if (tempModel4.ZFZEBL2 != null)
                            {
                                txt_ZFZEBL2.Text = tempModel4.ZFZEBL2.Value.ToString();
                            }
                            if (tempModel4.GQZFE_GY2 != null)
                            {
                                txt_GQZFE_GY2.Text = tempModel4.GQZFE_GY2.Value.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // throw without an argument rethrows the caught exception with its original stack
                // trace, so errors reach the caller just as they were raised.
                throw;
            }
        }
    }
}
