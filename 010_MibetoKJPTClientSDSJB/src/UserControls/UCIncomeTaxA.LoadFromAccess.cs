/*
 * Builds the report grids of this control from the records stored under the document number
 * _CZWDBH and returns them in a dictionary keyed by template name. Every table goes the same way:
 * a BLL object is queried with a filter entity that carries only CZWDBH, ReportHelper.GetTemplate
 * parses that table's template text (MBNR) from dTemplate into a list of row entities, stored
 * values are copied onto those rows, and ReportHelper.GenerateForm wraps the rows in a
 * ReportDataGrid, which may then get merged cells or styling. The fixed-layout tables copy stored
 * rows by position onto template rows. The four JMQYCGWGQYXXBGB detail tables throw the template
 * rows away and build one row per stored record. Besides the returned grids, the method reads the
 * control's fields _CZWDBH, dicAll, dicGFLX, IsFZJG and IsKDQSSZYQY, writes several text boxes
 * directly, and first empties ReportHelper.dLoadingReports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 生成报表
        /// <summary>
        /// 从access数据库加载方法
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(Boolean IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // One try covers the whole build, so any failure ends the load and reaches the caller
            // as an exception. Failures include a missing dTemplate key, a code missing from
            // dicGFLX or Common.DicZJZL(), a row index past a template list, or a failed Int32
            // conversion. The dictionary is only returned at the end, so a caller never receives a
            // partly filled one.
            try
            {
                // dLoadingReports is static state reached through the ReportHelper type, not
                // through this control. It is emptied before any GenerateForm call below, so this
                // load starts from an empty collection rather than one holding an earlier load's
                // entries.
                ReportHelper.dLoadingReports.Clear();

                // Maps each template key to its grid. Dictionary.Add throws on a repeated key, so
                // every table below must use its own key; on success the map holds ten grids.
                Dictionary<string, object> reports = new Dictionary<string, object>();

                #region 主表处理
                // Main table. The filter entity sets only CZWDBH, so the Screen call is asked for
                // the rows of the current document; its result is checked for null below.
                UC_SB_QYSDS_YJD_A_2014BLL Report_ZB = new UC_SB_QYSDS_YJD_A_2014BLL();
                UC_SB_QYSDS_YJD_A_2014Entity Report_ZeroEntity_ZB = new UC_SB_QYSDS_YJD_A_2014Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_QYSDS_YJD_A_2014Entity> ZBEntryList = Report_ZB.ScreenUC_SB_QYSDS_YJD_A_2014(Report_ZeroEntity_ZB);
                // The dTemplate indexer throws KeyNotFoundException when "IncomeTaxA_ZB" is
                // absent, which stops the load before any grid is built. GetTemplate returns the
                // default rows that the stored values are laid onto.
                List<QuarterlyReportA2014Entity> ZBFormList = ReportHelper.GetTemplate<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", dTemplate["IncomeTaxA_ZB"].MBNR);

                // With a null result the template rows stay as parsed, so the grid shows the
                // template's defaults.
                if (ZBEntryList != null)
                {
                    // Stored rows are matched to template rows purely by index, so stored order
                    // must follow template order. The template must also hold at least as many
                    // rows as there are stored rows: for example, stored row 5 fills template row
                    // 5, and a stored list longer than ZBFormList makes ZBFormList[i] throw
                    // ArgumentOutOfRangeException.
                    for (int i = 0; i < ZBEntryList.Count; i++)
                    {
                        // Each field is copied only when it has a value, so a null or empty stored
                        // field keeps whatever the template row already holds.
                        if (!String.IsNullOrEmpty(ZBEntryList[i].ZJ))
                        {
                            ZBFormList[i].ZJ = ZBEntryList[i].ZJ;
                        }
                        if (ZBEntryList[i].BQJE != null)
                        {
                            // The stored BQJE lands in the form's BNJE column, not in a column of
                            // the same name. Non-null amounts are stored on the form as their
                            // ToString text.
                            ZBFormList[i].BNJE = ZBEntryList[i].BQJE.ToString();
                        }
                        if (ZBEntryList[i].LJJE != null)
                        {
                            ZBFormList[i].LJJE = ZBEntryList[i].LJJE.ToString();
                        }
                        // The state is set after all copies, so the row ends as Unchanged whatever
                        // the setters above did. Template rows past the end of the stored list are
                        // not touched and keep their parsed state.
                        ZBFormList[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // IsReadOnly is passed straight through to the grid. The second name argument is
                // the template key without its underscore, a pattern every table below follows.
                ReportDataGrid<QuarterlyReportA2014Entity> ZBReport = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dTemplate["IncomeTaxA_ZB"].MBNR, ZBFormList, IsReadOnly);
                // Joins column 2 and column 3 of row 0 into one cell spanning two columns. The
                // last argument is false for this horizontal merge and true for the two vertical
                // merges that follow.
                ZBReport.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);

                // Vertical merges in column 2: rows 27 through 30 become one cell four rows tall,
                // then rows 31 and 32 become one cell two rows tall.
                ZBReport.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 30 }, true);
                ZBReport.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 32 }, true);
                // Here column and row are passed as strings, unlike the int GridPointEntity fields
                // used by MergeCells. Rows 27 and 31 are the first rows of the two merged blocks
                // above, so the centring applies to those merged cells.
                ZBReport.SetCellAlignment("2", "26", TextAlignment.Center);
                ZBReport.SetCellAlignment("2", "27", TextAlignment.Center);
                ZBReport.SetCellAlignment("2", "31", TextAlignment.Center);
                // Bold text in column 2 for rows 0, 17, 24 and 26. Row 0 is the cell merged across
                // columns 2 and 3 above.
                ZBReport.SetCellFontWeight("2", "0", FontWeights.Bold);
                ZBReport.SetCellFontWeight("2", "17", FontWeights.Bold);
                ZBReport.SetCellFontWeight("2", "24", FontWeights.Bold);
                ZBReport.SetCellFontWeight("2", "26", FontWeights.Bold);
                // Stored under the same key that was used to read its template from dTemplate.
                reports.Add("IncomeTaxA_ZB", ZBReport);
                #endregion

                #region 附表1
                // First allocation table (MX1). It follows the same query, index mapping and
                // template-size rule as the main table.
                UC_SB_QYSDS_FZJGSDSFPB_2014_01BLL Report_FZJGFPB_MX1 = new UC_SB_QYSDS_FZJGSDSFPB_2014_01BLL();
                UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity Report_ZeroEntity_FZJGFPB_MX1 = new UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> FZJGFPB_MX1EntryList = Report_FZJGFPB_MX1.ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_01(Report_ZeroEntity_FZJGFPB_MX1);
                List<IncomeTaxAllocationTable2014MX1Entity> FZJGFPB_MX1FormList = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR);

                // As in the main table, a null result leaves the parsed template rows in place.
                if (FZJGFPB_MX1EntryList != null)
                {
                    for (int i = 0; i < FZJGFPB_MX1EntryList.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(FZJGFPB_MX1EntryList[i].ZJ))
                        {
                            FZJGFPB_MX1FormList[i].ZJ = FZJGFPB_MX1EntryList[i].ZJ;
                        }
                        // Each non-null stored value is copied as its ToString text; a null keeps
                        // the template's value for that field.
                        if (FZJGFPB_MX1EntryList[i].ZJGNSRSBH != null)
                        {
                            FZJGFPB_MX1FormList[i].ZJGNSRSBH = FZJGFPB_MX1EntryList[i].ZJGNSRSBH.ToString();
                        }
                        if (FZJGFPB_MX1EntryList[i].YNSDSE != null)
                        {
                            FZJGFPB_MX1FormList[i].YNSDSE = FZJGFPB_MX1EntryList[i].YNSDSE.ToString();
                        }
                        if (FZJGFPB_MX1EntryList[i].ZJGFTSDSE != null)
                        {
                            FZJGFPB_MX1FormList[i].ZJGFTSDSE = FZJGFPB_MX1EntryList[i].ZJGFTSDSE.ToString();
                        }
                        if (FZJGFPB_MX1EntryList[i].ZJGCZJZFPSDSE != null)
                        {
                            FZJGFPB_MX1FormList[i].ZJGCZJZFPSDSE = FZJGFPB_MX1EntryList[i].ZJGCZJZFPSDSE.ToString();
                        }
                        if (FZJGFPB_MX1EntryList[i].FZJGFTSDSE != null)
                        {
                            FZJGFPB_MX1FormList[i].FZJGFTSDSE = FZJGFPB_MX1EntryList[i].FZJGFTSDSE.ToString();
                        }
                        FZJGFPB_MX1FormList[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                    // When both flags are set, the first stored row's ZJGMC is shown in the name
                    // text box. This relies on the non-null list holding at least one row, because
                    // index 0 is read without a count check.
                    if (IsFZJG && IsKDQSSZYQY)
                    {
                        txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = FZJGFPB_MX1EntryList[0].ZJGMC;
                    }
                }

                // Built from the template rows as filled above; no extra merging or styling
                // follows for this table.
                ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> FZJGFPB_MX1Report = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR, FZJGFPB_MX1FormList, IsReadOnly);
                reports.Add("IncomeTaxA_FZJGFPBMX1", FZJGFPB_MX1Report);
                #endregion

                #region 附表2
                // Second allocation table (MX2). Unlike the tables above, its row count follows
                // the stored data rather than the template.
                UC_SB_QYSDS_FZJGSDSFPB_2014_02BLL Report_FZJGFPB_MX2 = new UC_SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity Report_ZeroEntity_FZJGFPB_MX2 = new UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> FZJGFPB_MX2EntryList = Report_FZJGFPB_MX2.ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_02(Report_ZeroEntity_FZJGFPB_MX2);
                List<IncomeTaxAllocationTable2014MX2Entity> FZJGFPB_MX2FormList = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR);

                if (FZJGFPB_MX2EntryList != null)
                {
                    // Pads the template list with blank rows until it is at least as long as the
                    // stored list, so the index in the loop below is always valid. For example, a
                    // 1-row template and 3 stored rows gets 2 blank rows added. A 5-row template
                    // with 3 stored rows keeps all 5 rows, and the last 2 retain their template
                    // values.
                    while (FZJGFPB_MX2FormList.Count < FZJGFPB_MX2EntryList.Count)
                    {
                        FZJGFPB_MX2FormList.Add(new IncomeTaxAllocationTable2014MX2Entity());
                    }
                    // Same copy pattern as MX1, but with a longer field list. Each non-null value
                    // becomes its ToString text.
                    for (int i = 0; i < FZJGFPB_MX2EntryList.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(FZJGFPB_MX2EntryList[i].ZJ))
                        {
                            FZJGFPB_MX2FormList[i].ZJ = FZJGFPB_MX2EntryList[i].ZJ;
                        }
                        if (FZJGFPB_MX2EntryList[i].FZJGNSRSBH != null)
                        {
                            FZJGFPB_MX2FormList[i].FZJGNSRSBH = FZJGFPB_MX2EntryList[i].FZJGNSRSBH.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].FZJGMC != null)
                        {
                            FZJGFPB_MX2FormList[i].FZJGMC = FZJGFPB_MX2EntryList[i].FZJGMC.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].YYSR != null)
                        {
                            FZJGFPB_MX2FormList[i].YYSR = FZJGFPB_MX2EntryList[i].YYSR.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].ZGXQ != null)
                        {
                            FZJGFPB_MX2FormList[i].ZGXQ = FZJGFPB_MX2EntryList[i].ZGXQ.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].ZCZE != null)
                        {
                            FZJGFPB_MX2FormList[i].ZCZE = FZJGFPB_MX2EntryList[i].ZCZE.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].FPBL != null)
                        {
                            FZJGFPB_MX2FormList[i].FPBL = FZJGFPB_MX2EntryList[i].FPBL.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].FPSDSE != null)
                        {
                            FZJGFPB_MX2FormList[i].FPSDSE = FZJGFPB_MX2EntryList[i].FPSDSE.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].XSDFJMFD != null)
                        {
                            FZJGFPB_MX2FormList[i].XSDFJMFD = FZJGFPB_MX2EntryList[i].XSDFJMFD.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].XSDFJMJE != null)
                        {
                            FZJGFPB_MX2FormList[i].XSDFJMJE = FZJGFPB_MX2EntryList[i].XSDFJMJE.ToString();
                        }
                        if (FZJGFPB_MX2EntryList[i].SFXSDFJM != null)
                        {
                            FZJGFPB_MX2FormList[i].SFXSDFJM = FZJGFPB_MX2EntryList[i].SFXSDFJM.ToString();
                        }
                        FZJGFPB_MX2FormList[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> FZJGFPB_MX2Report = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR, FZJGFPB_MX2FormList, IsReadOnly);
                // When both flags are set, the grid's add and delete buttons are switched off and
                // the grid is refreshed so the change shows. On this path every row is kept, even
                // when nothing was stored.
                if (IsFZJG && IsKDQSSZYQY)
                {
                    FZJGFPB_MX2Report.isAddAndDeleteButton = false;
                    FZJGFPB_MX2Report.Refresh();
                }
                else
                {
                    // In every other case, when the Screen call returned null, the template's
                    // default rows are removed from the grid's DataSource and the grid is redrawn,
                    // so the table starts empty. An empty but non-null list does not take this
                    // branch and keeps the template rows.
                    if (FZJGFPB_MX2EntryList == null)
                    {
                        FZJGFPB_MX2Report.DataSource.Clear();
                        FZJGFPB_MX2Report.Refresh();
                    }
                }
                // Added after the button and row adjustments above, so the map holds the adjusted
                // grid.
                reports.Add("IncomeTaxA_FZJGFPBMX2", FZJGFPB_MX2Report);
                #endregion

                #region 附表1（2015新加）
                // FB1 table. Its stored fields are strings, so presence is tested with
                // IsNullOrEmpty rather than a null check, and rows again map by index onto the
                // template.
                UC_SB_QYSDS_YJD_A_2015_FB1BLL Report_FB1 = new UC_SB_QYSDS_YJD_A_2015_FB1BLL();
                UC_SB_QYSDS_YJD_A_2015_FB1Entity Report_ZeroEntity_FB1 = new UC_SB_QYSDS_YJD_A_2015_FB1Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> FB1EntryList = Report_FB1.ScreenUC_SB_QYSDS_YJD_A_2015_FB1(Report_ZeroEntity_FB1);
                List<QuarterlyReportA2015FB1Entity> FB1FormList = ReportHelper.GetTemplate<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", dTemplate["IncomeTaxA_FB1"].MBNR);

                if (FB1EntryList != null)
                {
                    for (int i = 0; i < FB1EntryList.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(FB1EntryList[i].ZJ))
                        {
                            FB1FormList[i].ZJ = FB1EntryList[i].ZJ;
                        }
                        if (!String.IsNullOrEmpty(FB1EntryList[i].BQJE))
                        {
                            FB1FormList[i].BQJE = FB1EntryList[i].BQJE;
                        }
                        if (!String.IsNullOrEmpty(FB1EntryList[i].LJJE))
                        {
                            FB1FormList[i].LJJE = FB1EntryList[i].LJJE;
                        }
                        // The code is used only when it is non-empty and is a key of dicAll. The
                        // form's JMXZDM then receives the dicAll value for that key, while JMXZ
                        // receives the stored code itself. A code that dicAll lacks leaves both
                        // template values as they were instead of throwing.
                        if (!String.IsNullOrEmpty(FB1EntryList[i].JMXZDM)&&dicAll.ContainsKey(FB1EntryList[i].JMXZDM))
                        {
                            FB1FormList[i].JMXZDM = dicAll[FB1EntryList[i].JMXZDM];
                            FB1FormList[i].JMXZ = FB1EntryList[i].JMXZDM;
                        }
                        FB1FormList[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // Built from the filled template rows; the header merge follows.
                ReportDataGrid<QuarterlyReportA2015FB1Entity> FB1Report = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dTemplate["IncomeTaxA_FB1"].MBNR, FB1FormList, IsReadOnly);
                // The same header merge as the main table: columns 2 and 3 of row 0 become one
                // cell.
                FB1Report.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                reports.Add("IncomeTaxA_FB1", FB1Report);
                #endregion

                #region 附表2（2015新加）
                // FB2 table: the longest field list in this method, all strings, copied by index
                // onto template rows in the same way as FB1.
                UC_SB_QYSDS_YJD_A_2015_FB2BLL Report_FB2 = new UC_SB_QYSDS_YJD_A_2015_FB2BLL();
                UC_SB_QYSDS_YJD_A_2015_FB2Entity Report_ZeroEntity_FB2 = new UC_SB_QYSDS_YJD_A_2015_FB2Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> FB2EntryList = Report_FB2.ScreenUC_SB_QYSDS_YJD_A_2015_FB2(Report_ZeroEntity_FB2);
                List<QuarterlyReportA2015FB2Entity> FB2FormList = ReportHelper.GetTemplate<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", dTemplate["IncomeTaxA_FB2"].MBNR);

                if (FB2EntryList != null)
                {
                    for (int i = 0; i < FB2EntryList.Count; i++)
                    {
                        // Each field below is copied only when it is non-empty, so one stored row
                        // may overwrite some template values and leave the rest untouched.
                        if (!String.IsNullOrEmpty(FB2EntryList[i].ZJ))
                        {
                            FB2FormList[i].ZJ = FB2EntryList[i].ZJ;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].FWJZWYZ))
                        {
                            FB2FormList[i].FWJZWYZ = FB2EntryList[i].FWJZWYZ;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].FWJZWBQZJE))
                        {
                            FB2FormList[i].FWJZWBQZJE = FB2EntryList[i].FWJZWBQZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].FWJZWLJZJE))
                        {
                            FB2FormList[i].FWJZWLJZJE = FB2EntryList[i].FWJZWLJZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].JQSBHQTGDZCYZ))
                        {
                            FB2FormList[i].JQSBHQTGDZCYZ = FB2EntryList[i].JQSBHQTGDZCYZ;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].JQSBHQTGDZCBQZJE))
                        {
                            FB2FormList[i].JQSBHQTGDZCBQZJE = FB2EntryList[i].JQSBHQTGDZCBQZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].JQSBHQTGDZCLJZJE))
                        {
                            FB2FormList[i].JQSBHQTGDZCLJZJE = FB2EntryList[i].JQSBHQTGDZCLJZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJYZ))
                        {
                            FB2FormList[i].HJYZ = FB2EntryList[i].HJYZ;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJBQZJEKJZJE))
                        {
                            FB2FormList[i].HJBQZJEKJZJE = FB2EntryList[i].HJBQZJEKJZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJBQZJEZCZJE))
                        {
                            FB2FormList[i].HJBQZJEZCZJE = FB2EntryList[i].HJBQZJEZCZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJBQZJESSJSZJE))
                        {
                            FB2FormList[i].HJBQZJESSJSZJE = FB2EntryList[i].HJBQZJESSJSZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJBQZJENSTZE))
                        {
                            FB2FormList[i].HJBQZJENSTZE = FB2EntryList[i].HJBQZJENSTZE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJBQZJEJSZJYHTJE))
                        {
                            FB2FormList[i].HJBQZJEJSZJYHTJE = FB2EntryList[i].HJBQZJEJSZJYHTJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJLJZJEKJZJE))
                        {
                            FB2FormList[i].HJLJZJEKJZJE = FB2EntryList[i].HJLJZJEKJZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJLJZJEZCZJE))
                        {
                            FB2FormList[i].HJLJZJEZCZJE = FB2EntryList[i].HJLJZJEZCZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJLJZJESSJSZJE))
                        {
                            FB2FormList[i].HJLJZJESSJSZJE = FB2EntryList[i].HJLJZJESSJSZJE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJLJZJENSTZE))
                        {
                            FB2FormList[i].HJLJZJENSTZE = FB2EntryList[i].HJLJZJENSTZE;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HJLJZJEJSZJTJE))
                        {
                            FB2FormList[i].HJLJZJEJSZJTJE = FB2EntryList[i].HJLJZJEJSZJTJE;
                        }
                        // LC, HC and XM are also taken from storage when present. A stored row can
                        // therefore replace these template texts as well as the amounts.
                        if (!String.IsNullOrEmpty(FB2EntryList[i].LC))
                        {
                            FB2FormList[i].LC = FB2EntryList[i].LC;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].HC))
                        {
                            FB2FormList[i].HC = FB2EntryList[i].HC;
                        }
                        if (!String.IsNullOrEmpty(FB2EntryList[i].XM))
                        {
                            FB2FormList[i].XM = FB2EntryList[i].XM;
                        }
                        // Marked Unchanged after all the optional copies, as in the other tables.
                        FB2FormList[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                ReportDataGrid<QuarterlyReportA2015FB2Entity> FB2Report = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dTemplate["IncomeTaxA_FB2"].MBNR, FB2FormList, IsReadOnly);
                // Merges the block from column 1, row 0 to column 2, row 3 into one cell two
                // columns wide and four rows tall.
                FB2Report.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 3 }, false);
                // Writes the fixed header text into the cell addressed "0","0", centred with
                // ReportHelper.Location.Center; the two false flags are passed as they stand.
                FB2Report.SetCellValue("行次", "0", "0",false,false, ReportHelper.Location.Center);
                reports.Add("IncomeTaxA_FB2", FB2Report);
                #endregion

                #region 附表3（2015新加）
                // FB3 table. It matches FB1 except that one fixed code is handled before the
                // dicAll lookup.
                UC_SB_QYSDS_YJD_A_2015_FB3BLL Report_FB3 = new UC_SB_QYSDS_YJD_A_2015_FB3BLL();
                UC_SB_QYSDS_YJD_A_2015_FB3Entity Report_ZeroEntity_FB3 = new UC_SB_QYSDS_YJD_A_2015_FB3Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_QYSDS_YJD_A_2015_FB3Entity> FB3EntryList = Report_FB3.ScreenUC_SB_QYSDS_YJD_A_2015_FB3(Report_ZeroEntity_FB3);
                List<QuarterlyReportA2015FB3Entity> FB3FormList = ReportHelper.GetTemplate<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", dTemplate["IncomeTaxA_FB3"].MBNR);

                if (FB3EntryList != null)
                {
                    for (int i = 0; i < FB3EntryList.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(FB3EntryList[i].ZJ))
                        {
                            FB3FormList[i].ZJ = FB3EntryList[i].ZJ;
                        }
                        if (!String.IsNullOrEmpty(FB3EntryList[i].BQJE))
                        {
                            FB3FormList[i].BQJE = FB3EntryList[i].BQJE;
                        }
                        if (!String.IsNullOrEmpty(FB3EntryList[i].LJJE))
                        {
                            FB3FormList[i].LJJE = FB3EntryList[i].LJJE;
                        }
                        // A non-empty code is first compared with one fixed literal. On a match,
                        // that literal goes into both JMXZDM and JMXZ without consulting dicAll.
                        // Any other code is resolved through dicAll as in FB1, and a code dicAll
                        // lacks changes nothing.
                        if (!String.IsNullOrEmpty(FB3EntryList[i].JMXZDM))
                        {
                            if (FB3EntryList[i].JMXZDM == "JY企业优惠")
                            {
                                FB3FormList[i].JMXZDM = "JY企业优惠";
                                FB3FormList[i].JMXZ = "JY企业优惠";
                            }
                            else if (dicAll.ContainsKey(FB3EntryList[i].JMXZDM))
                            {
                                FB3FormList[i].JMXZDM = dicAll[FB3EntryList[i].JMXZDM];
                                FB3FormList[i].JMXZ = FB3EntryList[i].JMXZDM;
                            }
                        }
                        FB3FormList[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // Built from the filled rows; the header merge follows.
                ReportDataGrid<QuarterlyReportA2015FB3Entity> FB3Report = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dTemplate["IncomeTaxA_FB3"].MBNR, FB3FormList, IsReadOnly);
                // Same two-column header merge in row 0 as the main table and FB1.
                FB3Report.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                reports.Add("IncomeTaxA_FB3", FB3Report);
                #endregion

                #region 境内企业股权管理相关信息表（境内有上市关联方需填报）

                // These five header boxes are blanked before the record is read. If no record
                // exists, or one of these fields is empty, the box then shows nothing instead of
                // text from an earlier load.
                txtWGQYMC.Text = null;
                txtWGQYSH.Text = null;
                txtCLD.Text = null;
                txtZYYWLX.Text = null;
                txtBGRCGBL.Text = null;

               // The header of this group is fetched as a single entity by document number instead
               // of through a Screen call. A null result leaves every box below as it is.
               UC_SB_JMQYCGWGQYXXBGB_BTEntity Report_ZeroEntity_BT = new UC_SB_JMQYCGWGQYXXBGB_BTBLL().QueryUC_SB_JMQYCGWGQYXXBGB_BTByGUID(_CZWDBH);

                if(Report_ZeroEntity_BT != null){
                    // Every box below is written only when its field has text, so an empty field
                    // never overwrites the box.
                    if(!string.IsNullOrEmpty(Report_ZeroEntity_BT.NSRSBH)){
                        txtQYSH.Text = Report_ZeroEntity_BT.NSRSBH;
                    }
                  
                    if(!string.IsNullOrEmpty(Report_ZeroEntity_BT.QYMC)){
                        txtQYMC.Text = Report_ZeroEntity_BT.QYMC;
                    }


                    if(!string.IsNullOrEmpty(Report_ZeroEntity_BT.WGQYMC)){
                        txtWGQYMC.Text = Report_ZeroEntity_BT.WGQYMC;
                    }

                    if(!string.IsNullOrEmpty(Report_ZeroEntity_BT.WGQYMC_WW)){
                        txtWGQYMC_WW.Text = Report_ZeroEntity_BT.WGQYMC_WW;
                    }

                    if(!string.IsNullOrEmpty(Report_ZeroEntity_BT.SZGNSRSBH)){
                        txtWGQYSH.Text = Report_ZeroEntity_BT.SZGNSRSBH;
                    }

                    if(!string.IsNullOrEmpty(Report_ZeroEntity_BT.CLD)){
                        txtCLD.Text = Report_ZeroEntity_BT.CLD;
                    }

                    if (!string.IsNullOrEmpty(Report_ZeroEntity_BT.CLD_WW))
                    {
                        txtCLD_WW.Text = Report_ZeroEntity_BT.CLD_WW;
                    }

                    if(!string.IsNullOrEmpty(Report_ZeroEntity_BT.ZYYWLX)){
                        txtZYYWLX.Text = Report_ZeroEntity_BT.ZYYWLX;
                    }

                    if(!string.IsNullOrEmpty(Report_ZeroEntity_BT.BGRCGBL)){
                        txtBGRCGBL.Text = Report_ZeroEntity_BT.BGRCGBL;
                    }
                }


                // First JMQYCGWGQYXXBGB detail table. Its rows are rebuilt from storage rather
                // than laid onto template rows.
                UC_SB_JMQYCGWGQYXXBGB_MX1BLL Report_JMQYCGWGQYXXBGB_MX1 = new UC_SB_JMQYCGWGQYXXBGB_MX1BLL();
                UC_SB_JMQYCGWGQYXXBGB_MX1Entity Report_ZeroEntity_JMQYCGWGQYXXBGB_MX1 = new UC_SB_JMQYCGWGQYXXBGB_MX1Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> JMQYCGWGQYXXBGB_MX1EntryList = Report_JMQYCGWGQYXXBGB_MX1.ScreenUC_SB_JMQYCGWGQYXXBGB_MX1(Report_ZeroEntity_JMQYCGWGQYXXBGB_MX1);
                List<JMQYCGWGQYXXBGB_MX1Entity> JMQYCGWGQYXXBGB_MX1FormList = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR);
                // The parsed template rows are discarded straight away. The grid holds exactly one
                // row per stored record, so a null or empty result gives an empty grid.
                JMQYCGWGQYXXBGB_MX1FormList.Clear();
                if (JMQYCGWGQYXXBGB_MX1EntryList != null)
                {
                    for (int i = 0; i < JMQYCGWGQYXXBGB_MX1EntryList.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX1Entity entity = new JMQYCGWGQYXXBGB_MX1Entity();
                        // Each new row is given dicGFLX as its option list before its values are
                        // set.
                        entity.CGLXLIST = dicGFLX;

                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX1EntryList[i].CGBL))
                        {
                            entity.CGBL = JMQYCGWGQYXXBGB_MX1EntryList[i].CGBL;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX1EntryList[i].CGGDMC))
                        {
                            entity.CGGDMC = JMQYCGWGQYXXBGB_MX1EntryList[i].CGGDMC;
                        }

                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX1EntryList[i].CGGDMC_WW))
                        {
                            entity.CGGDMC_WW = JMQYCGWGQYXXBGB_MX1EntryList[i].CGGDMC_WW;
                        }

                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX1EntryList[i].CGLX))
                        {
                            // The stored code goes to CGLXKey, and its dicGFLX value goes to both
                            // CGLXValue and CGLX. There is no ContainsKey test, so a code dicGFLX
                            // lacks throws KeyNotFoundException and ends the whole load through
                            // the catch.
                            entity.CGLXKey = JMQYCGWGQYXXBGB_MX1EntryList[i].CGLX;                           
                            entity.CGLXValue = dicGFLX[JMQYCGWGQYXXBGB_MX1EntryList[i].CGLX];
                            entity.CGLX = dicGFLX[JMQYCGWGQYXXBGB_MX1EntryList[i].CGLX];
                        }
                        if (JMQYCGWGQYXXBGB_MX1EntryList[i].CZWDXH !=null)
                        {
                            // The stored CZWDXH becomes the row's int ID through Convert.ToInt32.
                            // For example, a stored 3 gives ID 3, and a value that cannot be
                            // converted throws and ends the load.
                            entity.ID = Convert.ToInt32(JMQYCGWGQYXXBGB_MX1EntryList[i].CZWDXH);
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX1EntryList[i].JZDHCLD))
                        {
                            entity.JZDHCLD = JMQYCGWGQYXXBGB_MX1EntryList[i].JZDHCLD;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX1EntryList[i].JZDHCLD_WW))
                        {
                            entity.JZDHCLD_WW = JMQYCGWGQYXXBGB_MX1EntryList[i].JZDHCLD_WW;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX1EntryList[i].QSRQ))
                        {
                            entity.QSRQ = JMQYCGWGQYXXBGB_MX1EntryList[i].QSRQ;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX1EntryList[i].ZJ))
                        {
                            entity.ZJ = JMQYCGWGQYXXBGB_MX1EntryList[i].ZJ;
                        }
                        // Set after all assignments, then the row is appended. Grid order is the
                        // order in which the Screen call returned the records.
                        entity.BES = BaseEntity.BaseEntityState.Unchanged;
                        JMQYCGWGQYXXBGB_MX1FormList.Add(entity);
                    }
                }
                ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> JMQYCGWGQYXXBGB_MX1Report;
                // GenerateForm receives the rebuilt list, not the parsed template rows.
                JMQYCGWGQYXXBGB_MX1Report = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR, JMQYCGWGQYXXBGB_MX1FormList, IsReadOnly);
                reports.Add("JMQYCGWGQYXXBGB_MX1", JMQYCGWGQYXXBGB_MX1Report);

                // Second detail table. It uses the same rebuild pattern with no option list.
                UC_SB_JMQYCGWGQYXXBGB_MX2BLL Report_JMQYCGWGQYXXBGB_MX2 = new UC_SB_JMQYCGWGQYXXBGB_MX2BLL();
                UC_SB_JMQYCGWGQYXXBGB_MX2Entity Report_ZeroEntity_JMQYCGWGQYXXBGB_MX2 = new UC_SB_JMQYCGWGQYXXBGB_MX2Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> JMQYCGWGQYXXBGB_MX2EntryList = Report_JMQYCGWGQYXXBGB_MX2.ScreenUC_SB_JMQYCGWGQYXXBGB_MX2(Report_ZeroEntity_JMQYCGWGQYXXBGB_MX2);
                List<JMQYCGWGQYXXBGB_MX2Entity> JMQYCGWGQYXXBGB_MX2FormList = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR);
                JMQYCGWGQYXXBGB_MX2FormList.Clear();

                if (JMQYCGWGQYXXBGB_MX2EntryList != null)
                {
                    for (int i = 0; i < JMQYCGWGQYXXBGB_MX2EntryList.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX2Entity entity = new JMQYCGWGQYXXBGB_MX2Entity();
                        if (JMQYCGWGQYXXBGB_MX2EntryList[i].CZWDXH!=null)
                        {
                            entity.ID = Convert.ToInt32(JMQYCGWGQYXXBGB_MX2EntryList[i].CZWDXH);
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX2EntryList[i].RZRQ_Q))
                        {
                            entity.RZRQ_Q = JMQYCGWGQYXXBGB_MX2EntryList[i].RZRQ_Q;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX2EntryList[i].RZRQ_Z))
                        {
                            entity.RZRQ_Z = JMQYCGWGQYXXBGB_MX2EntryList[i].RZRQ_Z;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX2EntryList[i].ZJZL))
                        {
                            entity.ZJZLKey = JMQYCGWGQYXXBGB_MX2EntryList[i].ZJZL;
                            // ZJZLKey keeps the stored code, and ZJZLValue takes that code's entry
                            // from Common.DicZJZL(). The map is fetched again for each row, and a
                            // code missing from it throws.
                            entity.ZJZLValue = Common.DicZJZL()[entity.ZJZLKey];
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX2EntryList[i].SFSBH))
                        {
                            entity.SFSBH = JMQYCGWGQYXXBGB_MX2EntryList[i].SFSBH;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX2EntryList[i].ZGJMGRXM))
                        {
                            entity.ZGJMGRXM = JMQYCGWGQYXXBGB_MX2EntryList[i].ZGJMGRXM;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX2EntryList[i].ZGJNCZD))
                        {
                            entity.ZGJNCZD = JMQYCGWGQYXXBGB_MX2EntryList[i].ZGJNCZD;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX2EntryList[i].ZW))
                        {
                            entity.ZW = JMQYCGWGQYXXBGB_MX2EntryList[i].ZW;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX2EntryList[i].ZJ))
                        {
                            entity.ZJ = JMQYCGWGQYXXBGB_MX2EntryList[i].ZJ;
                        }
                        entity.BES = BaseEntity.BaseEntityState.Unchanged;
                        JMQYCGWGQYXXBGB_MX2FormList.Add(entity);
                    }
                }
                ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> JMQYCGWGQYXXBGB_MX2Report;
                JMQYCGWGQYXXBGB_MX2Report = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR, JMQYCGWGQYXXBGB_MX2FormList, IsReadOnly);
                reports.Add("JMQYCGWGQYXXBGB_MX2", JMQYCGWGQYXXBGB_MX2Report);

                // Third detail table. It is rebuilt like the first, with dicGFLX again serving as
                // both option list and lookup.
                UC_SB_JMQYCGWGQYXXBGB_MX3BLL Report_JMQYCGWGQYXXBGB_MX3 = new UC_SB_JMQYCGWGQYXXBGB_MX3BLL();
                UC_SB_JMQYCGWGQYXXBGB_MX3Entity Report_ZeroEntity_JMQYCGWGQYXXBGB_MX3 = new UC_SB_JMQYCGWGQYXXBGB_MX3Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> JMQYCGWGQYXXBGB_MX3EntryList = Report_JMQYCGWGQYXXBGB_MX3.ScreenUC_SB_JMQYCGWGQYXXBGB_MX3(Report_ZeroEntity_JMQYCGWGQYXXBGB_MX3);
                List<JMQYCGWGQYXXBGB_MX3Entity> JMQYCGWGQYXXBGB_MX3FormList = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR);
                JMQYCGWGQYXXBGB_MX3FormList.Clear();

                if (JMQYCGWGQYXXBGB_MX3EntryList != null)
                {
                    for (int i = 0; i < JMQYCGWGQYXXBGB_MX3EntryList.Count; i++)
                    {

                        JMQYCGWGQYXXBGB_MX3Entity entity = new JMQYCGWGQYXXBGB_MX3Entity();
                        entity.BSGGFLXLIST = dicGFLX;
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX3EntryList[i].BSGGFLX))
                        {
                            // The key keeps the stored code, while the value and displayed text
                            // come from dicGFLX. An unknown code throws here just as in the first
                            // detail table.
                            entity.BSGGFLXKey = JMQYCGWGQYXXBGB_MX3EntryList[i].BSGGFLX;
                            entity.BSGGFLXValue = dicGFLX[JMQYCGWGQYXXBGB_MX3EntryList[i].BSGGFLX];
                            entity.BSGGFLX = dicGFLX[JMQYCGWGQYXXBGB_MX3EntryList[i].BSGGFLX];
                        }

                        if (JMQYCGWGQYXXBGB_MX3EntryList[i].CZWDXH!= null)
                        {
                            // The ID conversion follows the same rule as the other detail tables:
                            // the value must convert to an int.
                            entity.ID = Convert.ToInt32(JMQYCGWGQYXXBGB_MX3EntryList[i].CZWDXH);
                        }

                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX3EntryList[i].JYRQ))
                        {
                            entity.JYRQ = JMQYCGWGQYXXBGB_MX3EntryList[i].JYRQ;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX3EntryList[i].SGFS))
                        {
                            entity.SGFS = JMQYCGWGQYXXBGB_MX3EntryList[i].SGFS;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX3EntryList[i].SGHCGFE))
                        {
                            entity.SGHCGFE = JMQYCGWGQYXXBGB_MX3EntryList[i].SGHCGFE;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX3EntryList[i].SGQCGFE))
                        {
                            entity.SGQCGFE = JMQYCGWGQYXXBGB_MX3EntryList[i].SGQCGFE;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX3EntryList[i].ZJ))
                        {
                            entity.ZJ = JMQYCGWGQYXXBGB_MX3EntryList[i].ZJ;
                        }
                        entity.BES = BaseEntity.BaseEntityState.Unchanged;
                        JMQYCGWGQYXXBGB_MX3FormList.Add(entity);
                    }
                }
                ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> JMQYCGWGQYXXBGB_MX3Report;
                JMQYCGWGQYXXBGB_MX3Report = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR, JMQYCGWGQYXXBGB_MX3FormList, IsReadOnly);
                reports.Add("JMQYCGWGQYXXBGB_MX3", JMQYCGWGQYXXBGB_MX3Report);

                // Fourth detail table, rebuilt in the same way. Its option list and type lookup
                // also use dicGFLX.
                UC_SB_JMQYCGWGQYXXBGB_MX4BLL Report_JMQYCGWGQYXXBGB_MX4 = new UC_SB_JMQYCGWGQYXXBGB_MX4BLL();
                UC_SB_JMQYCGWGQYXXBGB_MX4Entity Report_ZeroEntity_JMQYCGWGQYXXBGB_MX4 = new UC_SB_JMQYCGWGQYXXBGB_MX4Entity()
                {
                    CZWDBH = _CZWDBH
                };
                List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity> JMQYCGWGQYXXBGB_MX4EntryList = Report_JMQYCGWGQYXXBGB_MX4.ScreenUC_SB_JMQYCGWGQYXXBGB_MX4(Report_ZeroEntity_JMQYCGWGQYXXBGB_MX4);
                List<JMQYCGWGQYXXBGB_MX4Entity> JMQYCGWGQYXXBGB_MX4FormList = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR);
                JMQYCGWGQYXXBGB_MX4FormList.Clear();

                if (JMQYCGWGQYXXBGB_MX4EntryList != null)
                {
                    for (int i = 0; i < JMQYCGWGQYXXBGB_MX4EntryList.Count; i++)
                    {
                        JMQYCGWGQYXXBGB_MX4Entity entity = new JMQYCGWGQYXXBGB_MX4Entity();
                        entity.BCZGFLXLIST = dicGFLX;

                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX4EntryList[i].BCZGFLX))
                        {
                            // The key keeps the stored code, as on the other tables; the value and
                            // the shown text come from the dicGFLX lookup, so an unknown code throws.
                            entity.BCZGFLXKey = JMQYCGWGQYXXBGB_MX4EntryList[i].BCZGFLX;
                            entity.BCZGFLXValue = dicGFLX[JMQYCGWGQYXXBGB_MX4EntryList[i].BCZGFLX];
                            entity.BCZGFLX = dicGFLX[JMQYCGWGQYXXBGB_MX4EntryList[i].BCZGFLX];
                        }

                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX4EntryList[i].CZFS))
                        {
                            entity.CZFS = JMQYCGWGQYXXBGB_MX4EntryList[i].CZFS;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX4EntryList[i].CZHCGFE))
                        {
                            entity.CZHCGFE = JMQYCGWGQYXXBGB_MX4EntryList[i].CZHCGFE;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX4EntryList[i].CZQCGFE))
                        {
                            entity.CZQCGFE = JMQYCGWGQYXXBGB_MX4EntryList[i].CZQCGFE;
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX4EntryList[i].CZRQ))
                        {
                            entity.CZRQ = JMQYCGWGQYXXBGB_MX4EntryList[i].CZRQ;
                        }
                        if (JMQYCGWGQYXXBGB_MX4EntryList[i].CZWDXH !=null)
                        {
                            // CZWDXH becomes the row ID through Convert.ToInt32, as in the other
                            // detail tables.
                            entity.ID = Convert.ToInt32(JMQYCGWGQYXXBGB_MX4EntryList[i].CZWDXH);
                        }
                        if (!String.IsNullOrEmpty(JMQYCGWGQYXXBGB_MX4EntryList[i].ZJ))
                        {
                            entity.ZJ = JMQYCGWGQYXXBGB_MX4EntryList[i].ZJ;
                        }
                        entity.BES = BaseEntity.BaseEntityState.Unchanged;
                        JMQYCGWGQYXXBGB_MX4FormList.Add(entity);
                    }
                }
                ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> JMQYCGWGQYXXBGB_MX4Report;
                JMQYCGWGQYXXBGB_MX4Report = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR, JMQYCGWGQYXXBGB_MX4FormList, IsReadOnly);
                // This is the last grid added, completing the ten keys the caller receives.
                reports.Add("JMQYCGWGQYXXBGB_MX4", JMQYCGWGQYXXBGB_MX4Report);
                #endregion

                // The ten grids are: the main table, the two allocation tables, FB1 to FB3 and the
                // four detail tables. The header text boxes were filled directly and are not part
                // of the map.
                return reports;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception without logging or undoing anything. Text boxes
                // set before the failure, and dLoadingReports emptied at the start, stay as they
                // are.
                throw ex;
            }
        }  
        #endregion
    }
}
