/*
 * Builds the value-added-tax declaration grids that VatBasicDataControl shows, filling each form's
 * template rows with the records stored under the current reportKey. Most sections follow one
 * path. They build a query entity whose CZWDBH is reportKey and call the matching Query or Screen
 * method. They take blank rows from ReportHelper.GetTemplate, using the template text held in
 * dTemplate, and copy the non-null source fields into those rows. The rows then go to
 * ReportHelper.GenerateFormNew, and the form it returns is stored in the result dictionary under a
 * fixed key. Fixed-layout forms write record j into template row j. List-style forms grow or
 * rebuild their rows to match the record count, and empty the grid when the query returns null.
 * One section instead writes the head-office record into text boxes and a bank combo box on the
 * control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatBasicDataControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : UserControl
    {
        /// <summary>
        /// 加载报表
        /// </summary>
        /// <param name="IsReadOnly">判断只读还是可写界面</param>
        /// <param name="dTemplate">模板名称与编码集合</param>
        /// <returns>加载的结果</returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Returns a dictionary of 26 generated forms keyed by string. The keys do not always
            // equal the template names: the first attached schedule is stored as VATSchedule1
            // although its template key is VATSchedule1_201707. Callers must therefore look forms
            // up by the exact strings used in the Add calls below. Every dTemplate lookup uses the
            // indexer, so a template name missing from dTemplate throws KeyNotFoundException,
            // which reaches the caller through the catch at the end.
            try
            {
                // ReportHelper.dLoadingReports is static and shared, so it is emptied before any
                // form is generated for this load. Without the clear, entries left from an earlier
                // call would remain beside whatever this load produces.
                ReportHelper.dLoadingReports.Clear();

                // Holds each generated form under its key. Dictionary.Add throws ArgumentException
                // on a repeated key, so every section below must add under a key that no other
                // section uses.
                var result = new Dictionary<string, object>();
                #region 17.增值税纳税申报表（适用于增值税一般纳税人）
                {
                    //界面报表模板
                    var scheduleMaster = new SB_YBNSR_ZZSSBZBEntity { CZWDBH = reportKey };

                    // The query entity carries only CZWDBH = reportKey, so the rows returned are
                    // those stored for the report being loaded. A null result skips the copy loop,
                    // and the template rows are displayed exactly as GetTemplate built them.
                    var dataSource = QueryVatMainForm(scheduleMaster);

                    // GetTemplate builds the blank row objects for this form from the template
                    // text (MBNR) stored under the given name. The loop below writes into these
                    // rows by position, so source row i must belong in template row i.
                    List<VATScheduleMasterEntity> scheduleMasters = ReportHelper.GetTemplate<VATScheduleMasterEntity>("VATScheduleMaster_201604", dTemplate["VATScheduleMaster_201604"].MBNR);
                    if (dataSource != null)
                    {
                        // Copies by index into scheduleMasters without growing it, so the template
                        // must have at least as many rows as dataSource. For example, with a
                        // 40-row template and 42 stored rows, index 40 throws
                        // ArgumentOutOfRangeException and the whole load ends through the rethrow.
                        for (int i = 0; i < dataSource.Count; i++)
                        {
                            // The stored key ZJ is carried into the row only when non-empty, so a
                            // template row keeps its own ZJ when the source record has none.
                            if (!String.IsNullOrEmpty(dataSource[i].ZJ))
                            {
                                scheduleMasters[i].ZJ = dataSource[i].ZJ;
                            }
                            // Each amount is copied only when it is present. A null leaves the
                            // template's value in that cell rather than blanking it, and the other
                            // columns of the row are handled independently.
                            if (dataSource[i].BYYBHW != null)
                            {
                                // Convert.ToDecimal normalises the stored value before ToString
                                // turns it into cell text. A stored 300 becomes the string "300",
                                // and the decimal separator follows the current culture because
                                // ToString is called without a format provider.
                                scheduleMasters[i].OrdinaryMTD = Convert.ToDecimal(dataSource[i].BYYBHW).ToString();
                            }
                            if (dataSource[i].LJYBHW != null)
                            {
                                scheduleMasters[i].OrdinaryYTD = Convert.ToDecimal(dataSource[i].LJYBHW).ToString();
                            }
                            if (dataSource[i].BYJZJT != null)
                            {
                                scheduleMasters[i].IsTheBackMTD = Convert.ToDecimal(dataSource[i].BYJZJT).ToString();
                            }
                            if (dataSource[i].LJJZJT != null)
                            {
                                scheduleMasters[i].IsTheBackYTD = Convert.ToDecimal(dataSource[i].LJJZJT).ToString();
                            }
                            // Flags the filled row as BaseEntityState.Modified. Template rows past
                            // dataSource.Count are not touched and keep whatever state GetTemplate
                            // gave them.
                            scheduleMasters[i].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }

                    // GenerateFormNew takes the template name, a second name, the template text,
                    // the filled rows and the read-only flag. It returns the form object that the
                    // following MergeCells and SetCellFontSize calls act on, so those calls must
                    // come after it.
                    var report = ReportHelper.GenerateFormNew("VATScheduleMaster_201604", "VATScheduleMaster_201604", dTemplate["VATScheduleMaster_201604"].MBNR, scheduleMasters, IsReadOnly);
                    //横向合并单元格
                    report.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                    report.SetCellFontSize("3", "17", 11);//固定资产的增值税文本格子里面填充太多文字，需要缩小字体以露出数字
                    // The main form is stored under the same string as its template name, which is
                    // not the case for the attached schedule that follows.
                    result.Add("VATScheduleMaster_201604", report);
                }
                #endregion

                #region 附列资料一
                {
                    var schedule1 = new SB_YBNSR_ZZSSBFB1Entity { CZWDBH = reportKey };
                    // Queries the stored rows of the first attached schedule with the same report
                    // key. Null means no rows are stored, and the template rows are then shown
                    // unchanged.
                    var vatSchedule1 = QueryVatDeclarationForm1(schedule1);

                    // This schedule's template rows are fixed. As with the main form, record j
                    // fills row j, so the template must hold at least as many rows as the query
                    // returns.
                    List<VATSchedule1Entity> VATSchedule1 = ReportHelper.GetTemplate<VATSchedule1Entity>("VATSchedule1_201707", dTemplate["VATSchedule1_201707"].MBNR);
                    if (vatSchedule1 != null)
                    {

                        for (int j = 0; j < vatSchedule1.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule1[j].ZJ))
                            {
                                VATSchedule1[j].ZJ = vatSchedule1[j].ZJ;
                            }
                            // Project4 is text and is copied as-is only when non-empty. The amount
                            // columns that follow all go through Convert.ToDecimal before being
                            // stored as strings.
                            if (!String.IsNullOrEmpty(vatSchedule1[j].BBXMMC4))
                            {
                                VATSchedule1[j].Project4 = vatSchedule1[j].BBXMMC4;
                            }
                            if (vatSchedule1[j].KJZP_XS != null)
                            {
                                // Each pair of columns here, a sales figure and its tax, is copied
                                // separately. A record can therefore fill one column of a pair and
                                // leave the other at its template value.
                                VATSchedule1[j].VATSaleroom = Convert.ToDecimal(vatSchedule1[j].KJZP_XS).ToString();
                            }
                            if (vatSchedule1[j].KJZP_SE != null)
                            {
                                VATSchedule1[j].VATSalesTax = Convert.ToDecimal(vatSchedule1[j].KJZP_SE).ToString();
                            }
                            if (vatSchedule1[j].KJQTFP_XS != null)
                            {
                                VATSchedule1[j].OtherSaleroom = Convert.ToDecimal(vatSchedule1[j].KJQTFP_XS).ToString();
                            }
                            if (vatSchedule1[j].KJQTFP_SE != null)
                            {
                                VATSchedule1[j].OtherSalesTax = Convert.ToDecimal(vatSchedule1[j].KJQTFP_SE).ToString();
                            }
                            if (vatSchedule1[j].WKJFP_XS != null)
                            {
                                VATSchedule1[j].NoSaleroom = Convert.ToDecimal(vatSchedule1[j].WKJFP_XS).ToString();
                            }
                            if (vatSchedule1[j].WKJFP_SE != null)
                            {
                                VATSchedule1[j].NoSalesTax = Convert.ToDecimal(vatSchedule1[j].WKJFP_SE).ToString();
                            }
                            if (vatSchedule1[j].NSJCTZ_XS != null)
                            {
                                VATSchedule1[j].CheckSaleroom = Convert.ToDecimal(vatSchedule1[j].NSJCTZ_XS).ToString();
                            }
                            if (vatSchedule1[j].NSJCTZ_SE != null)
                            {
                                VATSchedule1[j].CheckSalesTax = Convert.ToDecimal(vatSchedule1[j].NSJCTZ_SE).ToString();
                            }
                            // The HJ_ total columns are taken from storage like every other
                            // column. Nothing in this method recomputes them from the cells beside
                            // them.
                            if (vatSchedule1[j].HJ_XS != null)
                            {
                                VATSchedule1[j].TotalSaleroom = Convert.ToDecimal(vatSchedule1[j].HJ_XS).ToString();
                            }
                            if (vatSchedule1[j].HJ_SE != null)
                            {
                                VATSchedule1[j].TotalSalesTax = Convert.ToDecimal(vatSchedule1[j].HJ_SE).ToString();
                            }
                            if (vatSchedule1[j].HJ_JSHJ != null)
                            {
                                VATSchedule1[j].TotalLeviedInTotal = Convert.ToDecimal(vatSchedule1[j].HJ_JSHJ).ToString();
                            }
                            if (vatSchedule1[j].KCJE != null)
                            {
                                VATSchedule1[j].ActualAmount = Convert.ToDecimal(vatSchedule1[j].KCJE).ToString();
                            }
                            if (vatSchedule1[j].KCH_XS != null)
                            {
                                VATSchedule1[j].AfterSaleroom = Convert.ToDecimal(vatSchedule1[j].KCH_XS).ToString();
                            }
                            if (vatSchedule1[j].KCH_SE != null)
                            {
                                VATSchedule1[j].AfterSalesTax = Convert.ToDecimal(vatSchedule1[j].KCH_SE).ToString();
                            }
                            // Only rows that received a stored record are flagged Modified.
                            // Trailing template rows keep their original state.
                            VATSchedule1[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // The second name given to GenerateFormNew here is VATSchedule1 without the
                    // suffix, while the template lookup uses VATSchedule1_201707.
                    var report = ReportHelper.GenerateFormNew("VATSchedule1_201707", "VATSchedule1", dTemplate["VATSchedule1_201707"].MBNR, VATSchedule1, IsReadOnly);
                    // Merges a larger header block than the main form, from column 1, row 0 to
                    // column 5, row 2: five columns by three rows. The call runs on the generated
                    // grid, after GenerateFormNew has returned it.
                    report.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 2 }, false);
                    // Stored under VATSchedule1, not the template key VATSchedule1_201707. A
                    // caller that looks up the suffixed key will not find this form.
                    result.Add("VATSchedule1", report);
                }
                #endregion
                #region 附列资料二--1
                {
                    var schedule2mx1 = new SB_YBNSR_ZZSSBFB201Entity { CZWDBH = reportKey };
                    // This section and the next three load the four detail parts of the second
                    // attached schedule. Each uses its own Query method and entity type, but all
                    // use the same report key.
                    var vatSchedule2Mx1 = QueryVatDeclarationForm201(schedule2mx1);

                    // Fixed template, filled by position. The stored part must not hold more
                    // records than the template has rows.
                    List<VATSchedule2_MX1Entity> VATSchedule2_MX1 = ReportHelper.GetTemplate<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201707", dTemplate["VATSchedule2_MX1_201707"].MBNR);
                    if (vatSchedule2Mx1 != null)
                    {
                        for (int j = 0; j < vatSchedule2Mx1.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx1[j].ZJ))
                            {
                                VATSchedule2_MX1[j].ZJ = vatSchedule2Mx1[j].ZJ;
                            }
                            // Copies, amount and tax are each copied only when present. They are
                            // converted through decimal so the cell text is a plain number string.
                            if (vatSchedule2Mx1[j].SBDKFS != null)
                            {
                                VATSchedule2_MX1[j].Copies = Convert.ToDecimal(vatSchedule2Mx1[j].SBDKFS).ToString();
                            }
                            if (vatSchedule2Mx1[j].SBDKXS != null)
                            {
                                VATSchedule2_MX1[j].Money = Convert.ToDecimal(vatSchedule2Mx1[j].SBDKXS).ToString();
                            }
                            if (vatSchedule2Mx1[j].SBDKSE != null)
                            {
                                VATSchedule2_MX1[j].TaxAmount = Convert.ToDecimal(vatSchedule2Mx1[j].SBDKSE).ToString();
                            }
                            // Rows beyond the stored records are left as the template made them,
                            // including their state.
                            VATSchedule2_MX1[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // The form is stored under its template name, even though GenerateFormNew is
                    // given VATSchedule2MX1 as its second name.
                    var report = ReportHelper.GenerateFormNew("VATSchedule2_MX1_201707", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1_201707"].MBNR, VATSchedule2_MX1, IsReadOnly);
                    result.Add("VATSchedule2_MX1_201707", report);
                }
                #endregion
                #region 附列资料二--2
                {
                    var schedule2mx2 = new SB_YBNSR_ZZSSBFB202Entity { CZWDBH = reportKey };
                    // Loads the second detail part of schedule two for the same report key.
                    var vatSchedule2Mx2 = QueryVatDeclarationForm202(schedule2mx2);

                    List<VATSchedule2_MX2Entity> VATSchedule2_MX2 = ReportHelper.GetTemplate<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", dTemplate["VATSchedule2_MX2_201604"].MBNR);
                    if (vatSchedule2Mx2 != null)
                    {
                        for (int j = 0; j < vatSchedule2Mx2.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx2[j].ZJ))
                            {
                                VATSchedule2_MX2[j].ZJ = vatSchedule2Mx2[j].ZJ;
                            }
                            if (vatSchedule2Mx2[j].JXZCSE != null)
                            {
                                // This part has a single amount column, so apart from ZJ only the
                                // tax amount is carried over from each record.
                                VATSchedule2_MX2[j].TaxAmount = Convert.ToDecimal(vatSchedule2Mx2[j].JXZCSE).ToString();
                            }
                            VATSchedule2_MX2[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // As in the other detail parts, a null query result leaves the template rows
                    // in place and they are displayed.
                    var report = ReportHelper.GenerateFormNew("VATSchedule2_MX2_201604", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2_201604"].MBNR, VATSchedule2_MX2, IsReadOnly);
                    result.Add("VATSchedule2_MX2_201604", report);
                }
                #endregion
                #region 附列资料二--3
                {
                    var schedule2mx3 = new SB_YBNSR_ZZSSBFB203Entity { CZWDBH = reportKey };
                    // Third detail part. Its source columns differ from the first part, but they
                    // map onto the same Copies, Money and TaxAmount properties.
                    var vatSchedule2Mx3 = QueryVatDeclarationForm203(schedule2mx3);

                    List<VATSchedule2_MX3Entity> VATSchedule2_MX3 = ReportHelper.GetTemplate<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", dTemplate["VATSchedule2_MX3_201604"].MBNR);
                    if (vatSchedule2Mx3 != null)
                    {
                        for (int j = 0; j < vatSchedule2Mx3.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx3[j].ZJ))
                            {
                                VATSchedule2_MX3[j].ZJ = vatSchedule2Mx3[j].ZJ;
                            }
                            // Copies, amount and tax come from differently named source columns
                            // than in the first part. They are copied and converted the same way.
                            if (vatSchedule2Mx3[j].DDDKFS != null)
                            {
                                VATSchedule2_MX3[j].Copies = Convert.ToDecimal(vatSchedule2Mx3[j].DDDKFS).ToString();
                            }
                            if (vatSchedule2Mx3[j].DDDKXS != null)
                            {
                                VATSchedule2_MX3[j].Money = Convert.ToDecimal(vatSchedule2Mx3[j].DDDKXS).ToString();
                            }
                            if (vatSchedule2Mx3[j].DDDKSE != null)
                            {
                                VATSchedule2_MX3[j].TaxAmount = Convert.ToDecimal(vatSchedule2Mx3[j].DDDKSE).ToString();
                            }
                            VATSchedule2_MX3[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATSchedule2_MX3_201604", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3_201604"].MBNR, VATSchedule2_MX3, IsReadOnly);
                    result.Add("VATSchedule2_MX3_201604", report);
                }
                #endregion
                #region 附列资料二--4
                {
                    var schedule2mx4 = new SB_YBNSR_ZZSSBFB204Entity { CZWDBH = reportKey };
                    // Fourth detail part, again using the Copies, Money and TaxAmount row
                    // properties.
                    var vatSchedule2Mx4 = QueryVatDeclarationForm204(schedule2mx4);

                    List<VATSchedule2_MX4Entity> VATSchedule2_MX4 = ReportHelper.GetTemplate<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", dTemplate["VATSchedule2_MX4_201604"].MBNR);
                    if (vatSchedule2Mx4 != null)
                    {
                        for (int j = 0; j < vatSchedule2Mx4.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx4[j].ZJ))
                            {
                                VATSchedule2_MX4[j].ZJ = vatSchedule2Mx4[j].ZJ;
                            }
                            // Field for field this matches the first and third parts; only the
                            // source column names differ.
                            if (vatSchedule2Mx4[j].QTJXFS != null)
                            {
                                VATSchedule2_MX4[j].Copies = Convert.ToDecimal(vatSchedule2Mx4[j].QTJXFS).ToString();
                            }
                            if (vatSchedule2Mx4[j].QTJXXS != null)
                            {
                                VATSchedule2_MX4[j].Money = Convert.ToDecimal(vatSchedule2Mx4[j].QTJXXS).ToString();
                            }
                            if (vatSchedule2Mx4[j].QTJXSE != null)
                            {
                                VATSchedule2_MX4[j].TaxAmount = Convert.ToDecimal(vatSchedule2Mx4[j].QTJXSE).ToString();
                            }
                            VATSchedule2_MX4[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // Stored under the suffixed template name, which matches the second, third and
                    // fourth parts of schedule two.
                    var report = ReportHelper.GenerateFormNew("VATSchedule2_MX4_201604", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4_201604"].MBNR, VATSchedule2_MX4, IsReadOnly);
                    result.Add("VATSchedule2_MX4_201604", report);
                }
                #endregion
                #region 增值税附加税费申报表附列资料三
                {
                    var schedule3 = new SB_YBNSR_ZZSSBFB3Entity { CZWDBH = reportKey };
                    // Loads schedule three's stored rows by report key.
                    var vatSchedule3 = QueryVatDeclarationForm3(schedule3);

                    // Fixed template filled by position. The template must have at least as many
                    // rows as the query returns.
                    List<VATSchedule3Entity> VATSchedule3 = ReportHelper.GetTemplate<VATSchedule3Entity>("VATSchedule3_201604", dTemplate["VATSchedule3_201604"].MBNR);
                    if (vatSchedule3 != null)
                    {
                        for (int j = 0; j < vatSchedule3.Count; j++)
                        {
                            // Project is assigned with no null or empty check, unlike every other
                            // column here. A record without a BBXMMC value therefore overwrites
                            // the template's project text with that null or empty value.
                            VATSchedule3[j].Project = vatSchedule3[j].BBXMMC;
                            if (!String.IsNullOrEmpty(vatSchedule3[j].ZJ))
                            {
                                VATSchedule3[j].ZJ = vatSchedule3[j].ZJ;
                            }
                            // The amount columns are copied independently from one another. A null
                            // in one column leaves that cell at its template value without
                            // affecting the others in the row.
                            if (vatSchedule3[j].BQYSFWJSHJE != null)
                            {
                                VATSchedule3[j].DutyFreeSales = Convert.ToDecimal(vatSchedule3[j].BQYSFWJSHJE).ToString();
                            }
                            if (vatSchedule3[j].QCYE != null)
                            {
                                VATSchedule3[j].InitialBalance = Convert.ToDecimal(vatSchedule3[j].QCYE).ToString();
                            }
                            if (vatSchedule3[j].BQFSE != null)
                            {
                                VATSchedule3[j].CurrentPeriod = Convert.ToDecimal(vatSchedule3[j].BQFSE).ToString();
                            }
                            if (vatSchedule3[j].BQYDJSE != null)
                            {
                                VATSchedule3[j].ThisAmountShallBeDeducted = Convert.ToDecimal(vatSchedule3[j].BQYDJSE).ToString();
                            }
                            if (vatSchedule3[j].BQSJDJSE != null)
                            {
                                VATSchedule3[j].TheActualAmountDeducted = Convert.ToDecimal(vatSchedule3[j].BQSJDJSE).ToString();
                            }
                            if (vatSchedule3[j].QMYE != null)
                            {
                                VATSchedule3[j].EndingBalance = Convert.ToDecimal(vatSchedule3[j].QMYE).ToString();
                            }
                            // Flags each row that received a stored record as Modified.
                            VATSchedule3[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // The template name, the second name and the dictionary key are all the same
                    // string here.
                    var report = ReportHelper.GenerateFormNew("VATSchedule3_201604", "VATSchedule3_201604", dTemplate["VATSchedule3_201604"].MBNR, VATSchedule3, IsReadOnly);
                    result.Add("VATSchedule3_201604", report);
                }

                #endregion
                #region 附列资料四
                {
                    var schedule4 = new SB_YBNSR_ZZSSBFB4Entity { CZWDBH = reportKey };
                    // Loads schedule four's stored rows by report key.
                    var vatSchedule4 = QueryVatDeclarationForm4(schedule4);

                    // Schedule four has the balance columns of schedule three, without its
                    // duty-free sales and project columns, and fills its template rows by position
                    // in the same way.
                    List<VATSchedule4Entity> VATSchedule4 = ReportHelper.GetTemplate<VATSchedule4Entity>("VATSchedule4_201604", dTemplate["VATSchedule4_201604"].MBNR);
                    if (vatSchedule4 != null)
                    {
                        for (int j = 0; j < vatSchedule4.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule4[j].ZJ))
                            {
                                VATSchedule4[j].ZJ = vatSchedule4[j].ZJ;
                            }
                            // Each balance column is copied only when not null, converted through
                            // decimal to text.
                            if (vatSchedule4[j].QCYE != null)
                            {
                                VATSchedule4[j].InitialBalance = Convert.ToDecimal(vatSchedule4[j].QCYE).ToString();
                            }
                            if (vatSchedule4[j].BQFSE != null)
                            {
                                VATSchedule4[j].CurrentPeriod = Convert.ToDecimal(vatSchedule4[j].BQFSE).ToString();
                            }
                            if (vatSchedule4[j].BQYDJSE != null)
                            {
                                VATSchedule4[j].ThisAmountShallBeDeducted = Convert.ToDecimal(vatSchedule4[j].BQYDJSE).ToString();
                            }
                            if (vatSchedule4[j].BQSJDJSE != null)
                            {
                                VATSchedule4[j].TheActualAmountDeducted = Convert.ToDecimal(vatSchedule4[j].BQSJDJSE).ToString();
                            }
                            if (vatSchedule4[j].QMYE != null)
                            {
                                VATSchedule4[j].EndingBalance = Convert.ToDecimal(vatSchedule4[j].QMYE).ToString();
                            }
                            VATSchedule4[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // Stored under its template name, VATSchedule4_201604.
                    var report = ReportHelper.GenerateFormNew("VATSchedule4_201604", "VATSchedule4_201604", dTemplate["VATSchedule4_201604"].MBNR, VATSchedule4, IsReadOnly);
                    result.Add("VATSchedule4_201604", report);
                }
                #endregion
                #region 固定资产（不含不动产）进项税额抵扣情况表
                {
                    var gdzc = new SB_YBNSR_ZZSSBGDZCEntity { CZWDBH = reportKey };
                    // Loads the stored fixed-asset input-tax rows by report key.
                    var gdzcinfo = QueryVatFixedAssets(gdzc);

                    // This template name has no suffix, so dTemplate must contain the exact key
                    // VATFixedAssets.
                    List<VATFixedAssetsEntity> VATFixedAssets = ReportHelper.GetTemplate<VATFixedAssetsEntity>("VATFixedAssets", dTemplate["VATFixedAssets"].MBNR);
                    if (gdzcinfo != null)
                    {
                        for (int j = 0; j < gdzcinfo.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(gdzcinfo[j].ZJ))
                            {
                                VATFixedAssets[j].ZJ = gdzcinfo[j].ZJ;
                            }
                            if (gdzcinfo[j].GDZCSE != null)
                            {
                                // The two stored tax columns map to InputTax and InputTaxTotal,
                                // each converted to decimal text independently.
                                VATFixedAssets[j].InputTax = Convert.ToDecimal(gdzcinfo[j].GDZCSE).ToString();
                            }
                            if (gdzcinfo[j].GDZCSELJ != null)
                            {
                                VATFixedAssets[j].InputTaxTotal = Convert.ToDecimal(gdzcinfo[j].GDZCSELJ).ToString();
                            }
                            VATFixedAssets[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // As with the other fixed forms, a null result leaves the template rows in
                    // place.
                    var report = ReportHelper.GenerateFormNew("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, VATFixedAssets, IsReadOnly);
                    result.Add("VATFixedAssets", report);
                }

                #endregion
                #region 本期抵扣进项税额明细表
                {
                    // This form has no query of its own. The generic overload of GenerateFormNew
                    // builds the rows from the template text alone, and the form's DataSource then
                    // serves as the row list that is edited below.
                    var VATTaxableDeductionMX11 = ReportHelper.GenerateFormNew<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly);
                    // Merges columns 1 to 4 over rows 0 and 1 of this header form. It runs before
                    // the header cells are filled.
                    VATTaxableDeductionMX11.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 1 }, false);
                    // The header values come from the application-wide selected enterprise,
                    // App.SelectedQYXX. When none is selected, the header rows keep the template's
                    // text.
                    if (Mibeto.KJPT.Client.Commons.App.SelectedQYXX != null)
                    {
                        // Rows 0 and 1 of DataSource are written directly, so the template must
                        // produce at least two rows. The first row receives QYMC and QYZCDZ in
                        // Content1 and Content2; the second receives QYSH and SWJGMC.
                        VATTaxableDeductionMX11.DataSource[0].Content1 = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                        VATTaxableDeductionMX11.DataSource[0].Content2 = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYZCDZ;
                        VATTaxableDeductionMX11.DataSource[1].Content1 = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                        VATTaxableDeductionMX11.DataSource[1].Content2 = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.SWJGMC;
                    }
                    // The header form is stored under VATTaxableDeduction_MX1. The record list
                    // that follows is a separate form stored under VATTaxableDeduction_MX2.
                    result.Add("VATTaxableDeduction_MX1", VATTaxableDeductionMX11);
                    var schedule2mx1 = new SB_YBNSR_ZZSYNSEDJQD01Entity { CZWDBH = reportKey };
                    // The Screen method loads the deduction records stored for the report key. A
                    // null result is treated as having no records, and the grid is later emptied.
                    var vatSchedule2Mx1 = ScreenSB_YBNSR_ZZSYNSEDJQD01(schedule2mx1);

                    // The template supplies the initial row list. Unlike the fixed forms, it is
                    // extended below when there are more records than template rows.
                    var vatTaxableDeductionMx2 = ReportHelper.GetTemplate<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", dTemplate["VATTaxableDeduction_MX2"].MBNR);
                    if (vatSchedule2Mx1 != null)
                    {
                        // This list form is not limited to the template's row count. Blank
                        // entities are appended until there is one per record, so a 3-row template
                        // with 8 records gains 5 new rows before the copy loop runs. A template
                        // longer than the record list keeps its extra rows.
                        while (vatTaxableDeductionMx2.Count < vatSchedule2Mx1.Count)
                        {
                            vatTaxableDeductionMx2.Add(new VATTaxableDeduction_MX2Entity());
                        }
                        for (int j = 0; j < vatSchedule2Mx1.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx1[j].ZJ))
                            {
                                vatTaxableDeductionMx2[j].ZJ = vatSchedule2Mx1[j].ZJ;
                            }
                            // Category, invoice code, invoice number and item text are strings and
                            // are copied without conversion whenever they are not null. Unlike ZJ,
                            // an empty string is copied too.
                            if (vatSchedule2Mx1[j].DJPZLB != null)
                            {
                                vatTaxableDeductionMx2[j].InvoiceCategoryValue = vatSchedule2Mx1[j].DJPZLB;
                            }
                            if (vatSchedule2Mx1[j].FPDM != null)
                            {
                                vatTaxableDeductionMx2[j].InvoiceCode = vatSchedule2Mx1[j].FPDM;
                            }
                            if (vatSchedule2Mx1[j].FPHM != null)
                            {
                                vatTaxableDeductionMx2[j].InvoiceNumber = vatSchedule2Mx1[j].FPHM;
                            }
                            if (vatSchedule2Mx1[j].XMNR != null)
                            {
                                vatTaxableDeductionMx2[j].ItemDescriptionValue = vatSchedule2Mx1[j].XMNR;
                            }
                            if (vatSchedule2Mx1[j].JSHJJE != null)
                            {
                                // The total amount is converted through decimal to text, like the
                                // amount columns of the fixed schedules.
                                vatTaxableDeductionMx2[j].LeviedForTotalAmount = Convert.ToDecimal(vatSchedule2Mx1[j].JSHJJE).ToString();
                            }
                            if (vatSchedule2Mx1[j].RQ != null)
                            {
                                // Dates are rendered with the fixed pattern yyyy-MM-dd HH:mm:ss,
                                // so a date stored without a time shows a 00:00:00 time part. A
                                // stored value held as text must parse as a date, or
                                // Convert.ToDateTime throws and ends the load.
                                vatTaxableDeductionMx2[j].DateOfDraft = Convert.ToDateTime(vatSchedule2Mx1[j].RQ).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            if (vatSchedule2Mx1[j].ISRZ != null)
                            {
                                // Certification becomes true only when ISRZ equals exactly "1".
                                // Any other non-null value, such as "0", " 1" or "Y", sets it to
                                // false, and null leaves the template's value.
                                vatTaxableDeductionMx2[j].Certification = vatSchedule2Mx1[j].ISRZ.Equals("1") ? true : false;
                            }
                            vatTaxableDeductionMx2[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // GenerateFormNew receives the possibly grown list, so every appended row
                    // appears in the grid.
                    var report = ReportHelper.GenerateFormNew("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, vatTaxableDeductionMx2, IsReadOnly);
                    // With no records, the generated grid still holds the template's rows.
                    // Clearing DataSource and calling DataBinding on the now-empty list shows the
                    // form with no rows.
                    if (vatSchedule2Mx1 == null)
                    {
                        report.DataSource.Clear();
                        report.DataBinding(report.DataSource);
                    }
                    // Runs after the possible clear, so on an empty form the loop body never
                    // executes. Column and row indexes are passed to the report as strings.
                    for (int j = 0; j < report.DataSource.Count; j++)
                    {
                        // Reads the cell in column "1" of row j. The final false argument is
                        // passed to GetCellValue unchanged.
                        var showSummayFlag = report.GetCellValue("1", j.ToString(), false);
                        // Any non-empty value other than "0" counts. A value of "2" collapses the
                        // cell, while "0" or an empty cell leaves it visible.
                        if (!String.IsNullOrEmpty(showSummayFlag) && !showSummayFlag.Equals("0"))
                        {
                            // Visibility.Collapsed hides the cell in column "7" of that row and
                            // gives up its layout space, unlike Hidden, which would keep the
                            // space.
                            report.SetCellVisibility("7", j.ToString(), Visibility.Collapsed);
                        }
                    }
                    result.Add("VATTaxableDeduction_MX2", report);
                }
                #endregion
                #region 期初未缴抵扣情况表
                {
                    var schedule2mx2 = new SB_YBNSR_ZZSYNSEDJQD02Entity { CZWDBH = reportKey };
                    // Loads a second set of stored deduction rows for the report key.
                    var vatSchedule2Mx2 = ScreenSB_YBNSR_ZZSYNSEDJQD02(schedule2mx2);

                    // Unlike the MX2 list above, this template is not grown, so it must already
                    // have a row for every stored record.
                    var vatTaxableDeductionMx3 = ReportHelper.GetTemplate<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", dTemplate["VATTaxableDeduction_MX3"].MBNR);
                    if (vatSchedule2Mx2 != null)
                    {
                        for (int j = 0; j < vatSchedule2Mx2.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx2[j].ZJ))
                            {
                                vatTaxableDeductionMx3[j].ZJ = vatSchedule2Mx2[j].ZJ;
                            }
                            if (vatSchedule2Mx2[j].BQYDJSE != null)
                            {
                                vatTaxableDeductionMx3[j].ShouldTaxCredits = Convert.ToDecimal(vatSchedule2Mx2[j].BQYDJSE).ToString();
                            }
                            if (vatSchedule2Mx2[j].SQWDJSE != null)
                            {
                                vatTaxableDeductionMx3[j].NoTaxCredits = Convert.ToDecimal(vatSchedule2Mx2[j].SQWDJSE).ToString();
                            }
                            // Subtotal is taken from the stored XJ column rather than summed from
                            // the two columns before it.
                            if (vatSchedule2Mx2[j].XJ != null)
                            {
                                vatTaxableDeductionMx3[j].Subtotal = Convert.ToDecimal(vatSchedule2Mx2[j].XJ).ToString();
                            }
                            if (vatSchedule2Mx2[j].BQSBDJSE != null)
                            {
                                vatTaxableDeductionMx3[j].DeclareToTaxCuts = Convert.ToDecimal(vatSchedule2Mx2[j].BQSBDJSE).ToString();
                            }
                            if (vatSchedule2Mx2[j].BQWDJSE != null)
                            {
                                vatTaxableDeductionMx3[j].CurrentPeriodNoTaxCredits = Convert.ToDecimal(vatSchedule2Mx2[j].BQWDJSE).ToString();
                            }
                            vatTaxableDeductionMx3[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // There is no empty-result clear here. When no rows are stored, the template
                    // rows are displayed as generated.
                    var report = ReportHelper.GenerateFormNew("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, vatTaxableDeductionMx3, IsReadOnly);
                    result.Add("VATTaxableDeduction_MX3", report);
                }
                #endregion
                #region 运输发票抵扣情况表
                {
                    var schedule2mx3 = new SB_YBNSR_ZZSYSFPDKQDEntity { CZWDBH = reportKey };
                    // Loads the transport invoice records stored for the report key.
                    var vatSchedule2Mx3 = QueryVatInputInvoiceDeductionList(schedule2mx3);

                    var vatTransportInvoiceDeduction = ReportHelper.GetTemplate<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR);
                    if (vatSchedule2Mx3 != null)
                    {
                        // Records are sorted by the key that GetTransportDeductionSerial returns
                        // before they are written, so grid row order follows that key rather than
                        // the query's order. OrderBy is a stable sort, so records with equal keys
                        // keep their query order.
                        vatSchedule2Mx3 = vatSchedule2Mx3.OrderBy(GetTransportDeductionSerial).ToList();
                        // Grows the template list to the record count, as in the MX2 deduction
                        // list, so any number of records fits.
                        while (vatTransportInvoiceDeduction.Count < vatSchedule2Mx3.Count)
                        {
                            vatTransportInvoiceDeduction.Add(new VATTransportInvoiceDeductionEntity());
                        }
                        for (int j = 0; j < vatSchedule2Mx3.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx3[j].ZJ))
                            {
                                vatTransportInvoiceDeduction[j].ZJ = vatSchedule2Mx3[j].ZJ;
                            }
                            if (vatSchedule2Mx3[j].YSFPZL != null)
                            {
                                vatTransportInvoiceDeduction[j].InvoicesValue = vatSchedule2Mx3[j].YSFPZL;
                            }
                            if (vatSchedule2Mx3[j].YSFPDM != null)
                            {
                                vatTransportInvoiceDeduction[j].InvoiceCode = vatSchedule2Mx3[j].YSFPDM;
                            }
                            if (vatSchedule2Mx3[j].YSFPHM != null)
                            {
                                vatTransportInvoiceDeduction[j].InvoiceNumber = vatSchedule2Mx3[j].YSFPHM;
                            }
                            if (vatSchedule2Mx3[j].FPKPRQ != null)
                            {
                                // The invoice date uses the same fixed date-time pattern as the
                                // other list forms.
                                vatTransportInvoiceDeduction[j].InvoiceDate = Convert.ToDateTime(vatSchedule2Mx3[j].FPKPRQ).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            if (vatSchedule2Mx3[j].DFSBMC != null)
                            {
                                vatTransportInvoiceDeduction[j].TransportUnitName = vatSchedule2Mx3[j].DFSBMC;
                            }
                            if (vatSchedule2Mx3[j].DFSBBH != null)
                            {
                                vatTransportInvoiceDeduction[j].TaxpayerNumberTransportUnits = vatSchedule2Mx3[j].DFSBBH;
                            }
                            if (vatSchedule2Mx3[j].SWJGMC != null)
                            {
                                vatTransportInvoiceDeduction[j].NameOfLocalTaxationBureau = vatSchedule2Mx3[j].SWJGMC;
                            }
                            if (vatSchedule2Mx3[j].SWJGBM != null)
                            {
                                vatTransportInvoiceDeduction[j].LocalTaxationBureau = vatSchedule2Mx3[j].SWJGBM;
                            }
                            if (vatSchedule2Mx3[j].FPFS != null)
                            {
                                // The invoice count FPFS goes through decimal conversion, so it
                                // displays as a number string, like the amounts.
                                vatTransportInvoiceDeduction[j].TheInvoiceNumber = Convert.ToDecimal(vatSchedule2Mx3[j].FPFS).ToString();
                            }
                            if (vatSchedule2Mx3[j].YFJE != null)
                            {
                                vatTransportInvoiceDeduction[j].FreightAmount = Convert.ToDecimal(vatSchedule2Mx3[j].YFJE).ToString();
                            }
                            if (vatSchedule2Mx3[j].DKJE != null)
                            {
                                vatTransportInvoiceDeduction[j].OffsetTheFreightAmount = Convert.ToDecimal(vatSchedule2Mx3[j].DKJE).ToString();
                            }
                            if (vatSchedule2Mx3[j].DKSE != null)
                            {
                                vatTransportInvoiceDeduction[j].InputTax = Convert.ToDecimal(vatSchedule2Mx3[j].DKSE).ToString();
                            }
                            if (vatSchedule2Mx3[j].JZJTBJ != null)
                            {
                                // IsTheTag is true only for the exact string "1"; any other
                                // non-null value gives false.
                                vatTransportInvoiceDeduction[j].IsTheTag = vatSchedule2Mx3[j].JZJTBJ.Equals("1") ? true : false;
                            }
                            vatTransportInvoiceDeduction[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, vatTransportInvoiceDeduction, IsReadOnly);
                    // Same empty-result handling as the deduction list: the template rows are
                    // removed and the grid is rebound to the empty list.
                    if (vatSchedule2Mx3 == null)
                    {
                        report.DataSource.Clear();
                        report.DataBinding(report.DataSource);
                    }
                    // Scans each displayed row after generation and any clear, using the value in
                    // column "1" to decide which rows are locked.
                    for (int j = 0; j < report.DataSource.Count; j++)
                    {
                        var type = report.GetCellValue("1", j.ToString(), false);
                        if (!String.IsNullOrEmpty(type) && type.Equals("3"))//说明是小计
                        {
                            // Locks columns 2 through 9 of the matching row, eight cells in all,
                            // so they stay read-only even when the form itself is writable. Column
                            // 1 and any column from 10 on are not touched by this loop.
                            for (int k = 2; k < 10; k++)
                            {
                                report.SetCellIsReadOnly(k.ToString(), j.ToString(), true);
                            }
                        }
                    }
                    result.Add("VATTransportInvoiceDeduction", report);
                }
                #endregion
                #region 海关完税凭证抵扣情况表
                {
                    var schedule2mx4 = new SB_YBNSR_ZZSHGWSPZDKQDEntity { CZWDBH = reportKey };
                    // Loads the customs payment records stored for the report key.
                    var vatSchedule2Mx4 = QueryVatCustomsCertifiedDeductions(schedule2mx4);

                    var vatTheCustomsDutyOn = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR);
                    if (vatSchedule2Mx4 != null)
                    {
                        // Grows the template to one row per record. The records are written in the
                        // order the query returns them, because no sort is applied here, unlike
                        // the transport list.
                        while (vatTheCustomsDutyOn.Count < vatSchedule2Mx4.Count)
                        {
                            vatTheCustomsDutyOn.Add(new VATTheCustomsDutyOnEntity());
                        }
                        for (int j = 0; j < vatSchedule2Mx4.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx4[j].ZJ))
                            {
                                vatTheCustomsDutyOn[j].ZJ = vatSchedule2Mx4[j].ZJ;
                            }
                            if (vatSchedule2Mx4[j].ZYSKSHM != null)
                            {
                                vatTheCustomsDutyOn[j].PaymentNumber = vatSchedule2Mx4[j].ZYSKSHM;
                            }
                            if (vatSchedule2Mx4[j].JKKADM != null)
                            {
                                vatTheCustomsDutyOn[j].ImportPortNo = vatSchedule2Mx4[j].JKKADM;
                            }
                            if (vatSchedule2Mx4[j].JKKAMC != null)
                            {
                                vatTheCustomsDutyOn[j].ImportPortName = vatSchedule2Mx4[j].JKKAMC;
                            }
                            if (vatSchedule2Mx4[j].TFRQ != null)
                            {
                                // The issue date is formatted with the same fixed yyyy-MM-dd
                                // HH:mm:ss pattern.
                                vatTheCustomsDutyOn[j].IssuedDate = Convert.ToDateTime(vatSchedule2Mx4[j].TFRQ).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            if (vatSchedule2Mx4[j].SKJE != null)
                            {
                                vatTheCustomsDutyOn[j].TaxAmount = Convert.ToDecimal(vatSchedule2Mx4[j].SKJE).ToString();
                            }
                            if (vatSchedule2Mx4[j].JZJTBJ != null)
                            {
                                // IsTheBack is true only when JZJTBJ equals exactly "1".
                                vatTheCustomsDutyOn[j].IsTheBack = vatSchedule2Mx4[j].JZJTBJ.Equals("1") ? true : false;
                            }
                            if (vatSchedule2Mx4[j].BZ != null)
                            {
                                vatTheCustomsDutyOn[j].Remark = vatSchedule2Mx4[j].BZ;
                            }
                            vatTheCustomsDutyOn[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, vatTheCustomsDutyOn, IsReadOnly);
                    // When nothing is stored, the template rows are cleared so that the grid shows
                    // no rows.
                    if (vatSchedule2Mx4 == null)
                    {
                        report.DataSource.Clear();
                        report.DataBinding(report.DataSource);
                    }
                    result.Add("VATTheCustomsDutyOn", report);
                }
                #endregion
                #region 成品油购销存情况明细表
                {
                    var schedule2mx5 = new SB_YBNSR_ZZSCPYGXCQKMXBEntity { CZWDBH = reportKey };
                    // Loads the refined-oil purchase, sale and stock records for the report key.
                    var vatSchedule2Mx5 = QueryVatTaxpayerInvoiceDetails(schedule2mx5);

                    var vatRefinedOilSalesToSave = ReportHelper.GetTemplate<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR);
                    if (vatSchedule2Mx5 != null)
                    {
                        // Sorted by the key from GetProductDetailSerial before the list is grown
                        // and filled, so row j holds the j-th record in that key's order.
                        vatSchedule2Mx5 = vatSchedule2Mx5.OrderBy(GetProductDetailSerial).ToList();
                        while (vatRefinedOilSalesToSave.Count < vatSchedule2Mx5.Count)
                        {
                            vatRefinedOilSalesToSave.Add(new VATRefinedOilSalesToSaveEntity());
                        }
                        for (int j = 0; j < vatSchedule2Mx5.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule2Mx5[j].ZJ))
                            {
                                vatRefinedOilSalesToSave[j].ZJ = vatSchedule2Mx5[j].ZJ;
                            }
                            if (vatSchedule2Mx5[j].YPXH != null)
                            {
                                vatRefinedOilSalesToSave[j].ProductTypeValue = vatSchedule2Mx5[j].YPXH;
                            }
                            if (vatSchedule2Mx5[j].QCZGSL != null)
                            {
                                // Each stored column maps to a differently named row property, for
                                // example QCZGSL to CQKCZGSL. Every column is null-checked and
                                // converted to decimal text on its own.
                                vatRefinedOilSalesToSave[j].CQKCZGSL = Convert.ToDecimal(vatSchedule2Mx5[j].QCZGSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].QCDCSL != null)
                            {
                                vatRefinedOilSalesToSave[j].CQKCDCSL = Convert.ToDecimal(vatSchedule2Mx5[j].QCDCSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].QCZGJE != null)
                            {
                                vatRefinedOilSalesToSave[j].CQKCZGJE = Convert.ToDecimal(vatSchedule2Mx5[j].QCZGJE).ToString();
                            }
                            if (vatSchedule2Mx5[j].QCDCJE != null)
                            {
                                vatRefinedOilSalesToSave[j].CQKCDCJE = Convert.ToDecimal(vatSchedule2Mx5[j].QCDCJE).ToString();
                            }
                            if (vatSchedule2Mx5[j].RKZGSL != null)
                            {
                                vatRefinedOilSalesToSave[j].BQRKZGSL = Convert.ToDecimal(vatSchedule2Mx5[j].RKZGSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].RKDCSL != null)
                            {
                                vatRefinedOilSalesToSave[j].BQRKDCSL = Convert.ToDecimal(vatSchedule2Mx5[j].RKDCSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].RKZGJE != null)
                            {
                                vatRefinedOilSalesToSave[j].BQRKZGJE = Convert.ToDecimal(vatSchedule2Mx5[j].RKZGJE).ToString();
                            }
                            if (vatSchedule2Mx5[j].RKDCJE != null)
                            {
                                vatRefinedOilSalesToSave[j].BQRKDCJE = Convert.ToDecimal(vatSchedule2Mx5[j].RKDCJE).ToString();
                            }
                            if (vatSchedule2Mx5[j].CKYSSL != null)
                            {
                                vatRefinedOilSalesToSave[j].BQCKYSBFSL = Convert.ToDecimal(vatSchedule2Mx5[j].CKYSSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].CKYSJE != null)
                            {
                                vatRefinedOilSalesToSave[j].BQCKYSBFLE = Convert.ToDecimal(vatSchedule2Mx5[j].CKYSJE).ToString();
                            }
                            if (vatSchedule2Mx5[j].CKZGSL != null)
                            {
                                vatRefinedOilSalesToSave[j].BQCKFYSBFZGSL = Convert.ToDecimal(vatSchedule2Mx5[j].CKZGSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].CKDCSL != null)
                            {
                                vatRefinedOilSalesToSave[j].BQCKFYSBFDCSL = Convert.ToDecimal(vatSchedule2Mx5[j].CKDCSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].CKZGJE != null)
                            {
                                vatRefinedOilSalesToSave[j].BQCKFYSBFZGJE = Convert.ToDecimal(vatSchedule2Mx5[j].CKZGJE).ToString();
                            }
                            if (vatSchedule2Mx5[j].CKDCJE != null)
                            {
                                vatRefinedOilSalesToSave[j].BQCKFYSBFDCJE = Convert.ToDecimal(vatSchedule2Mx5[j].CKDCJE).ToString();
                            }
                            if (vatSchedule2Mx5[j].QMZGSL != null)
                            {
                                vatRefinedOilSalesToSave[j].QMKCZGSL = Convert.ToDecimal(vatSchedule2Mx5[j].QMZGSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].QMDCSL != null)
                            {
                                vatRefinedOilSalesToSave[j].QMKCDCSL = Convert.ToDecimal(vatSchedule2Mx5[j].QMDCSL).ToString();
                            }
                            if (vatSchedule2Mx5[j].QMZGJE != null)
                            {
                                vatRefinedOilSalesToSave[j].QMKCZGJE = Convert.ToDecimal(vatSchedule2Mx5[j].QMZGJE).ToString();
                            }
                            if (vatSchedule2Mx5[j].QMDCJE != null)
                            {
                                vatRefinedOilSalesToSave[j].QMKCDCJE = Convert.ToDecimal(vatSchedule2Mx5[j].QMDCJE).ToString();
                            }
                            // Only rows that received a record are flagged Modified. Appended rows
                            // always receive one, because the list is grown to exactly the record
                            // count.
                            vatRefinedOilSalesToSave[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, vatRefinedOilSalesToSave, IsReadOnly);
                    // With no stored rows, the grid is emptied rather than showing the template's
                    // rows.
                    if (vatSchedule2Mx5 == null)
                    {
                        report.DataSource.Clear();
                        report.DataBinding(report.DataSource);
                    }
                    result.Add("VATRefinedOilSalesToSave", report);
                }
                #endregion
                #region 销售情况统计表（通行费）
                {
                    var schedule3 = new SB_YBNSR_BFCPXSTJBEntity { CZWDBH = reportKey };
                    // Reuses the local names schedule3 and vatSchedule3. They are scoped to this
                    // block and are unrelated to the schedule-three section earlier.
                    var vatSchedule3 = QueryVatProductSalesStats(schedule3);

                    // Fixed template filled by position. XSSL and XSE have the same names in the
                    // source record and the row.
                    List<VATProductSalesStatisticsEntity> vatProductSalesStatisticsEntities = ReportHelper.GetTemplate<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR);
                    if (vatSchedule3 != null)
                    {
                        for (int j = 0; j < vatSchedule3.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(vatSchedule3[j].ZJ))
                            {
                                vatProductSalesStatisticsEntities[j].ZJ = vatSchedule3[j].ZJ;
                            }
                            if (vatSchedule3[j].XSSL != null)
                            {
                                vatProductSalesStatisticsEntities[j].XSSL = Convert.ToDecimal(vatSchedule3[j].XSSL).ToString();
                            }
                            if (vatSchedule3[j].XSE != null)
                            {
                                vatProductSalesStatisticsEntities[j].XSE = Convert.ToDecimal(vatSchedule3[j].XSE).ToString();
                            }
                            vatProductSalesStatisticsEntities[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, vatProductSalesStatisticsEntities, IsReadOnly);
                    result.Add("VATProductSalesStatistics", report);
                }
                #endregion
                #region 增值税减免税申报明细表 _MX1
                {
                    var schedule = new SB_YBNSR_ZZSJMSSBMXB_MX1Entity { CZWDBH = reportKey };
                    // Loads the first part of the relief details for the report key.
                    var dataSource = QueryVatReliefDeclarationDetail1(schedule);
                    List<VATJSMSSBB_MX1Entity> VATJSMSSBB_MX1 = ReportHelper.GetTemplate<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", dTemplate["VATJSMSSBB_MX1"].MBNR);
                    // The template's rows are discarded before filling. The list ends with exactly
                    // one row per stored record, or with none when the query returns null.
                    VATJSMSSBB_MX1.Clear();
                    if (dataSource != null)
                    {
                        // Each record becomes a new row entity rather than overwriting a template
                        // row, so this part has no row-count precondition.
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX1Entity item in dataSource)
                        {
                            VATJSMSSBB_MX1Entity vatJSMSSBB_MX1 = new VATJSMSSBB_MX1Entity();
                            // Fields are tested by their string form. A nullable with no value
                            // yields an empty string from ToString and is skipped, while a value
                            // of 0 yields "0" and is copied. The amounts are stored as that string
                            // form, without going through decimal.
                            if (!String.IsNullOrEmpty(item.BQFSE.ToString()))
                            {
                                vatJSMSSBB_MX1.BQFSE = item.BQFSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.BQSJDJSE.ToString()))
                            {
                                vatJSMSSBB_MX1.BQSJDJSE = item.BQSJDJSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.BQYDJSE.ToString()))
                            {
                                vatJSMSSBB_MX1.BQYDJSE = item.BQYDJSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.CZWDXH.ToString()))
                            {
                                // CZWDXH becomes the row's integer ID through Convert.ToInt32,
                                // which throws if the value cannot be converted to an int.
                                vatJSMSSBB_MX1.ID = Convert.ToInt32(item.CZWDXH);
                            }
                            if (!String.IsNullOrEmpty(item.JSXZDM))
                            {
                                vatJSMSSBB_MX1.JSXZDM = item.JSXZDM;
                            }
                            if (!String.IsNullOrEmpty(item.JSXZMC))
                            {
                                vatJSMSSBB_MX1.JSXZMC = item.JSXZMC;
                            }
                            if (!String.IsNullOrEmpty(item.QCYE.ToString()))
                            {
                                vatJSMSSBB_MX1.QCYE = item.QCYE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.QMYE.ToString()))
                            {
                                vatJSMSSBB_MX1.QMYE = item.QMYE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.ZJ))
                            {
                                vatJSMSSBB_MX1.ZJ = item.ZJ;
                            }
                            vatJSMSSBB_MX1.BES = BaseEntity.BaseEntityState.Modified;
                            // Rows are appended in the order the query returns them.
                            VATJSMSSBB_MX1.Add(vatJSMSSBB_MX1);

                        }
                    }

                    var report = ReportHelper.GenerateFormNew("VATJSMSSBB_MX1", "VATJSMSSBBMX1", dTemplate["VATJSMSSBB_MX1"].MBNR, VATJSMSSBB_MX1, IsReadOnly);
                    // When the query returned null the list is already empty. The grid is also
                    // cleared and rebound, so no row produced from the template remains displayed.
                    if (dataSource == null)
                    {
                        report.DataSource.Clear();
                        report.DataBinding(report.DataSource);
                    }
                    result.Add("VATJSMSSBB_MX1", report);
                }
                #endregion
                #region 增值税减免税申报明细表 _MX2
                {
                    var schedule = new SB_YBNSR_ZZSJMSSBMXB_MX2Entity { CZWDBH = reportKey };
                    // Loads the second part of the relief details for the report key.
                    var dataSource = QueryVatReliefDeclarationDetail2(schedule);
                    List<VATJSMSSBB_MX2Entity> VATJSMSSBB_MX2 = ReportHelper.GetTemplate<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", dTemplate["VATJSMSSBB_MX2"].MBNR);
                    // Rebuilds the list from scratch, as in the first part: one new row per
                    // record, or none.
                    VATJSMSSBB_MX2.Clear();
                    if (dataSource != null)
                    {
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX2Entity item in dataSource)
                        {
                            VATJSMSSBB_MX2Entity vatJSMSSBB_MX2 = new VATJSMSSBB_MX2Entity();

                            if (!String.IsNullOrEmpty(item.CZWDXH.ToString()))
                            {
                                vatJSMSSBB_MX2.ID = Convert.ToInt32(item.CZWDXH);
                            }
                            if (!String.IsNullOrEmpty(item.JXSE.ToString()))
                            {
                                vatJSMSSBB_MX2.JXSE = item.JXSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.KCHMSXSE.ToString()))
                            {
                                vatJSMSSBB_MX2.KCHMSXSE = item.KCHMSXSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.MSE.ToString()))
                            {
                                vatJSMSSBB_MX2.MSE = item.MSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.JSXZDM))
                            {
                                // The source's JSXZDM and JSXZMC fill the row's MSXZDM and MSXZMC
                                // properties, because the property names differ between the two
                                // entity types.
                                vatJSMSSBB_MX2.MSXZDM = item.JSXZDM;
                            }
                            if (!String.IsNullOrEmpty(item.JSXZMC))
                            {
                                vatJSMSSBB_MX2.MSXZMC = item.JSXZMC;
                            }
                            if (!String.IsNullOrEmpty(item.MZXSE.ToString()))
                            {
                                vatJSMSSBB_MX2.MZXSE = item.MZXSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.SJKCJE.ToString()))
                            {
                                vatJSMSSBB_MX2.SJKCJE = item.SJKCJE.ToString();
                            }
                            if (!String.IsNullOrEmpty(item.ZJ))
                            {
                                vatJSMSSBB_MX2.ZJ = item.ZJ;
                            }
                            vatJSMSSBB_MX2.BES = BaseEntity.BaseEntityState.Modified;
                            // Appended in query order after all of its fields are set.
                            VATJSMSSBB_MX2.Add(vatJSMSSBB_MX2);
                        }
                    }

                    var report = ReportHelper.GenerateFormNew("VATJSMSSBB_MX2", "VATJSMSSBBMX2", dTemplate["VATJSMSSBB_MX2"].MBNR, VATJSMSSBB_MX2, IsReadOnly);
                    // A null query result empties the grid, matching the first part.
                    if (dataSource == null)
                    {
                        report.DataSource.Clear();
                        report.DataBinding(report.DataSource);
                    }
                    result.Add("VATJSMSSBB_MX2", report);

                }
                #endregion
                #region 增值税减免税申报明细表 _MX3
                {
                    var schedule = new SB_YBNSR_ZZSJMSSBMXB_MX3Entity { CZWDBH = reportKey };
                    var dataSource = QueryVatReliefDeclarationDetail3(schedule);

                    // This part returns to a fixed template keyed with the _201604 suffix, and it
                    // does not clear the template rows.
                    var vatJSMSSBB_MX3 = ReportHelper.GetTemplate<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3_201604", dTemplate["VATJSMSSBB_MX3_201604"].MBNR);
                    if (dataSource != null)
                    {
                        // Record j overwrites template row j, so the template must have at least
                        // as many rows as records.
                        for (int j = 0; j < dataSource.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(dataSource[j].CZWDXH.ToString()))
                            {
                                vatJSMSSBB_MX3[j].ID = Convert.ToInt32(dataSource[j].CZWDXH);
                            }
                            // The amount fields of this source are already text, so they are
                            // copied directly when non-empty, with no decimal conversion.
                            if (!String.IsNullOrEmpty(dataSource[j].JXSE))
                            {
                                vatJSMSSBB_MX3[j].JXSE = dataSource[j].JXSE;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].KCHMSXSE))
                            {
                                vatJSMSSBB_MX3[j].KCHMSXSE = dataSource[j].KCHMSXSE;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].MSE))
                            {
                                vatJSMSSBB_MX3[j].MSE = dataSource[j].MSE;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].MZXSE))
                            {
                                vatJSMSSBB_MX3[j].MZXSE = dataSource[j].MZXSE;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].SJKCJE))
                            {
                                vatJSMSSBB_MX3[j].SJKCJE = dataSource[j].SJKCJE;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].XM))
                            {
                                vatJSMSSBB_MX3[j].XM = dataSource[j].XM;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].ZJ))
                            {
                                vatJSMSSBB_MX3[j].ZJ = dataSource[j].ZJ;
                            }
                            vatJSMSSBB_MX3[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATJSMSSBB_MX3_201604", "VATJSMSSBBMX3", dTemplate["VATJSMSSBB_MX3_201604"].MBNR, vatJSMSSBB_MX3, IsReadOnly);
                    // Stored under the suffixed key VATJSMSSBB_MX3_201604, unlike the two relief
                    // parts before it.
                    result.Add("VATJSMSSBB_MX3_201604", report);
                }
                #endregion
                #region 对外提供服务成本核算表 _MX1
                {
                    var schedule = new SB_YBNSR_ZZSDXQYFZJG_MX1Entity { CZWDBH = reportKey };
                    // Loads the first branch detail part for the report key.
                    var dataSource = QueryVatBranchDetail1(schedule);

                    // Fixed template, written by position, so it needs at least as many rows as
                    // records.
                    List<VATDXQYFZJG_MX1Entity> vatDXQYFZJG_MX1 = ReportHelper.GetTemplate<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", dTemplate["VATDXQYFZJG_MX1"].MBNR);
                    if (dataSource != null)
                    {
                        for (int j = 0; j < dataSource.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(dataSource[j].BZ))
                            {
                                vatDXQYFZJG_MX1[j].BZ = dataSource[j].BZ;
                            }
                            // Uses the same string-form test as the relief details: an empty
                            // ToString result is skipped, and anything else is stored as that
                            // text.
                            if (!String.IsNullOrEmpty(dataSource[j].CBSE.ToString()))
                            {
                                vatDXQYFZJG_MX1[j].CBSE = dataSource[j].CBSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].CBXSE.ToString()))
                            {
                                vatDXQYFZJG_MX1[j].CBXSE = dataSource[j].CBXSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].CZWDXH.ToString()))
                            {
                                // int.Parse on the string form of CZWDXH requires it to read as a
                                // whole number. A value rendered as "3.0" throws FormatException
                                // and ends the whole load.
                                vatDXQYFZJG_MX1[j].ID = int.Parse(dataSource[j].CZWDXH.ToString());
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].SYSL.ToString()))
                            {
                                vatDXQYFZJG_MX1[j].SYSL = dataSource[j].SYSL.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].XM))
                            {
                                vatDXQYFZJG_MX1[j].XM = dataSource[j].XM;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].XSE.ToString()))
                            {
                                vatDXQYFZJG_MX1[j].XSE = dataSource[j].XSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YJSE.ToString()))
                            {
                                vatDXQYFZJG_MX1[j].YJSE = dataSource[j].YJSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YSK.ToString()))
                            {
                                vatDXQYFZJG_MX1[j].YSK = dataSource[j].YSK.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YZL.ToString()))
                            {
                                vatDXQYFZJG_MX1[j].YZL = dataSource[j].YZL.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].ZJ))
                            {
                                vatDXQYFZJG_MX1[j].ZJ = dataSource[j].ZJ;
                            }
                            vatDXQYFZJG_MX1[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }

                    var report = ReportHelper.GenerateFormNew("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, vatDXQYFZJG_MX1, IsReadOnly);
                    result.Add("VATDXQYFZJG_MX1", report);
                }
                #endregion
                #region 对外提供服务成本核算表 _MX2
                {
                    var schedule = new SB_YBNSR_ZZSDXQYFZJG_MX2Entity { CZWDBH = reportKey };
                    // Loads the second branch detail part for the report key.
                    var dataSource = QueryVatBranchDetail2(schedule);

                    var vatDXQYFZJG_MX2 = ReportHelper.GetTemplate<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", dTemplate["VATDXQYFZJG_MX2"].MBNR);
                    // The template list is used as-is only when the query returns null.
                    if (dataSource != null)
                    {
                        // Template rows are dropped only when records exist. With a null result
                        // the template rows stay and are displayed, which differs from the relief
                        // details, where the list is cleared either way.
                        vatDXQYFZJG_MX2.Clear();
                        for (int j = 0; j < dataSource.Count; j++)
                        {
                            // A fresh row is appended before its fields are set, so index j refers
                            // to the row just added on every pass.
                            vatDXQYFZJG_MX2.Add(new VATDXQYFZJG_MX2Entity());
                            if (!String.IsNullOrEmpty(dataSource[j].BZ))
                            {
                                vatDXQYFZJG_MX2[j].BZ = dataSource[j].BZ;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].CZWDXH.ToString()))
                            {
                                // ID comes from CZWDXH through int.Parse, with the same
                                // whole-number requirement as in the first branch part.
                                vatDXQYFZJG_MX2[j].ID = int.Parse(dataSource[j].CZWDXH.ToString());
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].JE.ToString()))
                            {
                                vatDXQYFZJG_MX2[j].JE = dataSource[j].JE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].JXSE.ToString()))
                            {
                                vatDXQYFZJG_MX2[j].JXSE = dataSource[j].JXSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].PZZLMC))
                            {
                                // The row's PZZL property receives the source's PZZLMC text.
                                vatDXQYFZJG_MX2[j].PZZL = dataSource[j].PZZLMC;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].RZJHYF))
                            {
                                vatDXQYFZJG_MX2[j].RZJHYF = dataSource[j].RZJHYF;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].SKSBJSFWF.ToString()))
                            {
                                vatDXQYFZJG_MX2[j].SKSBJSFWF = dataSource[j].SKSBJSFWF.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].ZJ))
                            {
                                vatDXQYFZJG_MX2[j].ZJ = dataSource[j].ZJ;
                            }
                            vatDXQYFZJG_MX2[j].BES = BaseEntity.BaseEntityState.Modified;

                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, vatDXQYFZJG_MX2, IsReadOnly);
                    result.Add("VATDXQYFZJG_MX2", report);
                }
                #endregion
                #region 汇总纳税企业分支机构基本信息
                {
                    var schedule = new SB_YBNSR_ZZSHZNSQY_FZJGXXEntity { CZWDBH = reportKey };
                    // Loads the branch records of the consolidated taxpayer for the report key.
                    var dataSource = QueryVatGroupBranchInfo(schedule);

                    var vatHZNSQY_FZJGXX = ReportHelper.GetTemplate<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR);
                    if (dataSource != null)
                    {
                        // Template rows are replaced by one new row per record only when records
                        // exist; otherwise the template rows are shown.
                        vatHZNSQY_FZJGXX.Clear();
                        for (int j = 0; j < dataSource.Count; j++)
                        {
                            vatHZNSQY_FZJGXX.Add(new VATHZNSQY_FZJGXXEntity());
                            if (!String.IsNullOrEmpty(dataSource[j].CZWDXH.ToString()))
                            {
                                // ID parsing has the same whole-number requirement as in the
                                // branch detail parts.
                                vatHZNSQY_FZJGXX[j].ID = int.Parse(dataSource[j].CZWDXH.ToString());
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].NSRMC))
                            {
                                vatHZNSQY_FZJGXX[j].NSRMC = dataSource[j].NSRMC;
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].NSRSBH))
                            {
                                vatHZNSQY_FZJGXX[j].NSRSBH = dataSource[j].NSRSBH;
                            }
                            // Each allocation column is copied as the string form of its stored
                            // value. A column whose string form is empty keeps the new entity's
                            // default.
                            if (!String.IsNullOrEmpty(dataSource[j].YBHWLW_FPBL.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YBHWLW_FPBL = dataSource[j].YBHWLW_FPBL.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YBHWLW_FPSE.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YBHWLW_FPSE = dataSource[j].YBHWLW_FPSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YBHWLW_JZJTFPBL.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YBHWLW_JZJTFPBL = dataSource[j].YBHWLW_JZJTFPBL.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YBHWLW_JZJTFPSE.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YBHWLW_JZJTFPSE = dataSource[j].YBHWLW_JZJTFPSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YBHWLW_JZJTXSSR.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YBHWLW_JZJTXSSR = dataSource[j].YBHWLW_JZJTXSSR.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YBHWLW_XSSR.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YBHWLW_XSSR = dataSource[j].YBHWLW_XSSR.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YSFW_FPBL.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YSFW_FPBL = dataSource[j].YSFW_FPBL.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YSFW_FPSE.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YSFW_FPSE = dataSource[j].YSFW_FPSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YSFW_JXJTFPBL.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YSFW_JXJTFPBL = dataSource[j].YSFW_JXJTFPBL.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YSFW_JXJTFPSE.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YSFW_JXJTFPSE = dataSource[j].YSFW_JXJTFPSE.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YSFW_JXJTXSSR.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YSFW_JXJTXSSR = dataSource[j].YSFW_JXJTXSSR.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].YSFW_XSSR.ToString()))
                            {
                                vatHZNSQY_FZJGXX[j].YSFW_XSSR = dataSource[j].YSFW_XSSR.ToString();
                            }
                            if (!String.IsNullOrEmpty(dataSource[j].ZJ))
                            {
                                vatHZNSQY_FZJGXX[j].ZJ = dataSource[j].ZJ;
                            }
                            vatHZNSQY_FZJGXX[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, vatHZNSQY_FZJGXX, IsReadOnly);
                    result.Add("VATHZNSQY_FZJGXX", report);
                }
                #endregion
                #region 汇总纳税企业总机构信息
                {
                    var schedule = new SB_YBNSR_ZZSHZNSQY_ZJGXXEntity { CZWDBH = reportKey };
                    // Loads the head-office record for the report key.
                    var dataSource = ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(schedule);

                    // Only the first returned record is used. When the result is null or empty,
                    // the text boxes and bank selection keep whatever they held before this call.
                    if (dataSource != null && dataSource.Count > 0)
                    {
                        var zjgxx = dataSource[0];
                        // These controls are filled directly rather than through a generated form,
                        // so this section adds nothing to the result dictionary.
                        txtZJG_NSRMC.Text = zjgxx.NSRMC;
                        txtZJG_NSRSBH.Text = zjgxx.NSRSBH;
                        txtZJG_FDDBRMC.Text = zjgxx.FDDBRMC;
                        txtZJG_YYDZ.Text = zjgxx.YYDZ;
                        ((TextBox)txtZJG_LXDH).Text = zjgxx.LXDH;
                        // The bank is selected only when YHDM is non-empty. First needs listKHYH
                        // to hold an entry whose KHYHDM equals that code; with no match it throws
                        // InvalidOperationException, which ends the whole load through the
                        // rethrow.
                        if (!String.IsNullOrEmpty(zjgxx.YHDM))
                        {
                            cmbKHYH.SelectedItem = listKHYH.Where(cur => cur.KHYHDM == zjgxx.YHDM).First();
                        }
                        ((TextBox)txtZJG_YHZH).Text = zjgxx.YHZH;
                        ((TextBox)txtZJG_YBTSE).Text = zjgxx.YBTSE.ToString();
                        // Numeric fields are written through ToString, so each box shows the
                        // value's default string form. Several neighbouring assignments cast the
                        // control to TextBox first, and that cast must succeed at run time.
                        txtZJG_XSEHJ.Text = zjgxx.XSEHJ.ToString();
                        ((TextBox)txtZJG_YBHWLW_XSSR).Text = zjgxx.YBHWLW_XSSR.ToString();
                        txtZJG_YBHWLW_FPBL.Text = zjgxx.YBHWLW_FPBL.ToString();
                        ((TextBox)txtZJG_YBHWLW_FPSE).Text = zjgxx.YBHWLW_FPSE.ToString();
                        ((TextBox)txtZJG_YBHWLW_JZJTXSSR).Text = zjgxx.YBHWLW_JZJTXSSR.ToString();
                        txtZJG_YBHWLW_JZJTFPBL.Text = zjgxx.YBHWLW_JZJTFPBL.ToString();
                        ((TextBox)txtZJG_YBHWLW_JZJTFPSE).Text = zjgxx.YBHWLW_JZJTFPSE.ToString();
                        ((TextBox)txtZJG_YSFW_XSSR).Text = zjgxx.YSFW_XSSR.ToString();
                        txtZJG_YSFW_FPBL.Text = zjgxx.YSFW_FPBL.ToString();
                        ((TextBox)txtZJG_YSFW_FPSE).Text = zjgxx.YSFW_FPSE.ToString();
                        ((TextBox)txtZJG_YSFW_JZJTXSSR).Text = zjgxx.YSFW_JZJTXSSR.ToString();
                        txtZJG_YSFW_JZJTFPBL.Text = zjgxx.YSFW_JZJTFPBL.ToString();
                        ((TextBox)txtZJG_YSFW_JZJTFPSE).Text = zjgxx.YSFW_JZJTFPSE.ToString();
                    }
                }
                #endregion
                #region 附加税费申报表附列资料五
                {
                    var sb_YBNSR_ZZSSBFB5 = new SB_YBNSR_ZZSSBFB5Entity { CZWDBH = reportKey };
                    // Loads the rows of attached schedule five for the report key.
                    var ScreenSB_YBNSR_ZZSSBFB5Entity = ScreenSB_YBNSR_ZZSSBFB5(sb_YBNSR_ZZSSBFB5);

                    // Fixed template filled by position, so it must have at least as many rows as
                    // the query returns.
                    var VATFB5 = ReportHelper.GetTemplate<VATFB5Entity>("VATFB5", dTemplate["VATFB5"].MBNR);
                    if (ScreenSB_YBNSR_ZZSSBFB5Entity != null)
                    {
                        for (int j = 0; j < ScreenSB_YBNSR_ZZSSBFB5Entity.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZSSBFB5Entity[j].ZJ))
                            {
                                VATFB5[j].ZJ = ScreenSB_YBNSR_ZZSSBFB5Entity[j].ZJ;
                            }
                            if (ScreenSB_YBNSR_ZZSSBFB5Entity[j].QCDDKBDCJXSE != null)
                            {
                                // Values here are written with ToString directly rather than
                                // through Convert.ToDecimal, so the cell text is the stored
                                // value's own string form.
                                VATFB5[j].QCDDKBDCJXSE = ScreenSB_YBNSR_ZZSSBFB5Entity[j].QCDDKBDCJXSE.ToString();
                            }
                            if (ScreenSB_YBNSR_ZZSSBFB5Entity[j].BQBDCJXSEZJE != null)
                            {
                                VATFB5[j].BQBDCJXSEZJE = ScreenSB_YBNSR_ZZSSBFB5Entity[j].BQBDCJXSEZJE.ToString();
                            }
                            if (ScreenSB_YBNSR_ZZSSBFB5Entity[j].BQKDKBDCJXSE != null)
                            {
                                VATFB5[j].BQKDKBDCJXSE = ScreenSB_YBNSR_ZZSSBFB5Entity[j].BQKDKBDCJXSE.ToString();
                            }
                            if (ScreenSB_YBNSR_ZZSSBFB5Entity[j].BQYYBDDKJXSE != null)
                            {
                                VATFB5[j].BQYYBDDKJXSE = ScreenSB_YBNSR_ZZSSBFB5Entity[j].BQYYBDDKJXSE.ToString();
                            }

                            if (ScreenSB_YBNSR_ZZSSBFB5Entity[j].QMDDKBDCJXSE != null)
                            {
                                VATFB5[j].QMDDKBDCJXSE = ScreenSB_YBNSR_ZZSSBFB5Entity[j].QMDDKBDCJXSE.ToString();
                            }
                            if (ScreenSB_YBNSR_ZZSSBFB5Entity[j].BQZCDDDKBDCJXSE != null)
                            {
                                VATFB5[j].BQZCDDDKBDCJXSE = ScreenSB_YBNSR_ZZSSBFB5Entity[j].BQZCDDDKBDCJXSE.ToString();
                            }
                            VATFB5[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    // Stored under VATFB5, the same string as its template name.
                    var report = ReportHelper.GenerateFormNew("VATFB5", "VATFB5", dTemplate["VATFB5"].MBNR, VATFB5, IsReadOnly);
                    result.Add("VATFB5", report);
                }
                #endregion
                #region 本期抵扣进项税额结构明细表
                {
                    var sb_YBNSR_ZZSSBBQDKJXSEJGMXB = new SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity { CZWDBH = reportKey };
                    // Loads the input-tax structure detail rows for the report key.
                    var ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(sb_YBNSR_ZZSSBBQDKJXSEJGMXB);

                    var VATBQDKJXSEJGMXB = ReportHelper.GetTemplate<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR);
                    // Both the template list and the query result are checked for null before
                    // filling. Filling is skipped when either is null.
                    if (VATBQDKJXSEJGMXB != null && ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity != null)
                    {
                        // Sorted by the key from GetDeductionDetailSerial so that record j lands
                        // on template row j in that key's order. The template is not grown, so it
                        // needs at least as many rows as records.
                        ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity.OrderBy(GetDeductionDetailSerial).ToList();
                        for (int j = 0; j < ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].ZJ))
                            {
                                VATBQDKJXSEJGMXB[j].ZJ = ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].ZJ;
                            }
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].XM))
                            {
                                // XM and LC text is copied only when non-empty. JE and SE are
                                // converted through decimal when not null.
                                VATBQDKJXSEJGMXB[j].XM = ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].XM;
                            }
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].LC))
                            {
                                VATBQDKJXSEJGMXB[j].LC = ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].LC;
                            }
                            if (ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].JE != null)
                            {
                                VATBQDKJXSEJGMXB[j].JE = Convert.ToDecimal(ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].JE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].SE != null)
                            {
                                VATBQDKJXSEJGMXB[j].SE = Convert.ToDecimal(ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[j].SE).ToString();
                            }
                            VATBQDKJXSEJGMXB[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATBQDKJXSEJGMXB", "VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR, VATBQDKJXSEJGMXB, IsReadOnly);
                    // Centres the cell at column "1", row "0" of the generated grid. The call must
                    // come after GenerateFormNew, which creates that grid.
                    report.SetCellAlignment("1", "0", TextAlignment.Center);
                    result.Add("VATBQDKJXSEJGMXB", report);
                }
                #endregion
                #region 铁路建设基金纳税申报表
                {
                    var sb_YBNSR_ZZSSBTLJSJJNSSBB = new SB_YBNSR_ZZSSBTLJSJJNSSBBEntity { CZWDBH = reportKey };
                    // Loads the railway fund declaration rows for the report key.
                    var ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity = ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(sb_YBNSR_ZZSSBTLJSJJNSSBB);

                    var VATTLJSJJNSSBB = ReportHelper.GetTemplate<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB", dTemplate["VATTLJSJJNSSBB"].MBNR);
                    // Filling is skipped when either the template list or the query result is
                    // null. Otherwise record j fills template row j.
                    if (VATTLJSJJNSSBB != null && ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity != null)
                    {
                        for (int j = 0; j < ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity.Count; j++)
                        {
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity[j].ZJ))
                            {
                                VATTLJSJJNSSBB[j].ZJ = ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity[j].ZJ;
                            }
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity[j].XM))
                            {
                                VATTLJSJJNSSBB[j].XM = ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity[j].XM;
                            }
                            if (ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity[j].DQSBS != null)
                            {
                                // Both stored amounts, DQSBS and BNSBLJ, are converted through
                                // decimal to cell text when present.
                                VATTLJSJJNSSBB[j].DQSBS = Convert.ToDecimal(ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity[j].DQSBS).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity[j].BNSBLJ != null)
                            {
                                VATTLJSJJNSSBB[j].BNSBLJ = Convert.ToDecimal(ScreenSB_YBNSR_ZZSSBTLJSJJNSSBBEntity[j].BNSBLJ).ToString();
                            }
                            VATTLJSJJNSSBB[j].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    var report = ReportHelper.GenerateFormNew("VATTLJSJJNSSBB", "VATTLJSJJNSSBB", dTemplate["VATTLJSJJNSSBB"].MBNR, VATTLJSJJNSSBB, IsReadOnly);
                    result.Add("VATTLJSJJNSSBB", report);
                }
                #endregion
                #region 营改增税负分析测算明细表
                {
                    var sb_YBNSR_ZZS_YGZSFFXCSMXB = new SB_YBNSR_ZZS_YGZSFFXCSMXBEntity { CZWDBH = reportKey };
                    // Loads the tax-burden analysis rows for the report key.
                    var ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity = ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(sb_YBNSR_ZZS_YGZSFFXCSMXB);

                    var VATYGZSFFXCSMXB = ReportHelper.GetTemplate<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", dTemplate["VATYGZSFFXCSMXB"].MBNR);
                    // Template rows are discarded, so the list is rebuilt from the stored records,
                    // one new row each.
                    VATYGZSFFXCSMXB.Clear();
                    if (VATYGZSFFXCSMXB != null && ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity != null)
                    {
                        for (int j = 0; j < ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity.Count; j++)
                        {
                            // Builds a new row entity for each record instead of writing into
                            // template rows. The local name i refers to this row, not to a loop
                            // index.
                            var i = new VATYGZSFFXCSMXBEntity();
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZJ))
                            {
                                i.ZJ = ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZJ;
                            }
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YSXMDM))
                            {
                                i.YSXMDM = ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YSXMDM;
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YSXMMC != null)
                            {
                                i.YSXMMC = ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YSXMMC;
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQFSE != null)
                            {
                                // Each numeric column is copied only when not null, converted
                                // through decimal to text.
                                i.YYS_BQFSE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQFSE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQSJKCJE != null)
                            {
                                i.YYS_BQSJKCJE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQSJKCJE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQYE != null)
                            {
                                i.YYS_BQYE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQYE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQYKCJE != null)
                            {
                                i.YYS_BQYKCJE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQYKCJE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_QCYE != null)
                            {
                                i.YYS_QCYE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_QCYE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_YSYYE != null)
                            {
                                i.YYS_YSYYE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_YSYYE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_BHSXSE != null)
                            {
                                i.ZZS_BHSXSE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_BHSXSE).ToString();
                            }

                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQFSE != null)
                            {
                                i.YYS_BQFSE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_BQFSE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_FWBDC != null)
                            {
                                i.ZZS_FWBDC = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_FWBDC).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYSSL != null)
                            {
                                i.YYSSL = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYSSL).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_JSHJ != null)
                            {
                                i.ZZS_JSHJ = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_JSHJ).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_KCH_XXSE != null)
                            {
                                i.ZZS_KCH_XXSE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_KCH_XXSE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_YYSYNSE != null)
                            {
                                i.YYS_YYSYNSE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].YYS_YYSYNSE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_KCH_HSXSE != null)
                            {
                                i.ZZS_KCH_HSXSE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_KCH_HSXSE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_XXSE != null)
                            {
                                i.ZZS_XXSE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_XXSE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_ZZSYNSE != null)
                            {
                                i.ZZS_ZZSYNSE = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZS_ZZSYNSE).ToString();
                            }
                            if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZSSLHZSL != null)
                            {
                                i.ZZSSLHZSL = Convert.ToDecimal(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].ZZSSLHZSL).ToString();
                            }
                            // The source's BBXMBM fills the row's YYS_YYXMZJ property, and only
                            // when it is non-empty.
                            if (!String.IsNullOrEmpty(ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].BBXMBM))
                            {
                                i.YYS_YYXMZJ = ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity[j].BBXMBM;
                            }
                            i.BES = BaseEntity.BaseEntityState.Modified;
                            // Appended in query order once all of its fields are set.
                            VATYGZSFFXCSMXB.Add(i);
                        }
                        
                    }
                    var report = ReportHelper.GenerateFormNew("VATYGZSFFXCSMXB", "VATYGZSFFXCSMXB", dTemplate["VATYGZSFFXCSMXB"].MBNR, VATYGZSFFXCSMXB, IsReadOnly);
                    // A null query result empties the grid so that no template row is shown.
                    if (ScreenSB_YBNSR_ZZS_YGZSFFXCSMXBEntity == null)
                    {
                        report.DataSource.Clear();
                        report.DataBinding(report.DataSource);
                    }
                    result.Add("VATYGZSFFXCSMXB", report);
                }
                #endregion
                // Reached only when every section has succeeded. The dictionary then holds 26
                // forms: one for each section except the head-office section, which fills controls
                // instead.
                return result;
            }
            catch (Exception ex)
            {
                // Any exception from a query, template lookup, index, parse or conversion ends the
                // method here and is thrown on to the caller. No partly built dictionary is ever
                // returned.
                throw ex;
            }
        }
    }
}
