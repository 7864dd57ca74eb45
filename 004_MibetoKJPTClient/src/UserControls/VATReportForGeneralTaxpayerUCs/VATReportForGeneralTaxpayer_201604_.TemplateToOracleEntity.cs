/*
 * Turns the rows shown in the VAT return's grids into report entities, one list per schedule, and
 * collects the lists in a dictionary under fixed schedule names for the caller to upload. A single
 * method goes through each grid's DataSource in turn. For every row it stamps the document number
 * passed in and copies the identifying columns. It parses a text cell into a decimal, float or
 * date only when the cell holds a value rather than a blank or a placeholder. Two groups of
 * schedules are added only when flags on vatBasicData are set. The head-office allocation entity
 * is read directly from text boxes, and only when its tab is visible.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Practices.Prism.Commands;
using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.UserControls.ParameterSettingsGlobalUC;
using Mibeto.KJPT.Client.MibetoService;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    ///VATReportForGeneralTaxpayer.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        /// <summary>
        /// 模版数据转化为用来上报的Entity
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // The keys are fixed strings that the caller must look up by exactly these names. Each
            // value is a List of one entity type, except the head-office entry, which holds a
            // single entity. Dictionary.Add throws ArgumentException on a duplicate key, so each
            // name can be added only once per call. Sections outside the conditional blocks are
            // always present, as an empty list if their grid has no rows. Conditional sections are
            // absent altogether when their flag is off.
            Dictionary<string, object> returnDic = new Dictionary<string, object>();

            // A failed parse, a failed cast or a null grid source ends the whole build. The caller
            // gets either every section or the exception, never a dictionary that is only partly
            // filled.
            try
            {
                #region 01表
                // Main-table entities are collected here in grid row order, one entity per row.
                List<SB_YBNSR_ZZSSBZBEntity> SB_YBNSR_ZZSSBZB_list = new List<SB_YBNSR_ZZSSBZBEntity>();

                // foreach casts each DataSource element to VATScheduleMasterEntity, so a row of
                // another type throws InvalidCastException and a null DataSource throws
                // NullReferenceException. Rows are not filtered, so a row that is entirely blank
                // still produces an entity.
                foreach (VATScheduleMasterEntity item in rdgVATScheduleMaster.DataSource)
                {
                    SB_YBNSR_ZZSSBZBEntity entity = new SB_YBNSR_ZZSSBZBEntity();

                    // Every entity in every section gets the CZWDBH passed to this method, which
                    // ties all rows of one upload to the same document. ZJ is copied from the row
                    // unchanged.
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.Field;
                    entity.BBXMMC = item.Project2;
                    // Convert.ToInt16 throws OverflowException when ID lies outside the short
                    // range (above 32767), which aborts the whole method.
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    // Numeric columns arrive as text. The guard skips null, empty and the "— —"
                    // placeholder, leaving the property unassigned. Any other text must parse as a
                    // decimal under the current culture. For example, "1250.00" becomes 1250.00m,
                    // "— —" is skipped, and "abc" throws FormatException.
                    if (!string.IsNullOrEmpty(item.OrdinaryMTD) && !item.OrdinaryMTD.Equals("— —"))
                    {
                        entity.BYYBHW = Convert.ToDecimal(item.OrdinaryMTD);
                    }

                    // The year-to-date column is handled independently of the month column, so a
                    // row can carry one figure without the other.
                    if (!string.IsNullOrEmpty(item.OrdinaryYTD) && !item.OrdinaryYTD.Equals("— —"))
                    {
                        entity.LJYBHW = Convert.ToDecimal(item.OrdinaryYTD);
                    }

                    // The second pair of columns, month and year-to-date, maps to BYJZJT and
                    // LJJZJT and follows the same skip rule as the first pair.
                    if (!string.IsNullOrEmpty(item.IsTheBackMTD) && !item.IsTheBackMTD.Equals("— —"))
                    {
                        entity.BYJZJT = Convert.ToDecimal(item.IsTheBackMTD);
                    }

                    if (!string.IsNullOrEmpty(item.IsTheBackYTD) && !item.IsTheBackYTD.Equals("— —"))
                    {
                        entity.LJJZJT = Convert.ToDecimal(item.IsTheBackYTD);
                    }

                    // BES is copied as it stands, with no guard, after all numeric columns are
                    // filled.
                    entity.BES = item.BES;

                    // The entity is added even when every numeric cell was skipped. A
                    // placeholder-only row therefore still yields an entity that holds only its
                    // identifiers and BES.
                    SB_YBNSR_ZZSSBZB_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATScheduleMaster", SB_YBNSR_ZZSSBZB_list);
                #endregion

                #region 附列1
                // Schedule 1 spreads the row's name over four columns: Project1 to Project4 go to
                // BBXMMC1 to BBXMMC4. Its code comes from Project5, unlike the main table, which
                // uses Field and a single name column.
                List<SB_YBNSR_ZZSSBFB1Entity> SB_YBNSR_ZZSSBFB1_list = new List<SB_YBNSR_ZZSSBFB1Entity>();

                foreach (VATSchedule1Entity item in rdgVATSchedule1.DataSource)
                {
                    SB_YBNSR_ZZSSBFB1Entity entity = new SB_YBNSR_ZZSSBFB1Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.Project5;
                    entity.BBXMMC1 = item.Project1;
                    entity.BBXMMC2 = item.Project2;
                    entity.BBXMMC3 = item.Project3;
                    entity.BBXMMC4 = item.Project4;
                    entity.CZWDXH = Convert.ToInt16(item.ID);

                    // Each sales-amount column and its tax column are converted separately, so a
                    // row may end up with a sales figure and no tax figure when only one cell is a
                    // placeholder.
                    if (!string.IsNullOrEmpty(item.VATSaleroom) && !item.VATSaleroom.Equals("— —"))
                    {
                        entity.KJZP_XS = Convert.ToDecimal(item.VATSaleroom);
                    }

                    if (!string.IsNullOrEmpty(item.VATSalesTax) && !item.VATSalesTax.Equals("— —"))
                    {
                        entity.KJZP_SE = Convert.ToDecimal(item.VATSalesTax);
                    }

                    if (!string.IsNullOrEmpty(item.OtherSaleroom) && !item.OtherSaleroom.Equals("— —"))
                    {
                        entity.KJQTFP_XS = Convert.ToDecimal(item.OtherSaleroom);
                    }

                    if (!string.IsNullOrEmpty(item.OtherSalesTax) && !item.OtherSalesTax.Equals("— —"))
                    {
                        entity.KJQTFP_SE = Convert.ToDecimal(item.OtherSalesTax);
                    }

                    if (!string.IsNullOrEmpty(item.NoSaleroom) && !item.NoSaleroom.Equals("— —"))
                    {
                        entity.WKJFP_XS = Convert.ToDecimal(item.NoSaleroom);
                    }

                    if (!string.IsNullOrEmpty(item.NoSalesTax) && !item.NoSalesTax.Equals("— —"))
                    {
                        entity.WKJFP_SE = Convert.ToDecimal(item.NoSalesTax);
                    }

                    if (!string.IsNullOrEmpty(item.CheckSaleroom) && !item.CheckSaleroom.Equals("— —"))
                    {
                        entity.NSJCTZ_XS = Convert.ToDecimal(item.CheckSaleroom);
                    }

                    if (!string.IsNullOrEmpty(item.CheckSalesTax) && !item.CheckSalesTax.Equals("— —"))
                    {
                        entity.NSJCTZ_SE = Convert.ToDecimal(item.CheckSalesTax);
                    }

                    // The total columns are taken as entered in the grid. They are not recomputed
                    // here from the component columns, so whatever the grid shows is what gets
                    // reported.
                    if (!string.IsNullOrEmpty(item.TotalSaleroom) && !item.TotalSaleroom.Equals("— —"))
                    {
                        entity.HJ_XS = Convert.ToDecimal(item.TotalSaleroom);
                    }

                    if (!string.IsNullOrEmpty(item.TotalSalesTax) && !item.TotalSalesTax.Equals("— —"))
                    {
                        entity.HJ_SE = Convert.ToDecimal(item.TotalSalesTax);
                    }

                    if (!string.IsNullOrEmpty(item.TotalLeviedInTotal) && !item.TotalLeviedInTotal.Equals("— —"))
                    {
                        entity.HJ_JSHJ = Convert.ToDecimal(item.TotalLeviedInTotal);
                    }

                    // ActualAmount goes to KCJE. The two columns after it fill KCH_XS and KCH_SE
                    // under the same guard.
                    if (!string.IsNullOrEmpty(item.ActualAmount) && !item.ActualAmount.Equals("— —"))
                    {
                        entity.KCJE = Convert.ToDecimal(item.ActualAmount);
                    }

                    if (!string.IsNullOrEmpty(item.AfterSaleroom) && !item.AfterSaleroom.Equals("— —"))
                    {
                        entity.KCH_XS = Convert.ToDecimal(item.AfterSaleroom);
                    }

                    if (!string.IsNullOrEmpty(item.AfterSalesTax) && !item.AfterSalesTax.Equals("— —"))
                    {
                        entity.KCH_SE = Convert.ToDecimal(item.AfterSalesTax);
                    }

                    // BES closes out the Schedule 1 mapping in the same way as the main table.
                    entity.BES = item.BES;

                    SB_YBNSR_ZZSSBFB1_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATSchedule1", SB_YBNSR_ZZSSBFB1_list);
                #endregion

                #region 附列2_1
                // The first Schedule 2 detail keeps ID unchanged as CZWDXH. The next three details
                // add fixed offsets so that all four share one serial numbering.
                List<SB_YBNSR_ZZSSBFB201Entity> SB_YBNSR_ZZSSBFB201_list = new List<SB_YBNSR_ZZSSBFB201Entity>();

                foreach (VATSchedule2_MX1Entity item in rdgVATSchedule2_MX1.DataSource)
                {
                    SB_YBNSR_ZZSSBFB201Entity entity = new SB_YBNSR_ZZSSBFB201Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    // Copies is a count, but it is still parsed as a decimal, so "3" becomes 3m in
                    // SBDKFS.
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        entity.SBDKFS = Convert.ToDecimal(item.Copies);
                    }

                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        entity.SBDKXS = Convert.ToDecimal(item.Money);
                    }

                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        entity.SBDKSE = Convert.ToDecimal(item.TaxAmount);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSSBFB201_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATSchedule2_MX1", SB_YBNSR_ZZSSBFB201_list);
                #endregion

                #region 附列2_2
                // The second Schedule 2 detail has only one numeric column, the tax amount, which
                // goes to JXZCSE.
                List<SB_YBNSR_ZZSSBFB202Entity> SB_YBNSR_ZZSSBFB202_list = new List<SB_YBNSR_ZZSSBFB202Entity>();

                foreach (VATSchedule2_MX2Entity item in rdgVATSchedule2_MX2.DataSource)
                {
                    SB_YBNSR_ZZSSBFB202Entity entity = new SB_YBNSR_ZZSSBFB202Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    // ID is first narrowed to short, then 12 is added in int arithmetic and the
                    // result is narrowed again. ID 1 gives CZWDXH 13 and ID 5 gives 17. An ID of
                    // 32760 passes the first conversion, but 32772 fails the second with
                    // OverflowException.
                    entity.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID) + 12);

                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        entity.JXZCSE = Convert.ToDecimal(item.TaxAmount);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSSBFB202_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATSchedule2_MX2", SB_YBNSR_ZZSSBFB202_list); 
                #endregion

                #region 附列2_3
                // The third Schedule 2 detail has the same three columns as the first (copies,
                // amount, tax), stored in the DDDK-prefixed properties.
                List<SB_YBNSR_ZZSSBFB203Entity> SB_YBNSR_ZZSSBFB203_list = new List<SB_YBNSR_ZZSSBFB203Entity>();

                foreach (VATSchedule2_MX3Entity item in rdgVATSchedule2_MX3.DataSource)
                {
                    SB_YBNSR_ZZSSBFB203Entity entity = new SB_YBNSR_ZZSSBFB203Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    // The offset here is 23, so ID 1 becomes 24 and ID 11 becomes 34.
                    entity.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID) + 23);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        entity.DDDKFS = Convert.ToDecimal(item.Copies);
                    }

                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        entity.DDDKXS = Convert.ToDecimal(item.Money);
                    }

                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        entity.DDDKSE = Convert.ToDecimal(item.TaxAmount);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSSBFB203_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATSchedule2_MX3", SB_YBNSR_ZZSSBFB203_list);
                #endregion

                #region 附列2_4
                // The fourth Schedule 2 detail repeats the three-column pattern into the
                // QTJX-prefixed properties.
                List<SB_YBNSR_ZZSSBFB204Entity> SB_YBNSR_ZZSSBFB204_list = new List<SB_YBNSR_ZZSSBFB204Entity>();

                foreach (VATSchedule2_MX4Entity item in rdgVATSchedule2_MX4.DataSource)
                {
                    SB_YBNSR_ZZSSBFB204Entity entity = new SB_YBNSR_ZZSSBFB204Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    // The offset here is 34, so ID 1 becomes 35, continuing the numbering after
                    // the third detail when its IDs start at 1.
                    entity.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID) + 34);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        entity.QTJXFS = Convert.ToDecimal(item.Copies);
                    }

                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        entity.QTJXXS = Convert.ToDecimal(item.Money);
                    }

                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        entity.QTJXSE = Convert.ToDecimal(item.TaxAmount);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSSBFB204_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATSchedule2_MX4", SB_YBNSR_ZZSSBFB204_list); 
                #endregion

                #region 附列3
                // Schedule 3 has no separate code column in its grid rows.
                List<SB_YBNSR_ZZSSBFB3Entity> SB_YBNSR_ZZSSBFB3_list = new List<SB_YBNSR_ZZSSBFB3Entity>();

                foreach (VATSchedule3Entity item in rdgVATSchedule3.DataSource)
                {
                    SB_YBNSR_ZZSSBFB3Entity entity = new SB_YBNSR_ZZSSBFB3Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // BBXMBM is the row's ID as text, so ID 3 gives "3", while CZWDXH holds the
                    // same number as a short.
                    entity.BBXMBM = item.ID.ToString();
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);

                    // DutyFreeSales is the only column here that Schedule 4 lacks. The five
                    // balance columns after it use the same property names as in Schedule 4.
                    if (!string.IsNullOrEmpty(item.DutyFreeSales) && !item.DutyFreeSales.Equals("— —"))
                    {
                        entity.BQYSFWJSHJE = Convert.ToDecimal(item.DutyFreeSales);
                    }

                    if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                    {
                        entity.QCYE = Convert.ToDecimal(item.InitialBalance);
                    }

                    if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                    {
                        entity.BQFSE = Convert.ToDecimal(item.CurrentPeriod);
                    }

                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        entity.BQYDJSE = Convert.ToDecimal(item.ThisAmountShallBeDeducted);
                    }

                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                    {
                        entity.BQSJDJSE = Convert.ToDecimal(item.TheActualAmountDeducted);
                    }

                    if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                    {
                        entity.QMYE = Convert.ToDecimal(item.EndingBalance);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSSBFB3_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATSchedule3", SB_YBNSR_ZZSSBFB3_list);
                #endregion

                #region 附列4
                // Schedule 4 takes its code from NumericalOrder rather than from ID.
                List<SB_YBNSR_ZZSSBFB4Entity> SB_YBNSR_ZZSSBFB4_list = new List<SB_YBNSR_ZZSSBFB4Entity>();

                foreach (VATSchedule4Entity item in rdgVATSchedule4.DataSource)
                {
                    SB_YBNSR_ZZSSBFB4Entity entity = new SB_YBNSR_ZZSSBFB4Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.NumericalOrder;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);

                    // The balance columns run from the opening balance through the amount arising
                    // this period and the due and actual deductions to the closing balance. Each
                    // one is converted on its own, with no check that the figures add up.
                    if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                    {
                        entity.QCYE = Convert.ToDecimal(item.InitialBalance);
                    }

                    if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                    {
                        entity.BQFSE = Convert.ToDecimal(item.CurrentPeriod);
                    }

                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        entity.BQYDJSE = Convert.ToDecimal(item.ThisAmountShallBeDeducted);
                    }

                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                    {
                        entity.BQSJDJSE = Convert.ToDecimal(item.TheActualAmountDeducted);
                    }

                    if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                    {
                        entity.QMYE = Convert.ToDecimal(item.EndingBalance);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSSBFB4_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATSchedule4", SB_YBNSR_ZZSSBFB4_list);
                #endregion

                #region 附列——固定资产不得抵扣进水
                // Fixed-asset rows have no item code.
                List<SB_YBNSR_ZZSSBGDZCEntity> SB_YBNSR_ZZSSBGDZC_list = new List<SB_YBNSR_ZZSSBGDZCEntity>();

                foreach (VATFixedAssetsEntity item in rdgVATFixedAssets.DataSource)
                {
                    SB_YBNSR_ZZSSBGDZCEntity entity = new SB_YBNSR_ZZSSBGDZCEntity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // BBXMBM is set to null explicitly, so the entity never carries a code for
                    // these rows.
                    entity.BBXMBM = null;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);

                    // The input-tax column and its running total are the only numeric data in this
                    // section.
                    if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                    {
                        entity.GDZCSE = Convert.ToDecimal(item.InputTax);
                    }

                    if (!string.IsNullOrEmpty(item.InputTaxTotal) && !item.InputTaxTotal.Equals("— —"))
                    {
                        entity.GDZCSELJ = Convert.ToDecimal(item.InputTaxTotal);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSSBGDZC_list.Add(entity); 
                }

                //赋值
                returnDic.Add("VATFixedAssets", SB_YBNSR_ZZSSBGDZC_list);
                #endregion

                #region 01表附加01表 应纳税额调减情况表
                // The invoice-level deduction list has no item code, name or serial. All three are
                // set to null explicitly instead of being left at the entity's default.
                List<SB_YBNSR_ZZSYNSEDJQD01Entity> SB_YBNSR_ZZSYNSEDJQD01_list = new List<SB_YBNSR_ZZSYNSEDJQD01Entity>();

                foreach (VATTaxableDeduction_MX2Entity item in rdgVATTaxableDeduction_MX2.DataSource)
                {
                    SB_YBNSR_ZZSYNSEDJQD01Entity entity = new SB_YBNSR_ZZSYNSEDJQD01Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                    // The invoice category and the item description are taken from the row's
                    // *Value members. Invoice code and number are copied as text without a guard.
                    entity.DJPZLB =  item.InvoiceCategoryValue;
                    entity.FPDM = item.InvoiceCode;
                    entity.FPHM = item.InvoiceNumber;
                    entity.XMNR =  item.ItemDescriptionValue;
                    if (!string.IsNullOrEmpty(item.LeviedForTotalAmount) && !item.LeviedForTotalAmount.Equals("— —"))
                    {
                        entity.JSHJJE = Convert.ToDecimal(item.LeviedForTotalAmount);
                    }

                    // Date text is parsed by Convert.ToDateTime under the current culture. A
                    // year-month-day string gives that date at midnight, and unparseable text
                    // throws FormatException.
                    if (!string.IsNullOrEmpty(item.DateOfDraft) && !item.DateOfDraft.Equals("— —"))
                    {
                        entity.RQ = Convert.ToDateTime(item.DateOfDraft);
                    }

                    // The Certification boolean is stored as the string "1" when true and "0" when
                    // false.
                    entity.ISRZ = item.Certification ? "1" : "0";

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSYNSEDJQD01_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATTaxableDeduction_MX2", SB_YBNSR_ZZSYNSEDJQD01_list);
                #endregion

                #region 01表附加02表 应纳税额调减情况表 02(未抵减增值税)
                // The second deduction list also sets its code, name and serial to null
                // explicitly. It carries only the five credit figures.
                List<SB_YBNSR_ZZSYNSEDJQD02Entity> SB_YBNSR_ZZSYNSEDJQD02_list = new List<SB_YBNSR_ZZSYNSEDJQD02Entity>();

                foreach (VATTaxableDeduction_MX3Entity item in rdgVATTaxableDeduction_MX3.DataSource)
                {
                    SB_YBNSR_ZZSYNSEDJQD02Entity entity = new SB_YBNSR_ZZSYNSEDJQD02Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                   
                    if (!string.IsNullOrEmpty(item.ShouldTaxCredits) && !item.ShouldTaxCredits.Equals("— —"))
                    {
                        entity.BQYDJSE = Convert.ToDecimal(item.ShouldTaxCredits);
                    }

                    if (!string.IsNullOrEmpty(item.NoTaxCredits) && !item.NoTaxCredits.Equals("— —"))
                    {
                        entity.SQWDJSE = Convert.ToDecimal(item.NoTaxCredits);
                    }

                    // Subtotal is copied as entered rather than computed from the two columns
                    // before it.
                    if (!string.IsNullOrEmpty(item.Subtotal) && !item.Subtotal.Equals("— —"))
                    {
                        entity.XJ = Convert.ToDecimal(item.Subtotal);
                    }

                    if (!string.IsNullOrEmpty(item.DeclareToTaxCuts) && !item.DeclareToTaxCuts.Equals("— —"))
                    {
                        entity.BQSBDJSE = Convert.ToDecimal(item.DeclareToTaxCuts);
                    }

                    if (!string.IsNullOrEmpty(item.CurrentPeriodNoTaxCredits) && !item.CurrentPeriodNoTaxCredits.Equals("— —"))
                    {
                        entity.BQWDJSE = Convert.ToDecimal(item.CurrentPeriodNoTaxCredits);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSYNSEDJQD02_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATTaxableDeduction_MX3", SB_YBNSR_ZZSYNSEDJQD02_list);
                #endregion

                #region 01表附加其他信息 运输发票抵扣情况表
                // Transport-invoice rows are copied one per grid row, with no code, name or
                // serial.
                List<SB_YBNSR_ZZSYSFPDKQDEntity> SB_YBNSR_ZZSYSFPDKQD_list = new List<SB_YBNSR_ZZSYSFPDKQDEntity>();

                foreach (VATTransportInvoiceDeductionEntity item in rdgVATTransportInvoiceDeduction.DataSource)
                {
                    SB_YBNSR_ZZSYSFPDKQDEntity entity = new SB_YBNSR_ZZSYSFPDKQDEntity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                    // The invoice type comes from the InvoicesValue member, not from the displayed
                    // text.
                    entity.YSFPZL = item.InvoicesValue;

                    entity.YSFPDM = item.InvoiceCode;
                    entity.YSFPHM = item.InvoiceNumber;
                    // The invoice date is parsed only when present and not the placeholder. A
                    // blank date leaves FPKPRQ unassigned.
                    if (!string.IsNullOrEmpty(item.InvoiceDate) && !item.InvoiceDate.Equals("— —"))
                    {
                        entity.FPKPRQ = Convert.ToDateTime(item.InvoiceDate);
                    }

                    // The carrier and tax-bureau names and numbers are copied without any guard,
                    // so null or placeholder text passes through as it is.
                    entity.DFSBMC = item.TransportUnitName;
                    entity.DFSBBH = item.TaxpayerNumberTransportUnits;
                    entity.SWJGMC = item.NameOfLocalTaxationBureau;
                    entity.SWJGBM = item.LocalTaxationBureau;

                    // The invoice count is parsed as a decimal, like the amounts that follow.
                    if (!string.IsNullOrEmpty(item.TheInvoiceNumber) && !item.TheInvoiceNumber.Equals("— —"))
                    {
                        entity.FPFS = Convert.ToDecimal(item.TheInvoiceNumber);
                    }

                    if (!string.IsNullOrEmpty(item.FreightAmount) && !item.FreightAmount.Equals("— —"))
                    {
                        entity.YFJE = Convert.ToDecimal(item.FreightAmount);
                    }

                    if (!string.IsNullOrEmpty(item.OffsetTheFreightAmount) && !item.OffsetTheFreightAmount.Equals("— —"))
                    {
                        entity.DKJE = Convert.ToDecimal(item.OffsetTheFreightAmount);
                    }

                    if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                    {
                        entity.DKSE = Convert.ToDecimal(item.InputTax);
                    }

                    // IsTheTag is stored as "1" or "0", the same encoding used for Certification.
                    entity.JZJTBJ = item.IsTheTag ? "1" : "0";
                    entity.BES = item.BES;

                    SB_YBNSR_ZZSYSFPDKQD_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATTransportInvoiceDeduction", SB_YBNSR_ZZSYSFPDKQD_list);
                #endregion

                #region 01表附加其他信息 海关完税凭证抵扣清单
                // Customs-payment rows carry a payment number, a port code and a port name, all
                // copied without a guard.
                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> SB_YBNSR_ZZSHGWSPZDKQD_list = new List<SB_YBNSR_ZZSHGWSPZDKQDEntity>();

                foreach (VATTheCustomsDutyOnEntity item in rdgVATTheCustomsDutyOn.DataSource)
                {
                    SB_YBNSR_ZZSHGWSPZDKQDEntity entity = new SB_YBNSR_ZZSHGWSPZDKQDEntity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                    entity.ZYSKSHM = item.PaymentNumber;
                    entity.JKKADM = item.ImportPortNo;
                    entity.JKKAMC = item.ImportPortName;
                    // The issue date is parsed only when the cell holds a value other than the
                    // placeholder.
                    if (!string.IsNullOrEmpty(item.IssuedDate) && !item.IssuedDate.Equals("— —"))
                    {
                        entity.TFRQ = Convert.ToDateTime(item.IssuedDate);
                    }

                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        entity.SKJE = Convert.ToDecimal(item.TaxAmount);
                    }

                    // IsTheBack is encoded as "1" or "0". Remark is copied raw into BZ.
                    entity.JZJTBJ = item.IsTheBack ? "1" : "0";
                    entity.BZ = item.Remark;
                    entity.BES = item.BES;

                    SB_YBNSR_ZZSHGWSPZDKQD_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATTheCustomsDutyOn", SB_YBNSR_ZZSHGWSPZDKQD_list);
                #endregion

                #region 01表附加其他信息 成品油购销存情况明细表
                // The refined-oil table maps eighteen grid columns onto differently named entity
                // properties.
                List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> SB_YBNSR_ZZSCPYGXCQKMXB_list = new List<SB_YBNSR_ZZSCPYGXCQKMXBEntity>();

                foreach (VATRefinedOilSalesToSaveEntity item in rdgVATRefinedOilSalesToSave.DataSource)
                {
                    SB_YBNSR_ZZSCPYGXCQKMXBEntity entity = new SB_YBNSR_ZZSCPYGXCQKMXBEntity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                    // The product type uses the row's ProductTypeValue member.
                    entity.YPXH = item.ProductTypeValue;

                    // Grid prefixes are renamed on the way: CQKC columns fill QC properties, BQRK
                    // columns fill RK, BQCKYSBF columns fill CKYS, BQCKFYSBF columns fill CK, and
                    // QMKC columns fill QM. The ZG/DC and SL/JE parts are kept, so a new column
                    // must follow the same pairing.
                    if (!string.IsNullOrEmpty(item.CQKCZGSL) && !item.CQKCZGSL.Equals("— —"))
                    {
                        entity.QCZGSL = Convert.ToDecimal(item.CQKCZGSL);
                    }

                    if (!string.IsNullOrEmpty(item.CQKCDCSL) && !item.CQKCDCSL.Equals("— —"))
                    {
                        entity.QCDCSL = Convert.ToDecimal(item.CQKCDCSL);
                    }

                    if (!string.IsNullOrEmpty(item.CQKCZGJE) && !item.CQKCZGJE.Equals("— —"))
                    {
                        entity.QCZGJE = Convert.ToDecimal(item.CQKCZGJE);
                    }

                    if (!string.IsNullOrEmpty(item.CQKCDCJE) && !item.CQKCDCJE.Equals("— —"))
                    {
                        entity.QCDCJE = Convert.ToDecimal(item.CQKCDCJE);
                    }

                    if (!string.IsNullOrEmpty(item.BQRKZGSL) && !item.BQRKZGSL.Equals("— —"))
                    {
                        entity.RKZGSL = Convert.ToDecimal(item.BQRKZGSL);
                    }

                    if (!string.IsNullOrEmpty(item.BQRKDCSL) && !item.BQRKDCSL.Equals("— —"))
                    {
                        entity.RKDCSL = Convert.ToDecimal(item.BQRKDCSL);
                    }

                    if (!string.IsNullOrEmpty(item.BQRKZGJE) && !item.BQRKZGJE.Equals("— —"))
                    {
                        entity.RKZGJE = Convert.ToDecimal(item.BQRKZGJE);
                    }

                    if (!string.IsNullOrEmpty(item.BQRKDCJE) && !item.BQRKDCJE.Equals("— —"))
                    {
                        entity.RKDCJE = Convert.ToDecimal(item.BQRKDCJE);
                    }

                    if (!string.IsNullOrEmpty(item.BQCKYSBFSL) && !item.BQCKYSBFSL.Equals("— —"))
                    {
                        entity.CKYSSL = Convert.ToDecimal(item.BQCKYSBFSL);
                    }

                    // Here the grid's BQCKYSBFLE, not a JE-suffixed column, supplies CKYSJE.
                    if (!string.IsNullOrEmpty(item.BQCKYSBFLE) && !item.BQCKYSBFLE.Equals("— —"))
                    {
                        entity.CKYSJE = Convert.ToDecimal(item.BQCKYSBFLE);
                    }
                    
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFZGSL) && !item.BQCKFYSBFZGSL.Equals("— —"))
                    {
                        entity.CKZGSL = Convert.ToDecimal(item.BQCKFYSBFZGSL);
                    }

                    if (!string.IsNullOrEmpty(item.BQCKFYSBFDCSL) && !item.BQCKFYSBFDCSL.Equals("— —"))
                    {
                        entity.CKDCSL = Convert.ToDecimal(item.BQCKFYSBFDCSL);
                    }

                    if (!string.IsNullOrEmpty(item.BQCKFYSBFZGJE) && !item.BQCKFYSBFZGJE.Equals("— —"))
                    {
                        entity.CKZGJE = Convert.ToDecimal(item.BQCKFYSBFZGJE);
                    }

                    if (!string.IsNullOrEmpty(item.BQCKFYSBFDCJE) && !item.BQCKFYSBFDCJE.Equals("— —"))
                    {
                        entity.CKDCJE = Convert.ToDecimal(item.BQCKFYSBFDCJE);
                    }

                    if (!string.IsNullOrEmpty(item.QMKCZGSL) && !item.QMKCZGSL.Equals("— —"))
                    {
                        entity.QMZGSL = Convert.ToDecimal(item.QMKCZGSL);
                    }

                    if (!string.IsNullOrEmpty(item.QMKCDCSL) && !item.QMKCDCSL.Equals("— —"))
                    {
                        entity.QMDCSL = Convert.ToDecimal(item.QMKCDCSL);
                    }

                    if (!string.IsNullOrEmpty(item.QMKCZGJE) && !item.QMKCZGJE.Equals("— —"))
                    {
                        entity.QMZGJE = Convert.ToDecimal(item.QMKCZGJE);
                    }

                    if (!string.IsNullOrEmpty(item.QMKCDCJE) && !item.QMKCDCJE.Equals("— —"))
                    {
                        entity.QMDCJE = Convert.ToDecimal(item.QMKCDCJE);
                    }

                    // BES ends the refined-oil mapping as in the other sections.
                    entity.BES = item.BES;

                    SB_YBNSR_ZZSCPYGXCQKMXB_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATRefinedOilSalesToSave", SB_YBNSR_ZZSCPYGXCQKMXB_list);
                #endregion

                #region 01表附加其他信息 部分产品销售统计表
                // Product-sales rows keep the same column names on both sides and carry a code, a
                // name and a serial from the row.
                List<SB_YBNSR_BFCPXSTJBEntity> SB_YBNSR_BFCPXSTJB_list = new List<SB_YBNSR_BFCPXSTJBEntity>();

                foreach (VATProductSalesStatisticsEntity item in rdgVATProductSalesStatistics.DataSource)
                {
                    SB_YBNSR_BFCPXSTJBEntity entity = new SB_YBNSR_BFCPXSTJBEntity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);

                    // Quantity and amount are both parsed as decimals.
                    if (!string.IsNullOrEmpty(item.XSSL) && !item.XSSL.Equals("— —"))
                    {
                        entity.XSSL = Convert.ToDecimal(item.XSSL);
                    }

                    if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —"))
                    {
                        entity.XSE = Convert.ToDecimal(item.XSE);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_BFCPXSTJB_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATProductSalesStatistics", SB_YBNSR_BFCPXSTJB_list);
                #endregion

                #region 01表附加其他信息 增值税减免税申报明细表 减免税额明细表
                // The first exemption detail also has no code or name columns.
                List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> SB_YBNSR_ZZSJMSSBMXB_MX1_list = new List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();

                foreach (VATJSMSSBB_MX1Entity item in rdgVATJSMSSBB_MX1.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity = new SB_YBNSR_ZZSJMSSBMXB_MX1Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;

                    // From this section on, the guards also skip the "*" marker. A cell showing
                    // "*" leaves its property unassigned, just as a blank or "— —" does.
                    if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                    {
                        entity.BQFSE = Convert.ToDecimal(item.BQFSE);
                    }

                    if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*"))
                    {
                        entity.BQSJDJSE = Convert.ToDecimal(item.BQSJDJSE);
                    }

                    if (!string.IsNullOrEmpty(item.BQYDJSE) && !item.BQYDJSE.Equals("— —") && !item.BQYDJSE.Equals("*"))
                    {
                        entity.BQYDJSE = Convert.ToDecimal(item.BQYDJSE);
                    }

                    // Unlike earlier sections, CZWDXH is assigned inside a guard. When the guard
                    // fails, the property keeps whatever the entity constructor gave it.
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                    {
                        entity.CZWDXH = Convert.ToInt16(item.ID);
                    }

                    // The code and name columns are text. They are filtered like the numbers but
                    // copied without conversion.
                    if (!string.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —")  && !item.JSXZDM.Equals("*"))
                    {
                        entity.JSXZDM = item.JSXZDM;
                    }

                    if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —")  && !item.JSXZMC.Equals("*"))
                    {
                        entity.JSXZMC = item.JSXZMC;
                    }

                    if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —")  && !item.QCYE.Equals("*"))
                    {
                        entity.QCYE = Convert.ToDecimal(item.QCYE);
                    }

                    if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —") && !item.QMYE.Equals("*"))
                    {
                        entity.QMYE = Convert.ToDecimal(item.QMYE);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSJMSSBMXB_MX1_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATJSMSSBB_MX1", SB_YBNSR_ZZSJMSSBMXB_MX1_list);
                #endregion

                #region 01表附加其他信息 增值税减免税申报明细表 免抵退税明细表
                // The second exemption detail follows the same three-way filter (empty, "— —",
                // "*") as the first.
                List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> SB_YBNSR_ZZSJMSSBMXB_MX2_list = new List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();

                foreach (VATJSMSSBB_MX2Entity item in rdgVATJSMSSBB_MX2.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity = new SB_YBNSR_ZZSJMSSBMXB_MX2Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;

                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                    {
                        entity.CZWDXH = Convert.ToInt16(item.ID);
                    }

                    if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                    {
                        entity.JXSE = Convert.ToDecimal(item.JXSE);
                    }

                    if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —") && !item.KCHMSXSE.Equals("*"))
                    {
                        entity.KCHMSXSE = Convert.ToDecimal(item.KCHMSXSE);
                    }

                    if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —")  && !item.MSE.Equals("*"))
                    {
                        entity.MSE = Convert.ToDecimal(item.MSE);
                    }

                    // MSXZDM and MSXZMC are written into JSXZDM and JSXZMC, the same property
                    // names the previous section uses for its own code and name.
                    if (!string.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —") && !item.MSXZDM.Equals("*"))
                    {
                        entity.JSXZDM = item.MSXZDM;
                    }

                    if (!string.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —") && !item.MSXZMC.Equals("*"))
                    {
                        entity.JSXZMC = item.MSXZMC;
                    }

                    // MZXSE and SJKCJE are the last two amounts. Each is parsed to decimal only
                    // when present.
                    if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —") && !item.MZXSE.Equals("*"))
                    {
                        entity.MZXSE = Convert.ToDecimal(item.MZXSE);
                    }

                    if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —") && !item.SJKCJE.Equals("*"))
                    {
                        entity.SJKCJE = Convert.ToDecimal(item.SJKCJE);
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSJMSSBMXB_MX2_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATJSMSSBB_MX2", SB_YBNSR_ZZSJMSSBMXB_MX2_list);
                #endregion

                #region 01表附加其他信息 增值税减免税申报明细表 出口退税明细表
                // The third exemption detail filters only empty values and "*", not "— —".
                List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> SB_YBNSR_ZZSJMSSBMXB_MX3_list = new List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();

                foreach (VATJSMSSBB_MX3Entity item in rdgVATJSMSSBB_MX3.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity = new SB_YBNSR_ZZSJMSSBMXB_MX3Entity();

                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;

                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("*"))
                    {
                        entity.CZWDXH = Convert.ToInt16(item.ID);
                    }

                    // Every column here is copied as text with no numeric conversion, so a
                    // placeholder cell reaches the entity unchanged. Only the ID conversion can
                    // throw in this section.
                    if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("*"))
                    {
                        entity.JXSE = item.JXSE;
                    }

                    if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("*"))
                    {
                        entity.KCHMSXSE = item.KCHMSXSE;
                    }

                    if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("*"))
                    {
                        entity.MSE = item.MSE;
                    }

                    if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("*"))
                    {
                        entity.MZXSE = item.MZXSE;
                    }

                    if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("*"))
                    {
                        entity.SJKCJE = item.SJKCJE;
                    }

                    // XM, the item text, is filtered in the same way and copied as text.
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*"))
                    {
                        entity.XM = item.XM;
                    }

                    entity.BES = item.BES;

                    SB_YBNSR_ZZSJMSSBMXB_MX3_list.Add(entity);
                }

                //赋值
                returnDic.Add("VATJSMSSBB_MX3", SB_YBNSR_ZZSJMSSBMXB_MX3_list);
                #endregion

                #region 01表附加其他信息 增值税纳税申报表附加资料(大型企业发展资金税费扣除情况表)
                // Both large-enterprise lists are built only when vatBasicData.IsDXQYBZ is true.
                // Otherwise the keys VATDXQYFZJG_MX1 and VATDXQYFZJG_MX2 are absent, and indexing
                // them directly throws KeyNotFoundException, so the caller has to use ContainsKey
                // or TryGetValue.
                if (vatBasicData.IsDXQYBZ)//如果是大型企业  则要上报附加资料
                {
                    #region 纳税人大型项目建设情况信息表
                    List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> SB_YBNSR_ZZSDXQYFZJG_MX1_list = new List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>();

                    foreach (VATDXQYFZJG_MX1Entity item in rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity = new SB_YBNSR_ZZSDXQYFZJG_MX1Entity();

                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;

                        // BZ is text and is copied only when it passes the three-way filter.
                        if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                        {
                            entity.BZ = item.BZ;
                        }

                        if (!string.IsNullOrEmpty(item.CBSE) && !item.CBSE.Equals("— —") && !item.CBSE.Equals("*"))
                        {
                            entity.CBSE = Convert.ToDecimal(item.CBSE);
                        }

                        if (!string.IsNullOrEmpty(item.CBXSE) && !item.CBXSE.Equals("— —") && !item.CBXSE.Equals("*"))
                        {
                            entity.CBXSE = Convert.ToDecimal(item.CBXSE);
                        }

                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                        }

                        // SYSL and YZL are rates parsed with Convert.ToSingle into float. For
                        // example, "0.13" becomes 0.13f, which float holds only approximately,
                        // unlike the decimal amount columns.
                        if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —")  && !item.SYSL.Equals("*"))
                        {
                            entity.SYSL = Convert.ToSingle(item.SYSL);
                        }

                        if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                        {
                            entity.XM = item.XM;
                        }

                        if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —") && !item.XSE.Equals("*"))
                        {
                            entity.XSE = Convert.ToDecimal(item.XSE);
                        }

                        if (!string.IsNullOrEmpty(item.YJSE) && !item.YJSE.Equals("— —") && !item.YJSE.Equals("*"))
                        {
                            entity.YJSE = Convert.ToDecimal(item.YJSE);
                        }

                        if (!string.IsNullOrEmpty(item.YSK) && !item.YSK.Equals("— —") && !item.YSK.Equals("*"))
                        {
                            entity.YSK = Convert.ToDecimal(item.YSK);
                        }

                        if (!string.IsNullOrEmpty(item.YZL) && !item.YZL.Equals("— —") && !item.YZL.Equals("*"))
                        {
                            entity.YZL = Convert.ToSingle(item.YZL);
                        }

                        entity.BES = item.BES;

                        SB_YBNSR_ZZSDXQYFZJG_MX1_list.Add(entity);
                    }
                    // Added inside the flag check, so an empty grid still produces an empty list
                    // whenever the flag is set.
                    returnDic.Add("VATDXQYFZJG_MX1", SB_YBNSR_ZZSDXQYFZJG_MX1_list);
                    #endregion

                    #region 纳税人大型项目购建、租赁固定资产信息表
                    List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> SB_YBNSR_ZZSDXQYFZJG_MX2_list = new List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity>();

                    foreach (VATDXQYFZJG_MX2Entity item in rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity = new SB_YBNSR_ZZSDXQYFZJG_MX2Entity();

                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;
                        // The second large-enterprise list filters each text column as well as
                        // each number.
                        if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                        {
                            entity.BZ = item.BZ;
                        }

                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                        }

                        if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("— —") && !item.JE.Equals("*"))
                        {
                            entity.JE = Convert.ToDecimal(item.JE);
                        }

                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                        {
                            entity.JXSE = Convert.ToDecimal(item.JXSE);
                        }

                        // The grid's PZZL is stored in PZZLMC, and RZJHYF is kept as text.
                        if (!string.IsNullOrEmpty(item.PZZL) && !item.PZZL.Equals("— —") && !item.PZZL.Equals("*"))
                        {
                            entity.PZZLMC = item.PZZL;
                        }

                        if (!string.IsNullOrEmpty(item.RZJHYF) && !item.RZJHYF.Equals("— —") && !item.RZJHYF.Equals("*"))
                        {
                            entity.RZJHYF = item.RZJHYF;
                        }

                        if (!string.IsNullOrEmpty(item.SKSBJSFWF) && !item.SKSBJSFWF.Equals("— —") && !item.SKSBJSFWF.Equals("*"))
                        {
                            entity.SKSBJSFWF = Convert.ToDecimal(item.SKSBJSFWF);
                        }

                        entity.BES = item.BES;

                        SB_YBNSR_ZZSDXQYFZJG_MX2_list.Add(entity);
                    }
                    // The key is added even when the grid is empty, provided the flag is set.
                    returnDic.Add("VATDXQYFZJG_MX2", SB_YBNSR_ZZSDXQYFZJG_MX2_list);
                    #endregion
                }
                #endregion

                #region 01表附加其他信息 增值税纳税申报表附加资料(海洋石油企业增值税实行先征后返)
                // The branch list and the head-office entity are considered only when
                // vatBasicData.IsHZNSQYBZ is true. Otherwise neither of their keys exists.
                if (vatBasicData.IsHZNSQYBZ)//海洋石油企业附加资料
                {
                    #region 分公司信息
                    List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> SB_YBNSR_ZZSHZNSQY_FZJGXX_list = new List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>();

                    foreach (VATHZNSQY_FZJGXXEntity item in rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity = new SB_YBNSR_ZZSHZNSQY_FZJGXXEntity();

                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;
                        // The serial is guarded here in the same way as in the exemption sections.
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                        }

                        if (!string.IsNullOrEmpty(item.NSRMC) && !item.NSRMC.Equals("— —") && !item.NSRMC.Equals("*"))
                        {
                            entity.NSRMC = item.NSRMC;
                        }

                        if (!string.IsNullOrEmpty(item.NSRSBH) && !item.NSRSBH.Equals("— —") && !item.NSRSBH.Equals("*"))
                        {
                            entity.NSRSBH = item.NSRSBH;
                        }

                        // The FPBL columns are ratios parsed as float, while the FPSE, XSSR and
                        // JZJT amount columns are parsed as decimal.
                        if (!string.IsNullOrEmpty(item.YBHWLW_FPBL) && !item.YBHWLW_FPBL.Equals("— —") && !item.YBHWLW_FPBL.Equals("*"))
                        {
                            entity.YBHWLW_FPBL = Convert.ToSingle(item.YBHWLW_FPBL);
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_FPSE) && !item.YBHWLW_FPSE.Equals("— —") && !item.YBHWLW_FPSE.Equals("*"))
                        {
                            entity.YBHWLW_FPSE = Convert.ToDecimal(item.YBHWLW_FPSE);
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPBL) && !item.YBHWLW_JZJTFPBL.Equals("— —") && !item.YBHWLW_JZJTFPBL.Equals("*"))
                        {
                            entity.YBHWLW_JZJTFPBL = Convert.ToSingle(item.YBHWLW_JZJTFPBL);
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPSE) && !item.YBHWLW_JZJTFPSE.Equals("— —") && !item.YBHWLW_JZJTFPSE.Equals("*"))
                        {
                            entity.YBHWLW_JZJTFPSE = Convert.ToDecimal(item.YBHWLW_JZJTFPSE);
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTXSSR) && !item.YBHWLW_JZJTXSSR.Equals("— —") && !item.YBHWLW_JZJTXSSR.Equals("*"))
                        {
                            entity.YBHWLW_JZJTXSSR = Convert.ToDecimal(item.YBHWLW_JZJTXSSR);
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_XSSR) && !item.YBHWLW_XSSR.Equals("— —") && !item.YBHWLW_XSSR.Equals("*"))
                        {
                            entity.YBHWLW_XSSR = Convert.ToDecimal(item.YBHWLW_XSSR);
                        }

                        // The YSFW group repeats the YBHWLW pattern of revenue, ratio and tax. The
                        // JXJT columns here map to YSFW_JXJTFPBL and its siblings.
                        if (!string.IsNullOrEmpty(item.YSFW_FPBL) && !item.YSFW_FPBL.Equals("— —") && !item.YSFW_FPBL.Equals("*"))
                        {
                            entity.YSFW_FPBL = Convert.ToSingle(item.YSFW_FPBL);
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_FPSE) && !item.YSFW_FPSE.Equals("— —") && !item.YSFW_FPSE.Equals("*"))
                        {
                            entity.YSFW_FPSE = Convert.ToDecimal(item.YSFW_FPSE);
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPBL) && !item.YSFW_JXJTFPBL.Equals("— —") && !item.YSFW_JXJTFPBL.Equals("*"))
                        {
                            entity.YSFW_JXJTFPBL = Convert.ToSingle(item.YSFW_JXJTFPBL);
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPSE) && !item.YSFW_JXJTFPSE.Equals("— —") && !item.YSFW_JXJTFPSE.Equals("*"))
                        {
                            entity.YSFW_JXJTFPSE = Convert.ToDecimal(item.YSFW_JXJTFPSE);
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_JXJTXSSR) && !item.YSFW_JXJTXSSR.Equals("— —") && !item.YSFW_JXJTXSSR.Equals("*"))
                        {
                            entity.YSFW_JXJTXSSR = Convert.ToDecimal(item.YSFW_JXJTXSSR);
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_XSSR) && !item.YSFW_XSSR.Equals("— —") && !item.YSFW_XSSR.Equals("*"))
                        {
                            entity.YSFW_XSSR = Convert.ToDecimal(item.YSFW_XSSR);
                        }

                        entity.BES = item.BES;

                        SB_YBNSR_ZZSHZNSQY_FZJGXX_list.Add(entity);
                    }
                    // The branch list is added whenever the flag is set, even with no rows.
                    returnDic.Add("VATHZNSQY_FZJGXX", SB_YBNSR_ZZSHZNSQY_FZJGXX_list);
                    #endregion

                    #region 增值税纳税申报表海洋石油企业增值税实行先征后返总公司返回额分配的确认表
                    // The head-office entity depends on both the flag and the current visibility
                    // of its tab. If the tab is hidden or collapsed, the key is absent even for a
                    // flagged taxpayer.
                    if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                    {
                        SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity = new SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();

                        entity.CZWDBH = CZWDBH;
                        // ZJ is set to CZWDBH, so this single entity's key equals the document
                        // number.
                        entity.ZJ = CZWDBH;
                        // Values are read straight from the text boxes and trimmed. An empty box
                        // gives an empty string, not null.
                        entity.NSRMC = this.txtZJG_NSRMC.Text.Trim();
                        entity.NSRSBH = this.txtZJG_NSRSBH.Text.Trim();
                        entity.FDDBRMC = this.txtZJG_FDDBRMC.Text.Trim();
                        entity.YYDZ = this.txtZJG_YYDZ.Text.Trim();
                        entity.LXDH = this.txtZJG_LXDH.Text.Trim();

                        // The bank fields are set only when the combo has a selection, since
                        // SelectedIndex -1 means nothing is selected. KHYH takes the displayed
                        // text and YHDM takes the selected value as a string.
                        if(this.cmbKHYH.SelectedIndex!=-1)
                        {
                           entity.KHYH = this.cmbKHYH.Text.Trim();
                           entity.YHDM = this.cmbKHYH.SelectedValue.ToString();
                        }

                        entity.YHZH = this.txtZJG_YHZH.Text.Trim();

                        // A text box is skipped only when it is empty after trimming, and any
                        // other content must parse. For example, " 1500 " trims to "1500" and
                        // becomes 1500m.
                        if (!string.IsNullOrEmpty(this.txtZJG_YBTSE.Text.Trim()))
                        {
                            entity.YBTSE = Convert.ToDecimal(this.txtZJG_YBTSE.Text.Trim());//结算时查分公司一般缴款书税额合计
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_XSEHJ.Text.Trim()))
                        {
                            entity.XSEHJ = Convert.ToDecimal(this.txtZJG_XSEHJ.Text.Trim());//特定销售额合计
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YBHWLW_XSSR.Text.Trim()))
                        {
                            entity.YBHWLW_XSSR = Convert.ToDecimal(this.txtZJG_YBHWLW_XSSR.Text.Trim());
                        }

                        // The ratio boxes are parsed as float, matching the FPBL properties in the
                        // branch list.
                        if (!string.IsNullOrEmpty(this.txtZJG_YBHWLW_FPBL.Text.Trim()))
                        {
                            entity.YBHWLW_FPBL = Convert.ToSingle(this.txtZJG_YBHWLW_FPBL.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YBHWLW_FPSE.Text.Trim()))
                        {
                            entity.YBHWLW_FPSE = Convert.ToDecimal(this.txtZJG_YBHWLW_FPSE.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YBHWLW_JZJTXSSR.Text.Trim()))
                        {
                            entity.YBHWLW_JZJTXSSR = Convert.ToDecimal(this.txtZJG_YBHWLW_JZJTXSSR.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YBHWLW_JZJTFPBL.Text.Trim()))
                        {
                            entity.YBHWLW_JZJTFPBL = Convert.ToSingle(this.txtZJG_YBHWLW_JZJTFPBL.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YBHWLW_JZJTFPSE.Text.Trim()))
                        {
                            entity.YBHWLW_JZJTFPSE = Convert.ToDecimal(this.txtZJG_YBHWLW_JZJTFPSE.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YSFW_XSSR.Text.Trim()))
                        {
                            entity.YSFW_XSSR = Convert.ToDecimal(this.txtZJG_YSFW_XSSR.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YSFW_FPBL.Text.Trim()))
                        {
                            entity.YSFW_FPBL = Convert.ToSingle(this.txtZJG_YSFW_FPBL.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YSFW_FPSE.Text.Trim()))
                        {
                            entity.YSFW_FPSE = Convert.ToDecimal(this.txtZJG_YSFW_FPSE.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YSFW_JZJTXSSR.Text.Trim()))
                        {
                            entity.YSFW_JZJTXSSR = Convert.ToDecimal(this.txtZJG_YSFW_JZJTXSSR.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YSFW_JZJTFPBL.Text.Trim()))
                        {
                            entity.YSFW_JZJTFPBL = Convert.ToSingle(this.txtZJG_YSFW_JZJTFPBL.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(this.txtZJG_YSFW_JZJTFPSE.Text.Trim()))
                        {
                            entity.YSFW_JZJTFPSE = Convert.ToDecimal(this.txtZJG_YSFW_JZJTFPSE.Text.Trim());
                        }

                        // Stored as a single entity rather than a list, under a key named after
                        // the entity type instead of a grid, so the caller has to cast this value
                        // differently from the others.
                        returnDic.Add("SB_YBNSR_ZZSHZNSQY_ZJGXX", entity);
                    }
                #endregion
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Rethrown so the caller sees the original exception type, such as
                // FormatException, InvalidCastException or OverflowException, and gets no
                // dictionary back.
                throw ex;
            }

            // Reached only when every section has been converted without error.
            return returnDic;
        }
    }
}
