/*
 * Loads one stored filing, identified by _CZWDBH, into on-screen report grids and text boxes, and
 * returns the grids keyed by sheet name. For each sheet, it queries the stored rows with an entity
 * whose CZWDBH is _CZWDBH and asks ReportHelper.GetTemplate for the template rows built from that
 * sheet's MBNR in dTemplate. It then copies stored values into the rows and hands them to
 * ReportHelper.GenerateForm, which produces the ReportDataGrid. Most sheets overlay stored rows
 * onto template rows by position. The four JMQYCGWGQYXXBGB detail sheets discard the template rows
 * and build one row per stored record. One header record fills text boxes directly. The method
 * reads the shared dicAll, dicGFLX, IsFZJG and IsKDQSSZYQY values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using static Mibeto.KJPT.Client.SDSJB.CommonHelp.CommonSDSJBHelp;
using System.Windows.Markup;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    public partial class UCIncomeTaxA : UserControl
    {
        #region Screen
        /// <summary>
        /// 屏显查询主表（区域）
        /// </summary>
        private Dictionary<String, Object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            // Every sheet key used below must exist in dTemplate; a missing key throws
            // KeyNotFoundException, and the catch below rethrows it, so the caller receives no
            // partial dictionary.
            try
            {
                // The shared dLoadingReports collection is emptied before any grid is generated,
                // so this load starts with none of the entries left by an earlier call.
                ReportHelper.dLoadingReports.Clear();
                // Collects each generated grid under its template key, such as "IncomeTaxA_ZB".
                // Add throws on a duplicate key, and each key is added exactly once in this
                // method.
                Dictionary<String, Object> dreturn = new Dictionary<string, object>();
                #region 中国居民（国籍）企业所得税年度纳税申报表（A类）
                // The query is filtered by an entity carrying only CZWDBH, so it returns the
                // stored rows of the current document for the main sheet, or null when nothing
                // comes back.
                List<SB_QYSDS_YJD_A_2014Entity> list1 = ScreenSB_QYSDS_YJD_A_2014(new SB_QYSDS_YJD_A_2014Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<QuarterlyReportA2014Entity> listScreen1 = ReportHelper.GetTemplate<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", dTemplate["IncomeTaxA_ZB"].MBNR);
                // When the query returns null, the template rows are passed to GenerateForm
                // unchanged, so the grid shows the template's own contents.
                if (list1 != null)
                {
                    // Stored rows are matched to template rows by position: stored row i fills
                    // template row i. The template must therefore have at least as many rows as
                    // the query returns. With, for example, 30 template rows and 31 stored rows,
                    // the index 30 access throws ArgumentOutOfRangeException.
                    for (int i = 0; i < list1.Count; i++)
                    {
                        // A stored ZJ replaces the template's ZJ only when it is non-empty;
                        // otherwise the template value stays.
                        if (!string.IsNullOrEmpty(list1[i].ZJ))
                        {
                            listScreen1[i].ZJ = list1[i].ZJ;
                        }
                        // The stored BQJE amount is written, as text, into the screen row's BNJE
                        // column. Null amounts leave the template cell as it was.
                        if (list1[i].BQJE != null)
                        {
                            listScreen1[i].BNJE = list1[i].BQJE.ToString();
                        }
                        if (list1[i].LJJE != null)
                        {
                            listScreen1[i].LJJE = list1[i].LJJE.ToString();
                        }
                        // Each overlaid row is flagged Modified. Template rows past the end of the
                        // stored list keep whatever state GetTemplate gave them.
                        listScreen1[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                // GenerateForm builds the grid from the same MBNR layout used for the template,
                // the filled rows and the read-only flag. All merging and styling below must come
                // after this call because it acts on the returned grid.
                ReportDataGrid<QuarterlyReportA2014Entity> gridControl1 = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dTemplate["IncomeTaxA_ZB"].MBNR, listScreen1, IsReadOnly);
                // Merges columns 2 and 3 of row 0 into one cell.
                gridControl1.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 });
                // Merges column 2 from row 27 through row 30, four rows, into a single cell,
                // passing true as the extra argument; the next call does the same for rows 31 and
                // 32.
                gridControl1.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 30 }, true);
                gridControl1.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 32 }, true);
                // Centers column 2 at rows 26, 27 and 31. Rows 27 and 31 are the top cells of the
                // two vertical merges above. Column and row are given here as strings rather than
                // as GridPointEntity values.
                gridControl1.SetCellAlignment("2", "26", System.Windows.TextAlignment.Center);
                gridControl1.SetCellAlignment("2", "27", System.Windows.TextAlignment.Center);
                gridControl1.SetCellAlignment("2", "31", System.Windows.TextAlignment.Center);
                // Bolds column 2 at rows 0, 17, 24 and 26.
                gridControl1.SetCellFontWeight("2", "0", FontWeights.Bold);
                gridControl1.SetCellFontWeight("2", "17", FontWeights.Bold);
                gridControl1.SetCellFontWeight("2", "24", FontWeights.Bold);
                gridControl1.SetCellFontWeight("2", "26", FontWeights.Bold);
                dreturn.Add("IncomeTaxA_ZB", gridControl1);
                #endregion

                #region 分支机构所得税分配表
                // The first allocation sheet follows the same pattern as the main sheet: a query
                // by CZWDBH, then an overlay by position onto the "IncomeTaxA_FZJGFPBMX1" template
                // rows.
                List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> list2 = ScreenSB_QYSDS_FZJGSDSFPB_2014_01(new SB_QYSDS_FZJGSDSFPB_2014_01Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<IncomeTaxAllocationTable2014MX1Entity> listScreen2 = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR);
                if (list2 != null)
                {
                    // As with the main sheet, the template must have at least as many rows as
                    // list2. Each non-null stored field is converted to text, because the screen
                    // row holds strings.
                    for (int i = 0; i < list2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list2[i].ZJ))
                        {
                            listScreen2[i].ZJ = list2[i].ZJ;
                        }
                        if (list2[i].ZJGNSRSBH != null)
                        {
                            listScreen2[i].ZJGNSRSBH = list2[i].ZJGNSRSBH.ToString();
                        }
                        if (list2[i].YNSDSE != null)
                        {
                            listScreen2[i].YNSDSE = list2[i].YNSDSE.ToString();
                        }
                        if (list2[i].ZJGFTSDSE != null)
                        {
                            listScreen2[i].ZJGFTSDSE = list2[i].ZJGFTSDSE.ToString();
                        }
                        if (list2[i].ZJGCZJZFPSDSE != null)
                        {
                            listScreen2[i].ZJGCZJZFPSDSE = list2[i].ZJGCZJZFPSDSE.ToString();
                        }
                        if (list2[i].FZJGFTSDSE != null)
                        {
                            listScreen2[i].FZJGFTSDSE = list2[i].FZJGFTSDSE.ToString();
                        }
                        listScreen2[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                    // When both IsFZJG and IsKDQSSZYQY are true, the name box is filled from the
                    // first stored row's ZJGMC. This needs list2 to be non-empty; an empty list
                    // throws ArgumentOutOfRangeException at list2[0].
                    if (IsFZJG && IsKDQSSZYQY)
                    {
                        txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = list2[0].ZJGMC;
                    }
                }
                ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> gridControl2 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR, listScreen2, IsReadOnly);
                dreturn.Add("IncomeTaxA_FZJGFPBMX1", gridControl2);

                // The second allocation sheet can hold more rows than its template, so the
                // template is grown instead of being indexed past its end.
                List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> list3 = ScreenSB_QYSDS_FZJGSDSFPB_2014_02(new SB_QYSDS_FZJGSDSFPB_2014_02Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<IncomeTaxAllocationTable2014MX2Entity> listScreen3 = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR);

                if (list3 != null)
                {
                    // Blank rows are appended until the template is at least as long as the query
                    // result. For example, a template of 1 row and 4 stored rows gets 3 blank
                    // entities, and every index in the loop below exists. A template longer than
                    // the result is left as it is.
                    while (listScreen3.Count < list3.Count)
                        listScreen3.Add(new IncomeTaxAllocationTable2014MX2Entity());
                    for (int i = 0; i < list3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list3[i].ZJ))
                        {
                            listScreen3[i].ZJ = list3[i].ZJ;
                        }
                        if (list3[i].FZJGNSRSBH != null)
                        {
                            listScreen3[i].FZJGNSRSBH = list3[i].FZJGNSRSBH.ToString();
                        }
                        if (list3[i].FZJGMC != null)
                        {
                            listScreen3[i].FZJGMC = list3[i].FZJGMC.ToString();
                        }
                        if (list3[i].YYSR != null)
                        {
                            listScreen3[i].YYSR = list3[i].YYSR.ToString();
                        }
                        if (list3[i].ZGXQ != null)
                        {
                            listScreen3[i].ZGXQ = list3[i].ZGXQ.ToString();
                        }
                        if (list3[i].ZCZE != null)
                        {
                            listScreen3[i].ZCZE = list3[i].ZCZE.ToString();
                        }
                        if (list3[i].FPBL != null)
                        {
                            listScreen3[i].FPBL = list3[i].FPBL.ToString();
                        }
                        if (list3[i].FPSDSE != null)
                        {
                            listScreen3[i].FPSDSE = list3[i].FPSDSE.ToString();
                        }
                        if (list3[i].XSDFJMFD != null)
                        {
                            listScreen3[i].XSDFJMFD = list3[i].XSDFJMFD.ToString();
                        }
                        if (list3[i].XSDFJMJE != null)
                        {
                            listScreen3[i].XSDFJMJE = list3[i].XSDFJMJE.ToString();
                        }
                        if (list3[i].SFXSDFJM != null)
                        {
                            listScreen3[i].SFXSDFJM = list3[i].SFXSDFJM.ToString();
                        }
                        // Every overlaid row, including padded blank ones, is flagged Modified.
                        listScreen3[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> gridControl3 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR, listScreen3, IsReadOnly);
                // When both IsFZJG and IsKDQSSZYQY are true, the grid keeps its rows but its add
                // and delete buttons are turned off. Refresh redraws the grid after that change.
                if (IsFZJG && IsKDQSSZYQY)
                {
                    gridControl3.isAddAndDeleteButton = false;
                    gridControl3.Refresh();
                }
                else
                {
                    // Otherwise, when the query returned null, the template rows are removed from
                    // the grid's data source so it opens empty, and Refresh redraws it. An empty
                    // but non-null result keeps the template rows.
                    if (list3 == null)
                    {
                        gridControl3.DataSource.Clear();
                        gridControl3.Refresh();
                    }
                }
                dreturn.Add("IncomeTaxA_FZJGFPBMX2", gridControl3);
                #endregion

                #region F 类——A200000减免所得税优惠明细表

                #region 财税2015年41号
                // The A200000 detail sheet is overlaid by position like the main sheet, with an
                // added code lookup for JMXZDM.
                List<SB_QYSDS_YJD_A_2015_FB1Entity> list4 = ScreenSB_QYSDS_YJD_A_2015_FB1(new SB_QYSDS_YJD_A_2015_FB1Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<QuarterlyReportA2015FB1Entity> listScreen4 = ReportHelper.GetTemplate<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", dTemplate["IncomeTaxA_FB1"].MBNR);

                if (list4 != null)
                {
                    for (int i = 0; i < list4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list4[i].ZJ))
                        {
                            listScreen4[i].ZJ = list4[i].ZJ;
                        }
                        if (list4[i].BQJE != null)
                        {
                            listScreen4[i].BQJE = list4[i].BQJE.ToString();
                        }
                        if (list4[i].LJJE != null)
                        {
                            listScreen4[i].LJJE = list4[i].LJJE.ToString();
                        }
                        // A stored JMXZDM code is translated through dicAll. The screen JMXZDM
                        // receives the dictionary value, while JMXZ keeps the raw code. Codes
                        // missing from dicAll, and empty codes, leave both fields as the template
                        // had them.
                        if (!string.IsNullOrEmpty(list4[i].JMXZDM) && dicAll.ContainsKey(list4[i].JMXZDM))
                        {
                            listScreen4[i].JMXZDM = dicAll[list4[i].JMXZDM];
                            listScreen4[i].JMXZ = list4[i].JMXZDM;
                        }
                        listScreen4[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                ReportDataGrid<QuarterlyReportA2015FB1Entity> gridControl4 = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dTemplate["IncomeTaxA_FB1"].MBNR, listScreen4, IsReadOnly);
                // Merges columns 2 and 3 of row 0, as on the main sheet.
                gridControl4.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 });
                dreturn.Add("IncomeTaxA_FB1", gridControl4);
                #endregion

                #region A201010
                // The A201010 sheet copies many numeric columns plus the LC, HC and XM text
                // fields, all by position onto the template rows.
                List<SB_QYSDS_YJD_A_2015_FB2Entity> list5 = ScreenSB_QYSDS_YJD_A_2015_FB2(new SB_QYSDS_YJD_A_2015_FB2Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<QuarterlyReportA2015FB2Entity> listScreen5 = ReportHelper.GetTemplate<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", dTemplate["IncomeTaxA_FB2"].MBNR);
                if (list5 != null)
                {
                    for (int i = 0; i < list5.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list5[i].ZJ))
                        {
                            listScreen5[i].ZJ = list5[i].ZJ;
                        }
                        if (list5[i].FWJZWYZ != null)
                        {
                            listScreen5[i].FWJZWYZ = list5[i].FWJZWYZ.ToString();
                        }
                        if (list5[i].FWJZWBQZJE != null)
                        {
                            listScreen5[i].FWJZWBQZJE = list5[i].FWJZWBQZJE.ToString();
                        }
                        if (list5[i].FWJZWLJZJE != null)
                        {
                            listScreen5[i].FWJZWLJZJE = list5[i].FWJZWLJZJE.ToString();
                        }
                        if (list5[i].JQSBHQTGDZCYZ != null)
                        {
                            listScreen5[i].JQSBHQTGDZCYZ = list5[i].JQSBHQTGDZCYZ.ToString();
                        }
                        if (list5[i].JQSBHQTGDZCBQZJE != null)
                        {
                            listScreen5[i].JQSBHQTGDZCBQZJE = list5[i].JQSBHQTGDZCBQZJE.ToString();
                        }
                        if (list5[i].JQSBHQTGDZCLJZJE != null)
                        {
                            listScreen5[i].JQSBHQTGDZCLJZJE = list5[i].JQSBHQTGDZCLJZJE.ToString();
                        }
                        if (list5[i].HJYZ != null)
                        {
                            listScreen5[i].HJYZ = list5[i].HJYZ.ToString();
                        }
                        if (list5[i].HJBQZJEKJZJE != null)
                        {
                            listScreen5[i].HJBQZJEKJZJE = list5[i].HJBQZJEKJZJE.ToString();
                        }
                        if (list5[i].HJBQZJEZCZJE != null)
                        {
                            listScreen5[i].HJBQZJEZCZJE = list5[i].HJBQZJEZCZJE.ToString();
                        }
                        if (list5[i].HJBQZJESSJSZJE != null)
                        {
                            listScreen5[i].HJBQZJESSJSZJE = list5[i].HJBQZJESSJSZJE.ToString();
                        }
                        if (list5[i].HJBQZJENSTZE != null)
                        {
                            listScreen5[i].HJBQZJENSTZE = list5[i].HJBQZJENSTZE.ToString();
                        }
                        if (list5[i].HJBQZJEJSZJYHTJE != null)
                        {
                            listScreen5[i].HJBQZJEJSZJYHTJE = list5[i].HJBQZJEJSZJYHTJE.ToString();
                        }
                        if (list5[i].HJLJZJEKJZJE != null)
                        {
                            listScreen5[i].HJLJZJEKJZJE = list5[i].HJLJZJEKJZJE.ToString();
                        }
                        if (list5[i].HJLJZJEZCZJE != null)
                        {
                            listScreen5[i].HJLJZJEZCZJE = list5[i].HJLJZJEZCZJE.ToString();
                        }
                        if (list5[i].HJLJZJESSJSZJE != null)
                        {
                            listScreen5[i].HJLJZJESSJSZJE = list5[i].HJLJZJESSJSZJE.ToString();
                        }
                        if (list5[i].HJLJZJENSTZE != null)
                        {
                            listScreen5[i].HJLJZJENSTZE = list5[i].HJLJZJENSTZE.ToString();
                        }
                        if (list5[i].HJLJZJEJSZJTJE != null)
                        {
                            listScreen5[i].HJLJZJEJSZJTJE = list5[i].HJLJZJEJSZJTJE.ToString();
                        }
                        // LC, HC and XM are copied only when non-empty, so the template's row
                        // labels survive when the stored row leaves them blank.
                        if (!string.IsNullOrEmpty(list5[i].LC))
                        {
                            listScreen5[i].LC = list5[i].LC;
                        }
                        if (!string.IsNullOrEmpty(list5[i].HC))
                        {
                            listScreen5[i].HC = list5[i].HC;
                        }
                        if (!string.IsNullOrEmpty(list5[i].XM))
                        {
                            listScreen5[i].XM = list5[i].XM;
                        }
                        listScreen5[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                ReportDataGrid<QuarterlyReportA2015FB2Entity> gridControl5 = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dTemplate["IncomeTaxA_FB2"].MBNR, listScreen5, IsReadOnly);
                // Merges the block from column 1, row 0 to column 2, row 3: two columns by four
                // rows, eight cells in all.
                gridControl5.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 3 });
                // Runs after the merge, on the generated grid. The 行次 cell is addressed by header
                // text rather than by a numeric column.
                gridControl5.SetCellValue("行次", "0", "0");
                dreturn.Add("IncomeTaxA_FB2", gridControl5);
                #endregion

                #region A201020
                // The A201020 sheet uses the same overlay as the A200000 sheet, except for one
                // code value handled before the dicAll lookup.
                List<SB_QYSDS_YJD_A_2015_FB3Entity> list6 = ScreenSB_QYSDS_YJD_A_2015_FB3(new SB_QYSDS_YJD_A_2015_FB3Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<QuarterlyReportA2015FB3Entity> listScreen6 = ReportHelper.GetTemplate<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", dTemplate["IncomeTaxA_FB3"].MBNR);
                if (list6 != null)
                {
                    for (int i = 0; i < list6.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list6[i].ZJ))
                        {
                            listScreen6[i].ZJ = list6[i].ZJ;
                        }
                        if (list6[i].BQJE != null)
                        {
                            listScreen6[i].BQJE = list6[i].BQJE.ToString();
                        }
                        if (list6[i].LJJE != null)
                        {
                            listScreen6[i].LJJE = list6[i].LJJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(list6[i].JMXZDM))
                        {
                            // The literal code "JY企业优惠" is copied unchanged into both JMXZDM and
                            // JMXZ without consulting dicAll. Any other code goes through dicAll,
                            // and is skipped if it is not found there.
                            if (list6[i].JMXZDM == "JY企业优惠")
                            {
                                listScreen6[i].JMXZDM = "JY企业优惠";
                                listScreen6[i].JMXZ = "JY企业优惠";
                            }
                            else if (dicAll.ContainsKey(list6[i].JMXZDM))
                            {
                                listScreen6[i].JMXZDM = dicAll[list6[i].JMXZDM];
                                listScreen6[i].JMXZ = list6[i].JMXZDM;
                            }
                        }
                        listScreen6[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                ReportDataGrid<QuarterlyReportA2015FB3Entity> gridControl6 = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dTemplate["IncomeTaxA_FB3"].MBNR, listScreen6, IsReadOnly);
                // Merges columns 2 and 3 of row 0, matching the other quarterly sheets.
                gridControl6.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 });
                dreturn.Add("IncomeTaxA_FB3", gridControl6);
                #endregion
                #endregion

                #region 脱离DataSet相关窗体
                #region 居民企业参股外国企业信息报告表
                // These five text boxes are cleared before the header record is read, so a
                // document without those values shows them blank. The other boxes filled below
                // keep their current text when the record lacks a value.
                this.txtWGQYMC.Text = null;
                this.txtWGQYSH.Text = null;
                this.txtCLD.Text = null;
                this.txtZYYWLX.Text = null;
                this.txtBGRCGBL.Text = null;
                //查询其他sheetid 主表（指标）
                SB_JMQYCGWGQYXXBGB_BTEntity jmqyend = QuerySB_JMQYCGWGQYXXBGB_BTByGUID(_CZWDBH);
                if (jmqyend != null)
                {
                    if (!string.IsNullOrEmpty(jmqyend.NSRSBH))
                    {
                        this.txtQYSH.Text = jmqyend.NSRSBH;
                    }
                    if (!string.IsNullOrEmpty(jmqyend.QYMC))
                    {
                        this.txtQYMC.Text = jmqyend.QYMC;
                    }
                    if (!string.IsNullOrEmpty(jmqyend.WGQYMC))
                    {
                        this.txtWGQYMC.Text = jmqyend.WGQYMC;
                    }
                    if (!string.IsNullOrEmpty(jmqyend.WGQYMC_WW))
                    {
                        this.txtWGQYMC_WW.Text = jmqyend.WGQYMC_WW;
                    }

                    if (!string.IsNullOrEmpty(jmqyend.SZGNSRSBH))
                    {
                        this.txtWGQYSH.Text = jmqyend.SZGNSRSBH;
                    }
                    if (!string.IsNullOrEmpty(jmqyend.CLD))
                    {
                        this.txtCLD.Text = jmqyend.CLD;
                    }
                    if (!string.IsNullOrEmpty(jmqyend.CLD_WW))
                    {
                        this.txtCLD_WW.Text = jmqyend.CLD_WW;
                    }
                    if (!string.IsNullOrEmpty(jmqyend.ZYYWLX))
                    {
                        this.txtZYYWLX.Text = jmqyend.ZYYWLX;
                    }
                    // For a Nullable value, ToString returns an empty string when there is no
                    // value, so this check skips an absent ratio. When a value is present, the
                    // same text goes into the box.
                    if (!string.IsNullOrEmpty(jmqyend.BGRCGBL.ToString()))
                    {
                        this.txtBGRCGBL.Text = jmqyend.BGRCGBL.ToString();
                    }

                }

                //明细
                List<SB_JMQYCGWGQYXXBGB_MX1Entity> jmqylist1 = ScreenSB_JMQYCGWGQYXXBGB_MX1(new SB_JMQYCGWGQYXXBGB_MX1Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<JMQYCGWGQYXXBGB_MX1Entity> jmqyscreen1 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR);
                // The template rows are discarded. The grid gets exactly one row per stored
                // record, so a null or empty query result yields an empty grid.
                jmqyscreen1.Clear();
                if (jmqylist1 != null)
                {
                    for (int i = 0; i < jmqylist1.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX1Entity model = new JMQYCGWGQYXXBGB_MX1Entity();
                        // The dicGFLX mapping is attached to every row, including rows whose CGLX
                        // is empty.
                        model.CGLXLIST = dicGFLX;
                        // CGBL is tested through its text form, which is empty when a Nullable
                        // value has none, so absent ratios leave the field unset.
                        if (!string.IsNullOrEmpty(jmqylist1[i].CGBL.ToString()))
                        {
                            model.CGBL = jmqylist1[i].CGBL.ToString();
                        }
                        if (!string.IsNullOrEmpty(jmqylist1[i].CGGDMC))
                        {
                            model.CGGDMC = jmqylist1[i].CGGDMC;
                        }
                        if (!string.IsNullOrEmpty(jmqylist1[i].CGGDMC_WW))
                        {
                            model.CGGDMC_WW = jmqylist1[i].CGGDMC_WW;
                        }
                        // The stored code goes to CGLXKey, and its dicGFLX value goes to both
                        // CGLXValue and CGLX. Here the code must be a key of dicGFLX, since the
                        // indexer throws KeyNotFoundException for an unknown code.
                        if (!string.IsNullOrEmpty(jmqylist1[i].CGLX))
                        {
                            model.CGLXKey = jmqylist1[i].CGLX;
                            model.CGLXValue = dicGFLX[jmqylist1[i].CGLX];
                            model.CGLX = dicGFLX[jmqylist1[i].CGLX];
                        }
                        // The ID is parsed from the text of CZWDXH. The text must be a plain
                        // integer; text that int.Parse rejects, such as one with a decimal point,
                        // throws FormatException.
                        if (!string.IsNullOrEmpty(jmqylist1[i].CZWDXH.ToString()))
                        {
                            model.ID = jmqylist1[i].CZWDXH == null ? null : (int?)int.Parse(jmqylist1[i].CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(jmqylist1[i].JZDHCLD))
                        {
                            model.JZDHCLD = jmqylist1[i].JZDHCLD;
                        }
                        if (!string.IsNullOrEmpty(jmqylist1[i].JZDHCLD_WW))
                        {
                            model.JZDHCLD_WW = jmqylist1[i].JZDHCLD_WW;
                        }
                        // QSRQ is a Nullable date, so the empty-text test skips missing dates
                        // before .Value is read. Present dates are formatted as a four-digit year
                        // and two-digit month and day, each followed by its Chinese unit
                        // character.
                        if (!string.IsNullOrEmpty(jmqylist1[i].QSRQ.ToString()))
                        {
                            model.QSRQ = jmqylist1[i].QSRQ.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(jmqylist1[i].ZJ))
                        {
                            model.ZJ = jmqylist1[i].ZJ;
                        }
                        // Each rebuilt row is flagged Modified before it is added to the grid's
                        // source list.
                        model.BES = BaseEntity.BaseEntityState.Modified;
                        jmqyscreen1.Add(model);
                    }
                }
                ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> jmqygridControl1 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR, jmqyscreen1, IsReadOnly);

                dreturn.Add("JMQYCGWGQYXXBGB_MX1", jmqygridControl1);

                //JMQYCGWGQYXXBGB_MX2
                //查询其他sheetid 明细   
                List<SB_JMQYCGWGQYXXBGB_MX2Entity> jmqylist2 = ScreenSB_JMQYCGWGQYXXBGB_MX2(new SB_JMQYCGWGQYXXBGB_MX2Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<JMQYCGWGQYXXBGB_MX2Entity> jmqyscreen2 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR);
                // As with the first detail sheet, the template rows are cleared, and one row is
                // built for each stored record.
                jmqyscreen2.Clear();
                if (jmqylist2 != null)
                {
                    for (int i = 0; i < jmqylist2.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX2Entity model = new JMQYCGWGQYXXBGB_MX2Entity();
                        if (!string.IsNullOrEmpty(jmqylist2[i].CZWDXH.ToString()))
                        {
                            // The ID is derived from CZWDXH by the same string parse, with the
                            // same requirement that the text be an integer.
                            model.ID = jmqylist2[i].CZWDXH == null ? null : (int?)int.Parse(jmqylist2[i].CZWDXH.ToString());
                        }
                        // Both ends of the date range, RZRQ_Q and RZRQ_Z, are independently
                        // skipped when absent and otherwise formatted in the same year-month-day
                        // pattern.
                        if (!string.IsNullOrEmpty(jmqylist2[i].RZRQ_Q.ToString()))
                        {
                            model.RZRQ_Q = jmqylist2[i].RZRQ_Q.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(jmqylist2[i].RZRQ_Z.ToString()))
                        {
                            model.RZRQ_Z = jmqylist2[i].RZRQ_Z.Value.ToString("yyyy年MM月dd日");
                        }
                        // ZJZLKey keeps the stored code, and ZJZLValue takes its entry from the
                        // dictionary returned by Common.DicZJZL(). A code not present in that
                        // dictionary throws KeyNotFoundException.
                        if (!string.IsNullOrEmpty(jmqylist2[i].ZJZL))
                        {
                            model.ZJZLKey = jmqylist2[i].ZJZL;
                            model.ZJZLValue = Common.DicZJZL()[jmqylist2[i].ZJZL];
                        }
                        if (!string.IsNullOrEmpty(jmqylist2[i].SFSBH))
                        {
                            model.SFSBH = jmqylist2[i].SFSBH;
                        }
                        if (!string.IsNullOrEmpty(jmqylist2[i].ZGJMGRXM))
                        {
                            model.ZGJMGRXM = jmqylist2[i].ZGJMGRXM;
                        }
                        if (!string.IsNullOrEmpty(jmqylist2[i].ZGJNCZD))
                        {
                            model.ZGJNCZD = jmqylist2[i].ZGJNCZD;
                        }
                        if (!string.IsNullOrEmpty(jmqylist2[i].ZW))
                        {
                            model.ZW = jmqylist2[i].ZW;
                        }
                        if (!string.IsNullOrEmpty(jmqylist2[i].ZJ))
                        {
                            model.ZJ = jmqylist2[i].ZJ;
                        }
                        model.BES = BaseEntity.BaseEntityState.Modified;
                        jmqyscreen2.Add(model);
                    }
                }
                ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> jmqygridControl2 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR, jmqyscreen2, IsReadOnly);
                dreturn.Add("JMQYCGWGQYXXBGB_MX2", jmqygridControl2);

                //JMQYCGWGQYXXBGB_MX3
                //查询其他sheetid    
                List<SB_JMQYCGWGQYXXBGB_MX3Entity> jmqylist3 = ScreenSB_JMQYCGWGQYXXBGB_MX3(new SB_JMQYCGWGQYXXBGB_MX3Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<JMQYCGWGQYXXBGB_MX3Entity> jmqyscreen3 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR);
                // The template rows are cleared again, so the grid mirrors the stored records
                // exactly.
                jmqyscreen3.Clear();
                if (jmqylist3 != null)
                {
                    for (int i = 0; i < jmqylist3.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX3Entity model = new JMQYCGWGQYXXBGB_MX3Entity();
                        // Rows here carry dicGFLX under BSGGFLXLIST, and the stored BSGGFLX code
                        // must be one of its keys. The key, the looked-up value and the displayed
                        // field are filled as for CGLX.
                        model.BSGGFLXLIST = dicGFLX;
                        if (!string.IsNullOrEmpty(jmqylist3[i].BSGGFLX))
                        {
                            model.BSGGFLXKey = jmqylist3[i].BSGGFLX;
                            model.BSGGFLXValue = dicGFLX[jmqylist3[i].BSGGFLX];
                            model.BSGGFLX = dicGFLX[jmqylist3[i].BSGGFLX];
                        }
                        if (!string.IsNullOrEmpty(jmqylist3[i].CZWDXH.ToString()))
                        {
                            model.ID = jmqylist3[i].CZWDXH == null ? null : (int?)int.Parse(jmqylist3[i].CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(jmqylist3[i].JYRQ.ToString()))
                        {
                            model.JYRQ = jmqylist3[i].JYRQ.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(jmqylist3[i].SGFS))
                        {
                            model.SGFS = jmqylist3[i].SGFS;
                        }
                        // The share counts after and before, SGHCGFE and SGQCGFE, are copied as
                        // text only when they have a value.
                        if (!string.IsNullOrEmpty(jmqylist3[i].SGHCGFE.ToString()))
                        {
                            model.SGHCGFE = jmqylist3[i].SGHCGFE.ToString();
                        }
                        if (!string.IsNullOrEmpty(jmqylist3[i].SGQCGFE.ToString()))
                        {
                            model.SGQCGFE = jmqylist3[i].SGQCGFE.ToString();
                        }
                        if (!string.IsNullOrEmpty(jmqylist3[i].ZJ))
                        {
                            model.ZJ = jmqylist3[i].ZJ;
                        }
                        model.BES = BaseEntity.BaseEntityState.Modified;
                        jmqyscreen3.Add(model);
                    }
                }
                ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> jmqygridControl3 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR, jmqyscreen3, IsReadOnly);
                dreturn.Add("JMQYCGWGQYXXBGB_MX3", jmqygridControl3);

                // JMQYCGWGQYXXBGB_MX4
                List<SB_JMQYCGWGQYXXBGB_MX4Entity> jmqylist4 = ScreenSB_JMQYCGWGQYXXBGB_MX4(new SB_JMQYCGWGQYXXBGB_MX4Entity() { CZWDBH = _CZWDBH });
                //动态查询
                List<JMQYCGWGQYXXBGB_MX4Entity> jmqyscreen4 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR);
                // The last detail sheet is rebuilt from the stored records in the same way as the
                // three before it.
                jmqyscreen4.Clear();
                if (jmqylist4 != null)
                {
                    for (int i = 0; i < jmqylist4.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX4Entity model = new JMQYCGWGQYXXBGB_MX4Entity();
                        model.BCZGFLXLIST = dicGFLX;
                        if (!string.IsNullOrEmpty(jmqylist4[i].BCZGFLX))
                        {
                            // The stored BCZGFLX code must exist in dicGFLX; its key and looked-up
                            // value are stored in the same three-field pattern as the other
                            // share-type columns.
                            model.BCZGFLXKey = jmqylist4[i].BCZGFLX;
                            model.BCZGFLXValue = dicGFLX[jmqylist4[i].BCZGFLX];
                            model.BCZGFLX = dicGFLX[jmqylist4[i].BCZGFLX];
                        }
                        if (!string.IsNullOrEmpty(jmqylist4[i].CZFS))
                        {
                            model.CZFS = jmqylist4[i].CZFS;
                        }
                        if (!string.IsNullOrEmpty(jmqylist4[i].CZHCGFE.ToString()))
                        {
                            model.CZHCGFE = jmqylist4[i].CZHCGFE.ToString();
                        }
                        if (!string.IsNullOrEmpty(jmqylist4[i].CZQCGFE.ToString()))
                        {
                            model.CZQCGFE = jmqylist4[i].CZQCGFE.ToString();
                        }
                        // CZRQ is a Nullable date, handled like the other dates: skipped when
                        // absent, otherwise formatted as year, month and day.
                        if (!string.IsNullOrEmpty(jmqylist4[i].CZRQ.ToString()))
                        {
                            model.CZRQ = jmqylist4[i].CZRQ.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(jmqylist4[i].CZWDXH.ToString()))
                        {
                            model.ID = jmqylist4[i].CZWDXH == null ? null : (int?)int.Parse(jmqylist4[i].CZWDXH.ToString());
                        }
                        if (!string.IsNullOrEmpty(jmqylist4[i].ZJ))
                        {
                            model.ZJ = jmqylist4[i].ZJ;
                        }
                        model.BES = BaseEntity.BaseEntityState.Modified;
                        jmqyscreen4.Add(model);
                    }
                }
                ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> jmqygridControl4 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR, jmqyscreen4, IsReadOnly);
                dreturn.Add("JMQYCGWGQYXXBGB_MX4", jmqygridControl4);
                #endregion
                #endregion
                // Returns ten grids, one under each key added above. The text boxes were filled
                // directly on the control and are not part of the dictionary.
                return dreturn;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
