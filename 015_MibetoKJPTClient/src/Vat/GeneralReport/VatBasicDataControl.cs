/*
 * Builds, for one document number passed in as CZWDBH, a dictionary of SB_ entity lists, one per
 * schedule grid on this control, each filed under its own string key. Every section walks the rows
 * bound to one data grid in order. It copies codes and text columns and converts numeric and date
 * cells from text, leaving empty and placeholder cells unassigned. It stamps each entity with the
 * document number and the row's BES value passed through ToProxyState, then adds the list to the
 * dictionary. Four sections depend on flags in vatBasicData, and one of them reads text boxes and
 * a combo box instead of a grid. A conversion failure in any cell stops the whole build and
 * reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using NPOI.HSSF.UserModel;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatBasicDataControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : UserControl
    {
        /// <summary>
        /// 从报表模板转换为申报主表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // All sections run inside one try block, so a failing cell in any grid aborts the
            // whole method. No partially filled dictionary is ever returned to the caller.
            try
            {
                #region 创建字典

                // Shared row counter for the two sections that number rows by position rather than
                // by a row ID. Each of those sections resets it to 1 before its loop, so the two
                // sections never share a numbering sequence.
                short xh = 1;
                // Each key below is added exactly once per call. Dictionary.Add throws
                // ArgumentException on a duplicate key, so a new section must use a key not
                // already present in this method.
                Dictionary<string, object> reportEntity = new Dictionary<string, object>();

                #endregion

                #region TableColumn01

                // Rows are appended in the grid's enumeration order, so the list order matches
                // what the grid's DataSource yields at the time of the call.
                List<SB_YBNSR_ZZSSBZBEntity> SB_YBNSR_ZZSSBZBEntityList = new List<SB_YBNSR_ZZSSBZBEntity>();
                // The typed foreach casts every DataSource element to the entity type. An element
                // of another type throws InvalidCastException, and a null DataSource throws
                // NullReferenceException, so the grid must be bound before this method runs.
                foreach (VATScheduleMasterEntity item in rdgVATScheduleMaster.DataSource)
                {
                    SB_YBNSR_ZZSSBZBEntity entity = new SB_YBNSR_ZZSSBZBEntity();
                    // Every entity in every section receives the same CZWDBH argument. This value
                    // is the only thing that ties the separate lists to one document.
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.Field;
                    entity.BBXMMC = item.Project2;
                    // The template row ID becomes a short. An ID above 32767 or below -32768 makes
                    // Convert.ToInt16 throw OverflowException.
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    // Cell rule used throughout: a null or empty cell, or one holding the
                    // placeholder "— —", leaves the target property unassigned. Any other text is
                    // parsed by Convert.ToDecimal with the current culture, so "12.50" becomes
                    // 12.50 and "abc" throws FormatException.
                    if (!string.IsNullOrEmpty(item.OrdinaryMTD) && !item.OrdinaryMTD.Equals("— —"))
                        entity.BYYBHW = Convert.ToDecimal(item.OrdinaryMTD);
                    if (!string.IsNullOrEmpty(item.OrdinaryYTD) && !item.OrdinaryYTD.Equals("— —"))
                        entity.LJYBHW = Convert.ToDecimal(item.OrdinaryYTD);
                    if (!string.IsNullOrEmpty(item.IsTheBackMTD) && !item.IsTheBackMTD.Equals("— —"))
                        entity.BYJZJT = Convert.ToDecimal(item.IsTheBackMTD);
                    if (!string.IsNullOrEmpty(item.IsTheBackYTD) && !item.IsTheBackYTD.Equals("— —"))
                        entity.LJJZJT = Convert.ToDecimal(item.IsTheBackYTD);
                    // The row's BES value is converted with ToProxyState for every row, whether or
                    // not any amount cell on that row was filled.
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBZBEntityList.Add(entity);
                }
                // The master schedule list is stored even when the grid has no rows, so this key
                // is present in every result.
                reportEntity.Add("VATScheduleMaster_201604", SB_YBNSR_ZZSSBZBEntityList);

                #endregion

                #region TableColumn02

                // Same pattern for the first attached schedule, which has more amount columns and
                // a row name split across four parts.
                List<SB_YBNSR_ZZSSBFB1Entity> SB_YBNSR_ZZSSBFB1EntityList = new List<SB_YBNSR_ZZSSBFB1Entity>();
                foreach (VATSchedule1Entity item in rdgVATSchedule1.DataSource)
                {
                    SB_YBNSR_ZZSSBFB1Entity entity = new SB_YBNSR_ZZSSBFB1Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // The code comes from Project5, and Project1 through Project4 fill the four
                    // name parts in matching order.
                    entity.BBXMBM = item.Project5;
                    entity.BBXMMC1 = item.Project1;
                    entity.BBXMMC2 = item.Project2;
                    entity.BBXMMC3 = item.Project3;
                    entity.BBXMMC4 = item.Project4;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    // Each amount pair in this section follows the same empty and "— —" rule. When
                    // adding a column, copy the guard together with the assignment, or an empty
                    // cell will reach Convert.ToDecimal and throw.
                    if (!string.IsNullOrEmpty(item.VATSaleroom) && !item.VATSaleroom.Equals("— —"))
                        entity.KJZP_XS = Convert.ToDecimal(item.VATSaleroom);
                    if (!string.IsNullOrEmpty(item.VATSalesTax) && !item.VATSalesTax.Equals("— —"))
                        entity.KJZP_SE = Convert.ToDecimal(item.VATSalesTax);
                    if (!string.IsNullOrEmpty(item.OtherSaleroom) && !item.OtherSaleroom.Equals("— —"))
                        entity.KJQTFP_XS = Convert.ToDecimal(item.OtherSaleroom);
                    if (!string.IsNullOrEmpty(item.OtherSalesTax) && !item.OtherSalesTax.Equals("— —"))
                        entity.KJQTFP_SE = Convert.ToDecimal(item.OtherSalesTax);
                    if (!string.IsNullOrEmpty(item.NoSaleroom) && !item.NoSaleroom.Equals("— —"))
                        entity.WKJFP_XS = Convert.ToDecimal(item.NoSaleroom);
                    if (!string.IsNullOrEmpty(item.NoSalesTax) && !item.NoSalesTax.Equals("— —"))
                        entity.WKJFP_SE = Convert.ToDecimal(item.NoSalesTax);
                    if (!string.IsNullOrEmpty(item.CheckSaleroom) && !item.CheckSaleroom.Equals("— —"))
                        entity.NSJCTZ_XS = Convert.ToDecimal(item.CheckSaleroom);
                    if (!string.IsNullOrEmpty(item.CheckSalesTax) && !item.CheckSalesTax.Equals("— —"))
                        entity.NSJCTZ_SE = Convert.ToDecimal(item.CheckSalesTax);
                    // The total columns are copied as the grid shows them. They are not recomputed
                    // here from the columns above, so whatever the grid holds is what is stored.
                    if (!string.IsNullOrEmpty(item.TotalSaleroom) && !item.TotalSaleroom.Equals("— —"))
                        entity.HJ_XS = Convert.ToDecimal(item.TotalSaleroom);
                    if (!string.IsNullOrEmpty(item.TotalSalesTax) && !item.TotalSalesTax.Equals("— —"))
                        entity.HJ_SE = Convert.ToDecimal(item.TotalSalesTax);
                    if (!string.IsNullOrEmpty(item.TotalLeviedInTotal) && !item.TotalLeviedInTotal.Equals("— —"))
                        entity.HJ_JSHJ = Convert.ToDecimal(item.TotalLeviedInTotal);
                    // ActualAmount feeds KCJE, and the two After columns below feed the KCH pair.
                    // The target names do not mirror the source names, so keep these pairs aligned
                    // when editing.
                    if (!string.IsNullOrEmpty(item.ActualAmount) && !item.ActualAmount.Equals("— —"))
                        entity.KCJE = Convert.ToDecimal(item.ActualAmount);
                    if (!string.IsNullOrEmpty(item.AfterSaleroom) && !item.AfterSaleroom.Equals("— —"))
                        entity.KCH_XS = Convert.ToDecimal(item.AfterSaleroom);
                    if (!string.IsNullOrEmpty(item.AfterSalesTax) && !item.AfterSalesTax.Equals("— —"))
                        entity.KCH_SE = Convert.ToDecimal(item.AfterSalesTax);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBFB1EntityList.Add(entity);
                }
                // As with the master schedule, this key is added even when the list is empty.
                reportEntity.Add("VATSchedule1", SB_YBNSR_ZZSSBFB1EntityList);

                #endregion

                #region TableColumn03

                // The first detail grid of the second schedule uses the row ID directly as the
                // sequence number. The three detail grids after it add fixed offsets instead.
                List<SB_YBNSR_ZZSSBFB201Entity> SB_YBNSR_ZZSSBFB201EntityList = new List<SB_YBNSR_ZZSSBFB201Entity>();
                foreach (VATSchedule2_MX1Entity item in rdgVATSchedule2_MX1.DataSource)
                {
                    SB_YBNSR_ZZSSBFB201Entity entity = new SB_YBNSR_ZZSSBFB201Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    // Copies, Money and TaxAmount map to the three SBDK columns, and each is
                    // guarded by the placeholder rule.
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                        entity.SBDKFS = Convert.ToDecimal(item.Copies);
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                        entity.SBDKXS = Convert.ToDecimal(item.Money);
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        entity.SBDKSE = Convert.ToDecimal(item.TaxAmount);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBFB201EntityList.Add(entity);
                }
                reportEntity.Add("VATSchedule2_MX1_201707", SB_YBNSR_ZZSSBFB201EntityList);

                #endregion

                #region TableColumn04

                // The second detail grid's entities have a single amount column, so only TaxAmount
                // is converted.
                List<SB_YBNSR_ZZSSBFB202Entity> SB_YBNSR_ZZSSBFB202EntityList = new List<SB_YBNSR_ZZSSBFB202Entity>();
                foreach (VATSchedule2_MX2Entity item in rdgVATSchedule2_MX2.DataSource)
                {
                    SB_YBNSR_ZZSSBFB202Entity entity = new SB_YBNSR_ZZSSBFB202Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    // The sequence number is the row ID plus 12: ID 1 gives 13 and ID 11 gives 23.
                    // The sum is computed as an int and narrowed again, so it throws
                    // OverflowException past 32767.
                    entity.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID)+12);
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        entity.JXZCSE = Convert.ToDecimal(item.TaxAmount);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBFB202EntityList.Add(entity);
                }
                reportEntity.Add("VATSchedule2_MX2_201604", SB_YBNSR_ZZSSBFB202EntityList);

                #endregion

                #region TableColumn05

                // The third detail grid has the same three columns as the first but maps them to
                // the DDDK properties.
                List<SB_YBNSR_ZZSSBFB203Entity> SB_YBNSR_ZZSSBFB203EntityList = new List<SB_YBNSR_ZZSSBFB203Entity>();
                foreach (VATSchedule2_MX3Entity item in rdgVATSchedule2_MX3.DataSource)
                {
                    SB_YBNSR_ZZSSBFB203Entity entity = new SB_YBNSR_ZZSSBFB203Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    // Offset 23: ID 1 gives 24 and ID 11 gives 34. This range follows the previous
                    // grid's 13–23 only while that grid's IDs stay at or below 11.
                    entity.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID) + 23);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                        entity.DDDKFS = Convert.ToDecimal(item.Copies);
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                        entity.DDDKXS = Convert.ToDecimal(item.Money);
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        entity.DDDKSE = Convert.ToDecimal(item.TaxAmount);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBFB203EntityList.Add(entity);
                }
                reportEntity.Add("VATSchedule2_MX3_201604", SB_YBNSR_ZZSSBFB203EntityList);

                #endregion

                #region TableColumn06

                // The fourth detail grid maps the same three columns to the QTJX properties.
                List<SB_YBNSR_ZZSSBFB204Entity> SB_YBNSR_ZZSSBFB204EntityList = new List<SB_YBNSR_ZZSSBFB204Entity>();
                foreach (VATSchedule2_MX4Entity item in rdgVATSchedule2_MX4.DataSource)
                {
                    SB_YBNSR_ZZSSBFB204Entity entity = new SB_YBNSR_ZZSSBFB204Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    // Offset 34: ID 1 gives 35. Together with the offsets of 12 and 23, this keeps
                    // the three grids' sequence numbers apart only while each grid's IDs stay
                    // within a width of 11.
                    entity.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID) + 34);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                        entity.QTJXFS = Convert.ToDecimal(item.Copies);
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                        entity.QTJXXS = Convert.ToDecimal(item.Money);
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        entity.QTJXSE = Convert.ToDecimal(item.TaxAmount);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBFB204EntityList.Add(entity);
                }
                reportEntity.Add("VATSchedule2_MX4_201604", SB_YBNSR_ZZSSBFB204EntityList);

                #endregion

                #region TableColumn07

                List<SB_YBNSR_ZZSSBFB3Entity> SB_YBNSR_ZZSSBFB3EntityList = new List<SB_YBNSR_ZZSSBFB3Entity>();
                // Third schedule: the row code is not read from a column but derived from the row
                // ID.
                foreach (VATSchedule3Entity item in rdgVATSchedule3.DataSource)
                {
                    SB_YBNSR_ZZSSBFB3Entity entity = new SB_YBNSR_ZZSSBFB3Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // The row ID's text becomes the code, so ID 3 yields "3". The same ID also
                    // supplies the sequence number below.
                    entity.BBXMBM = item.ID.ToString();
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    // The first amount column and the five balance columns of this schedule each
                    // follow the placeholder rule independently, so a row can carry any subset of
                    // them.
                    if (!string.IsNullOrEmpty(item.DutyFreeSales) && !item.DutyFreeSales.Equals("— —"))
                        entity.BQYSFWJSHJE = Convert.ToDecimal(item.DutyFreeSales);
                    if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                        entity.QCYE = Convert.ToDecimal(item.InitialBalance);
                    if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                        entity.BQFSE = Convert.ToDecimal(item.CurrentPeriod);
                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                        entity.BQYDJSE = Convert.ToDecimal(item.ThisAmountShallBeDeducted);
                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                        entity.BQSJDJSE = Convert.ToDecimal(item.TheActualAmountDeducted);
                    if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                        entity.QMYE = Convert.ToDecimal(item.EndingBalance);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBFB3EntityList.Add(entity);
                }
                reportEntity.Add("VATSchedule3_201604", SB_YBNSR_ZZSSBFB3EntityList);

                #endregion

                #region TableColumn08

                // The fourth schedule has the same five balance columns as the third, without the
                // first amount column.
                List<SB_YBNSR_ZZSSBFB4Entity> SB_YBNSR_ZZSSBFB4EntityList = new List<SB_YBNSR_ZZSSBFB4Entity>();
                foreach (VATSchedule4Entity item in rdgVATSchedule4.DataSource)
                {
                    SB_YBNSR_ZZSSBFB4Entity entity = new SB_YBNSR_ZZSSBFB4Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // The code comes from NumericalOrder rather than from the ID, while the
                    // sequence number still comes from ID.
                    entity.BBXMBM = item.NumericalOrder;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                        entity.QCYE = Convert.ToDecimal(item.InitialBalance);
                    if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                        entity.BQFSE = Convert.ToDecimal(item.CurrentPeriod);
                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                        entity.BQYDJSE = Convert.ToDecimal(item.ThisAmountShallBeDeducted);
                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                        entity.BQSJDJSE = Convert.ToDecimal(item.TheActualAmountDeducted);
                    if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                        entity.QMYE = Convert.ToDecimal(item.EndingBalance);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBFB4EntityList.Add(entity);
                }
                reportEntity.Add("VATSchedule4_201604", SB_YBNSR_ZZSSBFB4EntityList);

                #endregion

                #region TableColumn09

                // Fixed-asset rows have only a name and two tax amounts.
                List<SB_YBNSR_ZZSSBGDZCEntity> SB_YBNSR_ZZSSBGDZCEntityList = new List<SB_YBNSR_ZZSSBGDZCEntity>();
                foreach (VATFixedAssetsEntity item in rdgVATFixedAssets.DataSource)
                {
                    SB_YBNSR_ZZSSBGDZCEntity entity = new SB_YBNSR_ZZSSBGDZCEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // No code column exists in this grid, so BBXMBM is explicitly null.
                    entity.BBXMBM = null;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                        entity.GDZCSE = Convert.ToDecimal(item.InputTax);
                    if (!string.IsNullOrEmpty(item.InputTaxTotal) && !item.InputTaxTotal.Equals("— —"))
                        entity.GDZCSELJ = Convert.ToDecimal(item.InputTaxTotal);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBGDZCEntityList.Add(entity);
                }
                reportEntity.Add("VATFixedAssets", SB_YBNSR_ZZSSBGDZCEntityList);

                #endregion

                #region TableColumn10

                // This grid and the next list items rather than fixed template rows. The code,
                // name and sequence-number properties are therefore set to null instead of being
                // read from the row.
                List<SB_YBNSR_ZZSYNSEDJQD01Entity> SB_YBNSR_ZZSYNSEDJQD01EntityList = new List<SB_YBNSR_ZZSYNSEDJQD01Entity>();
                foreach (VATTaxableDeduction_MX2Entity item in rdgVATTaxableDeduction_MX2.DataSource)
                {
                    SB_YBNSR_ZZSYNSEDJQD01Entity entity = new SB_YBNSR_ZZSYNSEDJQD01Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                    // The category and item description use the rows' Value properties, while
                    // invoice code and number are copied as plain text without checks.
                    entity.DJPZLB = item.InvoiceCategoryValue;
                    entity.FPDM = item.InvoiceCode;
                    entity.FPHM = item.InvoiceNumber;
                    entity.XMNR = item.ItemDescriptionValue;
                    if (!string.IsNullOrEmpty(item.LeviedForTotalAmount) && !item.LeviedForTotalAmount.Equals("— —"))
                        entity.JSHJJE = Convert.ToDecimal(item.LeviedForTotalAmount);
                    // The date is parsed by Convert.ToDateTime with the current culture. Empty or
                    // "— —" leaves the date unassigned, and unparseable text throws
                    // FormatException.
                    if (!string.IsNullOrEmpty(item.DateOfDraft) && !item.DateOfDraft.Equals("— —"))
                        entity.RQ = Convert.ToDateTime(item.DateOfDraft);
                    // The comparison with true yields "1" only when Certification is true. False,
                    // and null if the property is nullable, both give "0".
                    entity.ISRZ = item.Certification == true ? "1" : "0";
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSYNSEDJQD01EntityList.Add(entity);
                }
                reportEntity.Add("VATTaxableDeduction_MX2", SB_YBNSR_ZZSYNSEDJQD01EntityList);

                #endregion

                #region TableColumn11

                // This list grid has five amount columns and no row identity fields, so its
                // entities differ only by their amounts and row state.
                List<SB_YBNSR_ZZSYNSEDJQD02Entity> SB_YBNSR_ZZSYNSEDJQD02EntityList = new List<SB_YBNSR_ZZSYNSEDJQD02Entity>();
                foreach (VATTaxableDeduction_MX3Entity item in rdgVATTaxableDeduction_MX3.DataSource)
                {
                    SB_YBNSR_ZZSYNSEDJQD02Entity entity = new SB_YBNSR_ZZSYNSEDJQD02Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                    if (!string.IsNullOrEmpty(item.ShouldTaxCredits) && !item.ShouldTaxCredits.Equals("— —"))
                        entity.BQYDJSE = Convert.ToDecimal(item.ShouldTaxCredits);
                    if (!string.IsNullOrEmpty(item.NoTaxCredits) && !item.NoTaxCredits.Equals("— —"))
                        entity.SQWDJSE = Convert.ToDecimal(item.NoTaxCredits);
                    if (!string.IsNullOrEmpty(item.Subtotal) && !item.Subtotal.Equals("— —"))
                        entity.XJ = Convert.ToDecimal(item.Subtotal);
                    if (!string.IsNullOrEmpty(item.DeclareToTaxCuts) && !item.DeclareToTaxCuts.Equals("— —"))
                        entity.BQSBDJSE = Convert.ToDecimal(item.DeclareToTaxCuts);
                    if (!string.IsNullOrEmpty(item.CurrentPeriodNoTaxCredits) && !item.CurrentPeriodNoTaxCredits.Equals("— —"))
                        entity.BQWDJSE = Convert.ToDecimal(item.CurrentPeriodNoTaxCredits);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSYNSEDJQD02EntityList.Add(entity);
                }
                reportEntity.Add("VATTaxableDeduction_MX3", SB_YBNSR_ZZSYNSEDJQD02EntityList);

                #endregion

                #region TableColumn12

                List<SB_YBNSR_ZZSYSFPDKQDEntity> SB_YBNSR_ZZSYSFPDKQDEntityList = new List<SB_YBNSR_ZZSYSFPDKQDEntity>();
                // Resets the shared counter so this section's sequence numbers start at 1 no
                // matter what ran before.
                xh = 1;
                foreach (VATTransportInvoiceDeductionEntity item in rdgVATTransportInvoiceDeduction.DataSource)
                {
                    SB_YBNSR_ZZSYSFPDKQDEntity entity = new SB_YBNSR_ZZSYSFPDKQDEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    // The position in the grid becomes the sequence number: the first enumerated
                    // row gets 1 and the second gets 2. Re-sorting the grid before this call
                    // changes which row gets which number.
                    entity.CZWDXH = xh;
                    entity.YSFPZL = item.InvoicesValue;
                    entity.YSFPDM = item.InvoiceCode;
                    entity.YSFPHM = item.InvoiceNumber;
                    // The invoice date follows the same culture-dependent DateTime parse and
                    // placeholder rule as the deduction list above.
                    if (!string.IsNullOrEmpty(item.InvoiceDate) && !item.InvoiceDate.Equals("— —"))
                        entity.FPKPRQ = Convert.ToDateTime(item.InvoiceDate);
                    entity.DFSBMC = item.TransportUnitName;
                    entity.DFSBBH = item.TaxpayerNumberTransportUnits;
                    entity.SWJGMC = item.NameOfLocalTaxationBureau;
                    entity.SWJGBM = item.LocalTaxationBureau;
                    // The invoice count, freight, offset amount and input tax are parsed as
                    // decimals. The unit and bureau names and numbers above them are copied as
                    // text without checks.
                    if (!string.IsNullOrEmpty(item.TheInvoiceNumber) && !item.TheInvoiceNumber.Equals("— —"))
                        entity.FPFS = Convert.ToDecimal(item.TheInvoiceNumber);
                    if (!string.IsNullOrEmpty(item.FreightAmount) && !item.FreightAmount.Equals("— —"))
                        entity.YFJE = Convert.ToDecimal(item.FreightAmount);
                    if (!string.IsNullOrEmpty(item.OffsetTheFreightAmount) && !item.OffsetTheFreightAmount.Equals("— —"))
                        entity.DKJE = Convert.ToDecimal(item.OffsetTheFreightAmount);
                    if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                        entity.DKSE = Convert.ToDecimal(item.InputTax);
                    // IsTheTag becomes "1" only when it is exactly true, and "0" otherwise.
                    entity.JZJTBJ = item.IsTheTag == true ? "1" : "0";
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSYSFPDKQDEntityList.Add(entity);
                    // Incrementing after Add keeps the counter one ahead of the last stored row
                    // when the loop ends.
                    xh++;
                }
                reportEntity.Add("VATTransportInvoiceDeduction", SB_YBNSR_ZZSYSFPDKQDEntityList);

                #endregion

                #region TableColumn13

                // Customs rows are list items too, so the row identity fields are null. Text
                // columns are copied as-is, and only the date and the amount are parsed.
                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> SB_YBNSR_ZZSHGWSPZDKQDEntityList = new List<SB_YBNSR_ZZSHGWSPZDKQDEntity>();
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
                    if (!string.IsNullOrEmpty(item.IssuedDate) && !item.IssuedDate.Equals("— —"))
                        entity.TFRQ = Convert.ToDateTime(item.IssuedDate);
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                        entity.SKJE = Convert.ToDecimal(item.TaxAmount);
                    // IsTheBack is turned into "1" or "0" in the same way as the transport invoice
                    // flag.
                    entity.JZJTBJ = item.IsTheBack == true ? "1" : "0";
                    entity.BZ = item.Remark;
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSHGWSPZDKQDEntityList.Add(entity);
                }
                reportEntity.Add("VATTheCustomsDutyOn", SB_YBNSR_ZZSHGWSPZDKQDEntityList);

                #endregion

                #region TableColumn14

                // The counter is reset again here. Without this reset, numbering would continue
                // from the transport invoice section's final count; for example, after 4 invoices
                // the first row here would get 5.
                xh = 1;
                // The refined-oil rows are numbered by position through the shared counter, the
                // same way the transport invoices are.
                List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> SB_YBNSR_ZZSCPYGXCQKMXBEntityList = new List<SB_YBNSR_ZZSCPYGXCQKMXBEntity>();
                foreach (VATRefinedOilSalesToSaveEntity item in rdgVATRefinedOilSalesToSave.DataSource)
                {
                    SB_YBNSR_ZZSCPYGXCQKMXBEntity entity = new SB_YBNSR_ZZSCPYGXCQKMXBEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = xh;
                    // The product type is taken from ProductTypeValue, not from a display text.
                    entity.YPXH = item.ProductTypeValue;
                    // The sixteen quantity and amount columns below map onto target properties
                    // whose names differ from the source names. Each pair must be kept together
                    // when columns are added or renamed.
                    if (!string.IsNullOrEmpty(item.CQKCZGSL) && !item.CQKCZGSL.Equals("— —"))
                        entity.QCZGSL = Convert.ToDecimal(item.CQKCZGSL);
                    if (!string.IsNullOrEmpty(item.CQKCDCSL) && !item.CQKCDCSL.Equals("— —"))
                        entity.QCDCSL = Convert.ToDecimal(item.CQKCDCSL);
                    if (!string.IsNullOrEmpty(item.CQKCZGJE) && !item.CQKCZGJE.Equals("— —"))
                        entity.QCZGJE = Convert.ToDecimal(item.CQKCZGJE);
                    if (!string.IsNullOrEmpty(item.CQKCDCJE) && !item.CQKCDCJE.Equals("— —"))
                        entity.QCDCJE = Convert.ToDecimal(item.CQKCDCJE);
                    if (!string.IsNullOrEmpty(item.BQRKZGSL) && !item.BQRKZGSL.Equals("— —"))
                        entity.RKZGSL = Convert.ToDecimal(item.BQRKZGSL);
                    if (!string.IsNullOrEmpty(item.BQRKDCSL) && !item.BQRKDCSL.Equals("— —"))
                        entity.RKDCSL = Convert.ToDecimal(item.BQRKDCSL);
                    if (!string.IsNullOrEmpty(item.BQRKZGJE) && !item.BQRKZGJE.Equals("— —"))
                        entity.RKZGJE = Convert.ToDecimal(item.BQRKZGJE);
                    if (!string.IsNullOrEmpty(item.BQRKDCJE) && !item.BQRKDCJE.Equals("— —"))
                        entity.RKDCJE = Convert.ToDecimal(item.BQRKDCJE);
                    if (!string.IsNullOrEmpty(item.BQCKYSBFSL) && !item.BQCKYSBFSL.Equals("— —"))
                        entity.CKYSSL = Convert.ToDecimal(item.BQCKYSBFSL);
                    if (!string.IsNullOrEmpty(item.BQCKYSBFLE) && !item.BQCKYSBFLE.Equals("— —"))
                        entity.CKYSJE = Convert.ToDecimal(item.BQCKYSBFLE);
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFZGSL) && !item.BQCKFYSBFZGSL.Equals("— —"))
                        entity.CKZGSL = Convert.ToDecimal(item.BQCKFYSBFZGSL);
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFDCSL) && !item.BQCKFYSBFDCSL.Equals("— —"))
                        entity.CKDCSL = Convert.ToDecimal(item.BQCKFYSBFDCSL);
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFZGJE) && !item.BQCKFYSBFZGJE.Equals("— —"))
                        entity.CKZGJE = Convert.ToDecimal(item.BQCKFYSBFZGJE);
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFDCJE) && !item.BQCKFYSBFDCJE.Equals("— —"))
                        entity.CKDCJE = Convert.ToDecimal(item.BQCKFYSBFDCJE);
                    if (!string.IsNullOrEmpty(item.QMKCZGSL) && !item.QMKCZGSL.Equals("— —"))
                        entity.QMZGSL = Convert.ToDecimal(item.QMKCZGSL);
                    if (!string.IsNullOrEmpty(item.QMKCDCSL) && !item.QMKCDCSL.Equals("— —"))
                        entity.QMDCSL = Convert.ToDecimal(item.QMKCDCSL);
                    if (!string.IsNullOrEmpty(item.QMKCZGJE) && !item.QMKCZGJE.Equals("— —"))
                        entity.QMZGJE = Convert.ToDecimal(item.QMKCZGJE);
                    if (!string.IsNullOrEmpty(item.QMKCDCJE) && !item.QMKCDCJE.Equals("— —"))
                        entity.QMDCJE = Convert.ToDecimal(item.QMKCDCJE);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSCPYGXCQKMXBEntityList.Add(entity);
                    // The counter is advanced once per row, after the entity is added.
                    xh++;
                }
                reportEntity.Add("VATRefinedOilSalesToSave", SB_YBNSR_ZZSCPYGXCQKMXBEntityList);

                #endregion

                #region TableColumn15

                // Product sales statistics carry a code, a name and two amounts, with the sequence
                // number taken from the row ID.
                List<SB_YBNSR_BFCPXSTJBEntity> SB_YBNSR_BFCPXSTJBEntityList = new List<SB_YBNSR_BFCPXSTJBEntity>();
                foreach (VATProductSalesStatisticsEntity item in rdgVATProductSalesStatistics.DataSource)
                {
                    SB_YBNSR_BFCPXSTJBEntity entity = new SB_YBNSR_BFCPXSTJBEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.ColumnNumber;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.XSSL) && !item.XSSL.Equals("— —"))
                        entity.XSSL = Convert.ToDecimal(item.XSSL);
                    if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —"))
                        entity.XSE = Convert.ToDecimal(item.XSE);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_BFCPXSTJBEntityList.Add(entity);
                }
                reportEntity.Add("VATProductSalesStatistics", SB_YBNSR_BFCPXSTJBEntityList);

                #endregion

                #region TableColumn16

                // From this section on, many guards also skip the "*" marker, so a cell holding
                // "*" is treated like an empty one and leaves its property unassigned.
                List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> SB_YBNSR_ZZSJMSSBMXB_MX1EntityList = new List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();
                foreach (VATJSMSSBB_MX1Entity item in rdgVATJSMSSBB_MX1.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity = new SB_YBNSR_ZZSJMSSBMXB_MX1Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // Example: "*" and "— —" both leave BQFSE unassigned, while "300" sets it to
                    // 300.
                    if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                        entity.BQFSE = Convert.ToDecimal(item.BQFSE);
                    if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*"))
                        entity.BQSJDJSE = Convert.ToDecimal(item.BQSJDJSE);
                    if (!string.IsNullOrEmpty(item.BQYDJSE) && !item.BQYDJSE.Equals("— —") && !item.BQYDJSE.Equals("*"))
                        entity.BQYDJSE = Convert.ToDecimal(item.BQYDJSE);
                    // The ID guard tests the ID's text and then converts it with Convert.ToInt16.
                    // An ID that does not fit a short still throws OverflowException.
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        entity.CZWDXH = Convert.ToInt16(item.ID);
                    // JSXZDM and JSXZMC are text values. They are copied as-is once they pass the
                    // placeholder guards, with no conversion.
                    if (!string.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —") && !item.JSXZDM.Equals("*"))
                        entity.JSXZDM = item.JSXZDM;
                    if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —") && !item.JSXZMC.Equals("*"))
                        entity.JSXZMC = item.JSXZMC;
                    if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —") && !item.QCYE.Equals("*"))
                        entity.QCYE = Convert.ToDecimal(item.QCYE);
                    if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —") && !item.QMYE.Equals("*"))
                        entity.QMYE = Convert.ToDecimal(item.QMYE);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSJMSSBMXB_MX1EntityList.Add(entity);
                }
                reportEntity.Add("VATJSMSSBB_MX1", SB_YBNSR_ZZSJMSSBMXB_MX1EntityList);
                #endregion

                #region TableColumn17

                // This section follows the same guards as the previous one.
                List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> SB_YBNSR_ZZSJMSSBMXB_MX2EntityList = new List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();
                foreach (VATJSMSSBB_MX2Entity item in rdgVATJSMSSBB_MX2.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity = new SB_YBNSR_ZZSJMSSBMXB_MX2Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                        entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                        entity.JXSE = Convert.ToDecimal(item.JXSE);
                    if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —") && !item.KCHMSXSE.Equals("*"))
                        entity.KCHMSXSE = Convert.ToDecimal(item.KCHMSXSE);
                    if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —") && !item.MSE.Equals("*"))
                        entity.MSE = Convert.ToDecimal(item.MSE);
                    // The MSXZ code and name from this grid go into the JSXZ properties, the same
                    // target property names the previous grid fills.
                    if (!string.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —") && !item.MSXZDM.Equals("*"))
                        entity.JSXZDM = item.MSXZDM;
                    if (!string.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —") && !item.MSXZMC.Equals("*"))
                        entity.JSXZMC = item.MSXZMC;
                    if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —") && !item.MZXSE.Equals("*"))
                        entity.MZXSE = Convert.ToDecimal(item.MZXSE);
                    if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —") && !item.SJKCJE.Equals("*"))
                        entity.SJKCJE = Convert.ToDecimal(item.SJKCJE);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSJMSSBMXB_MX2EntityList.Add(entity);
                }
                reportEntity.Add("VATJSMSSBB_MX2", SB_YBNSR_ZZSJMSSBMXB_MX2EntityList);

                #endregion

                #region TableColumn18

                // Both placeholder checks in this section look for "*" only.
                List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> SB_YBNSR_ZZSJMSSBMXB_MX3EntityList = new List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();
                foreach (VATJSMSSBB_MX3Entity item in rdgVATJSMSSBB_MX3.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity = new SB_YBNSR_ZZSJMSSBMXB_MX3Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("*"))
                        entity.CZWDXH = Convert.ToInt16(item.ID);
                    // The amounts are assigned as text with no conversion to decimal, so the value
                    // stored is exactly the grid text apart from the "*" and empty cases.
                    if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("*"))
                        entity.JXSE = item.JXSE;
                    if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("*"))
                        entity.KCHMSXSE = item.KCHMSXSE;
                    if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("*"))
                        entity.MSE = item.MSE;
                    if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("*"))
                        entity.MZXSE = item.MZXSE;
                    if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("*"))
                        entity.SJKCJE = item.SJKCJE;
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*"))
                        entity.XM = item.XM;
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSJMSSBMXB_MX3EntityList.Add(entity);
                }
                reportEntity.Add("VATJSMSSBB_MX3_201604", SB_YBNSR_ZZSJMSSBMXB_MX3EntityList);

                #endregion

                #region TableColumn19

                // This whole section runs only when IsDXQYBZ is true. Otherwise its key is absent
                // from the result, and readers of the dictionary must allow for that.
                if (vatBasicData.IsDXQYBZ)
                {
                    List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> SB_YBNSR_ZZSDXQYFZJG_MX1EntityList = new List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>();
                    foreach (VATDXQYFZJG_MX1Entity item in rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity = new SB_YBNSR_ZZSDXQYFZJG_MX1Entity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                            entity.BZ = item.BZ;
                        if (!string.IsNullOrEmpty(item.CBSE) && !item.CBSE.Equals("— —") && !item.CBSE.Equals("*"))
                            entity.CBSE = Convert.ToDecimal(item.CBSE);
                        if (!string.IsNullOrEmpty(item.CBXSE) && !item.CBXSE.Equals("— —") && !item.CBXSE.Equals("*"))
                            entity.CBXSE = Convert.ToDecimal(item.CBXSE);
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                        // SYSL is converted with Convert.ToSingle, so it is stored as a float
                        // rather than a decimal; "0.06" becomes 0.06f, with float precision.
                        if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —") && !item.SYSL.Equals("*"))
                            entity.SYSL = Convert.ToSingle(item.SYSL);
                        if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                            entity.XM = item.XM;
                        if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —") && !item.XSE.Equals("*"))
                            entity.XSE = Convert.ToDecimal(item.XSE);
                        if (!string.IsNullOrEmpty(item.YJSE) && !item.YJSE.Equals("— —") && !item.YJSE.Equals("*"))
                            entity.YJSE = Convert.ToDecimal(item.YJSE);
                        if (!string.IsNullOrEmpty(item.YSK) && !item.YSK.Equals("— —") && !item.YSK.Equals("*"))
                            entity.YSK = Convert.ToDecimal(item.YSK);
                        // YZL is also a float, converted and guarded the same way as SYSL.
                        if (!string.IsNullOrEmpty(item.YZL) && !item.YZL.Equals("— —") && !item.YZL.Equals("*"))
                            entity.YZL = Convert.ToSingle(item.YZL);
                        entity.BES = item.BES.ToProxyState();
                        SB_YBNSR_ZZSDXQYFZJG_MX1EntityList.Add(entity);
                    }
                    reportEntity.Add("VATDXQYFZJG_MX1", SB_YBNSR_ZZSDXQYFZJG_MX1EntityList);
                }
                #endregion

                #region TableColumn20

                // This section depends on the same flag as the previous one, so the two keys are
                // either both present or both absent.
                if (vatBasicData.IsDXQYBZ)
                {
                    List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> SB_YBNSR_ZZSDXQYFZJG_MX2EntityList = new List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity>();
                    foreach (VATDXQYFZJG_MX2Entity item in rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity = new SB_YBNSR_ZZSDXQYFZJG_MX2Entity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                            entity.BZ = item.BZ;
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                        if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("— —") && !item.JE.Equals("*"))
                            entity.JE = Convert.ToDecimal(item.JE);
                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                            entity.JXSE = Convert.ToDecimal(item.JXSE);
                        // The PZZL text is stored in PZZLMC. The property names differ, and the
                        // text is copied without conversion.
                        if (!string.IsNullOrEmpty(item.PZZL) && !item.PZZL.Equals("— —") && !item.PZZL.Equals("*"))
                            entity.PZZLMC = item.PZZL;
                        if (!string.IsNullOrEmpty(item.RZJHYF) && !item.RZJHYF.Equals("— —") && !item.RZJHYF.Equals("*"))
                            entity.RZJHYF = item.RZJHYF;
                        if (!string.IsNullOrEmpty(item.SKSBJSFWF) && !item.SKSBJSFWF.Equals("— —") && !item.SKSBJSFWF.Equals("*"))
                            entity.SKSBJSFWF = Convert.ToDecimal(item.SKSBJSFWF);
                        entity.BES = item.BES.ToProxyState();
                        SB_YBNSR_ZZSDXQYFZJG_MX2EntityList.Add(entity);
                    }
                    reportEntity.Add("VATDXQYFZJG_MX2", SB_YBNSR_ZZSDXQYFZJG_MX2EntityList);
                }
                #endregion

                #region TableColumn21

                // This section runs only when IsHZNSQYBZ is true. Without the flag, this key is
                // not added to the dictionary.
                if (vatBasicData.IsHZNSQYBZ)
                {
                    List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> SB_YBNSR_ZZSHZNSQY_FZJGXXEntityList = new List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>();
                    foreach (VATHZNSQY_FZJGXXEntity item in rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity = new SB_YBNSR_ZZSHZNSQY_FZJGXXEntity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*"))
                            entity.CZWDXH = Convert.ToInt16(item.ID);
                        if (!string.IsNullOrEmpty(item.NSRMC) && !item.NSRMC.Equals("— —") && !item.NSRMC.Equals("*"))
                            entity.NSRMC = item.NSRMC;
                        if (!string.IsNullOrEmpty(item.NSRSBH) && !item.NSRSBH.Equals("— —") && !item.NSRSBH.Equals("*"))
                            entity.NSRSBH = item.NSRSBH;
                        // The YBHWLW and YSFW groups each convert their sales, ratio and amount
                        // columns to decimal in this grid. The single-entity section below parses
                        // the ratio fields as float instead.
                        if (!string.IsNullOrEmpty(item.YBHWLW_FPBL) && !item.YBHWLW_FPBL.Equals("— —") && !item.YBHWLW_FPBL.Equals("*"))
                            entity.YBHWLW_FPBL = Convert.ToDecimal(item.YBHWLW_FPBL);
                        if (!string.IsNullOrEmpty(item.YBHWLW_FPSE) && !item.YBHWLW_FPSE.Equals("— —") && !item.YBHWLW_FPSE.Equals("*"))
                            entity.YBHWLW_FPSE = Convert.ToDecimal(item.YBHWLW_FPSE);
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPBL) && !item.YBHWLW_JZJTFPBL.Equals("— —") && !item.YBHWLW_JZJTFPBL.Equals("*"))
                            entity.YBHWLW_JZJTFPBL = Convert.ToDecimal(item.YBHWLW_JZJTFPBL);
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPSE) && !item.YBHWLW_JZJTFPSE.Equals("— —") && !item.YBHWLW_JZJTFPSE.Equals("*"))
                            entity.YBHWLW_JZJTFPSE = Convert.ToDecimal(item.YBHWLW_JZJTFPSE);
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTXSSR) && !item.YBHWLW_JZJTXSSR.Equals("— —") && !item.YBHWLW_JZJTXSSR.Equals("*"))
                            entity.YBHWLW_JZJTXSSR = Convert.ToDecimal(item.YBHWLW_JZJTXSSR);
                        if (!string.IsNullOrEmpty(item.YBHWLW_XSSR) && !item.YBHWLW_XSSR.Equals("— —") && !item.YBHWLW_XSSR.Equals("*"))
                            entity.YBHWLW_XSSR = Convert.ToDecimal(item.YBHWLW_XSSR);
                        if (!string.IsNullOrEmpty(item.YSFW_FPBL) && !item.YSFW_FPBL.Equals("— —") && !item.YSFW_FPBL.Equals("*"))
                            entity.YSFW_FPBL = Convert.ToDecimal(item.YSFW_FPBL);
                        if (!string.IsNullOrEmpty(item.YSFW_FPSE) && !item.YSFW_FPSE.Equals("— —") && !item.YSFW_FPSE.Equals("*"))
                            entity.YSFW_FPSE = Convert.ToDecimal(item.YSFW_FPSE);
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPBL) && !item.YSFW_JXJTFPBL.Equals("— —") && !item.YSFW_JXJTFPBL.Equals("*"))
                            entity.YSFW_JXJTFPBL = Convert.ToDecimal(item.YSFW_JXJTFPBL);
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPSE) && !item.YSFW_JXJTFPSE.Equals("— —") && !item.YSFW_JXJTFPSE.Equals("*"))
                            entity.YSFW_JXJTFPSE = Convert.ToDecimal(item.YSFW_JXJTFPSE);
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTXSSR) && !item.YSFW_JXJTXSSR.Equals("— —") && !item.YSFW_JXJTXSSR.Equals("*"))
                            entity.YSFW_JXJTXSSR = Convert.ToDecimal(item.YSFW_JXJTXSSR);
                        if (!string.IsNullOrEmpty(item.YSFW_XSSR) && !item.YSFW_XSSR.Equals("— —") && !item.YSFW_XSSR.Equals("*"))
                            entity.YSFW_XSSR = Convert.ToDecimal(item.YSFW_XSSR);
                        entity.BES = item.BES.ToProxyState();
                        SB_YBNSR_ZZSHZNSQY_FZJGXXEntityList.Add(entity);
                    }
                    reportEntity.Add("VATHZNSQY_FZJGXX", SB_YBNSR_ZZSHZNSQY_FZJGXXEntityList);
                }
                #endregion

                #region TableColumn22

                // This section needs both the IsHZNSQYBZ flag and a visible tab. If either is
                // missing, no single-entity key is added, even when the previous list was stored.
                if (vatBasicData.IsHZNSQYBZ)
                {
                    if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                    {
                        // A single entity is built from the form fields rather than from grid
                        // rows, because this block holds one record per document.
                        SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity = new SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                        entity.CZWDBH = CZWDBH;
                        // ZJ is given the document number itself, since there is no grid row to
                        // supply its own value.
                        entity.ZJ = CZWDBH;
                        // Every text box is trimmed, so text made only of spaces ends up as an
                        // empty string.
                        entity.NSRMC = txtZJG_NSRMC.Text.Trim();
                        entity.NSRSBH = txtZJG_NSRSBH.Text.Trim();
                        entity.FDDBRMC = txtZJG_FDDBRMC.Text.Trim();
                        entity.YYDZ = txtZJG_YYDZ.Text.Trim();
                        entity.LXDH = txtZJG_LXDH.Text.Trim();
                        // The bank name and its value are set only when an item is selected.
                        // SelectedIndex -1 leaves both unassigned.
                        if (cmbKHYH.SelectedIndex != -1)
                        {
                            entity.KHYH = cmbKHYH.Text.Trim();
                            // SelectedValue.ToString() is called without a null check, so a
                            // selected item without a value throws NullReferenceException.
                            entity.YHDM = cmbKHYH.SelectedValue.ToString();
                        }
                        entity.YHZH = txtZJG_YHZH.Text.Trim();
                        // Emptiness is tested after trimming: blank boxes leave the property
                        // unassigned, and any other text must parse in the current culture or
                        // Convert.ToDecimal throws.
                        if (!string.IsNullOrEmpty(txtZJG_YBTSE.Text.Trim()))
                            entity.YBTSE = Convert.ToDecimal(txtZJG_YBTSE.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_XSEHJ.Text.Trim()))
                            entity.XSEHJ = Convert.ToDecimal(txtZJG_XSEHJ.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YBHWLW_XSSR.Text.Trim()))
                            entity.YBHWLW_XSSR = Convert.ToDecimal(txtZJG_YBHWLW_XSSR.Text.Trim());
                        // The ratio boxes are parsed with Convert.ToSingle, while the sales and
                        // amount boxes next to them use Convert.ToDecimal.
                        if (!string.IsNullOrEmpty(txtZJG_YBHWLW_FPBL.Text.Trim()))
                            entity.YBHWLW_FPBL = Convert.ToSingle(txtZJG_YBHWLW_FPBL.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YBHWLW_FPSE.Text.Trim()))
                            entity.YBHWLW_FPSE = Convert.ToDecimal(txtZJG_YBHWLW_FPSE.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YBHWLW_JZJTXSSR.Text.Trim()))
                            entity.YBHWLW_JZJTXSSR = Convert.ToDecimal(txtZJG_YBHWLW_JZJTXSSR.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YBHWLW_JZJTFPBL.Text.Trim()))
                            entity.YBHWLW_JZJTFPBL = Convert.ToSingle(txtZJG_YBHWLW_JZJTFPBL.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YBHWLW_JZJTFPSE.Text.Trim()))
                            entity.YBHWLW_JZJTFPSE = Convert.ToDecimal(txtZJG_YBHWLW_JZJTFPSE.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YSFW_XSSR.Text.Trim()))
                            entity.YSFW_XSSR = Convert.ToDecimal(txtZJG_YSFW_XSSR.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YSFW_FPBL.Text.Trim()))
                            entity.YSFW_FPBL = Convert.ToSingle(txtZJG_YSFW_FPBL.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YSFW_FPSE.Text.Trim()))
                            entity.YSFW_FPSE = Convert.ToDecimal(txtZJG_YSFW_FPSE.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YSFW_JZJTXSSR.Text.Trim()))
                            entity.YSFW_JZJTXSSR = Convert.ToDecimal(txtZJG_YSFW_JZJTXSSR.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YSFW_JZJTFPBL.Text.Trim()))
                            entity.YSFW_JZJTFPBL = Convert.ToSingle(txtZJG_YSFW_JZJTFPBL.Text.Trim());
                        if (!string.IsNullOrEmpty(txtZJG_YSFW_JZJTFPSE.Text.Trim()))
                            entity.YSFW_JZJTFPSE = Convert.ToDecimal(txtZJG_YSFW_JZJTFPSE.Text.Trim());
                        // Unlike every other entry, this key holds one entity rather than a list,
                        // so readers must cast the dictionary value to the entity type itself.
                        reportEntity.Add("SB_YBNSR_ZZSHZNSQY_ZJGXX", entity);
                    }
                }
                #endregion

                #region TableColumn23

                // Only the "*" marker is skipped in this section. Any other non-empty text must be
                // a valid decimal, or the conversion throws FormatException.
                List<SB_YBNSR_ZZSSBFB5Entity> SB_YBNSR_ZZSSBFB5EntityList = new List<SB_YBNSR_ZZSSBFB5Entity>();
                foreach (VATFB5Entity item in rdgVATFB5.DataSource)
                {
                    SB_YBNSR_ZZSSBFB5Entity entity = new SB_YBNSR_ZZSSBFB5Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // The sequence number is guarded the same way as in the sections above and
                    // still comes from the row ID.
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("*"))
                        entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.QCDDKBDCJXSE) && !item.QCDDKBDCJXSE.Equals("*"))
                        entity.QCDDKBDCJXSE = Convert.ToDecimal(item.QCDDKBDCJXSE);
                    if (!string.IsNullOrEmpty(item.BQBDCJXSEZJE) && !item.BQBDCJXSEZJE.Equals("*"))
                        entity.BQBDCJXSEZJE = Convert.ToDecimal(item.BQBDCJXSEZJE);
                    if (!string.IsNullOrEmpty(item.BQKDKBDCJXSE) && !item.BQKDKBDCJXSE.Equals("*"))
                        entity.BQKDKBDCJXSE = Convert.ToDecimal(item.BQKDKBDCJXSE);
                    if (!string.IsNullOrEmpty(item.BQYYBDDKJXSE) && !item.BQYYBDDKJXSE.Equals("*"))
                        entity.BQYYBDDKJXSE = Convert.ToDecimal(item.BQYYBDDKJXSE);
                    if (!string.IsNullOrEmpty(item.QMDDKBDCJXSE) && !item.QMDDKBDCJXSE.Equals("*"))
                        entity.QMDDKBDCJXSE = Convert.ToDecimal(item.QMDDKBDCJXSE);
                    if (!string.IsNullOrEmpty(item.BQZCDDDKBDCJXSE) && !item.BQZCDDDKBDCJXSE.Equals("*"))
                        entity.BQZCDDDKBDCJXSE = Convert.ToDecimal(item.BQZCDDDKBDCJXSE);
                    entity.BES = item.BES.ToProxyState();
                    SB_YBNSR_ZZSSBFB5EntityList.Add(entity);
                }
                reportEntity.Add("VATFB5", SB_YBNSR_ZZSSBFB5EntityList);
                #endregion

                #region TableColumn24

                // This section and the next two use object initializers, and their rule differs
                // from the sections above: an empty cell becomes an explicit 0 rather than staying
                // unassigned, and no placeholder marker is filtered.
                List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntityList = new List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>();
                foreach (VATBQDKJXSEJGMXBEntity item in rdgVATBQDKJXSEJGMXB.DataSource)
                {
                    SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity = new SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity()
                    {
                        ZJ = item.ZJ,
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(item.ID),
                        XM = item.XM,
                        LC = item.LC,
                        JE = !string.IsNullOrEmpty(item.JE) ? Convert.ToDecimal(item.JE) : 0,
                        SE = !string.IsNullOrEmpty(item.SE) ? Convert.ToDecimal(item.SE) : 0,
                        BES = item.BES.ToProxyState()
                    };
                    SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntityList.Add(entity);
                }
                reportEntity.Add("VATBQDKJXSEJGMXB", SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntityList);
                #endregion

                #region TableColumn25

                // Both amount columns fall back to 0 on empty text, and the ID is converted with
                // Convert.ToInt16 without any guard.
                List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> SB_YBNSR_ZZSSBTLJSJJNSSBBEntityList = new List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>();
                foreach (VATTLJSJJNSSBBEntity item in rdgVATTLJSJJNSSBB.DataSource)
                {
                    SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity = new SB_YBNSR_ZZSSBTLJSJJNSSBBEntity()
                    {
                        ZJ = item.ZJ,
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(item.ID),
                        XM = item.XM,
                        DQSBS = !string.IsNullOrEmpty(item.DQSBS) ? Convert.ToDecimal(item.DQSBS) : 0,
                        BNSBLJ = !string.IsNullOrEmpty(item.BNSBLJ) ? Convert.ToDecimal(item.BNSBLJ) : 0,
                        BES = item.BES.ToProxyState()
                    };
                    SB_YBNSR_ZZSSBTLJSJJNSSBBEntityList.Add(entity);
                }
                reportEntity.Add("VATTLJSJJNSSBB", SB_YBNSR_ZZSSBTLJSJJNSSBBEntityList);
                #endregion

                #region TableColumn26

                // This entity has the largest initializer. Every numeric column defaults to 0 when
                // empty, and the two YSXM fields are copied as plain text.
                List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> SB_YBNSR_ZZS_YGZSFFXCSMXBEntityList = new List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>();
                foreach (VATYGZSFFXCSMXBEntity item in rdgVATYGZSFFXCSMXB.DataSource)
                {
                    SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity = new SB_YBNSR_ZZS_YGZSFFXCSMXBEntity()
                    {
                        ZJ = item.ZJ,
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(item.ID),
                        YSXMDM = item.YSXMDM,
                        YSXMMC = item.YSXMMC,
                        BBXMBM = item.YYS_YYXMZJ,
                        YYS_BQFSE = !string.IsNullOrEmpty(item.YYS_BQFSE) ? Convert.ToDecimal(item.YYS_BQFSE) : 0,
                        YYS_BQSJKCJE = !string.IsNullOrEmpty(item.YYS_BQSJKCJE) ? Convert.ToDecimal(item.YYS_BQSJKCJE) : 0,
                        YYS_BQYE = !string.IsNullOrEmpty(item.YYS_BQYE) ? Convert.ToDecimal(item.YYS_BQYE) : 0,
                        YYS_BQYKCJE = !string.IsNullOrEmpty(item.YYS_BQYKCJE) ? Convert.ToDecimal(item.YYS_BQYKCJE) : 0,
                        YYS_QCYE = !string.IsNullOrEmpty(item.YYS_QCYE) ? Convert.ToDecimal(item.YYS_QCYE) : 0,
                        YYS_YSYYE = !string.IsNullOrEmpty(item.YYS_YSYYE) ? Convert.ToDecimal(item.YYS_YSYYE) : 0,
                        ZZS_BHSXSE = !string.IsNullOrEmpty(item.ZZS_BHSXSE) ? Convert.ToDecimal(item.ZZS_BHSXSE) : 0,
                        ZZS_FWBDC = !string.IsNullOrEmpty(item.ZZS_FWBDC) ? Convert.ToDecimal(item.ZZS_FWBDC) : 0,
                        YYSSL = !string.IsNullOrEmpty(item.YYSSL) ? Convert.ToDecimal(item.YYSSL) : 0,
                        ZZS_JSHJ = !string.IsNullOrEmpty(item.ZZS_JSHJ) ? Convert.ToDecimal(item.ZZS_JSHJ) : 0,
                        ZZS_KCH_XXSE = !string.IsNullOrEmpty(item.ZZS_KCH_XXSE) ? Convert.ToDecimal(item.ZZS_KCH_XXSE) : 0,
                        YYS_YYSYNSE = !string.IsNullOrEmpty(item.YYS_YYSYNSE) ? Convert.ToDecimal(item.YYS_YYSYNSE) : 0,
                        ZZS_KCH_HSXSE = !string.IsNullOrEmpty(item.ZZS_KCH_HSXSE) ? Convert.ToDecimal(item.ZZS_KCH_HSXSE) : 0,
                        ZZS_XXSE = !string.IsNullOrEmpty(item.ZZS_XXSE) ? Convert.ToDecimal(item.ZZS_XXSE) : 0,
                        ZZS_ZZSYNSE = !string.IsNullOrEmpty(item.ZZS_ZZSYNSE) ? Convert.ToDecimal(item.ZZS_ZZSYNSE) : 0,
                        ZZSSLHZSL = !string.IsNullOrEmpty(item.ZZSSLHZSL) ? Convert.ToDecimal(item.ZZSSLHZSL) : 0,
                        BES = item.BES.ToProxyState()
                    };
                    // Because of the zero defaults, an entity from this grid never has an
                    // unassigned amount, unlike the entities built by the guarded sections.
                    SB_YBNSR_ZZS_YGZSFFXCSMXBEntityList.Add(entity);
                }
                reportEntity.Add("VATYGZSFFXCSMXB", SB_YBNSR_ZZS_YGZSFFXCSMXBEntityList);
                #endregion

                // The dictionary has 22 unconditional entries, plus two for IsDXQYBZ and one or
                // two for IsHZNSQYBZ depending on the tab's visibility, so it holds between 22 and
                // 26 keys.
                return reportEntity;
            }
            catch (Exception ex)
            {
                // Every failure raised above, such as a format, overflow, cast or null error, is
                // rethrown here to the caller, and nothing is cleaned up or logged in this method.
                throw ex;
            }
        }
    }
}
