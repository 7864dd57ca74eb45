/*
 * Loads the saved document identified by the field _CZWDBH and turns it into ten editable report
 * grids, one per form section, plus a set of text boxes for the overseas-holding report header.
 * Each section follows the same path: a Screen… query is filtered on _CZWDBH,
 * ReportHelper.GetTemplate supplies a row list for that section's template content in dTemplate,
 * stored values are written into that list, each filled row is marked Old, and
 * ReportHelper.GenerateForm builds the grid, which some sections then adjust with cell merges,
 * alignment or bold text. The six tax sections write stored rows over template rows by position.
 * The four overseas detail sections discard the template rows and create one fresh entity per
 * stored row. The method relies on the fields _CZWDBH, dicAll, dicGFLX, IsFZJG and IsKDQSSZYQY
 * being set before it is called.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.CustomControl;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.UserControls.InComeTax;
using Mibeto.KJPT.Client.UserControls;
using PTALib;
using System.Data.SqlClient;

namespace Mibeto.KJPT.Client.UserControls.InComeTax
{
    public partial class UCIncomeTaxA : UserControl
    {
        /// <summary>
        /// Returns a dictionary with one ReportDataGrid for each of the ten sections, keyed by the
        /// same names used to index dTemplate. dTemplate must contain all ten keys (IncomeTaxA_ZB,
        /// IncomeTaxA_FZJGFPBMX1, IncomeTaxA_FZJGFPBMX2, IncomeTaxA_FB1, IncomeTaxA_FB2,
        /// IncomeTaxA_FB3 and JMQYCGWGQYXXBGB_MX1 to MX4), because a missing key makes the indexer
        /// throw and no grids are returned. IsReadOnly is passed unchanged to every GenerateForm
        /// call. The method also writes to text boxes on this control, so it has to run on the UI
        /// thread.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception in any section abandons the whole load, so the caller gets either all
            // ten grids or none.
            try
            {
                // Empties the shared ReportHelper.dLoadingReports collection before any
                // GenerateForm call in this load runs.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dFormElement = new Dictionary<string, object>();

                //企业所得税月(季)度预缴纳税申报表(A类) 主表信息("IncomeTaxA_ZB")
                List<SB_QYSDS_YJD_A_2014Entity> ListZB = ScreenSB_QYSDS_YJD_A_2014(new SB_QYSDS_YJD_A_2014Entity { CZWDBH = _CZWDBH });
                // Template rows come from the section's MBNR content. Each stored row i below
                // overwrites template row i, so stored rows are matched to template lines by
                // order, not by any key.
                List<QuarterlyReportA2014Entity> ListZBNew = ReportHelper.GetTemplate<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", dTemplate["IncomeTaxA_ZB"].MBNR);


                //按照模板绑定
                if (ListZB != null)
                {
                    // This section does not pad the template list. ListZBNew must therefore hold
                    // at least ListZB.Count rows, or the indexer throws. If the query returns
                    // null, the template rows are shown unchanged.
                    for (int i = 0; i < ListZB.Count; i++)
                    {
                        // Only non-empty values overwrite a field. A null or empty stored field
                        // keeps whatever the template row already held.
                        if (!string.IsNullOrEmpty(ListZB[i].ZJ))
                        {
                            ListZBNew[i].ZJ = ListZB[i].ZJ;
                        }

                        if (ListZB[i].BQJE != null)
                        {
                            // The stored BQJE value is written to the grid row's BNJE property,
                            // not to a property named BQJE.
                            ListZBNew[i].BNJE = ListZB[i].BQJE.ToString();
                        }
                        if (ListZB[i].LJJE != null)
                        {
                            ListZBNew[i].LJJE = ListZB[i].LJJE.ToString();
                        }
                        // Marks the row as Old whether or not any field was copied. This happens
                        // only for indices that have a stored row, so extra template rows keep
                        // their original state.
                        ListZBNew[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                    }
                }

                // GenerateForm receives the section key, a second form name without the
                // underscore, the same MBNR content and the filled row list.
                ReportDataGrid<QuarterlyReportA2014Entity> UCReport = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dTemplate["IncomeTaxA_ZB"].MBNR, ListZBNew, IsReadOnly);
                // The merge coordinates are fixed cell positions in the template layout. Row 0
                // spans columns 2 to 3, and column 2 is merged vertically over rows 27 to 30 and
                // over rows 31 to 32. If the template rows change, these positions must change
                // with them.
                UCReport.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });
                UCReport.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 30 }, true);
                UCReport.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 32 }, true);


                //添加单元格对齐
                UCReport.SetCellAlignment("2", "26", TextAlignment.Center);
                // The string pairs "2","27" and "2","31" repeat the column and starting row of the
                // two vertical merges above.
                UCReport.SetCellAlignment("2", "27", TextAlignment.Center);
                UCReport.SetCellAlignment("2", "31", TextAlignment.Center);

                //添加表格字体加粗
                UCReport.SetCellFontWeight("2", "0", FontWeights.Bold);
                // Column 2 is set to bold at rows 0, 17, 24 and 26, which are also fixed template
                // positions.
                UCReport.SetCellFontWeight("2", "17", FontWeights.Bold);
                UCReport.SetCellFontWeight("2", "24", FontWeights.Bold);
                UCReport.SetCellFontWeight("2", "26", FontWeights.Bold);

                // The result keys are the same strings as the dTemplate keys, so callers can look
                // up a grid by its template name.
                dFormElement.Add("IncomeTaxA_ZB", UCReport);

                //总机构分配比例表_主表("IncomeTaxA_FZJGFPBMX1")
                List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> ListFPBMX1 = ScreenSB_QYSDS_FZJGSDSFPB_2014_01(new SB_QYSDS_FZJGSDSFPB_2014_01Entity { CZWDBH = _CZWDBH });
                // This section uses the same positional overlay as the main table and has the same
                // precondition: the template list must be at least as long as the stored list.
                List<IncomeTaxAllocationTable2014MX1Entity> ListFPBMX1New = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR);


                //按照模板绑定
                if (ListFPBMX1 != null)
                {
                    for (int i = 0; i < ListFPBMX1.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ListFPBMX1[i].ZJ))
                        {
                            ListFPBMX1New[i].ZJ = ListFPBMX1[i].ZJ;
                        }
                        if (ListFPBMX1[i].ZJGNSRSBH !=null)
                        {
                            // Stored values are converted with ToString, so the grid receives them
                            // as text in the current culture's default format.
                            ListFPBMX1New[i].ZJGNSRSBH = ListFPBMX1[i].ZJGNSRSBH.ToString();
                        }
                        if (ListFPBMX1[i].YNSDSE != null)
                        {
                            ListFPBMX1New[i].YNSDSE = ListFPBMX1[i].YNSDSE.ToString();
                        }

                        if (ListFPBMX1[i].ZJGFTSDSE != null)
                        {
                            ListFPBMX1New[i].ZJGFTSDSE = ListFPBMX1[i].ZJGFTSDSE.ToString();
                        }
                        if (ListFPBMX1[i].ZJGCZJZFPSDSE != null)
                        {
                            ListFPBMX1New[i].ZJGCZJZFPSDSE = ListFPBMX1[i].ZJGCZJZFPSDSE.ToString();
                        }
                        if (ListFPBMX1[i].FZJGFTSDSE != null)
                        {
                            ListFPBMX1New[i].FZJGFTSDSE = ListFPBMX1[i].FZJGFTSDSE.ToString();
                        }
                        // As in the main table, only rows that have a stored counterpart are
                        // marked Old.
                        ListFPBMX1New[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                    }

                    //app.config内部录入单位设置控制方式
                    if (IsFZJG && IsKDQSSZYQY && ListFPBMX1.Count > 0)
                    {
                        // Copies the first stored row's ZJGMC into the name box. Any later rows do
                        // not affect the box.
                        this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = ListFPBMX1[0].ZJGMC;
                    }
                }

                // This grid is added without any layout changes.
                ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> UCReportFZJGFPBMX1 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR, ListFPBMX1New, IsReadOnly);
                dFormElement.Add("IncomeTaxA_FZJGFPBMX1", UCReportFZJGFPBMX1);

                //总机构分配比例表_明细表("IncomeTaxA_FZJGFPBMX2")
                List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> ListFPBMX2 = ScreenSB_QYSDS_FZJGSDSFPB_2014_02(new SB_QYSDS_FZJGSDSFPB_2014_02Entity { CZWDBH = _CZWDBH });
                // Unlike the two sections above, this list can grow: the loop that follows appends
                // rows when the stored rows outnumber the template rows.
                List<IncomeTaxAllocationTable2014MX2Entity> ListFPBMX2New = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR);

                //按照模板绑定
                if (ListFPBMX2 != null)
                {
                    // Appends blank entities until the two lists are the same length. For example,
                    // a template with 1 row and 3 stored rows gets 2 new entities, and all 3 are
                    // then filled. If the template is longer, the extra template rows are kept as
                    // they are.
                    while (ListFPBMX2New.Count < ListFPBMX2.Count)
                    {
                        ListFPBMX2New.Add(new IncomeTaxAllocationTable2014MX2Entity());
                    }
                    // After padding, every index i below is valid, so this overlay cannot run past
                    // the end of the template list.
                    for (int i = 0; i < ListFPBMX2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ListFPBMX2[i].ZJ))
                        {
                            ListFPBMX2New[i].ZJ = ListFPBMX2[i].ZJ;
                        }

                        if (ListFPBMX2[i].FZJGNSRSBH!=null)
                        {
                            ListFPBMX2New[i].FZJGNSRSBH = ListFPBMX2[i].FZJGNSRSBH.ToString();
                        }
                        if (ListFPBMX2[i].FZJGMC != null)
                        {
                            ListFPBMX2New[i].FZJGMC = ListFPBMX2[i].FZJGMC.ToString();
                        }


                        if (ListFPBMX2[i].YYSR != null)
                        {
                            ListFPBMX2New[i].YYSR = ListFPBMX2[i].YYSR.ToString();
                        }
                        if (ListFPBMX2[i].ZGXQ != null)
                        {
                            ListFPBMX2New[i].ZGXQ = ListFPBMX2[i].ZGXQ.ToString();
                        }
                        if (ListFPBMX2[i].ZCZE != null)
                        {
                            ListFPBMX2New[i].ZCZE = ListFPBMX2[i].ZCZE.ToString();
                        }
                        if (ListFPBMX2[i].FPBL != null)
                        {
                            ListFPBMX2New[i].FPBL = ListFPBMX2[i].FPBL.ToString();
                        }
                        if (ListFPBMX2[i].FPSDSE != null)
                        {
                            ListFPBMX2New[i].FPSDSE = ListFPBMX2[i].FPSDSE.ToString();
                        }
                        if (ListFPBMX2[i].XSDFJMFD != null)
                        {
                            ListFPBMX2New[i].XSDFJMFD = ListFPBMX2[i].XSDFJMFD.ToString();
                        }
                        if (ListFPBMX2[i].XSDFJMJE != null)
                        {
                            ListFPBMX2New[i].XSDFJMJE = ListFPBMX2[i].XSDFJMJE.ToString();
                        }
                        if (ListFPBMX2[i].SFXSDFJM !=null)
                        {
                            ListFPBMX2New[i].SFXSDFJM = ListFPBMX2[i].SFXSDFJM.ToString();
                        }
                        // Padded rows get BES Old as well, because every stored row is marked
                        // here.
                        ListFPBMX2New[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                    }
                }
                // At this point the grid's data source holds the template rows plus any padded
                // rows.
                ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> UCReportFZJGFPBMX2 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR, ListFPBMX2New, IsReadOnly);

                //app.config内部录入单位设置控制方式（除独立核算的汇总纳税企业)
                if (IsFZJG && IsKDQSSZYQY)
                {
                    // When both flags are set, add and delete are turned off and the grid is
                    // refreshed to apply that. The rows already loaded stay as they are.
                    UCReportFZJGFPBMX2.isAddAndDeleteButton = false;
                    UCReportFZJGFPBMX2.Refresh();
                }
                else
                {
                    // Only a null result clears the grid. An empty but non-null list leaves the
                    // template rows visible, because the overlay loop above did nothing.
                    if (ListFPBMX2 == null)
                    {
                        // Clearing the data source removes the template rows, and Refresh redraws
                        // the now-empty grid.
                        UCReportFZJGFPBMX2.DataSource.Clear();
                        UCReportFZJGFPBMX2.Refresh();
                    }
                }
                // The grid is added after these flag-dependent changes, so the caller receives it
                // already configured.
                dFormElement.Add("IncomeTaxA_FZJGFPBMX2", UCReportFZJGFPBMX2);

                
                //企业所得税月（季）度预缴纳税申报表（A类）附报(只读)2015年增加附表一
                List<SB_QYSDS_YJD_A_2015_FB1Entity> ListZBFB1 = ScreenSB_QYSDS_YJD_A_2015_FB1(new SB_QYSDS_YJD_A_2015_FB1Entity { CZWDBH = _CZWDBH });
                // Same positional overlay as the main table, with no padding. The template must
                // have at least as many rows as stored rows.
                List<QuarterlyReportA2015FB1Entity> ListZBNewFB1 = ReportHelper.GetTemplate<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", dTemplate["IncomeTaxA_FB1"].MBNR);


                //按照模板绑定
                if (ListZBFB1 != null)
                {
                    // Besides the amounts, each row's relief code is resolved through dicAll.
                    for (int i = 0; i < ListZBFB1.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ListZBFB1[i].ZJ))
                        {
                            ListZBNewFB1[i].ZJ = ListZBFB1[i].ZJ;
                        }

                        if (ListZBFB1[i].BQJE != null)
                        {
                            ListZBNewFB1[i].BQJE = ListZBFB1[i].BQJE.ToString();
                        }
                        if (ListZBFB1[i].LJJE != null)
                        {
                            ListZBNewFB1[i].LJJE = ListZBFB1[i].LJJE.ToString();
                        }
                        // A code counts only if it is non-empty and is a key of dicAll. Any other
                        // code is ignored, and the template's JMXZDM and JMXZ are left as they
                        // were.
                        if (!string.IsNullOrEmpty(ListZBFB1[i].JMXZDM) && dicAll.ContainsKey(ListZBFB1[i].JMXZDM))
                        {
                            // The value looked up from dicAll goes into JMXZDM, and the raw stored
                            // code goes into JMXZ.
                            ListZBNewFB1[i].JMXZDM = dicAll[ListZBFB1[i].JMXZDM];
                            ListZBNewFB1[i].JMXZ = ListZBFB1[i].JMXZDM;
                        }

                        // Marked Old even when the relief code was skipped.
                        ListZBNewFB1[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                    }
                }

                ReportDataGrid<QuarterlyReportA2015FB1Entity> UCReportFB1 = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dTemplate["IncomeTaxA_FB1"].MBNR, ListZBNewFB1, IsReadOnly);
                // Merges columns 2 to 3 in row 0, the same header merge used for the main table.
                UCReportFB1.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });
                

                dFormElement.Add("IncomeTaxA_FB1", UCReportFB1);

                
                //企业所得税月（季）度预缴纳税申报表（A类）附报(只读)2015年增加附表2
                List<SB_QYSDS_YJD_A_2015_FB2Entity> ListZBFB2 = ScreenSB_QYSDS_YJD_A_2015_FB2(new SB_QYSDS_YJD_A_2015_FB2Entity { CZWDBH = _CZWDBH });
                // Positional overlay without padding. It also copies the text fields LC, HC and XM
                // when they are non-empty.
                List<QuarterlyReportA2015FB2Entity> ListZBNewFB2 = ReportHelper.GetTemplate<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", dTemplate["IncomeTaxA_FB2"].MBNR);


                //按照模板绑定
                if (ListZBFB2 != null)
                {
                    // Each stored row overwrites the numeric columns individually, so a null
                    // amount keeps the template's value in that cell.
                    for (int i = 0; i < ListZBFB2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ListZBFB2[i].ZJ))
                        {
                            ListZBNewFB2[i].ZJ = ListZBFB2[i].ZJ;
                        }

                        if (ListZBFB2[i].FWJZWYZ != null)
                        {
                            ListZBNewFB2[i].FWJZWYZ = ListZBFB2[i].FWJZWYZ.ToString();
                        }
                        if (ListZBFB2[i].FWJZWBQZJE != null)
                        {
                            ListZBNewFB2[i].FWJZWBQZJE = ListZBFB2[i].FWJZWBQZJE.ToString();
                        }
                        if (ListZBFB2[i].FWJZWLJZJE != null)
                        {
                            ListZBNewFB2[i].FWJZWLJZJE = ListZBFB2[i].FWJZWLJZJE.ToString();
                        }
                        if (ListZBFB2[i].JQSBHQTGDZCYZ != null)
                        {
                            ListZBNewFB2[i].JQSBHQTGDZCYZ = ListZBFB2[i].JQSBHQTGDZCYZ.ToString();
                        }
                        if (ListZBFB2[i].JQSBHQTGDZCBQZJE != null)
                        {
                            ListZBNewFB2[i].JQSBHQTGDZCBQZJE = ListZBFB2[i].JQSBHQTGDZCBQZJE.ToString();
                        }
                        if (ListZBFB2[i].JQSBHQTGDZCLJZJE != null)
                        {
                            ListZBNewFB2[i].JQSBHQTGDZCLJZJE = ListZBFB2[i].JQSBHQTGDZCLJZJE.ToString();
                        }
                        if (ListZBFB2[i].HJYZ != null)
                        {
                            ListZBNewFB2[i].HJYZ = ListZBFB2[i].HJYZ.ToString();
                        }
                        if (ListZBFB2[i].HJBQZJEKJZJE != null)
                        {
                            ListZBNewFB2[i].HJBQZJEKJZJE = ListZBFB2[i].HJBQZJEKJZJE.ToString();
                        }
                        if (ListZBFB2[i].HJBQZJEZCZJE != null)
                        {
                            ListZBNewFB2[i].HJBQZJEZCZJE = ListZBFB2[i].HJBQZJEZCZJE.ToString();
                        }
                        if (ListZBFB2[i].HJBQZJESSJSZJE != null)
                        {
                            ListZBNewFB2[i].HJBQZJESSJSZJE = ListZBFB2[i].HJBQZJESSJSZJE.ToString();
                        }
                        if (ListZBFB2[i].HJBQZJENSTZE != null)
                        {
                            ListZBNewFB2[i].HJBQZJENSTZE = ListZBFB2[i].HJBQZJENSTZE.ToString();
                        }
                        if (ListZBFB2[i].HJBQZJEJSZJYHTJE != null)
                        {
                            ListZBNewFB2[i].HJBQZJEJSZJYHTJE = ListZBFB2[i].HJBQZJEJSZJYHTJE.ToString();
                        }
                        if (ListZBFB2[i].HJLJZJEKJZJE != null)
                        {
                            ListZBNewFB2[i].HJLJZJEKJZJE = ListZBFB2[i].HJLJZJEKJZJE.ToString();
                        }
                        if (ListZBFB2[i].HJLJZJEZCZJE != null)
                        {
                            ListZBNewFB2[i].HJLJZJEZCZJE = ListZBFB2[i].HJLJZJEZCZJE.ToString();
                        }
                        if (ListZBFB2[i].HJLJZJESSJSZJE != null)
                        {
                            ListZBNewFB2[i].HJLJZJESSJSZJE = ListZBFB2[i].HJLJZJESSJSZJE.ToString();
                        }
                        if (ListZBFB2[i].HJLJZJENSTZE != null)
                        {
                            ListZBNewFB2[i].HJLJZJENSTZE = ListZBFB2[i].HJLJZJENSTZE.ToString();
                        }
                        if (ListZBFB2[i].HJLJZJEJSZJTJE != null)
                        {
                            ListZBNewFB2[i].HJLJZJEJSZJTJE = ListZBFB2[i].HJLJZJEJSZJTJE.ToString();
                        }
                        // Text fields use IsNullOrEmpty rather than a null check, so an empty
                        // stored string never blanks a template label.
                        if (!string.IsNullOrEmpty(ListZBFB2[i].LC))
                        {
                            ListZBNewFB2[i].LC = ListZBFB2[i].LC;
                        }
                        if (!string.IsNullOrEmpty(ListZBFB2[i].HC))
                        {
                            ListZBNewFB2[i].HC = ListZBFB2[i].HC;
                        }
                        if (!string.IsNullOrEmpty(ListZBFB2[i].XM))
                        {
                            ListZBNewFB2[i].XM = ListZBFB2[i].XM;
                        }
                        // Marked Old after every field has been copied.
                        ListZBNewFB2[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                    }
                }

                ReportDataGrid<QuarterlyReportA2015FB2Entity> UCReportFB2 = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dTemplate["IncomeTaxA_FB2"].MBNR, ListZBNewFB2, IsReadOnly);
                // Merges a block spanning columns 1 to 2 and rows 0 to 3.
                UCReportFB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 3 });
                // Writes the literal header text into cell 0,0 at the header location. It is set
                // after GenerateForm, so it replaces whatever the template put there.
                UCReportFB2.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                dFormElement.Add("IncomeTaxA_FB2", UCReportFB2);

                //企业所得税月（季）度预缴纳税申报表（A类）附报(只读)2015年增加附表3
                List<SB_QYSDS_YJD_A_2015_FB3Entity> ListZBFB3 = ScreenSB_QYSDS_YJD_A_2015_FB3(new SB_QYSDS_YJD_A_2015_FB3Entity { CZWDBH = _CZWDBH });
                // Positional overlay without padding, like attachment one. The relief-code
                // handling differs below.
                List<QuarterlyReportA2015FB3Entity> ListZBNewFB3 = ReportHelper.GetTemplate<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", dTemplate["IncomeTaxA_FB3"].MBNR);


                //按照模板绑定
                if (ListZBFB3 != null)
                {
                    for (int i = 0; i < ListZBFB3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ListZBFB3[i].ZJ))
                        {
                            ListZBNewFB3[i].ZJ = ListZBFB3[i].ZJ;
                        }

                        if (ListZBFB3[i].BQJE != null)
                        {
                            ListZBNewFB3[i].BQJE = ListZBFB3[i].BQJE.ToString();
                        }
                        if (ListZBFB3[i].LJJE != null)
                        {
                            ListZBNewFB3[i].LJJE = ListZBFB3[i].LJJE.ToString();
                        }
                        // An empty code leaves the template's relief fields untouched.
                        if (!string.IsNullOrEmpty(ListZBFB3[i].JMXZDM))
                        {
                            // This literal code is checked before the dictionary and is written
                            // as-is to both JMXZDM and JMXZ, so it is displayed even when dicAll
                            // does not contain it.
                            if (ListZBFB3[i].JMXZDM == "JY企业优惠")
                            {
                                ListZBNewFB3[i].JMXZDM = "JY企业优惠";
                                ListZBNewFB3[i].JMXZ = "JY企业优惠";
                            }
                            else if (dicAll.ContainsKey(ListZBFB3[i].JMXZDM))
                            {
                                ListZBNewFB3[i].JMXZDM = dicAll[ListZBFB3[i].JMXZDM];
                                ListZBNewFB3[i].JMXZ = ListZBFB3[i].JMXZDM;
                            }
                        }

                        ListZBNewFB3[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                    }
                }
                // Merges columns 2 to 3 in row 0, the same header merge used for the main table
                // and attachment one.
                ReportDataGrid<QuarterlyReportA2015FB3Entity> UCReportFB3 = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dTemplate["IncomeTaxA_FB3"].MBNR, ListZBNewFB3, IsReadOnly);
                UCReportFB3.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });

                dFormElement.Add("IncomeTaxA_FB3", UCReportFB3);

                #region 境外载股券时的信息报告表
                // Resets five of the boxes that are filled below. If BT is null or one of these
                // fields is empty, the box is left blank rather than showing text from an earlier
                // load.
                txtWGQYMC.Text = null;
                txtWGQYSH.Text = null;
                txtCLD.Text = null;
                txtZYYWLX.Text = null;
                txtBGRCGBL.Text = null;

                //其他境外信息的基础信息
                SB_JMQYCGWGQYXXBGB_BTEntity BT = QuerySB_JMQYCGWGQYXXBGB_BTByGUID(_CZWDBH);
                // A null BT skips all header fields, leaving the five reset boxes empty and the
                // other boxes as they were.
                if (BT != null)
                {
                    if (!string.IsNullOrEmpty(BT.NSRSBH))
                    {
                        this.txtQYSH.Text = BT.NSRSBH;
                    }

                    if (!string.IsNullOrEmpty(BT.QYMC))
                    {
                        this.txtQYMC.Text = BT.QYMC;
                    }
                    if (!string.IsNullOrEmpty(BT.WGQYMC))
                    {
                        this.txtWGQYMC.Text = BT.WGQYMC; //企业中文名字
                    }
                    if (!string.IsNullOrEmpty(BT.WGQYMC_WW))
                    {
                        this.txtWGQYMC_WW.Text = BT.WGQYMC_WW; //企业英文\维文
                    }
                    if (!string.IsNullOrEmpty(BT.SZGNSRSBH))
                    {
                        this.txtWGQYSH.Text = BT.SZGNSRSBH;
                    }
                    if (!string.IsNullOrEmpty(BT.CLD))
                    {
                        this.txtCLD.Text = BT.CLD;
                    }
                    if (!string.IsNullOrEmpty(BT.CLD_WW))
                    {
                        this.txtCLD_WW.Text = BT.CLD_WW;  //成立地（英文、维文）
                    }
                    if (!string.IsNullOrEmpty(BT.ZYYWLX))
                    {
                        this.txtZYYWLX.Text = BT.ZYYWLX;
                    }
                    // If BGRCGBL is a nullable value, an unset one prints as an empty string, so
                    // this check behaves as a has-value test before the box is filled.
                    if (!string.IsNullOrEmpty(BT.BGRCGBL.ToString()))
                    {
                        this.txtBGRCGBL.Text = BT.BGRCGBL.ToString();
                    }
                }


                //明细1:被投资企业的基本情况
                List<SB_JMQYCGWGQYXXBGB_MX1Entity> ListMX1 = ScreenSB_JMQYCGWGQYXXBGB_MX1(new SB_JMQYCGWGQYXXBGB_MX1Entity { CZWDBH = _CZWDBH });
                // Only the template list object is used here. It is emptied on the next line, so
                // this grid shows exactly the stored rows and nothing from the template.
                List<JMQYCGWGQYXXBGB_MX1Entity> ListNEWMX1 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR);
                // After the clear, a null or empty query result produces an empty grid, unlike the
                // tax sections, which fall back to template rows.
                ListNEWMX1.Clear();
                if (ListMX1 != null)
                {
                    // Each stored row becomes a new entity appended in query order, so there is no
                    // length precondition for this section.
                    for (int i = 0; i < ListMX1.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX1Entity MX1 = new JMQYCGWGQYXXBGB_MX1Entity();
                        // Each row is given dicGFLX as its list of holding types, and the same
                        // dictionary is used for the lookups below.
                        MX1.CGLXLIST = dicGFLX;
                        // Same has-value pattern as for BGRCGBL: a stored value that prints as
                        // empty leaves CGBL unset.
                        if (!string.IsNullOrEmpty(ListMX1[i].CGBL.ToString()))
                        {
                            MX1.CGBL = ListMX1[i].CGBL.ToString();//持股比例
                        }
                        if (!string.IsNullOrEmpty(ListMX1[i].CGGDMC))
                        {
                            MX1.CGGDMC = ListMX1[i].CGGDMC;
                        }
                        if (!string.IsNullOrEmpty(ListMX1[i].CGGDMC_WW))
                        {
                            MX1.CGGDMC_WW = ListMX1[i].CGGDMC_WW;
                        }
                        if (!string.IsNullOrEmpty(ListMX1[i].CGLX))
                        {
                            MX1.CGLXKey = ListMX1[i].CGLX;
                            // Unlike the dicAll lookups, there is no ContainsKey check, so every
                            // stored CGLX code must be a key of dicGFLX. The raw code goes to
                            // CGLXKey, and the looked-up text goes to both CGLXValue and CGLX.
                            MX1.CGLXValue = dicGFLX[ListMX1[i].CGLX];
                            MX1.CGLX = dicGFLX[ListMX1[i].CGLX];
                        }
                        if (!string.IsNullOrEmpty(ListMX1[i].CZWDXH.ToString()))
                        {
                            // ID takes the stored CZWDXH through an int? cast.
                            MX1.ID = (int?)ListMX1[i].CZWDXH;
                        }
                        if (!string.IsNullOrEmpty(ListMX1[i].JZDHCLD))
                        {
                            MX1.JZDHCLD = ListMX1[i].JZDHCLD;
                        }
                        if (!string.IsNullOrEmpty(ListMX1[i].JZDHCLD_WW))
                        {
                            MX1.JZDHCLD_WW = ListMX1[i].JZDHCLD_WW;
                        }
                        // The ToString check guards the .Value access on the next line, which
                        // would throw if QSRQ had no value.
                        if (!string.IsNullOrEmpty(ListMX1[i].QSRQ.ToString()))
                        {
                            // Dates are shown in Chinese long form; for example, 7 March 2015
                            // becomes 2015年03月07日.
                            MX1.QSRQ = ListMX1[i].QSRQ.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(ListMX1[i].ZJ))
                        {
                            MX1.ZJ = ListMX1[i].ZJ;
                        }
                        MX1.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                        // The row is marked Old before it is appended, so every row in this grid
                        // counts as already stored.
                        ListNEWMX1.Add(MX1);
                    }
                }
                // The grid receives only the rows built from stored data.
                ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> UCReportMX1 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR, ListNEWMX1, IsReadOnly);
                dFormElement.Add("JMQYCGWGQYXXBGB_MX1", UCReportMX1);


                //明细2:居民企业对境外被投资企业的会计核算年度或对外投资情况
                List<SB_JMQYCGWGQYXXBGB_MX2Entity> ListMX2 = ScreenSB_JMQYCGWGQYXXBGB_MX2(new SB_JMQYCGWGQYXXBGB_MX2Entity { CZWDBH = _CZWDBH });
                List<JMQYCGWGQYXXBGB_MX2Entity> ListNEWMX2 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR);
                // As with the first detail table, the template rows are discarded so that only
                // stored rows appear.
                ListNEWMX2.Clear();
                if (ListMX2 != null)
                {
                    for (int i = 0; i < ListMX2.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX2Entity MX2 = new JMQYCGWGQYXXBGB_MX2Entity();
                        // Each field is guarded separately, so a stored row with gaps still
                        // produces a row with those cells unset.
                        if (!string.IsNullOrEmpty(ListMX2[i].CZWDXH.ToString()))
                        {
                            MX2.ID = (int?)ListMX2[i].CZWDXH;
                        }
                        if (!string.IsNullOrEmpty(ListMX2[i].RZRQ_Q.ToString()))
                        {
                            // Start and end dates use the same long-form pattern, and each is
                            // guarded by its own has-value check.
                            MX2.RZRQ_Q = ListMX2[i].RZRQ_Q.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(ListMX2[i].RZRQ_Z.ToString()))
                        {
                            MX2.RZRQ_Z = ListMX2[i].RZRQ_Z.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(ListMX2[i].ZJZL))
                        {
                            MX2.ZJZLKey = ListMX2[i].ZJZL;
                            // The option text comes from Common.DicZJZL(), which is called for
                            // each row. As with dicGFLX, there is no existence check, so every
                            // stored ZJZL code must be one of its keys.
                            MX2.ZJZLValue = Common.DicZJZL()[ListMX2[i].ZJZL];
                        }
                        if (!string.IsNullOrEmpty(ListMX2[i].SFSBH))
                        {
                            MX2.SFSBH = ListMX2[i].SFSBH;
                        }
                        if (!string.IsNullOrEmpty(ListMX2[i].ZGJMGRXM))
                        {
                            MX2.ZGJMGRXM = ListMX2[i].ZGJMGRXM;
                        }
                        if (!string.IsNullOrEmpty(ListMX2[i].ZGJNCZD))
                        {
                            MX2.ZGJNCZD = ListMX2[i].ZGJNCZD;
                        }
                        if (!string.IsNullOrEmpty(ListMX2[i].ZW))
                        {
                            MX2.ZW = ListMX2[i].ZW;
                        }
                        if (!string.IsNullOrEmpty(ListMX2[i].ZJ))
                        {
                            MX2.ZJ = ListMX2[i].ZJ;
                        }
                        MX2.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                        // Marked Old and appended in query order.
                        ListNEWMX2.Add(MX2);
                    }
                }
                // Built from stored rows only, so the grid is empty when nothing was stored.
                ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> UCReportMX2 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR, ListNEWMX2, IsReadOnly);
                dFormElement.Add("JMQYCGWGQYXXBGB_MX2", UCReportMX2);

                //明细3:居民企业对境外被投资企业的股权投资情况
                List<SB_JMQYCGWGQYXXBGB_MX3Entity> ListMX3 = ScreenSB_JMQYCGWGQYXXBGB_MX3(new SB_JMQYCGWGQYXXBGB_MX3Entity { CZWDBH = _CZWDBH });
                // Template rows are cleared here too, and one entity is built per stored row.
                List<JMQYCGWGQYXXBGB_MX3Entity> ListNEWMX3 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR);
                ListNEWMX3.Clear();
                if (ListMX3 != null)
                {
                    for (int i = 0; i < ListMX3.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX3Entity MX3 = new JMQYCGWGQYXXBGB_MX3Entity();
                        // The option list for the acquired-party type is the same dicGFLX used for
                        // the first detail table.
                        MX3.BSGGFLXLIST = dicGFLX;
                        if (!string.IsNullOrEmpty(ListMX3[i].BSGGFLX)) //被收购方类型
                        {
                            MX3.BSGGFLXKey = ListMX3[i].BSGGFLX;
                            // BSGGFLX follows the same key/value split as CGLX, and every stored
                            // code must be a key of dicGFLX.
                            MX3.BSGGFLXValue = dicGFLX[ListMX3[i].BSGGFLX];
                            MX3.BSGGFLX = dicGFLX[ListMX3[i].BSGGFLX];
                        }
                        if (!string.IsNullOrEmpty(ListMX3[i].CZWDXH.ToString()))
                        {
                            MX3.ID = (int?)ListMX3[i].CZWDXH;
                        }
                        if (!string.IsNullOrEmpty(ListMX3[i].JYRQ.ToString()))
                        {
                            MX3.JYRQ = ListMX3[i].JYRQ.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(ListMX3[i].SGFS))
                        {
                            MX3.SGFS = ListMX3[i].SGFS;
                        }
                        if (!string.IsNullOrEmpty(ListMX3[i].SGHCGFE.ToString()))
                        {
                            // Share amounts are kept as text from ToString, with the same
                            // empty-string guard used for nullable values.
                            MX3.SGHCGFE = ListMX3[i].SGHCGFE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ListMX3[i].SGQCGFE.ToString()))
                        {
                            MX3.SGQCGFE = ListMX3[i].SGQCGFE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ListMX3[i].ZJ))
                        {
                            MX3.ZJ = ListMX3[i].ZJ;
                        }
                        MX3.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                        ListNEWMX3.Add(MX3);
                    }
                }
                // Stored rows only, in query order.
                ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> UCReportMX3 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR, ListNEWMX3, IsReadOnly);
                dFormElement.Add("JMQYCGWGQYXXBGB_MX3", UCReportMX3);

                //明细4:对境外企业股权发生变更的情况
                List<SB_JMQYCGWGQYXXBGB_MX4Entity> ListMX4 = ScreenSB_JMQYCGWGQYXXBGB_MX4(new SB_JMQYCGWGQYXXBGB_MX4Entity { CZWDBH = _CZWDBH });
                // Same build-from-stored-rows pattern as the other three detail tables: the
                // template rows are discarded on the next line.
                List<JMQYCGWGQYXXBGB_MX4Entity> ListNEWMX4 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR);
                ListNEWMX4.Clear();
                if (ListMX4 != null)
                {
                    for (int i = 0; i < ListMX4.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX4Entity MX4 = new JMQYCGWGQYXXBGB_MX4Entity();
                        // Uses the same dicGFLX list and the same no-check lookup rule as the
                        // other detail tables.
                        MX4.BCZGFLXLIST = dicGFLX;
                        if (!string.IsNullOrEmpty(ListMX4[i].BCZGFLX))
                        {
                            MX4.BCZGFLXKey = ListMX4[i].BCZGFLX;
                            // Key, value and display field are filled the same way as BSGGFLX in
                            // the previous table.
                            MX4.BCZGFLXValue = dicGFLX[ListMX4[i].BCZGFLX];
                            MX4.BCZGFLX = dicGFLX[ListMX4[i].BCZGFLX];
                        }
                        if (!string.IsNullOrEmpty(ListMX4[i].CZFS))
                        {
                            MX4.CZFS = ListMX4[i].CZFS;
                        }
                        if (!string.IsNullOrEmpty(ListMX4[i].CZHCGFE.ToString()))
                        {
                            MX4.CZHCGFE = ListMX4[i].CZHCGFE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ListMX4[i].CZQCGFE.ToString()))
                        {
                            MX4.CZQCGFE = ListMX4[i].CZQCGFE.ToString();
                        }
                        if (!string.IsNullOrEmpty(ListMX4[i].CZRQ.ToString()))
                        {
                            // The change date uses the same long-form pattern as the other detail
                            // dates.
                            MX4.CZRQ = ListMX4[i].CZRQ.Value.ToString("yyyy年MM月dd日");
                        }
                        if (!string.IsNullOrEmpty(ListMX4[i].CZWDXH.ToString()))
                        {
                            MX4.ID = (int?)ListMX4[i].CZWDXH;
                        }
                        if (!string.IsNullOrEmpty(ListMX4[i].ZJ))
                        {
                            MX4.ZJ = ListMX4[i].ZJ;
                        }
                        MX4.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Old;
                        ListNEWMX4.Add(MX4);
                    }
                }
                // This is the tenth grid, and it completes the set the caller expects.
                ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> UCReportMX4 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR, ListNEWMX4, IsReadOnly);
                dFormElement.Add("JMQYCGWGQYXXBGB_MX4", UCReportMX4);

                #endregion

                // Every grid is in the dictionary only after the whole load has finished, so a
                // partly built result never reaches the caller.
                return dFormElement;
            }
            catch (Exception ex)
            {
                // Rethrows whatever failed (a missing template key, an out-of-range template index
                // or a failed dictionary lookup), so the caller must handle all load errors.
                throw ex;
            }
        }
    }
}
