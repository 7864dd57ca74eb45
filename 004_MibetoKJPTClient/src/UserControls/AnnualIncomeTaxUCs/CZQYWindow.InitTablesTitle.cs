/*
 * Fills the reorganisation report window with data: first the header fields from the selected
 * enterprise, then, when CZLX is "1", the values from cached SaveNBSDS records. Each cached record
 * is matched by key. The main report record uses its ZJ key, and each sub-table record uses an
 * F_CLBG_ZJ that must equal _strCurKey. Sub-table sections are read only when their tab item is
 * already Visible, so tab visibility and _strCurKey must be set before InitTablesTitle runs. Saved
 * values overwrite header text already written, and anything missing in the cache leaves the
 * controls as they were.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
using ChnCharInfo;
using Mibeto.KJPT.Client.Classes;
using Mibeto.KJPT.Client.Core.TodoTaskService;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs
{
    /// <summary>
    /// CZQYWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CZQYWindow : BaseWindow
    {
        /// <summary>
        /// Runs in two passes: defaults from App.SelectedQYXX, then saved values from SaveNBSDS.
        /// Nothing is written back to the cache except the BES state of the asset-acquisition and
        /// split records. App.SelectedQYXX is read with no null check, so an enterprise must be
        /// selected first.
        /// </summary>
        private void InitTablesTitle()
        {
            try
            {

                // These six header boxes get enterprise defaults here. The saved report record
                // below overwrites them with its own values when one exists for the current key.
                txtNSRMC.Text = App.SelectedQYXX.QYMC;
                txtNSRSBH.Text = App.SelectedQYXX.QYSH;
                txtDWDZ.Text = App.SelectedQYXX.QYZCDZ;
                txtZGSWJG.Text = App.SelectedQYXX.SWJGMC;
                txtLXDH.Text = App.SelectedQYXX.LXDH;
                // The same enterprise name goes into every section's applicant-name box. Only
                // TXTQYSBMC and txtSBQYMC_QYHB are later replaced from saved sub-table records;
                // the others keep QYMC.
                txtZWNSRSBMC.Text = App.SelectedQYXX.QYMC;
                txtGQSBMC.Text = App.SelectedQYXX.QYMC;
                txtZCSGSBQYMC.Text = App.SelectedQYXX.QYMC;
                txt_HBYSBQYMC.Text = App.SelectedQYXX.QYMC;
                txt_QYFLSBQYMC.Text = App.SelectedQYXX.QYMC;
                TXTQYSBMC.Text = App.SelectedQYXX.QYMC;
                txtSBQYMC_QYHB.Text = App.SelectedQYXX.QYMC;
                // The financial-officer box starts with the enterprise's QYFRDB and is replaced by
                // the saved CWFZR when a report record is found.
                txtCWFZR.Text = App.SelectedQYXX.QYFRDB;

                // Only CZLX "1" loads saved data. For any other value the window keeps just the
                // enterprise defaults set above, and every checkbox, radio button and section
                // field stays as the XAML left it.
                if (CZLX.Equals("1"))
                {
                    #region
                    // With a null report list this whole block is skipped. The sub-table sections
                    // below still run, because they test their own lists.
                    if (SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                    {
                        // First needs a record whose ZJ equals _strCurKey. The sub-tables below
                        // use FirstOrDefault instead. If no record matches, First throws
                        // InvalidOperationException, and the catch block passes it on to the
                        // caller.
                        SB_SDSNBA_CZ_CLBGEntity entityClbg = SaveNBSDS.listSB_SDSNBA_CZ_CLBG.Where(p => p.ZJ == _strCurKey).First();
                        if (entityClbg != null)
                        {
                            txtNSRMC.Text = entityClbg.NSRMC;
                            txtNSRSBH.Text = entityClbg.NSRSBH;
                            txtDWDZ.Text = entityClbg.DWDZ;
                            txtCWFZR.Text = entityClbg.CWFZR;
                            // The header's tax-authority box is filled from the record's ZGSWJGBM
                            // field, replacing the SWJGMC value written from the enterprise above.
                            txtZGSWJG.Text = entityClbg.ZGSWJGBM;
                            txtLXDH.Text = entityClbg.LXDH;
                            // The date is set only when CZR holds a value. A null date leaves
                            // whatever the picker already shows.
                            if (entityClbg.CZR != null)
                            {
                                txtCZR.SelectedDate = entityClbg.CZR;
                            }

                            // Start and end years replace the box text only when the saved string
                            // is non-empty, so a blank saved year does not clear existing text.
                            if (!string.IsNullOrEmpty(entityClbg.CZYWKSND))
                            {
                                txtCZ_KSND.Text = entityClbg.CZYWKSND;
                            }
                            if (!string.IsNullOrEmpty(entityClbg.CZYWWCND))
                            {
                                txtCZ_WCND.Text = entityClbg.CZYWWCND;
                            }
                            #region 读取当事人类型选择框
                            // The party-type text is matched exactly against the listed labels,
                            // and the matching radio button is checked. A label outside the list,
                            // or a null DSFLX, checks nothing and leaves the radio buttons as they
                            // were. For example, "被分立企业" checks RB_FL_BHBQY.
                            switch (entityClbg.DSFLX)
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
                            }
                            #endregion
                            #region 读取重组类型选择框
                            // The reorganisation-type text selects one checkbox in the same way.
                            // An unknown or null CZJYLX checks none, and no checkbox is cleared
                            // here, so earlier checks stay on.
                            switch (entityClbg.CZJYLX)
                            {
                                case "法律形式改变":
                                    cbFLXSGB.IsChecked = true;
                                    break;
                                case "债务重组":
                                    cbZWCZ.IsChecked = true;
                                    break;
                                case "股权收购":
                                    CB_GQSG.IsChecked = true;
                                    break;
                                case "资产收购":
                                    CB_ZCSG.IsChecked = true;
                                    break;
                                case "合并":
                                    CB_HB.IsChecked = true;
                                    break;
                                case "分立":
                                    CB_FL.IsChecked = true;
                                    break;
                            }
                            #endregion
                            #region 特殊税务处理
                            // Each of the five special-treatment flags is mapped strictly: only
                            // the value 1 checks its box, and any other value, 0 or null included,
                            // unchecks it. Unlike the switches above, these boxes are always set
                            // to a definite state.
                            if (entityClbg.TSXSWCL_1 == 1)
                            {
                                this.CK_TSXSWCLTJ_1.IsChecked = true;
                            }
                            else
                            {
                                this.CK_TSXSWCLTJ_1.IsChecked = false;
                            }

                            if (entityClbg.TSXSWCL_2 == 1)
                            {
                                this.CK_TSXSWCLTJ_2.IsChecked = true;
                            }
                            else
                            {
                                this.CK_TSXSWCLTJ_2.IsChecked = false;
                            }

                            if (entityClbg.TSXSWCL_3 == 1)
                            {
                                this.CK_TSXSWCLTJ_3.IsChecked = true;
                            }
                            else
                            {
                                this.CK_TSXSWCLTJ_3.IsChecked = false;
                            }

                            if (entityClbg.TSXSWCL_4 == 1)
                            {
                                this.CK_TSXSWCLTJ_4.IsChecked = true;
                            }
                            else
                            {
                                this.CK_TSXSWCLTJ_4.IsChecked = false;
                            }

                            if (entityClbg.TSXSWCL_5 == 1)
                            {
                                this.CK_TSXSWCLTJ_5.IsChecked = true;
                            }
                            else
                            {
                                this.CK_TSXSWCLTJ_5.IsChecked = false;
                            }

                            // The ratio boxes are not numbered after their flags. TSXSWCL_2_BL
                            // goes to TXT_TSXSWCLTJ_1 and TSXSWCL_5_BL goes to TXT_TSXSWCLTJ_2. A
                            // null ratio leaves the box text unchanged.
                            if (entityClbg.TSXSWCL_2_BL.HasValue)
                            {
                                this.TXT_TSXSWCLTJ_1.Text = entityClbg.TSXSWCL_2_BL.Value.ToString();
                            }

                            if (entityClbg.TSXSWCL_5_BL.HasValue)
                            {
                                this.TXT_TSXSWCLTJ_2.Text = entityClbg.TSXSWCL_5_BL.Value.ToString();
                            }
                            #endregion
                        }
                    }
                    #endregion

                    #region SB_SDSNBA_CZ_ZWCZ_BT
                    // Debt-restructuring data is loaded only when its tab item is Visible. A
                    // collapsed or hidden tab skips the cache lookup entirely.
                    if (this.tiM_SB_SDSNBA_ZWCZ.Visibility == Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT != null)
                        {
                            // FirstOrDefault returns null when no debt record carries F_CLBG_ZJ
                            // equal to _strCurKey, and that case is checked below. When several
                            // records match, the first one in list order is used.
                            SB_SDSNBA_CZ_ZWCZ_BTEntity entityZWCZ_BT =
                                SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).FirstOrDefault();
                            if (entityZWCZ_BT != null)
                            {
                                // ZWCZFS 0 checks cbCZSD and 1 checks cbZZG. Any other value
                                // checks neither, and neither box is ever unchecked here.
                                if (entityZWCZ_BT.ZWCZFS == 0)
                                {
                                    cbCZSD.IsChecked = true;
                                }
                                if (entityZWCZ_BT.ZWCZFS == 1)
                                {
                                    cbZZG.IsChecked = true;
                                }
                                // ZMJZ is written without a null test, unlike the amounts in the
                                // other sections.
                                this.txtZWCZ_ZMJZ.Text = entityZWCZ_BT.ZMJZ.ToString();
                            }
                        }
                    }
                    #endregion

                    #region SB_SDSNBA_CZ_GQSG_BT
                    // Equity-acquisition data is loaded only while its tab is Visible. The key
                    // match uses FirstOrDefault, so a missing record skips the section.
                    if (this.tiM_SB_SDSNBA_GQSG.Visibility == Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT != null)
                        {
                            // The acquired company's and the acquirer's name, tax number and tax
                            // authority are copied straight into text boxes. Null strings give
                            // empty text.
                            SB_SDSNBA_CZ_GQSG_BTEntity entityGQSG_BT =
                                SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).FirstOrDefault();
                            if (entityGQSG_BT != null)
                            {
                                txtBSGQYMC.Text = entityGQSG_BT.BSGQYMC;
                                txtBSGQYSBH.Text = entityGQSG_BT.BSGQYSH;
                                txtBSGQYSSSWJGMC.Text = entityGQSG_BT.BSGQYSWJG;
                                txtGQSGFMC.Text = entityGQSG_BT.GQSGFMC;
                                txtGQSGFNSRSBH.Text = entityGQSG_BT.GQSGFSH;
                                txtGQSGFSSZGSWJGMC.Text = entityGQSG_BT.GQSGFSWJG;
                                // Each nullable amount is written only when it has a value, so a
                                // null keeps the previous box text rather than clearing it.
                                if (entityGQSG_BT.ZCZRSDHSS != null)
                                {
                                    txt_ZCZRSDHSS.Text = entityGQSG_BT.ZCZRSDHSS.Value.ToString();
                                }
                                if (entityGQSG_BT.GQSGFGQBL != null)
                                {
                                    txt_GQSGFGQBL.Text = entityGQSG_BT.GQSGFGQBL.Value.ToString();
                                }
                                if (entityGQSG_BT.GQSGFZEBL != null)
                                {
                                    txt_GQSGFZEBL.Text = entityGQSG_BT.GQSGFZEBL.Value.ToString();
                                }
                                if (entityGQSG_BT.GQSGZFZE != null)
                                {
                                    txt_GQSGZFZE.Text = entityGQSG_BT.GQSGZFZE.Value.ToString();
                                }
                                if (entityGQSG_BT.GQZFE != null)
                                {
                                    txt_GQZFE.Text = entityGQSG_BT.GQZFE.Value.ToString();
                                }
                                if (entityGQSG_BT.FGQZFE != null)
                                {
                                    txt_FGQZFE.Text = entityGQSG_BT.FGQZFE.Value.ToString();
                                }
                                if (entityGQSG_BT.SXR != null)
                                {
                                    // The nullable dates are unwrapped and rewrapped for the
                                    // pickers. A null SXR or BGDJR leaves its picker unchanged.
                                    txt_SXR.SelectedDate = new DateTime?(entityGQSG_BT.SXR.Value);
                                }
                                if (entityGQSG_BT.BGDJR != null)
                                {
                                    txt_BGDJR.SelectedDate = new DateTime?(entityGQSG_BT.BGDJR.Value);
                                }
                                // One SFGLQY value drives two radio pairs: 0 checks rb_yes_Zr and
                                // rb_yes, and 1 checks rb_no_zr and rb_no. Any other value checks
                                // none.
                                if (entityGQSG_BT.SFGLQY != null)
                                {
                                    switch (entityGQSG_BT.SFGLQY.GetValueOrDefault())
                                    {
                                        case 0:
                                            rb_yes_Zr.IsChecked = true;
                                            break;
                                        case 1:
                                            rb_no_zr.IsChecked = true;
                                            break;
                                        default:
                                            break;
                                    }
                                    // This second switch repeats the first on the same value, so
                                    // the rb_yes/rb_no pair always shows the same answer as the
                                    // rb_yes_Zr/rb_no_zr pair.
                                    switch (entityGQSG_BT.SFGLQY.GetValueOrDefault())
                                    {
                                        case 0:
                                            rb_yes.IsChecked = true;
                                            break;
                                        case 1:
                                            rb_no.IsChecked = true;
                                            break;
                                        default:
                                            break;
                                    }
                                }

                                if (entityGQSG_BT.GYJZ != null)
                                {
                                    this.txt_gyjz.Text = entityGQSG_BT.GYJZ.Value.ToString();
                                }
                                if (entityGQSG_BT.JSJC != null)
                                {
                                    this.txt_jsjc.Text = entityGQSG_BT.JSJC.Value.ToString();
                                }
                            }
                        }
                    }
                    #endregion
                    #region SB_SDSNBA_CZ_ZCSG_BT
                    // Asset-acquisition data is loaded only while its tab is Visible and the
                    // cached list exists.
                    if (this.tiM_SB_SDSNBA_ZCSG.Visibility == Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT != null)
                        {
                            // Every record matching the key is collected, but only the first one
                            // is shown. An empty list leaves the section unfilled.
                            List<SB_SDSNBA_CZ_ZCSG_BTEntity> listEntityZCSG_ZRF =
                                SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                            SB_SDSNBA_CZ_ZCSG_BTEntity entityZCSG_BT = listEntityZCSG_ZRF.FirstOrDefault();
                            if (entityZCSG_BT != null)
                            {


                                // The applicant name from the saved record replaces the enterprise
                                // name set on TXTQYSBMC in the header pass.
                                this.TXTQYSBMC.Text = entityZCSG_BT.SBQYMC;
                                // The record's BES state is set to Unchang as it is read. This is
                                // one of the two places where InitTablesTitle writes to cached
                                // data.
                                entityZCSG_BT.BES = BaseEntity.BaseEntityState.Unchang;
                                this.txtZCZRFNSRSBH.Text = entityZCSG_BT.ZCZRFSH;
                                this.TXTZCZRFMC.Text = entityZCSG_BT.ZCZRFMC;
                                this.txtZCZRFSSSWJGQC.Text = entityZCSG_BT.ZCZRFSWJG;

                                if (entityZCSG_BT.ZCZRFQBJZ != null)
                                {
                                    this.txt_ZCZRFQBJZ.Text = entityZCSG_BT.ZCZRFQBJZ.Value.ToString();
                                }

                                if (entityZCSG_BT.ZCZRFGYJZ != null)
                                {
                                    this.txt_ZCZRFGYJZ.Text = entityZCSG_BT.ZCZRFGYJZ.Value.ToString();
                                }

                                if (entityZCSG_BT.ZCZB != null)
                                {
                                    this.txt_ZCZB.Text = entityZCSG_BT.ZCZB.Value.ToString();
                                }

                                this.txt_ZCSRFSH.Text = entityZCSG_BT.ZCSRFSH;
                                this.txtZCSRFMC.Text = entityZCSG_BT.ZCSRFMC;
                                this.txt_ZCSRFSWJG.Text = entityZCSG_BT.ZCSRFSWJG;

                                if (entityZCSG_BT.ZFZB != null)
                                {
                                    this.txt_ZFZB.Text = entityZCSG_BT.ZFZB.Value.ToString();
                                }

                                if (entityZCSG_BT.ZCSGZFZE != null)
                                {
                                    this.txt_ZCSGZFZE.Text = entityZCSG_BT.ZCSGZFZE.Value.ToString();
                                }

                                // GQZFE is written without a null test, unlike the neighbouring
                                // amounts that are guarded with != null.
                                this.txtGQZFE.Text = entityZCSG_BT.GQZFE.ToString();

                                if (entityZCSG_BT.FGQZFE != null)
                                {
                                    this.txt_FGQZFE1.Text = entityZCSG_BT.FGQZFE.Value.ToString();
                                }

                                // SFCZZCSG 0 checks rbSFJC_YES and 1 checks rbSFJC_NO. Other
                                // values check neither.
                                if (entityZCSG_BT.SFCZZCSG == 0)
                                {
                                    this.rbSFJC_YES.IsChecked = true;
                                }
                                if (entityZCSG_BT.SFCZZCSG == 1)
                                {
                                    this.rbSFJC_NO.IsChecked = true;
                                }

                                // The year values are turned into text with ToString directly
                                // rather than through Value. This gives the same text, and the
                                // null check keeps an empty year from touching the box.
                                if (entityZCSG_BT.YHYZXNX != null)
                                {
                                    this.txt_YHYZXNX.Text = entityZCSG_BT.YHYZXNX.ToString();
                                }
                                if (entityZCSG_BT.YHSYNX != null)
                                {
                                    this.txt_YHSYNX.Text = entityZCSG_BT.YHSYNX.ToString();
                                }
                            }

                        }
                    }
                    #endregion
                    #region SB_SDSNBA_CZ_QYHB_BT
                    // The merger section follows the same pattern: it is loaded only when the tab
                    // is Visible, a record is taken with FirstOrDefault on F_CLBG_ZJ, and a null
                    // record skips everything.
                    if (this.tiM_SB_SDSNBA_QYHB.Visibility == Visibility.Visible)
                    {
                        if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT != null)
                        {
                            List<SB_SDSNBA_CZ_QYHB_BTEntity> listEntityQYHB_BT =
                                SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                            SB_SDSNBA_CZ_QYHB_BTEntity entityQYHB_BT = listEntityQYHB_BT.FirstOrDefault();
                            if (entityQYHB_BT != null)
                            {
                                // The saved applicant name replaces the enterprise name put into
                                // txtSBQYMC_QYHB during the header pass.
                                this.txtSBQYMC_QYHB.Text = entityQYHB_BT.SBQYMC;
                                this.txtHBQYNSRSBH.Text = entityQYHB_BT.HBQYSH;
                                this.txtHBQYMC.Text = entityQYHB_BT.HBQYMC;
                                this.txHBSSZGSWJGMC.Text = entityQYHB_BT.HBQYSWJG;

                                // GZLL is nullable, as the check further down shows. A null GZLL
                                // writes an empty string here, clearing the box; a value is
                                // written here and again by the guarded assignment below.
                                this.txt_GZLL.Text = entityQYHB_BT.GZLL.ToString();

                                if (entityQYHB_BT.HBJYZFZE != null)
                                {
                                    this.txt_HBJYZFZE1.Text = entityQYHB_BT.HBJYZFZE.Value.ToString();
                                }

                                if (entityQYHB_BT.ZFZEBL != null)
                                {
                                    this.txt_ZFZEBL1.Text = entityQYHB_BT.ZFZEBL.Value.ToString();
                                }

                                if (entityQYHB_BT.GQZFE_GY != null)
                                {
                                    this.txt_GQZFE_GY1.Text = entityQYHB_BT.GQZFE_GY.Value.ToString();
                                }

                                if (entityQYHB_BT.GQZFE_JS != null)
                                {
                                    this.txt_GQZFE_JS.Text = entityQYHB_BT.GQZFE_JS.Value.ToString();
                                }

                                if (entityQYHB_BT.FGQZFE_GY != null)
                                {
                                    this.txt_FGQZFE_GY.Text = entityQYHB_BT.FGQZFE_GY.Value.ToString();
                                }

                                if (entityQYHB_BT.FGQZFE_JS != null)
                                {
                                    this.txt_FGQZFE_JS.Text = entityQYHB_BT.FGQZFE_JS.Value.ToString();
                                }

                                // SFHB 1 checks rb_yes_hb. Every other value, null included,
                                // checks rb_no_hb, so this pair always ends with one button set.
                                if (entityQYHB_BT.SFHB == 1)
                                {
                                    this.rb_yes_hb.IsChecked = true;
                                }
                                else
                                {
                                    this.rb_no_hb.IsChecked = true;
                                }

                                if (entityQYHB_BT.ZRSDHSS != null)
                                {
                                    this.txt_ZRSDHSS.Text = entityQYHB_BT.ZRSDHSS.Value.ToString();
                                }
                                if (entityQYHB_BT.MBDKSE != null)
                                {
                                    this.txt_MBDKSE.Text = entityQYHB_BT.MBDKSE.Value.ToString();
                                }
                                if (entityQYHB_BT.JZCGYJZ != null)
                                {
                                    this.txt_JZCGYJZ.Text = entityQYHB_BT.JZCGYJZ.Value.ToString();
                                }
                                // This guarded write repeats the unconditional one above. Its only
                                // effect is to rewrite the same text when GZLL has a value.
                                if (entityQYHB_BT.GZLL != null)
                                {
                                    this.txt_GZLL.Text = entityQYHB_BT.GZLL.Value.ToString();
                                }
                                if (entityQYHB_BT.KSDXE != null)
                                {
                                    this.txt_KSDXE.Text = entityQYHB_BT.KSDXE.Value.ToString();
                                }

                                if (entityQYHB_BT.BHBZCYJSJC != null)
                                {
                                    this.txt_BHBZCYJSJC.Text = entityQYHB_BT.BHBZCYJSJC.Value.ToString();
                                }

                                if (entityQYHB_BT.HBZCYJSJC != null)
                                {
                                    this.txt_HBZCYJSJC.Text = entityQYHB_BT.HBZCYJSJC.Value.ToString();
                                }

                                if (entityQYHB_BT.BHBFZYJSJC != null)
                                {
                                    this.txt_BHBFZYJSJC.Text = entityQYHB_BT.BHBFZYJSJC.Value.ToString();
                                }

                                if (entityQYHB_BT.HBFZJSJC != null)
                                {
                                    this.txt_HBFZJSJC.Text = entityQYHB_BT.HBFZJSJC.Value.ToString();
                                }

                                if (entityQYHB_BT.WQRDZCSS != null)
                                {
                                    this.txt_WQRDZCSS.Text = entityQYHB_BT.WQRDZCSS.Value.ToString();
                                }

                                if (entityQYHB_BT.FQQRDSR != null)
                                {
                                    this.txt_FQQRDSR.Text = entityQYHB_BT.FQQRDSR.Value.ToString();
                                }
                                // KSNX and JSNX go through ToString without Value, and the null
                                // checks keep empty years from overwriting the boxes.
                                if (entityQYHB_BT.KSNX != null)
                                {
                                    this.txt_KSNX.Text = entityQYHB_BT.KSNX.ToString();
                                }
                                if (entityQYHB_BT.JSNX != null)
                                {
                                    this.txt_JSNX.Text = entityQYHB_BT.JSNX.ToString();
                                }
                            }
                        }
                    }
                    #endregion
                    #region SB_SDSNBA_CZ_QYFL_BT
                    // The split section is loaded only while its tab is Visible.
                    if (this.tiM_SB_SDSNBA_QYFL.Visibility == Visibility.Visible)
                    {
                        // Any checks for a matching record before the list is filtered, so a
                        // missing split record skips the section instead of failing on First.
                        if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT != null && SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT.Any(p => p.F_CLBG_ZJ == _strCurKey))
                        {
                            List<SB_SDSNBA_CZ_QYFL_BTEntity> listEntityQYFL_BT =
                                SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                            // The section is read only when the split table has a record for this
                            // key, so First finds one.
                            SB_SDSNBA_CZ_QYFL_BTEntity entityQYFL = listEntityQYFL_BT.First();
                            entityQYFL.BES = BaseEntity.BaseEntityState.Unchang;
                            // SBQYMC is stored in the _CZWDBH field rather than shown in a text
                            // box. txt_QYFLSBQYMC keeps the enterprise name from the header pass.
                            _CZWDBH = entityQYFL.SBQYMC;
                            this.txt_HBQYSH.Text = entityQYFL.HBQYSH;
                            this.txt_HBQYMC.Text = entityQYFL.HBQYMC;
                            this.txt_HBQYSWJG.Text = entityQYFL.HBQYSWJG;

                            if (entityQYFL.HBJYZFZE != null)
                            {
                                this.txt_HBJYZFZE.Text = entityQYFL.HBJYZFZE.Value.ToString();
                            }
                            if (entityQYFL.ZFZEBL != null)
                            {
                                this.txt_ZFZEBL.Text = entityQYFL.ZFZEBL.Value.ToString();
                            }
                            if (entityQYFL.GQZFE_GY != null)
                            {
                                this.txt_GQZFE_GY.Text = entityQYFL.GQZFE_GY.Value.ToString();
                            }



                            // A second set of amounts, the fields suffixed 2, fills the boxes
                            // suffixed 2. Each box is written only when its value is not null,
                            // like the first set.
                            if (entityQYFL.HBJYZFZE2 != null)
                            {
                                this.txt_HBJYZFZE2.Text = entityQYFL.HBJYZFZE2.Value.ToString();
                            }
                            if (entityQYFL.ZFZEBL2 != null)
                            {
                                this.txt_ZFZEBL2.Text = entityQYFL.ZFZEBL2.Value.ToString();
                            }
                            if (entityQYFL.GQZFE_GY2 != null)
                            {
                                this.txt_GQZFE_GY2.Text = entityQYFL.GQZFE_GY2.Value.ToString();
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception)
            {

                // Any exception, including one from First on the report list, is rethrown with its
                // original stack trace. Fields already filled before the failure keep their new
                // values.
                throw;
            }
        }
    }
}
