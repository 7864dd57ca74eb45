/*
 * Loads and saves a consumption-tax return made of five sheets (QTZB, QTFB1 to QTFB4) plus a
 * relief detail sheet, as part of the UCOther control. Loading fetches the stored rows for the
 * current _CZWDBH through each sheet's BLL class. It lays their non-empty values over template
 * rows parsed from dTemplate, matching rows by position, and turns each sheet into a
 * ReportDataGrid keyed by its sheet code. Saving builds a header, a declaration record and a
 * summary entity, converts the open sheets into storage entities with
 * ReportTemplateToReportOracleEntity, and passes everything to SaveConsumptionTaxReport. _CZWDBH
 * links the two paths: it selects what is loaded, and it decides whether saving makes a new
 * identifier or reuses the existing one.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 消费税纳税申报表
    /// </summary>
    public partial class UCOther : UserControl
    {
        /// <summary>
        /// 加载报表数据
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate">报表模板信息</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception raised by a query, template parse, date conversion or grid build ends
            // the load. The partly filled dictionary is dropped and the exception reaches the
            // caller.
            try
            {
                // Empties the shared ReportHelper loading collection before any sheet is built, so
                // nothing from an earlier load is still in it during this pass.
                ReportHelper.dLoadingReports.Clear();//清空加载报表信息

                // Result map from sheet key to its ReportDataGrid. The keys used here are QTZB,
                // QTFB1, QTFB2, QTFB3, QTFB4 and JMSBMXModelName, added in that order.
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                #region 其他应税消费品消费税纳税申报表(一)
                // Saved rows are looked up only by the current _CZWDBH. A null result means
                // nothing was loaded, and the template rows are then shown unchanged.
                List<UC_SB_XFS_QTZBEntity> listQTZB = new UC_SB_XFS_QTZBBLL().ScreenUC_SB_XFS_QTZB(new UC_SB_XFS_QTZBEntity { CZWDBH = _CZWDBH });
                // dTemplate must hold a "QTZB" entry, or the indexer throws KeyNotFoundException.
                // Its MBNR content is parsed into the default rows of this sheet.
                List<QTZBEntity> QTZBTemplate = ReportHelper.GetTemplate<QTZBEntity>("QTZB", dTemplate["QTZB"].MBNR);
                if (listQTZB != null)
                {
                    // Rows are matched by index: stored row i fills template row i. The template
                    // therefore needs at least as many rows as were stored, because this sheet
                    // appends none.
                    for (int i = 0; i < listQTZB.Count; i++)
                    {
                        // A column is copied only when the stored value is non-null and non-empty.
                        // For example, if a stored row has XSE empty but YNSE filled, the
                        // template's own XSE stays and only YNSE is replaced.
                        if (!string.IsNullOrEmpty(listQTZB[i].ZJ))
                        {
                            QTZBTemplate[i].ZJ = listQTZB[i].ZJ;
                        }

                        if (!string.IsNullOrEmpty(listQTZB[i].DZSL))
                        {
                            QTZBTemplate[i].DZSL = listQTZB[i].DZSL;
                        }

                        if (!string.IsNullOrEmpty(listQTZB[i].BLSLS))
                        {
                            QTZBTemplate[i].BLSLS = listQTZB[i].BLSLS;
                        }

                        if (!string.IsNullOrEmpty(listQTZB[i].XSSL))
                        {
                            QTZBTemplate[i].XSSL = listQTZB[i].XSSL;
                        }

                        if (!string.IsNullOrEmpty(listQTZB[i].XSE))
                        {
                            QTZBTemplate[i].XSE = listQTZB[i].XSE;
                        }

                        if (!string.IsNullOrEmpty(listQTZB[i].YNSE))
                        {
                            QTZBTemplate[i].YNSE = listQTZB[i].YNSE;
                        }
                        // Unlike the value columns, the item code is copied with no emptiness
                        // check, so a null stored code also replaces the template's code.
                        QTZBTemplate[i].BBXMBM = listQTZB[i].BBXMBM;//项目编码

                        // Every row that received stored data is tagged with the Select state.
                        // Template rows beyond the stored count keep whatever state GetTemplate
                        // gave them.
                        QTZBTemplate[i].BES = ClientEntity.BaseEntity.BaseEntityState.Select;
                    }
                }

                // The sheet key is passed twice, along with the raw template text, the merged rows
                // and the read-only flag. The resulting grid is what the caller receives for this
                // sheet.
                ReportDataGrid<QTZBEntity> gridQTZB = ReportHelper.GenerateForm("QTZB", "QTZB", dTemplate["QTZB"].MBNR, QTZBTemplate, IsReadOnly);
                dReports.Add("QTZB", gridQTZB);
                #endregion

                #region 其他应税消费品消费税纳税申报表(二)
                // Second sheet, loaded the same way as QTZB: query by _CZWDBH, parse the "QTFB1"
                // template, then overlay by row index.
                List<UC_SB_XFS_QTFB1Entity> listQTFB1 = new UC_SB_XFS_QTFB1BLL().ScreenUC_SB_XFS_QTFB1(new UC_SB_XFS_QTFB1Entity { CZWDBH = _CZWDBH });
                List<QTFB1Entity> QTFB1Template = ReportHelper.GetTemplate<QTFB1Entity>("QTFB1", dTemplate["QTFB1"].MBNR);
                if (listQTFB1 != null)
                {
                    for (int i = 0; i < listQTFB1.Count; i++)
                    {
                        // Each of the following columns is overwritten only when the stored value
                        // is non-empty. Unlike QTZB, no item code is copied, so the template's row
                        // identity is kept.
                        if (!string.IsNullOrEmpty(listQTFB1[i].ZJ))
                        {
                            QTFB1Template[i].ZJ = listQTFB1[i].ZJ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].HZP))
                        {
                            QTFB1Template[i].HZP = listQTFB1[i].HZP;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].JYSS))
                        {
                            QTFB1Template[i].JYSS = listQTFB1[i].JYSS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].GZSS10))
                        {
                            QTFB1Template[i].GZSS10 = listQTFB1[i].GZSS10;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].BPYH))
                        {
                            QTFB1Template[i].BPYH = listQTFB1[i].BPYH;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].QCLT))
                        {
                            QTFB1Template[i].QCLT = listQTFB1[i].QCLT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].MTC250YX))
                        {
                            QTFB1Template[i].MTC250YX = listQTFB1[i].MTC250YX;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].MTC250YS))
                        {
                            QTFB1Template[i].MTC250YS = listQTFB1[i].MTC250YS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].GRFQJQJ))
                        {
                            QTFB1Template[i].GRFQJQJ = listQTFB1[i].GRFQJQJ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].GDSB))
                        {
                            QTFB1Template[i].GDSB = listQTFB1[i].GDSB;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].YT))
                        {
                            QTFB1Template[i].YT = listQTFB1[i].YT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].MZYCXKZ))
                        {
                            QTFB1Template[i].MZYCXKZ = listQTFB1[i].MZYCXKZ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].SMDB))
                        {
                            QTFB1Template[i].SMDB = listQTFB1[i].SMDB;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].XJT))
                        {
                            QTFB1Template[i].XJT = listQTFB1[i].XJT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].NT))
                        {
                            QTFB1Template[i].NT = listQTFB1[i].NT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].XQSSJZBYS))
                        {
                            QTFB1Template[i].XQSSJZBYS = listQTFB1[i].XQSSJZBYS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].JYHBJSS))
                        {
                            QTFB1Template[i].JYHBJSS = listQTFB1[i].JYHBJSS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].GZSS5))
                        {
                            QTFB1Template[i].GZSS5 = listQTFB1[i].GZSS5;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].GDHFHFP))
                        {
                            QTFB1Template[i].GDHFHFP = listQTFB1[i].GDHFHFP;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].ZWXLT))
                        {
                            QTFB1Template[i].ZWXLT = listQTFB1[i].ZWXLT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].HJ))
                        {
                            QTFB1Template[i].HJ = listQTFB1[i].HJ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].CHFSYC))
                        {
                            QTFB1Template[i].CHFSYC = listQTFB1[i].CHFSYC;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].CHFXQC))
                        {
                            QTFB1Template[i].CHFXQC = listQTFB1[i].CHFXQC;
                        }

                        if (!string.IsNullOrEmpty(listQTFB1[i].CHFZQXSYKC))
                        {
                            QTFB1Template[i].CHFZQXSYKC = listQTFB1[i].CHFZQXSYKC;
                        }

                        // As on the first sheet, the Select state is set only on rows that had a
                        // stored counterpart.
                        QTFB1Template[i].BES = ClientEntity.BaseEntity.BaseEntityState.Select;
                    }
                }

                // The grid is built first, because the cell merge below works on the generated
                // grid and not on the entity list.
                ReportDataGrid<QTFB1Entity> gridQTFB1 = ReportHelper.GenerateForm("QTFB1", "QTFB1", dTemplate["QTFB1"].MBNR, QTFB1Template, IsReadOnly);
                // Joins columns 1 and 2 of row 0 on this sheet. The trailing false is passed as
                // the merge call expects.
                gridQTFB1.MergeCells(new ClientEntity.GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new ClientEntity.GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, false);
                dReports.Add("QTFB1", gridQTFB1);
                #endregion

                #region 其他应税消费品消费税纳税申报表(三)
                // Third sheet, with the same query, template and overlay pattern as QTFB1, reading
                // the "QTFB2" template entry.
                List<UC_SB_XFS_QTFB2Entity> listQTFB2 = new UC_SB_XFS_QTFB2BLL().ScreenUC_SB_XFS_QTFB2(new UC_SB_XFS_QTFB2Entity { CZWDBH = _CZWDBH });
                List<QTFB2Entity> QTFB2Template = ReportHelper.GetTemplate<QTFB2Entity>("QTFB2", dTemplate["QTFB2"].MBNR);
                if (listQTFB2 != null)
                {
                    for (int i = 0; i < listQTFB2.Count; i++)
                    {
                        // The copied columns match the QTFB1 list, HJ included. Only non-empty
                        // stored values replace template values.
                        if (!string.IsNullOrEmpty(listQTFB2[i].ZJ))
                        {
                            QTFB2Template[i].ZJ = listQTFB2[i].ZJ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].HZP))
                        {
                            QTFB2Template[i].HZP = listQTFB2[i].HZP;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].JYSS))
                        {
                            QTFB2Template[i].JYSS = listQTFB2[i].JYSS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].GZSS10))
                        {
                            QTFB2Template[i].GZSS10 = listQTFB2[i].GZSS10;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].BPYH))
                        {
                            QTFB2Template[i].BPYH = listQTFB2[i].BPYH;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].QCLT))
                        {
                            QTFB2Template[i].QCLT = listQTFB2[i].QCLT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].MTC250YX))
                        {
                            QTFB2Template[i].MTC250YX = listQTFB2[i].MTC250YX;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].MTC250YS))
                        {
                            QTFB2Template[i].MTC250YS = listQTFB2[i].MTC250YS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].GRFQJQJ))
                        {
                            QTFB2Template[i].GRFQJQJ = listQTFB2[i].GRFQJQJ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].GDSB))
                        {
                            QTFB2Template[i].GDSB = listQTFB2[i].GDSB;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].YT))
                        {
                            QTFB2Template[i].YT = listQTFB2[i].YT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].MZYCXKZ))
                        {
                            QTFB2Template[i].MZYCXKZ = listQTFB2[i].MZYCXKZ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].SMDB))
                        {
                            QTFB2Template[i].SMDB = listQTFB2[i].SMDB;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].XJT))
                        {
                            QTFB2Template[i].XJT = listQTFB2[i].XJT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].NT))
                        {
                            QTFB2Template[i].NT = listQTFB2[i].NT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].XQSSJZBYS))
                        {
                            QTFB2Template[i].XQSSJZBYS = listQTFB2[i].XQSSJZBYS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].JYHBJSS))
                        {
                            QTFB2Template[i].JYHBJSS = listQTFB2[i].JYHBJSS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].GZSS5))
                        {
                            QTFB2Template[i].GZSS5 = listQTFB2[i].GZSS5;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].GDHFHFP))
                        {
                            QTFB2Template[i].GDHFHFP = listQTFB2[i].GDHFHFP;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].ZWXLT))
                        {
                            QTFB2Template[i].ZWXLT = listQTFB2[i].ZWXLT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].HJ))
                        {
                            QTFB2Template[i].HJ = listQTFB2[i].HJ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].CHFSYC))
                        {
                            QTFB2Template[i].CHFSYC = listQTFB2[i].CHFSYC;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].CHFXQC))
                        {
                            QTFB2Template[i].CHFXQC = listQTFB2[i].CHFXQC;
                        }

                        if (!string.IsNullOrEmpty(listQTFB2[i].CHFZQXSYKC))
                        {
                            QTFB2Template[i].CHFZQXSYKC = listQTFB2[i].CHFZQXSYKC;
                        }

                        // Rows without stored data keep the template's state, as on the earlier
                        // sheets.
                        QTFB2Template[i].BES = ClientEntity.BaseEntity.BaseEntityState.Select;
                    }
                }

                // The alignment calls below address cells by string row and column keys. They only
                // take effect once the grid exists.
                ReportDataGrid<QTFB2Entity> gridQTFB2 = ReportHelper.GenerateForm("QTFB2", "QTFB2", dTemplate["QTFB2"].MBNR, QTFB2Template, IsReadOnly);
                // Left-aligns the title cell addressed by "1","1".
                gridQTFB2.SetTitleCellAlignment("1", "1", System.Windows.TextAlignment.Left);
                // Right-aligns the data cell addressed by "21","5".
                gridQTFB2.SetCellAlignment("21", "5", System.Windows.TextAlignment.Right);
                dReports.Add("QTFB2", gridQTFB2);
                #endregion

                #region 其他应税消费品消费税纳税申报表(四)
                // Fourth sheet. Unlike the others, its stored row count may be larger than the
                // template's row count.
                List<UC_SB_XFS_QTFB3Entity> listQTFB3 = new UC_SB_XFS_QTFB3BLL().ScreenUC_SB_XFS_QTFB3(new UC_SB_XFS_QTFB3Entity { CZWDBH = _CZWDBH });
                List<QTFB3Entity> QTFB3Template = ReportHelper.GetTemplate<QTFB3Entity>("QTFB3", dTemplate["QTFB3"].MBNR);
                if (listQTFB3 != null)
                {
                    // Pads the template with blank rows until it is as long as the stored list.
                    // For example, with 3 template rows and 5 stored rows, two new QTFB3Entity
                    // rows are added, so indexes 0 to 4 are all valid in the loop below. If there
                    // are fewer stored rows, no rows are removed.
                    while (QTFB3Template.Count < listQTFB3.Count)
                    {
                        QTFB3Template.Add(new QTFB3Entity());//若新增加行数超出模板数据，则增加行
                    }

                    for (int i = 0; i < listQTFB3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listQTFB3[i].ZJ))
                        {
                            QTFB3Template[i].ZJ = listQTFB3[i].ZJ;
                        }

                        // The stored BBXMMC value is shown through ProjectValue, not through a
                        // property of the same name.
                        if (!string.IsNullOrEmpty(listQTFB3[i].BBXMMC))
                        {
                            QTFB3Template[i].ProjectValue = listQTFB3[i].BBXMMC;
                        }

                        if (!string.IsNullOrEmpty(listQTFB3[i].PZZL))
                        {
                            QTFB3Template[i].PZZL = listQTFB3[i].PZZL;
                        }

                        if (!string.IsNullOrEmpty(listQTFB3[i].PZHM))
                        {
                            QTFB3Template[i].PZHM = listQTFB3[i].PZHM;
                        }

                        // The stored text is parsed with Convert.ToDateTime under the current
                        // culture. It is rewritten as a four-digit year, two-digit month and day,
                        // and a 24-hour time. Text that cannot be parsed throws FormatException,
                        // which aborts the whole load.
                        if (!string.IsNullOrEmpty(listQTFB3[i].KPRQ))
                        {
                            QTFB3Template[i].KPRQ = Convert.ToDateTime(listQTFB3[i].KPRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        }

                        if (!string.IsNullOrEmpty(listQTFB3[i].SLS))
                        {
                            QTFB3Template[i].SLS = listQTFB3[i].SLS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB3[i].JE))
                        {
                            QTFB3Template[i].JE = listQTFB3[i].JE;
                        }

                        if (!string.IsNullOrEmpty(listQTFB3[i].SYSL))
                        {
                            QTFB3Template[i].SYSL = listQTFB3[i].SYSL;
                        }

                        if (!string.IsNullOrEmpty(listQTFB3[i].XFSE))
                        {
                            QTFB3Template[i].XFSE = listQTFB3[i].XFSE;
                        }
                        // Both padded rows and original template rows get the Select state once
                        // stored data is written into them.
                        QTFB3Template[i].BES = ClientEntity.BaseEntity.BaseEntityState.Select;
                    }
                }

                // Built from the padded list, so every stored row appears in the grid.
                ReportDataGrid<QTFB3Entity> gridQTFB3 = ReportHelper.GenerateForm("QTFB3", "QTFB3", dTemplate["QTFB3"].MBNR, QTFB3Template, IsReadOnly);
                // When the query returned null, the template rows are removed from the grid and it
                // is redrawn empty. A non-null empty list skips this step, so the template rows
                // stay visible.
                if (listQTFB3 == null)
                {
                    gridQTFB3.DataSource.Clear();
                    gridQTFB3.Refresh();
                }
                dReports.Add("QTFB3", gridQTFB3);
                #endregion

                #region 其他应税消费品消费税纳税申报表(五)
                // Fifth sheet, with the same query, template and index overlay as QTFB1 and QTFB2,
                // using the "QTFB4" template entry.
                List<UC_SB_XFS_QTFB4Entity> listQTFB4 = new UC_SB_XFS_QTFB4BLL().ScreenUC_SB_XFS_QTFB4(new UC_SB_XFS_QTFB4Entity { CZWDBH = _CZWDBH });
                List<QTFB4Entity> QTFB4Template = ReportHelper.GetTemplate<QTFB4Entity>("QTFB4", dTemplate["QTFB4"].MBNR);
                if (listQTFB4 != null)
                {
                    for (int i = 0; i < listQTFB4.Count; i++)
                    {
                        // The copied columns are the QTFB1 set without HJ. Only non-empty stored
                        // values overwrite.
                        if (!string.IsNullOrEmpty(listQTFB4[i].ZJ))
                        {
                            QTFB4Template[i].ZJ = listQTFB4[i].ZJ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].HZP))
                        {
                            QTFB4Template[i].HZP = listQTFB4[i].HZP;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].JYSS))
                        {
                            QTFB4Template[i].JYSS = listQTFB4[i].JYSS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].GZSS10))
                        {
                            QTFB4Template[i].GZSS10 = listQTFB4[i].GZSS10;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].BPYH))
                        {
                            QTFB4Template[i].BPYH = listQTFB4[i].BPYH;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].QCLT))
                        {
                            QTFB4Template[i].QCLT = listQTFB4[i].QCLT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].MTC250YX))
                        {
                            QTFB4Template[i].MTC250YX = listQTFB4[i].MTC250YX;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].MTC250YS))
                        {
                            QTFB4Template[i].MTC250YS = listQTFB4[i].MTC250YS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].GRFQJQJ))
                        {
                            QTFB4Template[i].GRFQJQJ = listQTFB4[i].GRFQJQJ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].GDSB))
                        {
                            QTFB4Template[i].GDSB = listQTFB4[i].GDSB;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].YT))
                        {
                            QTFB4Template[i].YT = listQTFB4[i].YT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].MZYCXKZ))
                        {
                            QTFB4Template[i].MZYCXKZ = listQTFB4[i].MZYCXKZ;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].SMDB))
                        {
                            QTFB4Template[i].SMDB = listQTFB4[i].SMDB;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].XJT))
                        {
                            QTFB4Template[i].XJT = listQTFB4[i].XJT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].NT))
                        {
                            QTFB4Template[i].NT = listQTFB4[i].NT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].XQSSJZBYS))
                        {
                            QTFB4Template[i].XQSSJZBYS = listQTFB4[i].XQSSJZBYS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].JYHBJSS))
                        {
                            QTFB4Template[i].JYHBJSS = listQTFB4[i].JYHBJSS;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].GZSS5))
                        {
                            QTFB4Template[i].GZSS5 = listQTFB4[i].GZSS5;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].GDHFHFP))
                        {
                            QTFB4Template[i].GDHFHFP = listQTFB4[i].GDHFHFP;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].ZWXLT))
                        {
                            QTFB4Template[i].ZWXLT = listQTFB4[i].ZWXLT;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].CHFSYC))
                        {
                            QTFB4Template[i].CHFSYC = listQTFB4[i].CHFSYC;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].CHFXQC))
                        {
                            QTFB4Template[i].CHFXQC = listQTFB4[i].CHFXQC;
                        }

                        if (!string.IsNullOrEmpty(listQTFB4[i].CHFZQXSYKC))
                        {
                            QTFB4Template[i].CHFZQXSYKC = listQTFB4[i].CHFZQXSYKC;
                        }

                        // Only rows that had stored data are tagged with the Select state.
                        QTFB4Template[i].BES = ClientEntity.BaseEntity.BaseEntityState.Select;
                    }
                }

                // No merging or alignment is applied to this grid after it is generated.
                ReportDataGrid<QTFB4Entity> gridQTFB4 = ReportHelper.GenerateForm("QTFB4", "QTFB4", dTemplate["QTFB4"].MBNR, QTFB4Template, IsReadOnly);
                dReports.Add("QTFB4", gridQTFB4);
                #endregion

                #region 减免税明细表
                // The relief detail sheet is built by XFSCommon from the same read-only flag,
                // _CZWDBH and templates, plus dZSPMXX. Its key is JMSBMXModelName and not a fixed
                // literal.
                ReportDataGrid<LiquorJMSBMXEntity> gridXFS_JMSBMX = XFSCommon.ReportLoadingFromAccessForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate, dZSPMXX);
                dReports.Add(JMSBMXModelName, gridXFS_JMSBMX);
                #endregion

                // All six grids are returned together. The caller looks them up by key, so each
                // key must be added exactly once.
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存其他应税消费品消费税纳税申报表填报结果到Oracle服务器
        /// </summary>
        private string SaveReportToOracle()
        {
            // Any failure while building entities or saving is rethrown, and no result string is
            // returned.
            try
            {
                // Summary entity whose key comes from the enterprise tax number, PZZLDM and
                // SSJSRQ. The same inputs give the same key, so saving again for that period
                // reuses it.
                SB_SBZBEntity sbzbEntity = new SB_SBZBEntity();
                sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                sbzbEntity.SBBLB = PZZLDM;

                // The header's CZWDBH holds the summary key, which ties the header to sbzbEntity.
                SB_XFS_BTEntity bt = new SB_XFS_BTEntity();
                bt.CZWDBH = sbzbEntity.ZJ;
                // An empty _CZWDBH means nothing has been saved yet. A new 32-character uppercase
                // hexadecimal GUID, with no hyphens, then becomes the identifier. Otherwise the
                // existing _CZWDBH is reused, so the save targets the same data.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    bt.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    bt.F_SQZB_ZJ = _CZWDBH;
                }
                // Enterprise fields come from App.SelectedQYXX, so a company must be selected
                // before saving.
                bt.QYSH = App.SelectedQYXX.QYSH;
                bt.QYMC = App.SelectedQYXX.QYMC;
                bt.SSKSRQ = SSKSRQ;
                bt.SSJSRQ = SSJSRQ;
                bt.TBRQ = TBRQ;
                // The updater is the logged-in user's GUID, while BCR below uses YHGLGUID from the
                // same login result.
                bt.GXR = App.loginResultEntity.userEntity.Guid;
                // Timestamps come from the server clock and not the local machine. The two calls
                // are separate, so GXSJ and BCSJ can differ slightly.
                bt.GXSJ = Common.GetServerDataTime();
                bt.TBZT = _TBZT;

                // Declaration record whose ZJ and CZWDBH both equal the header's F_SQZB_ZJ, and
                // whose F_SBZB_ZJ points at the summary key. This links all three entities.
                SB_SBJLBEntity sbjlbEntity = new SB_SBJLBEntity();
                sbjlbEntity.ZJ = bt.F_SQZB_ZJ;//使用申请的操作唯一标识
                sbjlbEntity.CZWDBH = bt.F_SQZB_ZJ;
                sbjlbEntity.F_SBZB_ZJ = sbzbEntity.ZJ;
                sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                sbjlbEntity.PZZLDM = PZZLDM;
                // PZZLDM fills both the voucher-type code and the declaration-category code.
                sbjlbEntity.SBLBDM = PZZLDM;
                sbjlbEntity.SSSQQ = SSKSRQ;
                sbjlbEntity.SSSQZ = SSJSRQ;
                // The record is always written with status 1, whether this is a first save or a
                // later one.
                sbjlbEntity.SBZT = (short)1; //申报状态为 已申报
                sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sbjlbEntity.BCSJ = Common.GetServerDataTime();

                // Converts the open sheets into storage entity lists stamped with the operation
                // identifier. This dictionary is keyed the same way as the one built by
                // ReportLoadingFromAccess.
                Dictionary<string, object> dReports = ReportTemplateToReportOracleEntity(bt.F_SQZB_ZJ);
                // Bundles the summary, header and record, plus one array for each sheet that
                // converted to the expected list type.
                SaveConsumptionTaxReportEntity _SaveConsumptionTaxReportEntity = new SaveConsumptionTaxReportEntity();
                _SaveConsumptionTaxReportEntity.sb_sbzbentity = sbzbEntity;
                _SaveConsumptionTaxReportEntity.sb_xfs_btentity = bt;
                _SaveConsumptionTaxReportEntity.sb_sbjlb = sbjlbEntity;
                // The is-check is false for null or for any other type, in which case that sheet's
                // array stays unset. A key missing from dReports throws KeyNotFoundException
                // instead.
                if (dReports["QTZB"] is List<SB_XFS_QTZBEntity>)
                {
                    _SaveConsumptionTaxReportEntity.listSB_XFS_QTZB = (dReports["QTZB"] as List<SB_XFS_QTZBEntity>).ToArray();
                }
                if (dReports["QTFB1"] is List<SB_XFS_QTFB1Entity>)
                {
                    _SaveConsumptionTaxReportEntity.listSB_XFS_QTFB1 = (dReports["QTFB1"] as List<SB_XFS_QTFB1Entity>).ToArray();
                }
                if (dReports["QTFB2"] is List<SB_XFS_QTFB2Entity>)
                {
                    _SaveConsumptionTaxReportEntity.listSB_XFS_QTFB2 = (dReports["QTFB2"] as List<SB_XFS_QTFB2Entity>).ToArray();
                }
                if (dReports["QTFB3"] is List<SB_XFS_QTFB3Entity>)
                {
                    _SaveConsumptionTaxReportEntity.listSB_XFS_QTFB3 = (dReports["QTFB3"] as List<SB_XFS_QTFB3Entity>).ToArray();
                }
                if (dReports["QTFB4"] is List<SB_XFS_QTFB4Entity>)
                {
                    _SaveConsumptionTaxReportEntity.listSB_XFS_QTFB4 = (dReports["QTFB4"] as List<SB_XFS_QTFB4Entity>).ToArray();
                }
                // The relief detail sheet is looked up by JMSBMXModelName, the same key the loader
                // used.
                if (dReports[JMSBMXModelName] is List<SB_XFS_JMSBMXEntity>)
                {
                    _SaveConsumptionTaxReportEntity.listSB_XFS_JMSBMXEntity = (dReports[JMSBMXModelName] as List<SB_XFS_JMSBMXEntity>).ToArray();
                }

                // The boolean tells SaveConsumptionTaxReport whether this is a first save: true
                // when no _CZWDBH existed, false when the existing one was reused. "005" is passed
                // in both cases.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // The string returned by SaveConsumptionTaxReport is returned unchanged to the
                    // caller.
                    return SaveConsumptionTaxReport(_SaveConsumptionTaxReportEntity, true, "005");
                }
                else
                {
                    return SaveConsumptionTaxReport(_SaveConsumptionTaxReportEntity, false, "005");
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
