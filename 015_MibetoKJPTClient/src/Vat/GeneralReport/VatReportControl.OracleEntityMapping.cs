/*
 * Turns the VAT return's on-screen grids into server entities. For each report tab that is
 * visible, it walks that tab's grid DataSource rows, stamps every entity with the caller's CZWDBH,
 * and copies keys and text fields. It parses amount and date text into typed fields, then stores
 * the section's list in one dictionary under a fixed string key. Hidden tabs add nothing, so the
 * set of keys depends on tab visibility at call time, and the caller must cast each object value
 * back to the list type, or, for one key, the single entity type, that was stored. A shared short
 * counter, intBes, numbers rows by position in the sections that have no usable grid ID, and each
 * of those sections resets it to 1. The first failed conversion anywhere aborts the whole build
 * and reaches the caller.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Mibeto.KJPT.Client.Commons;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;



namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    ///  Interaction logic for VatReportControl.xaml
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        //模板对应的业务字段
        #region

        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // All sections run inside one try block, so any conversion failure in any section
            // stops the method before the return and the caller gets no partly filled dictionary.
            try
            {
                // Position counter for the transport-invoice, refined-oil and NCPFB sections. It
                // is a short so it can go straight into CZWDXH, which elsewhere receives
                // Convert.ToInt16 results. Each section that uses it sets it back to 1 before its
                // loop, so numbering never carries over from an earlier section.
                short intBes = 1;
                // Maps a fixed section key to that section's payload, which is a typed list or, in
                // one case, a single entity. Dictionary.Add throws ArgumentException on a repeated
                // key, so every key string added below must stay distinct.
                Dictionary<string, object> dyReturn = new Dictionary<string, object>();
                #region 增值税纳税申报表(适用于增值税一般纳税人)主表
                // Main schedule: its rows are read only while its tab is visible. A hidden tab
                // leaves the key absent rather than mapping it to an empty list, so a caller has
                // to test for the key before reading it.
                if (tcVATReportForGeneral.Visibility == Visibility.Visible)
                {
                    // Collects one entity per grid row, in the order the DataSource enumerates
                    // them.
                    List<SB_YBNSR_ZZSSBZBEntity> lstVATScheduleMaster = new List<SB_YBNSR_ZZSSBZBEntity>();

                    // The typed foreach casts every DataSource element to VATScheduleMasterEntity.
                    // An element of any other type throws InvalidCastException and aborts the
                    // whole method.
                    foreach (VATScheduleMasterEntity item in rdgVATScheduleMaster.DataSource)
                    {
                        // A new entity for every row, so nothing from the previous row carries
                        // over. Fields whose cells are skipped below keep the entity's own
                        // defaults.
                        SB_YBNSR_ZZSSBZBEntity mEntitys = new SB_YBNSR_ZZSSBZBEntity();
                        //动态添加业务数据
                        mEntitys.CZWDBH = CZWDBH;
                        // ZJ is copied from the row unchanged. Only the summary-taxpayer header
                        // built later takes its ZJ from CZWDBH instead.
                        mEntitys.ZJ = item.ZJ;
                        // In this section BBXMBM comes from the row's Field property and BBXMMC
                        // from Project2. Other sections fill these two fields from differently
                        // named columns, so the mapping is per section and not shared.
                        mEntitys.BBXMBM = item.Field;
                        mEntitys.BBXMMC = item.Project2;
                        // The row ID is narrowed to short for CZWDXH. Convert.ToInt16 throws
                        // OverflowException for values outside -32768..32767.
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        // Amount cells arrive as text. An empty or null cell, or the "— —"
                        // placeholder, leaves the target field unset. Any other text must parse as
                        // a decimal under the current culture or Convert.ToDecimal throws
                        // FormatException. Example: "1234.50" becomes 1234.50m, and "— —" is
                        // skipped.
                        if (!string.IsNullOrEmpty(item.OrdinaryMTD) && !item.OrdinaryMTD.Equals("— —"))
                        {
                            mEntitys.BYYBHW = Convert.ToDecimal(item.OrdinaryMTD);//本月一般销售额
                        }
                        // Same guard for the year-to-date ordinary figure, which goes into LJYBHW.
                        // Each column is tested on its own, so one blank cell does not stop the
                        // others from converting.
                        if (!string.IsNullOrEmpty(item.OrdinaryYTD) && !item.OrdinaryYTD.Equals("— —"))
                        {
                            mEntitys.LJYBHW = Convert.ToDecimal(item.OrdinaryYTD);
                        }
                        // The IsTheBack pair fills BYJZJT and LJJZJT under the same empty and
                        // placeholder rule as the ordinary pair above.
                        if (!string.IsNullOrEmpty(item.IsTheBackMTD) && !item.IsTheBackMTD.Equals("— —"))
                        {
                            mEntitys.BYJZJT = Convert.ToDecimal(item.IsTheBackMTD);
                        }
                        if (!string.IsNullOrEmpty(item.IsTheBackYTD) && !item.IsTheBackYTD.Equals("— —"))
                        {
                            mEntitys.LJJZJT = Convert.ToDecimal(item.IsTheBackYTD);
                        }
                        // The row's BES goes through ToProxyState and is stored on the entity, so
                        // the entity carries the grid row's BES value as it stands when this
                        // method runs.
                        mEntitys.BES = item.BES.ToProxyState();
                        // Rows are appended in enumeration order. No sorting or filtering happens,
                        // so a blank row in the grid still produces an entity with only CZWDBH,
                        // ZJ, names, CZWDXH and BES filled.
                        lstVATScheduleMaster.Add(mEntitys);
                    }
                    // Stored under "VATScheduleMaster_201604". Whatever reads the dictionary must
                    // use this exact key and cast the value back to List<SB_YBNSR_ZZSSBZBEntity>.
                    dyReturn.Add("VATScheduleMaster_201604", lstVATScheduleMaster);
                }
                #endregion
                #region 附列资料一表
                // Schedule 1 follows the main-schedule pattern with fourteen guarded amount
                // columns per row and four separate name parts.
                if (tiAttachedTable1.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZSSBFB1Entity> lstVATSchedule1 = new List<SB_YBNSR_ZZSSBFB1Entity>();
                    // Explicit cast of each DataSource element to VATSchedule1Entity, with the
                    // same InvalidCastException behaviour as the main schedule.
                    foreach (VATSchedule1Entity item in rdgVATSchedule1.DataSource)
                    {
                        SB_YBNSR_ZZSSBFB1Entity mEntitys = new SB_YBNSR_ZZSSBFB1Entity();
                        //动态添加业务数据
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // BBXMBM takes Project5, while Project1 through Project4 fill BBXMMC1
                        // through BBXMMC4 in order. So the code column is the last project
                        // property, not the first.
                        mEntitys.BBXMBM = item.Project5;
                        mEntitys.BBXMMC1 = item.Project1;
                        mEntitys.BBXMMC2 = item.Project2;
                        mEntitys.BBXMMC3 = item.Project3;
                        mEntitys.BBXMMC4 = item.Project4;
                        // CZWDXH is the row ID narrowed to short, with the same overflow limit as
                        // above.
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        // Paired sales-amount and tax columns follow. VATSaleroom and VATSalesTax
                        // fill KJZP_XS and KJZP_SE, and each cell is guarded independently, so a
                        // row can end up with the amount set and the tax unset.
                        if (!string.IsNullOrEmpty(item.VATSaleroom) && !item.VATSaleroom.Equals("— —"))
                        {
                            mEntitys.KJZP_XS = Convert.ToDecimal(item.VATSaleroom);
                        }
                        if (!string.IsNullOrEmpty(item.VATSalesTax) && !item.VATSalesTax.Equals("— —"))
                        {
                            mEntitys.KJZP_SE = Convert.ToDecimal(item.VATSalesTax);
                        }
                        // The Other pair fills KJQTFP_XS and KJQTFP_SE under the same per-cell
                        // guard.
                        if (!string.IsNullOrEmpty(item.OtherSaleroom) && !item.OtherSaleroom.Equals("— —"))
                        {
                            mEntitys.KJQTFP_XS = Convert.ToDecimal(item.OtherSaleroom);
                        }
                        if (!string.IsNullOrEmpty(item.OtherSalesTax) && !item.OtherSalesTax.Equals("— —"))
                        {
                            mEntitys.KJQTFP_SE = Convert.ToDecimal(item.OtherSalesTax);
                        }
                        // The No pair fills WKJFP_XS and WKJFP_SE. A "— —" cell here leaves the
                        // field at its default rather than zero, unless the entity's default
                        // happens to be zero.
                        if (!string.IsNullOrEmpty(item.NoSaleroom) && !item.NoSaleroom.Equals("— —"))
                        {
                            mEntitys.WKJFP_XS = Convert.ToDecimal(item.NoSaleroom);
                        }
                        if (!string.IsNullOrEmpty(item.NoSalesTax) && !item.NoSalesTax.Equals("— —"))
                        {
                            mEntitys.WKJFP_SE = Convert.ToDecimal(item.NoSalesTax);
                        }
                        // The Check pair fills NSJCTZ_XS and NSJCTZ_SE.
                        if (!string.IsNullOrEmpty(item.CheckSaleroom) && !item.CheckSaleroom.Equals("— —"))
                        {
                            mEntitys.NSJCTZ_XS = Convert.ToDecimal(item.CheckSaleroom);
                        }
                        if (!string.IsNullOrEmpty(item.CheckSalesTax) && !item.CheckSalesTax.Equals("— —"))
                        {
                            mEntitys.NSJCTZ_SE = Convert.ToDecimal(item.CheckSalesTax);
                        }
                        // Total columns are copied as the grid shows them. Nothing here recomputes
                        // them from the other pairs, so any mismatch between grid totals and their
                        // parts reaches the entity unchanged.
                        if (!string.IsNullOrEmpty(item.TotalSaleroom) && !item.TotalSaleroom.Equals("— —"))
                        {
                            mEntitys.HJ_XS = Convert.ToDecimal(item.TotalSaleroom);
                        }
                        if (!string.IsNullOrEmpty(item.TotalSalesTax) && !item.TotalSalesTax.Equals("— —"))
                        {
                            mEntitys.HJ_SE = Convert.ToDecimal(item.TotalSalesTax);
                        }
                        // TotalLeviedInTotal fills HJ_JSHJ, the third of the total fields.
                        if (!string.IsNullOrEmpty(item.TotalLeviedInTotal) && !item.TotalLeviedInTotal.Equals("— —"))
                        {
                            mEntitys.HJ_JSHJ = Convert.ToDecimal(item.TotalLeviedInTotal);
                        }
                        // ActualAmount fills KCJE, and the After pair below fills KCH_XS and
                        // KCH_SE.
                        if (!string.IsNullOrEmpty(item.ActualAmount) && !item.ActualAmount.Equals("— —"))
                        {
                            mEntitys.KCJE = Convert.ToDecimal(item.ActualAmount);
                        }
                        if (!string.IsNullOrEmpty(item.AfterSaleroom) && !item.AfterSaleroom.Equals("— —"))
                        {
                            mEntitys.KCH_XS = Convert.ToDecimal(item.AfterSaleroom);
                        }
                        if (!string.IsNullOrEmpty(item.AfterSalesTax) && !item.AfterSalesTax.Equals("— —"))
                        {
                            mEntitys.KCH_SE = Convert.ToDecimal(item.AfterSalesTax);
                        }
                        // BES is carried over through ToProxyState as in every section.
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATSchedule1.Add(mEntitys);
                    }
                    // This key, "VATSchedule1", has no "_201604" suffix, unlike the main
                    // schedule's key, so callers cannot build keys from one pattern.
                    dyReturn.Add("VATSchedule1", lstVATSchedule1);
                }
                #endregion
                #region 附列资料二表
                // Schedule 2 produces four lists from four grids. All four are added together, and
                // only when this single tab is visible.
                if (tiAttachedTable2.Visibility == Visibility.Visible)
                {
                    #region 第1部分
                    // Part 1 list, filled from rdgVATSchedule2_MX1.
                    List<SB_YBNSR_ZZSSBFB201Entity> lstVATSchedule2_MX1 = new List<SB_YBNSR_ZZSSBFB201Entity>();
                    // Cast to VATSchedule2_MX1Entity per element; a mismatched element aborts the
                    // build.
                    foreach (VATSchedule2_MX1Entity item in rdgVATSchedule2_MX1.DataSource)
                    {
                        SB_YBNSR_ZZSSBFB201Entity mEntitys = new SB_YBNSR_ZZSSBFB201Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // In all four parts ColumnNumber supplies BBXMBM and Project supplies
                        // BBXMMC.
                        mEntitys.BBXMBM = item.ColumnNumber;
                        mEntitys.BBXMMC = item.Project;
                        // Part 1 keeps the row ID as CZWDXH unchanged. Parts 2, 3 and 4 add 12, 23
                        // and 34 respectively, so the same grid ID ends up with different CZWDXH
                        // values depending on the part.
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        // Copies, Money and TaxAmount fill SBDKFS, SBDKXS and SBDKSE. The count
                        // column is parsed with Convert.ToDecimal like the amounts, so "3" becomes
                        // 3m.
                        if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                        {
                            mEntitys.SBDKFS = Convert.ToDecimal(item.Copies);
                        }
                        if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                        {
                            mEntitys.SBDKXS = Convert.ToDecimal(item.Money);
                        }
                        if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        {
                            mEntitys.SBDKSE = Convert.ToDecimal(item.TaxAmount);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATSchedule2_MX1.Add(mEntitys);
                    }
                    // Stored under "VATSchedule2_MX1_201604".
                    dyReturn.Add("VATSchedule2_MX1_201604", lstVATSchedule2_MX1);
                    #endregion
                    #region 第2部分
                    // Part 2 list, filled from rdgVATSchedule2_MX2.
                    List<SB_YBNSR_ZZSSBFB202Entity> lstVATSchedule2_MX2 = new List<SB_YBNSR_ZZSSBFB202Entity>();
                    foreach (VATSchedule2_MX2Entity item in rdgVATSchedule2_MX2.DataSource)
                    {
                        SB_YBNSR_ZZSSBFB202Entity mEntitys = new SB_YBNSR_ZZSSBFB202Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        mEntitys.BBXMBM = item.ColumnNumber;
                        mEntitys.BBXMMC = item.Project;
                        // ID is narrowed to short, 12 is added in int arithmetic, and the sum is
                        // narrowed again. Example: ID 1 gives CZWDXH 13 and ID 11 gives 23. An ID
                        // above 32755 makes the outer conversion throw OverflowException.
                        mEntitys.CZWDXH = Convert.ToInt16((Convert.ToInt16(item.ID) + 12));
                        // Part 2 carries a single amount: TaxAmount goes into JXZCSE under the
                        // usual empty and placeholder guard.
                        if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        {
                            mEntitys.JXZCSE = Convert.ToDecimal(item.TaxAmount);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATSchedule2_MX2.Add(mEntitys);
                    }
                    // Stored under "VATSchedule2_MX2_201604".
                    dyReturn.Add("VATSchedule2_MX2_201604", lstVATSchedule2_MX2);
                    #endregion
                    #region 第3部分
                    // Part 3 list, filled from rdgVATSchedule2_MX3.
                    List<SB_YBNSR_ZZSSBFB203Entity> lstVATSchedule2_MX3 = new List<SB_YBNSR_ZZSSBFB203Entity>();
                    foreach (VATSchedule2_MX3Entity item in rdgVATSchedule2_MX3.DataSource)
                    {
                        SB_YBNSR_ZZSSBFB203Entity mEntitys = new SB_YBNSR_ZZSSBFB203Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        mEntitys.BBXMBM = item.ColumnNumber;
                        mEntitys.BBXMMC = item.Project;
                        // Offset 23: ID 1 becomes 24 and ID 5 becomes 28. An ID above 32744
                        // overflows the outer Convert.ToInt16.
                        mEntitys.CZWDXH = Convert.ToInt16((Convert.ToInt16(item.ID) + 23));
                        // Part 3's Copies, Money and TaxAmount fill DDDKFS, DDDKXS and DDDKSE.
                        if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                        {
                            mEntitys.DDDKFS = Convert.ToDecimal(item.Copies);
                        }
                        if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                        {
                            mEntitys.DDDKXS = Convert.ToDecimal(item.Money);
                        }
                        if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        {
                            mEntitys.DDDKSE = Convert.ToDecimal(item.TaxAmount);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATSchedule2_MX3.Add(mEntitys);
                    }
                    // Stored under "VATSchedule2_MX3_201604".
                    dyReturn.Add("VATSchedule2_MX3_201604", lstVATSchedule2_MX3);
                    #endregion
                    #region 第四部分
                    // Part 4 list, filled from rdgVATSchedule2_MX4.
                    List<SB_YBNSR_ZZSSBFB204Entity> lstVATSchedule2_MX4 = new List<SB_YBNSR_ZZSSBFB204Entity>();
                    foreach (VATSchedule2_MX4Entity item in rdgVATSchedule2_MX4.DataSource)
                    {
                        SB_YBNSR_ZZSSBFB204Entity mEntitys = new SB_YBNSR_ZZSSBFB204Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        mEntitys.BBXMBM = item.ColumnNumber;
                        mEntitys.BBXMMC = item.Project;
                        // Offset 34: ID 1 becomes 35 and ID 5 becomes 39. An ID above 32733
                        // overflows.
                        mEntitys.CZWDXH = Convert.ToInt16((Convert.ToInt16(item.ID) + 34));
                        // Same three source columns as parts 1 and 3, written here to QTJXFS,
                        // QTJXXS and QTJXSE.
                        if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                        {
                            mEntitys.QTJXFS = Convert.ToDecimal(item.Copies);
                        }
                        if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                        {
                            mEntitys.QTJXXS = Convert.ToDecimal(item.Money);
                        }
                        if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        {
                            mEntitys.QTJXSE = Convert.ToDecimal(item.TaxAmount);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATSchedule2_MX4.Add(mEntitys);
                    }
                    // Stored under "VATSchedule2_MX4_201604", the last of the four schedule 2
                    // keys.
                    dyReturn.Add("VATSchedule2_MX4_201604", lstVATSchedule2_MX4);
                    #endregion
                }
                #endregion
                #region 附列资料三表
                // Schedule 3 section, read only when its tab is visible.
                if (tiAttachedTable3.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZSSBFB3Entity> lstVATSchedule3 = new List<SB_YBNSR_ZZSSBFB3Entity>();
                    // Each element is cast to VATSchedule3Entity.
                    foreach (VATSchedule3Entity item in rdgVATSchedule3.DataSource)
                    {
                        SB_YBNSR_ZZSSBFB3Entity mEntitys = new SB_YBNSR_ZZSSBFB3Entity();
                        //动态添加业务数据
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // BBXMBM is the row ID's string form rather than a separate column, so ID
                        // 3 yields BBXMBM "3" and CZWDXH 3 from the same value.
                        mEntitys.BBXMBM = item.ID.ToString();
                        // BBXMMC takes Project, as in most of the later sections.
                        mEntitys.BBXMMC = item.Project;
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        // Six guarded amounts follow. DutyFreeSales fills BQYSFWJSHJE, then
                        // InitialBalance, CurrentPeriod, ThisAmountShallBeDeducted,
                        // TheActualAmountDeducted and EndingBalance fill QCYE, BQFSE, BQYDJSE,
                        // BQSJDJSE and QMYE.
                        if (!string.IsNullOrEmpty(item.DutyFreeSales) && !item.DutyFreeSales.Equals("— —"))
                        {
                            mEntitys.BQYSFWJSHJE = Convert.ToDecimal(item.DutyFreeSales);
                        }
                        if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                        {
                            mEntitys.QCYE = Convert.ToDecimal(item.InitialBalance);
                        }
                        if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                        {
                            mEntitys.BQFSE = Convert.ToDecimal(item.CurrentPeriod);
                        }
                        // The two deduction columns are independent reads. Nothing here checks
                        // that the actual amount stays within the should-deduct amount or that the
                        // balances add up.
                        if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                        {
                            mEntitys.BQYDJSE = Convert.ToDecimal(item.ThisAmountShallBeDeducted);
                        }
                        if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                        {
                            mEntitys.BQSJDJSE = Convert.ToDecimal(item.TheActualAmountDeducted);
                        }
                        if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                        {
                            mEntitys.QMYE = Convert.ToDecimal(item.EndingBalance);
                        }
                        // BES carried over through ToProxyState.
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATSchedule3.Add(mEntitys);
                    }
                    // Stored under "VATSchedule3_201604".
                    dyReturn.Add("VATSchedule3_201604", lstVATSchedule3);
                }
                #endregion
                #region 附列资料四表
                // Schedule 4 uses the same five balance columns as schedule 3, without the
                // DutyFreeSales column.
                if (tiAttachedTable4.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZSSBFB4Entity> lstVATSchedule4 = new List<SB_YBNSR_ZZSSBFB4Entity>();
                    // Each element is cast to VATSchedule4Entity.
                    foreach (VATSchedule4Entity item in rdgVATSchedule4.DataSource)
                    {
                        SB_YBNSR_ZZSSBFB4Entity mEntitys = new SB_YBNSR_ZZSSBFB4Entity();
                        //动态添加业务数据
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // NumericalOrder supplies BBXMBM, separate from the ID that becomes
                        // CZWDXH, so the two can differ in this section.
                        mEntitys.BBXMBM = item.NumericalOrder;
                        mEntitys.BBXMMC = item.Project;
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        // InitialBalance, CurrentPeriod, ThisAmountShallBeDeducted,
                        // TheActualAmountDeducted and EndingBalance map to the same entity field
                        // names as in schedule 3, each with its own guard.
                        if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                        {
                            mEntitys.QCYE = Convert.ToDecimal(item.InitialBalance);
                        }
                        if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                        {
                            mEntitys.BQFSE = Convert.ToDecimal(item.CurrentPeriod);
                        }
                        if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                        {
                            mEntitys.BQYDJSE = Convert.ToDecimal(item.ThisAmountShallBeDeducted);
                        }
                        if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                        {
                            mEntitys.BQSJDJSE = Convert.ToDecimal(item.TheActualAmountDeducted);
                        }
                        if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                        {
                            mEntitys.QMYE = Convert.ToDecimal(item.EndingBalance);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATSchedule4.Add(mEntitys);
                    }
                    // Stored under "VATSchedule4_201604".
                    dyReturn.Add("VATSchedule4_201604", lstVATSchedule4);
                }
                #endregion//
                #region 固定资产进项税额抵扣情况表
                // Fixed-asset input tax section.
                if (tiVATFixedAssets.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZSSBGDZCEntity> lstVATFixedAssets = new List<SB_YBNSR_ZZSSBGDZCEntity>();
                    // Each element is cast to VATFixedAssetsEntity.
                    foreach (VATFixedAssetsEntity item in rdgVATFixedAssets.DataSource)
                    {
                        SB_YBNSR_ZZSSBGDZCEntity mEntitys = new SB_YBNSR_ZZSSBGDZCEntity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // BBXMBM is always null for this section, and only Project fills BBXMMC.
                        mEntitys.BBXMBM = null;
                        mEntitys.BBXMMC = item.Project;
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        // InputTax fills GDZCSE and InputTaxTotal fills GDZCSELJ, each skipped on
                        // empty or "— —".
                        if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                        {
                            mEntitys.GDZCSE = Convert.ToDecimal(item.InputTax);
                        }
                        if (!string.IsNullOrEmpty(item.InputTaxTotal) && !item.InputTaxTotal.Equals("— —"))
                        {
                            mEntitys.GDZCSELJ = Convert.ToDecimal(item.InputTaxTotal);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATFixedAssets.Add(mEntitys);
                    }
                    // Stored under "VATFixedAssets", without a suffix.
                    dyReturn.Add("VATFixedAssets", lstVATFixedAssets);
                }
                #endregion
                #region 增值税纳税申报表(适用于增值税一般纳税人)附表一
                // Taxable-deduction section: two lists, for parts 2 and 3, added together when
                // this tab is visible.
                if (tiVATTaxableDeduction.Visibility == Visibility.Visible)
                {
                    #region 第2部分
                    // Part 2 list of invoice entries, filled from rdgVATTaxableDeduction_MX2.
                    List<SB_YBNSR_ZZSYNSEDJQD01Entity> lstVATTaxableDeduction_MX2 = new List<SB_YBNSR_ZZSYNSEDJQD01Entity>();
                    foreach (VATTaxableDeduction_MX2Entity item in rdgVATTaxableDeduction_MX2.DataSource)
                    {
                        SB_YBNSR_ZZSYNSEDJQD01Entity mEntitys = new SB_YBNSR_ZZSYNSEDJQD01Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // Invoice rows carry no item code, name or sequence, so BBXMBM, BBXMMC and
                        // CZWDXH are all explicitly null. This shows that CZWDXH accepts null on
                        // this entity type.
                        mEntitys.BBXMBM = null;
                        mEntitys.BBXMMC = null;
                        mEntitys.CZWDXH = null;
                        // Category and item description come from the rows' Value properties.
                        // Invoice code and number are copied as text with no guard, so empty
                        // strings pass through as they are.
                        mEntitys.DJPZLB = item.InvoiceCategoryValue;
                        mEntitys.FPDM = item.InvoiceCode;
                        mEntitys.FPHM = item.InvoiceNumber;
                        mEntitys.XMNR = item.ItemDescriptionValue;
                        // LeviedForTotalAmount fills JSHJJE under the usual decimal guard.
                        if (!string.IsNullOrEmpty(item.LeviedForTotalAmount) && !item.LeviedForTotalAmount.Equals("— —"))
                        {
                            mEntitys.JSHJJE = Convert.ToDecimal(item.LeviedForTotalAmount);
                        }
                        // DateOfDraft is parsed with Convert.ToDateTime under the current culture
                        // after the same empty and placeholder guard. Text that is not a date
                        // throws FormatException.
                        if (!string.IsNullOrEmpty(item.DateOfDraft) && !item.DateOfDraft.Equals("— —"))
                        {
                            mEntitys.RQ = Convert.ToDateTime(item.DateOfDraft);
                        }
                        // ISRZ stores the Certification flag as text: "1" for true and "0" for
                        // false.
                        mEntitys.ISRZ = item.Certification ? "1" : "0";
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATTaxableDeduction_MX2.Add(mEntitys);
                    }
                    // Stored under "VATTaxableDeduction_MX2".
                    dyReturn.Add("VATTaxableDeduction_MX2", lstVATTaxableDeduction_MX2);
                    #endregion
                    #region 第3部分
                    // Part 3 list, filled from rdgVATTaxableDeduction_MX3.
                    List<SB_YBNSR_ZZSYNSEDJQD02Entity> lstVATTaxableDeduction_MX3 = new List<SB_YBNSR_ZZSYNSEDJQD02Entity>();
                    foreach (VATTaxableDeduction_MX3Entity item in rdgVATTaxableDeduction_MX3.DataSource)
                    {
                        SB_YBNSR_ZZSYNSEDJQD02Entity mEntitys = new SB_YBNSR_ZZSYNSEDJQD02Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // As in part 2, the three item fields are explicitly null.
                        mEntitys.BBXMBM = null;
                        mEntitys.BBXMMC = null;
                        mEntitys.CZWDXH = null;
                        // Five guarded amounts follow: ShouldTaxCredits, NoTaxCredits, Subtotal,
                        // DeclareToTaxCuts and CurrentPeriodNoTaxCredits fill BQYDJSE, SQWDJSE,
                        // XJ, BQSBDJSE and BQWDJSE.
                        if (!string.IsNullOrEmpty(item.ShouldTaxCredits) && !item.ShouldTaxCredits.Equals("— —"))
                        {
                            mEntitys.BQYDJSE = Convert.ToDecimal(item.ShouldTaxCredits);
                        }
                        if (!string.IsNullOrEmpty(item.NoTaxCredits) && !item.NoTaxCredits.Equals("— —"))
                        {
                            mEntitys.SQWDJSE = Convert.ToDecimal(item.NoTaxCredits);
                        }
                        // Subtotal is taken from the grid as entered and is not recomputed from
                        // the other columns.
                        if (!string.IsNullOrEmpty(item.Subtotal) && !item.Subtotal.Equals("— —"))
                        {
                            mEntitys.XJ = Convert.ToDecimal(item.Subtotal);
                        }
                        if (!string.IsNullOrEmpty(item.DeclareToTaxCuts) && !item.DeclareToTaxCuts.Equals("— —"))
                        {
                            mEntitys.BQSBDJSE = Convert.ToDecimal(item.DeclareToTaxCuts);
                        }
                        if (!string.IsNullOrEmpty(item.CurrentPeriodNoTaxCredits) && !item.CurrentPeriodNoTaxCredits.Equals("— —"))
                        {
                            mEntitys.BQWDJSE = Convert.ToDecimal(item.CurrentPeriodNoTaxCredits);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATTaxableDeduction_MX3.Add(mEntitys);
                    }

                    // Stored under "VATTaxableDeduction_MX3".
                    dyReturn.Add("VATTaxableDeduction_MX3", lstVATTaxableDeduction_MX3);
                    #endregion
                }
                #endregion
                #region 运输发票抵扣清单
                // Transport invoice deduction list, numbered by position rather than by grid ID.
                if (tiVATTransportInvoiceDeduction.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZSYSFPDKQDEntity> lstVATTransportInvoiceDeduction = new List<SB_YBNSR_ZZSYSFPDKQDEntity>();
                    // The counter restarts at 1, so numbering here does not depend on any earlier
                    // section.
                    intBes = 1;
                    foreach (VATTransportInvoiceDeductionEntity item in rdgVATTransportInvoiceDeduction.DataSource)
                    {
                        SB_YBNSR_ZZSYSFPDKQDEntity mEntitys = new SB_YBNSR_ZZSYSFPDKQDEntity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        mEntitys.BBXMBM = null;
                        mEntitys.BBXMMC = null;
                        // CZWDXH takes the counter. With three rows the values are 1, 2 and 3 in
                        // DataSource order, whatever the rows' own IDs are.
                        mEntitys.CZWDXH = intBes;
                        // Invoice type value, code and number are copied as text without guards.
                        mEntitys.YSFPZL = item.InvoicesValue;
                        mEntitys.YSFPDM = item.InvoiceCode;
                        mEntitys.YSFPHM = item.InvoiceNumber;
                        // InvoiceDate is parsed with Convert.ToDateTime after the empty and
                        // placeholder guard; an unparseable date throws FormatException.
                        if (!string.IsNullOrEmpty(item.InvoiceDate) && !item.InvoiceDate.Equals("— —"))
                        {
                            mEntitys.FPKPRQ = Convert.ToDateTime(item.InvoiceDate);
                        }
                        // The carrier name, carrier taxpayer number, tax authority name and tax
                        // authority code are copied straight across, with no placeholder
                        // filtering.
                        mEntitys.DFSBMC = item.TransportUnitName;
                        mEntitys.DFSBBH = item.TaxpayerNumberTransportUnits;
                        mEntitys.SWJGMC = item.NameOfLocalTaxationBureau;
                        mEntitys.SWJGBM = item.LocalTaxationBureau;
                        // TheInvoiceNumber is converted to a decimal for FPFS under the amount
                        // guard, so a non-numeric entry here throws FormatException like any
                        // amount.
                        if (!string.IsNullOrEmpty(item.TheInvoiceNumber) && !item.TheInvoiceNumber.Equals("— —"))
                        {
                            mEntitys.FPFS = Convert.ToDecimal(item.TheInvoiceNumber);
                        }
                        // FreightAmount, OffsetTheFreightAmount and InputTax fill YFJE, DKJE and
                        // DKSE, each guarded on its own.
                        if (!string.IsNullOrEmpty(item.FreightAmount) && !item.FreightAmount.Equals("— —"))
                        {
                            mEntitys.YFJE = Convert.ToDecimal(item.FreightAmount);
                        }
                        if (!string.IsNullOrEmpty(item.OffsetTheFreightAmount) && !item.OffsetTheFreightAmount.Equals("— —"))
                        {
                            mEntitys.DKJE = Convert.ToDecimal(item.OffsetTheFreightAmount);
                        }
                        if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                        {
                            mEntitys.DKSE = Convert.ToDecimal(item.InputTax);
                        }
                        // JZJTBJ stores the IsTheTag flag as "1" or "0".
                        mEntitys.JZJTBJ = item.IsTheTag ? "1" : "0";
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATTransportInvoiceDeduction.Add(mEntitys);
                        // Incremented after the entity is added. The cast is needed because short
                        // plus int yields int. In the default unchecked context, a count past
                        // 32767 wraps to -32768.
                        intBes = (short)(intBes + 1);
                    }
                    // Stored under "VATTransportInvoiceDeduction".
                    dyReturn.Add("VATTransportInvoiceDeduction", lstVATTransportInvoiceDeduction);
                }
                #endregion
                #region 海关完税凭证抵扣清单
                // Customs duty receipt section.
                if (tiVATTheCustomsDutyOn.Visibility == Visibility.Visible)
                {
                    // The list variable reuses the transport section's name but holds customs
                    // entities. It is scoped to this block, so the two do not collide.
                    List<SB_YBNSR_ZZSHGWSPZDKQDEntity> lstVATTransportInvoiceDeduction = new List<SB_YBNSR_ZZSHGWSPZDKQDEntity>();
                    foreach (VATTheCustomsDutyOnEntity item in rdgVATTheCustomsDutyOn.DataSource)
                    {
                        SB_YBNSR_ZZSHGWSPZDKQDEntity mEntitys = new SB_YBNSR_ZZSHGWSPZDKQDEntity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        mEntitys.BBXMBM = null;
                        mEntitys.BBXMMC = null;
                        // As in other list-style sections, BBXMBM, BBXMMC and CZWDXH are null.
                        mEntitys.CZWDXH = null;
                        // Payment number, port code and port name are copied as text without
                        // guards.
                        mEntitys.ZYSKSHM = item.PaymentNumber;
                        mEntitys.JKKADM = item.ImportPortNo;
                        mEntitys.JKKAMC = item.ImportPortName;
                        // IssuedDate is parsed with Convert.ToDateTime after the usual guard.
                        if (!string.IsNullOrEmpty(item.IssuedDate) && !item.IssuedDate.Equals("— —"))
                        {
                            mEntitys.TFRQ = Convert.ToDateTime(item.IssuedDate);
                        }
                        // TaxAmount fills SKJE.
                        if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        {
                            mEntitys.SKJE = Convert.ToDecimal(item.TaxAmount);
                        }
                        // JZJTBJ stores the IsTheBack flag as "1" or "0", in the same encoding as
                        // the transport section.
                        mEntitys.JZJTBJ = item.IsTheBack ? "1" : "0";
                        // Remark is copied to BZ unguarded.
                        mEntitys.BZ = item.Remark;
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATTransportInvoiceDeduction.Add(mEntitys);
                    }
                    // Stored under "VATTheCustomsDutyOn".
                    dyReturn.Add("VATTheCustomsDutyOn", lstVATTransportInvoiceDeduction);
                }
                #endregion
                #region 成品油购销存情况明细
                // Refined oil stock section, numbered by position.
                if (tiVATRefinedOilSalesToSave.Visibility == Visibility.Visible)
                {
                    // The counter is reset before the list is created, so this section's rows
                    // start at 1.
                    intBes = 1;
                    List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> lstYBNSR_ZZSCPYGXCQKMXB = new List<SB_YBNSR_ZZSCPYGXCQKMXBEntity>();
                    foreach (VATRefinedOilSalesToSaveEntity item in rdgVATRefinedOilSalesToSave.DataSource)
                    {
                        SB_YBNSR_ZZSCPYGXCQKMXBEntity mEntitys = new SB_YBNSR_ZZSCPYGXCQKMXBEntity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        mEntitys.BBXMBM = null;
                        mEntitys.BBXMMC = null;
                        // CZWDXH takes the position counter, not a grid ID.
                        mEntitys.CZWDXH = intBes;
                        // YPXH takes the product-type Value property as text.
                        mEntitys.YPXH = item.ProductTypeValue;
                        // Eighteen guarded decimal columns follow. The row's property names differ
                        // from the entity's, for example CQKCZGSL feeds QCZGSL and BQRKZGSL feeds
                        // RKZGSL, so check each pairing when editing.
                        if (!string.IsNullOrEmpty(item.CQKCZGSL) && !item.CQKCZGSL.Equals("— —"))
                        {
                            mEntitys.QCZGSL = Convert.ToDecimal(item.CQKCZGSL);
                        }
                        if (!string.IsNullOrEmpty(item.CQKCDCSL) && !item.CQKCDCSL.Equals("— —"))
                        {
                            mEntitys.QCDCSL = Convert.ToDecimal(item.CQKCDCSL);
                        }
                        if (!string.IsNullOrEmpty(item.CQKCZGJE) && !item.CQKCZGJE.Equals("— —"))
                        {
                            mEntitys.QCZGJE = Convert.ToDecimal(item.CQKCZGJE);
                        }
                        if (!string.IsNullOrEmpty(item.CQKCDCJE) && !item.CQKCDCJE.Equals("— —"))
                        {
                            mEntitys.QCDCJE = Convert.ToDecimal(item.CQKCDCJE);
                        }
                        // The four BQRK columns fill RKZGSL, RKDCSL, RKZGJE and RKDCJE in that
                        // order.
                        if (!string.IsNullOrEmpty(item.BQRKZGSL) && !item.BQRKZGSL.Equals("— —"))
                        {
                            mEntitys.RKZGSL = Convert.ToDecimal(item.BQRKZGSL);
                        }
                        if (!string.IsNullOrEmpty(item.BQRKDCSL) && !item.BQRKDCSL.Equals("— —"))
                        {
                            mEntitys.RKDCSL = Convert.ToDecimal(item.BQRKDCSL);
                        }
                        if (!string.IsNullOrEmpty(item.BQRKZGJE) && !item.BQRKZGJE.Equals("— —"))
                        {
                            mEntitys.RKZGJE = Convert.ToDecimal(item.BQRKZGJE);
                        }
                        if (!string.IsNullOrEmpty(item.BQRKDCJE) && !item.BQRKDCJE.Equals("— —"))
                        {
                            mEntitys.RKDCJE = Convert.ToDecimal(item.BQRKDCJE);
                        }
                        if (!string.IsNullOrEmpty(item.BQCKYSBFSL) && !item.BQCKYSBFSL.Equals("— —"))
                        {
                            mEntitys.CKYSSL = Convert.ToDecimal(item.BQCKYSBFSL);
                        }
                        // The source property ends in LE, not JE, while the target is CKYSJE. Each
                        // assignment pairs one specific source with one target, and the names do
                        // not line up.
                        if (!string.IsNullOrEmpty(item.BQCKYSBFLE) && !item.BQCKYSBFLE.Equals("— —"))
                        {
                            mEntitys.CKYSJE = Convert.ToDecimal(item.BQCKYSBFLE);
                        }
                        // The four BQCKFYSBF columns fill CKZGSL, CKDCSL, CKZGJE and CKDCJE.
                        if (!string.IsNullOrEmpty(item.BQCKFYSBFZGSL) && !item.BQCKFYSBFZGSL.Equals("— —"))
                        {
                            mEntitys.CKZGSL = Convert.ToDecimal(item.BQCKFYSBFZGSL);
                        }
                        if (!string.IsNullOrEmpty(item.BQCKFYSBFDCSL) && !item.BQCKFYSBFDCSL.Equals("— —"))
                        {
                            mEntitys.CKDCSL = Convert.ToDecimal(item.BQCKFYSBFDCSL);
                        }
                        if (!string.IsNullOrEmpty(item.BQCKFYSBFZGJE) && !item.BQCKFYSBFZGJE.Equals("— —"))
                        {
                            mEntitys.CKZGJE = Convert.ToDecimal(item.BQCKFYSBFZGJE);
                        }
                        if (!string.IsNullOrEmpty(item.BQCKFYSBFDCJE) && !item.BQCKFYSBFDCJE.Equals("— —"))
                        {
                            mEntitys.CKDCJE = Convert.ToDecimal(item.BQCKFYSBFDCJE);
                        }
                        // The four QMKC columns fill QMZGSL, QMDCSL, QMZGJE and QMDCJE.
                        if (!string.IsNullOrEmpty(item.QMKCZGSL) && !item.QMKCZGSL.Equals("— —"))
                        {
                            mEntitys.QMZGSL = Convert.ToDecimal(item.QMKCZGSL);
                        }
                        if (!string.IsNullOrEmpty(item.QMKCDCSL) && !item.QMKCDCSL.Equals("— —"))
                        {
                            mEntitys.QMDCSL = Convert.ToDecimal(item.QMKCDCSL);
                        }
                        if (!string.IsNullOrEmpty(item.QMKCZGJE) && !item.QMKCZGJE.Equals("— —"))
                        {
                            mEntitys.QMZGJE = Convert.ToDecimal(item.QMKCZGJE);
                        }
                        if (!string.IsNullOrEmpty(item.QMKCDCJE) && !item.QMKCDCJE.Equals("— —"))
                        {
                            mEntitys.QMDCJE = Convert.ToDecimal(item.QMKCDCJE);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstYBNSR_ZZSCPYGXCQKMXB.Add(mEntitys);
                        // Incremented after each Add, with the same short cast and wraparound as
                        // the transport section.
                        intBes = (short)(intBes + 1);
                    }

                    // Stored under "VATRefinedOilSalesToSave".
                    dyReturn.Add("VATRefinedOilSalesToSave", lstYBNSR_ZZSCPYGXCQKMXB);
                }
                #endregion
                #region 附表三
                //附表三  部分产品销售统计表
                if (tiVATProductSalesStatistics.Visibility == Visibility.Visible)
                {
                    // Product sales statistics section: per row, ColumnNumber, Project and ID fill
                    // the identifying fields, and only two amounts follow.
                    List<SB_YBNSR_BFCPXSTJBEntity> lstVATProductSalesStatistics = new List<SB_YBNSR_BFCPXSTJBEntity>();
                    foreach (VATProductSalesStatisticsEntity item in rdgVATProductSalesStatistics.DataSource)
                    {
                        SB_YBNSR_BFCPXSTJBEntity mEntitys = new SB_YBNSR_BFCPXSTJBEntity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        mEntitys.BBXMBM = item.ColumnNumber;
                        mEntitys.BBXMMC = item.Project;
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        // XSSL and XSE are parsed under the usual empty and placeholder guard and
                        // keep their names on the entity.
                        if (!string.IsNullOrEmpty(item.XSSL) && !item.XSSL.Equals("— —"))
                        {
                            mEntitys.XSSL = Convert.ToDecimal(item.XSSL);
                        }
                        if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —"))
                        {
                            mEntitys.XSE = Convert.ToDecimal(item.XSE);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATProductSalesStatistics.Add(mEntitys);
                    }
                    // Stored under "VATProductSalesStatistics".
                    dyReturn.Add("VATProductSalesStatistics", lstVATProductSalesStatistics);
                }
                #endregion
                #region 增值税减免税申报明细表
                // Reduction and exemption detail section, producing three lists from three grids.
                if (tiVATDerateItem.Visibility == Visibility.Visible)
                {
                    #region 第一列
                    // First list, from the reduction detail grid.
                    List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> lstVATJSMSSBB_MX1 = new List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();
                    // Rows come from reductionDetailGrid, and each element is cast to
                    // VATJSMSSBB_MX1Entity.
                    foreach (VATJSMSSBB_MX1Entity item in reductionDetailGrid.DataSource)
                    {
                        SB_YBNSR_ZZSJMSSBMXB_MX1Entity mEntitys = new SB_YBNSR_ZZSJMSSBMXB_MX1Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // This section adds "*" as a third marker that is skipped along with empty
                        // text and "— —". Example: "*" leaves BQFSE unset, "0" sets 0m, and "12.5"
                        // sets 12.5m.
                        if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                        {
                            mEntitys.BQFSE = Convert.ToDecimal(item.BQFSE);
                        }
                        if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*"))
                        {
                            mEntitys.BQSJDJSE = Convert.ToDecimal(item.BQSJDJSE);
                        }
                        if (!string.IsNullOrEmpty(item.BQYDJSE) && !item.BQYDJSE.Equals("— —") && !item.BQYDJSE.Equals("*"))
                        {
                            mEntitys.BQYDJSE = Convert.ToDecimal(item.BQYDJSE);
                        }
                        // CZWDXH is filled only inside this guard, which is applied to ID. When
                        // the guard fails, the field keeps its default.
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        // JSXZDM and JSXZMC are copied as text without parsing, but they still
                        // skip the three markers, so a marker leaves them at their defaults.
                        if (!string.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —") && !item.JSXZDM.Equals("*"))
                        {
                            mEntitys.JSXZDM = item.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —") && !item.JSXZMC.Equals("*"))
                        {
                            mEntitys.JSXZMC = item.JSXZMC;
                        }
                        // QCYE and QMYE are parsed as decimals under the same three-marker guard.
                        if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —") && !item.QCYE.Equals("*"))
                        {
                            mEntitys.QCYE = Convert.ToDecimal(item.QCYE);
                        }
                        if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —") && !item.QMYE.Equals("*"))
                        {
                            mEntitys.QMYE = Convert.ToDecimal(item.QMYE);
                        }

                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATJSMSSBB_MX1.Add(mEntitys);
                    }
                    // Stored under "VATJSMSSBB_MX1".
                    dyReturn.Add("VATJSMSSBB_MX1", lstVATJSMSSBB_MX1);
                    #endregion
                    #region 第二列
                    // Second list, from the exemption detail grid.
                    List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> lstVATJSMSSBB_MX2 = new List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();
                    // Rows come from exemptionDetailGrid, and each element is cast to
                    // VATJSMSSBB_MX2Entity.
                    foreach (VATJSMSSBB_MX2Entity item in exemptionDetailGrid.DataSource)
                    {
                        SB_YBNSR_ZZSJMSSBMXB_MX2Entity mEntitys = new SB_YBNSR_ZZSJMSSBMXB_MX2Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        // JXSE, KCHMSXSE, MSE, MZXSE and SJKCJE are decimals under the
                        // three-marker guard.
                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                        {
                            mEntitys.JXSE = Convert.ToDecimal(item.JXSE);
                        }
                        if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —") && !item.KCHMSXSE.Equals("*"))
                        {
                            mEntitys.KCHMSXSE = Convert.ToDecimal(item.KCHMSXSE);
                        }
                        if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —") && !item.MSE.Equals("*"))
                        {
                            mEntitys.MSE = Convert.ToDecimal(item.MSE);
                        }
                        // The row's MSXZDM and MSXZMC go into the entity's JSXZDM and JSXZMC
                        // fields, because the target names differ from the source names here.
                        if (!string.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —") && !item.MSXZDM.Equals("*"))
                        {
                            mEntitys.JSXZDM = item.MSXZDM;
                        }
                        if (!string.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —") && !item.MSXZMC.Equals("*"))
                        {
                            mEntitys.JSXZMC = item.MSXZMC;
                        }
                        if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —") && !item.MZXSE.Equals("*"))
                        {
                            mEntitys.MZXSE = Convert.ToDecimal(item.MZXSE);
                        }
                        if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —") && !item.SJKCJE.Equals("*"))
                        {
                            mEntitys.SJKCJE = Convert.ToDecimal(item.SJKCJE);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATJSMSSBB_MX2.Add(mEntitys);
                    }
                    // Stored under "VATJSMSSBB_MX2".
                    dyReturn.Add("VATJSMSSBB_MX2", lstVATJSMSSBB_MX2);
                    #endregion
                    #region 第三列
                    // Third list, from rdgVATJSMSSBB_MX3.
                    List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> lstVATJSMSSBB_MX3 = new List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();
                    foreach (VATJSMSSBB_MX3Entity item in rdgVATJSMSSBB_MX3.DataSource)
                    {
                        SB_YBNSR_ZZSJMSSBMXB_MX3Entity mEntitys = new SB_YBNSR_ZZSJMSSBMXB_MX3Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // This part checks only for empty text and "*". "— —" is not among the
                        // skipped markers here.
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("*"))
                        {
                            mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        // Values are assigned as they are, without Convert.ToDecimal, so the
                        // entity receives the row's values unparsed and no FormatException can
                        // come from this part.
                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("*"))
                        {
                            mEntitys.JXSE = item.JXSE;
                        }
                        if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("*"))
                        {
                            mEntitys.KCHMSXSE = item.KCHMSXSE;
                        }
                        if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("*"))
                        {
                            mEntitys.MSE = item.MSE;
                        }
                        if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("*"))
                        {
                            mEntitys.MZXSE = item.MZXSE;
                        }
                        if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("*"))
                        {
                            mEntitys.SJKCJE = item.SJKCJE;
                        }
                        // XM follows the same empty-or-"*" rule.
                        if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*"))
                        {
                            mEntitys.XM = item.XM;
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATJSMSSBB_MX3.Add(mEntitys);
                    }
                    // Stored under "VATJSMSSBB_MX3_201604", with the suffix, unlike its two
                    // siblings.
                    dyReturn.Add("VATJSMSSBB_MX3_201604", lstVATJSMSSBB_MX3);
                    #endregion

                }
                #endregion
                #region 电信企业增值税纳税申报表附表第二张
                // Telecom branch section, producing two lists.
                if (tiVATDXQYFZJGHZNSXX.Visibility == Visibility.Visible)
                {
                    #region 第1列
                    // First list, from rdgVATDXQYFZJG_MX1.
                    List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> lstVATDXQYFZJG_MX1 = new List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>();
                    foreach (VATDXQYFZJG_MX1Entity item in rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        SB_YBNSR_ZZSDXQYFZJG_MX1Entity mEntitys = new SB_YBNSR_ZZSDXQYFZJG_MX1Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // BZ is text, copied only when it is none of the three markers.
                        if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                        {
                            mEntitys.BZ = item.BZ;
                        }
                        // CBSE and CBXSE are parsed as decimals under the three-marker guard.
                        if (!string.IsNullOrEmpty(item.CBSE) && !item.CBSE.Equals("— —") && !item.CBSE.Equals("*"))
                        {
                            mEntitys.CBSE = Convert.ToDecimal(item.CBSE);
                        }
                        if (!string.IsNullOrEmpty(item.CBXSE) && !item.CBXSE.Equals("— —") && !item.CBXSE.Equals("*"))
                        {
                            mEntitys.CBXSE = Convert.ToDecimal(item.CBXSE);
                        }
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        // SYSL and YZL go through Convert.ToSingle rather than ToDecimal, so they
                        // become float values; "0.06" becomes roughly 0.06f.
                        if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —") && !item.SYSL.Equals("*"))
                        {
                            mEntitys.SYSL = Convert.ToSingle(item.SYSL);
                        }
                        if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                        {
                            mEntitys.XM = item.XM;
                        }
                        // XSE, YJSE and YSK are decimals under the same guard.
                        if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —") && !item.XSE.Equals("*"))
                        {
                            mEntitys.XSE = Convert.ToDecimal(item.XSE);
                        }
                        if (!string.IsNullOrEmpty(item.YJSE) && !item.YJSE.Equals("— —") && !item.YJSE.Equals("*"))
                        {
                            mEntitys.YJSE = Convert.ToDecimal(item.YJSE);
                        }
                        if (!string.IsNullOrEmpty(item.YSK) && !item.YSK.Equals("— —") && !item.YSK.Equals("*"))
                        {
                            mEntitys.YSK = Convert.ToDecimal(item.YSK);
                        }
                        if (!string.IsNullOrEmpty(item.YZL) && !item.YZL.Equals("— —") && !item.YZL.Equals("*"))
                        {
                            mEntitys.YZL = Convert.ToSingle(item.YZL);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATDXQYFZJG_MX1.Add(mEntitys);
                    }
                    // Stored under "VATDXQYFZJG_MX1".
                    dyReturn.Add("VATDXQYFZJG_MX1", lstVATDXQYFZJG_MX1);
                    #endregion
                    #region 第二列
                    // Second list, from rdgVATDXQYFZJG_MX2.
                    List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> lstVATDXQYFZJG_MX2 = new List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity>();
                    foreach (VATDXQYFZJG_MX2Entity item in rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        SB_YBNSR_ZZSDXQYFZJG_MX2Entity mEntitys = new SB_YBNSR_ZZSDXQYFZJG_MX2Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                        {
                            mEntitys.BZ = item.BZ;
                        }
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        // JE and JXSE are decimals under the three-marker guard.
                        if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("— —") && !item.JE.Equals("*"))
                        {
                            mEntitys.JE = Convert.ToDecimal(item.JE);
                        }
                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                        {
                            mEntitys.JXSE = Convert.ToDecimal(item.JXSE);
                        }
                        // The row's PZZL is written to the entity's PZZLMC, a different name.
                        if (!string.IsNullOrEmpty(item.PZZL) && !item.PZZL.Equals("— —") && !item.PZZL.Equals("*"))
                        {
                            mEntitys.PZZLMC = item.PZZL;
                        }
                        // RZJHYF is copied as text when it is not a marker.
                        if (!string.IsNullOrEmpty(item.RZJHYF) && !item.RZJHYF.Equals("— —") && !item.RZJHYF.Equals("*"))
                        {
                            mEntitys.RZJHYF = item.RZJHYF;
                        }
                        // SKSBJSFWF is the last decimal column in this list.
                        if (!string.IsNullOrEmpty(item.SKSBJSFWF) && !item.SKSBJSFWF.Equals("— —") && !item.SKSBJSFWF.Equals("*"))
                        {
                            mEntitys.SKSBJSFWF = Convert.ToDecimal(item.SKSBJSFWF);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATDXQYFZJG_MX2.Add(mEntitys);
                    }
                    // Stored under "VATDXQYFZJG_MX2".
                    dyReturn.Add("VATDXQYFZJG_MX2", lstVATDXQYFZJG_MX2);
                    #endregion
                }
                #endregion
                #region 增值税一般纳税人纳税申报表  (适用于汇总纳税企业)
                // Summary-taxpayer section. It adds two lists and one single header entity under
                // three keys.
                if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                {
                    // Branch list, filled from rdgVATHZNSQY_FZJGXX.
                    List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> lstVATHZNSQY_FZJGXX = new List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>();
                    foreach (VATHZNSQY_FZJGXXEntity item in rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        SB_YBNSR_ZZSHZNSQY_FZJGXXEntity mEntitys = new SB_YBNSR_ZZSHZNSQY_FZJGXXEntity();
                        mEntitys.CZWDBH = CZWDBH;
                        // CZWDXH is set from ID before any guard, so the field is filled even when
                        // the guarded assignment further down is skipped.
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        mEntitys.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        // NSRMC and NSRSBH are copied as text under the three-marker guard.
                        if (!string.IsNullOrEmpty(item.NSRMC) && !item.NSRMC.Equals("— —") && !item.NSRMC.Equals("*"))
                        {
                            mEntitys.NSRMC = item.NSRMC;
                        }
                        if (!string.IsNullOrEmpty(item.NSRSBH) && !item.NSRSBH.Equals("— —") && !item.NSRSBH.Equals("*"))
                        {
                            mEntitys.NSRSBH = item.NSRSBH;
                        }
                        // Twelve guarded decimals follow, in two groups of six: the YBHWLW_*
                        // fields and the YSFW_* fields. The second group uses JXJT where the first
                        // uses JZJT, and each property keeps its own name on the entity.
                        if (!string.IsNullOrEmpty(item.YBHWLW_FPBL) && !item.YBHWLW_FPBL.Equals("— —") && !item.YBHWLW_FPBL.Equals("*"))
                        {
                            mEntitys.YBHWLW_FPBL = Convert.ToDecimal(item.YBHWLW_FPBL);
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_FPSE) && !item.YBHWLW_FPSE.Equals("— —") && !item.YBHWLW_FPSE.Equals("*"))
                        {
                            mEntitys.YBHWLW_FPSE = Convert.ToDecimal(item.YBHWLW_FPSE);
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPBL) && !item.YBHWLW_JZJTFPBL.Equals("— —") && !item.YBHWLW_JZJTFPBL.Equals("*"))
                        {
                            mEntitys.YBHWLW_JZJTFPBL = Convert.ToDecimal(item.YBHWLW_JZJTFPBL);
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPSE) && !item.YBHWLW_JZJTFPSE.Equals("— —") && !item.YBHWLW_JZJTFPSE.Equals("*"))
                        {
                            mEntitys.YBHWLW_JZJTFPSE = Convert.ToDecimal(item.YBHWLW_JZJTFPSE);
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTXSSR) && !item.YBHWLW_JZJTXSSR.Equals("— —") && !item.YBHWLW_JZJTXSSR.Equals("*"))
                        {
                            mEntitys.YBHWLW_JZJTXSSR = Convert.ToDecimal(item.YBHWLW_JZJTXSSR);
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_XSSR) && !item.YBHWLW_XSSR.Equals("— —") && !item.YBHWLW_XSSR.Equals("*"))
                        {
                            mEntitys.YBHWLW_XSSR = Convert.ToDecimal(item.YBHWLW_XSSR);
                        }
                        // Start of the YSFW_* group, with the same three-marker guard on each
                        // field.
                        if (!string.IsNullOrEmpty(item.YSFW_FPBL) && !item.YSFW_FPBL.Equals("— —") && !item.YSFW_FPBL.Equals("*"))
                        {
                            mEntitys.YSFW_FPBL = Convert.ToDecimal(item.YSFW_FPBL);
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_FPSE) && !item.YSFW_FPSE.Equals("— —") && !item.YSFW_FPSE.Equals("*"))
                        {
                            mEntitys.YSFW_FPSE = Convert.ToDecimal(item.YSFW_FPSE);
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPBL) && !item.YSFW_JXJTFPBL.Equals("— —") && !item.YSFW_JXJTFPBL.Equals("*"))
                        {
                            mEntitys.YSFW_JXJTFPBL = Convert.ToDecimal(item.YSFW_JXJTFPBL);
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPSE) && !item.YSFW_JXJTFPSE.Equals("— —") && !item.YSFW_JXJTFPSE.Equals("*"))
                        {
                            mEntitys.YSFW_JXJTFPSE = Convert.ToDecimal(item.YSFW_JXJTFPSE);
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTXSSR) && !item.YSFW_JXJTXSSR.Equals("— —") && !item.YSFW_JXJTXSSR.Equals("*"))
                        {
                            mEntitys.YSFW_JXJTXSSR = Convert.ToDecimal(item.YSFW_JXJTXSSR);
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_XSSR) && !item.YSFW_XSSR.Equals("— —") && !item.YSFW_XSSR.Equals("*"))
                        {
                            mEntitys.YSFW_XSSR = Convert.ToDecimal(item.YSFW_XSSR);
                        }
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATHZNSQY_FZJGXX.Add(mEntitys);
                    }

                    // Stored under "VATHZNSQY_FZJGXX".
                    dyReturn.Add("VATHZNSQY_FZJGXX", lstVATHZNSQY_FZJGXX);


                    // List filled from generalTaxInfoGrid.
                    List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> lstVATYBNSRZZSHZNSZJGXX = new List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity>();
                    foreach (VATYBNSRZZSHZNSZJGXXEntity item in generalTaxInfoGrid.DataSource)
                    {
                        SB_YBNSR_ZZS_HZNS_ZJGXXEntity mEntitys = new SB_YBNSR_ZZS_HZNS_ZJGXXEntity();
                        mEntitys.CZWDBH = CZWDBH;
                        // CZWDXH comes from ID without a guard, so a non-numeric or out-of-range
                        // ID throws here.
                        mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        mEntitys.ZJ = item.ZJ;
                        // XM1 to XM3 and JE1 to JE3 are copied directly, with no emptiness test or
                        // parsing.
                        mEntitys.XM1 = item.XM1;
                        mEntitys.XM2 = item.XM2;
                        mEntitys.XM3 = item.XM3;
                        mEntitys.JE1 = item.JE1;
                        mEntitys.JE2 = item.JE2;
                        mEntitys.JE3 = item.JE3;
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATYBNSRZZSHZNSZJGXX.Add(mEntitys);
                    }
                    // Stored under "VATYBNSRZZSHZNSZJGXX".
                    dyReturn.Add("VATYBNSRZZSHZNSZJGXX", lstVATYBNSRZZSHZNSZJGXX);

                    if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                    {
                        // The header is a single entity built from text boxes and the bank combo,
                        // not from a grid.
                        SB_YBNSR_ZZSHZNSQY_ZJGXXEntity eEntity = new SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                        eEntity.CZWDBH = CZWDBH;
                        // ZJ is set to CZWDBH itself, unlike row entities, whose ZJ comes from the
                        // grid.
                        eEntity.ZJ = CZWDBH;
                        // Text box contents are trimmed before storing. An empty box gives an
                        // empty string.
                        eEntity.NSRMC = txtZJG_NSRMC.Text.Trim();
                        eEntity.FDDBRMC = txtZJG_FDDBRMC.Text.Trim();
                        eEntity.YYDZ = txtZJG_YYDZ.Text.Trim();
                        eEntity.LXDH = txtZJG_LXDH.Text.Trim();

                        // Bank name and code are read only when an item is selected. With
                        // SelectedIndex -1 both KHYH and YHDM keep their defaults.
                        if (cmbKHYH.SelectedIndex != -1)
                        {
                            // KHYH gets the combo's displayed text and YHDM the string form of its
                            // selected value.
                            eEntity.KHYH = cmbKHYH.Text.Trim();
                            eEntity.YHDM = cmbKHYH.SelectedValue.ToString();
                        }
                        // The account number is taken whether or not a bank is selected.
                        eEntity.YHZH = txtZJG_YHZH.Text.Trim();
                        // Stored as one entity, not a list. The caller must cast this value to
                        // SB_YBNSR_ZZSHZNSQY_ZJGXXEntity.
                        dyReturn.Add("SB_YBNSR_ZZSHZNSQY_ZJGXX", eEntity);
                    }
                }
                #endregion
                #region 其他附表
                #region 附列资料五
                // Schedule 5 section.
                if (tiAttachedTable5.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZSSBFB5Entity> lstVATFB5 = new List<SB_YBNSR_ZZSSBFB5Entity>();
                    foreach (VATFB5Entity item in rdgVATFB5.DataSource)
                    {
                        SB_YBNSR_ZZSSBFB5Entity mEntitys = new SB_YBNSR_ZZSSBFB5Entity();
                        mEntitys.CZWDBH = CZWDBH;
                        mEntitys.ZJ = item.ZJ;
                        // Schedule 5 skips only empty text and "*". CZWDXH is set when the ID
                        // passes that test.
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("*"))
                        {
                            mEntitys.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        // Six decimals, each skipped on empty text or "*". "— —" is not excluded
                        // here, so it goes to Convert.ToDecimal.
                        if (!string.IsNullOrEmpty(item.QCDDKBDCJXSE) && !item.QCDDKBDCJXSE.Equals("*"))
                        {
                            mEntitys.QCDDKBDCJXSE = Convert.ToDecimal(item.QCDDKBDCJXSE);
                        }

                        if (!string.IsNullOrEmpty(item.BQBDCJXSEZJE) && !item.BQBDCJXSEZJE.Equals("*"))
                        {
                            mEntitys.BQBDCJXSEZJE = Convert.ToDecimal(item.BQBDCJXSEZJE);
                        }

                        if (!string.IsNullOrEmpty(item.BQKDKBDCJXSE) && !item.BQKDKBDCJXSE.Equals("*"))
                        {
                            mEntitys.BQKDKBDCJXSE = Convert.ToDecimal(item.BQKDKBDCJXSE);
                        }

                        if (!string.IsNullOrEmpty(item.BQYYBDDKJXSE) && !item.BQYYBDDKJXSE.Equals("*"))
                        {
                            mEntitys.BQYYBDDKJXSE = Convert.ToDecimal(item.BQYYBDDKJXSE);
                        }

                        if (!string.IsNullOrEmpty(item.QMDDKBDCJXSE) && !item.QMDDKBDCJXSE.Equals("*"))
                        {
                            mEntitys.QMDDKBDCJXSE = Convert.ToDecimal(item.QMDDKBDCJXSE);
                        }

                        if (!string.IsNullOrEmpty(item.BQZCDDDKBDCJXSE) && !item.BQZCDDDKBDCJXSE.Equals("*"))
                        {
                            mEntitys.BQZCDDDKBDCJXSE = Convert.ToDecimal(item.BQZCDDDKBDCJXSE);
                        }
                        // BES carried over through ToProxyState.
                        mEntitys.BES = item.BES.ToProxyState();
                        lstVATFB5.Add(mEntitys);
                    }
                    // Stored under "VATFB5".
                    dyReturn.Add("VATFB5", lstVATFB5);
                }
                #endregion
                #region 本期抵扣进项税额结构明细表
                // Input tax structure detail section, built with object initializers.
                if (tiVATBQDKJXSEJGMXB.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> lstYBNSR_ZZSSBBQDKJXSEJGMXB = new List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>();
                    foreach (VATBQDKJXSEJGMXBEntity item in rdgVATBQDKJXSEJGMXB.DataSource)
                    {
                        // From here on most sections use a different empty rule: null or empty
                        // text becomes 0, and there is no placeholder check, so any non-numeric
                        // text throws FormatException. Example: "" gives 0 and "12.3" gives 12.3m.
                        // XM and LC are copied as text, and CZWDXH comes from ID.
                        SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity mEnity = new SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity()
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            XM = item.XM,
                            LC = item.LC,
                            JE = string.IsNullOrEmpty(item.JE) ? 0 : Convert.ToDecimal(item.JE),
                            SE = string.IsNullOrEmpty(item.SE) ? 0 : Convert.ToDecimal(item.SE),
                            BES = item.BES.ToProxyState()
                        };
                        lstYBNSR_ZZSSBBQDKJXSEJGMXB.Add(mEnity);
                    }
                    // Stored under "VATBQDKJXSEJGMXB".
                    dyReturn.Add("VATBQDKJXSEJGMXB", lstYBNSR_ZZSSBBQDKJXSEJGMXB);
                }
                #endregion
                #region 铁路建设基金纳税申报表
                // Railway fund section.
                if (tiVATTLJSJJNSSBB.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> lstYBNSR_ZZSSBTLJSJJNSSBB = new List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>();
                    foreach (VATTLJSJJNSSBBEntity item in rdgVATTLJSJJNSSBB.DataSource)
                    {
                        // DQSBS and BNSBLJ use the empty-to-zero rule, and XM is copied as text.
                        SB_YBNSR_ZZSSBTLJSJJNSSBBEntity mEntitys = new SB_YBNSR_ZZSSBTLJSJJNSSBBEntity()
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            XM = item.XM,
                            DQSBS = string.IsNullOrEmpty(item.DQSBS) ? 0 : Convert.ToDecimal(item.DQSBS),
                            BNSBLJ = string.IsNullOrEmpty(item.BNSBLJ) ? 0 : Convert.ToDecimal(item.BNSBLJ),
                            BES = item.BES.ToProxyState()
                        };
                        lstYBNSR_ZZSSBTLJSJJNSSBB.Add(mEntitys);
                    }
                    // Stored under "VATTLJSJJNSSBB".
                    dyReturn.Add("VATTLJSJJNSSBB", lstYBNSR_ZZSSBTLJSJJNSSBB);
                }
                #endregion
                #region 营改增税负分析测算明细表
                // Tax-burden analysis section, filled from differenceDetailGrid.
                if (tiVATYGZSFFXCSMXB.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> lstVATYGZSFFXCSMXB = new List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>();
                    foreach (VATYGZSFFXCSMXBEntity item in differenceDetailGrid.DataSource)
                    {
                        // Sixteen amounts use the empty-to-zero rule. BBXMBM takes the row's
                        // YYS_YYXMZJ, and YSXMDM and YSXMMC are copied as text.
                        SB_YBNSR_ZZS_YGZSFFXCSMXBEntity mEntitys = new SB_YBNSR_ZZS_YGZSFFXCSMXBEntity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            YSXMDM = item.YSXMDM,
                            YSXMMC = item.YSXMMC,
                            BBXMBM = item.YYS_YYXMZJ,
                            YYS_BQFSE = string.IsNullOrEmpty(item.YYS_BQFSE) ? 0 : Convert.ToDecimal(item.YYS_BQFSE),
                            YYS_BQSJKCJE = string.IsNullOrEmpty(item.YYS_BQSJKCJE) ? 0 : Convert.ToDecimal(item.YYS_BQSJKCJE),
                            YYS_BQYE = string.IsNullOrEmpty(item.YYS_BQYE) ? 0 : Convert.ToDecimal(item.YYS_BQYE),
                            YYS_BQYKCJE = string.IsNullOrEmpty(item.YYS_BQYKCJE) ? 0 : Convert.ToDecimal(item.YYS_BQYKCJE),
                            YYS_QCYE = string.IsNullOrEmpty(item.YYS_QCYE) ? 0 : Convert.ToDecimal(item.YYS_QCYE),
                            YYS_YSYYE = string.IsNullOrEmpty(item.YYS_YSYYE) ? 0 : Convert.ToDecimal(item.YYS_YSYYE),
                            ZZS_BHSXSE = string.IsNullOrEmpty(item.ZZS_BHSXSE) ? 0 : Convert.ToDecimal(item.ZZS_BHSXSE),
                            ZZS_FWBDC = string.IsNullOrEmpty(item.ZZS_FWBDC) ? 0 : Convert.ToDecimal(item.ZZS_FWBDC),
                            YYSSL = string.IsNullOrEmpty(item.YYSSL) ? 0 : Convert.ToDecimal(item.YYSSL),
                            ZZS_JSHJ = string.IsNullOrEmpty(item.ZZS_JSHJ) ? 0 : Convert.ToDecimal(item.ZZS_JSHJ),
                            ZZS_KCH_XXSE = string.IsNullOrEmpty(item.ZZS_KCH_XXSE) ? 0 : Convert.ToDecimal(item.ZZS_KCH_XXSE),
                            YYS_YYSYNSE = string.IsNullOrEmpty(item.YYS_YYSYNSE) ? 0 : Convert.ToDecimal(item.YYS_YYSYNSE),
                            ZZS_KCH_HSXSE = string.IsNullOrEmpty(item.ZZS_KCH_HSXSE) ? 0 : Convert.ToDecimal(item.ZZS_KCH_HSXSE),
                            ZZS_XXSE = string.IsNullOrEmpty(item.ZZS_XXSE) ? 0 : Convert.ToDecimal(item.ZZS_XXSE),
                            ZZS_ZZSYNSE = string.IsNullOrEmpty(item.ZZS_ZZSYNSE) ? 0 : Convert.ToDecimal(item.ZZS_ZZSYNSE),
                            ZZSSLHZSL = string.IsNullOrEmpty(item.ZZSSLHZSL) ? 0 : Convert.ToDecimal(item.ZZSSLHZSL),
                            BES = item.BES.ToProxyState()
                        };
                        // Added in DataSource order.
                        lstVATYGZSFFXCSMXB.Add(mEntitys);
                    }
                    // Stored under "VATYGZSFFXCSMXB".
                    dyReturn.Add("VATYGZSFFXCSMXB", lstVATYGZSFFXCSMXB);
                }
                #endregion
                #endregion
                #region 汇总纳税企业信息传递单
                #region 邮政企业
                // Postal enterprise section, producing two lists.
                if (tiVATYZQYFZJGZZSHZNSXXCDD.Visibility == Visibility.Visible)
                {
                    //MX1
                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> lstVATYZQY_XXCDD_MX1 = new List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>();
                    // First list, from gridPostalDetail1.
                    foreach (VATYZQY_XXCDD_MX1Entity item in gridPostalDetail1.DataSource)
                    {
                        // Seven decimals use the empty-to-zero rule. SYSL and YZL are parsed as
                        // decimal here, whereas the telecom section uses float. ZSXM and BZ are
                        // copied as text.
                        SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity mEntitys = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            CBSE = string.IsNullOrEmpty(item.CBSE) ? 0 : Convert.ToDecimal(item.CBSE),
                            SYSL = string.IsNullOrEmpty(item.SYSL) ? 0 : Convert.ToDecimal(item.SYSL),
                            CBXSE = string.IsNullOrEmpty(item.CBXSE) ? 0 : Convert.ToDecimal(item.CBXSE),
                            XSE = string.IsNullOrEmpty(item.XSE) ? 0 : Convert.ToDecimal(item.XSE),
                            YDK = string.IsNullOrEmpty(item.YDK) ? 0 : Convert.ToDecimal(item.YDK),
                            YZL = string.IsNullOrEmpty(item.YZL) ? 0 : Convert.ToDecimal(item.YZL),
                            YJSE = string.IsNullOrEmpty(item.YJSE) ? 0 : Convert.ToDecimal(item.YJSE),
                            ZSXM = item.ZSXM,
                            BZ = item.BZ,
                            BES = item.BES.ToProxyState()
                        };
                        lstVATYZQY_XXCDD_MX1.Add(mEntitys);
                    }
                    // Stored under "VATYZQY_XXCDD_MX1".
                    dyReturn.Add("VATYZQY_XXCDD_MX1", lstVATYZQY_XXCDD_MX1);

                    //MX2
                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> lstVATYZQY_XXCDD_MX2 = new List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>();
                    // Second list, from gridPostalDetail2.
                    foreach (VATYZQY_XXCDD_MX2Entity item in gridPostalDetail2.DataSource)
                    {
                        // JE and JXSE use the empty-to-zero rule, and PZZL and BZ are copied as
                        // text.
                        SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity mEntitys = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            JE = string.IsNullOrEmpty(item.JE) ? 0 : Convert.ToDecimal(item.JE),
                            JXSE = string.IsNullOrEmpty(item.JXSE) ? 0 : Convert.ToDecimal(item.JXSE),
                            PZZL = item.PZZL,
                            BZ = item.BZ,
                            BES = item.BES.ToProxyState()
                        };
                        // RZYF is assigned after construction and only when it is non-empty. Empty
                        // text leaves the entity's RZYF as the constructor set it.
                        if (!string.IsNullOrEmpty(item.RZYF))
                        {
                            mEntitys.RZYF = item.RZYF;
                        }
                        lstVATYZQY_XXCDD_MX2.Add(mEntitys);
                    }
                    // Stored under "VATYZQY_XXCDD_MX2".
                    dyReturn.Add("VATYZQY_XXCDD_MX2", lstVATYZQY_XXCDD_MX2);
                }
                #endregion
                #region 铁路企业
                // Railway enterprise section, producing two lists.
                if (tiVATTLYSQYFZJGZZSHZNXXCDD.Visibility == Visibility.Visible)
                {
                    //MX1
                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> lstVATTLQY_XXCDD_MX1 = new List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>();
                    // First list, from gridRailwayDetail1.
                    foreach (VATTLQY_XXCDD_MX1Entity item in gridRailwayDetail1.DataSource)
                    {
                        // Seven decimals use the empty-to-zero rule: CBSE, CBXSE, XSE, YZL, YJSE,
                        // SL and TLJSJJ. ZSXM is copied as text.
                        SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity mEntitys = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            CBSE = string.IsNullOrEmpty(item.CBSE) ? 0 : Convert.ToDecimal(item.CBSE),
                            CBXSE = string.IsNullOrEmpty(item.CBXSE) ? 0 : Convert.ToDecimal(item.CBXSE),
                            XSE = string.IsNullOrEmpty(item.XSE) ? 0 : Convert.ToDecimal(item.XSE),
                            YZL = string.IsNullOrEmpty(item.YZL) ? 0 : Convert.ToDecimal(item.YZL),
                            YJSE = string.IsNullOrEmpty(item.YJSE) ? 0 : Convert.ToDecimal(item.YJSE),
                            SL = string.IsNullOrEmpty(item.SL) ? 0 : Convert.ToDecimal(item.SL),
                            TLJSJJ = string.IsNullOrEmpty(item.TLJSJJ) ? 0 : Convert.ToDecimal(item.TLJSJJ),
                            ZSXM = item.ZSXM,
                            BES = item.BES.ToProxyState()
                        };
                        lstVATTLQY_XXCDD_MX1.Add(mEntitys);
                    }
                    // Stored under "VATTLQY_XXCDD_MX1".
                    dyReturn.Add("VATTLQY_XXCDD_MX1", lstVATTLQY_XXCDD_MX1);

                    //MX2
                    List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> lstVATTLQY_XXCDD_MX2 = new List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>();
                    // Second list, from gridRailwayDetail2.
                    foreach (VATTLQY_XXCDD_MX2Entity item in gridRailwayDetail2.DataSource)
                    {
                        // BZ and FPDM are copied as text, and JXSE and JE use the empty-to-zero
                        // rule.
                        SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity mEntitys = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            BZ = item.BZ,
                            FPDM = item.FPDM,
                            JXSE = string.IsNullOrEmpty(item.JXSE) ? 0 : Convert.ToDecimal(item.JXSE),
                            JE = string.IsNullOrEmpty(item.JE) ? 0 : Convert.ToDecimal(item.JE),
                            BES = item.BES.ToProxyState()
                        };
                        // RZJHYF is assigned only when non-empty, in the same way as RZYF in the
                        // postal section.
                        if (!string.IsNullOrEmpty(item.RZJHYF))
                        {
                            mEntitys.RZJHYF = item.RZJHYF;
                        }
                        lstVATTLQY_XXCDD_MX2.Add(mEntitys);
                    }
                    // Stored under "VATTLQY_XXCDD_MX2".
                    dyReturn.Add("VATTLQY_XXCDD_MX2", lstVATTLQY_XXCDD_MX2);
                }
                #endregion
                #region 汇总纳税企业通用
                // General summary-transfer section, producing two lists.
                if (tiVATHZNQYTYCDD.Visibility == Visibility.Visible)
                {
                    //MX1
                    List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> lstVATHZTYCDD_MX1 = new List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity>();
                    foreach (VATHZTYCDD_MX1Entity item in rdgVATHZTYCDD_MX1.DataSource)
                    {
                        // Five decimals use the empty-to-zero rule: YZL, FPSK, YJSK, YNSE and
                        // YSXSSR. YSXM is copied as text.
                        SB_YBNSR_ZZS_HZTYCDD_MX1Entity mEntitys = new SB_YBNSR_ZZS_HZTYCDD_MX1Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            YZL = string.IsNullOrEmpty(item.YZL) ? 0 : Convert.ToDecimal(item.YZL),
                            FPSK = string.IsNullOrEmpty(item.FPSK) ? 0 : Convert.ToDecimal(item.FPSK),
                            YJSK = string.IsNullOrEmpty(item.YJSK) ? 0 : Convert.ToDecimal(item.YJSK),
                            YNSE = string.IsNullOrEmpty(item.YNSE) ? 0 : Convert.ToDecimal(item.YNSE),
                            YSXSSR = string.IsNullOrEmpty(item.YSXSSR) ? 0 : Convert.ToDecimal(item.YSXSSR),
                            YSXM = item.YSXM,
                            BES = item.BES.ToProxyState()
                        };
                        lstVATHZTYCDD_MX1.Add(mEntitys);
                    }
                    // Stored under "VATHZTYCDD_MX1".
                    dyReturn.Add("VATHZTYCDD_MX1", lstVATHZTYCDD_MX1);

                    //MX2
                    List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> lstVATHZTYCDD_MX2 = new List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity>();
                    foreach (VATHZTYCDD_MX2Entity item in rdgVATHZTYCDD_MX2.DataSource)
                    {
                        // Six decimals use the empty-to-zero rule. XJ is read as entered and is
                        // not summed from the other five.
                        SB_YBNSR_ZZS_HZTYCDD_MX2Entity mEntitys = new SB_YBNSR_ZZS_HZTYCDD_MX2Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            BQFSJX = string.IsNullOrEmpty(item.BQFSJX) ? 0 : Convert.ToDecimal(item.BQFSJX),
                            BQSJDKE = string.IsNullOrEmpty(item.BQSJDKE) ? 0 : Convert.ToDecimal(item.BQSJDKE),
                            FZCSS = string.IsNullOrEmpty(item.FZCSS) ? 0 : Convert.ToDecimal(item.FZCSS),
                            QT = string.IsNullOrEmpty(item.QT) ? 0 : Convert.ToDecimal(item.QT),
                            MSHWY = string.IsNullOrEmpty(item.MSHWY) ? 0 : Convert.ToDecimal(item.MSHWY),
                            XJ = string.IsNullOrEmpty(item.XJ) ? 0 : Convert.ToDecimal(item.XJ),
                            BES = item.BES.ToProxyState()
                        };
                        lstVATHZTYCDD_MX2.Add(mEntitys);
                    }
                    // Stored under "VATHZTYCDD_MX2".
                    dyReturn.Add("VATHZTYCDD_MX2", lstVATHZTYCDD_MX2);
                }
                #endregion
                #region 航空运输企业
                // Aviation enterprise section, producing two lists.
                if (tiVATHKYSQYFZJGCDD.Visibility == Visibility.Visible)
                {
                    //MX1
                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> lstVATHKQY_XXCDD_MX1 = new List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>();
                    foreach (VATHKQY_XXCDD_MX1Entity item in rdgVATHKQY_XXCDD_MX1.DataSource)
                    {
                        // Four decimals use the empty-to-zero rule: YZL, BJSE, XSE and YJSK. BZ
                        // and ZSXM are copied as text.
                        SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity mEntitys = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            YZL = string.IsNullOrEmpty(item.YZL) ? 0 : Convert.ToDecimal(item.YZL),
                            BJSE = string.IsNullOrEmpty(item.BJSE) ? 0 : Convert.ToDecimal(item.BJSE),
                            XSE = string.IsNullOrEmpty(item.XSE) ? 0 : Convert.ToDecimal(item.XSE),
                            YJSK = string.IsNullOrEmpty(item.YJSK) ? 0 : Convert.ToDecimal(item.YJSK),
                            BZ = item.BZ,
                            ZSXM = item.ZSXM,
                            BES = item.BES.ToProxyState()
                        };
                        lstVATHKQY_XXCDD_MX1.Add(mEntitys);
                    }
                    // Stored under "VATHKQY_XXCDD_MX1".
                    dyReturn.Add("VATHKQY_XXCDD_MX1", lstVATHKQY_XXCDD_MX1);

                    //MX2
                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> lstVATHKQY_XXCDD_MX2 = new List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>();
                    foreach (VATHKQY_XXCDD_MX2Entity item in rdgVATHKQY_XXCDD_MX2.DataSource)
                    {
                        // Same shape as the railway second list: BZ and FPDM are text, and JE and
                        // JXSE use the empty-to-zero rule.
                        SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity mEntitys = new SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            BZ = item.BZ,
                            FPDM = item.FPDM,
                            JE = string.IsNullOrEmpty(item.JE) ? 0 : Convert.ToDecimal(item.JE),
                            JXSE = string.IsNullOrEmpty(item.JXSE) ? 0 : Convert.ToDecimal(item.JXSE),
                            BES = item.BES.ToProxyState()
                        };
                        // RZJHYF is assigned only when non-empty.
                        if (!string.IsNullOrEmpty(item.RZJHYF))
                        {
                            mEntitys.RZJHYF = item.RZJHYF;
                        }
                        lstVATHKQY_XXCDD_MX2.Add(mEntitys);
                    }
                    // Stored under "VATHKQY_XXCDD_MX2".
                    dyReturn.Add("VATHKQY_XXCDD_MX2", lstVATHKQY_XXCDD_MX2);
                }
                #endregion
                #region 电力企业
                // This section is controlled by AgentEnterpriseTabItem rather than a ti-prefixed
                // tab, and it fills three lists.
                if (AgentEnterpriseTabItem.Visibility == Visibility.Visible)
                {
                    //MX1
                    List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> lstVATDLQY_CDD_MX1 = new List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>();
                    foreach (VATDLQY_CDD_MX1Entity item in rdgVATDLQY_CDD_MX1.DataSource)
                    {
                        // Six decimals use the empty-to-zero rule: BZSDJWFY, DESLFYZL, DJ, SDSR,
                        // XSDL and YSJWFY.
                        SB_YBNSR_ZZS_DLQY_CDD_MX1Entity mEntitys = new SB_YBNSR_ZZS_DLQY_CDD_MX1Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            BZSDJWFY = string.IsNullOrEmpty(item.BZSDJWFY) ? 0 : Convert.ToDecimal(item.BZSDJWFY),
                            DESLFYZL = string.IsNullOrEmpty(item.DESLFYZL) ? 0 : Convert.ToDecimal(item.DESLFYZL),
                            DJ = string.IsNullOrEmpty(item.DJ) ? 0 : Convert.ToDecimal(item.DJ),
                            SDSR = string.IsNullOrEmpty(item.SDSR) ? 0 : Convert.ToDecimal(item.SDSR),
                            XSDL = string.IsNullOrEmpty(item.XSDL) ? 0 : Convert.ToDecimal(item.XSDL),
                            YSJWFY = string.IsNullOrEmpty(item.YSJWFY) ? 0 : Convert.ToDecimal(item.YSJWFY),
                            BES = item.BES.ToProxyState()
                        };
                        lstVATDLQY_CDD_MX1.Add(mEntitys);
                    }
                    // Stored under "VATDLQY_CDD_MX1".
                    dyReturn.Add("VATDLQY_CDD_MX1", lstVATDLQY_CDD_MX1);

                    //MX2
                    List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> lstVATDLQY_CDD_MX2 = new List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>();
                    foreach (VATDLQY_CDD_MX2Entity item in rdgVATDLQY_CDD_MX2.DataSource)
                    {
                        // Five decimals use the empty-to-zero rule: BQFSJX, BQSJDKJX, FZCSS, MSHWY
                        // and ZR.
                        SB_YBNSR_ZZS_DLQY_CDD_MX2Entity mEntitys = new SB_YBNSR_ZZS_DLQY_CDD_MX2Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            BQFSJX = string.IsNullOrEmpty(item.BQFSJX) ? 0 : Convert.ToDecimal(item.BQFSJX),
                            BQSJDKJX = string.IsNullOrEmpty(item.BQSJDKJX) ? 0 : Convert.ToDecimal(item.BQSJDKJX),
                            FZCSS = string.IsNullOrEmpty(item.FZCSS) ? 0 : Convert.ToDecimal(item.FZCSS),
                            MSHWY = string.IsNullOrEmpty(item.MSHWY) ? 0 : Convert.ToDecimal(item.MSHWY),
                            ZR = string.IsNullOrEmpty(item.ZR) ? 0 : Convert.ToDecimal(item.ZR),
                            BES = item.BES.ToProxyState()
                        };
                        lstVATDLQY_CDD_MX2.Add(mEntitys);
                    }
                    // Stored under "VATDLQY_CDD_MX2".
                    dyReturn.Add("VATDLQY_CDD_MX2", lstVATDLQY_CDD_MX2);


                    //MX3
                    List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> lstVATDLQY_CDD_MX3 = new List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>();
                    foreach (VATDLQY_CDD_MX3Entity item in rdgVATDLQY_CDD_MX3.DataSource)
                    {
                        // Four decimals use the empty-to-zero rule: BNLJJNZZS, BQQJZZS,
                        // BQYJZZSHBCSK and BQYJZZS.
                        SB_YBNSR_ZZS_DLQY_CDD_MX3Entity mEntitys = new SB_YBNSR_ZZS_DLQY_CDD_MX3Entity
                        {
                            ZJ = item.ZJ,
                            CZWDBH = CZWDBH,
                            CZWDXH = Convert.ToInt16(item.ID),
                            BNLJJNZZS = string.IsNullOrEmpty(item.BNLJJNZZS) ? 0 : Convert.ToDecimal(item.BNLJJNZZS),
                            BQQJZZS = string.IsNullOrEmpty(item.BQQJZZS) ? 0 : Convert.ToDecimal(item.BQQJZZS),
                            BQYJZZSHBCSK = string.IsNullOrEmpty(item.BQYJZZSHBCSK) ? 0 : Convert.ToDecimal(item.BQYJZZSHBCSK),
                            BQYJZZS = string.IsNullOrEmpty(item.BQYJZZS) ? 0 : Convert.ToDecimal(item.BQYJZZS),
                            BES = item.BES.ToProxyState()
                        };
                        lstVATDLQY_CDD_MX3.Add(mEntitys);
                    }
                    // Stored under "VATDLQY_CDD_MX3".
                    dyReturn.Add("VATDLQY_CDD_MX3", lstVATDLQY_CDD_MX3);
                }
                #endregion
                #endregion
                #region 农产品增值税进项税额核定扣除
                #region 农产品核定扣除附表一
                // NCPFB1 section, numbered by position.
                if (tiVATNCPFB1Item.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZS_NCPFB1Entity> lstYBNSR_ZZS_NCPFB1 = new List<SB_YBNSR_ZZS_NCPFB1Entity>();
                    // The counter is reset so the first row of this grid gets 1.
                    intBes = 1;
                    foreach (M_SB_YBNSR_ZZS_NCPFB1Entity item in rdgYBNSR_NCPFB1.DataSource)
                    {
                        // CZWDXH = intBes++ stores the value before incrementing, so the first row
                        // gets 1 and the second gets 2. Postfix increment works on a short in
                        // place without a cast. BZ turns empty text into null.
                        SB_YBNSR_ZZS_NCPFB1Entity mEntitys = new SB_YBNSR_ZZS_NCPFB1Entity
                        {
                            CZWDBH = CZWDBH,
                            ZJ = item.ZJ,
                            CZWDXH = intBes++,
                            JXSE = string.IsNullOrEmpty(item.JXSE) ? 0 : Convert.ToDecimal(item.JXSE),
                            BZ = string.IsNullOrEmpty(item.BZ) ? null : item.BZ,
                            BES = item.BES.ToProxyState()
                        };
                        lstYBNSR_ZZS_NCPFB1.Add(mEntitys);
                    }
                    // Stored under "M_YBNSR_ZZS_NCPFB1", with the M_ prefix.
                    dyReturn.Add("M_YBNSR_ZZS_NCPFB1", lstYBNSR_ZZS_NCPFB1);
                }
                #endregion

                #region 农产品核定扣除附表二
                // NCPFB2 section, numbered by position.
                if (tiVATNCPFB2Item.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZS_NCPFB2Entity> lstYBNSR_ZZS_NCPFB2 = new List<SB_YBNSR_ZZS_NCPFB2Entity>();
                    // The counter restarts at 1 for this grid.
                    intBes = 1;
                    foreach (M_SB_YBNSR_ZZS_NCPFB2Entity item in rdgYBNSR_NCPFB2.DataSource)
                    {
                        // L8 tests L8Value for emptiness but converts L8Key. With L8Value empty
                        // the result is 0 whatever L8Key holds; otherwise L8Key must parse as a
                        // decimal. CPMC takes CPMCValue, and CPMC and HYNCPMC both turn empty text
                        // into null.
                        SB_YBNSR_ZZS_NCPFB2Entity mEntitys = new SB_YBNSR_ZZS_NCPFB2Entity
                        {
                            CZWDBH = CZWDBH,
                            ZJ = item.ZJ,
                            CZWDXH = intBes++,
                            CPMC = string.IsNullOrEmpty(item.CPMCValue) ? null : item.CPMCValue,
                            HYNCPMC = string.IsNullOrEmpty(item.HYNCPMC) ? null : item.HYNCPMC,
                            L1 = string.IsNullOrEmpty(item.L1) ? 0 : Convert.ToDecimal(item.L1),
                            L2 = string.IsNullOrEmpty(item.L2) ? 0 : Convert.ToDecimal(item.L2),
                            L3 = string.IsNullOrEmpty(item.L3) ? 0 : Convert.ToDecimal(item.L3),
                            L4 = string.IsNullOrEmpty(item.L4) ? 0 : Convert.ToDecimal(item.L4),
                            L5 = string.IsNullOrEmpty(item.L5) ? 0 : Convert.ToDecimal(item.L5),
                            L6 = string.IsNullOrEmpty(item.L6) ? 0 : Convert.ToDecimal(item.L6),
                            L7 = string.IsNullOrEmpty(item.L7) ? 0 : Convert.ToDecimal(item.L7),
                            L8 = string.IsNullOrEmpty(item.L8Value) ? 0 : Convert.ToDecimal(item.L8Key),
                            L9 = string.IsNullOrEmpty(item.L9) ? 0 : Convert.ToDecimal(item.L9),
                            BES = item.BES.ToProxyState()
                        };
                        lstYBNSR_ZZS_NCPFB2.Add(mEntitys);
                    }
                    // Stored under "M_YBNSR_ZZS_NCPFB2".
                    dyReturn.Add("M_YBNSR_ZZS_NCPFB2", lstYBNSR_ZZS_NCPFB2);
                }
                #endregion

                #region 农产品核定扣除附表三
                // NCPFB3 section, numbered by position.
                if (tiVATNCPFB3Item.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZS_NCPFB3Entity> lstYBNSR_ZZS_NCPFB3 = new List<SB_YBNSR_ZZS_NCPFB3Entity>();
                    // The counter restarts at 1 for this grid.
                    intBes = 1;
                    foreach (M_SB_YBNSR_ZZS_NCPFB3Entity item in rdgYBNSR_NCPFB3.DataSource)
                    {
                        // The position goes into a property named CAWDXH on this entity, not
                        // CZWDXH. L1 uses the Value/Key pattern, with its emptiness tested on
                        // L1Value and its number taken from L1Key.
                        SB_YBNSR_ZZS_NCPFB3Entity mEntitys = new SB_YBNSR_ZZS_NCPFB3Entity
                        {
                            CZWDBH = CZWDBH,
                            ZJ = item.ZJ,
                            CAWDXH = intBes++,
                            CPMC = string.IsNullOrEmpty(item.CPMCValue) ? null : item.CPMCValue,
                            L1 = string.IsNullOrEmpty(item.L1Value) ? 0 : Convert.ToDecimal(item.L1Key),
                            L2 = string.IsNullOrEmpty(item.L2) ? 0 : Convert.ToDecimal(item.L2),
                            L3 = string.IsNullOrEmpty(item.L3) ? 0 : Convert.ToDecimal(item.L3),
                            L4 = string.IsNullOrEmpty(item.L4) ? 0 : Convert.ToDecimal(item.L4),
                            BES = item.BES.ToProxyState()
                        };
                        lstYBNSR_ZZS_NCPFB3.Add(mEntitys);
                    }
                    // Stored under "M_YBNSR_ZZS_NCPFB3".
                    dyReturn.Add("M_YBNSR_ZZS_NCPFB3", lstYBNSR_ZZS_NCPFB3);
                }
                #endregion
                #region 农产品核定扣除附表四
                // NCPFB4 section, numbered by position.
                if (tiVATNCPFB4Item.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZS_NCPFB4Entity> lstYBNSR_ZZS_NCPFB4 = new List<SB_YBNSR_ZZS_NCPFB4Entity>();
                    // The counter restarts at 1 for this grid.
                    intBes = 1;
                    foreach (M_SB_YBNSR_ZZS_NCPFB4Entity item in rdgYBNSR_NCPFB4.DataSource)
                    {
                        // Eleven L columns. Only L10 uses the Value/Key pair: it is tested on
                        // L10Value and converted from L10Key, with 0 when L10Value is empty.
                        SB_YBNSR_ZZS_NCPFB4Entity mEntitys = new SB_YBNSR_ZZS_NCPFB4Entity
                        {
                            CZWDBH = CZWDBH,
                            ZJ = item.ZJ,
                            CZWDXH = intBes++,
                            CPMC = string.IsNullOrEmpty(item.CPMCValue) ? null : item.CPMCValue,
                            L1 = string.IsNullOrEmpty(item.L1) ? 0 : Convert.ToDecimal(item.L1),
                            L2 = string.IsNullOrEmpty(item.L2) ? 0 : Convert.ToDecimal(item.L2),
                            L3 = string.IsNullOrEmpty(item.L3) ? 0 : Convert.ToDecimal(item.L3),
                            L4 = string.IsNullOrEmpty(item.L4) ? 0 : Convert.ToDecimal(item.L4),
                            L5 = string.IsNullOrEmpty(item.L5) ? 0 : Convert.ToDecimal(item.L5),
                            L6 = string.IsNullOrEmpty(item.L6) ? 0 : Convert.ToDecimal(item.L6),
                            L7 = string.IsNullOrEmpty(item.L7) ? 0 : Convert.ToDecimal(item.L7),
                            L8 = string.IsNullOrEmpty(item.L8) ? 0 : Convert.ToDecimal(item.L8),
                            L9 = string.IsNullOrEmpty(item.L9) ? 0 : Convert.ToDecimal(item.L9),
                            L10 = string.IsNullOrEmpty(item.L10Value) ? 0 : Convert.ToDecimal(item.L10Key),
                            L11 = string.IsNullOrEmpty(item.L11) ? 0 : Convert.ToDecimal(item.L11),
                            BES = item.BES.ToProxyState()
                        };
                        lstYBNSR_ZZS_NCPFB4.Add(mEntitys);
                    }
                    // Stored under "M_YBNSR_ZZS_NCPFB4".
                    dyReturn.Add("M_YBNSR_ZZS_NCPFB4", lstYBNSR_ZZS_NCPFB4);
                }
                #endregion
                #region  农产品核定扣除附表五
                // NCPFB5 section, numbered by position.
                if (tiVATNCPFB5Item.Visibility == Visibility.Visible)
                {
                    List<SB_YBNSR_ZZS_NCPFB5Entity> lstYBNSR_ZZS_NCPFB5 = new List<SB_YBNSR_ZZS_NCPFB5Entity>();
                    // The counter restarts at 1 for this grid.
                    intBes = 1;
                    foreach (M_SB_YBNSR_ZZS_NCPFB5Entity item in rdgYBNSR_NCPFB5.DataSource)
                    {
                        // Eight L columns. L7 uses the Value/Key pair, and the others use the
                        // plain empty-to-zero rule. CPMC and HYNCPMC turn empty text into null.
                        SB_YBNSR_ZZS_NCPFB5Entity mEntitys = new SB_YBNSR_ZZS_NCPFB5Entity
                        {
                            CZWDBH = CZWDBH,
                            ZJ = item.ZJ,
                            CZWDXH = intBes++,
                            CPMC = string.IsNullOrEmpty(item.CPMCValue) ? null : item.CPMCValue,
                            HYNCPMC = string.IsNullOrEmpty(item.HYNCPMC) ? null : item.HYNCPMC,
                            L1 = string.IsNullOrEmpty(item.L1) ? 0 : Convert.ToDecimal(item.L1),
                            L2 = string.IsNullOrEmpty(item.L2) ? 0 : Convert.ToDecimal(item.L2),
                            L3 = string.IsNullOrEmpty(item.L3) ? 0 : Convert.ToDecimal(item.L3),
                            L4 = string.IsNullOrEmpty(item.L4) ? 0 : Convert.ToDecimal(item.L4),
                            L5 = string.IsNullOrEmpty(item.L5) ? 0 : Convert.ToDecimal(item.L5),
                            L6 = string.IsNullOrEmpty(item.L6) ? 0 : Convert.ToDecimal(item.L6),
                            L7 = string.IsNullOrEmpty(item.L7Value) ? 0 : Convert.ToDecimal(item.L7Key),
                            L8 = string.IsNullOrEmpty(item.L8) ? 0 : Convert.ToDecimal(item.L8),

                            BES = item.BES.ToProxyState()
                        };
                        lstYBNSR_ZZS_NCPFB5.Add(mEntitys);
                    }
                    // Stored under "M_YBNSR_ZZS_NCPFB5", the last key added.
                    dyReturn.Add("M_YBNSR_ZZS_NCPFB5", lstYBNSR_ZZS_NCPFB5);
                }
                #endregion
                #endregion

                // Reached only after every visible section has converted without error. If every
                // tab is hidden, the dictionary comes back empty rather than null.
                return dyReturn;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller. Examples are FormatException or
                // OverflowException from the conversions, InvalidCastException from a foreach
                // cast, or ArgumentException from a repeated dictionary key.
                throw ex;
            }
        }
        #endregion
    }
}
