/*
 * Rebuilds the liquor consumption-tax return sheets for the document held in _CZWDBH. It clears
 * the shared ReportHelper.dLoadingReports, then handles each sheet in a fixed sequence: the main
 * sheet, detail sheets FB1MX1 and FB1MX2, and attachments FB2, FB3 and FB4. For each sheet it
 * fetches stored rows through the matching Screen call, parses row templates from the sheet's MBNR
 * entry in dTemplate, copies stored values onto those templates by position, and turns them into a
 * ReportDataGrid through ReportHelper.GenerateForm. The tax-relief detail grid comes from
 * XFSCommon, using the JMSBMXModelName and dZSPMXX fields. Every grid is returned in one
 * dictionary keyed by sheet name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Threading;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Interop;
using Mibeto.KJPT.Client.XFS;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        /// <summary>
        /// 加载窗表（oracle）
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // dTemplate must hold the keys LiquorZB, LiquorFB1MX1, LiquorFB1MX2, LiquorFB2,
            // LiquorFB3 and LiquorFB4, because the Dictionary indexer throws KeyNotFoundException
            // for a missing key. Each sheet is fetched, merged and generated before the next one
            // starts.
            try
            {
                // Clearing comes before any GenerateForm call, so entries left over from an
                // earlier load are gone before this load's grids are built.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> result = new Dictionary<string, object>();

                #region 1 酒及酒精纳税分期申报表

                // The query entity sets only CZWDBH, so the call filters by the current document
                // number alone.
                List<SB_XFS_JLZBEntity> JLZBList = ScreenSB_XFS_JLZB(new SB_XFS_JLZBEntity()
                {
                    CZWDBH = _CZWDBH,
                });

                // GetTemplate parses the stored MBNR layout into one entity per template row, and
                // the stored rows are then laid over these.
                List<LiquorZBEntity> LiquorZBTemplateList = ReportHelper.GetTemplate<LiquorZBEntity>("LiquorZB", dTemplate["LiquorZB"].MBNR);

                // A null result leaves every template row as parsed, so the sheet opens with
                // template defaults only.
                if (JLZBList != null)
                {
                    // Rows are matched by position: stored row i fills template row i. This sheet
                    // does not pad the template list, so it must have at least as many rows as
                    // JLZBList.
                    for (int i = 0; i < JLZBList.Count; i++)
                    {
                        // A field is overwritten only when the stored value is a non-empty string
                        // or a nullable that has a value. Otherwise the template's own text for
                        // that cell stays in place.
                        if (!string.IsNullOrEmpty(JLZBList[i].ZJ))
                            LiquorZBTemplateList[i].ZJ = JLZBList[i].ZJ;
                        if (JLZBList[i].DZSL.HasValue)
                            LiquorZBTemplateList[i].DZSL = JLZBList[i].DZSL.ToString();
                        if (JLZBList[i].BLSLS.HasValue)
                            LiquorZBTemplateList[i].BLSLS = JLZBList[i].BLSLS.ToString();
                        if (JLZBList[i].XSSL.HasValue)
                            LiquorZBTemplateList[i].XSSL = JLZBList[i].XSSL.ToString();
                        if (JLZBList[i].XSE.HasValue)
                            LiquorZBTemplateList[i].XSE = JLZBList[i].XSE.ToString();
                        if (JLZBList[i].YNSE.HasValue)
                            LiquorZBTemplateList[i].YNSE = JLZBList[i].YNSE.ToString();
                        LiquorZBTemplateList[i].BBXMBM = LiquorZBTemplateList[i].BBXMBM;
                        // Only rows that received stored data are marked UnChanged. Template rows
                        // past JLZBList.Count keep whatever state GetTemplate gave them.
                        LiquorZBTemplateList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<LiquorZBEntity> LiquorZB = ReportHelper.GenerateForm("LiquorZB", "LiquorZB", dTemplate["LiquorZB"].MBNR, LiquorZBTemplateList, IsReadOnly);
                // Each grid is stored under the same name that was passed to GenerateForm, and Add
                // throws ArgumentException if a key repeats.
                result.Add("LiquorZB", LiquorZB);

                #endregion
                #region 2.1 当期准予扣除的外购酒及酒精已纳消费税税额计算表

                List<SB_XFS_JLFB1MX1Entity> JLFB1MX1List = ScreenSB_XFS_JLFB1MX1(new SB_XFS_JLFB1MX1Entity()
                {
                    CZWDBH = _CZWDBH,
                });
                List<LiquorFB1MX1Entity> FB1MX1TemplateList = ReportHelper.GetTemplate<LiquorFB1MX1Entity>("LiquorFB1MX1", dTemplate["LiquorFB1MX1"].MBNR);

                if (JLFB1MX1List != null)
                {
                    // As with the main sheet, FB1MX1 has a fixed set of template rows that are
                    // filled by index with no padding.
                    for (int i = 0; i < JLFB1MX1List.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(JLFB1MX1List[i].ZJ))
                            FB1MX1TemplateList[i].ZJ = JLFB1MX1List[i].ZJ;
                        if (JLFB1MX1List[i].NR.HasValue)
                            FB1MX1TemplateList[i].NR = JLFB1MX1List[i].NR.ToString();
                        FB1MX1TemplateList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<LiquorFB1MX1Entity> FB1MX1 = ReportHelper.GenerateForm("LiquorFB1MX1", "LiquorFB1MX1", dTemplate["LiquorFB1MX1"].MBNR, FB1MX1TemplateList, IsReadOnly);
                // Merges the cells at column 1 and column 2 of row 0 into one cell, then
                // left-aligns the title cell addressed by "1" and "0".
                FB1MX1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, false);
                FB1MX1.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                result.Add("LiquorFB1MX1", FB1MX1);

                #endregion
                #region 2.2 当期准予扣除的委托加工收回的酒及酒精已纳消费税税额计算表

                List<SB_XFS_JLFB1MX2Entity> JLFB1MX2List = ScreenSB_XFS_JLFB1MX2(new SB_XFS_JLFB1MX2Entity()
                {
                    CZWDBH = _CZWDBH,
                });
                List<LiquorFB1MX2Entity> FB1MX2TemplateList = ReportHelper.GetTemplate<LiquorFB1MX2Entity>("LiquorFB1MX2", dTemplate["LiquorFB1MX2"].MBNR);

                if (JLFB1MX2List != null)
                {
                    // FB1MX2 can grow, so blank entities are appended until every stored row has a
                    // slot. For example, a 3-row template with 5 stored rows gets 2 new rows. A
                    // template that is already longer keeps its extra rows.
                    while (FB1MX2TemplateList.Count < JLFB1MX2List.Count)
                        FB1MX2TemplateList.Add(new LiquorFB1MX2Entity());
                    for (int i = 0; i < JLFB1MX2List.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(JLFB1MX2List[i].ZJ))
                            FB1MX2TemplateList[i].ZJ = JLFB1MX2List[i].ZJ;
                        if (!string.IsNullOrEmpty(JLFB1MX2List[i].HM))
                            FB1MX2TemplateList[i].HM = JLFB1MX2List[i].HM;
                        if (JLFB1MX2List[i].KPRQ.HasValue)
                            FB1MX2TemplateList[i].KPRQ = Convert.ToDateTime(JLFB1MX2List[i].KPRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        if (JLFB1MX2List[i].SL.HasValue)
                            FB1MX2TemplateList[i].SL = JLFB1MX2List[i].SL.ToString();
                        if (JLFB1MX2List[i].DJ.HasValue)
                            FB1MX2TemplateList[i].DJ = JLFB1MX2List[i].DJ.ToString();
                        if (JLFB1MX2List[i].DESL.HasValue)
                            FB1MX2TemplateList[i].DESLValue = Convert.ToDouble(JLFB1MX2List[i].DESL).ToString("N0");
                        FB1MX2TemplateList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<LiquorFB1MX2Entity> FB1MX2 = ReportHelper.GenerateForm("LiquorFB1MX2", "LiquorFB1MX2", dTemplate["LiquorFB1MX2"].MBNR, FB1MX2TemplateList, IsReadOnly);
                // Only a null list empties the grid; an empty but non-null list leaves the
                // template rows in place. In the null case the DataSource is cleared and rebound,
                // so no template rows are shown.
                if (JLFB1MX2List == null)
                {
                    FB1MX2.DataSource.Clear();
                    FB1MX2.DataBinding(FB1MX2.DataSource);
                }
                result.Add("LiquorFB1MX2", FB1MX2);

                #endregion
                #region 2酒及酒精当期准予扣除外购或委托加工收回酒及酒精已纳消费税额计算表

                List<SB_XFS_JLFB2Entity> JLFB2List = ScreenSB_XFS_JLFB2(new SB_XFS_JLFB2Entity()
                {
                    CZWDBH = _CZWDBH,
                });
                List<LiquorFB2Entity> FB2TemplateList = ReportHelper.GetTemplate<LiquorFB2Entity>("LiquorFB2", dTemplate["LiquorFB2"].MBNR);

                if (JLFB2List != null)
                {
                    // FB2 has fixed rows filled by index, the same way as the main sheet.
                    for (int i = 0; i < JLFB2List.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(JLFB2List[i].ZJ))
                            FB2TemplateList[i].ZJ = JLFB2List[i].ZJ;
                        if (JLFB2List[i].LSBJ.HasValue)
                            FB2TemplateList[i].LSBJ = JLFB2List[i].LSBJ.ToString();
                        if (JLFB2List[i].SLBJ.HasValue)
                            FB2TemplateList[i].SLBJ = JLFB2List[i].SLBJ.ToString();
                        if (JLFB2List[i].PJ220.HasValue)
                            FB2TemplateList[i].PJ220 = JLFB2List[i].PJ220.ToString();
                        if (JLFB2List[i].PJ250.HasValue)
                            FB2TemplateList[i].PJ250 = JLFB2List[i].PJ250.ToString();
                        if (JLFB2List[i].HJ.HasValue)
                            FB2TemplateList[i].HJ = JLFB2List[i].HJ.ToString();
                        if (JLFB2List[i].QTJ.HasValue)
                            FB2TemplateList[i].QTJ = JLFB2List[i].QTJ.ToString();
                        if (JLFB2List[i].JJ.HasValue)
                            FB2TemplateList[i].JJ = JLFB2List[i].JJ.ToString();
                        // HEJI is a string on the stored entity, so it is checked with
                        // IsNullOrEmpty instead of HasValue, unlike the other totals on this
                        // sheet.
                        if (!string.IsNullOrEmpty(JLFB2List[i].HEJI))
                            FB2TemplateList[i].HEJI = JLFB2List[i].HEJI.ToString();
                        FB2TemplateList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<LiquorFB2Entity> FB2 = ReportHelper.GenerateForm("LiquorFB2", "LiquorFB2", dTemplate["LiquorFB2"].MBNR, FB2TemplateList, IsReadOnly);
                // Right-aligns the single cell addressed by "9" and "5" after the grid is
                // generated, so the alignment applies to the finished layout.
                FB2.SetCellAlignment("9", "5", TextAlignment.Right);
                result.Add("LiquorFB2", FB2);

                #endregion
                #region 3.可抵扣外购及委托加工收回的酒及酒精消费税额计算表

                List<SB_XFS_JLFB3Entity> JLFB3List = ScreenSB_XFS_JLFB3(new SB_XFS_JLFB3Entity()
                {
                    CZWDBH = _CZWDBH,
                });
                List<LiquorFB3Entity> FB3TemplateList = ReportHelper.GetTemplate<LiquorFB3Entity>("LiquorFB3", dTemplate["LiquorFB3"].MBNR);

                if (JLFB3List != null)
                {
                    // FB3 copies the same numeric columns as FB2 except HEJI, with fixed rows and
                    // no padding.
                    for (int i = 0; i < JLFB3List.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(JLFB3List[i].ZJ))
                            FB3TemplateList[i].ZJ = JLFB3List[i].ZJ;
                        if (JLFB3List[i].LSBJ.HasValue)
                            FB3TemplateList[i].LSBJ = JLFB3List[i].LSBJ.ToString();
                        if (JLFB3List[i].SLBJ.HasValue)
                            FB3TemplateList[i].SLBJ = JLFB3List[i].SLBJ.ToString();
                        if (JLFB3List[i].PJ220.HasValue)
                            FB3TemplateList[i].PJ220 = JLFB3List[i].PJ220.ToString();
                        if (JLFB3List[i].PJ250.HasValue)
                            FB3TemplateList[i].PJ250 = JLFB3List[i].PJ250.ToString();
                        if (JLFB3List[i].HJ.HasValue)
                            FB3TemplateList[i].HJ = JLFB3List[i].HJ.ToString();
                        if (JLFB3List[i].QTJ.HasValue)
                            FB3TemplateList[i].QTJ = JLFB3List[i].QTJ.ToString();
                        if (JLFB3List[i].JJ.HasValue)
                            FB3TemplateList[i].JJ = JLFB3List[i].JJ.ToString();
                        FB3TemplateList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<LiquorFB3Entity> FB3 = ReportHelper.GenerateForm("LiquorFB3", "LiquorFB3", dTemplate["LiquorFB3"].MBNR, FB3TemplateList, IsReadOnly);
                result.Add("LiquorFB3", FB3);

                #endregion
                #region 4.酒及酒精委托加工情况报告

                List<SB_XFS_JLFB4Entity> JLFB4List = ScreenSB_XFS_JLFB4(new SB_XFS_JLFB4Entity()
                {
                    CZWDBH = _CZWDBH,
                });
                List<LiquorFB4Entity> FB4TemplateList = ReportHelper.GetTemplate<LiquorFB4Entity>("LiquorFB4", dTemplate["LiquorFB4"].MBNR);

                if (JLFB4List != null)
                {
                    // Like FB1MX2, FB4 pads its template with blank entities so it can show any
                    // number of stored rows.
                    while (FB4TemplateList.Count < JLFB4List.Count)
                        FB4TemplateList.Add(new LiquorFB4Entity());
                    for (int i = 0; i < JLFB4List.Count; i++)
                    {
                        // FB4 mixes text columns (BZ, GG, PM, ZJ) with numeric ones (CCJG,
                        // HDXFSZDJSJG). Text columns are copied directly, and numeric ones are
                        // copied through ToString.
                        if (!string.IsNullOrEmpty(JLFB4List[i].BZ))
                            FB4TemplateList[i].BZ = JLFB4List[i].BZ;
                        if (JLFB4List[i].CCJG.HasValue)
                            FB4TemplateList[i].CCJG = JLFB4List[i].CCJG.ToString();
                        if (!string.IsNullOrEmpty(JLFB4List[i].GG))
                            FB4TemplateList[i].GG = JLFB4List[i].GG;
                        if (JLFB4List[i].HDXFSZDJSJG.HasValue)
                            FB4TemplateList[i].HDXFSZDJSJG = JLFB4List[i].HDXFSZDJSJG.ToString();
                        if (!string.IsNullOrEmpty(JLFB4List[i].PM))
                            FB4TemplateList[i].PM = JLFB4List[i].PM;
                        if (!string.IsNullOrEmpty(JLFB4List[i].ZJ))
                            FB4TemplateList[i].ZJ = JLFB4List[i].ZJ;
                        FB4TemplateList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<LiquorFB4Entity> FB4 = ReportHelper.GenerateForm("LiquorFB4", "LiquorFB4", dTemplate["LiquorFB4"].MBNR, FB4TemplateList, IsReadOnly);
                // This mirrors FB1MX2: a null result clears and rebinds the DataSource, so the
                // grid starts empty and does not show template rows.
                if (JLFB4List == null)
                {
                    FB4.DataSource.Clear();
                    FB4.DataBinding(FB4.DataSource);
                }
                result.Add("LiquorFB4", FB4);

                #endregion
                #region 减免税申报明细表

                // Building this grid is handed to XFSCommon, which receives the read-only flag,
                // the document number, the model name, the template dictionary and the dZSPMXX
                // field.
                ReportDataGrid<LiquorJMSBMXEntity> LiquorJMSBMX = XFSCommon.ReportLoadingFromOralceForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate, dZSPMXX);

                // This key comes from the JMSBMXModelName field, not a literal. If that field held
                // one of the earlier keys, Add would throw.
                result.Add(JMSBMXModelName, LiquorJMSBMX);

                #endregion

                // The caller gets a grid for each of the seven sheets, in the order they were
                // added.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
