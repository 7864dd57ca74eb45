/*
 * Builds the complete set of VAT return grid controls for one document, whose code is held in the
 * class member documentCode. For each schedule it fetches the saved rows with one of the
 * Screen…Returns or Screen…Details calls, sorts them by CZWDXH, copies their amounts into template
 * rows from ReportHelper.GetTemplate, and turns the filled template into a control with
 * ReportHelper.GenerateForm. As it goes, it copies each saved row's ZJ (and often its ID) plus an
 * UPDATED state onto this control's rdg… grids, matching rows by position, so each grid must
 * already hold at least as many rows as its fetched list. Template cells holding "— —" are mostly
 * left untouched. Three tables throw away their template rows and build one row per returned
 * record instead. The result maps sixteen fixed keys to the generated controls, and any exception
 * reaches the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity;

namespace Mibeto.KJPT.Client.Vat.Report
{
    public partial class VatReportControl : UserControl
    {
    	/// <summary>
    	/// IsReadOnly goes unchanged to every GenerateForm call. dTemplate must contain all sixteen
    	/// template keys used below, such as "JC_VATMaster" and "JC_YGZSFFXCSMX"; the dictionary
    	/// indexer throws KeyNotFoundException for a missing key and stops the whole load. Each
    	/// entry's MBNR feeds both GetTemplate, which yields the editable rows, and GenerateForm,
    	/// which builds the control. The result keys differ from the template keys: for example
    	/// "JC_VATSEDJ" is returned as "VATSEDJQK".
    	/// </summary>
    	private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate)
        {
            // Stays null unless the try block completes, and it is returned only after the try
            // succeeds, so a caller never receives a partly filled dictionary.
            Dictionary<string, object> dTemp = null;
            try
            {
                //语句加载执行状态清空
                ReportHelper.dLoadingReports.Clear();
                //返回值
                dTemp = new Dictionary<string, object>();
                //主表
                #region 主表
                SB_YBNSR_ZZSSBZBEntity reqSB_YBNSR_ZZSSBZB = new SB_YBNSR_ZZSSBZBEntity();
                // The request entity carries only the document code. Every fetch in this method is
                // built the same way, so all schedules load for the same document.
                reqSB_YBNSR_ZZSSBZB.CZWDBH = documentCode;
                // The code checks for a null result before using it. Note that the attachment-two
                // fetches further down are sorted without that check.
                var ListSB_YBNSR_ZZSSBZBEntity = ScreenSummaryReturns(reqSB_YBNSR_ZZSSBZB);
                // Template rows come from the template content (MBNR). Values below are written
                // into these rows by index, so the template must have at least 18 rows for the
                // mapping that follows.
                var ListMasterData = ReportHelper.GetTemplate<JC_VATMasterEntity>("JC_VATMaster", dTemplate["JC_VATMaster"].MBNR);
                if (ListSB_YBNSR_ZZSSBZBEntity != null)
                {
                    // Sorting by CZWDXH fixes the order of index i. Every row offset below (i − 1,
                    // i − 4, and so on) assumes this order. In the examples, the sorted list holds
                    // CZWDXH 1, 2, 3, … with no gaps, so i = CZWDXH − 1.
                    ListSB_YBNSR_ZZSSBZBEntity = ListSB_YBNSR_ZZSSBZBEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListSB_YBNSR_ZZSSBZBEntity.Count; i++)
                    {
                        // Grid rows are paired with fetched rows by position only. ZJ is copied
                        // for every row, even one without a CZWDXH.
                        this.rdgVATScheduleMaster.DataSource[i].ZJ = ListSB_YBNSR_ZZSSBZBEntity[i].ZJ;
                        if (ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH != null)
                        {
                            // ID and the UPDATED state are set only when CZWDXH is present. A row
                            // with no CZWDXH keeps whatever ID and state the grid row already had.
                            this.rdgVATScheduleMaster.DataSource[i].ID = Convert.ToDouble(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH);
                            this.rdgVATScheduleMaster.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        }

                        // The first sorted row (i = 0) never reaches the template. It only updates
                        // the grid row above.
                        if (i > 0)
                        {
                            // Zero is both the default and a real target, so any CZWDXH not
                            // covered by the cases below ends with row 0. Traced with gapless
                            // data: CZWDXH 2–4 (i 1–3) go to rows 0–2; 6 goes to row 3; 9–10 (i
                            // 8–9) go to rows 4–5; 12–16 (i 11–15) go to rows 6–10; 20, 22 and 28
                            // go to rows 11, 12 and 13; 30–31 (i 29–30) go to rows 14–15; 35 and
                            // 37 go to rows 16 and 17.
                            int row = 0;
                            if (int.Parse(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH.ToString()) >= 2
                                && int.Parse(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH.ToString()) <= 4)
                            {
                                row = (i - 1);
                            }
                            if (ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH == 6)
                            {
                                row = (3);
                            }
                            if (int.Parse(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH.ToString()) >= 9
                                && int.Parse(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH.ToString()) <= 10)
                            {
                                row = (i - 4);
                            }
                            if (int.Parse(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH.ToString()) >= 12
                                && int.Parse(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH.ToString()) <= 16)
                            {
                                row = (i - 5);
                            }
                            if (ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH == 20)
                            {
                                row = (11);
                            }
                            if (ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH == 22)
                            {
                                row = (12);
                            }
                            if (ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH == 28)
                            {
                                row = (13);
                            }
                            if (int.Parse(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH.ToString()) >= 30
                                && int.Parse(ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH.ToString()) <= 31)
                            {
                                row = (i - 15);
                            }
                            if (ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH == 35)
                            {
                                row = (16);
                            }
                            if (ListSB_YBNSR_ZZSSBZBEntity[i].CZWDXH == 37)
                            {
                                row = (17);
                            }
                            // Row 0 is also the "no match" value, so it is accepted only when it
                            // came from i = 1 (CZWDXH 2 in gapless data). Without the i == 1 test,
                            // every unmapped CZWDXH would overwrite row 0. With it, unmapped rows
                            // are skipped.
                            if ((row == 0 && i == 1)
                                || row != 0)
                            {
                                // Each of the four columns L2–L5 is written only when the fetched
                                // amount is non-null and the template cell is not the "— —"
                                // placeholder. Convert.ToDecimal(...).ToString() normalises the
                                // value to a decimal string, and a value that cannot be converted
                                // throws and aborts the load.
                                if (ListSB_YBNSR_ZZSSBZBEntity[i].BYYBHW != null && ListMasterData[row].L2 != "— —")
                                {
                                    ListMasterData[row].L2 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBZBEntity[i].BYYBHW).ToString();
                                }
                                if (ListSB_YBNSR_ZZSSBZBEntity[i].LJYBHW != null && ListMasterData[row].L3 != "— —")
                                {
                                    ListMasterData[row].L3 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBZBEntity[i].LJYBHW).ToString();
                                }
                                if (ListSB_YBNSR_ZZSSBZBEntity[i].BYJZJT != null && ListMasterData[row].L4 != "— —")
                                {
                                    ListMasterData[row].L4 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBZBEntity[i].BYJZJT).ToString();
                                }
                                if (ListSB_YBNSR_ZZSSBZBEntity[i].LJJZJT != null && ListMasterData[row].L5 != "— —")
                                {
                                    ListMasterData[row].L5 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBZBEntity[i].LJJZJT).ToString();
                                }
                                // The row is marked UPDATED even if every guarded write above was
                                // skipped.
                                ListMasterData[row].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                            }
                        }
                    }
                }
                // The control is built from the filled rows, so all template edits in this region
                // must finish before this call.
                var Control1_VATMaster = ReportHelper.GenerateForm<JC_VATMasterEntity>("JC_VATMaster", "JCVATMaster", dTemplate["JC_VATMaster"].MBNR, ListMasterData, IsReadOnly);
                dTemp.Add("VATMaster", Control1_VATMaster);
                #endregion
                //附列资料一
                #region 附列资料一
                var ListData1 = ScreenAttachment1Returns(new SB_YBNSR_ZZSSBFB1Entity() { CZWDBH = documentCode });
                // Attachment one fills two templates. Template1_1 takes the detail rows and
                // Template1_2 takes the rows whose BBXMBM is "6", "7", "14" or "15".
                var Template1_1 = ReportHelper.GetTemplate<JC_VATBQXS_Max1Entity>("JC_VATBQXS_Max1", dTemplate["JC_VATBQXS_Max1"].MBNR);
                var Template1_2 = ReportHelper.GetTemplate<JC_VATBQXS_Max2Entity>("JC_VATBQXS_Max2", dTemplate["JC_VATBQXS_Max2"].MBNR);
                if (ListData1 != null)
                {
                    // Sorted by CZWDXH because the row offsets below depend on the position i.
                    ListData1 = ListData1.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListData1.Count; i++)
                    {
                        this.rdgVATSchedule1.DataSource[i].ZJ = ListData1[i].ZJ;
                        this.rdgVATSchedule1.DataSource[i].ID = ListData1[i].CZWDXH;
                        this.rdgVATSchedule1.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        // BBXMBM is compared as a string, so "6" and "06" are different codes.
                        // Only these four exact codes take the else branch into Template1_2.
                        if (ListData1[i].BBXMBM != "6"
                            && ListData1[i].BBXMBM != "7"
                            && ListData1[i].BBXMBM != "14"
                            && ListData1[i].BBXMBM != "15")
                        {
                            // The template row defaults to the list position. Rows with CZWDXH
                            // 9–17 move up two and rows with 19–23 move up four. Example with
                            // gapless data: CZWDXH 9 at i = 8 goes to row 6, and CZWDXH 19 at i =
                            // 18 goes to row 14.
                            int row = i;
                            if (int.Parse(ListData1[i].CZWDXH.ToString()) >= 9 && int.Parse(ListData1[i].CZWDXH.ToString()) <= 17)
                            {
                                row = i - 2;
                            }
                            if (int.Parse(ListData1[i].CZWDXH.ToString()) >= 19 && int.Parse(ListData1[i].CZWDXH.ToString()) <= 23)
                            {
                                row = i - 4;
                            }
                            // Ten amount fields map one-to-one onto template columns L5–L14 in
                            // order. Each write is skipped for a null amount or a "— —" cell.
                            if (ListData1[i].KJZP_XS != null && Template1_1[row].L5 != "— —")
                            {
                                Template1_1[row].L5 = Convert.ToDecimal(ListData1[i].KJZP_XS).ToString();
                            }
                            if (ListData1[i].KJZP_SE != null && Template1_1[row].L6 != "— —")
                            {
                                Template1_1[row].L6 = Convert.ToDecimal(ListData1[i].KJZP_SE).ToString();
                            }
                            if (ListData1[i].KJQTFP_XS != null && Template1_1[row].L7 != "— —")
                            {
                                Template1_1[row].L7 = Convert.ToDecimal(ListData1[i].KJQTFP_XS).ToString();
                            }
                            if (ListData1[i].KJQTFP_SE != null && Template1_1[row].L8 != "— —")
                            {
                                Template1_1[row].L8 = Convert.ToDecimal(ListData1[i].KJQTFP_SE).ToString();
                            }
                            if (ListData1[i].WKJFP_XS != null && Template1_1[row].L9 != "— —")
                            {
                                Template1_1[row].L9 = Convert.ToDecimal(ListData1[i].WKJFP_XS).ToString();
                            }
                            if (ListData1[i].WKJFP_SE != null && Template1_1[row].L10 != "— —")
                            {
                                Template1_1[row].L10 = Convert.ToDecimal(ListData1[i].WKJFP_SE).ToString();
                            }
                            if (ListData1[i].NSJCTZ_XS != null && Template1_1[row].L11 != "— —")
                            {
                                Template1_1[row].L11 = Convert.ToDecimal(ListData1[i].NSJCTZ_XS).ToString();
                            }
                            if (ListData1[i].NSJCTZ_SE != null && Template1_1[row].L12 != "— —")
                            {
                                Template1_1[row].L12 = Convert.ToDecimal(ListData1[i].NSJCTZ_SE).ToString();
                            }
                            if (ListData1[i].KCJE != null && Template1_1[row].L13 != "— —")
                            {
                                Template1_1[row].L13 = Convert.ToDecimal(ListData1[i].KCJE).ToString();
                            }
                            if (ListData1[i].KCH_SE != null && Template1_1[row].L14 != "— —")
                            {
                                Template1_1[row].L14 = Convert.ToDecimal(ListData1[i].KCH_SE).ToString();
                            }

                            // Marked UPDATED whether or not any of the ten columns was written.
                            Template1_1[row].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        }
                        else
                        {
                            // The four codes share two template rows. Codes "6" and "14" fill row
                            // 0, and codes "7" and "15" fill row 1. The first code of each pair
                            // writes columns L5–L8 and the second writes L9–L12, from the same
                            // four fields HJ_XS, HJ_SE, KCJE and KCH_SE.
                            switch (ListData1[i].BBXMBM)
                            {
                                case "6":
                                    if (ListData1[i].HJ_XS != null && Template1_2[0].L5 != "— —")
                                    {
                                        Template1_2[0].L5 = Convert.ToDecimal(ListData1[i].HJ_XS).ToString();
                                    }
                                    if (ListData1[i].HJ_SE != null && Template1_2[0].L6 != "— —")
                                    {
                                        Template1_2[0].L6 = Convert.ToDecimal(ListData1[i].HJ_SE).ToString();
                                    }
                                    if (ListData1[i].KCJE != null && Template1_2[0].L7 != "— —")
                                    {
                                        Template1_2[0].L7 = Convert.ToDecimal(ListData1[i].KCJE).ToString();
                                    }
                                    if (ListData1[i].KCH_SE != null && Template1_2[0].L8 != "— —")
                                    {
                                        Template1_2[0].L8 = Convert.ToDecimal(ListData1[i].KCH_SE).ToString();
                                    }
                                    // For row 0, only the "6" case sets the UPDATED state.
                                    Template1_2[0].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                                    break;
                                case "14":
                                    if (ListData1[i].HJ_XS != null && Template1_2[0].L9 != "— —")
                                    {
                                        Template1_2[0].L9 = Convert.ToDecimal(ListData1[i].HJ_XS).ToString();
                                    }
                                    if (ListData1[i].HJ_SE != null && Template1_2[0].L10 != "— —")
                                    {
                                        Template1_2[0].L10 = Convert.ToDecimal(ListData1[i].HJ_SE).ToString();
                                    }
                                    if (ListData1[i].KCJE != null && Template1_2[0].L11 != "— —")
                                    {
                                        Template1_2[0].L11 = Convert.ToDecimal(ListData1[i].KCJE).ToString();
                                    }
                                    if (ListData1[i].KCH_SE != null && Template1_2[0].L12 != "— —")
                                    {
                                        Template1_2[0].L12 = Convert.ToDecimal(ListData1[i].KCH_SE).ToString();
                                    }
                                    // This case writes into row 0 without touching its BES. The
                                    // state comes only from the "6" case.
                                    break;
                                case "7":
                                    if (ListData1[i].HJ_XS != null && Template1_2[1].L5 != "— —")
                                    {
                                        Template1_2[1].L5 = Convert.ToDecimal(ListData1[i].HJ_XS).ToString();
                                    }
                                    if (ListData1[i].HJ_SE != null && Template1_2[1].L6 != "— —")
                                    {
                                        Template1_2[1].L6 = Convert.ToDecimal(ListData1[i].HJ_SE).ToString();
                                    }
                                    if (ListData1[i].KCJE != null && Template1_2[1].L7 != "— —")
                                    {
                                        Template1_2[1].L7 = Convert.ToDecimal(ListData1[i].KCJE).ToString();
                                    }
                                    if (ListData1[i].KCH_SE != null && Template1_2[1].L8 != "— —")
                                    {
                                        Template1_2[1].L8 = Convert.ToDecimal(ListData1[i].KCH_SE).ToString();
                                    }
                                    // Row 1's UPDATED state is set only in the "15" case below.
                                    break;
                                case "15":
                                    if (ListData1[i].HJ_XS != null && Template1_2[1].L9 != "— —")
                                    {
                                        Template1_2[1].L9 = Convert.ToDecimal(ListData1[i].HJ_XS).ToString();
                                    }
                                    if (ListData1[i].HJ_SE != null && Template1_2[1].L10 != "— —")
                                    {
                                        Template1_2[1].L10 = Convert.ToDecimal(ListData1[i].HJ_SE).ToString();
                                    }
                                    if (ListData1[i].KCJE != null && Template1_2[1].L11 != "— —")
                                    {
                                        Template1_2[1].L11 = Convert.ToDecimal(ListData1[i].KCJE).ToString();
                                    }
                                    if (ListData1[i].KCH_SE != null && Template1_2[1].L12 != "— —")
                                    {
                                        Template1_2[1].L12 = Convert.ToDecimal(ListData1[i].KCH_SE).ToString();
                                    }
                                    // For row 1, only the "15" case sets BES.
                                    Template1_2[1].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                                    break;
                                default:
                                    break;
                            }
                        }

                    }
                }
                var Control1_JC_VATBQXS_Max1 = ReportHelper.GenerateForm<JC_VATBQXS_Max1Entity>("JC_VATBQXS_Max1", "JCVATBQXSMax1", dTemplate["JC_VATBQXS_Max1"].MBNR, Template1_1, IsReadOnly);
                // Makes header cell ("1", "0") bold, then merges the region from column 1, row 1
                // to column 4, row 3. The last argument to MergeCells is passed as false.
                Control1_JC_VATBQXS_Max1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                Control1_JC_VATBQXS_Max1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 3 }, false);
                dTemp.Add("VATBQXS_Max1", Control1_JC_VATBQXS_Max1);

                // The second attachment-one control merges a block one row higher, from column 1,
                // row 0 to column 4, row 2, and has no bold header call.
                var Control1_JC_VATBQXS_Max2 = ReportHelper.GenerateForm<JC_VATBQXS_Max2Entity>("JC_VATBQXS_Max2", "JCVATBQXSMax2", dTemplate["JC_VATBQXS_Max2"].MBNR, Template1_2, IsReadOnly);
                Control1_JC_VATBQXS_Max2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 2 }, false);
                dTemp.Add("VATBQXS_Max2", Control1_JC_VATBQXS_Max2);
                #endregion
                //附列资料二
                #region 附列资料二
                var ListData2_MX1 = ScreenAttachment201Returns(new SB_YBNSR_ZZSSBFB201Entity() { CZWDBH = documentCode });
                // Two fetched lists, ListData2_MX1 and ListData2_MX2, both feed the single
                // template Template2_MX1: the first fills columns L2–L4 and the second fills L6.
                var ListData2_MX2 = ScreenAttachment202Returns(new SB_YBNSR_ZZSSBFB202Entity() { CZWDBH = documentCode });
                var Template2_MX1 = ReportHelper.GetTemplate<JC_VATBQJX_MX1Entity>("JC_VATBQJX_MX1", dTemplate["JC_VATBQJX_MX1"].MBNR);
                // Unlike the other schedules, these lists are sorted with no null check, so a null
                // result from either fetch throws here.
                ListData2_MX1 = ListData2_MX1.OrderBy(p => p.CZWDXH).ToList();
                ListData2_MX2 = ListData2_MX2.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListData2_MX1.Count; i++)
                {
                    // BES and ZJ are set for every grid row, but ID is set only when CZWDXH is
                    // present.
                    this.rdgVATSchedule2_MX1.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    this.rdgVATSchedule2_MX1.DataSource[i].ZJ = ListData2_MX1[i].ZJ;
                    if (ListData2_MX1[i].CZWDXH != null)
                    {
                        this.rdgVATSchedule2_MX1.DataSource[i].ID = Convert.ToDouble(ListData2_MX1[i].CZWDXH);
                    }
                    // Traced with gapless data: CZWDXH 2–3 (i 1–2) go to rows 0–1, and 5–12 (i
                    // 4–11) go to rows 2–9. CZWDXH 1 and 4 are excluded by the test below, so each
                    // computed row belongs to exactly one fetched row.
                    int row = 0;
                    if (int.Parse(ListData2_MX1[i].CZWDXH.ToString()) >= 2
                        && int.Parse(ListData2_MX1[i].CZWDXH.ToString()) <= 3)
                    {
                        row = (i - 1);
                    }
                    if (int.Parse(ListData2_MX1[i].CZWDXH.ToString()) >= 5
                            && int.Parse(ListData2_MX1[i].CZWDXH.ToString()) <= 12)
                    {
                        row = (i - 2);
                    }
                    // Only CZWDXH values below 13, other than 1 and 4, reach the template. Because
                    // of the < 13 test, the != 13 part never changes the result.
                    if (int.Parse(ListData2_MX1[i].CZWDXH.ToString()) < 13
                        && (ListData2_MX1[i].CZWDXH != 1 && ListData2_MX1[i].CZWDXH != 4 && ListData2_MX1[i].CZWDXH != 13)
                        )
                    {
                        if (ListData2_MX1[i].SBDKFS != null && Template2_MX1[row].L2 != "— —")
                        {
                            Template2_MX1[row].L2 = Convert.ToDecimal(ListData2_MX1[i].SBDKFS).ToString();
                        }
                        if (ListData2_MX1[i].SBDKXS != null && Template2_MX1[row].L3 != "— —")
                        {
                            Template2_MX1[row].L3 = Convert.ToDecimal(ListData2_MX1[i].SBDKXS).ToString();
                        }
                        if (ListData2_MX1[i].SBDKSE != null && Template2_MX1[row].L4 != "— —")
                        {
                            Template2_MX1[row].L4 = Convert.ToDecimal(ListData2_MX1[i].SBDKSE).ToString();
                        }
                        // Marked UPDATED even when all three amounts were null or the cells held
                        // "— —".
                        Template2_MX1[row].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    }
                }

                // The second list writes into the same template rows, shifted by one: fetched row
                // i fills column L6 of Template2_MX1[i − 1]. The first row (i = 0) fills only its
                // grid row.
                for (int i = 0; i < ListData2_MX2.Count; i++)
                {
                    this.rdgVATSchedule2_MX2.DataSource[i].ZJ = ListData2_MX2[i].ZJ;
                    this.rdgVATSchedule2_MX2.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    if (i > 0)
                    {
                        if (ListData2_MX2[i].JXZCSE != null && Template2_MX1[i - 1].L6 != "— —")
                        {
                            Template2_MX1[i - 1].L6 = Convert.ToDecimal(ListData2_MX2[i].JXZCSE).ToString();
                        }
                        // Set even when JXZCSE is null or the cell is a placeholder.
                        Template2_MX1[i - 1].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    }

                }
                var ListData2_MX3 = ScreenAttachment203Returns(new SB_YBNSR_ZZSSBFB203Entity() { CZWDBH = documentCode });
                // Template2_MX2 holds two column groups on the same rows. CZWDXH 25–28 fill L2–L4
                // and CZWDXH 30–33 fill L6–L8.
                var Template2_MX2 = ReportHelper.GetTemplate<JC_VATBQJX_MX2Entity>("JC_VATBQJX_MX2", dTemplate["JC_VATBQJX_MX2"].MBNR);
                ListData2_MX3 = ListData2_MX3.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListData2_MX3.Count; i++)
                {
                    this.rdgVATSchedule2_MX3.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    this.rdgVATSchedule2_MX3.DataSource[i].ZJ = ListData2_MX3[i].ZJ;
                    // Example: if the sorted list starts at CZWDXH 24, then 25 at i = 1 goes to
                    // row 0 and 28 at i = 4 goes to row 3. Likewise 30 at i = 6 goes to row 0 (i −
                    // 6) and 33 at i = 9 goes to row 3, so the two groups line up row by row.
                    if (int.Parse(ListData2_MX3[i].CZWDXH.ToString()) >= 25 && int.Parse(ListData2_MX3[i].CZWDXH.ToString()) <= 28)
                    {
                        if (ListData2_MX3[i].DDDKFS != null && Template2_MX2[i - 1].L2 != "— —")
                        {
                            Template2_MX2[i - 1].L2 = Convert.ToDecimal(ListData2_MX3[i].DDDKFS).ToString();
                        }
                        if (ListData2_MX3[i].DDDKXS != null && Template2_MX2[i - 1].L3 != "— —")
                        {
                            Template2_MX2[i - 1].L3 = Convert.ToDecimal(ListData2_MX3[i].DDDKXS).ToString();
                        }
                        if (ListData2_MX3[i].DDDKSE != null && Template2_MX2[i - 1].L4 != "— —")
                        {
                            Template2_MX2[i - 1].L4 = Convert.ToDecimal(ListData2_MX3[i].DDDKSE).ToString();
                        }
                        Template2_MX2[i - 1].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    }
                    if (int.Parse(ListData2_MX3[i].CZWDXH.ToString()) >= 30 && int.Parse(ListData2_MX3[i].CZWDXH.ToString()) <= 33)
                    {
                        if (ListData2_MX3[i].DDDKFS != null && Template2_MX2[i - 6].L6 != "— —")
                        {
                            Template2_MX2[i - 6].L6 = Convert.ToDecimal(ListData2_MX3[i].DDDKFS).ToString();
                        }
                        if (ListData2_MX3[i].DDDKXS != null && Template2_MX2[i - 6].L7 != "— —")
                        {
                            Template2_MX2[i - 6].L7 = Convert.ToDecimal(ListData2_MX3[i].DDDKXS).ToString();
                        }
                        if (ListData2_MX3[i].DDDKSE != null && Template2_MX2[i - 6].L8 != "— —")
                        {
                            Template2_MX2[i - 6].L8 = Convert.ToDecimal(ListData2_MX3[i].DDDKSE).ToString();
                        }
                        Template2_MX2[i - 6].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                var ListData2_MX4 = ScreenAttachment204Returns(new SB_YBNSR_ZZSSBFB204Entity() { CZWDBH = documentCode });
                // Template2_MX3 also pairs two column groups. The row with CZWDXH 35 fills L2–L4
                // of row i, and every other row fills L6–L8 of row i − 1.
                var Template2_MX3 = ReportHelper.GetTemplate<JC_VATBQJX_MX3Entity>("JC_VATBQJX_MX3", dTemplate["JC_VATBQJX_MX3"].MBNR);
                ListData2_MX4 = ListData2_MX4.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ListData2_MX4.Count; i++)
                {
                    this.rdgVATSchedule2_MX4.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    this.rdgVATSchedule2_MX4.DataSource[i].ZJ = ListData2_MX4[i].ZJ;
                    // Example: if CZWDXH 35 is the first sorted row (i = 0), it fills row 0
                    // columns L2–L4. The row at i = 1 then fills row 0 columns L6–L8. Each write
                    // in both branches is skipped when that row's L2 holds "— —".
                    if (int.Parse(ListData2_MX4[i].CZWDXH.ToString()) == 35)
                    {
                        if (ListData2_MX4[i].QTJXFS != null && Template2_MX3[i].L2 != "— —")
                        {
                            Template2_MX3[i].L2 = Convert.ToDecimal(ListData2_MX4[i].QTJXFS).ToString();
                        }
                        if (ListData2_MX4[i].QTJXXS != null && Template2_MX3[i].L2 != "— —")
                        {
                            Template2_MX3[i].L3 = Convert.ToDecimal(ListData2_MX4[i].QTJXXS).ToString();
                        }
                        if (ListData2_MX4[i].QTJXSE != null && Template2_MX3[i].L2 != "— —")
                        {
                            Template2_MX3[i].L4 = Convert.ToDecimal(ListData2_MX4[i].QTJXSE).ToString();
                        }
                        Template2_MX3[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    }
                    else
                    {
                        // This branch reads row i − 1, so it relies on a CZWDXH 35 row sorting
                        // before it. The branch does not set BES.
                        if (ListData2_MX4[i].QTJXFS != null && Template2_MX3[i - 1].L2 != "— —")
                        {
                            Template2_MX3[i - 1].L6 = Convert.ToDecimal(ListData2_MX4[i].QTJXFS).ToString();
                        }
                        if (ListData2_MX4[i].QTJXXS != null && Template2_MX3[i - 1].L2 != "— —")
                        {
                            Template2_MX3[i - 1].L7 = Convert.ToDecimal(ListData2_MX4[i].QTJXXS).ToString();
                        }
                        if (ListData2_MX4[i].QTJXSE != null && Template2_MX3[i - 1].L2 != "— —")
                        {
                            Template2_MX3[i - 1].L8 = Convert.ToDecimal(ListData2_MX4[i].QTJXSE).ToString();
                        }
                    }


                }
                // All three attachment-two controls are built only after all four fetch loops have
                // run, because Template2_MX1 collects values from two of them.
                var Control1_JC_VATBQJX_MX1 = ReportHelper.GenerateForm<JC_VATBQJX_MX1Entity>("JC_VATBQJX_MX1", "JCVATBQJXMX1", dTemplate["JC_VATBQJX_MX1"].MBNR, Template2_MX1, IsReadOnly);
                // Three header cells are made bold on this control: ("1", "0"), ("1", "1") and
                // ("5", "1").
                Control1_JC_VATBQJX_MX1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                Control1_JC_VATBQJX_MX1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                Control1_JC_VATBQJX_MX1.SetHeadCellFontWeight("5", "1", FontWeights.Bold);
                dTemp.Add("VATBQJX_MX1", Control1_JC_VATBQJX_MX1);
                var Control1_JC_VATBQJX_MX2 = ReportHelper.GenerateForm<JC_VATBQJX_MX2Entity>("JC_VATBQJX_MX2", "JCVATBQJXMX2", dTemplate["JC_VATBQJX_MX2"].MBNR, Template2_MX2, IsReadOnly);
                Control1_JC_VATBQJX_MX2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dTemp.Add("VATBQJX_MX2", Control1_JC_VATBQJX_MX2);
                var Control1_JC_VATBQJX_MX3 = ReportHelper.GenerateForm<JC_VATBQJX_MX3Entity>("JC_VATBQJX_MX3", "JCVATBQJXMX3", dTemplate["JC_VATBQJX_MX3"].MBNR, Template2_MX3, IsReadOnly);
                Control1_JC_VATBQJX_MX3.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dTemp.Add("VATBQJX_MX3", Control1_JC_VATBQJX_MX3);

                #endregion
                //附列资料三
                #region 附列资料三
                var ListData4 = ReportHelper.GetTemplate<JC_VATFWAKCXMEntity>("JC_VATFWAKCXM", dTemplate["JC_VATFWAKCXM"].MBNR);
                // Attachment three maps to ListData4 with left columns L2–L5 and right columns
                // L7–L10.
                var ListSB_YBNSR_ZZSSBFB3Entity = ScreenAttachment3Returns(new SB_YBNSR_ZZSSBFB3Entity() { CZWDBH = documentCode });
                if (ListSB_YBNSR_ZZSSBFB3Entity != null)
                {
                    ListSB_YBNSR_ZZSSBFB3Entity = ListSB_YBNSR_ZZSSBFB3Entity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListSB_YBNSR_ZZSSBFB3Entity.Count; i++)
                    {
                        this.rdgVATSchedule3.DataSource[i].ZJ = ListSB_YBNSR_ZZSSBFB3Entity[i].ZJ;
                        this.rdgVATSchedule3.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        if (ListSB_YBNSR_ZZSSBFB3Entity[i].CZWDXH != null)
                        {
                            this.rdgVATSchedule3.DataSource[i].ID = Convert.ToDouble(ListSB_YBNSR_ZZSSBFB3Entity[i].CZWDXH);
                        }
                        // Example with gapless data: CZWDXH 1–4 at i = 0–3 fill rows 0–3 on the
                        // left. CZWDXH 5 at i = 4 fills row 0 on the right (i − 4), and so on.
                        // Only the left branch marks the row UPDATED.
                        if (int.Parse(ListSB_YBNSR_ZZSSBFB3Entity[i].CZWDXH.ToString()) <= 4)
                        {
                            if (ListSB_YBNSR_ZZSSBFB3Entity[i].BQYSFWJSHJE != null && ListData4[i].L2 != "— —")
                            {
                                ListData4[i].L2 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB3Entity[i].BQYSFWJSHJE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSSBFB3Entity[i].QCYE != null && ListData4[i].L3 != "— —")
                            {
                                ListData4[i].L3 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB3Entity[i].QCYE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSSBFB3Entity[i].BQFSE != null && ListData4[i].L4 != "— —")
                            {
                                ListData4[i].L4 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB3Entity[i].BQFSE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSSBFB3Entity[i].BQSJDJSE != null && ListData4[i].L5 != "— —")
                            {
                                ListData4[i].L5 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB3Entity[i].BQSJDJSE).ToString();
                            }
                            ListData4[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        }
                        else
                        {
                            if (ListSB_YBNSR_ZZSSBFB3Entity[i].BQYSFWJSHJE != null && ListData4[i-4].L7 != "— —")
                            {
                                ListData4[i-4].L7 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB3Entity[i].BQYSFWJSHJE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSSBFB3Entity[i].QCYE != null && ListData4[i-4].L8 != "— —")
                            {
                                ListData4[i-4].L8 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB3Entity[i].QCYE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSSBFB3Entity[i].BQFSE != null && ListData4[i-4].L9 != "— —")
                            {
                                ListData4[i-4].L9 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB3Entity[i].BQFSE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSSBFB3Entity[i].BQSJDJSE != null && ListData4[i-4].L10 != "— —")
                            {
                                ListData4[i-4].L10 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB3Entity[i].BQSJDJSE).ToString();
                            }
                        }

                    }
                }
                var Control4_VATSCHEDULE3 = ReportHelper.GenerateForm<JC_VATFWAKCXMEntity>("JC_VATFWAKCXM", "JCVATFWAKCXM", dTemplate["JC_VATFWAKCXM"].MBNR, ListData4, IsReadOnly);
                Control4_VATSCHEDULE3.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dTemp.Add("VATFWAKCXM", Control4_VATSCHEDULE3);
                #endregion
                //附列资料四
                #region 附列资料四
                var ListData5 = ReportHelper.GetTemplate<JC_VATSEDJEntity>("JC_VATSEDJ", dTemplate["JC_VATSEDJ"].MBNR);
                // Attachment four folds its fetched rows into three template rows: CZWDXH 1 and 4
                // go to row 0, 2 and 5 go to row 1, and 3 goes to row 2. Any other value stays at
                // row 0.
                var ListSB_YBNSR_ZZSSBFB4Entity = ScreenAttachment4Returns(new SB_YBNSR_ZZSSBFB4Entity() { CZWDBH = documentCode });
                if (ListSB_YBNSR_ZZSSBFB4Entity != null)
                {
                    ListSB_YBNSR_ZZSSBFB4Entity = ListSB_YBNSR_ZZSSBFB4Entity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListSB_YBNSR_ZZSSBFB4Entity.Count; i++)
                    {
                        this.rdgVATSchedule4.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        int row = 0;
                        if (ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH == 1 || ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH == 4)
                        {
                            row = 0;
                        }
                        if (ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH == 3)
                        {
                            row = 2;
                        }
                        if (ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH == 5 || ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH == 2)
                        {
                            row = 1;
                        }
                        this.rdgVATSchedule4.DataSource[i].ZJ = ListSB_YBNSR_ZZSSBFB4Entity[i].ZJ;
                        if (ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH != null)
                        {
                            this.rdgVATSchedule4.DataSource[i].ID = Convert.ToDouble(ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH);
                        }
                        // CZWDXH 1–3 write the first column pair, L2–L3. Every other value,
                        // including 4 and 5, writes the second pair, L5–L6. So CZWDXH 1 and 4 end
                        // up side by side on row 0. Unlike the earlier tables, there is no "— —"
                        // check, so placeholders can be overwritten.
                        if (ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH == 1 || ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH == 2 || ListSB_YBNSR_ZZSSBFB4Entity[i].CZWDXH == 3)
                        {
                            if (ListSB_YBNSR_ZZSSBFB4Entity[i].BQFSE != null)
                            {
                                ListData5[row].L2 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB4Entity[i].BQFSE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSSBFB4Entity[i].BQSJDJSE != null)
                            {
                                ListData5[row].L3 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB4Entity[i].BQSJDJSE).ToString();
                            }
                        }
                        else
                        {
                            if (ListSB_YBNSR_ZZSSBFB4Entity[i].BQFSE != null)
                            {
                                ListData5[row].L5 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB4Entity[i].BQFSE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSSBFB4Entity[i].BQSJDJSE != null)
                            {
                                ListData5[row].L6 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBFB4Entity[i].BQSJDJSE).ToString();
                            }
                        }
                        // The mapped row is marked UPDATED for every fetched row, including those
                        // that fell back to row 0.
                        ListData5[row].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                var Control1_JC_VATSEDJ = ReportHelper.GenerateForm<JC_VATSEDJEntity>("JC_VATSEDJ", "JCVATSEDJ", dTemplate["JC_VATSEDJ"].MBNR, ListData5, IsReadOnly);
                Control1_JC_VATSEDJ.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dTemp.Add("VATSEDJQK", Control1_JC_VATSEDJ);
                #endregion
                //附列资料五
                #region 附列资料五
                var ListData6 = ReportHelper.GetTemplate<JC_BDCFQDKEntity>("JC_BDCFQDK", dTemplate["JC_BDCFQDK"].MBNR);
                // Attachment five copies each fetched row to the template row at the same
                // position. The values are turned into strings without Convert.ToDecimal, so they
                // are not normalised.
                var ListSB_YBNSR_ZZSSBFB5Entity = ScreenAttachment5Returns(new SB_YBNSR_ZZSSBFB5Entity() { CZWDBH = documentCode });
                if (ListSB_YBNSR_ZZSSBFB5Entity != null)
                {
                    ListSB_YBNSR_ZZSSBFB5Entity = ListSB_YBNSR_ZZSSBFB5Entity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListSB_YBNSR_ZZSSBFB5Entity.Count; i++)
                    {
                        this.rdgVATFB5.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        this.rdgVATFB5.DataSource[i].ZJ = ListSB_YBNSR_ZZSSBFB5Entity[i].ZJ;
                        if (ListSB_YBNSR_ZZSSBFB5Entity[i].BQYYBDDKJXSE != null)
                        {
                            ListData6[i].L1 = ListSB_YBNSR_ZZSSBFB5Entity[i].BQYYBDDKJXSE.ToString();
                        }
                        if (ListSB_YBNSR_ZZSSBFB5Entity[i].BQZCDDDKBDCJXSE != null)
                        {
                            ListData6[i].L2 = ListSB_YBNSR_ZZSSBFB5Entity[i].BQZCDDDKBDCJXSE.ToString();
                        }
                        ListData6[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                var Control1_JC_VATBQJX = ReportHelper.GenerateForm<JC_BDCFQDKEntity>("JC_BDCFQDK", "JC_BDCFQDK", dTemplate["JC_BDCFQDK"].MBNR, ListData6, IsReadOnly);
                Control1_JC_VATBQJX.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dTemp.Add("VATBDCFQDK", Control1_JC_VATBQJX);
                #endregion
                //固定资产进项税额抵扣情况表
                #region 固定资产进项税额抵扣情况表
                var ListData7 = ReportHelper.GetTemplate<JC_VATGDZCJXEntity>("JC_VATGDZCJX", dTemplate["JC_VATGDZCJX"].MBNR);
                // The fixed-asset schedule writes only into template row 0. CZWDXH 1 supplies
                // GDZCSE to L2 and CZWDXH 2 supplies GDZCSELJ to L4. Every fetched row re-marks
                // row 0 as UPDATED.
                var ListSB_YBNSR_ZZSSBGDZCEntity = ScreenFixedAssetReturns(new SB_YBNSR_ZZSSBGDZCEntity() { CZWDBH = documentCode });
                if (ListSB_YBNSR_ZZSSBGDZCEntity != null)
                {
                    ListSB_YBNSR_ZZSSBGDZCEntity = ListSB_YBNSR_ZZSSBGDZCEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListSB_YBNSR_ZZSSBGDZCEntity.Count; i++)
                    {
                        this.rdgVATFixedAssets.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        this.rdgVATFixedAssets.DataSource[i].ZJ = ListSB_YBNSR_ZZSSBGDZCEntity[i].ZJ;
                        if (ListSB_YBNSR_ZZSSBGDZCEntity[i].CZWDXH == 1)
                        {
                            if (ListSB_YBNSR_ZZSSBGDZCEntity[i].GDZCSE != null)
                            {
                                ListData7[0].L2 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBGDZCEntity[i].GDZCSE).ToString();
                            }
                        }
                        if (ListSB_YBNSR_ZZSSBGDZCEntity[i].CZWDXH == 2)
                        {
                            if (ListSB_YBNSR_ZZSSBGDZCEntity[i].GDZCSELJ != null)
                            {
                                ListData7[0].L4 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBGDZCEntity[i].GDZCSELJ).ToString();
                            }
                        }
                        ListData7[0].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                    }
                }
                var Control1_JC_VATGDZCJX = ReportHelper.GenerateForm<JC_VATGDZCJXEntity>("JC_VATGDZCJX", "JCVATGDZCJX", dTemplate["JC_VATGDZCJX"].MBNR, ListData7, IsReadOnly);
                Control1_JC_VATGDZCJX.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dTemp.Add("VATGDZCJX", Control1_JC_VATGDZCJX);
                #endregion
                //本期抵扣进项税额结构明细表
                #region 本期抵扣进项税额结构明细表
                var Template8_MX1 = ReportHelper.GetTemplate<JC_BQDKJX_M1Entity>("JC_BQDKJX_M1", dTemplate["JC_BQDKJX_M1"].MBNR);
                var Template8_MX2 = ReportHelper.GetTemplate<JC_BQDKJX_M2Entity>("JC_BQDKJX_M2", dTemplate["JC_BQDKJX_M2"].MBNR);
                var ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = ScreenCurrentPeriodDeductionDetails(new SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity() { CZWDBH = documentCode });
                // Only Template8_MX1 and the fetched list are checked for null here.
                if (Template8_MX1 != null && ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity != null)
                {
                    ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity.Count; i++)
                    {
                        this.rdgVATBQDKJXSEJGMXB.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        this.rdgVATBQDKJXSEJGMXB.DataSource[i].ZJ = ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].ZJ;
                        this.rdgVATBQDKJXSEJGMXB.DataSource[i].ID = ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH;
                        // row is reassigned inside each branch before use, so its initial zero is
                        // never used to index.
                        int row = 0;
                        // Because && binds tighter than ||, this reads as (3 ≤ CZWDXH ≤ 16) or
                        // CZWDXH = 31. The range goes to L2–L3 of Template8_MX1[i − 2]. Example
                        // with gapless data: CZWDXH 3 at i = 2 goes to row 0, and 16 at i = 15
                        // goes to row 13.
                        if (int.Parse(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH.ToString()) >= 3 && int.Parse(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH.ToString()) <= 16
                            || ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH == 31)
                        {
                            if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH == 31)
                            {
                                if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].JE != null)
                                {
                                    Template8_MX2[0].L2 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].JE).ToString();
                                }
                                if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].SE != null)
                                {
                                    Template8_MX2[0].L3 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].SE).ToString();
                                }
                                Template8_MX2[0].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                            }
                            else
                            {
                                row = i - 2;
                                if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].JE != null)
                                {
                                    Template8_MX1[row].L2 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].JE).ToString();
                                }
                                if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].SE != null)
                                {
                                    Template8_MX1[row].L3 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].SE).ToString();
                                }
                                Template8_MX1[row].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                            }
                        }
                        // Same precedence: (17–28) or 32. With gapless data, CZWDXH 17 at i = 16
                        // goes to row 2 (i − 14) and 28 at i = 27 goes to row 13, both in columns
                        // L5–L6. This right-hand group therefore lines up with left rows 2–13. The
                        // CZWDXH 32 case does not set BES on Template8_MX2[0].
                        if (int.Parse(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH.ToString()) >= 17 && int.Parse(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH.ToString()) <= 28
                           || ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH == 32)
                        {
                            if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].CZWDXH == 32)
                            {
                                if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].JE != null)
                                {
                                    Template8_MX2[0].L5 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].JE).ToString();
                                }
                                if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].SE != null)
                                {
                                    Template8_MX2[0].L6 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].SE).ToString();
                                }
                            }
                            else
                            {
                                row = i - 14;
                                if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].JE != null)
                                {
                                    Template8_MX1[row].L5 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].JE).ToString();
                                }
                                if (ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].SE != null)
                                {
                                    Template8_MX1[row].L6 = Convert.ToDecimal(ListSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[i].SE).ToString();
                                }
                                Template8_MX1[row].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                            }
                        }
                    }
                }
                var Control1_JC_VATBQDKJX_M1 = ReportHelper.GenerateForm<JC_BQDKJX_M1Entity>("JC_BQDKJX_M1", "JCBQDKJXM1", dTemplate["JC_BQDKJX_M1"].MBNR, Template8_MX1, IsReadOnly);
                Control1_JC_VATBQDKJX_M1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                Control1_JC_VATBQDKJX_M1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                dTemp.Add("VATBQDKJX_M1", Control1_JC_VATBQDKJX_M1);

                var Control1_JC_VATBQDKJX_M2 = ReportHelper.GenerateForm<JC_BQDKJX_M2Entity>("JC_BQDKJX_M2", "JCBQDKJXM2", dTemplate["JC_BQDKJX_M2"].MBNR, Template8_MX2, IsReadOnly);
                Control1_JC_VATBQDKJX_M2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dTemp.Add("VATBQDKJX_M2", Control1_JC_VATBQDKJX_M2);
                #endregion
                //减免税申报明细表
                #region 减免税申报明细表
                var ListSB_YBNSR_ZZSJMSSBMXB_MX1Entity = (List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)null;
                // The template rows are discarded, and one row is built per fetched record. A null
                // fetch leaves this list empty and is handled again after GenerateForm.
                var Template9_MX1 = ReportHelper.GetTemplate<JC_VATJMSSB_MX1Entity>("JC_VATJMSSB_MX1", dTemplate["JC_VATJMSSB_MX1"].MBNR);
                Template9_MX1.Clear();
                ListSB_YBNSR_ZZSJMSSBMXB_MX1Entity = ScreenTaxExemptDetails1(new SB_YBNSR_ZZSJMSSBMXB_MX1Entity() { CZWDBH = documentCode });
                if (ListSB_YBNSR_ZZSJMSSBMXB_MX1Entity != null)
                {
                    ListSB_YBNSR_ZZSJMSSBMXB_MX1Entity = ListSB_YBNSR_ZZSJMSSBMXB_MX1Entity.OrderBy(p => p.CZWDXH).ToList();
                    foreach (var item in ListSB_YBNSR_ZZSJMSSBMXB_MX1Entity)
                    {
                        var SB_YBNSR_ZZSJMSSBMXB_MX1 = new JC_VATJMSSB_MX1Entity();
                        if (item.BQFSE != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX1.L3 = item.BQFSE.ToString();
                        }
                        if (item.BQSJDJSE != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX1.L4 = item.BQSJDJSE.ToString();
                        }
                        if (item.CZWDXH != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX1.ID = Convert.ToInt32(item.CZWDXH);
                        }
                        // JSXZDM and JSXZMC are copied only when non-empty, so an empty string
                        // leaves L1 or L2 at the new entity's default.
                        if (!string.IsNullOrEmpty(item.JSXZDM))
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX1.L1 = item.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(item.JSXZMC))
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX1.L2 = item.JSXZMC;
                        }
                        if (!string.IsNullOrEmpty(item.ZJ))
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX1.ZJ = item.ZJ;
                        }
                        SB_YBNSR_ZZSJMSSBMXB_MX1.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        Template9_MX1.Add(SB_YBNSR_ZZSJMSSBMXB_MX1);
                    }
                }

                var ListSB_YBNSR_ZZSJMSSBMXB_MX2Entity = (List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)null;
                var Template9_MX2 = ReportHelper.GetTemplate<JC_VATJMSSB_MX2Entity>("JC_VATJMSSB_MX2", dTemplate["JC_VATJMSSB_MX2"].MBNR);
                // Same rebuild pattern as MX1, with eight source fields spread over L1–L7 and ZJ.
                // The amounts are turned into strings directly, without decimal conversion.
                Template9_MX2.Clear();
                ListSB_YBNSR_ZZSJMSSBMXB_MX2Entity = ScreenTaxExemptDetails2(new SB_YBNSR_ZZSJMSSBMXB_MX2Entity() { CZWDBH = documentCode });
                if (ListSB_YBNSR_ZZSJMSSBMXB_MX2Entity != null)
                {
                    ListSB_YBNSR_ZZSJMSSBMXB_MX2Entity = ListSB_YBNSR_ZZSJMSSBMXB_MX2Entity.OrderBy(p => p.CZWDXH).ToList();
                    foreach (var item in ListSB_YBNSR_ZZSJMSSBMXB_MX2Entity)
                    {
                        var SB_YBNSR_ZZSJMSSBMXB_MX2 = new JC_VATJMSSB_MX2Entity();
                        if (item.CZWDXH != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.ID = Convert.ToInt32(item.CZWDXH);
                        }
                        if (item.JXSE != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.L6 = item.JXSE.ToString();
                        }
                        if (item.KCHMSXSE != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.L5 = item.KCHMSXSE.ToString();
                        }
                        if (item.MSE != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.L7 = item.MSE.ToString();
                        }
                        if (!string.IsNullOrEmpty(item.JSXZDM))
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.L1 = item.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(item.JSXZMC))
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.L2 = item.JSXZMC;
                        }
                        if (item.MZXSE != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.L3 = item.MZXSE.ToString();
                        }
                        if (item.SJKCJE != null)
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.L4 = item.SJKCJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(item.ZJ))
                        {
                            SB_YBNSR_ZZSJMSSBMXB_MX2.ZJ = item.ZJ;
                        }
                        SB_YBNSR_ZZSJMSSBMXB_MX2.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        Template9_MX2.Add(SB_YBNSR_ZZSJMSSBMXB_MX2);
                    }
                }

                var ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity = (List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)null;
                // Unlike MX1 and MX2, MX3 keeps its template rows and fills them in place.
                var Template9_MX3 = ReportHelper.GetTemplate<JC_VATJMSSB_MX3Entity>("JC_VATJMSSB_MX3", dTemplate["JC_VATJMSSB_MX3"].MBNR);
                ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity = ScreenTaxExemptDetails3(new SB_YBNSR_ZZSJMSSBMXB_MX3Entity() { CZWDBH = documentCode });
                if (ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity != null)
                {
                    ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity = ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity.Count; i++)
                    {
                        this.rdgVATJSMSSBB_MX3.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        this.rdgVATJSMSSBB_MX3.DataSource[i].ZJ = ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].ZJ;
                        // Only the first two sorted records reach the template, filling rows 0 and
                        // 1. Any later records update only their grid row. The "— —" test here
                        // checks the fetched value, not the template cell, so a placeholder coming
                        // from the source is not converted.
                        if (i < 2)
                        {
                            if (ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].MZXSE != null &&
                                ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].MZXSE != "— —")
                            {
                                Template9_MX3[i].L3 = Convert.ToDecimal(ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].MZXSE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].SJKCJE != null &&
                                ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].SJKCJE != "— —")
                            {
                                Template9_MX3[i].L4 = Convert.ToDecimal(ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].SJKCJE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].KCHMSXSE != null &&
                                ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].KCHMSXSE != "— —")
                            {
                                Template9_MX3[i].L5 = Convert.ToDecimal(ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].KCHMSXSE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].JXSE != null &&
                                ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].JXSE != "— —")
                            {
                                Template9_MX3[i].L6 = Convert.ToDecimal(ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].JXSE).ToString();
                            }
                            if (ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].MSE != null &&
                                ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].MSE != "— —")
                            {
                                Template9_MX3[i].L7 = Convert.ToDecimal(ListSB_YBNSR_ZZSJMSSBMXB_MX3Entity[i].MSE).ToString();
                            }
                            Template9_MX3[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        }
                    }
                }
                // When the fetch returned null, the generated control's DataSource is cleared and
                // rebound. This leaves the grid with no rows rather than whatever GenerateForm
                // produced from the template.
                var Control1_JC_VATJMSSB_MX1 = ReportHelper.GenerateForm<JC_VATJMSSB_MX1Entity>("JC_VATJMSSB_MX1", "JCVATJMSSBMX1", dTemplate["JC_VATJMSSB_MX1"].MBNR, Template9_MX1, IsReadOnly);
                if (ListSB_YBNSR_ZZSJMSSBMXB_MX1Entity == null)
                {
                    Control1_JC_VATJMSSB_MX1.DataSource.Clear();
                    Control1_JC_VATJMSSB_MX1.DataBinding(Control1_JC_VATJMSSB_MX1.DataSource);
                }
                Control1_JC_VATJMSSB_MX1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                Control1_JC_VATJMSSB_MX1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                // Two bold header cells here, against one for MX2 and none for MX3.
                dTemp.Add("VATJMSSB_MX1", Control1_JC_VATJMSSB_MX1);

                var Control1_JC_VATJMSSB_MX2 = ReportHelper.GenerateForm<JC_VATJMSSB_MX2Entity>("JC_VATJMSSB_MX2", "JCVATJMSSBMX2", dTemplate["JC_VATJMSSB_MX2"].MBNR, Template9_MX2, IsReadOnly);
                if (ListSB_YBNSR_ZZSJMSSBMXB_MX2Entity == null)
                {
                    Control1_JC_VATJMSSB_MX2.DataSource.Clear();
                    Control1_JC_VATJMSSB_MX2.DataBinding(Control1_JC_VATJMSSB_MX2.DataSource);
                }
                Control1_JC_VATJMSSB_MX2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dTemp.Add("VATJMSSB_MX2", Control1_JC_VATJMSSB_MX2);

                var Control1_JC_VATJMSSB_MX3 = ReportHelper.GenerateForm<JC_VATJMSSB_MX3Entity>("JC_VATJMSSB_MX3", "JCVATJMSSBMX3", dTemplate["JC_VATJMSSB_MX3"].MBNR, Template9_MX3, IsReadOnly);
                dTemp.Add("VATJMSSB_MX3", Control1_JC_VATJMSSB_MX3);
                #endregion
                //营改增税负分析测算明细表
                #region 营改增税负分析测算明细表
                var ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity = (List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>)null;
                // Built the same way as the tax-exempt detail tables: the template rows are
                // cleared and one row is created per fetched record. If the fetch is null, the
                // control is emptied after generation.
                var Control3_ListData = ReportHelper.GetTemplate<JC_YGZSFFXCSMXEntity>("JC_YGZSFFXCSMX", dTemplate["JC_YGZSFFXCSMX"].MBNR);
                Control3_ListData.Clear();
                ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity = ScreenPrepaidTaxDetails(new SB_YBNSR_ZZS_YGZSFFXCSMXBEntity() { CZWDBH = documentCode });
                if (Control3_ListData != null && ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity != null)
                {
                    ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity = ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity.Count; i++)
                    {
                        var item = new JC_YGZSFFXCSMXEntity();
                        if (!string.IsNullOrEmpty(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZJ))
                        {
                            item.ZJ = ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZJ;
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].CZWDXH != null)
                        {
                            item.ID = Convert.ToInt32(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YSXMDM))
                        {
                            item.L1 = ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YSXMDM;
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YSXMMC != null)
                        {
                            item.L2 = ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YSXMMC;
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YYS_QCYE != null)
                        {
                            // The fetched fields map onto columns out of order: YYSSL to L4,
                            // ZZSSLHZSL to L3, YYS_QCYE to L9, YYS_BQFSE to L10. Keep this mapping
                            // in step with the template columns when editing.
                            item.L9 = Convert.ToDecimal(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YYS_QCYE).ToString();
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZS_BHSXSE != null)
                        {
                            item.L5 = Convert.ToDecimal(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZS_BHSXSE).ToString();
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZS_FWBDC != null)
                        {
                            item.L7 = Convert.ToDecimal(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZS_FWBDC).ToString();
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YYS_BQFSE != null)
                        {
                            item.L10 = Convert.ToDecimal(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YYS_BQFSE).ToString();
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YYSSL != null)
                        {
                            item.L4 = Convert.ToDecimal(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].YYSSL).ToString();
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZS_XXSE != null)
                        {
                            item.L6 = Convert.ToDecimal(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZS_XXSE).ToString();
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZSSLHZSL != null)
                        {
                            item.L3 = Convert.ToDecimal(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZSSLHZSL).ToString();
                        }
                        if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZS_KCH_XXSE != null)
                        {
                            item.L8 = Convert.ToDecimal(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].ZZS_KCH_XXSE).ToString();
                        }
                        // BBXMBM is stored in YYS_YYXMZJ rather than in a numbered column.
                        if (!string.IsNullOrEmpty(ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].BBXMBM))
                        {
                            item.YYS_YYXMZJ = ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[i].BBXMBM;
                        }
                        item.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UPDATED;
                        Control3_ListData.Add(item);
                    }
                }
                var Control3 = ReportHelper.GenerateForm<JC_YGZSFFXCSMXEntity>("JC_YGZSFFXCSMX", "JCYGZSFFXCSMX", dTemplate["JC_YGZSFFXCSMX"].MBNR, Control3_ListData, IsReadOnly);
                if (ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity == null)
                {
                    Control3.DataSource.Clear();
                    Control3.DataBinding(Control3.DataSource);
                }

                // Add and delete buttons stay enabled only when the class member allowAddAndDelete
                // is exactly "Y". Any other value, including null, turns them off.
                if (allowAddAndDelete != "Y")
                {
                    Control3.isAddAndDeleteButton = false;
                }
                Control3.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                // Uses the same merge region as the first attachment-one control: column 1, row 1
                // to column 4, row 3.
                Control3.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 3 }, false);
                dTemp.Add("VATYGZSFFXCSMX", Control3);
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in any schedule ends the whole load. The caller sees the exception
                // and receives no dictionary.
                throw ex;
            }
            // Returned only after all sixteen controls have been added, each under its own key.
            return dTemp;
        }
    }
}
