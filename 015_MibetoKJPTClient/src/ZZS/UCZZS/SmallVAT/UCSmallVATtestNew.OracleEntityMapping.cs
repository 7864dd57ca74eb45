/*
 * Turns the rows currently shown in the form's data grids into database report entities, grouped
 * in a dictionary by table key for the caller to save. Rows from the main grid always become
 * seven-column records. Rows from the attached-table grids and the exemption grids are added only
 * when their tab is visible or pageStatus is 1. Every record carries the caller's CZWDBH, the grid
 * row's ZJ and entity state, a fixed MBMC for its source grid and one shared F_GNZJ. When
 * pageStatus is 1, the method also writes into the UI and deletes the stored MSXMMX2 rows on the
 * server, so it does more than build the map.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;



namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// 文档模版到数据库实体
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public Dictionary<string, Object> ReportTemplateToReportOracleEntityNEW(string CZWDBH)
        {
            // Any exception from the grid casts, the Int16 conversions, the UI writes or the
            // server delete is rethrown by the catch at the end. The caller then gets no
            // dictionary at all rather than a partial one.
            try
            {

                // The dictionary holds at most three keys: "M_SMALL_ZZSSBTESTFB1",
                // "M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2" and "M_SMALL_ZZSSBTESTZB". Only the last is
                // always present. Each key is added exactly once, so Dictionary.Add never meets a
                // duplicate here.
                Dictionary<string, Object> dic = new Dictionary<string, Object>();


                // This list collects the main-grid rows and, further down, the exemption JSXM and
                // MSXMMX1 rows, all as seven-column entities. The rows are told apart only by
                // their MBMC values. The list is put into the dictionary last, so it includes
                // those later rows.
                List<SB_CWBB_GY_7LEntity> sb_cwbb_listZB = new List<SB_CWBB_GY_7LEntity>();
                // The foreach casts each DataSource element to M_SMALL_ZZSSBTESTZBEntity. An
                // element of any other type throws InvalidCastException, which the catch rethrows.
                foreach (M_SMALL_ZZSSBTESTZBEntity rdgEntity in rdgM_SMALL_ZZSSBTESTZB.DataSource)
                {
                    SB_CWBB_GY_7LEntity sb_cwbbZB = new SB_CWBB_GY_7LEntity();
                    sb_cwbbZB.CZWDBH = CZWDBH;
                    sb_cwbbZB.ZJ = rdgEntity.ZJ;

                    // Each source grid has its own constant MBMC. F_GNZJ is the same constant on
                    // every record this method creates.
                    sb_cwbbZB.MBMC = "Sba77dfc2860456ab819129787d43722";
                    sb_cwbbZB.F_GNZJ = "S58619e36924a425b9eb88db54d2aaf7";
                    // In the main table, the four amount columns never stay null: an empty value
                    // becomes "0.00". Current-period values BQHWJLW and BQBDCHWXZC go to L4 and
                    // L5, and year-to-date values BNHWJLW and BNBDCHWXZC go to L6 and L7.
                    if (string.IsNullOrEmpty(rdgEntity.BNHWJLW))
                    {
                        sb_cwbbZB.L6 = "0.00";
                    }
                    else
                    {
                        sb_cwbbZB.L6 = rdgEntity.BNHWJLW;
                    }

                    if (string.IsNullOrEmpty(rdgEntity.BNBDCHWXZC))
                    {
                        sb_cwbbZB.L7 = "0.00";
                    }
                    else
                    {
                        sb_cwbbZB.L7 = rdgEntity.BNBDCHWXZC;
                    }

                    if (string.IsNullOrEmpty(rdgEntity.BQHWJLW))
                    {
                        sb_cwbbZB.L4 = "0.00";
                    }
                    else
                    {
                        sb_cwbbZB.L4 = rdgEntity.BQHWJLW;
                    }

                    if (string.IsNullOrEmpty(rdgEntity.BQBDCHWXZC))
                    {
                        sb_cwbbZB.L5 = "0.00";
                    }
                    else
                    {
                        sb_cwbbZB.L5 = rdgEntity.BQBDCHWXZC;
                    }
                    // CZWDXH comes from the row ID. The ID must convert to a 16-bit integer, for
                    // example "12" gives 12. A non-numeric ID or a value above 32767 throws. A
                    // null ID leaves the entity's default value in place.
                    if (rdgEntity.ID != null)
                    {
                        sb_cwbbZB.CZWDXH = Convert.ToInt16(rdgEntity.ID);
                    }
                    // The text columns L1 to L3 are set only when the value is neither empty nor
                    // the "— —" placeholder. Otherwise they are left unset, unlike the amounts
                    // above, which fall back to "0.00".
                    if (!string.IsNullOrEmpty(rdgEntity.LC) && (!(rdgEntity.LC.Equals("— —"))))
                    {
                        sb_cwbbZB.L3 = rdgEntity.LC;
                    }
                    if (!string.IsNullOrEmpty(rdgEntity.XM1) && (!(rdgEntity.XM1.Equals("— —"))))
                    {
                        sb_cwbbZB.L1 = rdgEntity.XM1;
                    }
                    if (!string.IsNullOrEmpty(rdgEntity.XM2) && (!(rdgEntity.XM2.Equals("— —"))))
                    {
                        sb_cwbbZB.L2 = rdgEntity.XM2;
                    }
                    // The grid row's entity state is copied unchanged, so added, modified or
                    // unchanged rows keep that status on the record passed to the saver.
                    sb_cwbbZB.BES = rdgEntity.BES;

                    sb_cwbb_listZB.Add(sb_cwbbZB);
                }//先保存正表数据

                //附表数据保存

                if (tiSmallVATFB.Visibility == Visibility.Visible || pageStatus == 1)
                {
                    // The attached-table records are built only when CategoryCode is not "01". For
                    // "01", the "M_SMALL_ZZSSBTESTFB1" key is missing even if the tab is visible
                    // or pageStatus is 1.
                    if (CategoryCode != "01")
                    {
                        // One four-column list gathers the rows of four grids (KC3, JS3, KC5, JS5)
                        // under a shared MBMC. CZWDXH is a fixed constant per grid (2, 6, 10, 14),
                        // not taken from the row. So every record from, say, the JS3 grid gets 6.
                        List<SB_CWBB_GY_4LEntity> sb_cwbb_listFB1 = new List<SB_CWBB_GY_4LEntity>();
                        foreach (M_SMALL_ZZSSBTESTFB1MX1Entity rdgEntity in rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                        {
                            SB_CWBB_GY_4LEntity sb_cwbbFB1 = new SB_CWBB_GY_4LEntity();
                            sb_cwbbFB1.CZWDBH = CZWDBH;
                            sb_cwbbFB1.ZJ = rdgEntity.ZJ;

                            sb_cwbbFB1.MBMC = "Se5338cdb9ee480684a89c4c0bf16a9b";
                            // Every KC3 row gets sequence 2, whatever its position in the grid.
                            sb_cwbbFB1.CZWDXH = (short)2;
                            sb_cwbbFB1.F_GNZJ = "S58619e36924a425b9eb88db54d2aaf7";
                            // KC-style grids map QCYE to L1, BQFSE to L2, BQKCE to L3 and QMYE to
                            // L4. Here an empty or "— —" amount leaves the column unset instead of
                            // writing "0.00".
                            if (!string.IsNullOrEmpty(rdgEntity.BQFSE) && (!(rdgEntity.BQFSE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L2 = rdgEntity.BQFSE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.BQKCE) && (!(rdgEntity.BQKCE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L3 = rdgEntity.BQKCE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.QCYE) && (!(rdgEntity.QCYE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L1 = rdgEntity.QCYE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.QMYE) && (!(rdgEntity.QMYE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L4 = rdgEntity.QMYE;
                            }
                            sb_cwbbFB1.BES = rdgEntity.BES;

                            sb_cwbb_listFB1.Add(sb_cwbbFB1);
                        }

                        // JS3 rows use a different column layout from the KC grids and get
                        // sequence 6.
                        foreach (M_SMALL_ZZSSBTESTFB1MX2Entity rdgEntity in rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                        {
                            SB_CWBB_GY_4LEntity sb_cwbbFB1 = new SB_CWBB_GY_4LEntity();
                            sb_cwbbFB1.CZWDBH = CZWDBH;
                            sb_cwbbFB1.ZJ = rdgEntity.ZJ;

                            sb_cwbbFB1.MBMC = "Se5338cdb9ee480684a89c4c0bf16a9b";
                            sb_cwbbFB1.CZWDXH = (short)6;
                            sb_cwbbFB1.F_GNZJ = "S58619e36924a425b9eb88db54d2aaf7";
                            // JS-style grids map QBHSSR to L1, BQKCE to L2, HSXSE to L3 and BHSXSE
                            // to L4. Empty or placeholder values stay unset.
                            if (!string.IsNullOrEmpty(rdgEntity.BHSXSE) && (!(rdgEntity.BHSXSE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L4 = rdgEntity.BHSXSE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.BQKCE) && (!(rdgEntity.BQKCE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L2 = rdgEntity.BQKCE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.HSXSE) && (!(rdgEntity.HSXSE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L3 = rdgEntity.HSXSE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.QBHSSR) && (!(rdgEntity.QBHSSR.Equals("— —"))))
                            {
                                sb_cwbbFB1.L1 = rdgEntity.QBHSSR;
                            }
                            sb_cwbbFB1.BES = rdgEntity.BES;

                            sb_cwbb_listFB1.Add(sb_cwbbFB1);
                        }
                        // KC5 rows use the same column layout as KC3 but get sequence 10.
                        foreach (M_SMALL_ZZSSBTESTFB1MX3Entity rdgEntity in rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                        {
                            SB_CWBB_GY_4LEntity sb_cwbbFB1 = new SB_CWBB_GY_4LEntity();
                            sb_cwbbFB1.CZWDBH = CZWDBH;
                            sb_cwbbFB1.ZJ = rdgEntity.ZJ;

                            sb_cwbbFB1.MBMC = "Se5338cdb9ee480684a89c4c0bf16a9b";
                            sb_cwbbFB1.CZWDXH = (short)10;
                            sb_cwbbFB1.F_GNZJ = "S58619e36924a425b9eb88db54d2aaf7";
                            if (!string.IsNullOrEmpty(rdgEntity.BQFSE) && (!(rdgEntity.BQFSE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L2 = rdgEntity.BQFSE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.BQKCE) && (!(rdgEntity.BQKCE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L3 = rdgEntity.BQKCE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.QCYE) && (!(rdgEntity.QCYE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L1 = rdgEntity.QCYE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.QMYE) && (!(rdgEntity.QMYE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L4 = rdgEntity.QMYE;
                            }
                            sb_cwbbFB1.BES = rdgEntity.BES;

                            sb_cwbb_listFB1.Add(sb_cwbbFB1);
                        }
                        // JS5 rows use the same column layout as JS3 but get sequence 14.
                        foreach (M_SMALL_ZZSSBTESTFB1MX4Entity rdgEntity in rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                        {
                            SB_CWBB_GY_4LEntity sb_cwbbFB1 = new SB_CWBB_GY_4LEntity();
                            sb_cwbbFB1.CZWDBH = CZWDBH;
                            sb_cwbbFB1.ZJ = rdgEntity.ZJ;

                            sb_cwbbFB1.MBMC = "Se5338cdb9ee480684a89c4c0bf16a9b";
                            sb_cwbbFB1.CZWDXH = (short)14;
                            sb_cwbbFB1.F_GNZJ = "S58619e36924a425b9eb88db54d2aaf7";

                            if (!string.IsNullOrEmpty(rdgEntity.BHSXSE) && (!(rdgEntity.BHSXSE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L4 = rdgEntity.BHSXSE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.BQKCE) && (!(rdgEntity.BQKCE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L2 = rdgEntity.BQKCE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.HSXSE) && (!(rdgEntity.HSXSE.Equals("— —"))))
                            {
                                sb_cwbbFB1.L3 = rdgEntity.HSXSE;
                            }

                            if (!string.IsNullOrEmpty(rdgEntity.QBHSSR) && (!(rdgEntity.QBHSSR.Equals("— —"))))
                            {
                                sb_cwbbFB1.L1 = rdgEntity.QBHSSR;
                            }
                            sb_cwbbFB1.BES = rdgEntity.BES;
                            sb_cwbb_listFB1.Add(sb_cwbbFB1);
                        }
                        // The combined four-grid list is added only inside the CategoryCode check.
                        // It may be empty if all four grids are empty.
                        dic.Add("M_SMALL_ZZSSBTESTFB1", sb_cwbb_listFB1);
                    }
                   
                }
                // The exemption section runs when its tab is visible or pageStatus is 1. Its JSXM
                // and MSXMMX1 rows go into the main-table list, not a list of their own, so they
                // are saved under "M_SMALL_ZZSSBTESTZB".
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible || pageStatus == 1)
                {
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity rdgEntity in ExemptionDetailGrid.DataSource)
                    {
                        SB_CWBB_GY_7LEntity sb_cwbbJSXM = new SB_CWBB_GY_7LEntity();
                        sb_cwbbJSXM.CZWDBH = CZWDBH;
                        sb_cwbbJSXM.ZJ = rdgEntity.ZJ;

                        sb_cwbbJSXM.MBMC = "S7c3ecb7ee804d0ea4ed3c5e55cea232";
                        sb_cwbbJSXM.F_GNZJ = "S58619e36924a425b9eb88db54d2aaf7";
                        // JSXM mapping: JSXZDM goes to L1 and JSXZMC to L2, left unset when empty
                        // or "— —". Then QMYE goes to L3, BQFSE to L4, BQYDJSE to L5, BQSJDJSE to
                        // L6 and QCYE to L7, each defaulting to "0.00".
                        if (!string.IsNullOrEmpty(rdgEntity.JSXZDM) && !(rdgEntity.JSXZDM.Equals("— —")))
                        {
                            sb_cwbbJSXM.L1 = rdgEntity.JSXZDM;
                        }
                        if (!String.IsNullOrEmpty(rdgEntity.JSXZMC) && !(rdgEntity.JSXZMC.Equals("— —")))
                        {
                            sb_cwbbJSXM.L2 = rdgEntity.JSXZMC;
                        }
                        // This ID is converted without a placeholder check, so a "— —" ID here
                        // would throw instead of being skipped.
                        if (rdgEntity.ID != null)
                        {
                            sb_cwbbJSXM.CZWDXH = Convert.ToInt16(rdgEntity.ID);
                        }
                        if (string.IsNullOrEmpty(rdgEntity.QMYE))
                        {
                            sb_cwbbJSXM.L3 = "0.00";
                        }
                        else
                        {
                            sb_cwbbJSXM.L3 = rdgEntity.QMYE;
                        }
                        if (string.IsNullOrEmpty(rdgEntity.BQFSE))
                        {
                            sb_cwbbJSXM.L4 = "0.00";
                        }
                        else
                        {
                            sb_cwbbJSXM.L4 = rdgEntity.BQFSE;
                        }
                        if (string.IsNullOrEmpty(rdgEntity.BQYDJSE))
                        {
                            sb_cwbbJSXM.L5 = "0.00";
                        }
                        else
                        {
                            sb_cwbbJSXM.L5 = rdgEntity.BQYDJSE;
                        }
                        if (string.IsNullOrEmpty(rdgEntity.BQSJDJSE))
                        {
                            sb_cwbbJSXM.L6 = "0.00";
                        }
                        else
                        {
                            sb_cwbbJSXM.L6 = rdgEntity.BQSJDJSE;
                        }
                        if (string.IsNullOrEmpty(rdgEntity.QCYE))
                        {
                            sb_cwbbJSXM.L7 = "0.00";
                        }
                        else
                        {
                            sb_cwbbJSXM.L7 = rdgEntity.QCYE;
                        }
                        sb_cwbbJSXM.BES = rdgEntity.BES;

                        sb_cwbb_listZB.Add(sb_cwbbJSXM);
                    }
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity rdgEntity in ExemptionGridMSXMMX1.DataSource)
                    {
                        SB_CWBB_GY_7LEntity sb_cwbbMSXM = new SB_CWBB_GY_7LEntity();
                        sb_cwbbMSXM.CZWDBH = CZWDBH;
                        sb_cwbbMSXM.ZJ = rdgEntity.ZJ;

                        sb_cwbbMSXM.MBMC = "S90d2851286b4bdd9743db8706c8bd86";
                        sb_cwbbMSXM.F_GNZJ = "S58619e36924a425b9eb88db54d2aaf7";
                        // For MSXMMX1, a "— —" ID is skipped before conversion, so such rows keep
                        // the default CZWDXH instead of failing.
                        if (rdgEntity.ID != null)
                        {
                            if (!rdgEntity.ID.Equals("— —"))
                            {
                                sb_cwbbMSXM.CZWDXH = Convert.ToInt16(rdgEntity.ID);
                            }
                        }
                        if (!string.IsNullOrEmpty(rdgEntity.MSXZDM) && !(rdgEntity.MSXZDM.Equals("— —")))
                        {
                            sb_cwbbMSXM.L1 = rdgEntity.MSXZDM;
                        }
                        if (!String.IsNullOrEmpty(rdgEntity.MSXZMC) && !(rdgEntity.MSXZMC.Equals("— —")))
                        {
                            sb_cwbbMSXM.L2 = rdgEntity.MSXZMC;
                        }


                        // MSXMMX1 amounts map MZXSE to L3, SJKCJE to L4, KCHMSXSE to L5, JXSE to
                        // L6 and MSE to L7, each defaulting to "0.00". The assignments are not
                        // written in column order, but each column is set exactly once.
                        if (string.IsNullOrEmpty(rdgEntity.KCHMSXSE))
                        {
                            sb_cwbbMSXM.L5 = "0.00";
                        }
                        else
                        {
                            sb_cwbbMSXM.L5 = rdgEntity.KCHMSXSE;
                        }
                        if (string.IsNullOrEmpty(rdgEntity.MSE))
                        {
                            sb_cwbbMSXM.L7 = "0.00";
                        }
                        else
                        {
                            sb_cwbbMSXM.L7 = rdgEntity.MSE;
                        }
                        if (string.IsNullOrEmpty(rdgEntity.JXSE))
                        {
                            sb_cwbbMSXM.L6 = "0.00";
                        }
                        else
                        {
                            sb_cwbbMSXM.L6 = rdgEntity.JXSE;
                        }
                        if (string.IsNullOrEmpty(rdgEntity.SJKCJE))
                        {
                            sb_cwbbMSXM.L4 = "0.00";
                        }
                        else
                        {
                            sb_cwbbMSXM.L4 = rdgEntity.SJKCJE;
                        }
                        if (string.IsNullOrEmpty(rdgEntity.MZXSE))
                        {
                            sb_cwbbMSXM.L3 = "0.00";
                        }
                        else
                        {
                            sb_cwbbMSXM.L3 = rdgEntity.MZXSE;
                        }
                        sb_cwbbMSXM.BES = rdgEntity.BES;

                        sb_cwbb_listZB.Add(sb_cwbbMSXM);
                    }

                    if (pageStatus == 1)//主要是修改界面发生变化的时候，也就是预览界面作出修改的时候
                    {

                        // Before the MSXMMX2 records are built, every row whose XM is "合计" gets
                        // txtMSE's text in cell column "6". An empty textbox is first set to "0",
                        // which also changes what the user sees, and "0" is then written to the
                        // total row. The row index and column are passed to SetCellValue as
                        // strings.
                        for (int i = 0; i < ExemptionGridMSXMMX2.DataSource.Count; i++)
                        {
                            if (ExemptionGridMSXMMX2.DataSource[i].XM == "合计")
                            {
                                if (txtMSE.Text == "")
                                {
                                    txtMSE.Text = "0";
                                }
                                ExemptionGridMSXMMX2.SetCellValue(txtMSE.Text, "6", i.ToString());
                            }
                        }
                    }

                    // MSXMMX2 rows use six-column entities and are stored under their own
                    // dictionary key, separate from the main-table list.
                    List<SB_CWBB_GY_6LEntity> sb_cwbb_listMSXM2 = new List<SB_CWBB_GY_6LEntity>();
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity rdgEntity in ExemptionGridMSXMMX2.DataSource)
                    {
                        SB_CWBB_GY_6LEntity sb_cwbbMSXM2 = new SB_CWBB_GY_6LEntity();
                        sb_cwbbMSXM2.CZWDBH = CZWDBH;
                        sb_cwbbMSXM2.ZJ = rdgEntity.ZJ;

                        sb_cwbbMSXM2.MBMC = "S035050b3461425bb5f780ff61f51332";
                        sb_cwbbMSXM2.F_GNZJ = "S58619e36924a425b9eb88db54d2aaf7";
                        if (rdgEntity.ID != null)
                        {
                            if (!rdgEntity.ID.Equals("— —"))
                            {
                                sb_cwbbMSXM2.CZWDXH = Convert.ToInt16(rdgEntity.ID);
                            }
                        }
                        // XM is copied to L1 only when it has a real value. The amount columns
                        // below never stay unset: each gets either the grid value or a fallback.
                        if (!string.IsNullOrEmpty(rdgEntity.XM) && !(rdgEntity.XM.Equals("— —")))
                        {
                            sb_cwbbMSXM2.L1 = rdgEntity.XM;
                        }
                        // For KCHMSXSE (L4), JXSE (L5), MSE (L6) and SJKCJE (L3), the fallback is
                        // the "— —" placeholder itself, not "0.00". For example, a row with an
                        // empty MSE is saved with L6 = "— —".
                        if (!string.IsNullOrEmpty(rdgEntity.KCHMSXSE) && !(rdgEntity.KCHMSXSE.Equals("— —")))
                        {
                            sb_cwbbMSXM2.L4 = rdgEntity.KCHMSXSE;
                        }
                        else
                        {
                            sb_cwbbMSXM2.L4 = "— —";
                        }
                        if (!string.IsNullOrEmpty(rdgEntity.MSE) && !(rdgEntity.MSE.Equals("— —")))
                        {
                            sb_cwbbMSXM2.L6 = rdgEntity.MSE;
                        }
                        else
                        {
                            sb_cwbbMSXM2.L6 = "— —";
                        }
                        if (!string.IsNullOrEmpty(rdgEntity.JXSE) && !(rdgEntity.JXSE.Equals("— —")))
                        {
                            sb_cwbbMSXM2.L5 = rdgEntity.JXSE;
                        }
                        else
                        {
                            sb_cwbbMSXM2.L5 = "— —";
                        }
                        if (!string.IsNullOrEmpty(rdgEntity.SJKCJE) && !(rdgEntity.SJKCJE.Equals("— —")))
                        {
                            sb_cwbbMSXM2.L3 = rdgEntity.SJKCJE;
                        }
                        else
                        {
                            sb_cwbbMSXM2.L3 = "— —";
                        }
                        // MZXSE is the only MSXMMX2 amount whose fallback is "0.00" rather than
                        // the placeholder.
                        if (!string.IsNullOrEmpty(rdgEntity.MZXSE) && !(rdgEntity.MZXSE.Equals("— —")))
                        {
                            sb_cwbbMSXM2.L2 = rdgEntity.MZXSE;
                        }
                        else
                        {
                            sb_cwbbMSXM2.L2 = "0.00";
                        }
                        // When pageStatus is 1, the stored rows for ApplyKey are deleted below,
                        // so every row is marked BES_Add to be inserted again. Otherwise the
                        // grid's own state is kept.
                        if (pageStatus == 1)
                        {
                            sb_cwbbMSXM2.BES = Mibeto.KJPT.Client.Server.CWBBService.BaseEntity.BaseEntityState.BES_Add;
                        }
                        else
                        {
                            sb_cwbbMSXM2.BES = rdgEntity.BES;
                        }

                        sb_cwbb_listMSXM2.Add(sb_cwbbMSXM2);
                    }
                    // The delete runs only after the loop has built the list, so a conversion
                    // error inside the loop is thrown before any server-side delete happens.
                    if (pageStatus == 1)
                    {
                        // This server-side delete by ApplyKey runs only after every MSXMMX2
                        // record has been built.
                        ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(ApplyKey);//按当前编号进行删除
                    }
                    // The MSXMMX2 key is present whenever the exemption section runs, even when
                    // its grid has no rows.
                    dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", sb_cwbb_listMSXM2);
                }
                // The main-table list is added here, after the exemption loops, so it also holds
                // the JSXM and MSXMMX1 records appended to it above.
                dic.Add("M_SMALL_ZZSSBTESTZB", sb_cwbb_listZB);


                return dic;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller. Nothing is logged here, and no
                // partial dictionary is returned.
                throw ex;
            }
        }

    }
}
