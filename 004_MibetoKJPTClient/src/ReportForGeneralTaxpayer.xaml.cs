/*
 * Loads the saved VAT declaration data for the current `_CZWDBH` and turns it into one editable or
 * read-only `ReportDataGrid` per schedule, returned in a dictionary keyed by report name. Every
 * section follows the same path. It builds a query entity holding only `_CZWDBH`, calls the
 * matching `Screen...` service method, and expands the template rows from `dTemplate[key].MBNR`
 * through `ReportHelper.GetTemplate`. It then overlays the service values onto those rows and
 * passes the rows to `ReportHelper.GenerateForm` together with the shared `IsReadOnly` flag. The
 * sections run strictly one after another and share only `_CZWDBH`, `dTemplate`, `IsReadOnly` and
 * the result dictionary. The final section writes the first head-office record straight into the
 * control's text boxes and bank combo box instead of returning a grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client;
using Mibeto.KJPT.Client.CustomControl;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.MibetoService;

namespace Mibeto.KJPT.Client
{
    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        /// <summary>
        /// Builds every report grid for the current `_CZWDBH` and returns them keyed by report
        /// name, for example "VATScheduleMaster" or "VATSchedule2_MX3". `dTemplate` must hold an
        /// entry for every template key used below, such as "VATSchedule1_20141001" or
        /// "VATJSMSSBB_MX2"; an absent key makes the indexer throw `KeyNotFoundException` and the
        /// whole load stops. Result keys do not always equal template keys: the sales schedule is
        /// read from "VATSchedule1_20141001" but stored as "VATSchedule1". Callers must therefore
        /// look up the result keys.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Every section runs inside this one try block. An exception from any service call,
            // template lookup or row index ends the method, and the caller receives no dictionary
            // at all, not even the grids already built.
            try
            {
                // Empties the shared `ReportHelper.dLoadingReports` collection before any grid is
                // generated, so that entries from an earlier call of this method do not stay in it
                // alongside the new load.
                ReportHelper.dLoadingReports.Clear();

                //声明返回结果
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                #region 增值税申报表主表
                // Only `CZWDBH` is set on the query entity before it goes to
                // `ScreenSB_YBNSR_ZZSSBZB`. Every other property keeps its default value, so
                // `_CZWDBH` is the one value this method supplies for the lookup.
                SB_YBNSR_ZZSSBZBEntity entityVATMainData = new SB_YBNSR_ZZSSBZBEntity();
                entityVATMainData.CZWDBH = _CZWDBH;

                //调用服务查询数据
                List<SB_YBNSR_ZZSSBZBEntity> pListVATMainData = ScreenSB_YBNSR_ZZSSBZB(entityVATMainData);

                //获取报表模版数据
                List<VATScheduleMasterEntity> pListVATScheduleMasterEntity = ReportHelper.GetTemplate<VATScheduleMasterEntity>("VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR);

                // A null result skips the overlay completely, and the grid is then built from the
                // untouched template rows. An empty list has the same visible effect, because the
                // loop body never runs.
                if (pListVATMainData != null)
                {
                    // Rows are matched by position: service row `iNum` fills template row `iNum`.
                    // The service must therefore return rows in the same order as the template,
                    // and the template must have at least as many rows. For example, 40 template
                    // rows with 41 service rows makes `pListVATScheduleMasterEntity[40]` throw
                    // `ArgumentOutOfRangeException`. With 38 service rows, template rows 38 and 39
                    // keep their template content.
                    for (int iNum = 0; iNum < pListVATMainData.Count; iNum++)
                    {
                        // The key is copied only when the service gives a non-empty string. A null
                        // or "" from the service leaves whatever `ZJ` the template row already
                        // had.
                        if (!string.IsNullOrEmpty(pListVATMainData[iNum].ZJ))
                            pListVATScheduleMasterEntity[iNum].ZJ = pListVATMainData[iNum].ZJ;
                        // Each nullable amount is copied only when it has a value, so a null keeps
                        // the template's text. With a value, `Convert.ToDecimal(...).ToString()`
                        // formats it in the current culture and keeps the decimal's scale. For
                        // example, 1234.50m becomes "1234.50", or "1234,50" under a culture that
                        // uses a comma as the decimal separator.
                        if (pListVATMainData[iNum].BYYBHW.HasValue)
                            pListVATScheduleMasterEntity[iNum].OrdinaryMTD = Convert.ToDecimal(pListVATMainData[iNum].BYYBHW).ToString();
                        if (pListVATMainData[iNum].LJYBHW.HasValue)
                            pListVATScheduleMasterEntity[iNum].OrdinaryYTD = Convert.ToDecimal(pListVATMainData[iNum].LJYBHW).ToString();
                        if (pListVATMainData[iNum].BYJZJT.HasValue)
                            pListVATScheduleMasterEntity[iNum].IsTheBackMTD = Convert.ToDecimal(pListVATMainData[iNum].BYJZJT).ToString();
                        if (pListVATMainData[iNum].LJJZJT.HasValue)
                            pListVATScheduleMasterEntity[iNum].IsTheBackYTD = Convert.ToDecimal(pListVATMainData[iNum].LJJZJT).ToString();

                        // Only rows that received service data are marked `UPDATE_SUCCESS`.
                        // Template rows past the service row count keep whatever `BES` state
                        // `GetTemplate` gave them.
                        pListVATScheduleMasterEntity[iNum].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                // The template key and `MBNR` passed here are the same ones given to
                // `GetTemplate`. This lets the grid layout come from the same template content
                // that produced the rows just filled. `IsReadOnly` is passed unchanged to every
                // grid this method builds.
                ReportDataGrid<VATScheduleMasterEntity> dgReportVATScheduleMaster
                    = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster", "VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR, pListVATScheduleMasterEntity, IsReadOnly);

                // Merges the block from column 1, row 0 to column 2, row 1, which is a 2×2 area of
                // four cells. It runs after `GenerateForm` because it works on the generated grid.
                dgReportVATScheduleMaster.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                                                         new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 },
                                                         false);
                // Sets the font of one cell to 11.0. By the (column, row) order used in the cell
                // loops further down, this is column "3", row "17".
                dgReportVATScheduleMaster.SetCellFontSize("3", "17", 11.0);
                // Each `Add` uses a key that appears only once in this method. `Dictionary.Add`
                // would throw `ArgumentException` on a repeated key.
                dReports.Add("VATScheduleMaster", dgReportVATScheduleMaster);
                #endregion


                #region 附列资料1(销售额,税额)
                // The sales schedule follows the master table's pattern, but its template key
                // "VATSchedule1_20141001" differs from the result key "VATSchedule1" used when the
                // grid is stored.
                SB_YBNSR_ZZSSBFB1Entity entityICSalesInvoiceToModify = new SB_YBNSR_ZZSSBFB1Entity();
                entityICSalesInvoiceToModify.CZWDBH = _CZWDBH;

                //调用服务查询数据
                List<SB_YBNSR_ZZSSBFB1Entity> pListICSalesInvoiceToModify = ScreenSB_YBNSR_ZZSSBFB1(entityICSalesInvoiceToModify);

                //获取报表模版数据
                List<VATSchedule1Entity> pListVATSchedule1Entity = ReportHelper.GetTemplate<VATSchedule1Entity>("VATSchedule1_20141001", dTemplate["VATSchedule1_20141001"].MBNR);

                // A null service result leaves every template row of this schedule as the template
                // defined it.
                if (pListICSalesInvoiceToModify != null)
                {
                    // This loop has the same positional rule as the master table: template row
                    // count must be at least the service row count, or indexing throws.
                    for (int iNum = 0; iNum < pListICSalesInvoiceToModify.Count; iNum++)
                    {

                        if (!string.IsNullOrEmpty(pListICSalesInvoiceToModify[iNum].ZJ))
                            pListVATSchedule1Entity[iNum].ZJ = pListICSalesInvoiceToModify[iNum].ZJ;
                        // The project name `BBXMMC4` is a string, so it is copied only when it is
                        // non-empty. A blank from the service keeps the template's `Project4`
                        // text.
                        if (!string.IsNullOrEmpty(pListICSalesInvoiceToModify[iNum].BBXMMC4))
                            pListVATSchedule1Entity[iNum].Project4 = pListICSalesInvoiceToModify[iNum].BBXMMC4;
                        // Each service column goes to one named template property, for example
                        // `KJZP_XS` to `VATSaleroom` and `KJZP_SE` to `VATSalesTax`. A column
                        // whose value is null leaves that single cell as the template had it,
                        // while the row's other cells are still updated.
                        if (pListICSalesInvoiceToModify[iNum].KJZP_XS.HasValue)
                            pListVATSchedule1Entity[iNum].VATSaleroom = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].KJZP_XS).ToString();
                        if (pListICSalesInvoiceToModify[iNum].KJZP_SE.HasValue)
                            pListVATSchedule1Entity[iNum].VATSalesTax = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].KJZP_SE).ToString();
                        if (pListICSalesInvoiceToModify[iNum].KJQTFP_XS.HasValue)
                            pListVATSchedule1Entity[iNum].OtherSaleroom = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].KJQTFP_XS).ToString();
                        if (pListICSalesInvoiceToModify[iNum].KJQTFP_SE.HasValue)
                            pListVATSchedule1Entity[iNum].OtherSalesTax = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].KJQTFP_SE).ToString();
                        if (pListICSalesInvoiceToModify[iNum].WKJFP_XS.HasValue)
                            pListVATSchedule1Entity[iNum].NoSaleroom = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].WKJFP_XS).ToString();
                        if (pListICSalesInvoiceToModify[iNum].WKJFP_SE.HasValue)
                            pListVATSchedule1Entity[iNum].NoSalesTax = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].WKJFP_SE).ToString();
                        if (pListICSalesInvoiceToModify[iNum].NSJCTZ_XS.HasValue)
                            pListVATSchedule1Entity[iNum].CheckSaleroom = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].NSJCTZ_XS).ToString();
                        if (pListICSalesInvoiceToModify[iNum].NSJCTZ_SE.HasValue)
                            pListVATSchedule1Entity[iNum].CheckSalesTax = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].NSJCTZ_SE).ToString();
                        if (pListICSalesInvoiceToModify[iNum].HJ_XS.HasValue)
                            pListVATSchedule1Entity[iNum].TotalSaleroom = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].HJ_XS).ToString();
                        if (pListICSalesInvoiceToModify[iNum].HJ_SE.HasValue)
                            pListVATSchedule1Entity[iNum].TotalSalesTax = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].HJ_SE).ToString();
                        // `HJ_JSHJ` is copied as stored into `TotalLeviedInTotal`. It is not
                        // recomputed here from the `HJ_XS` and `HJ_SE` values placed just above.
                        if (pListICSalesInvoiceToModify[iNum].HJ_JSHJ.HasValue)
                            pListVATSchedule1Entity[iNum].TotalLeviedInTotal = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].HJ_JSHJ).ToString();
                        if (pListICSalesInvoiceToModify[iNum].KCJE.HasValue)
                            pListVATSchedule1Entity[iNum].ActualAmount = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].KCJE).ToString();
                        if (pListICSalesInvoiceToModify[iNum].KCH_XS.HasValue)
                            pListVATSchedule1Entity[iNum].AfterSaleroom = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].KCH_XS).ToString();
                        if (pListICSalesInvoiceToModify[iNum].KCH_SE.HasValue)
                            pListVATSchedule1Entity[iNum].AfterSalesTax = Convert.ToDecimal(pListICSalesInvoiceToModify[iNum].KCH_SE).ToString();

                        // Marks the row whether or not any single field was actually copied, so a
                        // service row whose values are all null is still flagged `UPDATE_SUCCESS`.
                        pListVATSchedule1Entity[iNum].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                // The second argument is "VATSchedule1", while template lookup and `MBNR` use the
                // dated key "VATSchedule1_20141001". Both names must stay as they are for this
                // grid.
                ReportDataGrid<VATSchedule1Entity> dgReportSales
                    = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_20141001", "VATSchedule1", dTemplate["VATSchedule1_20141001"].MBNR, pListVATSchedule1Entity, IsReadOnly);

                // Merges column 1 to column 5 across rows 0 to 2, a 5×3 block of fifteen cells. As
                // with the master table, this is applied to the grid after generation.
                dgReportSales.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                                                         new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 },
                                                         false);
                dReports.Add("VATSchedule1", dgReportSales);
                #endregion

                #region 附列资料2（2、增值税如 税、延期缴纳增值税如 税、简并征收增值税如 税）
                #region 附列资料2-MX1
                // The four "VATSchedule2_MX" sections each query their own service method and
                // template, but they share the same overlay pattern. Each one produces a separate
                // grid.
                SB_YBNSR_ZZSSBFB201Entity entity201 = new SB_YBNSR_ZZSSBFB201Entity();
                entity201.CZWDBH = _CZWDBH;

                //调用服务查询数据
                List<SB_YBNSR_ZZSSBFB201Entity> listZZSSBFB201 = ScreenSB_YBNSR_ZZSSBFB201(entity201);

                //获取报表模版数据
                List<VATSchedule2_MX1Entity> templates201 = ReportHelper.GetTemplate<VATSchedule2_MX1Entity>("VATSchedule2_MX1", dTemplate["VATSchedule2_MX1"].MBNR);

                // With a null result the MX1 grid shows the template rows unchanged. Otherwise
                // service rows overwrite template rows by position.
                if (listZZSSBFB201 != null)
                {
                    // This loop never grows the template list. A service result longer than the
                    // template throws `ArgumentOutOfRangeException` at `templates201[j]`.
                    for (int j = 0; j < listZZSSBFB201.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB201[j].ZJ))
                            templates201[j].ZJ = listZZSSBFB201[j].ZJ;
                        // `SBDKFS`, `SBDKXS` and `SBDKSE` map to `Copies`, `Money` and
                        // `TaxAmount`. Even a count such as `Copies` goes through
                        // `Convert.ToDecimal`, so a stored 3 appears as "3" and a stored 3.0m
                        // appears as "3.0".
                        if (listZZSSBFB201[j].SBDKFS.HasValue)
                            templates201[j].Copies = Convert.ToDecimal(listZZSSBFB201[j].SBDKFS).ToString();
                        if (listZZSSBFB201[j].SBDKXS.HasValue)
                            templates201[j].Money = Convert.ToDecimal(listZZSSBFB201[j].SBDKXS).ToString();
                        if (listZZSSBFB201[j].SBDKSE.HasValue)
                            templates201[j].TaxAmount = Convert.ToDecimal(listZZSSBFB201[j].SBDKSE).ToString();

                        templates201[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                // The second argument drops the underscore ("VATSchedule2MX1"), while the template
                // and result keys keep it ("VATSchedule2_MX1"). The same naming holds for MX2 to
                // MX4.
                ReportDataGrid<VATSchedule2_MX1Entity> report201
                    = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1"].MBNR, templates201, IsReadOnly);
                dReports.Add("VATSchedule2_MX1", report201);
                #endregion
                #region 附列资料2-MX2
                SB_YBNSR_ZZSSBFB202Entity entity202 = new SB_YBNSR_ZZSSBFB202Entity();
                entity202.CZWDBH = _CZWDBH;

                //调用服务查询数据
                List<SB_YBNSR_ZZSSBFB202Entity> listZZSSBFB202 = ScreenSB_YBNSR_ZZSSBFB202(entity202);

                //获取报表模版数据
                List<VATSchedule2_MX2Entity> templates202 = ReportHelper.GetTemplate<VATSchedule2_MX2Entity>("VATSchedule2_MX2", dTemplate["VATSchedule2_MX2"].MBNR);

                // The MX2 overlay copies only `ZJ` and `TaxAmount`. Every other column of these
                // rows always shows the template's own content.
                if (listZZSSBFB202 != null)
                {
                    for (int j = 0; j < listZZSSBFB202.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB202[j].ZJ))
                            templates202[j].ZJ = listZZSSBFB202[j].ZJ;
                        // `JXZCSE` is written into `TaxAmount` only when it has a value, so a null
                        // amount keeps the template's text in that cell.
                        if (listZZSSBFB202[j].JXZCSE.HasValue)
                            templates202[j].TaxAmount = Convert.ToDecimal(listZZSSBFB202[j].JXZCSE).ToString();

                        templates202[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                ReportDataGrid<VATSchedule2_MX2Entity> report202
                    = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2"].MBNR, templates202, IsReadOnly);
                dReports.Add("VATSchedule2_MX2", report202);
                #endregion

                #region 附列资料2-MX3
                // MX3 follows MX1's structure with `DDDK...` columns in place of the `SBDK...`
                // ones.
                SB_YBNSR_ZZSSBFB203Entity entity203 = new SB_YBNSR_ZZSSBFB203Entity();
                entity203.CZWDBH = _CZWDBH;

                //调用服务查询数据
                List<SB_YBNSR_ZZSSBFB203Entity> listZZSSBFB203 = ScreenSB_YBNSR_ZZSSBFB203(entity203);

                //获取报表模版数据
                List<VATSchedule2_MX3Entity> templates203 = ReportHelper.GetTemplate<VATSchedule2_MX3Entity>("VATSchedule2_MX3", dTemplate["VATSchedule2_MX3"].MBNR);

                // Null skips the overlay, and positional indexing requires enough template rows,
                // as in MX1.
                if (listZZSSBFB203 != null)
                {
                    for (int j = 0; j < listZZSSBFB203.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB203[j].ZJ))
                            templates203[j].ZJ = listZZSSBFB203[j].ZJ;
                        // `DDDKFS`, `DDDKXS` and `DDDKSE` fill `Copies`, `Money` and `TaxAmount`
                        // in that order, each only when it has a value.
                        if (listZZSSBFB203[j].DDDKFS.HasValue)
                            templates203[j].Copies = Convert.ToDecimal(listZZSSBFB203[j].DDDKFS).ToString();
                        if (listZZSSBFB203[j].DDDKXS.HasValue)
                            templates203[j].Money = Convert.ToDecimal(listZZSSBFB203[j].DDDKXS).ToString();
                        if (listZZSSBFB203[j].DDDKSE.HasValue)
                            templates203[j].TaxAmount = Convert.ToDecimal(listZZSSBFB203[j].DDDKSE).ToString();

                        templates203[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                ReportDataGrid<VATSchedule2_MX3Entity> report203
                    = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3"].MBNR, templates203, IsReadOnly);
                dReports.Add("VATSchedule2_MX3", report203);
                #endregion
                #region 附列资料2-MX4
                // MX4 repeats the pattern with the `QTJX...` columns.
                SB_YBNSR_ZZSSBFB204Entity entity204 = new SB_YBNSR_ZZSSBFB204Entity();
                entity204.CZWDBH = _CZWDBH;

                //调用服务查询数据
                List<SB_YBNSR_ZZSSBFB204Entity> listZZSSBFB204 = ScreenSB_YBNSR_ZZSSBFB204(entity204);

                //获取报表模版数据
                List<VATSchedule2_MX4Entity> templates204 = ReportHelper.GetTemplate<VATSchedule2_MX4Entity>("VATSchedule2_MX4", dTemplate["VATSchedule2_MX4"].MBNR);

                if (listZZSSBFB204 != null)
                {
                    // As in the other MX sections, service row `j` overwrites template row `j`, so
                    // the template must supply at least `listZZSSBFB204.Count` rows.
                    for (int j = 0; j < listZZSSBFB204.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB204[j].ZJ))
                            templates204[j].ZJ = listZZSSBFB204[j].ZJ;
                        // `QTJXFS`, `QTJXXS` and `QTJXSE` fill `Copies`, `Money` and `TaxAmount`.
                        if (listZZSSBFB204[j].QTJXFS.HasValue)
                            templates204[j].Copies = Convert.ToDecimal(listZZSSBFB204[j].QTJXFS).ToString();
                        if (listZZSSBFB204[j].QTJXXS.HasValue)
                            templates204[j].Money = Convert.ToDecimal(listZZSSBFB204[j].QTJXXS).ToString();
                        if (listZZSSBFB204[j].QTJXSE.HasValue)
                            templates204[j].TaxAmount = Convert.ToDecimal(listZZSSBFB204[j].QTJXSE).ToString();

                        templates204[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                ReportDataGrid<VATSchedule2_MX4Entity> report204
                    = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4"].MBNR, templates204, IsReadOnly);
                dReports.Add("VATSchedule2_MX4", report204);
                #endregion
                #endregion

                #region 附列-资料（二）
                // The "VATSchedule3" section uses the same key for template lookup, the grid's
                // second argument and the result dictionary.
                SB_YBNSR_ZZSSBFB3Entity entityICNoFormSerialPartII = new SB_YBNSR_ZZSSBFB3Entity();
                entityICNoFormSerialPartII.CZWDBH = _CZWDBH;
                //调用服务查询数据
                List<SB_YBNSR_ZZSSBFB3Entity> pListICNoFormSerialPartII = ScreenSB_YBNSR_ZZSSBFB3(entityICNoFormSerialPartII);

                //获取报表模版数据
                List<VATSchedule3Entity> pListVATSchedule3Entity = ReportHelper.GetTemplate<VATSchedule3Entity>("VATSchedule3", dTemplate["VATSchedule3"].MBNR);

                // A null result leaves the template rows unchanged. A non-null result overwrites
                // them by position, and there must be no more service rows than template rows.
                if (pListICNoFormSerialPartII != null)
                {
                    for (int iNum = 0; iNum < pListICNoFormSerialPartII.Count; iNum++)
                    {
                        if (!string.IsNullOrEmpty(pListICNoFormSerialPartII[iNum].ZJ))
                            pListVATSchedule3Entity[iNum].ZJ = pListICNoFormSerialPartII[iNum].ZJ;
                        // `BQYSFWJSHJE` fills `DutyFreeSales`. The remaining five columns, `QCYE`
                        // through `QMYE`, use the same property names as in "VATSchedule4" below.
                        if (pListICNoFormSerialPartII[iNum].BQYSFWJSHJE.HasValue)
                            pListVATSchedule3Entity[iNum].DutyFreeSales = Convert.ToDecimal(pListICNoFormSerialPartII[iNum].BQYSFWJSHJE).ToString();
                        if (pListICNoFormSerialPartII[iNum].QCYE.HasValue)
                            pListVATSchedule3Entity[iNum].InitialBalance = Convert.ToDecimal(pListICNoFormSerialPartII[iNum].QCYE).ToString();
                        if (pListICNoFormSerialPartII[iNum].BQFSE.HasValue)
                            pListVATSchedule3Entity[iNum].CurrentPeriod = Convert.ToDecimal(pListICNoFormSerialPartII[iNum].BQFSE).ToString();
                        if (pListICNoFormSerialPartII[iNum].BQYDJSE.HasValue)
                            pListVATSchedule3Entity[iNum].ThisAmountShallBeDeducted = Convert.ToDecimal(pListICNoFormSerialPartII[iNum].BQYDJSE).ToString();
                        if (pListICNoFormSerialPartII[iNum].BQSJDJSE.HasValue)
                            pListVATSchedule3Entity[iNum].TheActualAmountDeducted = Convert.ToDecimal(pListICNoFormSerialPartII[iNum].BQSJDJSE).ToString();
                        // `QMYE` is copied as stored into `EndingBalance`. It is not derived here
                        // from the opening balance and period amounts set above.
                        if (pListICNoFormSerialPartII[iNum].QMYE.HasValue)
                            pListVATSchedule3Entity[iNum].EndingBalance = Convert.ToDecimal(pListICNoFormSerialPartII[iNum].QMYE).ToString();

                        pListVATSchedule3Entity[iNum].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                ReportDataGrid<VATSchedule3Entity> dgReportICNoFormSerialPartII
                    = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3", "VATSchedule3", dTemplate["VATSchedule3"].MBNR, pListVATSchedule3Entity, IsReadOnly);

                dReports.Add("VATSchedule3", dgReportICNoFormSerialPartII);
                #endregion

                #region 附列-资料（三）
                // "VATSchedule4" mirrors "VATSchedule3" without the `DutyFreeSales` column.
                SB_YBNSR_ZZSSBFB4Entity entityICNoFormSerialPartIII = new SB_YBNSR_ZZSSBFB4Entity();
                entityICNoFormSerialPartIII.CZWDBH = _CZWDBH;
                //调用服务查询数据
                List<SB_YBNSR_ZZSSBFB4Entity> pListICNoFormSerialPartIII = ScreenSB_YBNSR_ZZSSBFB4(entityICNoFormSerialPartIII);

                //获取报表模版数据
                List<VATSchedule4Entity> pListVATSchedule4Entity = ReportHelper.GetTemplate<VATSchedule4Entity>("VATSchedule4", dTemplate["VATSchedule4"].MBNR);

                // Same rules as "VATSchedule3": null means template only, and otherwise rows are
                // matched by position with no growth of the template.
                if (pListICNoFormSerialPartIII != null)
                {
                    for (int iNum = 0; iNum < pListICNoFormSerialPartIII.Count; iNum++)
                    {
                        if (!string.IsNullOrEmpty(pListICNoFormSerialPartIII[iNum].ZJ))
                            pListVATSchedule4Entity[iNum].ZJ = pListICNoFormSerialPartIII[iNum].ZJ;
                        // Each of the five balance columns is copied only when it has a value. A
                        // row whose values are all null still gets `UPDATE_SUCCESS` but keeps its
                        // template text.
                        if (pListICNoFormSerialPartIII[iNum].QCYE.HasValue)
                            pListVATSchedule4Entity[iNum].InitialBalance = Convert.ToDecimal(pListICNoFormSerialPartIII[iNum].QCYE).ToString();
                        if (pListICNoFormSerialPartIII[iNum].BQFSE.HasValue)
                            pListVATSchedule4Entity[iNum].CurrentPeriod = Convert.ToDecimal(pListICNoFormSerialPartIII[iNum].BQFSE).ToString();
                        if (pListICNoFormSerialPartIII[iNum].BQYDJSE.HasValue)
                            pListVATSchedule4Entity[iNum].ThisAmountShallBeDeducted = Convert.ToDecimal(pListICNoFormSerialPartIII[iNum].BQYDJSE).ToString();
                        if (pListICNoFormSerialPartIII[iNum].BQSJDJSE.HasValue)
                            pListVATSchedule4Entity[iNum].TheActualAmountDeducted = Convert.ToDecimal(pListICNoFormSerialPartIII[iNum].BQSJDJSE).ToString();
                        if (pListICNoFormSerialPartIII[iNum].QMYE.HasValue)
                            pListVATSchedule4Entity[iNum].EndingBalance = Convert.ToDecimal(pListICNoFormSerialPartIII[iNum].QMYE).ToString();

                        pListVATSchedule4Entity[iNum].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                ReportDataGrid<VATSchedule4Entity> dgReportICNoFormSerialPartIII
                    = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4", "VATSchedule4", dTemplate["VATSchedule4"].MBNR, pListVATSchedule4Entity, IsReadOnly);

                dReports.Add("VATSchedule4", dgReportICNoFormSerialPartIII);
                #endregion

                #region 固定资产进项税额抵扣情况表
                // The fixed-asset table copies two amounts per row, `GDZCSE` and `GDZCSELJ`.
                SB_YBNSR_ZZSSBGDZCEntity entityVATFixedAssets = new SB_YBNSR_ZZSSBGDZCEntity();
                entityVATFixedAssets.CZWDBH = _CZWDBH;
                //调用服务查询数据
                List<SB_YBNSR_ZZSSBGDZCEntity> pListVATFixedAssets = ScreenSB_YBNSR_ZZSSBGDZC(entityVATFixedAssets);

                //获取报表模版数据
                List<VATFixedAssetsEntity> pListVATFixedAssetsEntity = ReportHelper.GetTemplate<VATFixedAssetsEntity>("VATFixedAssets", dTemplate["VATFixedAssets"].MBNR);

                // A null service result leaves the template rows as they are. Otherwise the
                // overlay is positional, as in the sections above.
                if (pListVATFixedAssets != null)
                {
                    for (int iNum = 0; iNum < pListVATFixedAssets.Count; iNum++)
                    {
                        if (!string.IsNullOrEmpty(pListVATFixedAssets[iNum].ZJ))
                            pListVATFixedAssetsEntity[iNum].ZJ = pListVATFixedAssets[iNum].ZJ;
                        // `GDZCSE` goes to `InputTax` and `GDZCSELJ` to `InputTaxTotal`, each only
                        // when present.
                        if (pListVATFixedAssets[iNum].GDZCSE.HasValue)
                            pListVATFixedAssetsEntity[iNum].InputTax = Convert.ToDecimal(pListVATFixedAssets[iNum].GDZCSE).ToString();
                        if (pListVATFixedAssets[iNum].GDZCSELJ.HasValue)
                            pListVATFixedAssetsEntity[iNum].InputTaxTotal = Convert.ToDecimal(pListVATFixedAssets[iNum].GDZCSELJ).ToString();

                        pListVATFixedAssetsEntity[iNum].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;

                    }
                }

                ReportDataGrid<VATFixedAssetsEntity> dgReportVATFixedAssets
                    = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, pListVATFixedAssetsEntity, IsReadOnly);

                dReports.Add("VATFixedAssets", dgReportVATFixedAssets);
                #endregion

                #region 增值税纳税申报. - 税额抵减情况表 - 固定单元格数据
                // This overload of `GenerateForm` takes no row list and builds the grid from the
                // template alone. No service call is made for this section, and its content comes
                // only from the template and the selected company below.
                ReportDataGrid<VATTaxableDeduction_MX1Entity> dgReport301 = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly);
                // Merges column 1 to column 4 across rows 0 and 1, a 4×2 block.
                dgReport301.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                                                         new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 },
                                                         false);

                // When no company is selected, rows 0 and 1 keep their template `Content1` and
                // `Content2` values.
                if (App.SelectedQYXX != null)
                {
                    // These writes index rows 0 and 1 directly, so the template must produce at
                    // least two rows. `QYMC` and `QYZCDZ` go into row 0.
                    dgReport301.DataSource[0].Content1 = App.SelectedQYXX.QYMC;
                    dgReport301.DataSource[0].Content2 = App.SelectedQYXX.QYZCDZ;
                    // Row 1 receives `QYSH` and `SWJGMC` in the same two content columns.
                    dgReport301.DataSource[1].Content1 = App.SelectedQYXX.QYSH;
                    dgReport301.DataSource[1].Content2 = App.SelectedQYXX.SWJGMC;
                }

                dReports.Add("VATTaxableDeduction_MX1", dgReport301);
                #endregion

                #region 增值税纳税申报.税额抵减情况表01
                // The first deduction detail list is variable-length. The template can be extended
                // to fit the service data, unlike the fixed-row schedules above.
                SB_YBNSR_ZZSYNSEDJQD01Entity entityICTaxeCreditDetails = new SB_YBNSR_ZZSYNSEDJQD01Entity();
                entityICTaxeCreditDetails.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSYNSEDJQD01Entity> entities301 = ScreenSB_YBNSR_ZZSYNSEDJQD01(entityICTaxeCreditDetails);

                //获取报表模版数据
                List<VATTaxableDeduction_MX2Entity> templates301 = ReportHelper.GetTemplate<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", dTemplate["VATTaxableDeduction_MX2"].MBNR);

                // Only a non-null result grows and fills the list. A null result is handled after
                // the grid is built, by clearing its rows.
                if (entities301 != null)
                {
                    // Appends blank rows until the template is as long as the service list. For
                    // example, 5 template rows and 8 service rows add 3 new rows, then all 8 are
                    // filled. With 8 template rows and 5 service rows nothing is added, and rows 5
                    // to 7 keep template content without being marked.
                    while (templates301.Count < entities301.Count)
                    {
                        templates301.Add(new VATTaxableDeduction_MX2Entity());
                    }

                    // After the padding above, every index `j` is valid, so this loop cannot run
                    // past the list.
                    for (int j = 0; j < entities301.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(entities301[j].ZJ))
                            templates301[j].ZJ = entities301[j].ZJ;
                        // The text fields here are checked only for null, not for empty. An empty
                        // string from the service therefore overwrites the template value, while
                        // null keeps it.
                        if (entities301[j].DJPZLB != null)
                            templates301[j].InvoiceCategoryValue = entities301[j].DJPZLB;
                        if (entities301[j].FPDM != null)
                            templates301[j].InvoiceCode = entities301[j].FPDM;
                        if (entities301[j].FPHM != null)
                            templates301[j].InvoiceNumber = entities301[j].FPHM;
                        if (entities301[j].XMNR != null)
                            templates301[j].ItemDescriptionValue = entities301[j].XMNR;
                        // `JSHJJE` is formatted through `Convert.ToDecimal(...).ToString()` like
                        // the other amounts, so it follows the current culture's decimal
                        // separator.
                        if (entities301[j].JSHJJE.HasValue)
                            templates301[j].LeviedForTotalAmount = Convert.ToDecimal(entities301[j].JSHJJE).ToString();
                        // Dates become text in a fixed "yyyy-MM-dd HH:mm:ss" pattern. For example,
                        // 2 March at 14:05:09 yields "...-03-02 14:05:09". The ':' in that pattern
                        // is the culture's time separator.
                        if (entities301[j].RQ.HasValue)
                            templates301[j].DateOfDraft = Convert.ToDateTime(entities301[j].RQ).ToString("yyyy-MM-dd HH:mm:ss");
                        // `Certification` is true only when `ISRZ` is exactly "1" by ordinal
                        // comparison, so "1 " or "Y" give false. A null `ISRZ` leaves the
                        // template's value.
                        if (entities301[j].ISRZ != null)
                            templates301[j].Certification = entities301[j].ISRZ.Equals("1") ? true : false;

                        templates301[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }

                // The grid is built from the padded and filled list. Its row count at this point
                // equals the larger of the template row count and the service row count.
                ReportDataGrid<VATTaxableDeduction_MX2Entity> dgReport302
                  = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, templates301, IsReadOnly);
                // When the service returned null, the template rows are removed entirely. A
                // non-null empty list, in contrast, keeps all template rows visible.
                if (entities301 == null)
                {
                    dgReport302.DataSource.Clear();
                    // The grid is rebound to its now-empty `DataSource` so that it shows no rows.
                    // Without this step the template rows already shown by `GenerateForm` would
                    // stay on screen.
                    dgReport302.DataBinding(dgReport302.DataSource);
                }

                // This runs after the empty-data handling, so with a null result
                // `DataSource.Count` is 0 and no cell is touched.
                for (int i = 0; i < dgReport302.DataSource.Count; i++)
                {
                    // Reads column "1" of row `i` as text. The row index is passed as a string,
                    // matching the (column, row) order of the other cell helpers.
                    string sCellValue = dgReport302.GetCellValue("1", i.ToString(), false);
                    // Any non-empty value other than exactly "0" triggers the hide. "0" and ""
                    // leave the row's cell visible, and so does "00", since the check compares
                    // strings rather than numbers.
                    if (!string.IsNullOrEmpty(sCellValue) && !sCellValue.Equals("0"))
                    {
                        // Collapses only column "7" of this row, so other rows keep that cell
                        // visible. For example, a row whose column "1" reads "2" loses its column
                        // "7" cell, and a row reading "0" keeps it.
                        dgReport302.SetCellVisibility("7", i.ToString(), Visibility.Collapsed);
                    }
                }

                dReports.Add("VATTaxableDeduction_MX2", dgReport302);
                #endregion

                #region 增值税纳税申报.税额抵减情况表02
                // The second deduction table uses fixed template rows and has no padding loop.
                SB_YBNSR_ZZSYNSEDJQD02Entity entityICTaxeCreditDetails2 = new SB_YBNSR_ZZSYNSEDJQD02Entity();
                entityICTaxeCreditDetails2.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSYNSEDJQD02Entity> entities302 = ScreenSB_YBNSR_ZZSYNSEDJQD02(entityICTaxeCreditDetails2);

                //获取报表模版数据
                List<VATTaxableDeduction_MX3Entity> templates302 = ReportHelper.GetTemplate<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", dTemplate["VATTaxableDeduction_MX3"].MBNR);

                // Service row `j` overwrites template row `j`, so the template must have at least
                // `entities302.Count` rows or the indexer throws.
                if (entities302 != null)
                {
                    for (int j = 0; j < entities302.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(entities302[j].ZJ))
                            templates302[j].ZJ = entities302[j].ZJ;
                        if (entities302[j].BQYDJSE.HasValue)
                            templates302[j].ShouldTaxCredits = Convert.ToDecimal(entities302[j].BQYDJSE).ToString();
                        if (entities302[j].SQWDJSE.HasValue)
                            templates302[j].NoTaxCredits = Convert.ToDecimal(entities302[j].SQWDJSE).ToString();
                        // `Subtotal` takes the stored `XJ` value directly. It is not summed here
                        // from `ShouldTaxCredits` and `NoTaxCredits`.
                        if (entities302[j].XJ.HasValue)
                            templates302[j].Subtotal = Convert.ToDecimal(entities302[j].XJ).ToString();
                        if (entities302[j].BQSBDJSE.HasValue)
                            templates302[j].DeclareToTaxCuts = Convert.ToDecimal(entities302[j].BQSBDJSE).ToString();
                        if (entities302[j].BQWDJSE.HasValue)
                            templates302[j].CurrentPeriodNoTaxCredits = Convert.ToDecimal(entities302[j].BQWDJSE).ToString();

                        templates302[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }

                // A null `entities302` leaves the template rows in place. This section has no
                // clearing step, unlike the variable-length lists.
                ReportDataGrid<VATTaxableDeduction_MX3Entity> dgReport305
                  = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, templates302, IsReadOnly);

                dReports.Add("VATTaxableDeduction_MX3", dgReport305);

                #endregion

                #region 增值税纳税申报.运输发票抵扣清单
                // The transport invoice list is variable-length like the first deduction list: the
                // template is padded to the service count, and null data clears the grid.
                SB_YBNSR_ZZSYSFPDKQDEntity entityICSheetDeductionTransInvo = new SB_YBNSR_ZZSYSFPDKQDEntity();
                entityICSheetDeductionTransInvo.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSYSFPDKQDEntity> entities303 = ScreenSB_YBNSR_ZZSYSFPDKQD(entityICSheetDeductionTransInvo);

                //获取报表模版数据
                List<VATTransportInvoiceDeductionEntity> templates303 = ReportHelper.GetTemplate<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR);

                if (entities303 != null)
                {
                    // Pads with blank rows so that every service row has a target. For example, 2
                    // template rows and 6 service rows gives 4 appended rows.
                    while (templates303.Count < entities303.Count)
                    {
                        templates303.Add(new VATTransportInvoiceDeductionEntity());
                    }

                    for (int j = 0; j < entities303.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(entities303[j].ZJ))
                            templates303[j].ZJ = entities303[j].ZJ;
                        // `YSFPZL`, `YSFPDM` and `YSFPHM` are checked only for null, so an empty
                        // string from the service replaces the template text.
                        if (entities303[j].YSFPZL != null)
                            templates303[j].InvoicesValue = entities303[j].YSFPZL;
                        if (entities303[j].YSFPDM != null)
                            templates303[j].InvoiceCode = entities303[j].YSFPDM;
                        if (entities303[j].YSFPHM != null)
                            templates303[j].InvoiceNumber = entities303[j].YSFPHM;
                        // The invoice date uses the same "yyyy-MM-dd HH:mm:ss" text pattern as the
                        // dates in the other lists.
                        if (entities303[j].FPKPRQ.HasValue)
                            templates303[j].InvoiceDate = Convert.ToDateTime(entities303[j].FPKPRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        if (entities303[j].DFSBMC != null)
                            templates303[j].TransportUnitName = entities303[j].DFSBMC;
                        if (entities303[j].DFSBBH != null)
                            templates303[j].TaxpayerNumberTransportUnits = entities303[j].DFSBBH;
                        if (entities303[j].SWJGMC != null)
                            templates303[j].NameOfLocalTaxationBureau = entities303[j].SWJGMC;
                        if (entities303[j].SWJGBM != null)
                            templates303[j].LocalTaxationBureau = entities303[j].SWJGBM;
                        // `FPFS` is a count, but it is formatted like the amounts, so its text
                        // keeps any decimal scale the stored value has.
                        if (entities303[j].FPFS.HasValue)
                            templates303[j].TheInvoiceNumber = Convert.ToDecimal(entities303[j].FPFS).ToString();
                        if (entities303[j].YFJE.HasValue)
                            templates303[j].FreightAmount = Convert.ToDecimal(entities303[j].YFJE).ToString();
                        if (entities303[j].DKJE.HasValue)
                            templates303[j].OffsetTheFreightAmount = Convert.ToDecimal(entities303[j].DKJE).ToString();
                        if (entities303[j].DKSE.HasValue)
                            templates303[j].InputTax = Convert.ToDecimal(entities303[j].DKSE).ToString();
                        // `IsTheTag` is true only for an exact "1". Any other non-null text gives
                        // false, and null leaves the template's value.
                        if (entities303[j].JZJTBJ != null)
                            templates303[j].IsTheTag = entities303[j].JZJTBJ.Equals("1") ? true : false;

                        templates303[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }

                ReportDataGrid<VATTransportInvoiceDeductionEntity> dgReport306
                  = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, templates303, IsReadOnly);
                // With a null service result, all template rows are dropped and the grid is
                // rebound empty, so the loop below does nothing.
                if (entities303 == null)
                {
                    dgReport306.DataSource.Clear();
                    dgReport306.DataBinding(dgReport306.DataSource);
                }

                // Checks every remaining row. This covers rows filled from data and template rows
                // beyond the service count alike.
                for (int k = 0; k < dgReport306.DataSource.Count; k++)
                {
                    string sCellValue = dgReport306.GetCellValue("1", k.ToString(), false);
                    // Only the exact text "3" in column "1" locks a row. Values such as "03",
                    // "3.0" or "" leave the row editable unless `IsReadOnly` already applies.
                    if (!string.IsNullOrEmpty(sCellValue) && sCellValue.Equals("3"))
                    {
                        // Marks columns 2 through 9 of the row read-only: the loop stops before
                        // 10, so eight cells. Columns 0, 1 and any from 10 up keep the grid's
                        // general setting.
                        for (int m = 2; m < 10; m++)
                            dgReport306.SetCellIsReadOnly(m.ToString(), k.ToString(), true);
                    }
                }
                dReports.Add("VATTransportInvoiceDeduction", dgReport306);
                #endregion

                #region 增值税纳税申报.海关完税凭证抵扣清单
                // The customs duty list uses the same variable-length handling: pad to the service
                // count, fill by position, clear on null.
                SB_YBNSR_ZZSHGWSPZDKQDEntity entityICSheetDeductionCustDuty = new SB_YBNSR_ZZSHGWSPZDKQDEntity();
                entityICSheetDeductionCustDuty.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> entities304 = ScreenSB_YBNSR_ZZSHGWSPZDKQD(entityICSheetDeductionCustDuty);

                //获取报表模版数据
                List<VATTheCustomsDutyOnEntity> templates304 = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR);

                if (entities304 != null)
                {
                    // Appends blank rows until every service row has a target, so the fill loop
                    // below cannot index past the end.
                    while (templates304.Count < entities304.Count)
                    {
                        templates304.Add(new VATTheCustomsDutyOnEntity());
                    }

                    for (int j = 0; j < entities304.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(entities304[j].ZJ))
                            templates304[j].ZJ = entities304[j].ZJ;
                        // The text columns `ZYSKSHM`, `JKKADM`, `JKKAMC` and `BZ` are copied
                        // whenever they are non-null, including when they are empty.
                        if (entities304[j].ZYSKSHM != null)
                            templates304[j].PaymentNumber = entities304[j].ZYSKSHM;
                        if (entities304[j].JKKADM != null)
                            templates304[j].ImportPortNo = entities304[j].JKKADM;
                        if (entities304[j].JKKAMC != null)
                            templates304[j].ImportPortName = entities304[j].JKKAMC;
                        if (entities304[j].TFRQ.HasValue)
                            templates304[j].IssuedDate = Convert.ToDateTime(entities304[j].TFRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        if (entities304[j].SKJE.HasValue)
                            templates304[j].TaxAmount = Convert.ToDecimal(entities304[j].SKJE).ToString();
                        // `IsTheBack` becomes true only for exactly "1" in `JZJTBJ`.
                        if (entities304[j].JZJTBJ != null)
                            templates304[j].IsTheBack = entities304[j].JZJTBJ.Equals("1") ? true : false;
                        if (entities304[j].BZ != null)
                            templates304[j].Remark = entities304[j].BZ;

                        templates304[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }

                ReportDataGrid<VATTheCustomsDutyOnEntity> dgReport307
                  = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, templates304, IsReadOnly);
                // A null result removes the template rows and rebinds an empty grid. This table
                // has no per-row cell adjustments afterwards.
                if (entities304 == null)
                {
                    dgReport307.DataSource.Clear();
                    dgReport307.DataBinding(dgReport307.DataSource);
                }
                dReports.Add("VATTheCustomsDutyOn", dgReport307);
                #endregion

                #region 财政扶持企业销售成品油情况明细表
                // The refined oil table is variable-length, padded to the service row count and
                // cleared when the service returns null.
                SB_YBNSR_ZZSCPYGXCQKMXBEntity entityICSalesFinoilToSave = new SB_YBNSR_ZZSCPYGXCQKMXBEntity();
                entityICSalesFinoilToSave.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> entities307 = ScreenSB_YBNSR_ZZSCPYGXCQKMXB(entityICSalesFinoilToSave);

                //获取报表模版数据
                List<VATRefinedOilSalesToSaveEntity> templates307 = ReportHelper.GetTemplate<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR);

                if (entities307 != null)
                {
                    // Adds blank rows so that index `j` is always valid for every service row.
                    while (templates307.Count < entities307.Count)
                    {
                        templates307.Add(new VATRefinedOilSalesToSaveEntity());
                    }

                    for (int j = 0; j < entities307.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(entities307[j].ZJ))
                            templates307[j].ZJ = entities307[j].ZJ;
                        if (entities307[j].YPXH != null)
                            templates307[j].ProductTypeValue = entities307[j].YPXH;
                        // The service columns are renamed on copy: `QC...` values fill the
                        // `CQKC...` properties, `RK...` fill `BQRK...`, `CKYS...` fill
                        // `BQCKYSBF...`, `CK...` fill `BQCKFYSBF...`, and `QM...` fill `QMKC...`.
                        // Each is copied only when it has a value.
                        if (entities307[j].QCZGSL.HasValue)
                            templates307[j].CQKCZGSL = Convert.ToDecimal(entities307[j].QCZGSL).ToString();
                        if (entities307[j].QCDCSL.HasValue)
                            templates307[j].CQKCDCSL = Convert.ToDecimal(entities307[j].QCDCSL).ToString();
                        if (entities307[j].QCZGJE.HasValue)
                            templates307[j].CQKCZGJE = Convert.ToDecimal(entities307[j].QCZGJE).ToString();
                        if (entities307[j].QCDCJE.HasValue)
                            templates307[j].CQKCDCJE = Convert.ToDecimal(entities307[j].QCDCJE).ToString();
                        if (entities307[j].RKZGSL.HasValue)
                            templates307[j].BQRKZGSL = Convert.ToDecimal(entities307[j].RKZGSL).ToString();
                        if (entities307[j].RKDCSL.HasValue)
                            templates307[j].BQRKDCSL = Convert.ToDecimal(entities307[j].RKDCSL).ToString();
                        if (entities307[j].RKZGJE.HasValue)
                            templates307[j].BQRKZGJE = Convert.ToDecimal(entities307[j].RKZGJE).ToString();
                        if (entities307[j].RKDCJE.HasValue)
                            templates307[j].BQRKDCJE = Convert.ToDecimal(entities307[j].RKDCJE).ToString();
                        if (entities307[j].CKYSSL.HasValue)
                            templates307[j].BQCKYSBFSL = Convert.ToDecimal(entities307[j].CKYSSL).ToString();
                        // `CKYSJE` is written to `BQCKYSBFLE`, which ends in "LE" where the
                        // neighbouring amount properties end in "JE". The name is used as it
                        // stands.
                        if (entities307[j].CKYSJE.HasValue)
                            templates307[j].BQCKYSBFLE = Convert.ToDecimal(entities307[j].CKYSJE).ToString();
                        if (entities307[j].CKZGSL.HasValue)
                            templates307[j].BQCKFYSBFZGSL = Convert.ToDecimal(entities307[j].CKZGSL).ToString();
                        if (entities307[j].CKDCSL.HasValue)
                            templates307[j].BQCKFYSBFDCSL = Convert.ToDecimal(entities307[j].CKDCSL).ToString();
                        if (entities307[j].CKZGJE.HasValue)
                            templates307[j].BQCKFYSBFZGJE = Convert.ToDecimal(entities307[j].CKZGJE).ToString();
                        if (entities307[j].CKDCJE.HasValue)
                            templates307[j].BQCKFYSBFDCJE = Convert.ToDecimal(entities307[j].CKDCJE).ToString();
                        if (entities307[j].QMZGSL.HasValue)
                            templates307[j].QMKCZGSL = Convert.ToDecimal(entities307[j].QMZGSL).ToString();
                        if (entities307[j].QMDCSL.HasValue)
                            templates307[j].QMKCDCSL = Convert.ToDecimal(entities307[j].QMDCSL).ToString();
                        if (entities307[j].QMZGJE.HasValue)
                            templates307[j].QMKCZGJE = Convert.ToDecimal(entities307[j].QMZGJE).ToString();
                        if (entities307[j].QMDCJE.HasValue)
                            templates307[j].QMKCDCJE = Convert.ToDecimal(entities307[j].QMDCJE).ToString();

                        templates307[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }

                ReportDataGrid<VATRefinedOilSalesToSaveEntity> dgReport309
                  = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, templates307, IsReadOnly);
                // A null result clears the grid's rows and rebinds, so no template rows appear for
                // this table.
                if (entities307 == null)
                {
                    dgReport309.DataSource.Clear();
                    dgReport309.DataBinding(dgReport309.DataSource);
                }
                dReports.Add("VATRefinedOilSalesToSave", dgReport309);
                #endregion

                #region 部分产品销售统计表
                // The product sales table uses fixed template rows and copies two values per row.
                SB_YBNSR_BFCPXSTJBEntity entityPartProductSalesStatistics = new SB_YBNSR_BFCPXSTJBEntity();
                entityPartProductSalesStatistics.CZWDBH = _CZWDBH;

                List<SB_YBNSR_BFCPXSTJBEntity> entities308 = ScreenSB_YBNSR_BFCPXSTJB(entityPartProductSalesStatistics);

                //获取报表模版数据
                List<VATProductSalesStatisticsEntity> templates308 = ReportHelper.GetTemplate<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR);

                // Positional overlay without padding: the template must have at least as many rows
                // as `entities308`, and a null result keeps the template rows.
                if (entities308 != null)
                {
                    for (int j = 0; j < entities308.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(entities308[j].ZJ))
                            templates308[j].ZJ = entities308[j].ZJ;
                        // The service's `XSSL` and `XSE` go into the template properties of the
                        // same names, each only when it has a value.
                        if (entities308[j].XSSL.HasValue)
                            templates308[j].XSSL = Convert.ToDecimal(entities308[j].XSSL).ToString();
                        if (entities308[j].XSE.HasValue)
                            templates308[j].XSE = Convert.ToDecimal(entities308[j].XSE).ToString();

                        templates308[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }

                ReportDataGrid<VATProductSalesStatisticsEntity> dgReport310
                  = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, templates308, IsReadOnly);
                dReports.Add("VATProductSalesStatistics", dgReport310);
                #endregion

                #region 减免税明细表
                #region [MX1]

                // The first reduction-detail table is rebuilt entirely from service data. The
                // template rows are fetched and then discarded.
                SB_YBNSR_ZZSJMSSBMXB_MX1Entity entityJMSSBMX = new SB_YBNSR_ZZSJMSSBMXB_MX1Entity();
                entityJMSSBMX.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> entities310 = ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(entityJMSSBMX);

                //获取报表模版数据
                List<VATJSMSSBB_MX1Entity> templates310 = ReportHelper.GetTemplate<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", dTemplate["VATJSMSSBB_MX1"].MBNR);

                // After this `Clear`, the grid's row count equals the number of service rows: zero
                // when the service returns null or an empty list.
                templates310.Clear();

                if (entities310 != null)
                {
                    // One new report row is created for each service entity, in service order, so
                    // no positional precondition against the template applies here.
                    foreach (SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity in entities310)
                    {
                        VATJSMSSBB_MX1Entity entityReportFormat = new VATJSMSSBB_MX1Entity();
                        // Each value is copied only when its `ToString` text is non-empty. For a
                        // nullable value with nothing in it that text is empty, so the new row's
                        // default stays. Otherwise the text is copied as is, without the
                        // `Convert.ToDecimal` step used in the fixed schedules.
                        if (!string.IsNullOrEmpty(entity.BQFSE.ToString())) entityReportFormat.BQFSE = entity.BQFSE.ToString();
                        if (!string.IsNullOrEmpty(entity.BQSJDJSE.ToString())) entityReportFormat.BQSJDJSE = entity.BQSJDJSE.ToString();
                        if (!string.IsNullOrEmpty(entity.BQYDJSE.ToString())) entityReportFormat.BQYDJSE = entity.BQYDJSE.ToString();
                        // The row `ID` comes from `CZWDXH` through `Convert.ToInt32`. If `CZWDXH`
                        // holds a fractional decimal or double, this rounds half to even, so 2.5
                        // gives 2 and 3.5 gives 4.
                        if (!string.IsNullOrEmpty(entity.CZWDXH.ToString())) entityReportFormat.ID = Convert.ToInt32(entity.CZWDXH);
                        // The code and name strings `JSXZDM` and `JSXZMC` are copied only when
                        // non-empty. Their property names are the same on both sides in MX1.
                        if (!string.IsNullOrEmpty(entity.JSXZDM)) entityReportFormat.JSXZDM = entity.JSXZDM;
                        if (!string.IsNullOrEmpty(entity.JSXZMC)) entityReportFormat.JSXZMC = entity.JSXZMC;
                        if (!string.IsNullOrEmpty(entity.QCYE.ToString())) entityReportFormat.QCYE = entity.QCYE.ToString();
                        if (!string.IsNullOrEmpty(entity.QMYE.ToString())) entityReportFormat.QMYE = entity.QMYE.ToString();
                        if (!string.IsNullOrEmpty(entity.ZJ)) entityReportFormat.ZJ = entity.ZJ;
                        // Every rebuilt row is marked `UPDATE_SUCCESS`, because every row here
                        // comes from the service.
                        entityReportFormat.BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                        // Rows are appended in the order the service returns them. That order is
                        // the order shown in the grid.
                        templates310.Add(entityReportFormat);
                    }
                }

                ReportDataGrid<VATJSMSSBB_MX1Entity> dgReportJMSSBMX1
                  = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1", dTemplate["VATJSMSSBB_MX1"].MBNR, templates310, IsReadOnly);
                // With a null result `templates310` is already empty. The grid's `DataSource` is
                // still cleared and rebound, as for the other variable-length lists.
                if (entities310 == null)
                {
                    dgReportJMSSBMX1.DataSource.Clear();
                    dgReportJMSSBMX1.DataBinding(dgReportJMSSBMX1.DataSource);
                }
                dReports.Add("VATJSMSSBB_MX1", dgReportJMSSBMX1);

                #endregion

                #region [MX2]
                // MX2 of the reduction detail is also rebuilt from service rows alone.
                SB_YBNSR_ZZSJMSSBMXB_MX2Entity entityJMSSBMX2 = new SB_YBNSR_ZZSJMSSBMXB_MX2Entity();
                entityJMSSBMX2.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> entities311 = ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(entityJMSSBMX2);

                //获取报表模版数据
                List<VATJSMSSBB_MX2Entity> templates311 = ReportHelper.GetTemplate<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", dTemplate["VATJSMSSBB_MX2"].MBNR);

                // Discards the template rows so that the grid holds exactly one row per service
                // entity.
                templates311.Clear();

                if (entities311 != null)
                {
                    foreach (SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity in entities311)
                    {
                        VATJSMSSBB_MX2Entity entityReportFormat = new VATJSMSSBB_MX2Entity();
                        // `CZWDXH` becomes the row `ID` by the same `Convert.ToInt32` conversion
                        // as in MX1.
                        if (!string.IsNullOrEmpty(entity.CZWDXH.ToString())) entityReportFormat.ID = Convert.ToInt32(entity.CZWDXH);
                        if (!string.IsNullOrEmpty(entity.JXSE.ToString())) entityReportFormat.JXSE = entity.JXSE.ToString();
                        if (!string.IsNullOrEmpty(entity.KCHMSXSE.ToString())) entityReportFormat.KCHMSXSE = entity.KCHMSXSE.ToString();
                        if (!string.IsNullOrEmpty(entity.MSE.ToString())) entityReportFormat.MSE = entity.MSE.ToString();
                        // The service's `JSXZDM` and `JSXZMC` are written into `MSXZDM` and
                        // `MSXZMC`. MX2's property names differ from the source columns, whereas
                        // MX1 uses matching names.
                        if (!string.IsNullOrEmpty(entity.JSXZDM)) entityReportFormat.MSXZDM = entity.JSXZDM;
                        if (!string.IsNullOrEmpty(entity.JSXZMC)) entityReportFormat.MSXZMC = entity.JSXZMC;
                        if (!string.IsNullOrEmpty(entity.MZXSE.ToString())) entityReportFormat.MZXSE = entity.MZXSE.ToString();
                        if (!string.IsNullOrEmpty(entity.SJKCJE.ToString())) entityReportFormat.SJKCJE = entity.SJKCJE.ToString();
                        if (!string.IsNullOrEmpty(entity.ZJ)) entityReportFormat.ZJ = entity.ZJ;
                        entityReportFormat.BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                        templates311.Add(entityReportFormat);
                    }
                }

                ReportDataGrid<VATJSMSSBB_MX2Entity> dgReportJMSSBMX2
                  = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2", dTemplate["VATJSMSSBB_MX2"].MBNR, templates311, IsReadOnly);
                // A null result clears the grid's rows and rebinds an empty grid.
                if (entities311 == null)
                {
                    dgReportJMSSBMX2.DataSource.Clear();
                    dgReportJMSSBMX2.DataBinding(dgReportJMSSBMX2.DataSource);
                }
                dReports.Add("VATJSMSSBB_MX2", dgReportJMSSBMX2);
                #endregion

                #region [MX3]
                // MX3 returns to fixed template rows overlaid by position, and is not rebuilt.
                SB_YBNSR_ZZSJMSSBMXB_MX3Entity entityJMSSBMX3 = new SB_YBNSR_ZZSJMSSBMXB_MX3Entity();
                entityJMSSBMX3.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> entities312 = ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(entityJMSSBMX3);

                //获取报表模版数据
                List<VATJSMSSBB_MX3Entity> templates312 = ReportHelper.GetTemplate<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3", dTemplate["VATJSMSSBB_MX3"].MBNR);

                // With a null result the template rows stay. Otherwise the template must have at
                // least `entities312.Count` rows.
                if (entities312 != null)
                {
                    for (int j = 0; j < entities312.Count; j++)
                    {
                        // `ID` is set through `Convert.ToInt32` only when `CZWDXH`'s text is
                        // non-empty. The other MX3 fields are already strings.
                        if (!string.IsNullOrEmpty(entities312[j].CZWDXH.ToString())) templates312[j].ID = Convert.ToInt32(entities312[j].CZWDXH);
                        // `JXSE`, `KCHMSXSE`, `MSE`, `MZXSE`, `SJKCJE` and `XM` are strings on the
                        // service entity. Each non-empty one is copied verbatim, with no number
                        // formatting.
                        if (!string.IsNullOrEmpty(entities312[j].JXSE)) templates312[j].JXSE = entities312[j].JXSE;
                        if (!string.IsNullOrEmpty(entities312[j].KCHMSXSE)) templates312[j].KCHMSXSE = entities312[j].KCHMSXSE;
                        if (!string.IsNullOrEmpty(entities312[j].MSE)) templates312[j].MSE = entities312[j].MSE;
                        if (!string.IsNullOrEmpty(entities312[j].MZXSE)) templates312[j].MZXSE = entities312[j].MZXSE;
                        if (!string.IsNullOrEmpty(entities312[j].SJKCJE)) templates312[j].SJKCJE = entities312[j].SJKCJE;
                        if (!string.IsNullOrEmpty(entities312[j].XM)) templates312[j].XM = entities312[j].XM;
                        if (!string.IsNullOrEmpty(entities312[j].ZJ)) templates312[j].ZJ = entities312[j].ZJ;

                        templates312[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }
                ReportDataGrid<VATJSMSSBB_MX3Entity> dgReportJMSSBMX3
                  = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3", "VATJSMSSBBMX3", dTemplate["VATJSMSSBB_MX3"].MBNR, templates312, IsReadOnly);
                dReports.Add("VATJSMSSBB_MX3", dgReportJMSSBMX3);
                #endregion
                #endregion

                #region 电信企业分支机构
                #region [MX1]
                // The first branch-institution table overlays fixed template rows by position.
                SB_YBNSR_ZZSDXQYFZJG_MX1Entity entityDYYDXGQYFZJGJSB_MX1 = new SB_YBNSR_ZZSDXQYFZJG_MX1Entity();
                entityDYYDXGQYFZJGJSB_MX1.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> entities313 = ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(entityDYYDXGQYFZJGJSB_MX1);

                //获取报表模版数据
                List<VATDXQYFZJG_MX1Entity> templates313 = ReportHelper.GetTemplate<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", dTemplate["VATDXQYFZJG_MX1"].MBNR);

                // With null data the template rows are shown. Otherwise service row `j` replaces
                // template row `j`, and the template must be long enough.
                if (entities313 != null)
                {
                    for (int j = 0; j < entities313.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(entities313[j].BZ)) templates313[j].BZ = entities313[j].BZ;
                        if (!string.IsNullOrEmpty(entities313[j].CBSE.ToString())) templates313[j].CBSE = entities313[j].CBSE.ToString();
                        if (!string.IsNullOrEmpty(entities313[j].CBXSE.ToString())) templates313[j].CBXSE = entities313[j].CBXSE.ToString();
                        // Here `ID` goes through `int.Parse` of the text, unlike `Convert.ToInt32`
                        // in the reduction tables. Text such as "2.5" throws `FormatException`
                        // instead of rounding.
                        if (!string.IsNullOrEmpty(entities313[j].CZWDXH.ToString())) templates313[j].ID = int.Parse(entities313[j].CZWDXH.ToString());
                        // `SYSL` and the other numeric columns are copied as their plain
                        // `ToString` text, so they keep the stored scale but are not passed
                        // through `Convert.ToDecimal`.
                        if (!string.IsNullOrEmpty(entities313[j].SYSL.ToString())) templates313[j].SYSL = entities313[j].SYSL.ToString();
                        if (!string.IsNullOrEmpty(entities313[j].XM)) templates313[j].XM = entities313[j].XM;
                        if (!string.IsNullOrEmpty(entities313[j].XSE.ToString())) templates313[j].XSE = entities313[j].XSE.ToString();
                        if (!string.IsNullOrEmpty(entities313[j].YJSE.ToString())) templates313[j].YJSE = entities313[j].YJSE.ToString();
                        if (!string.IsNullOrEmpty(entities313[j].YSK.ToString())) templates313[j].YSK = entities313[j].YSK.ToString();
                        if (!string.IsNullOrEmpty(entities313[j].YZL.ToString())) templates313[j].YZL = entities313[j].YZL.ToString();
                        if (!string.IsNullOrEmpty(entities313[j].ZJ)) templates313[j].ZJ = entities313[j].ZJ;

                        templates313[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }
                ReportDataGrid<VATDXQYFZJG_MX1Entity> dgReportDYYDXGQYFZJGJSB_MX1
                  = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, templates313, IsReadOnly);
                dReports.Add("VATDXQYFZJG_MX1", dgReportDYYDXGQYFZJGJSB_MX1);
                #endregion

                #region [MX2]
                // The second branch-institution table replaces the template rows with one fresh
                // row per service entity, but only when data arrives.
                SB_YBNSR_ZZSDXQYFZJG_MX2Entity entityDYYDXGQYFZJGJSB_MX2 = new SB_YBNSR_ZZSDXQYFZJG_MX2Entity();
                entityDYYDXGQYFZJGJSB_MX2.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> entities314 = ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(entityDYYDXGQYFZJGJSB_MX2);

                //获取报表模版数据
                List<VATDXQYFZJG_MX2Entity> templates314 = ReportHelper.GetTemplate<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", dTemplate["VATDXQYFZJG_MX2"].MBNR);

                // A null result skips the rebuild and the grid keeps the template rows, which
                // differs from the reduction-detail MX1 and MX2 tables that always clear them.
                if (entities314 != null)
                {
                    // Clearing inside the non-null branch means an empty list gives an empty grid,
                    // while null keeps the template rows.
                    templates314.Clear();
                    for (int j = 0; j < entities314.Count; j++)
                    {
                        // Each new row is appended before it is filled, so `templates314[j]`
                        // always refers to the row just added.
                        templates314.Add(new VATDXQYFZJG_MX2Entity());
                        if (!string.IsNullOrEmpty(entities314[j].BZ)) templates314[j].BZ = entities314[j].BZ;
                        if (!string.IsNullOrEmpty(entities314[j].CZWDXH.ToString())) templates314[j].ID = int.Parse(entities314[j].CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(entities314[j].JE.ToString())) templates314[j].JE = entities314[j].JE.ToString();
                        if (!string.IsNullOrEmpty(entities314[j].JXSE.ToString())) templates314[j].JXSE = entities314[j].JXSE.ToString();
                        // The service's `PZZLMC` is stored in the `PZZL` property.
                        if (!string.IsNullOrEmpty(entities314[j].PZZLMC)) templates314[j].PZZL = entities314[j].PZZLMC;
                        if (!string.IsNullOrEmpty(entities314[j].RZJHYF)) templates314[j].RZJHYF = entities314[j].RZJHYF;
                        if (!string.IsNullOrEmpty(entities314[j].SKSBJSFWF.ToString())) templates314[j].SKSBJSFWF = entities314[j].SKSBJSFWF.ToString();
                        if (!string.IsNullOrEmpty(entities314[j].ZJ)) templates314[j].ZJ = entities314[j].ZJ;
                        templates314[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }
                // The grid shows either the rebuilt rows or, when the service returned null, the
                // untouched template rows.
                ReportDataGrid<VATDXQYFZJG_MX2Entity> dgReportDYYDXGQYFZJGJSB_MX2
                  = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, templates314, IsReadOnly);
                dReports.Add("VATDXQYFZJG_MX2", dgReportDYYDXGQYFZJGJSB_MX2);
                #endregion

                #region [FZJGXX]
                // The branch information list uses the same rule as the table above: rebuild on
                // non-null data, keep the template rows on null.
                SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entityHZNSQYFZJGXX = new SB_YBNSR_ZZSHZNSQY_FZJGXXEntity();
                entityHZNSQYFZJGXX.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> entities315 = ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(entityHZNSQYFZJGXX);

                //获取报表模版数据
                List<VATHZNSQY_FZJGXXEntity> templates315 = ReportHelper.GetTemplate<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR);

                if (entities315 != null)
                {
                    // Drops the template rows only when the service returned a list, so an empty
                    // list gives an empty grid.
                    templates315.Clear();
                    for (int j = 0; j < entities315.Count; j++)
                    {
                        // Adds the target row first, so index `j` is valid for every service row.
                        templates315.Add(new VATHZNSQY_FZJGXXEntity());
                        if (!string.IsNullOrEmpty(entities315[j].CZWDXH.ToString())) templates315[j].ID = int.Parse(entities315[j].CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(entities315[j].NSRMC)) templates315[j].NSRMC = entities315[j].NSRMC;
                        if (!string.IsNullOrEmpty(entities315[j].NSRSBH)) templates315[j].NSRSBH = entities315[j].NSRSBH;
                        // The `YBHWLW_...` and `YSFW_...` values are copied as their `ToString`
                        // text whenever that text is non-empty. `YSFW_JXJT...` is copied into the
                        // matching `YSFW_JXJT...` properties.
                        if (!string.IsNullOrEmpty(entities315[j].YBHWLW_FPBL.ToString())) templates315[j].YBHWLW_FPBL = entities315[j].YBHWLW_FPBL.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YBHWLW_FPSE.ToString())) templates315[j].YBHWLW_FPSE = entities315[j].YBHWLW_FPSE.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YBHWLW_JZJTFPBL.ToString())) templates315[j].YBHWLW_JZJTFPBL = entities315[j].YBHWLW_JZJTFPBL.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YBHWLW_JZJTFPSE.ToString())) templates315[j].YBHWLW_JZJTFPSE = entities315[j].YBHWLW_JZJTFPSE.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YBHWLW_JZJTXSSR.ToString())) templates315[j].YBHWLW_JZJTXSSR = entities315[j].YBHWLW_JZJTXSSR.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YBHWLW_XSSR.ToString())) templates315[j].YBHWLW_XSSR = entities315[j].YBHWLW_XSSR.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YSFW_FPBL.ToString())) templates315[j].YSFW_FPBL = entities315[j].YSFW_FPBL.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YSFW_FPSE.ToString())) templates315[j].YSFW_FPSE = entities315[j].YSFW_FPSE.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YSFW_JXJTFPBL.ToString())) templates315[j].YSFW_JXJTFPBL = entities315[j].YSFW_JXJTFPBL.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YSFW_JXJTFPSE.ToString())) templates315[j].YSFW_JXJTFPSE = entities315[j].YSFW_JXJTFPSE.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YSFW_JXJTXSSR.ToString())) templates315[j].YSFW_JXJTXSSR = entities315[j].YSFW_JXJTXSSR.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].YSFW_XSSR.ToString())) templates315[j].YSFW_XSSR = entities315[j].YSFW_XSSR.ToString();
                        if (!string.IsNullOrEmpty(entities315[j].ZJ)) templates315[j].ZJ = entities315[j].ZJ;

                        templates315[j].BES = BaseEntity.BaseEntityState.UPDATE_SUCCESS;
                    }
                }

                // Unlike the earlier variable-length lists, no clearing or rebinding follows this
                // grid.
                ReportDataGrid<VATHZNSQY_FZJGXXEntity> dgReportHZNSQYFZJGXX
                  = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, templates315, IsReadOnly);
                dReports.Add("VATHZNSQY_FZJGXX", dgReportHZNSQYFZJGXX);
                #endregion

                #region 总机构本级

                // The head-office section does not produce a grid. It writes into controls on this
                // user control, so the method has to run on the thread that owns them, as WPF
                // requires.
                SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entityHZNSQYZJGXX = new SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                entityHZNSQYZJGXX.CZWDBH = _CZWDBH;

                List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> entities320 = ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(entityHZNSQYZJGXX);

                // Only a non-empty result is shown. With null or no rows, every head-office text
                // box and the bank combo keep whatever they held before this call.
                if (entities320 != null && entities320.Count > 0)
                {
                    // Only the first returned record is used, and any further records are ignored.
                    SB_YBNSR_ZZSHZNSQY_ZJGXXEntity en_Entity = entities320[0];

                    // Strings are assigned directly, so a null `NSRMC` sets the text box to its
                    // empty state.
                    txtZJG_NSRMC.Text = en_Entity.NSRMC;
                    txtZJG_NSRSBH.Text = en_Entity.NSRSBH;
                    txtZJG_FDDBRMC.Text = en_Entity.FDDBRMC;
                    txtZJG_YYDZ.Text = en_Entity.YYDZ;
                    txtZJG_LXDH.Text = en_Entity.LXDH;
                    // Selects the bank whose `KHYHDM` equals `YHDM` in the `listKHYH` field, which
                    // must already be filled. If no item matches, `First` throws
                    // `InvalidOperationException` and the whole load fails. An empty `YHDM` leaves
                    // the current selection unchanged.
                    if (!string.IsNullOrEmpty(en_Entity.YHDM)) cmbKHYH.SelectedItem = listKHYH.Where(cur => cur.KHYHDM == en_Entity.YHDM).First();
                    txtZJG_YHZH.Text = en_Entity.YHZH;
                    // Amounts are shown through plain `ToString`. For a nullable amount with no
                    // value this gives an empty box, and a value such as 1200.00m shows "1200.00"
                    // in the current culture's format.
                    txtZJG_YBTSE.Text = en_Entity.YBTSE.ToString();
                    txtZJG_XSEHJ.Text = en_Entity.XSEHJ.ToString();
                    txtZJG_YBHWLW_XSSR.Text = en_Entity.YBHWLW_XSSR.ToString();
                    txtZJG_YBHWLW_FPBL.Text = en_Entity.YBHWLW_FPBL.ToString();
                    txtZJG_YBHWLW_FPSE.Text = en_Entity.YBHWLW_FPSE.ToString();
                    txtZJG_YBHWLW_JZJTXSSR.Text = en_Entity.YBHWLW_JZJTXSSR.ToString();
                    txtZJG_YBHWLW_JZJTFPBL.Text = en_Entity.YBHWLW_JZJTFPBL.ToString();
                    txtZJG_YBHWLW_JZJTFPSE.Text = en_Entity.YBHWLW_JZJTFPSE.ToString();
                    txtZJG_YSFW_XSSR.Text = en_Entity.YSFW_XSSR.ToString();
                    txtZJG_YSFW_FPBL.Text = en_Entity.YSFW_FPBL.ToString();
                    txtZJG_YSFW_FPSE.Text = en_Entity.YSFW_FPSE.ToString();
                    txtZJG_YSFW_JZJTXSSR.Text = en_Entity.YSFW_JZJTXSSR.ToString();
                    txtZJG_YSFW_JZJTFPBL.Text = en_Entity.YSFW_JZJTFPBL.ToString();
                    txtZJG_YSFW_JZJTFPSE.Text = en_Entity.YSFW_JZJTFPSE.ToString();

                }
                #endregion
                #endregion


                // The returned dictionary holds the grids in insertion order of the sections
                // above. Grid lookups should still go by the result keys.
                return dReports;
            }
            catch (Exception ex)
            {
                // Passes any exception on to the caller unchanged in type. No grids are returned,
                // and the text boxes may already have been written if the failure happened in the
                // last section.
                throw ex;
            }
        }
    }
}
