/*
 * Converts the rows of every report grid on this control into persistence entities and returns
 * them in a dictionary keyed by table name, ready for a save. One method,
 * ReportTemplateToReportAccessEntity, handles each grid in turn. For each row it stamps the
 * caller's CZWDBH, copies the key and item fields, and copies each amount cell only when it holds
 * a real value, skipping placeholder text such as "— —" or "*". Twenty-two tables are always
 * added. Two flags on vatBasicData can add up to four more, including one header entity built from
 * text boxes rather than from a grid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Markup;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Forms;
using DataGrid = System.Windows.Controls.DataGrid;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatBasicDataControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : System.Windows.Controls.UserControl
    {
        //保存对象转换
        #region 保存对象转换
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Nothing is caught for recovery: a failed conversion of an ID or date, or a duplicate
            // key, ends the whole build and the exception reaches the caller. No half-filled
            // dictionary is ever returned, so a save never sees only some of the tables.
            try
            {
                // Keys are table names and values are typed as object. Most values are List<T> of
                // one entity type, but the summary-office key holds a single entity, so a consumer
                // must know the shape behind each key before casting it.
                Dictionary<string, object> dic = new Dictionary<string, object>();

                #region 增值税申报表主表
                // Counter that numbers the rows of the transport-invoice and refined-oil tables.
                // Both of those sections reset it to 1 before their loops, so this first value is
                // not read by the main-table loop.
                int aaa = 1;
                // Main table: one entity per grid row, in the grid's DataSource order. An empty
                // grid still produces an empty list under its key.
                List<UC_SB_YBNSR_ZZSSBZBEntity> VATScheduleMasterEntityList = new List<UC_SB_YBNSR_ZZSSBZBEntity>();
                foreach (var item in this.rdgVATScheduleMaster.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBZBEntity VATScheduleMasterEntity = new UC_SB_YBNSR_ZZSSBZBEntity();
                    // The same CZWDBH goes on every entity in every table, so it is the value that
                    // ties all rows of one save together.
                    VATScheduleMasterEntity.CZWDBH = CZWDBH;
                    // ZJ is copied from the row as is, with no check here for blank or repeated
                    // values between rows.
                    VATScheduleMasterEntity.ZJ = item.ZJ;
                    VATScheduleMasterEntity.BBXMBM = item.Field;
                    VATScheduleMasterEntity.BBXMMC = item.Project2;
                    // The row ID becomes the integer sequence number. ID text that is not a number
                    // makes Convert.ToInt32 throw a FormatException, which ends the whole build
                    // through the catch below.
                    VATScheduleMasterEntity.CZWDXH = Convert.ToInt32(item.ID);
                    // Pattern used for most amount cells in this method: null, empty, or the
                    // placeholder "— —" leave the entity property at its default, and any other
                    // text is copied verbatim with no parsing. For example "1200.00" is stored as
                    // "1200.00", while "— —" is stored as nothing.
                    if (!string.IsNullOrEmpty(item.OrdinaryMTD) && !item.OrdinaryMTD.Equals("— —"))
                    {
                        VATScheduleMasterEntity.BYYBHW = item.OrdinaryMTD;
                    }
                    if (!string.IsNullOrEmpty(item.OrdinaryYTD) && !item.OrdinaryYTD.Equals("— —"))
                    {
                        VATScheduleMasterEntity.LJYBHW = item.OrdinaryYTD;
                    }
                    // The two monthly and year-to-date pairs are filtered one by one, so a row can
                    // carry a month amount while its year-to-date amount stays unset.
                    if (!string.IsNullOrEmpty(item.IsTheBackMTD) && !item.IsTheBackMTD.Equals("— —"))
                    {
                        VATScheduleMasterEntity.BYJZJT = item.IsTheBackMTD;
                    }
                    if (!string.IsNullOrEmpty(item.IsTheBackYTD) && !item.IsTheBackYTD.Equals("— —"))
                    {
                        VATScheduleMasterEntity.LJJZJT = item.IsTheBackYTD;
                    }
                    // BES is copied with no filter, unlike the amount cells, so it reaches the
                    // entity even when empty.
                    VATScheduleMasterEntity.BES = item.BES;
                    VATScheduleMasterEntityList.Add(VATScheduleMasterEntity);
                }
                // The key text is fixed here and is what the save side looks up. Each key in this
                // method is distinct, so Dictionary.Add cannot throw on a duplicate during one
                // call.
                dic.Add("VATScheduleMaster_201604", VATScheduleMasterEntityList);
                #endregion

                #region 增值税申报表附表一
                // Schedule one: the item code comes from Project5, and the four name columns
                // Project1 to Project4 map one to one onto BBXMMC1 to BBXMMC4.
                List<UC_SB_YBNSR_ZZSSBFB1Entity> VATSchedule1EntityList = new List<UC_SB_YBNSR_ZZSSBFB1Entity>();
                foreach (var item in this.rdgVATSchedule1.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB1Entity VATSchedule1Entity = new UC_SB_YBNSR_ZZSSBFB1Entity();
                    VATSchedule1Entity.CZWDBH = CZWDBH;
                    VATSchedule1Entity.ZJ = item.ZJ;
                    VATSchedule1Entity.BBXMBM = item.Project5;
                    VATSchedule1Entity.BBXMMC1 = item.Project1;
                    VATSchedule1Entity.BBXMMC2 = item.Project2;
                    VATSchedule1Entity.BBXMMC3 = item.Project3;
                    VATSchedule1Entity.BBXMMC4 = item.Project4;
                    VATSchedule1Entity.CZWDXH = Convert.ToInt32(item.ID);
                    // Each amount-and-tax pair from the grid lands in a matching _XS and _SE pair
                    // on the entity. Every cell is checked on its own against empty and "— —".
                    if (!string.IsNullOrEmpty(item.VATSaleroom) && !item.VATSaleroom.Equals("— —"))
                    {
                        VATSchedule1Entity.KJZP_XS = item.VATSaleroom;
                    }
                    if (!string.IsNullOrEmpty(item.VATSalesTax) && !item.VATSalesTax.Equals("— —"))
                    {
                        VATSchedule1Entity.KJZP_SE = item.VATSalesTax;
                    }
                    if (!string.IsNullOrEmpty(item.OtherSaleroom) && !item.OtherSaleroom.Equals("— —"))
                    {
                        VATSchedule1Entity.KJQTFP_XS = item.OtherSaleroom;
                    }
                    if (!string.IsNullOrEmpty(item.OtherSalesTax) && !item.OtherSalesTax.Equals("— —"))
                    {
                        VATSchedule1Entity.KJQTFP_SE = item.OtherSalesTax;
                    }
                    if (!string.IsNullOrEmpty(item.NoSaleroom) && !item.NoSaleroom.Equals("— —"))
                    {
                        VATSchedule1Entity.WKJFP_XS = item.NoSaleroom;
                    }
                    if (!string.IsNullOrEmpty(item.NoSalesTax) && !item.NoSalesTax.Equals("— —"))
                    {
                        VATSchedule1Entity.WKJFP_SE = item.NoSalesTax;
                    }
                    if (!string.IsNullOrEmpty(item.CheckSaleroom) && !item.CheckSaleroom.Equals("— —"))
                    {
                        VATSchedule1Entity.NSJCTZ_XS = item.CheckSaleroom;
                    }
                    if (!string.IsNullOrEmpty(item.CheckSalesTax) && !item.CheckSalesTax.Equals("— —"))
                    {
                        VATSchedule1Entity.NSJCTZ_SE = item.CheckSalesTax;
                    }
                    // Totals are taken from the grid as shown and are not recomputed from the
                    // columns above. A total that does not match its parts is saved unchanged.
                    if (!string.IsNullOrEmpty(item.TotalSaleroom) && !item.TotalSaleroom.Equals("— —"))
                    {
                        VATSchedule1Entity.HJ_XS = item.TotalSaleroom;
                    }
                    if (!string.IsNullOrEmpty(item.TotalSalesTax) && !item.TotalSalesTax.Equals("— —"))
                    {
                        VATSchedule1Entity.HJ_SE = item.TotalSalesTax;
                    }
                    if (!string.IsNullOrEmpty(item.TotalLeviedInTotal) && !item.TotalLeviedInTotal.Equals("— —"))
                    {
                        VATSchedule1Entity.HJ_JSHJ = item.TotalLeviedInTotal;
                    }
                    if (!string.IsNullOrEmpty(item.ActualAmount) && !item.ActualAmount.Equals("— —"))
                    {
                        // ActualAmount maps to KCJE, and the two After columns map to the KCH_
                        // pair.
                        VATSchedule1Entity.KCJE = item.ActualAmount;
                    }
                    if (!string.IsNullOrEmpty(item.AfterSaleroom) && !item.AfterSaleroom.Equals("— —"))
                    {
                        VATSchedule1Entity.KCH_XS = item.AfterSaleroom;
                    }
                    if (!string.IsNullOrEmpty(item.AfterSalesTax) && !item.AfterSalesTax.Equals("— —"))
                    {
                        VATSchedule1Entity.KCH_SE = item.AfterSalesTax;
                    }
                    VATSchedule1Entity.BES = item.BES;
                    VATSchedule1EntityList.Add(VATSchedule1Entity);
                }
                // Added under a key without any suffix. Several other keys in this method carry a
                // numeric suffix, and each key must match exactly what the reader expects.
                dic.Add("VATSchedule1", VATSchedule1EntityList);
                #endregion

                #region 增值税申报表附表二(一)
                // First of four detail tables that share the
                // ColumnNumber/Project/Copies/Money/TaxAmount row shape. Each writes the same
                // three amounts into differently named entity fields.
                List<UC_SB_YBNSR_ZZSSBFB201Entity> VATSchedule2_MX1EntityList = new List<UC_SB_YBNSR_ZZSSBFB201Entity>();
                foreach (var item in this.rdgVATSchedule2_MX1.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB201Entity VATSchedule2_MX1Entity = new UC_SB_YBNSR_ZZSSBFB201Entity();
                    VATSchedule2_MX1Entity.CZWDBH = CZWDBH;
                    VATSchedule2_MX1Entity.ZJ = item.ZJ;
                    VATSchedule2_MX1Entity.BBXMBM = item.ColumnNumber;
                    VATSchedule2_MX1Entity.BBXMMC = item.Project;
                    // This table keeps the row ID as its sequence number. The three sibling tables
                    // below shift theirs by a fixed offset.
                    VATSchedule2_MX1Entity.CZWDXH = Convert.ToInt32(item.ID);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        VATSchedule2_MX1Entity.SBDKFS = item.Copies;
                    }
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        VATSchedule2_MX1Entity.SBDKXS = item.Money;
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        VATSchedule2_MX1Entity.SBDKSE = item.TaxAmount;
                    }
                    VATSchedule2_MX1Entity.BES = item.BES;
                    VATSchedule2_MX1EntityList.Add(VATSchedule2_MX1Entity);
                }
                // This key's suffix differs from those of the three sibling tables, so it cannot
                // be built by looping over one suffix.
                dic.Add("VATSchedule2_MX1_201707", VATSchedule2_MX1EntityList);
                #endregion

                #region 增值税申报表附表二(二)
                // Only TaxAmount is read from this grid. Copies and Money, if the row has them,
                // are not carried over.
                List<UC_SB_YBNSR_ZZSSBFB202Entity> VATSchedule2_MX2EntityList = new List<UC_SB_YBNSR_ZZSSBFB202Entity>();
                foreach (var item in this.rdgVATSchedule2_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB202Entity VATSchedule2_MX2Entity = new UC_SB_YBNSR_ZZSSBFB202Entity();
                    VATSchedule2_MX2Entity.CZWDBH = CZWDBH;
                    VATSchedule2_MX2Entity.ZJ = item.ZJ;
                    VATSchedule2_MX2Entity.BBXMBM = item.ColumnNumber;
                    VATSchedule2_MX2Entity.BBXMMC = item.Project;
                    // The sequence number is the row ID plus 12. For example, ID "1" is stored as
                    // 13 and ID "5" as 17, so these rows follow sequence numbers 1 to 12.
                    VATSchedule2_MX2Entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(item.ID) + 12);
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        VATSchedule2_MX2Entity.JXZCSE = item.TaxAmount;
                    }
                    VATSchedule2_MX2Entity.BES = item.BES;
                    VATSchedule2_MX2EntityList.Add(VATSchedule2_MX2Entity);
                }
                dic.Add("VATSchedule2_MX2_201604", VATSchedule2_MX2EntityList);
                #endregion

                #region 增值税申报表附表二(三)
                List<UC_SB_YBNSR_ZZSSBFB203Entity> VATSchedule2_MX3EntityList = new List<UC_SB_YBNSR_ZZSSBFB203Entity>();
                foreach (var item in this.rdgVATSchedule2_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB203Entity VATSchedule2_MX3Entity = new UC_SB_YBNSR_ZZSSBFB203Entity();
                    VATSchedule2_MX3Entity.CZWDBH = CZWDBH;
                    VATSchedule2_MX3Entity.ZJ = item.ZJ;
                    VATSchedule2_MX3Entity.BBXMBM = item.ColumnNumber;
                    VATSchedule2_MX3Entity.BBXMMC = item.Project;
                    // Same idea with an offset of 23: ID "1" is stored as 24. Changing any of the
                    // three offsets shifts where these rows sort against the others.
                    VATSchedule2_MX3Entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(item.ID) + 23);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        VATSchedule2_MX3Entity.DDDKFS = item.Copies;
                    }
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        VATSchedule2_MX3Entity.DDDKXS = item.Money;
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        VATSchedule2_MX3Entity.DDDKSE = item.TaxAmount;
                    }
                    VATSchedule2_MX3Entity.BES = item.BES;
                    VATSchedule2_MX3EntityList.Add(VATSchedule2_MX3Entity);
                }
                dic.Add("VATSchedule2_MX3_201604", VATSchedule2_MX3EntityList);
                #endregion

                #region 增值税申报表附表二(四)
                List<UC_SB_YBNSR_ZZSSBFB204Entity> VATSchedule2_MX4EntityList = new List<UC_SB_YBNSR_ZZSSBFB204Entity>();
                foreach (var item in this.rdgVATSchedule2_MX4.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB204Entity VATSchedule2_MX4Entity = new UC_SB_YBNSR_ZZSSBFB204Entity();
                    VATSchedule2_MX4Entity.CZWDBH = CZWDBH;
                    VATSchedule2_MX4Entity.ZJ = item.ZJ;
                    VATSchedule2_MX4Entity.BBXMBM = item.ColumnNumber;
                    VATSchedule2_MX4Entity.BBXMMC = item.Project;
                    // Offset 34: ID "1" is stored as 35 and ID "3" as 37.
                    VATSchedule2_MX4Entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(item.ID) + 34);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        VATSchedule2_MX4Entity.QTJXFS = item.Copies;
                    }
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        VATSchedule2_MX4Entity.QTJXXS = item.Money;
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        VATSchedule2_MX4Entity.QTJXSE = item.TaxAmount;
                    }
                    VATSchedule2_MX4Entity.BES = item.BES;
                    VATSchedule2_MX4EntityList.Add(VATSchedule2_MX4Entity);
                }
                dic.Add("VATSchedule2_MX4_201604", VATSchedule2_MX4EntityList);
                #endregion

                #region 增值税申报表附表三
                List<UC_SB_YBNSR_ZZSSBFB3Entity> VATSchedule3EntityList = new List<UC_SB_YBNSR_ZZSSBFB3Entity>();
                foreach (var item in this.rdgVATSchedule3.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB3Entity VATSchedule3Entity = new UC_SB_YBNSR_ZZSSBFB3Entity();
                    VATSchedule3Entity.CZWDBH = CZWDBH;
                    VATSchedule3Entity.ZJ = item.ZJ;
                    // This table has no separate code column, so the row ID doubles as the item
                    // code: ID 7 gives BBXMBM "7" and CZWDXH 7.
                    VATSchedule3Entity.BBXMBM = item.ID.ToString();
                    VATSchedule3Entity.BBXMMC = item.Project;
                    VATSchedule3Entity.CZWDXH = Convert.ToInt32(item.ID);
                    // DutyFreeSales is read only here. Schedule four below maps the same balance
                    // columns but has no such cell.
                    if (!string.IsNullOrEmpty(item.DutyFreeSales) && !item.DutyFreeSales.Equals("— —"))
                    {
                        VATSchedule3Entity.BQYSFWJSHJE = item.DutyFreeSales;
                    }
                    if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                    {
                        VATSchedule3Entity.QCYE = item.InitialBalance;
                    }
                    if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                    {
                        VATSchedule3Entity.BQFSE = item.CurrentPeriod;
                    }
                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        VATSchedule3Entity.BQYDJSE = item.ThisAmountShallBeDeducted;
                    }
                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                    {
                        VATSchedule3Entity.BQSJDJSE = item.TheActualAmountDeducted;
                    }
                    if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                    {
                        VATSchedule3Entity.QMYE = item.EndingBalance;
                    }
                    VATSchedule3Entity.BES = item.BES;
                    VATSchedule3EntityList.Add(VATSchedule3Entity);
                }
                dic.Add("VATSchedule3_201604", VATSchedule3EntityList);
                #endregion

                #region 增值税申报表附表四
                // Schedule four uses NumericalOrder as the item code. The opening, current,
                // deductible, deducted and closing balances map the same way as in schedule three.
                List<UC_SB_YBNSR_ZZSSBFB4Entity> VATSchedule4EntityList = new List<UC_SB_YBNSR_ZZSSBFB4Entity>();
                foreach (var item in this.rdgVATSchedule4.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB4Entity VATSchedule4Entity = new UC_SB_YBNSR_ZZSSBFB4Entity();
                    VATSchedule4Entity.CZWDBH = CZWDBH;
                    VATSchedule4Entity.ZJ = item.ZJ;
                    VATSchedule4Entity.BBXMBM = item.NumericalOrder;
                    VATSchedule4Entity.BBXMMC = item.Project;
                    VATSchedule4Entity.CZWDXH = Convert.ToInt32(item.ID);
                    if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                    {
                        VATSchedule4Entity.QCYE = item.InitialBalance;
                    }
                    if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                    {
                        VATSchedule4Entity.BQFSE = item.CurrentPeriod;
                    }
                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        VATSchedule4Entity.BQYDJSE = item.ThisAmountShallBeDeducted;
                    }
                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                    {
                        VATSchedule4Entity.BQSJDJSE = item.TheActualAmountDeducted;
                    }
                    if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                    {
                        VATSchedule4Entity.QMYE = item.EndingBalance;
                    }
                    VATSchedule4Entity.BES = item.BES;
                    VATSchedule4EntityList.Add(VATSchedule4Entity);
                }
                dic.Add("VATSchedule4_201604", VATSchedule4EntityList);
                #endregion



                #region 固定资产
                // Fixed assets rows have no item code, so BBXMBM is set to null on purpose. Only
                // the name, sequence number and two tax amounts are carried.
                List<UC_SB_YBNSR_ZZSSBGDZCEntity> VATFixedAssetsEntityList = new List<UC_SB_YBNSR_ZZSSBGDZCEntity>();
                foreach (var item in this.rdgVATFixedAssets.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBGDZCEntity VATFixedAssetsEntity = new UC_SB_YBNSR_ZZSSBGDZCEntity();
                    VATFixedAssetsEntity.CZWDBH = CZWDBH;
                    VATFixedAssetsEntity.ZJ = item.ZJ;
                    VATFixedAssetsEntity.BBXMBM = null;
                    VATFixedAssetsEntity.BBXMMC = item.Project;
                    VATFixedAssetsEntity.CZWDXH = Convert.ToInt32(item.ID);
                    if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                    {
                        VATFixedAssetsEntity.GDZCSE = item.InputTax;
                    }
                    if (!string.IsNullOrEmpty(item.InputTaxTotal) && !item.InputTaxTotal.Equals("— —"))
                    {
                        VATFixedAssetsEntity.GDZCSELJ = item.InputTaxTotal;
                    }
                    VATFixedAssetsEntity.BES = item.BES;

                    VATFixedAssetsEntityList.Add(VATFixedAssetsEntity);
                }
                dic.Add("VATFixedAssets", VATFixedAssetsEntityList);
                #endregion

                #region 应纳税额抵减清单(一)
                // The grid named MX2 feeds the 01 entity type, and its key repeats the grid's
                // name. The MX3 grid below likewise feeds the 02 entity type.
                List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> VATTaxableDeduction_MX2EntityList = new List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>();
                foreach (var item in this.rdgVATTaxableDeduction_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZSYNSEDJQD01Entity VATTaxableDeduction_MX2Entity = new UC_SB_YBNSR_ZZSYNSEDJQD01Entity();
                    VATTaxableDeduction_MX2Entity.CZWDBH = CZWDBH;
                    VATTaxableDeduction_MX2Entity.ZJ = item.ZJ;
                    VATTaxableDeduction_MX2Entity.BBXMBM = null;
                    VATTaxableDeduction_MX2Entity.BBXMMC = null;
                    // Item code, name and sequence number are all stored as null for these
                    // free-form invoice rows. Rows are told apart only by ZJ and the invoice
                    // fields.
                    VATTaxableDeduction_MX2Entity.CZWDXH = null;
                    // Invoice category and item description use the rows' Value properties. The
                    // invoice code and number are copied with no blank check.
                    VATTaxableDeduction_MX2Entity.DJPZLB = item.InvoiceCategoryValue;
                    VATTaxableDeduction_MX2Entity.FPDM = item.InvoiceCode;
                    VATTaxableDeduction_MX2Entity.FPHM = item.InvoiceNumber;
                    VATTaxableDeduction_MX2Entity.XMNR = item.ItemDescriptionValue;
                    if (!string.IsNullOrEmpty(item.LeviedForTotalAmount) && !item.LeviedForTotalAmount.Equals("— —"))
                    {
                        VATTaxableDeduction_MX2Entity.JSHJJE = item.LeviedForTotalAmount;
                    }
                    if (!string.IsNullOrEmpty(item.DateOfDraft) && !item.DateOfDraft.Equals("— —"))
                    {
                        // A date cell that is not empty and not "— —" is parsed with
                        // Convert.ToDateTime under the current culture. Text it cannot read throws
                        // FormatException and aborts the whole build.
                        VATTaxableDeduction_MX2Entity.RQ = Convert.ToDateTime(item.DateOfDraft);
                    }
                    // The Certification flag is stored as text: true becomes "1" and false becomes
                    // "0", never null.
                    VATTaxableDeduction_MX2Entity.ISRZ = item.Certification ? "1" : "0";
                    VATTaxableDeduction_MX2Entity.BES = item.BES;

                    VATTaxableDeduction_MX2EntityList.Add(VATTaxableDeduction_MX2Entity);
                }
                dic.Add("VATTaxableDeduction_MX2", VATTaxableDeduction_MX2EntityList);
                #endregion

                #region 应纳税额抵减清单(二)
                // Carries five credit amounts per row. Item code, name and sequence number are
                // stored as null, as in the previous list.
                List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> VATTaxableDeduction_MX3EntityList = new List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>();
                foreach (var item in this.rdgVATTaxableDeduction_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSYNSEDJQD02Entity VATTaxableDeduction_MX3Entity = new UC_SB_YBNSR_ZZSYNSEDJQD02Entity();
                    VATTaxableDeduction_MX3Entity.CZWDBH = CZWDBH;
                    VATTaxableDeduction_MX3Entity.ZJ = item.ZJ;
                    VATTaxableDeduction_MX3Entity.BBXMBM = null;
                    VATTaxableDeduction_MX3Entity.BBXMMC = null;
                    VATTaxableDeduction_MX3Entity.CZWDXH = null;
                    if (!string.IsNullOrEmpty(item.ShouldTaxCredits) && !item.ShouldTaxCredits.Equals("— —"))
                    {
                        VATTaxableDeduction_MX3Entity.BQYDJSE = item.ShouldTaxCredits;
                    }
                    if (!string.IsNullOrEmpty(item.NoTaxCredits) && !item.NoTaxCredits.Equals("— —"))
                    {
                        VATTaxableDeduction_MX3Entity.SQWDJSE = item.NoTaxCredits;
                    }
                    // The subtotal is copied as displayed, not derived from the credit columns
                    // around it.
                    if (!string.IsNullOrEmpty(item.Subtotal) && !item.Subtotal.Equals("— —"))
                    {
                        VATTaxableDeduction_MX3Entity.XJ = item.Subtotal;
                    }
                    if (!string.IsNullOrEmpty(item.DeclareToTaxCuts) && !item.DeclareToTaxCuts.Equals("— —"))
                    {
                        VATTaxableDeduction_MX3Entity.BQSBDJSE = item.DeclareToTaxCuts;
                    }
                    if (!string.IsNullOrEmpty(item.CurrentPeriodNoTaxCredits) && !item.CurrentPeriodNoTaxCredits.Equals("— —"))
                    {
                        VATTaxableDeduction_MX3Entity.BQWDJSE = item.CurrentPeriodNoTaxCredits;
                    }
                    VATTaxableDeduction_MX3Entity.BES = item.BES;

                    VATTaxableDeduction_MX3EntityList.Add(VATTaxableDeduction_MX3Entity);
                }
                dic.Add("VATTaxableDeduction_MX3", VATTaxableDeduction_MX3EntityList);
                #endregion

                #region 运输发票抵扣清单明细表
                List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> VATTransportInvoiceDeductionEntityList = new List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>();
                // Counter restarted so this table is numbered from 1 no matter how far earlier
                // code moved it.
                aaa = 1;
                foreach (var item in this.rdgVATTransportInvoiceDeduction.DataSource)
                {
                    UC_SB_YBNSR_ZZSYSFPDKQDEntity VATTransportInvoiceDeductionEntity = new UC_SB_YBNSR_ZZSYSFPDKQDEntity();
                    VATTransportInvoiceDeductionEntity.CZWDBH = CZWDBH;
                    VATTransportInvoiceDeductionEntity.ZJ = item.ZJ;
                    VATTransportInvoiceDeductionEntity.BBXMBM = null;
                    VATTransportInvoiceDeductionEntity.BBXMMC = null;
                    // Sequence numbers come from position in the grid rather than from the row:
                    // the first row gets 1, the second 2, and so on. Reordering the grid therefore
                    // renumbers the saved rows.
                    VATTransportInvoiceDeductionEntity.CZWDXH = aaa;
                    VATTransportInvoiceDeductionEntity.YSFPZL = item.InvoicesValue;
                    VATTransportInvoiceDeductionEntity.YSFPDM = item.InvoiceCode;
                    VATTransportInvoiceDeductionEntity.YSFPHM = item.InvoiceNumber;
                    if (!string.IsNullOrEmpty(item.InvoiceDate) && !item.InvoiceDate.Equals("— —"))
                    {
                        // Invoice date is parsed the same way as above, and unreadable text
                        // throws.
                        VATTransportInvoiceDeductionEntity.FPKPRQ = Convert.ToDateTime(item.InvoiceDate);
                    }
                    // The counterparty and tax-office name and code fields are copied with no
                    // blank or placeholder check.
                    VATTransportInvoiceDeductionEntity.DFSBMC = item.TransportUnitName;
                    VATTransportInvoiceDeductionEntity.DFSBBH = item.TaxpayerNumberTransportUnits;
                    VATTransportInvoiceDeductionEntity.SWJGMC = item.NameOfLocalTaxationBureau;
                    VATTransportInvoiceDeductionEntity.SWJGBM = item.LocalTaxationBureau;
                    if (!string.IsNullOrEmpty(item.TheInvoiceNumber) && !item.TheInvoiceNumber.Equals("— —"))
                    {
                        VATTransportInvoiceDeductionEntity.FPFS = item.TheInvoiceNumber;
                    }
                    if (!string.IsNullOrEmpty(item.FreightAmount) && !item.FreightAmount.Equals("— —"))
                    {
                        VATTransportInvoiceDeductionEntity.YFJE = item.FreightAmount;
                    }
                    if (!string.IsNullOrEmpty(item.OffsetTheFreightAmount) && !item.OffsetTheFreightAmount.Equals("— —"))
                    {
                        VATTransportInvoiceDeductionEntity.DKJE = item.OffsetTheFreightAmount;
                    }
                    if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                    {
                        VATTransportInvoiceDeductionEntity.DKSE = item.InputTax;
                    }
                    // IsTheTag becomes "1" or "0" on JZJTBJ. The customs table below fills the
                    // same field from its IsTheBack flag.
                    VATTransportInvoiceDeductionEntity.JZJTBJ = item.IsTheTag ? "1" : "0";
                    VATTransportInvoiceDeductionEntity.BES = item.BES;

                    VATTransportInvoiceDeductionEntityList.Add(VATTransportInvoiceDeductionEntity);

                    // Incremented only after the entity is added, so the numbers run 1 to N with
                    // no gaps for N grid rows.
                    aaa++;
                }
                dic.Add("VATTransportInvoiceDeduction", VATTransportInvoiceDeductionEntityList);
                #endregion

                #region 海关完税凭证抵扣清单明细表
                // Customs rows have null item code, name and sequence number. The payment number,
                // port code and port name are copied raw.
                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> VATTheCustomsDutyOnEntityList = new List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>();
                foreach (var item in this.rdgVATTheCustomsDutyOn.DataSource)
                {
                    UC_SB_YBNSR_ZZSHGWSPZDKQDEntity VATTheCustomsDutyOnEntity = new UC_SB_YBNSR_ZZSHGWSPZDKQDEntity();
                    VATTheCustomsDutyOnEntity.CZWDBH = CZWDBH;
                    VATTheCustomsDutyOnEntity.ZJ = item.ZJ;
                    VATTheCustomsDutyOnEntity.BBXMBM = null;
                    VATTheCustomsDutyOnEntity.BBXMMC = null;
                    VATTheCustomsDutyOnEntity.CZWDXH = null;
                    VATTheCustomsDutyOnEntity.ZYSKSHM = item.PaymentNumber;
                    VATTheCustomsDutyOnEntity.JKKADM = item.ImportPortNo;
                    VATTheCustomsDutyOnEntity.JKKAMC = item.ImportPortName;
                    if (!string.IsNullOrEmpty(item.IssuedDate) && !item.IssuedDate.Equals("— —"))
                    {
                        // The issue date follows the same placeholder filter and parse rules as
                        // the other dates.
                        VATTheCustomsDutyOnEntity.TFRQ = Convert.ToDateTime(item.IssuedDate);
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        VATTheCustomsDutyOnEntity.SKJE = item.TaxAmount;
                    }
                    VATTheCustomsDutyOnEntity.JZJTBJ = item.IsTheBack ? "1" : "0";
                    // Remark is copied as is, including null or empty values.
                    VATTheCustomsDutyOnEntity.BZ = item.Remark;
                    VATTheCustomsDutyOnEntity.BES = item.BES;

                    VATTheCustomsDutyOnEntityList.Add(VATTheCustomsDutyOnEntity);
                }
                dic.Add("VATTheCustomsDutyOn", VATTheCustomsDutyOnEntityList);
                #endregion

                #region 成品油购销存情况明细表
                List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> VATRefinedOilSalesToSaveEntityList = new List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>();
                // Counter restarted for the refined-oil table, which is numbered by position like
                // the transport table.
                aaa = 1;
                foreach (var item in this.rdgVATRefinedOilSalesToSave.DataSource)
                {
                    UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity VATRefinedOilSalesToSaveEntity = new UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity();
                    VATRefinedOilSalesToSaveEntity.CZWDBH = CZWDBH;
                    VATRefinedOilSalesToSaveEntity.ZJ = item.ZJ;
                    VATRefinedOilSalesToSaveEntity.BBXMBM = null;
                    VATRefinedOilSalesToSaveEntity.BBXMMC = null;
                    // Sequence number by position: a grid of three rows stores 1, 2 and 3.
                    VATRefinedOilSalesToSaveEntity.CZWDXH = aaa;
                    VATRefinedOilSalesToSaveEntity.YPXH = item.ProductTypeValue;
                    // The grid columns use a longer naming scheme than the entity fields. For
                    // example CQKCZGSL is written to QCZGSL and BQRKZGSL to RKZGSL, so each pair
                    // must be kept in step by hand.
                    if (!string.IsNullOrEmpty(item.CQKCZGSL) && !item.CQKCZGSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.QCZGSL = item.CQKCZGSL;
                    }
                    if (!string.IsNullOrEmpty(item.CQKCDCSL) && !item.CQKCDCSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.QCDCSL = item.CQKCDCSL;
                    }
                    if (!string.IsNullOrEmpty(item.CQKCZGJE) && !item.CQKCZGJE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.QCZGJE = item.CQKCZGJE;
                    }
                    if (!string.IsNullOrEmpty(item.CQKCDCJE) && !item.CQKCDCJE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.QCDCJE = item.CQKCDCJE;
                    }
                    if (!string.IsNullOrEmpty(item.BQRKZGSL) && !item.BQRKZGSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.RKZGSL = item.BQRKZGSL;
                    }
                    if (!string.IsNullOrEmpty(item.BQRKDCSL) && !item.BQRKDCSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.RKDCSL = item.BQRKDCSL;
                    }
                    if (!string.IsNullOrEmpty(item.BQRKZGJE) && !item.BQRKZGJE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.RKZGJE = item.BQRKZGJE;
                    }
                    if (!string.IsNullOrEmpty(item.BQRKDCJE) && !item.BQRKDCJE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.RKDCJE = item.BQRKDCJE;
                    }
                    // The outbound columns come in two groups: one quantity and amount pair, then
                    // a quantity and amount pair for each of two kinds, matching the inbound and
                    // closing groups.
                    if (!string.IsNullOrEmpty(item.BQCKYSBFSL) && !item.BQCKYSBFSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.CKYSSL = item.BQCKYSBFSL;
                    }
                    if (!string.IsNullOrEmpty(item.BQCKYSBFLE) && !item.BQCKYSBFLE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.CKYSJE = item.BQCKYSBFLE;
                    }
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFZGSL) && !item.BQCKFYSBFZGSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.CKZGSL = item.BQCKFYSBFZGSL;
                    }
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFDCSL) && !item.BQCKFYSBFDCSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.CKDCSL = item.BQCKFYSBFDCSL;
                    }
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFZGJE) && !item.BQCKFYSBFZGJE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.CKZGJE = item.BQCKFYSBFZGJE;
                    }
                    if (!string.IsNullOrEmpty(item.BQCKFYSBFDCJE) && !item.BQCKFYSBFDCJE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.CKDCJE = item.BQCKFYSBFDCJE;
                    }
                    if (!string.IsNullOrEmpty(item.QMKCZGSL) && !item.QMKCZGSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.QMZGSL = item.QMKCZGSL;
                    }
                    if (!string.IsNullOrEmpty(item.QMKCDCSL) && !item.QMKCDCSL.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.QMDCSL = item.QMKCDCSL;
                    }
                    if (!string.IsNullOrEmpty(item.QMKCZGJE) && !item.QMKCZGJE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.QMZGJE = item.QMKCZGJE;
                    }
                    if (!string.IsNullOrEmpty(item.QMKCDCJE) && !item.QMKCDCJE.Equals("— —"))
                    {
                        VATRefinedOilSalesToSaveEntity.QMDCJE = item.QMKCDCJE;
                    }
                    VATRefinedOilSalesToSaveEntity.BES = item.BES;

                    VATRefinedOilSalesToSaveEntityList.Add(VATRefinedOilSalesToSaveEntity);

                    aaa++;
                }
                dic.Add("VATRefinedOilSalesToSave", VATRefinedOilSalesToSaveEntityList);
                #endregion

                #region 部分产品销售统计表
                List<UC_SB_YBNSR_BFCPXSTJBEntity> VATProductSalesStatisticsList = new List<UC_SB_YBNSR_BFCPXSTJBEntity>();
                // The loop variable is declared as VATProductSalesStatisticsEntity, so each
                // DataSource element is cast to that type, and an element of another type throws
                // InvalidCastException.
                foreach (VATProductSalesStatisticsEntity item in this.rdgVATProductSalesStatistics.DataSource)
                {
                    UC_SB_YBNSR_BFCPXSTJBEntity VATProductSalesStatisticsEntity = new UC_SB_YBNSR_BFCPXSTJBEntity();
                    VATProductSalesStatisticsEntity.CZWDBH = CZWDBH;
                    VATProductSalesStatisticsEntity.ZJ = item.ZJ;
                    VATProductSalesStatisticsEntity.BBXMBM = item.ColumnNumber;
                    VATProductSalesStatisticsEntity.BBXMMC = item.Project;
                    // Converted with ToInt16, so the ID must fit between -32768 and 32767. An ID
                    // of "40000" throws OverflowException and aborts the build.
                    VATProductSalesStatisticsEntity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.XSSL) && !item.XSSL.Equals("— —"))
                    {
                        VATProductSalesStatisticsEntity.XSSL = item.XSSL;
                    }
                    if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —"))
                    {
                        VATProductSalesStatisticsEntity.XSE = item.XSE;
                    }
                    VATProductSalesStatisticsEntity.BES = item.BES;

                    VATProductSalesStatisticsList.Add(VATProductSalesStatisticsEntity);
                }
                dic.Add("VATProductSalesStatistics", VATProductSalesStatisticsList);
                #endregion

                #region 减免税申报明细表1
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> VATJSMSSBB_MX1EntityList = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();
                foreach (var item in this.rdgVATJSMSSBB_MX1.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity VATJSMSSBB_MX1Entity = new UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity();
                    VATJSMSSBB_MX1Entity.CZWDBH = CZWDBH;
                    VATJSMSSBB_MX1Entity.ZJ = item.ZJ;
                    // From this table on, a lone "*" also counts as no value, besides null, empty
                    // and "— —". Such a cell leaves the entity field unset.
                    if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                    {
                        VATJSMSSBB_MX1Entity.BQFSE = item.BQFSE;
                    }
                    if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*"))
                    {
                        VATJSMSSBB_MX1Entity.BQSJDJSE = item.BQSJDJSE;
                    }
                    if (!string.IsNullOrEmpty(item.BQYDJSE) && !item.BQYDJSE.Equals("— —") && !item.BQYDJSE.Equals("*"))
                    {
                        VATJSMSSBB_MX1Entity.BQYDJSE = item.BQYDJSE;
                    }
                    // ID is assigned directly with no conversion, so its type already matches
                    // CZWDXH. The same holds for the next two tables and for the branch tables.
                    VATJSMSSBB_MX1Entity.CZWDXH = item.ID;
                    if (!string.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —") && !item.JSXZDM.Equals("*"))
                    {
                        VATJSMSSBB_MX1Entity.JSXZDM = item.JSXZDM;
                    }
                    if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —") && !item.JSXZMC.Equals("*"))
                    {
                        VATJSMSSBB_MX1Entity.JSXZMC = item.JSXZMC;
                    }
                    if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —") && !item.QCYE.Equals("*"))
                    {
                        VATJSMSSBB_MX1Entity.QCYE = item.QCYE;
                    }
                    if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —") && !item.QMYE.Equals("*"))
                    {
                        VATJSMSSBB_MX1Entity.QMYE = item.QMYE;
                    }
                    VATJSMSSBB_MX1Entity.BES = item.BES;

                    VATJSMSSBB_MX1EntityList.Add(VATJSMSSBB_MX1Entity);
                }
                dic.Add("VATJSMSSBB_MX1", VATJSMSSBB_MX1EntityList);
                #endregion

                #region 减免税申报明细表2
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> VATJSMSSBB_MX2EntityList = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();
                foreach (var item in this.rdgVATJSMSSBB_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity VATJSMSSBB_MX2Entity = new UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity();
                    VATJSMSSBB_MX2Entity.CZWDBH = CZWDBH;
                    VATJSMSSBB_MX2Entity.ZJ = item.ZJ;
                    // Same direct copy of ID as in the previous table.
                    VATJSMSSBB_MX2Entity.CZWDXH = item.ID;
                    if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                    {
                        VATJSMSSBB_MX2Entity.JXSE = item.JXSE;
                    }
                    if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —") && !item.KCHMSXSE.Equals("*"))
                    {
                        VATJSMSSBB_MX2Entity.KCHMSXSE = item.KCHMSXSE;
                    }
                    if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —") && !item.MSE.Equals("*"))
                    {
                        VATJSMSSBB_MX2Entity.MSE = item.MSE;
                    }
                    if (!string.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —") && !item.MSXZDM.Equals("*"))
                    {
                        // The MSXZDM and MSXZMC columns go into JSXZDM and JSXZMC. The entity
                        // reuses the field names of the first table rather than having fields
                        // named for these columns.
                        VATJSMSSBB_MX2Entity.JSXZDM = item.MSXZDM;
                    }
                    if (!string.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —") && !item.MSXZMC.Equals("*"))
                    {
                        VATJSMSSBB_MX2Entity.JSXZMC = item.MSXZMC;
                    }
                    if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —") && !item.MZXSE.Equals("*"))
                    {
                        VATJSMSSBB_MX2Entity.MZXSE = item.MZXSE;
                    }
                    if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —") && !item.SJKCJE.Equals("*"))
                    {
                        VATJSMSSBB_MX2Entity.SJKCJE = item.SJKCJE;
                    }
                    VATJSMSSBB_MX2Entity.BES = item.BES;

                    VATJSMSSBB_MX2EntityList.Add(VATJSMSSBB_MX2Entity);
                }
                dic.Add("VATJSMSSBB_MX2", VATJSMSSBB_MX2EntityList);
                #endregion

                #region 减免税申报明细表3
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> VATJSMSSBB_MX3EntityList = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();
                foreach (var item in this.rdgVATJSMSSBB_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity VATJSMSSBB_MX3Entity = new UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity();
                    VATJSMSSBB_MX3Entity.CZWDBH = CZWDBH;
                    VATJSMSSBB_MX3Entity.ZJ = item.ZJ;
                    VATJSMSSBB_MX3Entity.CZWDXH = item.ID;
                    // This table tests only for empty and "*". A cell holding "— —" is therefore
                    // copied verbatim instead of being dropped.
                    if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("*"))
                    {
                        VATJSMSSBB_MX3Entity.JXSE = item.JXSE;
                    }
                    if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("*"))
                    {
                        VATJSMSSBB_MX3Entity.KCHMSXSE = item.KCHMSXSE;
                    }
                    if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("*"))
                    {
                        VATJSMSSBB_MX3Entity.MSE = item.MSE;
                    }
                    if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("*"))
                    {
                        VATJSMSSBB_MX3Entity.MZXSE = item.MZXSE;
                    }
                    if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("*"))
                    {
                        VATJSMSSBB_MX3Entity.SJKCJE = item.SJKCJE;
                    }
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*"))
                    {
                        VATJSMSSBB_MX3Entity.XM = item.XM;
                    }
                    VATJSMSSBB_MX3Entity.BES = item.BES;

                    VATJSMSSBB_MX3EntityList.Add(VATJSMSSBB_MX3Entity);
                }
                // Unlike the two tables before it, this key carries a suffix.
                dic.Add("VATJSMSSBB_MX3_201604", VATJSMSSBB_MX3EntityList);
                #endregion

                #region 电信企业分支机构
                // The branch-office tables are built only when IsDXQYBZ on vatBasicData is set.
                // When it is clear, neither of their keys is in the dictionary at all, as opposed
                // to being present with empty lists.
                if (vatBasicData.IsDXQYBZ)
                {
                    List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> VATDXQYFZJG_MX1EntityList = new List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>();
                    foreach (var item in this.rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity VATDXQYFZJG_MX1Entity = new UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity();
                        VATDXQYFZJG_MX1Entity.CZWDBH = CZWDBH;
                        VATDXQYFZJG_MX1Entity.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.BZ = item.BZ;
                        }
                        if (!string.IsNullOrEmpty(item.CBSE) && !item.CBSE.Equals("— —") && !item.CBSE.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.CBSE = item.CBSE;
                        }
                        if (!string.IsNullOrEmpty(item.CBXSE) && !item.CBXSE.Equals("— —") && !item.CBXSE.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.CBXSE = item.CBXSE;
                        }
                        // Sequence number copied directly from the row ID, placed between the
                        // filtered cells and not guarded for null.
                        VATDXQYFZJG_MX1Entity.CZWDXH = item.ID;
                        if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —") && !item.SYSL.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.SYSL = item.SYSL;
                        }
                        if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.XM = item.XM;
                        }
                        if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —") && !item.XSE.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.XSE = item.XSE;
                        }
                        if (!string.IsNullOrEmpty(item.YJSE) && !item.YJSE.Equals("— —") && !item.YJSE.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.YJSE = item.YJSE;
                        }
                        if (!string.IsNullOrEmpty(item.YSK) && !item.YSK.Equals("— —") && !item.YSK.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.YSK = item.YSK;
                        }
                        if (!string.IsNullOrEmpty(item.YZL) && !item.YZL.Equals("— —") && !item.YZL.Equals("*"))
                        {
                            VATDXQYFZJG_MX1Entity.YZL = item.YZL;
                        }
                        VATDXQYFZJG_MX1Entity.BES = item.BES;

                        VATDXQYFZJG_MX1EntityList.Add(VATDXQYFZJG_MX1Entity);
                    }
                    // Added inside the flag block, so this key and the next exist only together.
                    dic.Add("VATDXQYFZJG_MX1", VATDXQYFZJG_MX1EntityList);

                    List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> VATDXQYFZJG_MX2EntityList = new List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>();
                    foreach (var item in this.rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity VATDXQYFZJG_MX2Entity = new UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity();
                        VATDXQYFZJG_MX2Entity.CZWDBH = CZWDBH;
                        VATDXQYFZJG_MX2Entity.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                        {
                            VATDXQYFZJG_MX2Entity.BZ = item.BZ;
                        }
                        var CZWDXH = item.ID;
                        // Here, unlike the first branch table, the sequence number is set only
                        // when ID is not null, so a row without an ID keeps the entity default.
                        if (CZWDXH != null)
                        {
                            VATDXQYFZJG_MX2Entity.CZWDXH = item.ID;
                        }
                        if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("— —") && !item.JE.Equals("*"))
                        {
                            VATDXQYFZJG_MX2Entity.JE = item.JE;
                        }
                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                        {
                            VATDXQYFZJG_MX2Entity.JXSE = item.JXSE;
                        }
                        if (!string.IsNullOrEmpty(item.PZZL) && !item.PZZL.Equals("— —") && !item.PZZL.Equals("*"))
                        {
                            // The PZZL cell is stored in PZZLMC, the name field, not in a code
                            // field.
                            VATDXQYFZJG_MX2Entity.PZZLMC = item.PZZL;
                        }
                        if (!string.IsNullOrEmpty(item.RZJHYF) && !item.RZJHYF.Equals("— —") && !item.RZJHYF.Equals("*"))
                        {
                            VATDXQYFZJG_MX2Entity.RZJHYF = item.RZJHYF;
                        }
                        if (!string.IsNullOrEmpty(item.SKSBJSFWF) && !item.SKSBJSFWF.Equals("— —") && !item.SKSBJSFWF.Equals("*"))
                        {
                            VATDXQYFZJG_MX2Entity.SKSBJSFWF = item.SKSBJSFWF;
                        }
                        VATDXQYFZJG_MX2Entity.BES = item.BES;

                        VATDXQYFZJG_MX2EntityList.Add(VATDXQYFZJG_MX2Entity);
                    }
                    dic.Add("VATDXQYFZJG_MX2", VATDXQYFZJG_MX2EntityList);
                }
                #endregion

                #region 汇总纳税企业分支机构信息
                // Summary-filing data is gated by IsHZNSQYBZ on vatBasicData. When set, the branch
                // list is always added, and the head-office entity is added only when its tab is
                // showing.
                if (vatBasicData.IsHZNSQYBZ)
                {
                    List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> VATHZNSQY_FZJGXXEntityList = new List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>();
                    foreach (var item in this.rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity VATHZNSQY_FZJGXXEntity = new UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity();
                        VATHZNSQY_FZJGXXEntity.CZWDBH = CZWDBH;
                        VATHZNSQY_FZJGXXEntity.ZJ = item.ZJ;
                        // Direct ID copy with no null guard, as in the first branch-office table.
                        VATHZNSQY_FZJGXXEntity.CZWDXH = item.ID;
                        if (!string.IsNullOrEmpty(item.NSRMC) && !item.NSRMC.Equals("— —") && !item.NSRMC.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.NSRMC = item.NSRMC;
                        }
                        if (!string.IsNullOrEmpty(item.NSRSBH) && !item.NSRSBH.Equals("— —") && !item.NSRSBH.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.NSRSBH = item.NSRSBH;
                        }
                        // Each YBHWLW_ and YSFW_ cell maps to the entity field of the same name,
                        // all under the empty, "— —" and "*" filter.
                        if (!string.IsNullOrEmpty(item.YBHWLW_FPBL) && !item.YBHWLW_FPBL.Equals("— —") && !item.YBHWLW_FPBL.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YBHWLW_FPBL = item.YBHWLW_FPBL;
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_FPSE) && !item.YBHWLW_FPSE.Equals("— —") && !item.YBHWLW_FPSE.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YBHWLW_FPSE = item.YBHWLW_FPSE;
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPBL) && !item.YBHWLW_JZJTFPBL.Equals("— —") && !item.YBHWLW_JZJTFPBL.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YBHWLW_JZJTFPBL = item.YBHWLW_JZJTFPBL;
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPSE) && !item.YBHWLW_JZJTFPSE.Equals("— —") && !item.YBHWLW_JZJTFPSE.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YBHWLW_JZJTFPSE = item.YBHWLW_JZJTFPSE;
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTXSSR) && !item.YBHWLW_JZJTXSSR.Equals("— —") && !item.YBHWLW_JZJTXSSR.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YBHWLW_JZJTXSSR = item.YBHWLW_JZJTXSSR;
                        }
                        if (!string.IsNullOrEmpty(item.YBHWLW_XSSR) && !item.YBHWLW_XSSR.Equals("— —") && !item.YBHWLW_XSSR.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YBHWLW_XSSR = item.YBHWLW_XSSR;
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_FPBL) && !item.YSFW_FPBL.Equals("— —") && !item.YSFW_FPBL.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YSFW_FPBL = item.YSFW_FPBL;
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_FPSE) && !item.YSFW_FPSE.Equals("— —") && !item.YSFW_FPSE.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YSFW_FPSE = item.YSFW_FPSE;
                        }
                        // These grid and entity fields spell the middle part JXJT, while the
                        // head-office entity below uses JZJT for the matching fields.
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPBL) && !item.YSFW_JXJTFPBL.Equals("— —") && !item.YSFW_JXJTFPBL.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YSFW_JXJTFPBL = item.YSFW_JXJTFPBL;
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPSE) && !item.YSFW_JXJTFPSE.Equals("— —") && !item.YSFW_JXJTFPSE.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YSFW_JXJTFPSE = item.YSFW_JXJTFPSE;
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_JXJTXSSR) && !item.YSFW_JXJTXSSR.Equals("— —") && !item.YSFW_JXJTXSSR.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YSFW_JXJTXSSR = item.YSFW_JXJTXSSR;
                        }
                        if (!string.IsNullOrEmpty(item.YSFW_XSSR) && !item.YSFW_XSSR.Equals("— —") && !item.YSFW_XSSR.Equals("*"))
                        {
                            VATHZNSQY_FZJGXXEntity.YSFW_XSSR = item.YSFW_XSSR;
                        }
                        VATHZNSQY_FZJGXXEntity.BES = item.BES;

                        VATHZNSQY_FZJGXXEntityList.Add(VATHZNSQY_FZJGXXEntity);
                    }
                    dic.Add("VATHZNSQY_FZJGXX", VATHZNSQY_FZJGXXEntityList);

                    // The head-office record comes from text boxes, not a grid, and is built only
                    // when tiVATHZNSQYFPB is visible. A hidden tab leaves the key out even when
                    // the flag is set.
                    if (this.tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                    {
                        // A single entity rather than a list is stored for this key.
                        UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity ent = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                        ent.CZWDBH = CZWDBH;
                        // With only one head-office record per document, its ZJ is set to CZWDBH
                        // itself.
                        ent.ZJ = CZWDBH;
                        // Every text box value is trimmed and stored without any placeholder
                        // filter, so an empty box is stored as an empty string rather than left
                        // null.
                        ent.NSRMC = this.txtZJG_NSRMC.Text.Trim();
                        ent.NSRSBH = this.txtZJG_NSRSBH.Text.Trim();
                        ent.FDDBRMC = this.txtZJG_FDDBRMC.Text.Trim();
                        ent.YYDZ = this.txtZJG_YYDZ.Text.Trim();
                        ent.LXDH = this.txtZJG_LXDH.Text.Trim();
                        // SelectedIndex -1 means no bank is chosen. KHYH and YHDM are then left
                        // unset, while the account number below is still copied.
                        if (this.cmbKHYH.SelectedIndex != -1)
                        {
                            // The bank name comes from the combo box's displayed text and the bank
                            // code from its SelectedValue, so both describe the same selection.
                            ent.KHYH = this.cmbKHYH.Text.Trim();
                            ent.YHDM = this.cmbKHYH.SelectedValue.ToString();
                        }
                        ent.YHZH = this.txtZJG_YHZH.Text.Trim();
                        ent.YBTSE = this.txtZJG_YBTSE.Text.Trim();
                        ent.XSEHJ = this.txtZJG_XSEHJ.Text.Trim();
                        ent.YBHWLW_XSSR = this.txtZJG_YBHWLW_XSSR.Text.Trim();
                        ent.YBHWLW_FPBL = this.txtZJG_YBHWLW_FPBL.Text.Trim();
                        ent.YBHWLW_FPSE = this.txtZJG_YBHWLW_FPSE.Text.Trim();
                        ent.YBHWLW_JZJTXSSR = this.txtZJG_YBHWLW_JZJTXSSR.Text.Trim();
                        ent.YBHWLW_JZJTFPBL = this.txtZJG_YBHWLW_JZJTFPBL.Text.Trim();
                        ent.YBHWLW_JZJTFPSE = this.txtZJG_YBHWLW_JZJTFPSE.Text.Trim();
                        ent.YSFW_XSSR = this.txtZJG_YSFW_XSSR.Text.Trim();
                        ent.YSFW_FPBL = this.txtZJG_YSFW_FPBL.Text.Trim();
                        ent.YSFW_FPSE = this.txtZJG_YSFW_FPSE.Text.Trim();
                        ent.YSFW_JZJTXSSR = this.txtZJG_YSFW_JZJTXSSR.Text.Trim();
                        ent.YSFW_JZJTFPBL = this.txtZJG_YSFW_JZJTFPBL.Text.Trim();
                        ent.YSFW_JZJTFPSE = this.txtZJG_YSFW_JZJTFPSE.Text.Trim();
                        // Stored as one object, not a List, so readers of this key must cast to
                        // the single entity type.
                        dic.Add("SB_YBNSR_ZZSHZNSQY_ZJGXX", ent);
                    }
                }

                #endregion

                #region 增值税申报表附表五
                // Schedule five is built on every call, after the optional sections, and its key
                // is present even when the grid is empty.
                var VATFB5EntityList = new List<UC_SB_YBNSR_ZZSSBFB5Entity>();
                foreach (var item in this.rdgVATFB5.DataSource)
                {
                    var VATFB5Entity = new UC_SB_YBNSR_ZZSSBFB5Entity();
                    VATFB5Entity.CZWDBH = CZWDBH;
                    VATFB5Entity.ZJ = item.ZJ;
                    var CZWDXH = item.ID;
                    // ID is first turned to text, and the sequence number is left unset when that
                    // text is empty. The value is then compared with "*", and a starred row keeps
                    // no sequence number.
                    if (!string.IsNullOrEmpty(CZWDXH.ToString()))
                    {
                        CZWDXH = item.ID;
                        if (!CZWDXH.Equals("*"))
                        {
                            // For any other ID, ToInt16 must parse it: "12" stores 12, while
                            // non-numeric text or a value above 32767 throws and aborts the build.
                            VATFB5Entity.CZWDXH = Convert.ToInt16(item.ID);
                        }
                    }
                    // This table tests only for empty and "*", so "— —" text would be copied
                    // through as a value.
                    if (!string.IsNullOrEmpty(item.QCDDKBDCJXSE) && !item.QCDDKBDCJXSE.Equals("*"))
                    {
                        VATFB5Entity.QCDDKBDCJXSE = item.QCDDKBDCJXSE;
                    }
                    if (!string.IsNullOrEmpty(item.BQBDCJXSEZJE) && !item.BQBDCJXSEZJE.Equals("*"))
                    {
                        VATFB5Entity.BQBDCJXSEZJE = item.BQBDCJXSEZJE;
                    }
                    if (!string.IsNullOrEmpty(item.BQKDKBDCJXSE) && !item.BQKDKBDCJXSE.Equals("*"))
                    {
                        VATFB5Entity.BQKDKBDCJXSE = item.BQKDKBDCJXSE;
                    }
                    if (!string.IsNullOrEmpty(item.BQYYBDDKJXSE) && !item.BQYYBDDKJXSE.Equals("*"))
                    {
                        VATFB5Entity.BQYYBDDKJXSE = item.BQYYBDDKJXSE;
                    }
                    if (!string.IsNullOrEmpty(item.QMDDKBDCJXSE) && !item.QMDDKBDCJXSE.Equals("*"))
                    {
                        VATFB5Entity.QMDDKBDCJXSE = item.QMDDKBDCJXSE;
                    }
                    if (!string.IsNullOrEmpty(item.BQZCDDDKBDCJXSE) && !item.BQZCDDDKBDCJXSE.Equals("*"))
                    {
                        VATFB5Entity.BQZCDDDKBDCJXSE = item.BQZCDDDKBDCJXSE;
                    }
                    VATFB5Entity.BES = item.BES;

                    VATFB5EntityList.Add(VATFB5Entity);
                }
                // Key without a suffix, read back under exactly this name.
                dic.Add("VATFB5", VATFB5EntityList);
                #endregion

                #region 本期抵扣进项税额结构明细表
                List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> VATBQDKJXSEJGMXBEntityList = new List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>();
                foreach (var item in this.rdgVATBQDKJXSEJGMXB.DataSource)
                {
                    // Built with an object initializer and no cell filter, so empty strings and
                    // placeholder texts reach the entity as is. The sequence number still goes
                    // through ToInt16 and throws on bad IDs.
                    UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity VATBQDKJXSEJGMXBEntity = new UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity()
                    {
                        ZJ = item.ZJ,
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(item.ID),
                        XM = item.XM,
                        LC = item.LC,
                        JE = item.JE,
                        SE = item.SE,
                        BES = item.BES
                    };
                    VATBQDKJXSEJGMXBEntityList.Add(VATBQDKJXSEJGMXBEntity);
                }
                // Added whether or not the grid has rows.
                dic.Add("VATBQDKJXSEJGMXB", VATBQDKJXSEJGMXBEntityList);
                #endregion

                #region 铁路建设基金纳税申报表
                List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> VATTLJSJJNSSBBEntityList = new List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>();
                foreach (var item in this.rdgVATTLJSJJNSSBB.DataSource)
                {
                    // Same unfiltered initializer style: XM and the two amount columns are copied
                    // verbatim, and the ID is converted with ToInt16.
                    UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity VATTLJSJJNSSBBEntity = new UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity()
                    {
                        ZJ = item.ZJ,
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(item.ID),
                        XM = item.XM,
                        DQSBS = item.DQSBS,
                        BNSBLJ = item.BNSBLJ,
                        BES = item.BES
                    };
                    VATTLJSJJNSSBBEntityList.Add(VATTLJSJJNSSBBEntity);
                }
                dic.Add("VATTLJSJJNSSBB", VATTLJSJJNSSBBEntityList);
                #endregion

                #region 营改增税负分析测算明细表
                List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> VATYGZSFFXCSMXBEntityList = new List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>();
                foreach (var item in this.rdgVATYGZSFFXCSMXB.DataSource)
                {
                    // Every column is copied raw with no placeholder filter. The item code BBXMBM
                    // is taken from YYS_YYXMZJ, while YSXMDM and YSXMMC are kept in their own
                    // fields. IDs outside the Int16 range throw.
                    UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity VATYGZSFFXCSMXBEntity = new UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity()
                    {
                        ZJ = item.ZJ,
                        CZWDBH = CZWDBH,
                        CZWDXH = Convert.ToInt16(item.ID),
                        YSXMDM = item.YSXMDM,
                        YSXMMC = item.YSXMMC,
                        YYS_BQFSE = item.YYS_BQFSE,
                        YYS_BQSJKCJE = item.YYS_BQSJKCJE,
                        YYS_BQYE = item.YYS_BQYE,
                        YYS_BQYKCJE = item.YYS_BQYKCJE,
                        YYS_QCYE = item.YYS_QCYE,
                        YYS_YSYYE = item.YYS_YSYYE,
                        ZZS_BHSXSE = item.ZZS_BHSXSE,
                        ZZS_FWBDC = item.ZZS_FWBDC,
                        YYSSL = item.YYSSL,
                        ZZS_JSHJ = item.ZZS_JSHJ,
                        ZZS_KCH_XXSE = item.ZZS_KCH_XXSE,
                        YYS_YYSYNSE = item.YYS_YYSYNSE,
                        ZZS_KCH_HSXSE = item.ZZS_KCH_HSXSE,
                        ZZS_XXSE = item.ZZS_XXSE,
                        ZZS_ZZSYNSE = item.ZZS_ZZSYNSE,
                        ZZSSLHZSL = item.ZZSSLHZSL,
                        BBXMBM = item.YYS_YYXMZJ,
                        BES = item.BES
                    };
                    VATYGZSFFXCSMXBEntityList.Add(VATYGZSFFXCSMXBEntity);
                }
                dic.Add("VATYGZSFFXCSMXB", VATYGZSFFXCSMXBEntityList);
                #endregion
                // Returns 22 keys always, plus two from the branch-office block and up to two from
                // the summary-filing block, so between 22 and 26 entries in all.
                return dic;
            }
            catch (Exception e)
            {
                // Rethrows whatever failed, so the caller sees the first conversion or lookup
                // error and gets no dictionary.
                throw e;
            }
        }
        #endregion
    }
}
