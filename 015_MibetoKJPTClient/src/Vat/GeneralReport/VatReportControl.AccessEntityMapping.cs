/*
 * Turns the rows shown in the VAT return's grids, plus a few head-office text boxes, into storage
 * entities and gathers them in one dictionary keyed by schedule name. A single method walks the
 * grids one after another: for each grid row it creates a target entity, stamps it with the report
 * key passed in, copies the row key, a sequence number and the cell values, and adds the finished
 * list under a fixed key. Placeholder cells are skipped, so the matching target fields keep their
 * defaults. Some groups are added only when a company flag on vatBasicData or a tab's visibility
 * allows, so the set of keys can differ between calls. The method only reads controls and fields,
 * and every exception it meets goes back to its caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{ 
    /// <summary>
    /// UC_ZZS.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region 增值税上报数据整理
        /// <summary>
        /// 增值税上报数据整理成日志实体
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // One try block covers every schedule. A bad value in any grid stops the whole
            // mapping, and the caller never gets a partly filled dictionary.
            try
            {
                // Running sequence number, read only by the transport invoice and refined oil
                // lists. Each of those sets it back to 1 before its loop, so this first value is
                // overwritten before anything reads it.
                int iCZWDXH = 1;
                // A new dictionary is built on each call. Every key is added with Dictionary.Add,
                // which throws ArgumentException on a repeated key, so no two schedules may share
                // a key. The key texts are what readers of the result look up. A renamed key is
                // either missed by a ContainsKey check or makes a plain indexer read throw
                // KeyNotFoundException.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                #region 一般纳税人增值税纳税申报（适用于一般纳税人）
                #region 增值税纳税申报表（一般纳税人适用）
                // Main return sheet. Rows are mapped one to one in grid order, and an empty grid
                // still puts an empty list under its key, so this key is always present.
                List<UC_SB_YBNSR_ZZSSBZBEntity> List_VATScheduleMaster = new List<UC_SB_YBNSR_ZZSSBZBEntity>();
                // The loop visits the grid's DataSource in its current order. No row is dropped or
                // merged, so the list has as many entries as the grid has rows.
                foreach (VATScheduleMasterEntity bznEntity in this.rdgVATScheduleMaster.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBZBEntity entity = new UC_SB_YBNSR_ZZSSBZBEntity();
                    // Every row built in this method gets the caller's report key in CZWDBH. That
                    // is what ties all schedule rows of one save to the same return.
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    // ZJ is the row's own key, taken from the grid item and not from the report
                    // key. The only record here whose ZJ is the report key is the head-office
                    // basic-info record further down.
                    entity.ZJ = bznEntity.ZJ; //网表标识
                    entity.BBXMBM = bznEntity.Field; //表表项目代码
                    entity.BBXMMC = bznEntity.Project2; //表表项目名称
                    // The sequence number is the grid item's ID, not the row's position, so
                    // sorting or deleting grid rows renumbers nothing. If ID holds text that is
                    // not a whole number, Convert.ToInt32 throws FormatException and the whole
                    // mapping fails.
                    entity.CZWDXH = Convert.ToInt32(bznEntity.ID); //序号
                    // A value cell is copied only when it holds real text. Null, empty, or exactly
                    // the dash marker "— —" leave BYYBHW at its default. A cell with "— —" is not
                    // stored, while "0.00" is stored as written. The match is exact, so "——"
                    // without the space, or the marker with spaces around it, is copied as text.
                    if (!string.IsNullOrEmpty(bznEntity.OrdinaryMTD) && !bznEntity.OrdinaryMTD.Equals("— —"))
                    {
                        entity.BYYBHW = bznEntity.OrdinaryMTD;
                    }
                    // The four value columns are tested one by one. A row can store its
                    // month-to-date value and leave the year-to-date one unset, or the other way
                    // round.
                    if (!string.IsNullOrEmpty(bznEntity.OrdinaryYTD) && !bznEntity.OrdinaryYTD.Equals("— —"))
                    {
                        entity.LJYBHW = bznEntity.OrdinaryYTD;
                    }
                    // The IsTheBack pair fills the BYJZJT and LJJZJT fields, month and
                    // year-to-date, with the same three-way filter as the ordinary pair.
                    if (!string.IsNullOrEmpty(bznEntity.IsTheBackMTD) && !bznEntity.IsTheBackMTD.Equals("— —"))
                    {
                        entity.BYJZJT = bznEntity.IsTheBackMTD;
                    }
                    if (!string.IsNullOrEmpty(bznEntity.IsTheBackYTD) && !bznEntity.IsTheBackYTD.Equals("— —"))
                    {
                        entity.LJJZJT = bznEntity.IsTheBackYTD;
                    }
                    // BES is copied unchanged with no filter. This method only passes it along and
                    // never reads or changes it.
                    entity.BES = bznEntity.BES;
                    List_VATScheduleMaster.Add(entity);
                }
                // Added under the fixed key even when the grid had no rows.
                dic.Add("VATScheduleMaster_201604", List_VATScheduleMaster);
                #endregion
                #region 附列资料表1（本期销售情况明细表）
                // Schedule 1 rows keep four name levels, Project1 to Project4. Their item code
                // comes from Project5, not from a column-number field as in the Schedule 2 parts.
                List<UC_SB_YBNSR_ZZSSBFB1Entity> list_VATSchedule1 = new List<UC_SB_YBNSR_ZZSSBFB1Entity>();
                // Same row-by-row mapping as the main sheet. Only the source and target types and
                // the column set change.
                foreach (VATSchedule1Entity vsEntity in this.rdgVATSchedule1.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB1Entity entity = new UC_SB_YBNSR_ZZSSBFB1Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vsEntity.ZJ; //主键
                    entity.BBXMBM = vsEntity.Project5; //表表项目代码
                    entity.BBXMMC1 = vsEntity.Project1; //表表项目名称 一
                    entity.BBXMMC2 = vsEntity.Project2; //表表项目名称 二
                    entity.BBXMMC3 = vsEntity.Project3; //表表项目名称 三
                    entity.BBXMMC4 = vsEntity.Project4; //表表项目名称 四
                    entity.CZWDXH = Convert.ToInt32(vsEntity.ID); //序号                    
                    // Each sales and tax pair is filtered cell by cell with the same null, empty
                    // and dash test. The pairs are special invoices, other invoices, no invoice,
                    // inspection adjustment, totals and after deduction. A partly filled row keeps
                    // only its filled cells.
                    if (!string.IsNullOrEmpty(vsEntity.VATSaleroom) && !vsEntity.VATSaleroom.Equals("— —"))
                    {
                        entity.KJZP_XS = vsEntity.VATSaleroom; //开具增值专用发票_销售额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.VATSalesTax) && !vsEntity.VATSalesTax.Equals("— —"))
                    {
                        entity.KJZP_SE = vsEntity.VATSalesTax; //开具增值专用发票_销项（应纳）税额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.OtherSaleroom) && !vsEntity.OtherSaleroom.Equals("— —"))
                    {
                        entity.KJQTFP_XS = vsEntity.OtherSaleroom; //开具其他发票_销售额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.OtherSalesTax) && !vsEntity.OtherSalesTax.Equals("— —"))
                    {
                        entity.KJQTFP_SE = vsEntity.OtherSalesTax; //开具其他发票_销项（应纳）税额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.NoSaleroom) && !vsEntity.NoSaleroom.Equals("— —"))
                    {
                        entity.WKJFP_XS = vsEntity.NoSaleroom; //未开具发票_销售额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.NoSalesTax) && !vsEntity.NoSalesTax.Equals("— —"))
                    {
                        entity.WKJFP_SE = vsEntity.NoSalesTax; //未开具发票_销项（应纳）税额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.CheckSaleroom) && !vsEntity.CheckSaleroom.Equals("— —"))
                    {
                        entity.NSJCTZ_XS = vsEntity.CheckSaleroom; //纳税检查调整_销售额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.CheckSalesTax) && !vsEntity.CheckSalesTax.Equals("— —"))
                    {
                        entity.NSJCTZ_SE = vsEntity.CheckSalesTax; //纳税检查调整_销项（应纳）税额
                    }
                    // The totals are copied as entered, not worked out from the columns above.
                    // Values stay strings the whole way, so nothing in this method parses, adds up
                    // or rounds an amount.
                    if (!string.IsNullOrEmpty(vsEntity.TotalSaleroom) && !vsEntity.TotalSaleroom.Equals("— —"))
                    {
                        entity.HJ_XS = vsEntity.TotalSaleroom; //合计_销售额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.TotalSalesTax) && !vsEntity.TotalSalesTax.Equals("— —"))
                    {
                        entity.HJ_SE = vsEntity.TotalSalesTax; //合计_销项（应纳）税额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.TotalLeviedInTotal) && !vsEntity.TotalLeviedInTotal.Equals("— —"))
                    {
                        entity.HJ_JSHJ = vsEntity.TotalLeviedInTotal; //合计_价税合计
                    }
                    // ActualAmount fills KCJE, the deduction amount column. The two
                    // after-deduction columns below are copied separately and are not derived from
                    // it.
                    if (!string.IsNullOrEmpty(vsEntity.ActualAmount) && !vsEntity.ActualAmount.Equals("— —"))
                    {
                        entity.KCJE = vsEntity.ActualAmount; //扣除金额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.AfterSaleroom) && !vsEntity.AfterSaleroom.Equals("— —"))
                    {
                        entity.KCH_XS = vsEntity.AfterSaleroom; //扣除后_销售额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.AfterSalesTax) && !vsEntity.AfterSalesTax.Equals("— —"))
                    {
                        entity.KCH_SE = vsEntity.AfterSalesTax; //扣除后_销项（应纳）税额
                    }
                    entity.BES = vsEntity.BES;
                    list_VATSchedule1.Add(entity);
                }
                // Key without a date suffix. A reader must use exactly this text.
                dic.Add("VATSchedule1", list_VATSchedule1);
                #endregion
                #region 附表二（MX1表：申报抵扣的进项税额）
                // First of four Schedule 2 parts. Each part has its own grid, list and key. Here
                // the item code comes from ColumnNumber and the name from Project.
                List<UC_SB_YBNSR_ZZSSBFB201Entity> List_VATSchedule2_MX1 = new List<UC_SB_YBNSR_ZZSSBFB201Entity>();
                foreach (VATSchedule2_MX1Entity vatSchedule2_MX1Entity in this.rdgVATSchedule2_MX1.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB201Entity entity = new UC_SB_YBNSR_ZZSSBFB201Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vatSchedule2_MX1Entity.ZJ; //主键
                    entity.BBXMBM = vatSchedule2_MX1Entity.ColumnNumber; //表表项目代码
                    entity.BBXMMC = vatSchedule2_MX1Entity.Project; //表表项目名称 
                    // MX1 uses ID unchanged. The later parts add 12, 23 and 34, so ID 1 gives 1
                    // here, 13 in MX2, 24 in MX3 and 35 in MX4.
                    entity.CZWDXH = Convert.ToInt32(vatSchedule2_MX1Entity.ID); //序号
                    // Copies, amount and tax are each filtered on their own, so a row with only a
                    // tax figure stores just SBDKSE.
                    if (!string.IsNullOrEmpty(vatSchedule2_MX1Entity.Copies) && !vatSchedule2_MX1Entity.Copies.Equals("— —"))
                    {
                        entity.SBDKFS = vatSchedule2_MX1Entity.Copies; //申报抵扣_份数
                    }
                    if (!string.IsNullOrEmpty(vatSchedule2_MX1Entity.Money) && !vatSchedule2_MX1Entity.Money.Equals("— —"))
                    {
                        entity.SBDKXS = vatSchedule2_MX1Entity.Money; //申报抵扣_金额
                    }
                    if (!string.IsNullOrEmpty(vatSchedule2_MX1Entity.TaxAmount) && !vatSchedule2_MX1Entity.TaxAmount.Equals("— —"))
                    {
                        entity.SBDKSE = vatSchedule2_MX1Entity.TaxAmount; //申报抵扣_税额
                    }
                    entity.BES = vatSchedule2_MX1Entity.BES;
                    List_VATSchedule2_MX1.Add(entity);
                }
                // Key with the 201604 suffix. Readers must use this exact text.
                dic.Add("VATSchedule2_MX1_201604", List_VATSchedule2_MX1);
                #endregion
                #region 附表二（MX2表：进项税额转出额）
                // Second Schedule 2 part, tax transferred out. Apart from the identifying fields
                // it has a single value column.
                List<UC_SB_YBNSR_ZZSSBFB202Entity> List_VATSchedule2_MX2 = new List<UC_SB_YBNSR_ZZSSBFB202Entity>();
                foreach (VATSchedule2_MX2Entity vatSchedule2_MX2Entity in this.rdgVATSchedule2_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB202Entity entity = new UC_SB_YBNSR_ZZSSBFB202Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vatSchedule2_MX2Entity.ZJ; //主键
                    entity.BBXMBM = vatSchedule2_MX2Entity.ColumnNumber; //表表项目代码
                    entity.BBXMMC = vatSchedule2_MX2Entity.Project; //表表项目名称 
                    // The sequence is ID plus 12, so ID 1 becomes 13 and ID 5 becomes 17. The MX1
                    // and MX2 ranges stay apart only while MX1's IDs are 12 or below. If ID holds
                    // non-numeric text, the inner Convert.ToInt32 throws FormatException before
                    // the addition.
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(vatSchedule2_MX2Entity.ID) + 12); //序号
                    // A transferred-out tax given as "— —" or left empty stays unset, just as in
                    // the other parts.
                    if (!string.IsNullOrEmpty(vatSchedule2_MX2Entity.TaxAmount) && !vatSchedule2_MX2Entity.TaxAmount.Equals("— —"))
                    {
                        entity.JXZCSE = vatSchedule2_MX2Entity.TaxAmount; //进项税额转出税额
                    }
                    entity.BES = vatSchedule2_MX2Entity.BES;
                    List_VATSchedule2_MX2.Add(entity);
                }
                // Key with the 201604 suffix, added even when the grid is empty.
                dic.Add("VATSchedule2_MX2_201604", List_VATSchedule2_MX2);
                #endregion
                #region 附表二（MX3表：待抵扣进项税额）
                // Third Schedule 2 part, pending deduction. Copies, amount and tax go to the DDDK
                // fields, each only when it is not null, empty or the dash marker.
                List<UC_SB_YBNSR_ZZSSBFB203Entity> List_VATSchedule2_MX3 = new List<UC_SB_YBNSR_ZZSSBFB203Entity>();
                foreach (VATSchedule2_MX3Entity vatSchedule2_MX3Entity in this.rdgVATSchedule2_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB203Entity entity = new UC_SB_YBNSR_ZZSSBFB203Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vatSchedule2_MX3Entity.ZJ; //主键
                    entity.BBXMBM = vatSchedule2_MX3Entity.ColumnNumber; //表表项目代码
                    entity.BBXMMC = vatSchedule2_MX3Entity.Project; //表表项目名称 
                    // Offset 23, so ID 1 becomes 24 and ID 3 becomes 26. This follows MX2's range
                    // without overlap as long as MX2's IDs are 11 or below, since 11 plus 12 is
                    // 23.
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(vatSchedule2_MX3Entity.ID) + 23); //序号
                    if (!string.IsNullOrEmpty(vatSchedule2_MX3Entity.Copies) && !vatSchedule2_MX3Entity.Copies.Equals("— —"))
                    {
                        entity.DDDKFS = vatSchedule2_MX3Entity.Copies; //待抵扣 份数
                    }
                    if (!string.IsNullOrEmpty(vatSchedule2_MX3Entity.Money) && !vatSchedule2_MX3Entity.Money.Equals("— —"))
                    {
                        entity.DDDKXS = vatSchedule2_MX3Entity.Money; //待抵扣 金额
                    }
                    if (!string.IsNullOrEmpty(vatSchedule2_MX3Entity.TaxAmount) && !vatSchedule2_MX3Entity.TaxAmount.Equals("— —"))
                    {
                        entity.DDDKSE = vatSchedule2_MX3Entity.TaxAmount; //待抵扣 税额
                    }
                    entity.BES = vatSchedule2_MX3Entity.BES;
                    List_VATSchedule2_MX3.Add(entity);
                }
                // Key with the 201604 suffix.
                dic.Add("VATSchedule2_MX3_201604", List_VATSchedule2_MX3);
                #endregion
                #region 附表二（MX4表：其他）
                // Fourth Schedule 2 part, other input tax. Its copies, amount and tax go to the
                // QTJX fields.
                List<UC_SB_YBNSR_ZZSSBFB204Entity> List_VATSchedule2_MX4 = new List<UC_SB_YBNSR_ZZSSBFB204Entity>();
                foreach (VATSchedule2_MX4Entity vatSchedule2_MX4Entity in this.rdgVATSchedule2_MX4.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB204Entity entity = new UC_SB_YBNSR_ZZSSBFB204Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vatSchedule2_MX4Entity.ZJ; //主键
                    entity.BBXMBM = vatSchedule2_MX4Entity.ColumnNumber; //表表项目代码
                    entity.BBXMMC = vatSchedule2_MX4Entity.Project; //表表项目名称 
                    // Offset 34, so ID 1 becomes 35. No overlap with MX3 as long as MX3's IDs are
                    // 11 or below, since 11 plus 23 is 34.
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(vatSchedule2_MX4Entity.ID) + 34); //序号
                    if (!string.IsNullOrEmpty(vatSchedule2_MX4Entity.Copies) && !vatSchedule2_MX4Entity.Copies.Equals("— —"))
                    {
                        entity.QTJXFS = vatSchedule2_MX4Entity.Copies; //其他 份数
                    }
                    if (!string.IsNullOrEmpty(vatSchedule2_MX4Entity.Money) && !vatSchedule2_MX4Entity.Money.Equals("— —"))
                    {
                        entity.QTJXXS = vatSchedule2_MX4Entity.Money; //其他 金额
                    }
                    if (!string.IsNullOrEmpty(vatSchedule2_MX4Entity.TaxAmount) && !vatSchedule2_MX4Entity.TaxAmount.Equals("— —"))
                    {
                        entity.QTJXSE = vatSchedule2_MX4Entity.TaxAmount; //其他 税额
                    }
                    entity.BES = vatSchedule2_MX4Entity.BES;
                    List_VATSchedule2_MX4.Add(entity);
                }
                // Last Schedule 2 key. All four parts are always added, whatever the company
                // flags.
                dic.Add("VATSchedule2_MX4_201604", List_VATSchedule2_MX4);
                #endregion
                #region 附列资料表三（本期服务、不动产和无形资产扣除项目明细表）
                // Schedule 3, deductions for services, real estate and intangible assets. It has
                // six value columns and no code column of its own.
                List<UC_SB_YBNSR_ZZSSBFB3Entity> List_VATSchedule3 = new List<UC_SB_YBNSR_ZZSSBFB3Entity>();
                foreach (VATSchedule3Entity vsEntity in this.rdgVATSchedule3.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB3Entity entity = new UC_SB_YBNSR_ZZSSBFB3Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vsEntity.ZJ; //主键
                    // The item code is the ID written as text, so ID 4 gives code "4" and sequence
                    // 4. Code and sequence always agree for this schedule.
                    entity.BBXMBM = vsEntity.ID.ToString(); //表表项目代码
                    entity.BBXMMC = vsEntity.Project; //项目名称
                    entity.CZWDXH = Convert.ToInt32(vsEntity.ID); //序号
                    // DutyFreeSales fills BQYSFWJSHJE. The other five columns are opening balance,
                    // current amount, amount due for deduction, amount actually deducted and
                    // closing balance, each filtered on its own.
                    if (!string.IsNullOrEmpty(vsEntity.DutyFreeSales) && !vsEntity.DutyFreeSales.Equals("— —"))
                    {
                        entity.BQYSFWJSHJE = vsEntity.DutyFreeSales; //本期应税服务价税合计金额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.InitialBalance) && !vsEntity.InitialBalance.Equals("— —"))
                    {
                        entity.QCYE = vsEntity.InitialBalance; //期初余额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.CurrentPeriod) && !vsEntity.CurrentPeriod.Equals("— —"))
                    {
                        entity.BQFSE = vsEntity.CurrentPeriod; //本期发生额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.ThisAmountShallBeDeducted) && !vsEntity.ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        entity.BQYDJSE = vsEntity.ThisAmountShallBeDeducted; //本期应扣除金额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.TheActualAmountDeducted) && !vsEntity.TheActualAmountDeducted.Equals("— —"))
                    {
                        entity.BQSJDJSE = vsEntity.TheActualAmountDeducted; //本期实际扣除金额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.EndingBalance) && !vsEntity.EndingBalance.Equals("— —"))
                    {
                        entity.QMYE = vsEntity.EndingBalance; //期末余额
                    }
                    entity.BES = vsEntity.BES;
                    List_VATSchedule3.Add(entity);
                }
                // Key with the 201604 suffix.
                dic.Add("VATSchedule3_201604", List_VATSchedule3);
                #endregion
                #region 附列资料表四（税额抵减情况表）
                // Schedule 4, tax credits. It uses the same balance and deduction field names as
                // Schedule 3, but its item code comes from NumericalOrder, not from the ID.
                List<UC_SB_YBNSR_ZZSSBFB4Entity> List_VATSchedule4 = new List<UC_SB_YBNSR_ZZSSBFB4Entity>();
                foreach (VATSchedule4Entity vsEntity in this.rdgVATSchedule4.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB4Entity entity = new UC_SB_YBNSR_ZZSSBFB4Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vsEntity.ZJ; //主键
                    // NumericalOrder is copied without the dash filter, so whatever text the grid
                    // shows becomes the code.
                    entity.BBXMBM = vsEntity.NumericalOrder; //表表项目代码
                    entity.BBXMMC = vsEntity.Project; //项目名称
                    entity.CZWDXH = Convert.ToInt32(vsEntity.ID); //序号
                    if (!string.IsNullOrEmpty(vsEntity.InitialBalance) && !vsEntity.InitialBalance.Equals("— —"))
                    {
                        entity.QCYE = vsEntity.InitialBalance; //期初余额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.CurrentPeriod) && !vsEntity.CurrentPeriod.Equals("— —"))
                    {
                        entity.BQFSE = vsEntity.CurrentPeriod; //本期发生额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.ThisAmountShallBeDeducted) && !vsEntity.ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        entity.BQYDJSE = vsEntity.ThisAmountShallBeDeducted; //本期应抵减税额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.TheActualAmountDeducted) && !vsEntity.TheActualAmountDeducted.Equals("— —"))
                    {
                        entity.BQSJDJSE = vsEntity.TheActualAmountDeducted; //本期实际抵减税额
                    }
                    if (!string.IsNullOrEmpty(vsEntity.EndingBalance) && !vsEntity.EndingBalance.Equals("— —"))
                    {
                        entity.QMYE = vsEntity.EndingBalance; //期末余额
                    }
                    entity.BES = vsEntity.BES;
                    List_VATSchedule4.Add(entity);
                }
                // Key with the 201604 suffix.
                dic.Add("VATSchedule4_201604", List_VATSchedule4);
                #endregion
                #region 固定资产进项税额抵扣情况表
                // Fixed-asset input tax. The rows have no item code: BBXMBM is set to null on
                // purpose, and only the two input-tax columns, current and accumulated, are
                // copied.
                List<UC_SB_YBNSR_ZZSSBGDZCEntity> List_VATFixedAssets = new List<UC_SB_YBNSR_ZZSSBGDZCEntity>();
                foreach (VATFixedAssetsEntity faEntity in this.rdgVATFixedAssets.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBGDZCEntity entity = new UC_SB_YBNSR_ZZSSBGDZCEntity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = faEntity.ZJ; //主键
                    entity.BBXMBM = null; //表表项目代码
                    entity.BBXMMC = faEntity.Project; //项目名称
                    entity.CZWDXH = Convert.ToInt32(faEntity.ID); //序号
                    if (!string.IsNullOrEmpty(faEntity.InputTax) && !faEntity.InputTax.Equals("— —"))
                    {
                        entity.GDZCSE = faEntity.InputTax; //固定资产进项税额
                    }
                    if (!string.IsNullOrEmpty(faEntity.InputTaxTotal) && !faEntity.InputTaxTotal.Equals("— —"))
                    {
                        entity.GDZCSELJ = faEntity.InputTaxTotal; //固定资产进项税额累计
                    }
                    entity.BES = faEntity.BES;
                    List_VATFixedAssets.Add(entity);
                }
                // Key without a suffix, always added.
                dic.Add("VATFixedAssets", List_VATFixedAssets);
                #endregion
                #region 应纳税额抵减清单（明细）
                // Deduction list detail. These are free-form invoice rows, so item code, name and
                // sequence are all null and nothing is taken from the grid for them.
                List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> List_VATTaxableDeduction_MX2 = new List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>();
                foreach (VATTaxableDeduction_MX2Entity tdEntity in this.rdgVATTaxableDeduction_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZSYNSEDJQD01Entity entity = new UC_SB_YBNSR_ZZSYNSEDJQD01Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = tdEntity.ZJ; //主键
                    entity.BBXMBM = null; //表表项目代码
                    entity.BBXMMC = null; //表表项目名称
                    entity.CZWDXH = null; //序号
                    // Category and item content come from the ...Value properties of the grid
                    // item. Invoice code and number are copied without a filter, so empty cells
                    // stay as they were.
                    entity.DJPZLB = tdEntity.InvoiceCategoryValue; //抵减凭证类别
                    entity.FPDM = tdEntity.InvoiceCode; //发票代码
                    entity.FPHM = tdEntity.InvoiceNumber; //发票号码
                    entity.XMNR = tdEntity.ItemDescriptionValue; //项目内容
                    if (!string.IsNullOrEmpty(tdEntity.LeviedForTotalAmount) && !tdEntity.LeviedForTotalAmount.Equals("— —"))
                    {
                        entity.JSHJJE = tdEntity.LeviedForTotalAmount; //价税合计金额
                    }
                    // The draft date is read with Convert.ToDateTime under the current culture.
                    // Text that cannot be read as a date throws FormatException and ends the whole
                    // mapping, not just this row.
                    if (!string.IsNullOrEmpty(tdEntity.DateOfDraft) && !tdEntity.DateOfDraft.Equals("— —"))
                    {
                        entity.RQ = Convert.ToDateTime(tdEntity.DateOfDraft); //日期
                    }
                    // The certification flag is stored as "1" when true and "0" when false, so
                    // ISRZ is never null.
                    entity.ISRZ = tdEntity.Certification ? "1" : "0"; //是否认证
                    entity.BES = tdEntity.BES;
                    List_VATTaxableDeduction_MX2.Add(entity);
                }
                // Key for the detail list. The summary list follows under its own key.
                dic.Add("VATTaxableDeduction_MX2", List_VATTaxableDeduction_MX2);
                #endregion
                #region 应纳税额抵减清单（汇总）
                // Summary side of the deduction list. Like the detail it has no code, name or
                // sequence, and its five credit columns are filtered one by one.
                List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> List_VATTaxableDeduction_MX3 = new List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>();
                foreach (VATTaxableDeduction_MX3Entity tdEntity in this.rdgVATTaxableDeduction_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSYNSEDJQD02Entity entity = new UC_SB_YBNSR_ZZSYNSEDJQD02Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = tdEntity.ZJ; //主键
                    entity.BBXMBM = null; //表表项目代码
                    entity.BBXMMC = null; //表表项目名称
                    entity.CZWDXH = null; //序号
                    if (!string.IsNullOrEmpty(tdEntity.ShouldTaxCredits) && !tdEntity.ShouldTaxCredits.Equals("— —"))
                    {
                        entity.BQYDJSE = tdEntity.ShouldTaxCredits; //本期应抵减税额
                    }
                    if (!string.IsNullOrEmpty(tdEntity.NoTaxCredits) && !tdEntity.NoTaxCredits.Equals("— —"))
                    {
                        entity.SQWDJSE = tdEntity.NoTaxCredits; //上期未抵减税额
                    }
                    if (!string.IsNullOrEmpty(tdEntity.Subtotal) && !tdEntity.Subtotal.Equals("— —"))
                    {
                        entity.XJ = tdEntity.Subtotal; //小计
                    }
                    if (!string.IsNullOrEmpty(tdEntity.DeclareToTaxCuts) && !tdEntity.DeclareToTaxCuts.Equals("— —"))
                    {
                        entity.BQSBDJSE = tdEntity.DeclareToTaxCuts; //本期申报抵减税额
                    }
                    if (!string.IsNullOrEmpty(tdEntity.CurrentPeriodNoTaxCredits) && !tdEntity.CurrentPeriodNoTaxCredits.Equals("— —"))
                    {
                        entity.BQWDJSE = tdEntity.CurrentPeriodNoTaxCredits; //本期未抵减税额
                    }
                    entity.BES = tdEntity.BES;
                    List_VATTaxableDeduction_MX3.Add(entity);
                }
                // Key for the summary deduction list.
                dic.Add("VATTaxableDeduction_MX3", List_VATTaxableDeduction_MX3);
                #endregion
                #region 运输发票抵扣清单
                // Transport invoice deduction list. Its rows are numbered by position, not by
                // their grid ID.
                List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> List_VATTransportInvoiceDeduction = new List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>();
                // Reset so this list starts at 1. Three grid rows get 1, 2 and 3, in the grid's
                // current order.
                iCZWDXH = 1;
                foreach (VATTransportInvoiceDeductionEntity tiEntity in this.rdgVATTransportInvoiceDeduction.DataSource)
                {
                    UC_SB_YBNSR_ZZSYSFPDKQDEntity entity = new UC_SB_YBNSR_ZZSYSFPDKQDEntity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = tiEntity.ZJ; //主键
                    entity.BBXMBM = null; //表表项目代码
                    entity.BBXMMC = null; //表表项目名称
                    // The sequence is the running counter. It is raised only after the row is
                    // added, at the end of the loop body.
                    entity.CZWDXH = iCZWDXH; //序号
                    entity.YSFPZL = tiEntity.InvoicesValue; //运输发票种类
                    entity.YSFPDM = tiEntity.InvoiceCode; //运输发票代码
                    entity.YSFPHM = tiEntity.InvoiceNumber; //运输发票号码
                    // The invoice date is parsed like the draft date above. Text that is not a
                    // date throws and ends the mapping.
                    if (!string.IsNullOrEmpty(tiEntity.InvoiceDate) && !tiEntity.InvoiceDate.Equals("— —"))
                    {
                        entity.FPKPRQ = Convert.ToDateTime(tiEntity.InvoiceDate); //发票开票日期
                    }
                    // Carrier name and number and tax bureau name and code are copied as they
                    // stand, without the placeholder filter.
                    entity.DFSBMC = tiEntity.TransportUnitName; //运输单位名称
                    entity.DFSBBH = tiEntity.TaxpayerNumberTransportUnits; //运输单位纳税人识别号
                    entity.SWJGMC = tiEntity.NameOfLocalTaxationBureau; //主管地方税务局名称
                    entity.SWJGBM = tiEntity.LocalTaxationBureau; //主管地方税务局代码
                    // Invoice count, freight, deductible freight and deduction tax are each
                    // filtered on their own.
                    if (!string.IsNullOrEmpty(tiEntity.TheInvoiceNumber) && !tiEntity.TheInvoiceNumber.Equals("— —"))
                    {
                        entity.FPFS = tiEntity.TheInvoiceNumber; //发票份数
                    }
                    if (!string.IsNullOrEmpty(tiEntity.FreightAmount) && !tiEntity.FreightAmount.Equals("— —"))
                    {
                        entity.YFJE = tiEntity.FreightAmount; //运费金额
                    }
                    if (!string.IsNullOrEmpty(tiEntity.OffsetTheFreightAmount) && !tiEntity.OffsetTheFreightAmount.Equals("— —"))
                    {
                        entity.DKJE = tiEntity.OffsetTheFreightAmount; //允许计算抵扣的运费金额
                    }
                    if (!string.IsNullOrEmpty(tiEntity.InputTax) && !tiEntity.InputTax.Equals("— —"))
                    {
                        entity.DKSE = tiEntity.InputTax; //抵扣税额
                    }
                    // IsTheTag becomes "1" or "0" in JZJTBJ, so this flag is never null.
                    entity.JZJTBJ = tiEntity.IsTheTag ? "1" : "0"; //即征即退标记
                    entity.BES = tiEntity.BES;
                    List_VATTransportInvoiceDeduction.Add(entity);
                    // Raised only after the row is stored. After the loop the counter is the row
                    // count plus one, and the reset below makes that value unused.
                    iCZWDXH++;
                }
                // Key without a suffix.
                dic.Add("VATTransportInvoiceDeduction", List_VATTransportInvoiceDeduction);
                #endregion
                #region 海关完税凭证抵扣清单
                // Customs payment voucher deduction list. Its rows have no sequence number. Only
                // the issue date and the tax amount go through the filter, the other fields are
                // copied as they are.
                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> List_VATTheCustomsDutyOn = new List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>();
                foreach (VATTheCustomsDutyOnEntity cdEntity in this.rdgVATTheCustomsDutyOn.DataSource)
                {
                    UC_SB_YBNSR_ZZSHGWSPZDKQDEntity entity = new UC_SB_YBNSR_ZZSHGWSPZDKQDEntity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = cdEntity.ZJ; //主键
                    entity.BBXMBM = null; //表表项目代码
                    entity.BBXMMC = null; //表表项目名称
                    entity.CZWDXH = null; //序号
                    entity.ZYSKSHM = cdEntity.PaymentNumber; //专用缴款书号码
                    entity.JKKADM = cdEntity.ImportPortNo; //进口口岸代码
                    entity.JKKAMC = cdEntity.ImportPortName; //进口口岸名称
                    // The issue date is parsed with Convert.ToDateTime only when it holds real
                    // text. A text that is not a date throws FormatException.
                    if (!string.IsNullOrEmpty(cdEntity.IssuedDate) && !cdEntity.IssuedDate.Equals("— —"))
                    {
                        entity.TFRQ = Convert.ToDateTime(cdEntity.IssuedDate); //填发日期
                    }
                    if (!string.IsNullOrEmpty(cdEntity.TaxAmount) && !cdEntity.TaxAmount.Equals("— —"))
                    {
                        entity.SKJE = cdEntity.TaxAmount; //税款金额
                    }
                    // IsTheBack becomes "1" or "0" in JZJTBJ.
                    entity.JZJTBJ = cdEntity.IsTheBack ? "1" : "0"; //即征即退标记
                    entity.BZ = cdEntity.Remark; //备注
                    entity.BES = cdEntity.BES;
                    List_VATTheCustomsDutyOn.Add(entity);
                }
                // Key without a suffix.
                dic.Add("VATTheCustomsDutyOn", List_VATTheCustomsDutyOn);
                #endregion
                #region 成品油购销存情况明细表
                List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> List_VATRefinedOilSalesToSave = new List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>();
                // Reset again, so refined oil rows start at 1 on their own. Without this line they
                // would carry on after the transport rows, for example at 4 after three transport
                // invoices.
                iCZWDXH = 1;
                foreach (VATRefinedOilSalesToSaveEntity roEntity in this.rdgVATRefinedOilSalesToSave.DataSource)
                {
                    UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity entity = new UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = roEntity.ZJ; //主键
                    entity.BBXMBM = null; //表表项目代码
                    entity.BBXMMC = null; //表表项目名称
                    entity.CZWDXH = iCZWDXH; //序号
                    // The product type comes from ProductTypeValue and is not filtered.
                    entity.YPXH = roEntity.ProductTypeValue; //油品型号
                    // Source columns are renamed as they are copied. CQKC becomes QC, BQRK becomes
                    // RK, BQCKYSBF becomes CKYS, BQCKFYSBF becomes CK and QMKC becomes QM, each
                    // followed by ZG or DC and SL or JE. Each cell is filtered on its own.
                    if (!string.IsNullOrEmpty(roEntity.CQKCZGSL) && !roEntity.CQKCZGSL.Equals("— —"))
                    {
                        entity.QCZGSL = roEntity.CQKCZGSL;
                    }
                    if (!string.IsNullOrEmpty(roEntity.CQKCDCSL) && !roEntity.CQKCDCSL.Equals("— —"))
                    {
                        entity.QCDCSL = roEntity.CQKCDCSL;
                    }
                    if (!string.IsNullOrEmpty(roEntity.CQKCZGJE) && !roEntity.CQKCZGJE.Equals("— —"))
                    {
                        entity.QCZGJE = roEntity.CQKCZGJE;
                    }
                    if (!string.IsNullOrEmpty(roEntity.CQKCDCJE) && !roEntity.CQKCDCJE.Equals("— —"))
                    {
                        entity.QCDCJE = roEntity.CQKCDCJE;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQRKZGSL) && !roEntity.BQRKZGSL.Equals("— —"))
                    {
                        entity.RKZGSL = roEntity.BQRKZGSL;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQRKDCSL) && !roEntity.BQRKDCSL.Equals("— —"))
                    {
                        entity.RKDCSL = roEntity.BQRKDCSL;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQRKZGJE) && !roEntity.BQRKZGJE.Equals("— —"))
                    {
                        entity.RKZGJE = roEntity.BQRKZGJE;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQRKDCJE) && !roEntity.BQRKDCJE.Equals("— —"))
                    {
                        entity.RKDCJE = roEntity.BQRKDCJE;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQCKYSBFSL) && !roEntity.BQCKYSBFSL.Equals("— —"))
                    {
                        entity.CKYSSL = roEntity.BQCKYSBFSL;
                    }
                    // BQCKYSBFLE feeds CKYSJE. The source name ends in LE, not JE, and has to be
                    // used as written.
                    if (!string.IsNullOrEmpty(roEntity.BQCKYSBFLE) && !roEntity.BQCKYSBFLE.Equals("— —"))
                    {
                        entity.CKYSJE = roEntity.BQCKYSBFLE;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQCKFYSBFZGSL) && !roEntity.BQCKFYSBFZGSL.Equals("— —"))
                    {
                        entity.CKZGSL = roEntity.BQCKFYSBFZGSL;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQCKFYSBFDCSL) && !roEntity.BQCKFYSBFDCSL.Equals("— —"))
                    {
                        entity.CKDCSL = roEntity.BQCKFYSBFDCSL;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQCKFYSBFZGJE) && !roEntity.BQCKFYSBFZGJE.Equals("— —"))
                    {
                        entity.CKZGJE = roEntity.BQCKFYSBFZGJE;
                    }
                    if (!string.IsNullOrEmpty(roEntity.BQCKFYSBFDCJE) && !roEntity.BQCKFYSBFDCJE.Equals("— —"))
                    {
                        entity.CKDCJE = roEntity.BQCKFYSBFDCJE;
                    }
                    if (!string.IsNullOrEmpty(roEntity.QMKCZGSL) && !roEntity.QMKCZGSL.Equals("— —"))
                    {
                        entity.QMZGSL = roEntity.QMKCZGSL;
                    }
                    if (!string.IsNullOrEmpty(roEntity.QMKCDCSL) && !roEntity.QMKCDCSL.Equals("— —"))
                    {
                        entity.QMDCSL = roEntity.QMKCDCSL;
                    }
                    if (!string.IsNullOrEmpty(roEntity.QMKCZGJE) && !roEntity.QMKCZGJE.Equals("— —"))
                    {
                        entity.QMZGJE = roEntity.QMKCZGJE;
                    }
                    if (!string.IsNullOrEmpty(roEntity.QMKCDCJE) && !roEntity.QMKCDCJE.Equals("— —"))
                    {
                        entity.QMDCJE = roEntity.QMKCDCJE;
                    }
                    entity.BES = roEntity.BES;
                    List_VATRefinedOilSalesToSave.Add(entity);
                    // Raised after the row is added, just as in the transport invoice loop.
                    iCZWDXH++;
                }
                dic.Add("VATRefinedOilSalesToSave", List_VATRefinedOilSalesToSave);
                #endregion
                #region 部分产品销售统计表
                // Partial product sales statistics. The code comes from ColumnNumber and there are
                // two value columns, quantity and sales amount.
                List<UC_SB_YBNSR_BFCPXSTJBEntity> List_VATProductSalesStatistics = new List<UC_SB_YBNSR_BFCPXSTJBEntity>();
                foreach (VATProductSalesStatisticsEntity psEntity in this.rdgVATProductSalesStatistics.DataSource)
                {
                    UC_SB_YBNSR_BFCPXSTJBEntity entity = new UC_SB_YBNSR_BFCPXSTJBEntity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = psEntity.ZJ; //主键
                    entity.BBXMBM = psEntity.ColumnNumber; //表表项目代码
                    entity.BBXMMC = psEntity.Project; //表表项目名称
                    // ID goes through Convert.ToInt16 before being widened to Int32, so it must
                    // fit in -32768 to 32767. ID 40000 throws OverflowException. Most later
                    // schedules use the same two-step conversion.
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(psEntity.ID));  //序号
                    if (!string.IsNullOrEmpty(psEntity.XSSL) && !psEntity.XSSL.Equals("— —"))
                    {
                        entity.XSSL = psEntity.XSSL; //销售数量
                    }
                    if (!string.IsNullOrEmpty(psEntity.XSE) && !psEntity.XSE.Equals("— —"))
                    {
                        entity.XSE = psEntity.XSE; //销售额
                    }
                    entity.BES = psEntity.BES;
                    List_VATProductSalesStatistics.Add(entity);
                }
                // Last key of the general taxpayer group.
                dic.Add("VATProductSalesStatistics", List_VATProductSalesStatistics);
                #endregion
                #endregion

                #region 增值税减免税申报明细表

                #region 增值税减免税申报明细表（减税项目）
                // Reduction detail list from reductionDetailGrid. From here on a cell holding
                // exactly "*" is also skipped, on top of null, empty and the dash marker.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> list_VATJSMSSBB_MX1 = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();

                foreach (VATJSMSSBB_MX1Entity vatJSMSSBB_MX1Entity in this.reductionDetailGrid.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity = new UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vatJSMSSBB_MX1Entity.ZJ; //主键
                    // The three-way filter drops "*" and "— —" alike, so neither ever reaches
                    // BQFSE.
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX1Entity.BQFSE) && !vatJSMSSBB_MX1Entity.BQFSE.Equals("— —") && !vatJSMSSBB_MX1Entity.BQFSE.Equals("*"))
                    {
                        entity.BQFSE = vatJSMSSBB_MX1Entity.BQFSE; //本期发生额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX1Entity.BQSJDJSE) && !vatJSMSSBB_MX1Entity.BQSJDJSE.Equals("— —") && !vatJSMSSBB_MX1Entity.BQSJDJSE.Equals("*"))
                    {
                        entity.BQSJDJSE = vatJSMSSBB_MX1Entity.BQSJDJSE; //本期实际抵减税额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX1Entity.BQYDJSE) && !vatJSMSSBB_MX1Entity.BQYDJSE.Equals("— —") && !vatJSMSSBB_MX1Entity.BQYDJSE.Equals("*"))
                    {
                        entity.BQYDJSE = vatJSMSSBB_MX1Entity.BQYDJSE; //本期应抵减税额
                    }
                    // The sequence is set only when ID gives non-empty text. A nullable ID with no
                    // value gives an empty string, so CZWDXH stays unset.
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX1Entity.ID.ToString()))
                    {
                        entity.CZWDXH = Convert.ToInt32(vatJSMSSBB_MX1Entity.ID); //序号
                    }
                    // The reduction nature code and name use the same filter as the amounts, so a
                    // "*" code is left unset.
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX1Entity.JSXZDM) && !vatJSMSSBB_MX1Entity.JSXZDM.Equals("— —") && !vatJSMSSBB_MX1Entity.JSXZDM.Equals("*"))
                    {
                        entity.JSXZDM = vatJSMSSBB_MX1Entity.JSXZDM; //减税性质代码
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX1Entity.JSXZMC) && !vatJSMSSBB_MX1Entity.JSXZMC.Equals("— —") && !vatJSMSSBB_MX1Entity.JSXZMC.Equals("*"))
                    {
                        entity.JSXZMC = vatJSMSSBB_MX1Entity.JSXZMC; //减税性质名称
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX1Entity.QCYE) && !vatJSMSSBB_MX1Entity.QCYE.Equals("— —") && !vatJSMSSBB_MX1Entity.QCYE.Equals("*"))
                    {
                        entity.QCYE = vatJSMSSBB_MX1Entity.QCYE; //期初余额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX1Entity.QMYE) && !vatJSMSSBB_MX1Entity.QMYE.Equals("— —") && !vatJSMSSBB_MX1Entity.QMYE.Equals("*"))
                    {
                        entity.QMYE = vatJSMSSBB_MX1Entity.QMYE; //期末余额
                    }
                    entity.BES = vatJSMSSBB_MX1Entity.BES;
                    list_VATJSMSSBB_MX1.Add(entity);
                }
                // Key without a suffix, always added even though it sits under its own region.
                dic.Add("VATJSMSSBB_MX1", list_VATJSMSSBB_MX1);
                #endregion

                #region 增值税减免税明细表（免税项目）
                // Exemption detail list from exemptionDetailGrid, with the same filter and
                // sequence rule as the reduction list.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> list_VATJSMSSBB_MX2 = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();

                foreach (VATJSMSSBB_MX2Entity vatJSMSSBB_MX2Entity in this.exemptionDetailGrid.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity = new UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vatJSMSSBB_MX2Entity.ZJ; //主键
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX2Entity.ID.ToString()))
                    {
                        entity.CZWDXH = Convert.ToInt32(vatJSMSSBB_MX2Entity.ID); //序号
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX2Entity.JXSE) && !vatJSMSSBB_MX2Entity.JXSE.Equals("— —") && !vatJSMSSBB_MX2Entity.JXSE.Equals("*"))
                    {
                        entity.JXSE = vatJSMSSBB_MX2Entity.JXSE; //进项税额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX2Entity.KCHMSXSE) && !vatJSMSSBB_MX2Entity.KCHMSXSE.Equals("— —") && !vatJSMSSBB_MX2Entity.KCHMSXSE.Equals("*"))
                    {
                        entity.KCHMSXSE = vatJSMSSBB_MX2Entity.KCHMSXSE; //扣除后免税销售额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX2Entity.MSE) && !vatJSMSSBB_MX2Entity.MSE.Equals("— —") && !vatJSMSSBB_MX2Entity.MSE.Equals("*"))
                    {
                        entity.MSE = vatJSMSSBB_MX2Entity.MSE; //免税额
                    }
                    // The exemption nature code and name from MSXZDM and MSXZMC are written into
                    // JSXZDM and JSXZMC. These are the same field names the reduction list uses
                    // for its own nature code and name.
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX2Entity.MSXZDM) && !vatJSMSSBB_MX2Entity.MSXZDM.Equals("— —") && !vatJSMSSBB_MX2Entity.MSXZDM.Equals("*"))
                    {
                        entity.JSXZDM = vatJSMSSBB_MX2Entity.MSXZDM; //免税性质代码
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX2Entity.MSXZMC) && !vatJSMSSBB_MX2Entity.MSXZMC.Equals("— —") && !vatJSMSSBB_MX2Entity.MSXZMC.Equals("*"))
                    {
                        entity.JSXZMC = vatJSMSSBB_MX2Entity.MSXZMC; //免税性质名称
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX2Entity.MZXSE) && !vatJSMSSBB_MX2Entity.MZXSE.Equals("— —") && !vatJSMSSBB_MX2Entity.MZXSE.Equals("*"))
                    {
                        entity.MZXSE = vatJSMSSBB_MX2Entity.MZXSE; //免征销售额 
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX2Entity.SJKCJE) && !vatJSMSSBB_MX2Entity.SJKCJE.Equals("— —") && !vatJSMSSBB_MX2Entity.SJKCJE.Equals("*"))
                    {
                        entity.SJKCJE = vatJSMSSBB_MX2Entity.SJKCJE; //实际扣除金额
                    }
                    entity.BES = vatJSMSSBB_MX2Entity.BES;
                    list_VATJSMSSBB_MX2.Add(entity);
                }
                dic.Add("VATJSMSSBB_MX2", list_VATJSMSSBB_MX2);
                #endregion

                #region 增值税减免税申报明细表（项目表）
                // Project list of the reduction and exemption detail, from rdgVATJSMSSBB_MX3.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> list_VATJSMSSBB_MX3 = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();

                foreach (VATJSMSSBB_MX3Entity vatJSMSSBB_MX3Entity in this.rdgVATJSMSSBB_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity = new UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vatJSMSSBB_MX3Entity.ZJ; //主键
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX3Entity.ID.ToString()))
                    {
                        entity.CZWDXH = Convert.ToInt32(vatJSMSSBB_MX3Entity.ID); //序号
                    }
                    // This list filters only null, empty and "*". A cell holding the dash marker
                    // is copied as text.
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX3Entity.JXSE) && !vatJSMSSBB_MX3Entity.JXSE.Equals("*"))
                    {
                        entity.JXSE = vatJSMSSBB_MX3Entity.JXSE; //进项税额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX3Entity.KCHMSXSE) && !vatJSMSSBB_MX3Entity.KCHMSXSE.Equals("*"))
                    {
                        entity.KCHMSXSE = vatJSMSSBB_MX3Entity.KCHMSXSE; //扣除后免税销售额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX3Entity.MSE) && !vatJSMSSBB_MX3Entity.MSE.Equals("*"))
                    {
                        entity.MSE = vatJSMSSBB_MX3Entity.MSE; //免税额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX3Entity.MZXSE) && !vatJSMSSBB_MX3Entity.MZXSE.Equals("*"))
                    {
                        entity.MZXSE = vatJSMSSBB_MX3Entity.MZXSE; //免征销售额 
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX3Entity.SJKCJE) && !vatJSMSSBB_MX3Entity.SJKCJE.Equals("*"))
                    {
                        entity.SJKCJE = vatJSMSSBB_MX3Entity.SJKCJE; //实际扣除金额
                    }
                    if (!string.IsNullOrEmpty(vatJSMSSBB_MX3Entity.XM) && !vatJSMSSBB_MX3Entity.XM.Equals("*"))
                    {
                        entity.XM = vatJSMSSBB_MX3Entity.XM; //项目
                    }
                    entity.BES = vatJSMSSBB_MX3Entity.BES;
                    list_VATJSMSSBB_MX3.Add(entity);
                }
                // Key with the 201604 suffix.
                dic.Add("VATJSMSSBB_MX3_201604", list_VATJSMSSBB_MX3);
                #endregion
                #endregion

                #region 电信企业分支机构信息传递单
                // The telecom branch lists are built only when IsDXQYBZ is set. When it is false
                // neither VATDXQYFZJG key exists, so readers must check with ContainsKey before
                // indexing.
                if (this.vatBasicData.IsDXQYBZ)
                {
                    #region 电信企业分支机构信息传递单-1
                    // First telecom list. Its text columns are each filtered on null, empty, the
                    // dash marker and "*".
                    List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> List_VAT_DXQYFZJG = new List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>();
                    foreach (VATDXQYFZJG_MX1Entity vfEntity in this.rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity = new UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity();
                        entity.CZWDBH = CZWDBH; //操作任务标识
                        entity.ZJ = vfEntity.ZJ; //主键
                        if (!string.IsNullOrEmpty(vfEntity.BZ) && !vfEntity.BZ.Equals("— —") && !vfEntity.BZ.Equals("*"))
                        {
                            entity.BZ = vfEntity.BZ; //备注
                        }
                        if (!string.IsNullOrEmpty(vfEntity.CBSE) && !vfEntity.CBSE.Equals("— —") && !vfEntity.CBSE.Equals("*"))
                        {
                            entity.CBSE = vfEntity.CBSE; //查补税额  
                        }
                        if (!string.IsNullOrEmpty(vfEntity.CBXSE) && !vfEntity.CBXSE.Equals("— —") && !vfEntity.CBXSE.Equals("*"))
                        {
                            entity.CBXSE = vfEntity.CBXSE; //查补销售额
                        }
                        // Same sequence rule as the reduction list: set only when ID gives
                        // non-empty text.
                        if (!string.IsNullOrEmpty(vfEntity.ID.ToString()))
                        {
                            entity.CZWDXH = Convert.ToInt32(vfEntity.ID);  //序号
                        }
                        if (!string.IsNullOrEmpty(vfEntity.SYSL) && !vfEntity.SYSL.Equals("— —") && !vfEntity.SYSL.Equals("*"))
                        {
                            entity.SYSL = vfEntity.SYSL; //适用税率
                        }
                        if (!string.IsNullOrEmpty(vfEntity.XM) && !vfEntity.XM.Equals("— —") && !vfEntity.XM.Equals("*"))
                        {
                            entity.XM = vfEntity.XM; //项目
                        }
                        if (!string.IsNullOrEmpty(vfEntity.XSE) && !vfEntity.XSE.Equals("— —") && !vfEntity.XSE.Equals("*"))
                        {
                            entity.XSE = vfEntity.XSE; //销售额
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YJSE) && !vfEntity.YJSE.Equals("— —") && !vfEntity.YJSE.Equals("*"))
                        {
                            entity.YJSE = vfEntity.YJSE; //预缴税额
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YSK) && !vfEntity.YSK.Equals("— —") && !vfEntity.YSK.Equals("*"))
                        {
                            entity.YSK = vfEntity.YSK; //应税款
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YZL) && !vfEntity.YZL.Equals("— —") && !vfEntity.YZL.Equals("*"))
                        {
                            entity.YZL = vfEntity.YZL; //预征率
                        }

                        entity.BES = vfEntity.BES;
                        List_VAT_DXQYFZJG.Add(entity);
                    }
                    // Added only inside the IsDXQYBZ branch.
                    dic.Add("VATDXQYFZJG_MX1", List_VAT_DXQYFZJG);
                    #endregion
                    #region 电信企业分支机构信息传递单-2
                    // Second telecom list, built and filtered the same way as the first.
                    List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> List_VAT_DXQYFZJG_3 = new List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>();
                    foreach (VATDXQYFZJG_MX2Entity vfEntity in this.rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity = new UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity();
                        entity.CZWDBH = CZWDBH; //操作任务标识
                        entity.ZJ = vfEntity.ZJ; //主键
                        if (!string.IsNullOrEmpty(vfEntity.BZ) && !vfEntity.BZ.Equals("— —") && !vfEntity.BZ.Equals("*"))
                        {
                            entity.BZ = vfEntity.BZ; //备注
                        }
                        // Here ID is tested against null and assigned directly, with no
                        // conversion, unlike the ToString test in the neighbouring lists.
                        if (vfEntity.ID != null)
                        {
                            entity.CZWDXH = vfEntity.ID;  //序号
                        }
                        if (!string.IsNullOrEmpty(vfEntity.JE) && !vfEntity.JE.Equals("— —") && !vfEntity.JE.Equals("*"))
                        {
                            entity.JE = vfEntity.JE; //金额
                        }
                        if (!string.IsNullOrEmpty(vfEntity.JXSE) && !vfEntity.JXSE.Equals("— —") && !vfEntity.JXSE.Equals("*"))
                        {
                            entity.JXSE = vfEntity.JXSE; //进项税额
                        }
                        if (!string.IsNullOrEmpty(vfEntity.PZZL) && !vfEntity.PZZL.Equals("— —") && !vfEntity.PZZL.Equals("*"))
                        {
                            // The voucher type from PZZL is stored in PZZLMC.
                            entity.PZZLMC = vfEntity.PZZL; //凭证种类
                        }
                        if (!string.IsNullOrEmpty(vfEntity.RZJHYF) && !vfEntity.RZJHYF.Equals("— —") && !vfEntity.RZJHYF.Equals("*"))
                        {
                            entity.RZJHYF = vfEntity.RZJHYF; //认证及申报抵扣时间
                        }
                        if (!string.IsNullOrEmpty(vfEntity.SKSBJSFWF) && !vfEntity.SKSBJSFWF.Equals("— —") && !vfEntity.SKSBJSFWF.Equals("*"))
                        {
                            entity.SKSBJSFWF = vfEntity.SKSBJSFWF; //税控设备及技术服务费
                        }
                        entity.BES = vfEntity.BES;
                        List_VAT_DXQYFZJG_3.Add(entity);
                    }
                    // Second telecom key, also present only when IsDXQYBZ is set.
                    dic.Add("VATDXQYFZJG_MX2", List_VAT_DXQYFZJG_3);
                    #endregion
                }
                #endregion

                #region 汇总纳税企业分支机构
                //是否汇总纳税企业
                if (this.vatBasicData.IsHZNSQYBZ)
                {
                    #region 附表六
                    #region 附表6-2  增值税一般纳税人（汇总纳税试点）预缴申报情况明细表
                    // Built only for summary taxpayer companies (IsHZNSQYBZ). These are the branch
                    // pre-payment details, with every text column filtered on null, empty, the
                    // dash marker and "*".
                    List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> List_VAT_HZNSQY_FZJGXX = new List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>();
                    foreach (VATHZNSQY_FZJGXXEntity vfEntity in this.rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity = new UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity();
                        entity.CZWDBH = CZWDBH; //操作任务标识               
                        // CZWDXH is first copied straight from ID, then set again through
                        // Convert.ToInt32 when ID gives non-empty text. Whenever both run, the
                        // second value is the one kept.
                        entity.CZWDXH = vfEntity.ID;  //序号
                        entity.ZJ = vfEntity.ZJ; //主键
                        if (!string.IsNullOrEmpty(vfEntity.ID.ToString()))
                        {
                            entity.CZWDXH = Convert.ToInt32(vfEntity.ID);  //序号
                        }
                        if (!string.IsNullOrEmpty(vfEntity.NSRMC) && !vfEntity.NSRMC.Equals("— —") && !vfEntity.NSRMC.Equals("*"))
                        {
                            entity.NSRMC = vfEntity.NSRMC; //纳税人名称（公章）
                        }
                        if (!string.IsNullOrEmpty(vfEntity.NSRSBH) && !vfEntity.NSRSBH.Equals("— —") && !vfEntity.NSRSBH.Equals("*"))
                        {
                            entity.NSRSBH = vfEntity.NSRSBH; //纳税人识别号
                        }
                        // The columns come in two groups, YBHWLW and YSFW. Each group has invoice
                        // ratio, invoice tax, immediate-refund ratio, tax and revenue, and
                        // revenue. Names are copied one to one, including the YSFW_JXJT fields.
                        if (!string.IsNullOrEmpty(vfEntity.YBHWLW_FPBL) && !vfEntity.YBHWLW_FPBL.Equals("— —") && !vfEntity.YBHWLW_FPBL.Equals("*"))
                        {
                            entity.YBHWLW_FPBL = vfEntity.YBHWLW_FPBL; //一般货物及加工修理修配劳务预征率_发票比例
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YBHWLW_FPSE) && !vfEntity.YBHWLW_FPSE.Equals("— —") && !vfEntity.YBHWLW_FPSE.Equals("*"))
                        {
                            entity.YBHWLW_FPSE = vfEntity.YBHWLW_FPSE; //一般货物及加工修理修配劳务预征率_发票税额
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YBHWLW_JZJTFPBL) && !vfEntity.YBHWLW_JZJTFPBL.Equals("— —") && !vfEntity.YBHWLW_JZJTFPBL.Equals("*"))
                        {
                            entity.YBHWLW_JZJTFPBL = vfEntity.YBHWLW_JZJTFPBL; //一般货物及加工修理修配劳务预征率_即征即退发票比例
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YBHWLW_JZJTFPSE) && !vfEntity.YBHWLW_JZJTFPSE.Equals("— —") && !vfEntity.YBHWLW_JZJTFPSE.Equals("*"))
                        {
                            entity.YBHWLW_JZJTFPSE = vfEntity.YBHWLW_JZJTFPSE; //一般货物及加工修理修配劳务预征率_即征即退发票税额
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YBHWLW_JZJTXSSR) && !vfEntity.YBHWLW_JZJTXSSR.Equals("— —") && !vfEntity.YBHWLW_JZJTXSSR.Equals("*"))
                        {
                            entity.YBHWLW_JZJTXSSR = vfEntity.YBHWLW_JZJTXSSR; //一般货物及加工修理修配劳务预征率_即征即退销售收入
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YBHWLW_XSSR) && !vfEntity.YBHWLW_XSSR.Equals("— —") && !vfEntity.YBHWLW_XSSR.Equals("*"))
                        {
                            entity.YBHWLW_XSSR = vfEntity.YBHWLW_XSSR; //一般货物及加工修理修配劳务预征率_销售收入
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YSFW_FPBL) && !vfEntity.YSFW_FPBL.Equals("— —") && !vfEntity.YSFW_FPBL.Equals("*"))
                        {
                            entity.YSFW_FPBL = vfEntity.YSFW_FPBL; //应税服务预征率_发票比例
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YSFW_FPSE) && !vfEntity.YSFW_FPSE.Equals("— —") && !vfEntity.YSFW_FPSE.Equals("*"))
                        {
                            entity.YSFW_FPSE = vfEntity.YSFW_FPSE; //应税服务预征率_发票税额
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YSFW_JXJTFPBL) && !vfEntity.YSFW_JXJTFPBL.Equals("— —") && !vfEntity.YSFW_JXJTFPBL.Equals("*"))
                        {
                            entity.YSFW_JXJTFPBL = vfEntity.YSFW_JXJTFPBL; //应税服务预征率_即征即退发票比例
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YSFW_JXJTFPSE) && !vfEntity.YSFW_JXJTFPSE.Equals("— —") && !vfEntity.YSFW_JXJTFPSE.Equals("*"))
                        {
                            entity.YSFW_JXJTFPSE = vfEntity.YSFW_JXJTFPSE; //应税服务预征率_即征即退发票税额
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YSFW_JXJTXSSR) && !vfEntity.YSFW_JXJTXSSR.Equals("— —") && !vfEntity.YSFW_JXJTXSSR.Equals("*"))
                        {
                            entity.YSFW_JXJTXSSR = vfEntity.YSFW_JXJTXSSR; //应税服务预征率_即征即退销售收入
                        }
                        if (!string.IsNullOrEmpty(vfEntity.YSFW_XSSR) && !vfEntity.YSFW_XSSR.Equals("— —") && !vfEntity.YSFW_XSSR.Equals("*"))
                        {
                            entity.YSFW_XSSR = vfEntity.YSFW_XSSR; //应税服务预征率_销售收入
                        }
                        entity.BES = vfEntity.BES;
                        List_VAT_HZNSQY_FZJGXX.Add(entity);
                    }
                    // Present only when IsHZNSQYBZ is set.
                    dic.Add("VATHZNSQY_FZJGXX", List_VAT_HZNSQY_FZJGXX);
                    #endregion
                    #region 附表6-3 增值税一般纳税人（汇总纳税）总机构信息
                    // Head-office item list. It is copied field by field with no placeholder
                    // filter, so "— —" or "*" is stored as text.
                    List<UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity> List_VATEntity = new List<UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity>();
                    foreach (VATYBNSRZZSHZNSZJGXXEntity ybEntity in this.generalTaxInfoGrid.DataSource)
                    {
                        UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity = new UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity();
                        entity.CZWDBH = CZWDBH;
                        entity.CZWDXH = ybEntity.ID;
                        entity.ZJ = ybEntity.ZJ;
                        entity.XM1 = ybEntity.XM1;
                        entity.XM2 = ybEntity.XM2;
                        entity.XM3 = ybEntity.XM3;
                        entity.JE1 = ybEntity.JE1;
                        entity.JE2 = ybEntity.JE2;
                        entity.JE3 = ybEntity.JE3;
                        entity.BES = ybEntity.BES;
                        List_VATEntity.Add(entity);
                    }
                    // The key text is not the target type's name. Readers must look up
                    // VATYBNSRZZSHZNSZJGXX as written.
                    dic.Add("VATYBNSRZZSHZNSZJGXX", List_VATEntity);
                    #endregion
                    #region 附表6-1 增值税一般纳税人（汇总纳税）总机构基本信息
                    // The single head-office basic record is built only when its tab is visible. A
                    // hidden tab leaves this key out even for a summary taxpayer.
                    if (this.tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                    {
                        UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                        entity.CZWDBH = CZWDBH;
                        // ZJ reuses the report key, so there is at most one head-office record per
                        // report.
                        entity.ZJ = CZWDBH;
                        // Text box values are trimmed before they are stored. Grid cells elsewhere
                        // are stored without trimming.
                        entity.NSRMC = this.txtZJG_NSRMC.Text.Trim();
                        entity.FDDBRMC = this.txtZJG_FDDBRMC.Text.Trim();
                        entity.YYDZ = this.txtZJG_YYDZ.Text.Trim();
                        entity.LXDH = this.txtZJG_LXDH.Text.Trim();
                        // SelectedIndex -1 means no bank is selected. Then KHYH and YHDM stay
                        // unset instead of taking typed text from the combo.
                        if (this.cmbKHYH.SelectedIndex != -1)
                        {
                            entity.KHYH = this.cmbKHYH.Text.Trim();
                            // YHDM comes from SelectedValue, the bound value behind the bank name
                            // shown in the combo.
                            entity.YHDM = this.cmbKHYH.SelectedValue.ToString();
                        }
                        // txtZJG_YHZH is cast to TextBox to reach Text. A control of any other
                        // type throws InvalidCastException.
                        entity.YHZH = ((TextBox)this.txtZJG_YHZH).Text.Trim();
                        // Stored as a single entity, not a list, so readers must test for this
                        // type and not for a List.
                        dic.Add("SB_YBNSR_ZZSHZNSQY_ZJGXX", entity);
                    }
                    #endregion
                    #endregion
                }
                #endregion

                #region 附列资料表五（不动产分期抵扣计算表）
                // Schedule 5, real estate input tax deducted in instalments. It is always built,
                // and its filter skips only null, empty and "*", so the dash marker is copied as
                // text.
                List<UC_SB_YBNSR_ZZSSBFB5Entity> List_VAT_FB5 = new List<UC_SB_YBNSR_ZZSSBFB5Entity>();
                foreach (VATFB5Entity vfEntity in this.rdgVATFB5.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB5Entity entity = new UC_SB_YBNSR_ZZSSBFB5Entity();
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.ZJ = vfEntity.ZJ; //主键
                    if (!string.IsNullOrEmpty(vfEntity.ID.ToString()) && !vfEntity.ID.Equals("*"))
                    {
                        // ID must fit Int16, as in the product sales statistics.
                        entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(vfEntity.ID));  //序号
                    }
                    if (!string.IsNullOrEmpty(vfEntity.QCDDKBDCJXSE) && !vfEntity.QCDDKBDCJXSE.Equals("*"))
                    {
                        entity.QCDDKBDCJXSE = vfEntity.QCDDKBDCJXSE; //期初待抵扣不动产进项税额
                    }
                    if (!string.IsNullOrEmpty(vfEntity.BQBDCJXSEZJE) && !vfEntity.BQBDCJXSEZJE.Equals("*"))
                    {
                        entity.BQBDCJXSEZJE = vfEntity.BQBDCJXSEZJE; //本期不动产进项税额增加额
                    }
                    if (!string.IsNullOrEmpty(vfEntity.BQKDKBDCJXSE) && !vfEntity.BQKDKBDCJXSE.Equals("*"))
                    {
                        entity.BQKDKBDCJXSE = vfEntity.BQKDKBDCJXSE; //本期可抵扣不动产进项税额
                    }
                    if (!string.IsNullOrEmpty(vfEntity.BQYYBDDKJXSE) && !vfEntity.BQYYBDDKJXSE.Equals("*"))
                    {
                        entity.BQYYBDDKJXSE = vfEntity.BQYYBDDKJXSE; //本期应抵扣不动产进项税额
                    }
                    if (!string.IsNullOrEmpty(vfEntity.QMDDKBDCJXSE) && !vfEntity.QMDDKBDCJXSE.Equals("*"))
                    {
                        entity.QMDDKBDCJXSE = vfEntity.QMDDKBDCJXSE; //期末待抵扣不动产进项税额
                    }
                    if (!string.IsNullOrEmpty(vfEntity.BQZCDDDKBDCJXSE) && !vfEntity.BQZCDDDKBDCJXSE.Equals("*"))
                    {
                        entity.BQZCDDDKBDCJXSE = vfEntity.BQZCDDDKBDCJXSE; //本期转出待抵扣不动产进项税额
                    }
                    entity.BES = vfEntity.BES;
                    List_VAT_FB5.Add(entity);
                }
                // Key without a suffix, always added.
                dic.Add("VATFB5", List_VAT_FB5);
                #endregion

                #region 其他明细表

                #region 本期抵扣进项税额结构明细表
                // The other detail tables from here on copy every column without any filter, so
                // empty cells, dashes or "*" pass through as they are.
                List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> List_VATBQDKJXSEJGMXBEntity = new List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>();
                foreach (VATBQDKJXSEJGMXBEntity vspsEntity in this.rdgVATBQDKJXSEJGMXB.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity = new UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity();
                    entity.ZJ = vspsEntity.ZJ; //网表标识                   
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(vspsEntity.ID));  //序号
                    entity.XM = vspsEntity.XM; //项目
                    entity.LC = vspsEntity.LC; //栏次
                    entity.JE = vspsEntity.JE; //金额
                    entity.SE = vspsEntity.SE; //税额
                    entity.BES = vspsEntity.BES;
                    List_VATBQDKJXSEJGMXBEntity.Add(entity);
                }
                // Always added, whatever the company flags.
                dic.Add("VATBQDKJXSEJGMXB", List_VATBQDKJXSEJGMXBEntity);
                #endregion

                #region 铁路建设基金纳税申报表
                // Railway construction fund return. The item, the current filing figure and the
                // year-to-date figure are copied unfiltered.
                List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> List_VATTLJSJJNSSBBEntity = new List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>();
                foreach (VATTLJSJJNSSBBEntity vsjjsEntity in this.rdgVATTLJSJJNSSBB.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity = new UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity();
                    entity.ZJ = vsjjsEntity.ZJ; //网表标识                   
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(vsjjsEntity.ID));  //序号
                    entity.XM = vsjjsEntity.XM; //项目
                    entity.DQSBS = vsjjsEntity.DQSBS; //当期申报数
                    entity.BNSBLJ = vsjjsEntity.BNSBLJ; //本年申报累计
                    entity.BES = vsjjsEntity.BES;
                    List_VATTLJSJJNSSBBEntity.Add(entity);
                }
                // Always added.
                dic.Add("VATTLJSJJNSSBB", List_VATTLJSJJNSSBBEntity);
                #endregion

                #region 营改增税负分析测算明细表
                List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> List_VATYGZSFFXCSMXBEntity = new List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>();
                // Tax burden analysis rows from differenceDetailGrid. Every business tax and VAT
                // column is copied unfiltered, and BBXMBM is filled from YYS_YYXMZJ.
                foreach (VATYGZSFFXCSMXBEntity vsjsfdsEntity in this.differenceDetailGrid.DataSource)
                {
                    UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity = new UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity();
                    entity.ZJ = vsjsfdsEntity.ZJ; //网表标识                   
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(vsjsfdsEntity.ID));  //序号

                    entity.YSXMDM = vsjsfdsEntity.YSXMDM; //应税项目代码
                    entity.YSXMMC = vsjsfdsEntity.YSXMMC; //应税项目名称
                    entity.YYS_BQFSE = vsjsfdsEntity.YYS_BQFSE; //营业税_本期发生额
                    entity.YYS_BQSJKCJE = vsjsfdsEntity.YYS_BQSJKCJE; //营业税_本期实际扣除金额
                    entity.YYS_BQYE = vsjsfdsEntity.YYS_BQYE; //营业税_期末余额
                    entity.YYS_BQYKCJE = vsjsfdsEntity.YYS_BQYKCJE; //营业税_本期应扣除金额
                    entity.YYS_QCYE = vsjsfdsEntity.YYS_QCYE; //营业税_期初余额
                    entity.YYS_YSYYE = vsjsfdsEntity.YYS_YSYYE; //营业税_应税营业额
                    entity.ZZS_BHSXSE = vsjsfdsEntity.ZZS_BHSXSE; //增值税_不含税销售额
                    entity.ZZS_FWBDC = vsjsfdsEntity.ZZS_FWBDC; //增值税_服务不动产
                    entity.YYSSL = vsjsfdsEntity.YYSSL; //营业税_税率
                    entity.ZZS_JSHJ = vsjsfdsEntity.ZZS_JSHJ; //增值税_价税合计
                    entity.ZZS_KCH_XXSE = vsjsfdsEntity.ZZS_KCH_XXSE; //增值税_扣除后_销项（应纳）税额
                    entity.YYS_YYSYNSE = vsjsfdsEntity.YYS_YYSYNSE; //营业税_应纳税额
                    entity.ZZS_KCH_HSXSE = vsjsfdsEntity.ZZS_KCH_HSXSE; //增值税_扣除后_含税（免税）销售额
                    entity.ZZS_XXSE = vsjsfdsEntity.ZZS_XXSE; //增值税_销项（应纳）税额
                    entity.ZZS_ZZSYNSE = vsjsfdsEntity.ZZS_ZZSYNSE; //增值税_增值税应纳税额
                    entity.ZZSSLHZSL = vsjsfdsEntity.ZZSSLHZSL; //增值税_税率或征收率
                    entity.BBXMBM = vsjsfdsEntity.YYS_YYXMZJ;//对应主表表项目代码

                    entity.BES = vsjsfdsEntity.BES;
                    List_VATYGZSFFXCSMXBEntity.Add(entity);
                }
                // Always added.
                dic.Add("VATYGZSFFXCSMXB", List_VATYGZSFFXCSMXBEntity);
                #endregion
                #endregion

                #region 分支机构信息传递单
                #region 邮政企业信息传递单-1
                // The information lists for postal, railway, summary, aviation and electric power
                // companies are all built whatever the company flags are. An empty grid gives an
                // empty list under the key.
                List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> List_VATYZQY_XXCDD_MX1 = new List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>();
                foreach (VATYZQY_XXCDD_MX1Entity yzEntity in this.gridPostalDetail1.DataSource)
                {
                    UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity = new UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity();
                    entity.ZJ = yzEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(yzEntity.ID));  //序号
                    entity.CBSE = yzEntity.CBSE;
                    entity.SYSL = yzEntity.SYSL;
                    entity.CBXSE = yzEntity.CBXSE;
                    entity.XSE = yzEntity.XSE;
                    entity.YDK = yzEntity.YDK;
                    entity.YZL = yzEntity.YZL;
                    entity.YJSE = yzEntity.YJSE;
                    entity.ZSXM = yzEntity.ZSXM;
                    entity.BZ = yzEntity.BZ;
                    entity.BES = yzEntity.BES;
                    List_VATYZQY_XXCDD_MX1.Add(entity);
                }
                // Postal first list key.
                dic.Add("VATYZQY_XXCDD_MX1", List_VATYZQY_XXCDD_MX1);
                #endregion
                #region 邮政企业信息传递单-2
                // Postal second list: amount, input tax, voucher type and month, copied
                // unfiltered.
                List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> List_VATYZQY_XXCDD_MX2 = new List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>();
                foreach (VATYZQY_XXCDD_MX2Entity yzEntity in this.gridPostalDetail2.DataSource)
                {
                    UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity = new UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity();
                    entity.ZJ = yzEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(yzEntity.ID));  //序号
                    entity.JE = yzEntity.JE;
                    entity.JXSE = yzEntity.JXSE;
                    entity.PZZL = yzEntity.PZZL;
                    entity.RZYF = yzEntity.RZYF;
                    entity.BZ = yzEntity.BZ;
                    entity.BES = yzEntity.BES;
                    List_VATYZQY_XXCDD_MX2.Add(entity);
                }
                dic.Add("VATYZQY_XXCDD_MX2", List_VATYZQY_XXCDD_MX2);
                #endregion
                #region 铁路企业信息传递单-1
                // Railway first list. SL and TLJSJJ are copied alongside the sales and pre-payment
                // figures, all unfiltered.
                List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> List_VATTLQY_XXCDD_MX1 = new List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>();
                foreach (VATTLQY_XXCDD_MX1Entity tlEntity in this.gridRailwayDetail1.DataSource)
                {
                    UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity = new UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity();
                    entity.ZJ = tlEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(tlEntity.ID));  //序号
                    entity.CBSE = tlEntity.CBSE;
                    entity.CBXSE = tlEntity.CBXSE;
                    entity.XSE = tlEntity.XSE;
                    entity.YZL = tlEntity.YZL;
                    entity.YJSE = tlEntity.YJSE;
                    entity.ZSXM = tlEntity.ZSXM;
                    entity.SL = tlEntity.SL;
                    entity.TLJSJJ = tlEntity.TLJSJJ;
                    entity.BES = tlEntity.BES;
                    List_VATTLQY_XXCDD_MX1.Add(entity);
                }
                dic.Add("VATTLQY_XXCDD_MX1", List_VATTLQY_XXCDD_MX1);
                #endregion
                #region 铁路企业信息传递单-2
                // Railway second list, keyed by invoice code and month, unfiltered.
                List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> List_VATTLQY_XXCDD_MX2 = new List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>();
                foreach (VATTLQY_XXCDD_MX2Entity tlEntity in this.gridRailwayDetail2.DataSource)
                {
                    UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity = new UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity();
                    entity.ZJ = tlEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(tlEntity.ID));  //序号
                    entity.BZ = tlEntity.BZ;
                    entity.FPDM = tlEntity.FPDM;
                    entity.JE = tlEntity.JE;
                    entity.JXSE = tlEntity.JXSE;
                    entity.RZJHYF = tlEntity.RZJHYF;
                    entity.BES = tlEntity.BES;
                    List_VATTLQY_XXCDD_MX2.Add(entity);
                }
                dic.Add("VATTLQY_XXCDD_MX2", List_VATTLQY_XXCDD_MX2);
                #endregion
                #region 汇总纳税信息传递单-1
                // Summary first list: rate, invoice tax, pre-paid tax, tax due, taxable item and
                // revenue.
                List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity> List_VATHZTYCDD_MX1 = new List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity>();
                foreach (VATHZTYCDD_MX1Entity hzEntity in this.rdgVATHZTYCDD_MX1.DataSource)
                {
                    UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity = new UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity();
                    entity.ZJ = hzEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(hzEntity.ID));  //序号
                    entity.YZL = hzEntity.YZL;
                    entity.FPSK = hzEntity.FPSK;
                    entity.YJSK = hzEntity.YJSK;
                    entity.YNSE = hzEntity.YNSE;
                    entity.YSXM = hzEntity.YSXM;
                    entity.YSXSSR = hzEntity.YSXSSR;
                    entity.BES = hzEntity.BES;
                    List_VATHZTYCDD_MX1.Add(entity);
                }
                dic.Add("VATHZTYCDD_MX1", List_VATHZTYCDD_MX1);
                #endregion
                #region 汇总纳税信息传递单-2
                // Summary second list of input tax totals, unfiltered.
                List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity> List_VATHZTYCDD_MX2 = new List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity>();
                foreach (VATHZTYCDD_MX2Entity hzEntity in this.rdgVATHZTYCDD_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity = new UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity();
                    entity.ZJ = hzEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(hzEntity.ID));  //序号
                    entity.BQFSJX = hzEntity.BQFSJX;
                    entity.BQSJDKE = hzEntity.BQSJDKE;
                    entity.FZCSS = hzEntity.FZCSS;
                    entity.QT = hzEntity.QT;
                    entity.MSHWY = hzEntity.MSHWY;
                    entity.XJ = hzEntity.XJ;
                    entity.BES = hzEntity.BES;
                    List_VATHZTYCDD_MX2.Add(entity);
                }
                dic.Add("VATHZTYCDD_MX2", List_VATHZTYCDD_MX2);
                #endregion
                #region 航空企业信息传递单-1
                // Aviation first list.
                List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> List_VATHKQY_XXCDD_MX1 = new List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>();
                foreach (VATHKQY_XXCDD_MX1Entity hkEntity in this.rdgVATHKQY_XXCDD_MX1.DataSource)
                {
                    UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity = new UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity();
                    entity.ZJ = hkEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(hkEntity.ID));  //序号
                    entity.YZL = hkEntity.YZL;
                    entity.BJSE = hkEntity.BJSE;
                    entity.BZ = hkEntity.BZ;
                    entity.XSE = hkEntity.XSE;
                    entity.YJSK = hkEntity.YJSK;
                    entity.ZSXM = hkEntity.ZSXM;
                    entity.BES = hkEntity.BES;
                    List_VATHKQY_XXCDD_MX1.Add(entity);
                }
                dic.Add("VATHKQY_XXCDD_MX1", List_VATHKQY_XXCDD_MX1);
                #endregion
                #region 航空企业信息传递单-2
                // Aviation second list, invoice based, unfiltered.
                List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> List_VATHKQY_XXCDD_MX2 = new List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>();
                foreach (VATHKQY_XXCDD_MX2Entity hkEntity in this.rdgVATHKQY_XXCDD_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity = new UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity();
                    entity.ZJ = hkEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(hkEntity.ID));  //序号
                    entity.BZ = hkEntity.BZ;
                    entity.FPDM = hkEntity.FPDM;
                    entity.JE = hkEntity.JE;
                    entity.JXSE = hkEntity.JXSE;
                    entity.RZJHYF = hkEntity.RZJHYF;
                    entity.BES = hkEntity.BES;
                    List_VATHKQY_XXCDD_MX2.Add(entity);
                }
                dic.Add("VATHKQY_XXCDD_MX2", List_VATHKQY_XXCDD_MX2);
                #endregion
                #region 电力企业信息传递单-1
                // Electric power first list. It holds power sales figures and unit price.
                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> List_VATDLQY_CDD_MX1 = new List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>();
                foreach (VATDLQY_CDD_MX1Entity dlEntity in this.rdgVATDLQY_CDD_MX1.DataSource)
                {
                    UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX1Entity();
                    entity.ZJ = dlEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(dlEntity.ID));  //序号
                    entity.BZSDJWFY = dlEntity.BZSDJWFY;
                    entity.DESLFYZL = dlEntity.DESLFYZL;
                    entity.DJ = dlEntity.DJ;
                    entity.SDSR = dlEntity.SDSR;
                    entity.XSDL = dlEntity.XSDL;
                    entity.YSJWFY = dlEntity.YSJWFY;
                    entity.BES = dlEntity.BES;
                    List_VATDLQY_CDD_MX1.Add(entity);
                }
                dic.Add("VATDLQY_CDD_MX1", List_VATDLQY_CDD_MX1);
                #endregion
                #region 电力企业信息传递单-2
                // Electric power second list of input tax figures.
                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> List_VATDLQY_CDD_MX2 = new List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>();
                foreach (VATDLQY_CDD_MX2Entity dlEntity in this.rdgVATDLQY_CDD_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX2Entity();
                    entity.ZJ = dlEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(dlEntity.ID));  //序号
                    entity.BQFSJX = dlEntity.BQFSJX;
                    entity.BQSJDKJX = dlEntity.BQSJDKJX;
                    entity.FZCSS = dlEntity.FZCSS;
                    entity.MSHWY = dlEntity.MSHWY;
                    entity.ZR = dlEntity.ZR;
                    entity.BES = dlEntity.BES;
                    List_VATDLQY_CDD_MX2.Add(entity);
                }
                dic.Add("VATDLQY_CDD_MX2", List_VATDLQY_CDD_MX2);
                #endregion
                #region 电力企业信息传递单-3
                // Electric power third list of pre-paid and payable VAT.
                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> List_VATDLQY_CDD_MX3 = new List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>();
                foreach (VATDLQY_CDD_MX3Entity dlEntity in this.rdgVATDLQY_CDD_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity();
                    entity.ZJ = dlEntity.ZJ; //主键
                    entity.CZWDBH = CZWDBH; //操作任务标识
                    entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(dlEntity.ID));  //序号
                    entity.BNLJJNZZS = dlEntity.BNLJJNZZS;
                    entity.BQQJZZS = dlEntity.BQQJZZS;
                    entity.BQYJZZSHBCSK = dlEntity.BQYJZZSHBCSK;
                    entity.BQYJZZS = dlEntity.BQYJZZS;
                    entity.BES = dlEntity.BES;
                    List_VATDLQY_CDD_MX3.Add(entity);
                }
                // Last always-present key before the agricultural group.
                dic.Add("VATDLQY_CDD_MX3", List_VATDLQY_CDD_MX3);
                #endregion
                #endregion

                #region 农产品进项税额核定扣除

                #region 农产品发生
                // The agricultural product lists depend on tab visibility. Each of the five NCPFB
                // lists is in the dictionary only when its tab item is visible, under a key
                // starting M_YBNSR_ZZS_.
                if (tiVATNCPFB1Item.Visibility == Visibility.Visible)
                {
                    List<UC_SB_YBNSR_ZZS_NCPFB1Entity> List_NCPFB1Entity = new List<UC_SB_YBNSR_ZZS_NCPFB1Entity>();
                    // Grid items are M_SB_YBNSR_ZZS_NCPFB1Entity rows mapped to UC_ entities. This
                    // first list keeps the grid ID as its sequence, through the Int16 step.
                    foreach (Mibeto.KJPT.ClientEntity.M_SB_YBNSR_ZZS_NCPFB1Entity VATEntity in this.rdgYBNSR_NCPFB1.DataSource)
                    {
                        UC_SB_YBNSR_ZZS_NCPFB1Entity NCPFB1Entity = new UC_SB_YBNSR_ZZS_NCPFB1Entity();
                        NCPFB1Entity.CZWDBH = CZWDBH; //操作任务标识
                        NCPFB1Entity.ZJ = VATEntity.ZJ; //主键
                        NCPFB1Entity.CZWDXH = Convert.ToInt32(Convert.ToInt16(VATEntity.ID));  //序号
                        // The agricultural lists filter only null, empty and the dash marker. A
                        // "*" cell is copied as text.
                        if (!string.IsNullOrEmpty(VATEntity.JXSE) && !VATEntity.JXSE.Equals("— —"))
                        {
                            NCPFB1Entity.JXSE = VATEntity.JXSE;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.BZ) && !VATEntity.BZ.Equals("— —"))
                        {
                            NCPFB1Entity.BZ = VATEntity.BZ;
                        }
                        NCPFB1Entity.BES = VATEntity.BES;
                        List_NCPFB1Entity.Add(NCPFB1Entity);
                    }
                    dic.Add("M_YBNSR_ZZS_NCPFB1", List_NCPFB1Entity);
                }
                #endregion
                #region 农产品收购
                if (tiVATNCPFB2Item.Visibility == Visibility.Visible)
                {
                    List<UC_SB_YBNSR_ZZS_NCPFB2Entity> List_NCPFB2Entity = new List<UC_SB_YBNSR_ZZS_NCPFB2Entity>();
                    // Counter for this list alone. The post-increment gives 1 to the first row and
                    // 2 to the next, and the grid IDs are ignored.
                    Int32 NcpFb2ID = 1;
                    foreach (Mibeto.KJPT.ClientEntity.M_SB_YBNSR_ZZS_NCPFB2Entity vatEntity in this.rdgYBNSR_NCPFB2.DataSource)
                    {
                        UC_SB_YBNSR_ZZS_NCPFB2Entity NcpFb2Entity = new UC_SB_YBNSR_ZZS_NCPFB2Entity();
                        NcpFb2Entity.CZWDBH = CZWDBH; //操作任务标识
                        NcpFb2Entity.ZJ = vatEntity.ZJ; //主键
                        // BES is set here and set again through a BaseEntity cast just before the
                        // row is added.
                        NcpFb2Entity.BES = vatEntity.BES;
                        NcpFb2Entity.CZWDXH = NcpFb2ID++;  //序号
                        // The product name comes from CPMCValue, not from a plain CPMC property.
                        if (!string.IsNullOrEmpty(vatEntity.CPMCValue) && !vatEntity.CPMCValue.Equals("— —"))
                        {
                            NcpFb2Entity.CPMC = vatEntity.CPMCValue;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.HYNCPMC) && !vatEntity.HYNCPMC.Equals("— —"))
                        {
                            NcpFb2Entity.HYNCPMC = vatEntity.HYNCPMC;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L1) && !vatEntity.L1.Equals("— —"))
                        {
                            NcpFb2Entity.L1 = vatEntity.L1;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L2) && !vatEntity.L2.Equals("— —"))
                        {
                            NcpFb2Entity.L2 = vatEntity.L2;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L3) && !vatEntity.L3.Equals("— —"))
                        {
                            NcpFb2Entity.L3 = vatEntity.L3;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L4) && !vatEntity.L4.Equals("— —"))
                        {
                            NcpFb2Entity.L4 = vatEntity.L4;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L5) && !vatEntity.L5.Equals("— —"))
                        {
                            NcpFb2Entity.L5 = vatEntity.L5;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L6) && !vatEntity.L6.Equals("— —"))
                        {
                            NcpFb2Entity.L6 = vatEntity.L6;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L7) && !vatEntity.L7.Equals("— —"))
                        {
                            NcpFb2Entity.L7 = vatEntity.L7;
                        }
                        // L8 is filled from L8Value, not from L8.
                        if (!string.IsNullOrEmpty(vatEntity.L8Value) && !vatEntity.L8Value.Equals("— —"))
                        {
                            NcpFb2Entity.L8 = vatEntity.L8Value;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L9) && !vatEntity.L9.Equals("— —"))
                        {
                            NcpFb2Entity.L9 = vatEntity.L9;
                        }

                        ((BaseEntity)NcpFb2Entity).BES = ((BaseEntity)vatEntity).BES;

                        List_NCPFB2Entity.Add(NcpFb2Entity);
                    }
                    dic.Add("M_YBNSR_ZZS_NCPFB2", List_NCPFB2Entity);
                }
                #endregion
                #region 农产品销售
                if (tiVATNCPFB3Item.Visibility == Visibility.Visible)
                {
                    List<UC_SB_YBNSR_ZZS_NCPFB3Entity> List_NCPFB3Entity = new List<UC_SB_YBNSR_ZZS_NCPFB3Entity>();
                    // Separate counter, so this list also starts at 1 whatever the earlier lists
                    // held.
                    Int32 NcpFb3ID = 1;
                    foreach (Mibeto.KJPT.ClientEntity.M_SB_YBNSR_ZZS_NCPFB3Entity VATEntity in this.rdgYBNSR_NCPFB3.DataSource)
                    {
                        UC_SB_YBNSR_ZZS_NCPFB3Entity NcpFb3Entity = new UC_SB_YBNSR_ZZS_NCPFB3Entity();
                        NcpFb3Entity.CZWDBH = CZWDBH; //操作任务标识
                        NcpFb3Entity.ZJ = VATEntity.ZJ; //主键
                        ((BaseEntity)NcpFb3Entity).BES = ((BaseEntity)VATEntity).BES;
                        // This list stores its sequence as text in CAWDXH, so the first row gets
                        // "1" and the second "2".
                        NcpFb3Entity.CAWDXH = (NcpFb3ID++).ToString();  //序号
                        if (!string.IsNullOrEmpty(VATEntity.CPMCValue) && !VATEntity.CPMCValue.Equals("— —"))
                        {
                            NcpFb3Entity.CPMC = VATEntity.CPMCValue;
                        }
                        // L1 is filled from L1Value.
                        if (!string.IsNullOrEmpty(VATEntity.L1Value) && !VATEntity.L1Value.Equals("— —"))
                        {
                            NcpFb3Entity.L1 = VATEntity.L1Value;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L2) && !VATEntity.L2.Equals("— —"))
                        {
                            NcpFb3Entity.L2 = VATEntity.L2;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L3) && !VATEntity.L3.Equals("— —"))
                        {
                            NcpFb3Entity.L3 = VATEntity.L3;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L4) && !VATEntity.L4.Equals("— —"))
                        {
                            NcpFb3Entity.L4 = VATEntity.L4;
                        }
                        ((BaseEntity)NcpFb3Entity).BES = ((BaseEntity)VATEntity).BES;

                        List_NCPFB3Entity.Add(NcpFb3Entity);
                    }
                    dic.Add("M_YBNSR_ZZS_NCPFB3", List_NCPFB3Entity);
                }
                #endregion
                #region 农产品进销合计
                if (tiVATNCPFB4Item.Visibility == Visibility.Visible)
                {
                    List<UC_SB_YBNSR_ZZS_NCPFB4Entity> List_NCPFB4Entity = new List<UC_SB_YBNSR_ZZS_NCPFB4Entity>();
                    // Counter for this list, starting at 1.
                    Int32 NcpFb4ID = 1;
                    foreach (Mibeto.KJPT.ClientEntity.M_SB_YBNSR_ZZS_NCPFB4Entity VATEntity in this.rdgYBNSR_NCPFB4.DataSource)
                    {
                        UC_SB_YBNSR_ZZS_NCPFB4Entity NcpFb4Entity = new UC_SB_YBNSR_ZZS_NCPFB4Entity();
                        NcpFb4Entity.CZWDBH = CZWDBH; //操作任务标识
                        NcpFb4Entity.ZJ = VATEntity.ZJ; //主键
                        ((BaseEntity)NcpFb4Entity).BES = ((BaseEntity)VATEntity).BES;
                        NcpFb4Entity.CZWDXH = NcpFb4ID++;  //序号
                        if (!string.IsNullOrEmpty(VATEntity.CPMCValue) && !VATEntity.CPMCValue.Equals("— —"))
                        {
                            NcpFb4Entity.CPMC = VATEntity.CPMCValue;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L1) && !VATEntity.L1.Equals("— —"))
                        {
                            NcpFb4Entity.L1 = VATEntity.L1;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L2) && !VATEntity.L2.Equals("— —"))
                        {
                            NcpFb4Entity.L2 = VATEntity.L2;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L3) && !VATEntity.L3.Equals("— —"))
                        {
                            NcpFb4Entity.L3 = VATEntity.L3;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L4) && !VATEntity.L4.Equals("— —"))
                        {
                            NcpFb4Entity.L4 = VATEntity.L4;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L5) && !VATEntity.L5.Equals("— —"))
                        {
                            NcpFb4Entity.L5 = VATEntity.L5;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L6) && !VATEntity.L6.Equals("— —"))
                        {
                            NcpFb4Entity.L6 = VATEntity.L6;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L7) && !VATEntity.L7.Equals("— —"))
                        {
                            NcpFb4Entity.L7 = VATEntity.L7;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L8) && !VATEntity.L8.Equals("— —"))
                        {
                            NcpFb4Entity.L8 = VATEntity.L8;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L9) && !VATEntity.L9.Equals("— —"))
                        {
                            NcpFb4Entity.L9 = VATEntity.L9;
                        }
                        // L10 is filled from L10Value. L1 to L9 and L11 come from properties of
                        // the same name.
                        if (!string.IsNullOrEmpty(VATEntity.L10Value) && !VATEntity.L10Value.Equals("— —"))
                        {
                            NcpFb4Entity.L10 = VATEntity.L10Value;
                        }
                        if (!string.IsNullOrEmpty(VATEntity.L11) && !VATEntity.L11.Equals("— —"))
                        {
                            NcpFb4Entity.L11 = VATEntity.L11;
                        }
                        ((BaseEntity)NcpFb4Entity).BES = ((BaseEntity)VATEntity).BES;

                        List_NCPFB4Entity.Add(NcpFb4Entity);
                    }
                    dic.Add("M_YBNSR_ZZS_NCPFB4", List_NCPFB4Entity);
                }
                #endregion
                #region 农产品转让
                if (tiVATNCPFB5Item.Visibility == Visibility.Visible)
                {
                    List<UC_SB_YBNSR_ZZS_NCPFB5Entity> List_NCPFB5Entity = new List<UC_SB_YBNSR_ZZS_NCPFB5Entity>();
                    // Counter for this list, starting at 1.
                    Int32 NcpFb5ID = 1;
                    foreach (Mibeto.KJPT.ClientEntity.M_SB_YBNSR_ZZS_NCPFB5Entity vatEntity in this.rdgYBNSR_NCPFB5.DataSource)
                    {
                        UC_SB_YBNSR_ZZS_NCPFB5Entity NcpFb5Entity = new UC_SB_YBNSR_ZZS_NCPFB5Entity();
                        NcpFb5Entity.CZWDBH = CZWDBH; //操作任务标识
                        NcpFb5Entity.ZJ = vatEntity.ZJ; //主键
                        ((BaseEntity)NcpFb5Entity).BES = ((BaseEntity)vatEntity).BES;
                        NcpFb5Entity.CZWDXH = NcpFb5ID++;  //序号
                        if (!string.IsNullOrEmpty(vatEntity.CPMCValue) && !vatEntity.CPMCValue.Equals("— —"))
                        {
                            NcpFb5Entity.CPMC = vatEntity.CPMCValue;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.HYNCPMC) && !vatEntity.HYNCPMC.Equals("— —"))
                        {
                            NcpFb5Entity.HYNCPMC = vatEntity.HYNCPMC;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L1) && !vatEntity.L1.Equals("— —"))
                        {
                            NcpFb5Entity.L1 = vatEntity.L1;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L2) && !vatEntity.L2.Equals("— —"))
                        {
                            NcpFb5Entity.L2 = vatEntity.L2;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L3) && !vatEntity.L3.Equals("— —"))
                        {
                            NcpFb5Entity.L3 = vatEntity.L3;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L4) && !vatEntity.L4.Equals("— —"))
                        {
                            NcpFb5Entity.L4 = vatEntity.L4;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L5) && !vatEntity.L5.Equals("— —"))
                        {
                            NcpFb5Entity.L5 = vatEntity.L5;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L6) && !vatEntity.L6.Equals("— —"))
                        {
                            NcpFb5Entity.L6 = vatEntity.L6;
                        }
                        // L7 is filled from L7Value.
                        if (!string.IsNullOrEmpty(vatEntity.L7Value) && !vatEntity.L7Value.Equals("— —"))
                        {
                            NcpFb5Entity.L7 = vatEntity.L7Value;
                        }
                        if (!string.IsNullOrEmpty(vatEntity.L8) && !vatEntity.L8.Equals("— —"))
                        {
                            NcpFb5Entity.L8 = vatEntity.L8;
                        }
                        ((BaseEntity)NcpFb5Entity).BES = ((BaseEntity)vatEntity).BES;

                        List_NCPFB5Entity.Add(NcpFb5Entity);
                    }
                    dic.Add("M_YBNSR_ZZS_NCPFB5", List_NCPFB5Entity);
                }
                #endregion

                #endregion

                // The dictionary's key set depends on IsDXQYBZ, on IsHZNSQYBZ and on which tabs
                // are visible at the time of the call.
                return dic;

            }
            catch (Exception ex)
            {
                // Any exception from the mapping goes back to the caller. Because it is rethrown
                // as throw ex, its stack trace starts at this line.
                throw ex;
            }
        }
        #endregion
    }
}
