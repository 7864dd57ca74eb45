/*
 * Rebuilds the report grids shown by this control from stored records, returning one
 * ReportDataGrid per section in a dictionary keyed by section name (22 sections). Each section
 * follows the same path: query a BLL class with a filter entity whose only set field is CZWDBH =
 * _CZWDBH, then merge the returned records into the rows that ReportHelper.GetTemplate parses from
 * that section's dTemplate MBNR, then pass the rows to ReportHelper.GenerateForm and add the grid
 * to the result. The shared ReportHelper.dLoadingReports collection is emptied before the first
 * grid is built. After the last grid, the headquarters text boxes and the bank combo box on this
 * control are filled from the first stored headquarters record. The sections run in a fixed order,
 * and any exception abandons the whole load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientBLLEntity;
using Mibeto.KJPT.ClientCommon;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientView;
using Mibeto.KJPT.ClientControl;
using Mibeto.KJPT.ClientModel;
using Mibeto.KJPT.ClientDAL;
using ChnCharInfo;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATReportForGeneralTaxpayer.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        // 解析从Access导入的数据内容
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Builds and returns the 22-grid dictionary. IsReadOnly is passed unchanged to every
            // GenerateForm call. dTemplate must contain every template key read below, because its
            // indexer throws KeyNotFoundException for a missing key and that ends the load. Stored
            // records are paired with template rows by position, never by ZJ or any other key. The
            // order in which each Screen method returns its rows therefore decides which template
            // row each record lands in.
            try
            {
                // Emptied before any section is built in this call, so entries left in this shared
                // collection by a previous load are gone by the time the first GenerateForm runs
                // below.
                ReportHelper.dLoadingReports.Clear();
                // Accumulates the grids in section order. Dictionary.Add throws ArgumentException
                // on a repeated key, so each section key below is used exactly once. A key
                // collision added later would abort the load.
                Dictionary<string, object> dReport = new Dictionary<string, object>();

                // The filter entity sets only CZWDBH, so every query in this method selects rows
                // by the same _CZWDBH value. The result may be null, and every section checks for
                // that before reading it.
                List<UC_SB_YBNSR_ZZSSBZBEntity> listZZSSBZB = new UC_SB_YBNSR_ZZSSBZBBLL().ScreenUC_SB_YBNSR_ZZSSBZB(
                           new UC_SB_YBNSR_ZZSSBZBEntity() { CZWDBH = _CZWDBH});

                
                // The template supplies the section's fixed rows, and the loop below writes into
                // them by index. The template must therefore hold at least as many rows as
                // listZZSSBZB. Rows past the returned count keep the template's own values.
                // Example: a 4-row template and 3 stored records overwrite rows 0 to 2 and leave
                // row 3 as the template defined it.
                List<VATScheduleMasterEntity> SMs = ReportHelper.GetTemplate<VATScheduleMasterEntity>("VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR);
                // On a null result nothing is merged, and the template rows go to GenerateForm
                // exactly as parsed.
                if (listZZSSBZB != null)
                {
                    // Walks the stored records in query order. Index i addresses both the stored
                    // record and the template row, which is what ties them together.
                    for (int i = 0; i < listZZSSBZB.Count; i++)
                    {
                        // A field is copied only when the stored text is non-empty. A null or
                        // empty stored value leaves the template's value in place instead of
                        // blanking it. The same rule applies to every string field in the sections
                        // below.
                        if (!string.IsNullOrEmpty(listZZSSBZB[i].ZJ))
                        {
                            // ZJ is the one field of this row copied as plain text. The four
                            // amounts that follow are parsed and re-rendered.
                            SMs[i].ZJ = listZZSSBZB[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBZB[i].BYYBHW))
                        {
                            // Convert.ToDecimal parses with the current culture's number rules,
                            // and ToString writes the value back out. This normalises the text
                            // while keeping the decimal's scale. Under comma grouping and a dot
                            // separator, " 1,200.50 " becomes "1200.50" and "7" stays "7". Text
                            // that is not a number throws FormatException, which ends the whole
                            // load through the catch at the bottom.
                            SMs[i].OrdinaryMTD = Convert.ToDecimal(listZZSSBZB[i].BYYBHW).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBZB[i].LJYBHW))
                        {
                            // Same parse and re-render as the field above, applied to the stored
                            // LJYBHW text. Only a non-empty value replaces the template's
                            // OrdinaryYTD.
                            SMs[i].OrdinaryYTD = Convert.ToDecimal(listZZSSBZB[i].LJYBHW).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBZB[i].BYJZJT))
                        {
                            // IsTheBackMTD gets the BYJZJT amount. It is normalised exactly like
                            // the ordinary columns above, so both groups render in the same
                            // decimal form.
                            SMs[i].IsTheBackMTD = Convert.ToDecimal(listZZSSBZB[i].BYJZJT).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBZB[i].LJJZJT))
                        {
                            // Last amount of the row. Any earlier field already assigned on this
                            // row stays assigned even if this parse throws, but the exception
                            // still aborts the load.
                            SMs[i].IsTheBackYTD = Convert.ToDecimal(listZZSSBZB[i].LJJZJT).ToString();
                        }
                        // Every row the loop touches gets ModifiedNoDataBase, whether or not any
                        // of its fields were actually non-empty. Template rows past the stored
                        // count keep whatever state GetTemplate gave them, so only rows paired
                        // with a stored record carry this state.
                        SMs[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // GenerateForm receives the template key, a second name string, the template MBNR
                // again, the filled rows and the read-only flag. In this section both name strings
                // are the same, but several later sections pass a second name without the
                // underscore.
                ReportDataGrid<VATScheduleMasterEntity> dgVATScheduleMaster = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster", "VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR, SMs, IsReadOnly);
                // The two corner points span columns 1 to 2 and rows 0 to 1 of the generated grid.
                // The merge is applied after generation, so it acts on the rows GenerateForm
                // produced.
                dgVATScheduleMaster.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                    new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                // Called with the same column-then-row string order as the later GetCellValue and
                // SetCellVisibility calls, this addresses column "3", row "17", and sets font size
                // 11 on that cell.
                dgVATScheduleMaster.SetCellFontSize("3", "17", 11);

                // Callers find this grid by the key "VATScheduleMaster". Later sections sometimes
                // use a dictionary key that differs from the second GenerateForm name, for example
                // "VATSchedule2_MX1" versus "VATSchedule2MX1". Lookups must use the dictionary
                // key.
                dReport.Add("VATScheduleMaster", dgVATScheduleMaster);


                // Same query, fill, generate and add flow as the master section, with many more
                // columns per row.
                List<UC_SB_YBNSR_ZZSSBFB1Entity> listZZSSBFB1 = new UC_SB_YBNSR_ZZSSBFB1BLL().ScreenUC_SB_YBNSR_ZZSSBFB1(
                           new UC_SB_YBNSR_ZZSSBFB1Entity() { CZWDBH = _CZWDBH });

                // The template and GenerateForm use a longer key than the dictionary key used at
                // the end of this section. Changing which template is read does not change how
                // callers find this grid, as long as "VATSchedule1" stays the dictionary key.
                List<VATSchedule1Entity> S1s = ReportHelper.GetTemplate<VATSchedule1Entity>("VATSchedule1_20141001", dTemplate["VATSchedule1_20141001"].MBNR);
                if (listZZSSBFB1 != null)
                {
                    // Positional fill again. The template must hold at least listZZSSBFB1.Count
                    // rows, and extra template rows keep their parsed content.
                    for (int i = 0; i < listZZSSBFB1.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].ZJ))
                        {
                            S1s[i].ZJ = listZZSSBFB1[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].BBXMMC4))
                        {
                            // Project4 is copied as text without numeric parsing, unlike every
                            // amount field that follows in this row.
                            S1s[i].Project4 = listZZSSBFB1[i].BBXMMC4;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].KJZP_XS))
                        {
                            // From here to the end of the row, each stored amount pair is parsed
                            // to decimal and re-rendered before assignment. A single malformed
                            // amount anywhere in the section aborts the load.
                            S1s[i].VATSaleroom = Convert.ToDecimal(listZZSSBFB1[i].KJZP_XS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].KJZP_SE))
                        {
                            S1s[i].VATSalesTax = Convert.ToDecimal(listZZSSBFB1[i].KJZP_SE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].KJQTFP_XS))
                        {
                            S1s[i].OtherSaleroom = Convert.ToDecimal(listZZSSBFB1[i].KJQTFP_XS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].KJQTFP_SE))
                        {
                            S1s[i].OtherSalesTax = Convert.ToDecimal(listZZSSBFB1[i].KJQTFP_SE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].WKJFP_XS))
                        {
                            S1s[i].NoSaleroom = Convert.ToDecimal(listZZSSBFB1[i].WKJFP_XS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].WKJFP_SE))
                        {
                            S1s[i].NoSalesTax = Convert.ToDecimal(listZZSSBFB1[i].WKJFP_SE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].NSJCTZ_XS))
                        {
                            S1s[i].CheckSaleroom = Convert.ToDecimal(listZZSSBFB1[i].NSJCTZ_XS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].NSJCTZ_SE))
                        {
                            S1s[i].CheckSalesTax = Convert.ToDecimal(listZZSSBFB1[i].NSJCTZ_SE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].HJ_XS))
                        {
                            // HJ_XS and HJ_SE are copied as stored. They are not recomputed from
                            // the column amounts above, so a stored total that disagrees with its
                            // parts is shown as it is.
                            S1s[i].TotalSaleroom = Convert.ToDecimal(listZZSSBFB1[i].HJ_XS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].HJ_SE))
                        {
                            S1s[i].TotalSalesTax = Convert.ToDecimal(listZZSSBFB1[i].HJ_SE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].HJ_JSHJ))
                        {
                            // HJ_JSHJ becomes TotalLeviedInTotal, again taken as stored and only
                            // normalised, not derived from TotalSaleroom and TotalSalesTax.
                            S1s[i].TotalLeviedInTotal = Convert.ToDecimal(listZZSSBFB1[i].HJ_JSHJ).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].KCJE))
                        {
                            // KCJE fills ActualAmount, and the two KCH fields fill the After
                            // columns. All three are taken from storage, with no subtraction done
                            // here.
                            S1s[i].ActualAmount = Convert.ToDecimal(listZZSSBFB1[i].KCJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].KCH_XS))
                        {
                            S1s[i].AfterSaleroom = Convert.ToDecimal(listZZSSBFB1[i].KCH_XS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB1[i].KCH_SE))
                        {
                            S1s[i].AfterSalesTax = Convert.ToDecimal(listZZSSBFB1[i].KCH_SE).ToString();
                        }
                        // Marks the row as loaded in the same way as the master section. Untouched
                        // template rows keep their original state.
                        S1s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Uses the long template key for both lookups, but "VATSchedule1" as the second
                // name string.
                ReportDataGrid<VATSchedule1Entity> dgVATSchedule1 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_20141001", "VATSchedule1", dTemplate["VATSchedule1_20141001"].MBNR, S1s, IsReadOnly);

                // Merge region spans columns 1 to 5 and rows 0 to 2, a larger block than the
                // master section's, applied after generation as before.
                dgVATSchedule1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                    new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 }, false);

                // The dictionary key "VATSchedule1" matches the second GenerateForm name here, not
                // the template key.
                dReport.Add("VATSchedule1", dgVATSchedule1);

                // First of four sections sharing the Copies, Money and TaxAmount row shape. Each
                // reads a different stored table with its own field names.
                List<UC_SB_YBNSR_ZZSSBFB201Entity> listZZSSBFB201 = new UC_SB_YBNSR_ZZSSBFB201BLL().ScreenUC_SB_YBNSR_ZZSSBFB201(
                           new UC_SB_YBNSR_ZZSSBFB201Entity() { CZWDBH = _CZWDBH});

                
                // Fixed template rows filled by position. The template must hold at least as many
                // rows as the query returns, and surplus rows keep the template content.
                List<VATSchedule2_MX1Entity> S2MX1s = ReportHelper.GetTemplate<VATSchedule2_MX1Entity>("VATSchedule2_MX1", dTemplate["VATSchedule2_MX1"].MBNR);
                if (listZZSSBFB201 != null)
                {
                    for (int i = 0; i < listZZSSBFB201.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB201[i].ZJ))
                        {
                            S2MX1s[i].ZJ = listZZSSBFB201[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB201[i].SBDKFS))
                        {
                            // Copies goes through the same decimal conversion as the amounts. The
                            // stored text's scale survives, so "3" stays "3" and "3.0" stays
                            // "3.0".
                            S2MX1s[i].Copies = Convert.ToDecimal(listZZSSBFB201[i].SBDKFS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB201[i].SBDKXS))
                        {
                            // The stored SBDKXS text becomes Money and SBDKSE becomes TaxAmount.
                            // Both are normalised, and both are skipped when empty.
                            S2MX1s[i].Money = Convert.ToDecimal(listZZSSBFB201[i].SBDKXS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB201[i].SBDKSE))
                        {
                            S2MX1s[i].TaxAmount = Convert.ToDecimal(listZZSSBFB201[i].SBDKSE).ToString();
                        }
                        // Rows paired with a stored record are marked ModifiedNoDataBase, as in
                        // every positional section.
                        S2MX1s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // The second name string drops the underscore of the template key. The dictionary
                // key below keeps it.
                ReportDataGrid<VATSchedule2_MX1Entity> dgVATSchedule2_MX1 = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1"].MBNR, S2MX1s, IsReadOnly);
                dReport.Add("VATSchedule2_MX1", dgVATSchedule2_MX1);


                // Second of the four sections. This table supplies only a tax amount beside its
                // key.
                List<UC_SB_YBNSR_ZZSSBFB202Entity> listZZSSBFB202 = new UC_SB_YBNSR_ZZSSBFB202BLL().ScreenUC_SB_YBNSR_ZZSSBFB202(
                           new UC_SB_YBNSR_ZZSSBFB202Entity() { CZWDBH = _CZWDBH});

                
                // Positional fill on the MX2 template, with no padding, so the row count
                // precondition holds here too.
                List<VATSchedule2_MX2Entity> S2MX2s = ReportHelper.GetTemplate<VATSchedule2_MX2Entity>("VATSchedule2_MX2", dTemplate["VATSchedule2_MX2"].MBNR);
                if (listZZSSBFB202 != null)
                {
                    for (int i = 0; i < listZZSSBFB202.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB202[i].ZJ))
                        {
                            S2MX2s[i].ZJ = listZZSSBFB202[i].ZJ;
                        }
                        // Apart from ZJ, only JXZCSE is copied, into TaxAmount. Copies and Money
                        // in these rows keep whatever the template holds.
                        if (!string.IsNullOrEmpty(listZZSSBFB202[i].JXZCSE))
                        {
                            S2MX2s[i].TaxAmount = Convert.ToDecimal(listZZSSBFB202[i].JXZCSE).ToString();
                        }
                        S2MX2s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Generated with "VATSchedule2MX2" as the second name, and stored below under the
                // underscored key.
                ReportDataGrid<VATSchedule2_MX2Entity> dgVATSchedule2_MX2 = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2"].MBNR, S2MX2s, IsReadOnly);
                dReport.Add("VATSchedule2_MX2", dgVATSchedule2_MX2);


                // Third section of the group. It reads DDD fields into the same three columns as
                // MX1.
                List<UC_SB_YBNSR_ZZSSBFB203Entity> listZZSSBFB203 = new UC_SB_YBNSR_ZZSSBFB203BLL().ScreenUC_SB_YBNSR_ZZSSBFB203(
                           new UC_SB_YBNSR_ZZSSBFB203Entity() { CZWDBH = _CZWDBH});

                
                // Fixed template rows, written by index with no growth.
                List<VATSchedule2_MX3Entity> S2MX3s = ReportHelper.GetTemplate<VATSchedule2_MX3Entity>("VATSchedule2_MX3", dTemplate["VATSchedule2_MX3"].MBNR);
                if (listZZSSBFB203 != null)
                {
                    for (int i = 0; i < listZZSSBFB203.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB203[i].ZJ))
                        {
                            S2MX3s[i].ZJ = listZZSSBFB203[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB203[i].DDDKFS))
                        {
                            // DDDKFS, DDDKXS and DDDKSE map to Copies, Money and TaxAmount in that
                            // order. Each one is normalised and skipped when empty.
                            S2MX3s[i].Copies = Convert.ToDecimal(listZZSSBFB203[i].DDDKFS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB203[i].DDDKXS))
                        {
                            S2MX3s[i].Money = Convert.ToDecimal(listZZSSBFB203[i].DDDKXS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB203[i].DDDKSE))
                        {
                            S2MX3s[i].TaxAmount = Convert.ToDecimal(listZZSSBFB203[i].DDDKSE).ToString();
                        }
                        S2MX3s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Grid for the third group member. It goes into the dictionary under
                // "VATSchedule2_MX3".
                ReportDataGrid<VATSchedule2_MX3Entity> dgVATSchedule2_MX3 = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3"].MBNR, S2MX3s, IsReadOnly);
                dReport.Add("VATSchedule2_MX3", dgVATSchedule2_MX3);


                // Fourth section of the group. It reads QTJX fields into the same three columns.
                List<UC_SB_YBNSR_ZZSSBFB204Entity> listZZSSBFB204 = new UC_SB_YBNSR_ZZSSBFB204BLL().ScreenUC_SB_YBNSR_ZZSSBFB204(
                           new UC_SB_YBNSR_ZZSSBFB204Entity() { CZWDBH = _CZWDBH});

                
                // Positional fill. The template must already have a row for each stored record.
                List<VATSchedule2_MX4Entity> S2MX4s = ReportHelper.GetTemplate<VATSchedule2_MX4Entity>("VATSchedule2_MX4", dTemplate["VATSchedule2_MX4"].MBNR);
                if (listZZSSBFB204 != null)
                {
                    for (int i = 0; i < listZZSSBFB204.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB204[i].ZJ))
                        {
                            S2MX4s[i].ZJ = listZZSSBFB204[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB204[i].QTJXFS))
                        {
                            // QTJXFS, QTJXXS and QTJXSE map to Copies, Money and TaxAmount,
                            // mirroring the MX1 and MX3 mapping.
                            S2MX4s[i].Copies = Convert.ToDecimal(listZZSSBFB204[i].QTJXFS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB204[i].QTJXXS))
                        {
                            S2MX4s[i].Money = Convert.ToDecimal(listZZSSBFB204[i].QTJXXS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB204[i].QTJXSE))
                        {
                            S2MX4s[i].TaxAmount = Convert.ToDecimal(listZZSSBFB204[i].QTJXSE).ToString();
                        }
                        S2MX4s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Last of the four grouped grids. It is added under "VATSchedule2_MX4".
                ReportDataGrid<VATSchedule2_MX4Entity> dgVATSchedule2_MX4 = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4"].MBNR, S2MX4s, IsReadOnly);
                dReport.Add("VATSchedule2_MX4", dgVATSchedule2_MX4);


                // Section with balance-style rows: opening value, period amount, deductible,
                // actually deducted, and closing value.
                List<UC_SB_YBNSR_ZZSSBFB3Entity> listZZSSBFB3 = new UC_SB_YBNSR_ZZSSBFB3BLL().ScreenUC_SB_YBNSR_ZZSSBFB3(
                           new UC_SB_YBNSR_ZZSSBFB3Entity() { CZWDBH = _CZWDBH});

                
                // Template rows filled by position. Surplus template rows keep their parsed
                // content.
                List<VATSchedule3Entity> S3s = ReportHelper.GetTemplate<VATSchedule3Entity>("VATSchedule3", dTemplate["VATSchedule3"].MBNR);
                if (listZZSSBFB3 != null)
                {
                    for (int i = 0; i < listZZSSBFB3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB3[i].ZJ))
                        {
                            S3s[i].ZJ = listZZSSBFB3[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB3[i].BQYSFWJSHJE))
                        {
                            // DutyFreeSales comes from BQYSFWJSHJE. It is the one column this
                            // section has that VATSchedule4 below never sets.
                            S3s[i].DutyFreeSales = Convert.ToDecimal(listZZSSBFB3[i].BQYSFWJSHJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB3[i].QCYE))
                        {
                            S3s[i].InitialBalance = Convert.ToDecimal(listZZSSBFB3[i].QCYE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB3[i].BQFSE))
                        {
                            S3s[i].CurrentPeriod = Convert.ToDecimal(listZZSSBFB3[i].BQFSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB3[i].BQYDJSE))
                        {
                            S3s[i].ThisAmountShallBeDeducted = Convert.ToDecimal(listZZSSBFB3[i].BQYDJSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB3[i].BQSJDJSE))
                        {
                            // TheActualAmountDeducted and EndingBalance are taken as stored. No
                            // balance arithmetic is done while loading.
                            S3s[i].TheActualAmountDeducted = Convert.ToDecimal(listZZSSBFB3[i].BQSJDJSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB3[i].QMYE))
                        {
                            S3s[i].EndingBalance = Convert.ToDecimal(listZZSSBFB3[i].QMYE).ToString();
                        }
                        S3s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Template key and second name are both "VATSchedule3", matching the dictionary
                // key.
                ReportDataGrid<VATSchedule3Entity> dgVATSchedule3 = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3", "VATSchedule3", dTemplate["VATSchedule3"].MBNR, S3s, IsReadOnly);
                dReport.Add("VATSchedule3", dgVATSchedule3);


                // Same balance columns as VATSchedule3 minus DutyFreeSales, read from a separate
                // stored table.
                List<UC_SB_YBNSR_ZZSSBFB4Entity> listZZSSBFB4 = new UC_SB_YBNSR_ZZSSBFB4BLL().ScreenUC_SB_YBNSR_ZZSSBFB4(
                           new UC_SB_YBNSR_ZZSSBFB4Entity() { CZWDBH = _CZWDBH});

                
                // Fixed rows filled by index, with the same row-count precondition as the other
                // positional sections.
                List<VATSchedule4Entity> S4s = ReportHelper.GetTemplate<VATSchedule4Entity>("VATSchedule4", dTemplate["VATSchedule4"].MBNR);
                if (listZZSSBFB4 != null)
                {
                    for (int i = 0; i < listZZSSBFB4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBFB4[i].ZJ))
                        {
                            S4s[i].ZJ = listZZSSBFB4[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB4[i].QCYE))
                        {
                            // QCYE, BQFSE, BQYDJSE, BQSJDJSE and QMYE map one-to-one onto the five
                            // balance properties, each normalised to decimal text.
                            S4s[i].InitialBalance = Convert.ToDecimal(listZZSSBFB4[i].QCYE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB4[i].BQFSE))
                        {
                            S4s[i].CurrentPeriod = Convert.ToDecimal(listZZSSBFB4[i].BQFSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB4[i].BQYDJSE))
                        {
                            S4s[i].ThisAmountShallBeDeducted = Convert.ToDecimal(listZZSSBFB4[i].BQYDJSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB4[i].BQSJDJSE))
                        {
                            S4s[i].TheActualAmountDeducted = Convert.ToDecimal(listZZSSBFB4[i].BQSJDJSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBFB4[i].QMYE))
                        {
                            S4s[i].EndingBalance = Convert.ToDecimal(listZZSSBFB4[i].QMYE).ToString();
                        }
                        S4s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // All three names coincide for this section.
                ReportDataGrid<VATSchedule4Entity> dgVATSchedule4 = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4", "VATSchedule4", dTemplate["VATSchedule4"].MBNR, S4s, IsReadOnly);
                dReport.Add("VATSchedule4", dgVATSchedule4);

                // 固定资产列表
                List<UC_SB_YBNSR_ZZSSBGDZCEntity> listZZSSBGDZC = new UC_SB_YBNSR_ZZSSBGDZCBLL().ScreenUC_SB_YBNSR_ZZSSBGDZC(
                           new UC_SB_YBNSR_ZZSSBGDZCEntity() { CZWDBH = _CZWDBH});

                // Two amount columns per row, filled by position into the template rows.
                List<VATFixedAssetsEntity> FAs = ReportHelper.GetTemplate<VATFixedAssetsEntity>("VATFixedAssets", dTemplate["VATFixedAssets"].MBNR);
                if (listZZSSBGDZC != null)
                {
                    for (int i = 0; i < listZZSSBGDZC.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSSBGDZC[i].ZJ))
                        {
                            FAs[i].ZJ = listZZSSBGDZC[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSSBGDZC[i].GDZCSE))
                        {
                            // GDZCSE fills InputTax and GDZCSELJ fills InputTaxTotal. Both are
                            // normalised, and the total is taken from storage rather than summed.
                            FAs[i].InputTax = Convert.ToDecimal(listZZSSBGDZC[i].GDZCSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSSBGDZC[i].GDZCSELJ))
                        {
                            FAs[i].InputTaxTotal = Convert.ToDecimal(listZZSSBGDZC[i].GDZCSELJ).ToString();
                        }
                        FAs[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Fixed-asset grid, added under "VATFixedAssets".
                ReportDataGrid<VATFixedAssetsEntity> dgVATFixedAssets = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, FAs, IsReadOnly);
                dReport.Add("VATFixedAssets", dgVATFixedAssets);

                // This section has no stored query. The GenerateForm overload without a row list
                // builds the grid from the template alone, and two of its rows are then written
                // directly through DataSource.
                ReportDataGrid<VATTaxableDeduction_MX1Entity> dgVATTaxableDeductionMX1 = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly);
                // Merge region covers columns 1 to 4 and rows 0 to 1, done before the header cells
                // are filled.
                dgVATTaxableDeductionMX1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                    new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 }, false);
                // With no selected enterprise, the four cells keep their template content. The
                // writes index rows 0 and 1, so DataSource must hold at least two rows.
                if (App.SelectedQYXX != null)
                {
                    // Row 0 receives QYMC and QYZCDZ, and row 1 receives QYSH and SWJGMC, each
                    // pair written into Content1 then Content2. No BES state is set on these rows
                    // here.
                    dgVATTaxableDeductionMX1.DataSource[0].Content1 = App.SelectedQYXX.QYMC;
                    dgVATTaxableDeductionMX1.DataSource[0].Content2 = App.SelectedQYXX.QYZCDZ;
                    dgVATTaxableDeductionMX1.DataSource[1].Content1 = App.SelectedQYXX.QYSH;
                    dgVATTaxableDeductionMX1.DataSource[1].Content2 = App.SelectedQYXX.SWJGMC;
                }

                // Added under the underscored key, while the second GenerateForm name above has no
                // underscore.
                dReport.Add("VATTaxableDeduction_MX1", dgVATTaxableDeductionMX1);

                // 增值税扣税凭证抵扣清单列表
                List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> listZZSYNSEDJQD01 = new UC_SB_YBNSR_ZZSYNSEDJQD01BLL().ScreenUC_SB_YBNSR_ZZSYNSEDJQD01(
                           new UC_SB_YBNSR_ZZSYNSEDJQD01Entity() { CZWDBH = _CZWDBH});

                // Unlike the fixed-row sections, this list grows to fit the stored records. Extra
                // template rows are never removed.
                List<VATTaxableDeduction_MX2Entity> TDs = ReportHelper.GetTemplate<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", dTemplate["VATTaxableDeduction_MX2"].MBNR);
                if (listZZSYNSEDJQD01 != null)
                {
                    // Pads the template with blank entities until it has one row per stored
                    // record, so index i never runs past the end. Example: a 2-row template and 5
                    // records gain 3 new rows. A 6-row template and 5 records keep row 5 exactly
                    // as the template defined it.
                    while (TDs.Count < listZZSYNSEDJQD01.Count)
                    {
                        TDs.Add(new VATTaxableDeduction_MX2Entity());
                    }
                    for (int i = 0; i < listZZSYNSEDJQD01.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD01[i].ZJ))
                        {
                            TDs[i].ZJ = listZZSYNSEDJQD01[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD01[i].DJPZLB))
                        {
                            // Category and item description go to the ...Value properties as
                            // stored text. Invoice code and number are also copied without
                            // conversion, so leading zeros survive.
                            TDs[i].InvoiceCategoryValue = listZZSYNSEDJQD01[i].DJPZLB;
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD01[i].FPDM))
                        {
                            TDs[i].InvoiceCode = listZZSYNSEDJQD01[i].FPDM;
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD01[i].FPHM))
                        {
                            TDs[i].InvoiceNumber = listZZSYNSEDJQD01[i].FPHM;
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD01[i].XMNR))
                        {
                            TDs[i].ItemDescriptionValue = listZZSYNSEDJQD01[i].XMNR;
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD01[i].JSHJJE))
                        {
                            // Only JSHJJE is treated as a number in this row. It is parsed and
                            // re-rendered like the amounts in earlier sections.
                            TDs[i].LeviedForTotalAmount = Convert.ToDecimal(listZZSYNSEDJQD01[i].JSHJJE).ToString();
                        }
                        if (listZZSYNSEDJQD01[i].RQ != null)
                        {
                            // The date is written with the "yyyy-MM-dd HH:mm:ss" pattern, giving a
                            // four-digit year, a two-digit month and day, and a 24-hour hour
                            // field.
                            TDs[i].DateOfDraft = listZZSYNSEDJQD01[i].RQ.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD01[i].ISRZ))
                        {
                            // Only the exact text "1" yields true. Values such as "0", "true" or "
                            // 1" all yield false. An empty value skips the assignment, so the
                            // template's flag stays.
                            TDs[i].Certification = listZZSYNSEDJQD01[i].ISRZ.Equals("1") ? true : false;
                        }
                        // Padded rows and template rows paired with a record are all marked here.
                        // Surplus template rows keep their original state.
                        TDs[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }

                // Grid is built from the padded list before the null check below, so a null result
                // first produces the template's rows.
                ReportDataGrid<VATTaxableDeduction_MX2Entity> dgVATTaxableDeduction_MX2 = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, TDs, IsReadOnly);
                // A null query result empties the grid instead of showing template rows.
                // DataBinding then rebinds the now-empty DataSource so the display matches. A
                // non-null but empty result skips this, and the template rows stay visible.
                if (listZZSYNSEDJQD01 == null)
                {
                    dgVATTaxableDeduction_MX2.DataSource.Clear();
                    dgVATTaxableDeduction_MX2.DataBinding(dgVATTaxableDeduction_MX2.DataSource);
                }
                // Runs after the possible clearing, so a cleared grid makes zero passes. For each
                // row it reads column "1". Any value other than empty or "0" collapses the cell in
                // column "7" of that row. Example: "2" hides it, while "0" or "" leaves it shown.
                for (int i = 0; i < dgVATTaxableDeduction_MX2.DataSource.Count; i++)
                {
                    string strCell = dgVATTaxableDeduction_MX2.GetCellValue("1", i.ToString());
                    if (!string.IsNullOrEmpty(strCell) && !strCell.Equals("0"))
                    {
                        dgVATTaxableDeduction_MX2.SetCellVisibility("7", i.ToString(), Visibility.Collapsed);
                    }
                }
                
                // The visibility changes above are made before the grid is stored, so the
                // dictionary holds the adjusted grid.
                dReport.Add("VATTaxableDeduction_MX2", dgVATTaxableDeduction_MX2);


                // Fixed-row section: positional fill, with no padding and no clearing when the
                // query returns null.
                List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> listZZSYNSEDJQD02 = new UC_SB_YBNSR_ZZSYNSEDJQD02BLL().ScreenUC_SB_YBNSR_ZZSYNSEDJQD02(
                           new UC_SB_YBNSR_ZZSYNSEDJQD02Entity() { CZWDBH = _CZWDBH });

                
                // The template must provide a row for each stored record, and surplus rows keep
                // their template values.
                List<VATTaxableDeduction_MX3Entity> TD3s = ReportHelper.GetTemplate<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", dTemplate["VATTaxableDeduction_MX3"].MBNR);
                if (listZZSYNSEDJQD02 != null)
                {
                    for (int i = 0; i < listZZSYNSEDJQD02.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD02[i].ZJ))
                        {
                            TD3s[i].ZJ = listZZSYNSEDJQD02[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD02[i].BQYDJSE))
                        {
                            // BQYDJSE, SQWDJSE, XJ, BQSBDJSE and BQWDJSE map onto five properties,
                            // each normalised to decimal text.
                            TD3s[i].ShouldTaxCredits = Convert.ToDecimal(listZZSYNSEDJQD02[i].BQYDJSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD02[i].SQWDJSE))
                        {
                            TD3s[i].NoTaxCredits = Convert.ToDecimal(listZZSYNSEDJQD02[i].SQWDJSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD02[i].XJ))
                        {
                            // XJ is copied as stored and not recomputed from the two credit
                            // amounts beside it.
                            TD3s[i].Subtotal = Convert.ToDecimal(listZZSYNSEDJQD02[i].XJ).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD02[i].BQSBDJSE))
                        {
                            TD3s[i].DeclareToTaxCuts = Convert.ToDecimal(listZZSYNSEDJQD02[i].BQSBDJSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSYNSEDJQD02[i].BQWDJSE))
                        {
                            TD3s[i].CurrentPeriodNoTaxCredits = Convert.ToDecimal(listZZSYNSEDJQD02[i].BQWDJSE).ToString();
                        }
                        TD3s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Added under "VATTaxableDeduction_MX3". The second name again drops the
                // underscore.
                ReportDataGrid<VATTaxableDeduction_MX3Entity> dgVATTaxableDeduction_MX3 = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, TD3s, IsReadOnly);
                dReport.Add("VATTaxableDeduction_MX3", dgVATTaxableDeduction_MX3);


                // Growing-list section like the deduction list above, with a cell-lock pass after
                // generation.
                List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> listZZSYSFPDKQD = new UC_SB_YBNSR_ZZSYSFPDKQDBLL().ScreenUC_SB_YBNSR_ZZSYSFPDKQD(
                           new UC_SB_YBNSR_ZZSYSFPDKQDEntity() { CZWDBH = _CZWDBH});

                
                List<VATTransportInvoiceDeductionEntity> TIDs = ReportHelper.GetTemplate<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR);
                if (listZZSYSFPDKQD != null)
                {
                    // Same padding rule: blank entities are added until the template holds one row
                    // per stored record, and surplus template rows remain.
                    while (TIDs.Count < listZZSYSFPDKQD.Count)
                    {
                        TIDs.Add(new VATTransportInvoiceDeductionEntity());
                    }
                    for (int i = 0; i < listZZSYSFPDKQD.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].ZJ))
                        {
                            TIDs[i].ZJ = listZZSYSFPDKQD[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].YSFPZL))
                        {
                            // Invoice kind, code and number are copied as text. InvoicesValue
                            // receives YSFPZL unparsed.
                            TIDs[i].InvoicesValue = listZZSYSFPDKQD[i].YSFPZL;
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].YSFPDM))
                        {
                            TIDs[i].InvoiceCode = listZZSYSFPDKQD[i].YSFPDM;
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].YSFPHM))
                        {
                            TIDs[i].InvoiceNumber = listZZSYSFPDKQD[i].YSFPHM;
                        }
                        // FPKPRQ's default ToString text, which depends on the current culture, is
                        // compared with a fixed literal. A date whose text equals it leaves the
                        // template's InvoiceDate untouched. Every other date is written in the
                        // "yyyy-MM-dd HH:mm:ss" pattern.
                        if (listZZSYSFPDKQD[i].FPKPRQ.ToString() != "2001/1/1 0:00:00")
                        {
                            TIDs[i].InvoiceDate = listZZSYSFPDKQD[i].FPKPRQ.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].DFSBMC))
                        {
                            // Carrier name, carrier number and tax office name and code are all
                            // copied as plain text, skipped when empty.
                            TIDs[i].TransportUnitName = listZZSYSFPDKQD[i].DFSBMC;
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].DFSBBH))
                        {
                            TIDs[i].TaxpayerNumberTransportUnits = listZZSYSFPDKQD[i].DFSBBH;
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].SWJGMC))
                        {
                            TIDs[i].NameOfLocalTaxationBureau = listZZSYSFPDKQD[i].SWJGMC;
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].SWJGBM))
                        {
                            TIDs[i].LocalTaxationBureau = listZZSYSFPDKQD[i].SWJGBM;
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].FPFS))
                        {
                            // FPFS, YFJE, DKJE and DKSE are numeric. Each is parsed and
                            // re-rendered before being assigned to its property.
                            TIDs[i].TheInvoiceNumber = Convert.ToDecimal(listZZSYSFPDKQD[i].FPFS).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].YFJE))
                        {
                            TIDs[i].FreightAmount = Convert.ToDecimal(listZZSYSFPDKQD[i].YFJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].DKJE))
                        {
                            TIDs[i].OffsetTheFreightAmount = Convert.ToDecimal(listZZSYSFPDKQD[i].DKJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].DKSE))
                        {
                            TIDs[i].InputTax = Convert.ToDecimal(listZZSYSFPDKQD[i].DKSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSYSFPDKQD[i].JZJTBJ))
                        {
                            // Only the exact text "1" sets IsTheTag to true, any other non-empty
                            // text sets false, and empty keeps the template value.
                            TIDs[i].IsTheTag = listZZSYSFPDKQD[i].JZJTBJ.Equals("1") ? true : false;
                        }
                        TIDs[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Built from the padded rows. The null-result clearing and the read-only pass
                // follow in that order.
                ReportDataGrid<VATTransportInvoiceDeductionEntity> dgVATTransportInvoiceDeduction = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, TIDs, IsReadOnly);
                // As with the deduction list, a null result clears and rebinds the grid, while an
                // empty non-null result keeps template rows.
                if (listZZSYSFPDKQD == null)
                {
                    dgVATTransportInvoiceDeduction.DataSource.Clear();
                    dgVATTransportInvoiceDeduction.DataBinding(dgVATTransportInvoiceDeduction.DataSource);
                }
                // Rows whose column "1" text is exactly "3" get the cells in columns 2 through 9
                // made read-only. That is eight cells per row, because j stops before 10. Columns
                // 0, 1 and 10 onward are unchanged, and values like "03" or "3.0" change nothing.
                // The loop runs after the possible clearing, so an emptied grid is skipped.
                for (int i = 0; i < dgVATTransportInvoiceDeduction.DataSource.Count; i++)
                {
                    string strCell = dgVATTransportInvoiceDeduction.GetCellValue("1", i.ToString());
                    if (!string.IsNullOrEmpty(strCell) && strCell.Equals("3"))
                    {
                        // 不可用状态
                        for (int j = 2; j < 10; j++)
                        {
                            dgVATTransportInvoiceDeduction.SetCellIsReadOnly(j.ToString(), i.ToString(), true);
                        }
                    }
                }
               
                // Stored after the lock pass, so callers receive the grid with those cells already
                // read-only.
                dReport.Add("VATTransportInvoiceDeduction", dgVATTransportInvoiceDeduction);


                // Growing-list section with null-result clearing, but without a cell pass
                // afterwards.
                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> listZZSHGWSPZDKQD = new UC_SB_YBNSR_ZZSHGWSPZDKQDBLL().ScreenUC_SB_YBNSR_ZZSHGWSPZDKQD(
                           new UC_SB_YBNSR_ZZSHGWSPZDKQDEntity() { CZWDBH = _CZWDBH});

                
                // Template rows come first. Stored records overwrite them from index 0, and
                // padding adds rows when the records outnumber them.
                List<VATTheCustomsDutyOnEntity> TCDOs = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR);
                if (listZZSHGWSPZDKQD != null)
                {
                    // Pads until there is a row for each stored record. Surplus template rows are
                    // kept.
                    while (TCDOs.Count < listZZSHGWSPZDKQD.Count)
                    {
                        TCDOs.Add(new VATTheCustomsDutyOnEntity());
                    }
                    for (int i = 0; i < listZZSHGWSPZDKQD.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSHGWSPZDKQD[i].ZJ))
                        {
                            TCDOs[i].ZJ = listZZSHGWSPZDKQD[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSHGWSPZDKQD[i].ZYSKSHM))
                        {
                            // Payment number, port code and port name are copied as text, so codes
                            // keep any leading zeros.
                            TCDOs[i].PaymentNumber = listZZSHGWSPZDKQD[i].ZYSKSHM;
                        }
                        if (!string.IsNullOrEmpty(listZZSHGWSPZDKQD[i].JKKADM))
                        {
                            TCDOs[i].ImportPortNo = listZZSHGWSPZDKQD[i].JKKADM;
                        }
                        if (!string.IsNullOrEmpty(listZZSHGWSPZDKQD[i].JKKAMC))
                        {
                            TCDOs[i].ImportPortName = listZZSHGWSPZDKQD[i].JKKAMC;
                        }
                        if (listZZSHGWSPZDKQD[i].TFRQ != null)
                        {
                            // The TFRQ date is formatted with the same pattern as the deduction
                            // list's RQ.
                            TCDOs[i].IssuedDate = listZZSHGWSPZDKQD[i].TFRQ.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (!string.IsNullOrEmpty(listZZSHGWSPZDKQD[i].SKJE))
                        {
                            // SKJE is the only numeric field here. It is parsed and normalised
                            // like the other amounts.
                            TCDOs[i].TaxAmount = Convert.ToDecimal(listZZSHGWSPZDKQD[i].SKJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSHGWSPZDKQD[i].JZJTBJ))
                        {
                            // Exact "1" gives true, other non-empty text gives false, and empty
                            // leaves the template flag.
                            TCDOs[i].IsTheBack = listZZSHGWSPZDKQD[i].JZJTBJ.Equals("1") ? true : false;
                        }
                        if (!string.IsNullOrEmpty(listZZSHGWSPZDKQD[i].BZ))
                        {
                            // BZ is stored as Remark without any conversion.
                            TCDOs[i].Remark = listZZSHGWSPZDKQD[i].BZ;
                        }
                        TCDOs[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                ReportDataGrid<VATTheCustomsDutyOnEntity> dgVATTheCustomsDutyOn = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, TCDOs, IsReadOnly);
                // Clears and rebinds only on a null result, so the grid then shows no rows at all.
                if (listZZSHGWSPZDKQD == null)
                {
                    dgVATTheCustomsDutyOn.DataSource.Clear();
                    dgVATTheCustomsDutyOn.DataBinding(dgVATTheCustomsDutyOn.DataSource);
                }
                // Added under "VATTheCustomsDutyOn", the same string used for the template and the
                // second name.
                dReport.Add("VATTheCustomsDutyOn", dgVATTheCustomsDutyOn);


                // Growing-list section with eighteen numeric columns per row.
                List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> listZZSCPYGXCQKMXB = new UC_SB_YBNSR_ZZSCPYGXCQKMXBBLL().ScreenUC_SB_YBNSR_ZZSCPYGXCQKMXB(
                           new UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity() { CZWDBH = _CZWDBH});

                
                // The template rows are overwritten from index 0 and padded when too few. Extra
                // template rows stay.
                List<VATRefinedOilSalesToSaveEntity> RSTS = ReportHelper.GetTemplate<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR);
                if (listZZSCPYGXCQKMXB != null)
                {
                    // Same padding rule as the other growing sections, so the index loop below
                    // always has a row to write.
                    while (RSTS.Count < listZZSCPYGXCQKMXB.Count)
                    {
                        RSTS.Add(new VATRefinedOilSalesToSaveEntity());
                    }
                    for (int i = 0; i < listZZSCPYGXCQKMXB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].ZJ))
                        {
                            RSTS[i].ZJ = listZZSCPYGXCQKMXB[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].YPXH))
                        {
                            // YPXH is copied as text into ProductTypeValue. Every other field in
                            // the row is numeric.
                            RSTS[i].ProductTypeValue = listZZSCPYGXCQKMXB[i].YPXH;
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].QCZGSL))
                        {
                            // Eighteen stored numeric fields map one-to-one onto the CQKC, BQRK,
                            // BQCK and QMKC properties, each through the same decimal
                            // normalisation and each skipped when empty. The mapping is by name
                            // pair only, with no arithmetic between opening, movement and closing
                            // values.
                            RSTS[i].CQKCZGSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].QCZGSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].QCDCSL))
                        {
                            RSTS[i].CQKCDCSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].QCDCSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].QCZGJE))
                        {
                            RSTS[i].CQKCZGJE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].QCZGJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].QCDCJE))
                        {
                            RSTS[i].CQKCDCJE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].QCDCJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].RKZGSL))
                        {
                            RSTS[i].BQRKZGSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].RKZGSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].RKDCSL))
                        {
                            RSTS[i].BQRKDCSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].RKDCSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].RKZGJE))
                        {
                            RSTS[i].BQRKZGJE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].RKZGJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].RKDCJE))
                        {
                            RSTS[i].BQRKDCJE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].RKDCJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].CKYSSL))
                        {
                            // CKYSJE goes to the property spelled BQCKYSBFLE, which is the one
                            // property in this row ending in LE rather than JE.
                            RSTS[i].BQCKYSBFSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].CKYSSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].CKYSJE))
                        {
                            RSTS[i].BQCKYSBFLE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].CKYSJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].CKZGSL))
                        {
                            RSTS[i].BQCKFYSBFZGSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].CKZGSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].CKDCSL))
                        {
                            RSTS[i].BQCKFYSBFDCSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].CKDCSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].CKZGJE))
                        {
                            RSTS[i].BQCKFYSBFZGJE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].CKZGJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].CKDCJE))
                        {
                            RSTS[i].BQCKFYSBFDCJE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].CKDCJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].QMZGSL))
                        {
                            RSTS[i].QMKCZGSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].QMZGSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].QMDCSL))
                        {
                            RSTS[i].QMKCDCSL = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].QMDCSL).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].QMZGJE))
                        {
                            RSTS[i].QMKCZGJE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].QMZGJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listZZSCPYGXCQKMXB[i].QMDCJE))
                        {
                            RSTS[i].QMKCDCJE = Convert.ToDecimal(listZZSCPYGXCQKMXB[i].QMDCJE).ToString();
                        }
                        // Marks each paired row as loaded. Surplus template rows keep their state.
                        RSTS[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Generated from the padded rows, then cleared below if the query returned null.
                ReportDataGrid<VATRefinedOilSalesToSaveEntity> dgVATRefinedOilSalesToSave = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, RSTS, IsReadOnly);
                // A null result empties the grid and rebinds it. A non-null empty result keeps the
                // template rows.
                if (listZZSCPYGXCQKMXB == null)
                {
                    dgVATRefinedOilSalesToSave.DataSource.Clear();
                    dgVATRefinedOilSalesToSave.DataBinding(dgVATRefinedOilSalesToSave.DataSource);
                }
                dReport.Add("VATRefinedOilSalesToSave", dgVATRefinedOilSalesToSave);


                // Fixed-row section with two numeric columns per row.
                List<UC_SB_YBNSR_BFCPXSTJBEntity> listBFCPXSTJB = new UC_SB_YBNSR_BFCPXSTJBBLL().ScreenUC_SB_YBNSR_BFCPXSTJB(
                           new UC_SB_YBNSR_BFCPXSTJBEntity() { CZWDBH = _CZWDBH});

                
                // Positional fill. The template must hold at least as many rows as the query
                // returns.
                List<VATProductSalesStatisticsEntity> PSS = ReportHelper.GetTemplate<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR);
                if (listBFCPXSTJB != null)
                {
                    for (int i = 0; i < listBFCPXSTJB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listBFCPXSTJB[i].ZJ))
                        {
                            PSS[i].ZJ = listBFCPXSTJB[i].ZJ;
                        }
                        // These two fields are tested with a null check rather than IsNullOrEmpty,
                        // and the values are passed straight to Convert.ToDecimal before being
                        // rendered as text.
                        if (listBFCPXSTJB[i].XSSL != null)
                        {
                            PSS[i].XSSL = Convert.ToDecimal(listBFCPXSTJB[i].XSSL).ToString();
                        }
                        if (listBFCPXSTJB[i].XSE != null)
                        {
                            PSS[i].XSE = Convert.ToDecimal(listBFCPXSTJB[i].XSE).ToString();
                        }
                        PSS[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Sales statistics grid, added under its own name.
                ReportDataGrid<VATProductSalesStatisticsEntity> dgVATProductSalesStatistics = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, PSS, IsReadOnly);
                dReport.Add("VATProductSalesStatistics", dgVATProductSalesStatistics);


                // Rebuilt-list section. The grid's rows come only from stored records.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> listZZSJMSSBMXB_MX1 = new UC_SB_YBNSR_ZZSJMSSBMXB_MX1BLL().ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX1(
                           new UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity() { CZWDBH = _CZWDBH});

                
                List<VATJSMSSBB_MX1Entity> SSBB1 = ReportHelper.GetTemplate<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", dTemplate["VATJSMSSBB_MX1"].MBNR);
                // Template rows are discarded up front. One new entity per stored record is
                // appended below in query order, so the grid holds exactly as many rows as
                // records.
                SSBB1.Clear();
                if (listZZSJMSSBMXB_MX1 != null)
                {
                    // Iterates the records directly, since new rows are appended rather than
                    // indexed into the template.
                    foreach (UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity one in listZZSJMSSBMXB_MX1)
                    {
                        VATJSMSSBB_MX1Entity SSBB1_one = new VATJSMSSBB_MX1Entity();
                        // Values are copied as stored text, without the decimal normalisation of
                        // the earlier sections, so "1,200.50" reaches the grid unchanged.
                        if (!string.IsNullOrEmpty(one.BQFSE))
                        {
                            SSBB1_one.BQFSE = one.BQFSE;
                        }
                        if (!string.IsNullOrEmpty(one.BQSJDJSE))
                        {
                            SSBB1_one.BQSJDJSE = one.BQSJDJSE;
                        }
                        if (!string.IsNullOrEmpty(one.BQYDJSE))
                        {
                            SSBB1_one.BQYDJSE = one.BQYDJSE;
                        }
                        // ID is set from CZWDXH only when it has a value. Otherwise the new entity
                        // keeps its default ID.
                        if (one.CZWDXH.HasValue)
                        {
                            SSBB1_one.ID = Convert.ToInt32(one.CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(one.JSXZDM))
                        {
                            SSBB1_one.JSXZDM = one.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(one.JSXZMC))
                        {
                            SSBB1_one.JSXZMC = one.JSXZMC;
                        }
                        if (!string.IsNullOrEmpty(one.QCYE))
                        {
                            SSBB1_one.QCYE = one.QCYE;
                        }
                        if (!string.IsNullOrEmpty(one.QMYE))
                        {
                            SSBB1_one.QMYE = one.QMYE;
                        }
                        if (!string.IsNullOrEmpty(one.ZJ))
                        {
                            SSBB1_one.ZJ = one.ZJ;
                        }
                        // Each new row is marked and then appended. An exception in a field
                        // conversion before this point leaves the row out, though the load is
                        // aborted anyway.
                        SSBB1_one.BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                        SSBB1.Add(SSBB1_one);
                    }
                }
                // Generated from the rebuilt list, which is empty when the query returned null.
                ReportDataGrid<VATJSMSSBB_MX1Entity> dgVATJSMSSBB_MX1 = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1", dTemplate["VATJSMSSBB_MX1"].MBNR, SSBB1, IsReadOnly);
                // With a null result SSBB1 is already empty, and the grid's DataSource is still
                // cleared and rebound, so the grid ends with no rows whatever GenerateForm put
                // there.
                if (listZZSJMSSBMXB_MX1 == null)
                {
                    dgVATJSMSSBB_MX1.DataSource.Clear();
                    dgVATJSMSSBB_MX1.DataBinding(dgVATJSMSSBB_MX1.DataSource);
                }
                // Added under the underscored key. The second GenerateForm name has none.
                dReport.Add("VATJSMSSBB_MX1", dgVATJSMSSBB_MX1);


                // Second rebuilt-list section, with the same clear, append and null-clear steps as
                // the one above.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> listZZSJMSSBMXB_MX2 = new UC_SB_YBNSR_ZZSJMSSBMXB_MX2BLL().ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX2(
                           new UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity() { CZWDBH = _CZWDBH});

                
                List<VATJSMSSBB_MX2Entity> SSBB2 = ReportHelper.GetTemplate<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", dTemplate["VATJSMSSBB_MX2"].MBNR);
                // Template rows are dropped before filling, as in the previous section.
                SSBB2.Clear();
                if (listZZSJMSSBMXB_MX2 != null)
                {
                    foreach (UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity one in listZZSJMSSBMXB_MX2)
                    {
                        VATJSMSSBB_MX2Entity SSBB2_one = new VATJSMSSBB_MX2Entity();
                        // ID comes from CZWDXH when present, as in the previous section.
                        if (one.CZWDXH.HasValue)
                        {
                            SSBB2_one.ID = Convert.ToInt32(one.CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(one.JXSE))
                        {
                            SSBB2_one.JXSE = one.JXSE;
                        }
                        if (!string.IsNullOrEmpty(one.KCHMSXSE))
                        {
                            SSBB2_one.KCHMSXSE = one.KCHMSXSE;
                        }
                        if (!string.IsNullOrEmpty(one.MSE))
                        {
                            SSBB2_one.MSE = one.MSE;
                        }
                        // The stored JSXZDM and JSXZMC fields are written to MSXZDM and MSXZMC on
                        // this entity. This is the only pair in the section whose source and
                        // target names differ.
                        if (!string.IsNullOrEmpty(one.JSXZDM))
                        {
                            SSBB2_one.MSXZDM = one.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(one.JSXZMC))
                        {
                            SSBB2_one.MSXZMC = one.JSXZMC;
                        }
                        // MZXSE, SJKCJE and the other amounts stay as stored text with no numeric
                        // parsing.
                        if (!string.IsNullOrEmpty(one.MZXSE))
                        {
                            SSBB2_one.MZXSE = one.MZXSE;
                        }
                        if (!string.IsNullOrEmpty(one.SJKCJE))
                        {
                            SSBB2_one.SJKCJE = one.SJKCJE;
                        }
                        if (!string.IsNullOrEmpty(one.ZJ))
                        {
                            SSBB2_one.ZJ = one.ZJ;
                        }
                        SSBB2_one.BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                        // Appended in query order, so row order in the grid follows the order the
                        // Screen method returned.
                        SSBB2.Add(SSBB2_one);
                    }
                }
                // Generated from the rebuilt rows. The null check below then empties the grid for
                // a null result.
                ReportDataGrid<VATJSMSSBB_MX2Entity> dgVATJSMSSBB_MX2 = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2", dTemplate["VATJSMSSBB_MX2"].MBNR, SSBB2, IsReadOnly);
                // Clears and rebinds only when the query returned null. An empty list already
                // produces an empty SSBB2.
                if (listZZSJMSSBMXB_MX2 == null)
                {
                    dgVATJSMSSBB_MX2.DataSource.Clear();
                    dgVATJSMSSBB_MX2.DataBinding(dgVATJSMSSBB_MX2.DataSource);
                }
                dReport.Add("VATJSMSSBB_MX2", dgVATJSMSSBB_MX2);


                // Third section of this group, but it uses fixed template rows instead of
                // rebuilding.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> listZZSJMSSBMXB_MX3 = new UC_SB_YBNSR_ZZSJMSSBMXB_MX3BLL().ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX3(
                           new UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity() { CZWDBH = _CZWDBH});

                
                // Not cleared, so stored records overwrite template rows by index and surplus
                // template rows stay. The template must have at least as many rows as records.
                List<VATJSMSSBB_MX3Entity> SSBB3 = ReportHelper.GetTemplate<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3", dTemplate["VATJSMSSBB_MX3"].MBNR);
                if (listZZSJMSSBMXB_MX3 != null)
                {
                    for (int i = 0; i < listZZSJMSSBMXB_MX3.Count; i++)
                    {
                        // CZWDXH sets ID only when present, so rows without it keep the template's
                        // ID.
                        if (listZZSJMSSBMXB_MX3[i].CZWDXH.HasValue)
                        {
                            SSBB3[i].ID = Convert.ToInt32(listZZSJMSSBMXB_MX3[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(listZZSJMSSBMXB_MX3[i].JXSE))
                        {
                            SSBB3[i].JXSE = listZZSJMSSBMXB_MX3[i].JXSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSJMSSBMXB_MX3[i].KCHMSXSE))
                        {
                            SSBB3[i].KCHMSXSE = listZZSJMSSBMXB_MX3[i].KCHMSXSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSJMSSBMXB_MX3[i].MSE))
                        {
                            SSBB3[i].MSE = listZZSJMSSBMXB_MX3[i].MSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSJMSSBMXB_MX3[i].MZXSE))
                        {
                            SSBB3[i].MZXSE = listZZSJMSSBMXB_MX3[i].MZXSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSJMSSBMXB_MX3[i].SJKCJE))
                        {
                            SSBB3[i].SJKCJE = listZZSJMSSBMXB_MX3[i].SJKCJE;
                        }
                        // XM is copied into the template row, replacing the template's own item
                        // text only when the stored value is non-empty.
                        if (!string.IsNullOrEmpty(listZZSJMSSBMXB_MX3[i].XM))
                        {
                            SSBB3[i].XM = listZZSJMSSBMXB_MX3[i].XM;
                        }
                        if (!string.IsNullOrEmpty(listZZSJMSSBMXB_MX3[i].ZJ))
                        {
                            SSBB3[i].ZJ = listZZSJMSSBMXB_MX3[i].ZJ;
                        }
                        SSBB3[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // No null-result clearing follows, so a null query leaves the template rows
                // visible.
                ReportDataGrid<VATJSMSSBB_MX3Entity> dgVATJSMSSBB_MX3 = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3", "VATJSMSSBBMX3", dTemplate["VATJSMSSBB_MX3"].MBNR, SSBB3, IsReadOnly);
                dReport.Add("VATJSMSSBB_MX3", dgVATJSMSSBB_MX3);


                // Positional section whose values are all copied as text.
                List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> listZZSDXQYFZJG_MX1 = new UC_SB_YBNSR_ZZSDXQYFZJG_MX1BLL().ScreenUC_SB_YBNSR_ZZSDXQYFZJG_MX1(
                           new UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity() { CZWDBH = _CZWDBH});

                
                // Template rows filled by index. The template must hold a row for each stored
                // record.
                List<VATDXQYFZJG_MX1Entity> DXF1s = ReportHelper.GetTemplate<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", dTemplate["VATDXQYFZJG_MX1"].MBNR);
                if (listZZSDXQYFZJG_MX1 != null)
                {
                    for (int i = 0; i < listZZSDXQYFZJG_MX1.Count; i++)
                    {
                        // BZ, CBSE, CBXSE and the remaining fields are copied as stored, with no
                        // decimal normalisation.
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].BZ))
                        {
                            DXF1s[i].BZ = listZZSDXQYFZJG_MX1[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].CBSE))
                        {
                            DXF1s[i].CBSE = listZZSDXQYFZJG_MX1[i].CBSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].CBXSE))
                        {
                            DXF1s[i].CBXSE = listZZSDXQYFZJG_MX1[i].CBXSE;
                        }
                        // ID is taken from CZWDXH when it has a value.
                        if (listZZSDXQYFZJG_MX1[i].CZWDXH.HasValue)
                        {
                            DXF1s[i].ID = Convert.ToInt32(listZZSDXQYFZJG_MX1[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].SYSL))
                        {
                            DXF1s[i].SYSL = listZZSDXQYFZJG_MX1[i].SYSL;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].XM))
                        {
                            DXF1s[i].XM = listZZSDXQYFZJG_MX1[i].XM;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].XSE))
                        {
                            DXF1s[i].XSE = listZZSDXQYFZJG_MX1[i].XSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].YJSE))
                        {
                            DXF1s[i].YJSE = listZZSDXQYFZJG_MX1[i].YJSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].YSK))
                        {
                            DXF1s[i].YSK = listZZSDXQYFZJG_MX1[i].YSK;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].YZL))
                        {
                            DXF1s[i].YZL = listZZSDXQYFZJG_MX1[i].YZL;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX1[i].ZJ))
                        {
                            DXF1s[i].ZJ = listZZSDXQYFZJG_MX1[i].ZJ;
                        }
                        // Each paired row is marked. Template rows beyond the record count keep
                        // their state.
                        DXF1s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Generated without any null-result clearing afterwards.
                ReportDataGrid<VATDXQYFZJG_MX1Entity> dgVATDXQYFZJG_MX1 = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, DXF1s, IsReadOnly);
                dReport.Add("VATDXQYFZJG_MX1", dgVATDXQYFZJG_MX1);


                // Rebuilt-list section that clears its template only when stored data exists.
                List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> listZZSDXQYFZJG_MX2 = new UC_SB_YBNSR_ZZSDXQYFZJG_MX2BLL().ScreenUC_SB_YBNSR_ZZSDXQYFZJG_MX2(
                           new UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity() { CZWDBH = _CZWDBH});

                
                // Template rows are parsed first and survive only if the query returns null.
                List<VATDXQYFZJG_MX2Entity> DXF2s = ReportHelper.GetTemplate<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", dTemplate["VATDXQYFZJG_MX2"].MBNR);
                if (listZZSDXQYFZJG_MX2 != null)
                {
                    // Unlike SSBB1 and SSBB2, clearing happens only for a non-null result. A null
                    // result therefore leaves the template rows in the grid, and no clearing
                    // follows generation. A non-null empty result yields an empty grid.
                    DXF2s.Clear();
                    for (int i = 0; i < listZZSDXQYFZJG_MX2.Count; i++)
                    {
                        // A new entity is appended before any field is written, so index i always
                        // refers to the row just added and the list length equals i + 1.
                        DXF2s.Add(new VATDXQYFZJG_MX2Entity());
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX2[i].BZ))
                        {
                            DXF2s[i].BZ = listZZSDXQYFZJG_MX2[i].BZ;
                        }
                        if (listZZSDXQYFZJG_MX2[i].CZWDXH.HasValue)
                        {
                            DXF2s[i].ID = Convert.ToInt32(listZZSDXQYFZJG_MX2[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX2[i].JE))
                        {
                            DXF2s[i].JE = listZZSDXQYFZJG_MX2[i].JE;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX2[i].JXSE))
                        {
                            DXF2s[i].JXSE = listZZSDXQYFZJG_MX2[i].JXSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX2[i].PZZLMC))
                        {
                            // PZZLMC is written to the property PZZL. The source name carries an
                            // extra suffix.
                            DXF2s[i].PZZL = listZZSDXQYFZJG_MX2[i].PZZLMC;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX2[i].RZJHYF))
                        {
                            DXF2s[i].RZJHYF = listZZSDXQYFZJG_MX2[i].RZJHYF;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX2[i].SKSBJSFWF))
                        {
                            DXF2s[i].SKSBJSFWF = listZZSDXQYFZJG_MX2[i].SKSBJSFWF;
                        }
                        if (!string.IsNullOrEmpty(listZZSDXQYFZJG_MX2[i].ZJ))
                        {
                            DXF2s[i].ZJ = listZZSDXQYFZJG_MX2[i].ZJ;
                        }
                        DXF2s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Generated from either the template rows or the rebuilt rows, depending on
                // whether the query returned null.
                ReportDataGrid<VATDXQYFZJG_MX2Entity> dgVATDXQYFZJG_MX2 = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, DXF2s, IsReadOnly);
                dReport.Add("VATDXQYFZJG_MX2", dgVATDXQYFZJG_MX2);


                // Same conditional rebuild as the previous section.
                List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> listZZSHZNSQY_FZJGXX = new UC_SB_YBNSR_ZZSHZNSQY_FZJGXXBLL().ScreenUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(
                           new UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity() { CZWDBH = _CZWDBH});

                
                // Template rows are kept only when the query returns null.
                List<VATHZNSQY_FZJGXXEntity> HZNS1s = ReportHelper.GetTemplate<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR);
                if (listZZSHZNSQY_FZJGXX != null)
                {
                    // Cleared only when stored data exists, so a non-null empty result gives an
                    // empty grid.
                    HZNS1s.Clear();
                    for (int i = 0; i < listZZSHZNSQY_FZJGXX.Count; i++)
                    {
                        // Appends first, so HZNS1s[i] addresses the entity just created.
                        HZNS1s.Add(new VATHZNSQY_FZJGXXEntity());
                        if (listZZSHZNSQY_FZJGXX[i].CZWDXH.HasValue)
                        {
                            HZNS1s[i].ID = Convert.ToInt32(listZZSHZNSQY_FZJGXX[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].NSRMC))
                        {
                            HZNS1s[i].NSRMC = listZZSHZNSQY_FZJGXX[i].NSRMC;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].NSRSBH))
                        {
                            HZNS1s[i].NSRSBH = listZZSHZNSQY_FZJGXX[i].NSRSBH;
                        }
                        // The YBHWLW and YSFW fields are copied as stored text, one property per
                        // stored field with identical names.
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YBHWLW_FPBL))
                        {
                            HZNS1s[i].YBHWLW_FPBL = listZZSHZNSQY_FZJGXX[i].YBHWLW_FPBL;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YBHWLW_FPSE))
                        {
                            HZNS1s[i].YBHWLW_FPSE = listZZSHZNSQY_FZJGXX[i].YBHWLW_FPSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YBHWLW_JZJTFPBL))
                        {
                            HZNS1s[i].YBHWLW_JZJTFPBL = listZZSHZNSQY_FZJGXX[i].YBHWLW_JZJTFPBL;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YBHWLW_JZJTFPSE))
                        {
                            HZNS1s[i].YBHWLW_JZJTFPSE = listZZSHZNSQY_FZJGXX[i].YBHWLW_JZJTFPSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YBHWLW_JZJTXSSR))
                        {
                            HZNS1s[i].YBHWLW_JZJTXSSR = listZZSHZNSQY_FZJGXX[i].YBHWLW_JZJTXSSR;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YBHWLW_XSSR))
                        {
                            HZNS1s[i].YBHWLW_XSSR = listZZSHZNSQY_FZJGXX[i].YBHWLW_XSSR;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YSFW_FPBL))
                        {
                            HZNS1s[i].YSFW_FPBL = listZZSHZNSQY_FZJGXX[i].YSFW_FPBL;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YSFW_FPSE))
                        {
                            HZNS1s[i].YSFW_FPSE = listZZSHZNSQY_FZJGXX[i].YSFW_FPSE;
                        }
                        // YSFW_JXJTFPBL is stored under the same spelling, with JXJT, on the
                        // target entity.
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YSFW_JXJTFPBL))
                        {
                            HZNS1s[i].YSFW_JXJTFPBL = listZZSHZNSQY_FZJGXX[i].YSFW_JXJTFPBL;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YSFW_JXJTFPSE))
                        {
                            HZNS1s[i].YSFW_JXJTFPSE = listZZSHZNSQY_FZJGXX[i].YSFW_JXJTFPSE;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YSFW_JXJTXSSR))
                        {
                            HZNS1s[i].YSFW_JXJTXSSR = listZZSHZNSQY_FZJGXX[i].YSFW_JXJTXSSR;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].YSFW_XSSR))
                        {
                            HZNS1s[i].YSFW_XSSR = listZZSHZNSQY_FZJGXX[i].YSFW_XSSR;
                        }
                        if (!string.IsNullOrEmpty(listZZSHZNSQY_FZJGXX[i].ZJ))
                        {
                            HZNS1s[i].ZJ = listZZSHZNSQY_FZJGXX[i].ZJ;
                        }
                        HZNS1s[i].BES = BaseEntity.BaseEntityState.ModifiedNoDataBase;
                    }
                }
                // Added under the underscored key. The second name has no underscores.
                ReportDataGrid<VATHZNSQY_FZJGXXEntity> dgVATHZNSQY_FZJGXX = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, HZNS1s, IsReadOnly);
                dReport.Add("VATHZNSQY_FZJGXX", dgVATHZNSQY_FZJGXX);


                // Last query. Its result fills controls on this control rather than a grid, and
                // nothing is added to dReport for it.
                List<UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> listZZSHZNSQY_ZJGXX = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXBLL().ScreenUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(
                           new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity() { CZWDBH = _CZWDBH});

                
                // Only the first record is read, and any further records are ignored. With a null
                // or empty result, the text boxes and combo box keep whatever they showed before
                // this call.
                if (listZZSHZNSQY_ZJGXX != null && listZZSHZNSQY_ZJGXX.Count > 0)
                {
                    var varZJGXX = listZZSHZNSQY_ZJGXX[0];

                    // Each assignment is unconditional, so a null or empty stored field also
                    // replaces the control's previous text.
                    this.txtZJG_NSRMC.Text = varZJGXX.NSRMC;
                    this.txtZJG_NSRSBH.Text = varZJGXX.NSRSBH;
                    this.txtZJG_FDDBRMC.Text = varZJGXX.FDDBRMC;
                    this.txtZJG_YYDZ.Text = varZJGXX.YYDZ;
                    this.txtZJG_LXDH.Text = varZJGXX.LXDH;
                    // Text is set first so the stored bank name shows even when no YHDM is stored.
                    // When YHDM is present, the matching listKHYH entry is then selected.
                    this.cmbKHYH.Text = varZJGXX.KHYH;
                    // First needs at least one listKHYH entry whose KHYHDM equals YHDM. With none,
                    // it throws InvalidOperationException, which the catch passes on, so the load
                    // fails after all grids have been built.
                    if (!string.IsNullOrEmpty(varZJGXX.YHDM))
                        this.cmbKHYH.SelectedItem = this.listKHYH.Where(cur => cur.KHYHDM == varZJGXX.YHDM).First();
                    // YBTSE and XSEHJ are written after the bank selection. Their text boxes are
                    // set even if the records hold nulls.
                    this.txtZJG_YBTSE.Text = varZJGXX.YBTSE;
                    this.txtZJG_XSEHJ.Text = varZJGXX.XSEHJ;
                    // The YBHWLW and YSFW values fill their matching text boxes one-to-one, with
                    // no parsing.
                    this.txtZJG_YBHWLW_XSSR.Text = varZJGXX.YBHWLW_XSSR;
                    this.txtZJG_YBHWLW_FPBL.Text = varZJGXX.YBHWLW_FPBL;
                    this.txtZJG_YBHWLW_FPSE.Text = varZJGXX.YBHWLW_FPSE;
                    this.txtZJG_YBHWLW_JZJTXSSR.Text = varZJGXX.YBHWLW_JZJTXSSR;
                    this.txtZJG_YBHWLW_JZJTFPBL.Text = varZJGXX.YBHWLW_JZJTFPBL;
                    this.txtZJG_YBHWLW_JZJTFPSE.Text = varZJGXX.YBHWLW_JZJTFPSE;
                    this.txtZJG_YSFW_XSSR.Text = varZJGXX.YSFW_XSSR;
                    this.txtZJG_YSFW_FPBL.Text = varZJGXX.YSFW_FPBL;
                    this.txtZJG_YSFW_FPSE.Text = varZJGXX.YSFW_FPSE;
                    this.txtZJG_YSFW_JZJTXSSR.Text = varZJGXX.YSFW_JZJTXSSR;
                    this.txtZJG_YSFW_JZJTFPBL.Text = varZJGXX.YSFW_JZJTFPBL;
                    this.txtZJG_YSFW_JZJTFPSE.Text = varZJGXX.YSFW_JZJTFPSE;


                }

                // Reached only when every section succeeded, so the caller always receives all 22
                // grids or an exception.
                return dReport;
            }
            catch (Exception ex)
            {
                // Any failure in any section reaches the caller through this rethrow, including a
                // parse error, a missing template key or a short template. The partly filled
                // dictionary is discarded. Control values already written before the failure
                // remain.
                throw ex;
            }
        }
    }
}
