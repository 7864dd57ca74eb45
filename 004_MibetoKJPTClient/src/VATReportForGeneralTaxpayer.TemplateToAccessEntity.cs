/*
 * Builds, for one document number, the set of access-layer entities that mirror every schedule of
 * the general-taxpayer VAT report, reading the rows bound to each rdg… control's DataSource and,
 * for the head-office block, the txtZJG_ text boxes and cmbKHYH. One method walks the schedules in
 * a fixed order; each block makes a typed list, creates one target entity per source row, stamps
 * it with CZWDBH, copies key, item code, item name, sequence number and BES, and copies amount
 * strings unless they hold a placeholder. The lists go into one dictionary under schedule-name
 * keys. Two blocks run only when flags on vatBasicData are set, so the dictionary holds 18 to 22
 * entries.
 */
#region
using Mibeto.KJPT.Client.BLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
#endregion

namespace Mibeto.KJPT.Client
{
    public partial class VATReportForGeneralTaxpayer  //增值税一般纳税人报表修改
    {
        /// <summary>
        /// Returns a dictionary whose values are List&lt;T&gt; collections of access entities, plus
        /// at most one single UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity. Rows are read from the bound
        /// DataSource collections as they stand when the call runs, so any edits must already be
        /// pushed into those row objects. Amounts stay strings and are not parsed or checked here.
        /// Only dates (Convert.ToDateTime) and sequence numbers (Convert.ToInt32/ToInt16) are
        /// converted, so a bad date or ID text is the usual way this method fails.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Every exception raised while reading rows, converting IDs or dates, or adding keys
            // is caught and thrown again, so the caller gets either a complete dictionary or an
            // exception, never a partly filled result.
            try
            {
                #region 数据转换

                // Each key is added with Dictionary.Add, which throws ArgumentException on a
                // duplicate key; every key string below is distinct and each block runs once per
                // call, so a new block must use a key not yet used here.
                Dictionary<string, object> dicReportAccessData = new Dictionary<string, object>();

                #region 主表
                // Main table: every row of rdgVATScheduleMaster becomes one
                // UC_SB_YBNSR_ZZSSBZBEntity, in the order the DataSource enumerates them.
                List<UC_SB_YBNSR_ZZSSBZBEntity> lstZZSSBZB = new List<UC_SB_YBNSR_ZZSSBZBEntity>();
                // The explicitly typed foreach variable casts each element, so an element of any
                // other type throws InvalidCastException and aborts the whole conversion; a null
                // DataSource throws as well.
                foreach (VATScheduleMasterEntity item in rdgVATScheduleMaster.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBZBEntity TempZZSSBZB = new UC_SB_YBNSR_ZZSSBZBEntity();

                    // Every entity in every list of this call gets the same CZWDBH, the link that
                    // ties all schedules to one document.
                    TempZZSSBZB.CZWDBH = CZWDBH;

                    TempZZSSBZB.ZJ = item.ZJ;
                    // The main table takes its item code from Field and its item name from
                    // Project2; other schedules draw these from differently named source
                    // properties.
                    TempZZSSBZB.BBXMBM = item.Field;
                    TempZZSSBZB.BBXMMC = item.Project2;
                    // Convert.ToInt32 returns 0 for a null ID and throws FormatException if ID
                    // holds text that is not an integer, e.g. "7" gives 7 but "7a" throws.
                    TempZZSSBZB.CZWDXH = Convert.ToInt32(item.ID);

                    // The two-step test skips null, empty and the "— —" placeholder. For "1200.00"
                    // the value is copied as-is; for "" or "— —" BYYBHW is never assigned, so it
                    // keeps whatever its constructor gives it. The same pattern repeats for every
                    // amount below.
                    if (!string.IsNullOrEmpty(item.OrdinaryMTD))
                    {
                        if (!item.OrdinaryMTD.Equals("— —"))
                        {
                            TempZZSSBZB.BYYBHW = item.OrdinaryMTD;
                        }
                    }

                    // Year-to-date value for the same column group goes to LJYBHW, filtered the
                    // same way as the month value above.
                    if (!string.IsNullOrEmpty(item.OrdinaryYTD))
                    {
                        if (!item.OrdinaryYTD.Equals("— —"))
                        {
                            TempZZSSBZB.LJYBHW = item.OrdinaryYTD;
                        }
                    }

                    // The second column pair (IsTheBackMTD/IsTheBackYTD) maps to BYJZJT and
                    // LJJZJT; the pairing of month and year-to-date mirrors the first pair.
                    if (!string.IsNullOrEmpty(item.IsTheBackMTD))
                    {
                        if (!item.IsTheBackMTD.Equals("— —"))
                        {
                            TempZZSSBZB.BYJZJT = item.IsTheBackMTD;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.IsTheBackYTD))
                    {
                        if (!item.IsTheBackYTD.Equals("— —"))
                        {
                            TempZZSSBZB.LJJZJT = item.IsTheBackYTD;
                        }
                    }

                    // BES is copied without any placeholder test, so a null or empty BES reaches
                    // the entity unchanged.
                    TempZZSSBZB.BES = item.BES;

                    lstZZSSBZB.Add(TempZZSSBZB);
                }
                // Added even when the DataSource yields no rows, so the key is present with an
                // empty list in that case.
                dicReportAccessData.Add("VATScheduleMaster", lstZZSSBZB);
                #endregion

                #region 附表1
                // Schedule 1 rows become UC_SB_YBNSR_ZZSSBFB1Entity; unlike the main table this
                // schedule carries four name levels.
                List<UC_SB_YBNSR_ZZSSBFB1Entity> lstZZSSBFB1 = new List<UC_SB_YBNSR_ZZSSBFB1Entity>();
                foreach (VATSchedule1Entity item in rdgVATSchedule1.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB1Entity TempZZSSBFB1 = new UC_SB_YBNSR_ZZSSBFB1Entity();

                    TempZZSSBFB1.CZWDBH = CZWDBH;

                    TempZZSSBFB1.ZJ = item.ZJ;
                    // The item code comes from Project5 while Project1 to Project4 fill BBXMMC1 to
                    // BBXMMC4 in the same order.
                    TempZZSSBFB1.BBXMBM = item.Project5;
                    TempZZSSBFB1.BBXMMC1 = item.Project1;
                    TempZZSSBFB1.BBXMMC2 = item.Project2;
                    TempZZSSBFB1.BBXMMC3 = item.Project3;
                    TempZZSSBFB1.BBXMMC4 = item.Project4;
                    TempZZSSBFB1.CZWDXH = Convert.ToInt32(item.ID);

                    // Amounts come in sales/tax pairs, each pair copied to a _XS and a _SE target;
                    // the four pairs are VATSales, OtherSales, NoSales and CheckSales in that
                    // order.
                    if (!string.IsNullOrEmpty(item.VATSaleroom))
                    {
                        if (!item.VATSaleroom.Equals("— —"))
                        {
                            TempZZSSBFB1.KJZP_XS = item.VATSaleroom;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.VATSalesTax))
                    {
                        if (!item.VATSalesTax.Equals("— —"))
                        {
                            TempZZSSBFB1.KJZP_SE = item.VATSalesTax;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.OtherSaleroom))
                    {
                        if (!item.OtherSaleroom.Equals("— —"))
                        {
                            TempZZSSBFB1.KJQTFP_XS = item.OtherSaleroom;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.OtherSalesTax))
                    {
                        if (!item.OtherSalesTax.Equals("— —"))
                        {
                            TempZZSSBFB1.KJQTFP_SE = item.OtherSalesTax;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.NoSaleroom))
                    {
                        if (!item.NoSaleroom.Equals("— —"))
                        {
                            TempZZSSBFB1.WKJFP_XS = item.NoSaleroom;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.NoSalesTax))
                    {
                        if (!item.NoSalesTax.Equals("— —"))
                        {
                            TempZZSSBFB1.WKJFP_SE = item.NoSalesTax;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.CheckSaleroom))
                    {
                        if (!item.CheckSaleroom.Equals("— —"))
                        {
                            TempZZSSBFB1.NSJCTZ_XS = item.CheckSaleroom;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.CheckSalesTax))
                    {
                        if (!item.CheckSalesTax.Equals("— —"))
                        {
                            TempZZSSBFB1.NSJCTZ_SE = item.CheckSalesTax;
                        }
                    }

                    // The totals are copied from the row as entered, not recomputed from the pairs
                    // above, so HJ_XS is whatever TotalSaleroom holds even if the parts do not add
                    // up to it.
                    if (!string.IsNullOrEmpty(item.TotalSaleroom))
                    {
                        if (!item.TotalSaleroom.Equals("— —"))
                        {
                            TempZZSSBFB1.HJ_XS = item.TotalSaleroom;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.TotalSalesTax))
                    {
                        if (!item.TotalSalesTax.Equals("— —"))
                        {
                            TempZZSSBFB1.HJ_SE = item.TotalSalesTax;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.TotalLeviedInTotal))
                    {
                        if (!item.TotalLeviedInTotal.Equals("— —"))
                        {
                            TempZZSSBFB1.HJ_JSHJ = item.TotalLeviedInTotal;
                        }
                    }


                    // The deduction amount and the after-deduction sales/tax pair follow the same
                    // skip rule; an empty source leaves KCJE, KCH_XS and KCH_SE unassigned.
                    if (!string.IsNullOrEmpty(item.ActualAmount))
                    {
                        if (!item.ActualAmount.Equals("— —"))
                        {
                            TempZZSSBFB1.KCJE = item.ActualAmount;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.AfterSaleroom))
                    {
                        if (!item.AfterSaleroom.Equals("— —"))
                        {
                            TempZZSSBFB1.KCH_XS = item.AfterSaleroom;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.AfterSalesTax))
                    {
                        if (!item.AfterSalesTax.Equals("— —"))
                        {
                            TempZZSSBFB1.KCH_SE = item.AfterSalesTax;
                        }
                    }

                    TempZZSSBFB1.BES = item.BES;
                    lstZZSSBFB1.Add(TempZZSSBFB1);
                }
                // Schedule 1 is stored under "VATSchedule1" regardless of row count, like every
                // unconditional key.
                dicReportAccessData.Add("VATSchedule1", lstZZSSBFB1);
                #endregion

                #region 附表2-抵扣1
                // Schedule 2 is split across four sources, MX1 to MX4, each mapped to its own
                // entity type and dictionary key.
                List<UC_SB_YBNSR_ZZSSBFB201Entity> lstZZSSBFB201 = new List<UC_SB_YBNSR_ZZSSBFB201Entity>();
                foreach (VATSchedule2_MX1Entity item in rdgVATSchedule2_MX1.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB201Entity TempZZSSBFB201 = new UC_SB_YBNSR_ZZSSBFB201Entity();

                    TempZZSSBFB201.CZWDBH = CZWDBH;

                    TempZZSSBFB201.ZJ = item.ZJ;
                    TempZZSSBFB201.BBXMBM = item.ColumnNumber;
                    TempZZSSBFB201.BBXMMC = item.Project;
                    // MX1 uses the row ID unchanged as the sequence number, so ID "5" becomes
                    // CZWDXH 5; the three later parts shift their IDs.
                    TempZZSSBFB201.CZWDXH = Convert.ToInt32(item.ID);

                    // Copies, Money and TaxAmount are stored as strings in SBDKFS, SBDKXS and
                    // SBDKSE; the count of copies is not converted to a number.
                    if (!string.IsNullOrEmpty(item.Copies))
                    {
                        if (!item.Copies.Equals("— —"))
                        {
                            TempZZSSBFB201.SBDKFS = item.Copies;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.Money))
                    {
                        if (!item.Money.Equals("— —"))
                        {
                            TempZZSSBFB201.SBDKXS = item.Money;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.TaxAmount))
                    {
                        if (!item.TaxAmount.Equals("— —"))
                        {
                            TempZZSSBFB201.SBDKSE = item.TaxAmount;
                        }
                    }

                    TempZZSSBFB201.BES = item.BES;

                    lstZZSSBFB201.Add(TempZZSSBFB201);
                }
                dicReportAccessData.Add("VATSchedule2_MX1", lstZZSSBFB201);
                #endregion

                #region 附表2-抵扣2
                // MX2 rows carry only a tax amount column besides the identity fields.
                List<UC_SB_YBNSR_ZZSSBFB202Entity> lstZZSSBFB202 = new List<UC_SB_YBNSR_ZZSSBFB202Entity>();
                foreach (VATSchedule2_MX2Entity item in rdgVATSchedule2_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB202Entity TempZZSSBFB202 = new UC_SB_YBNSR_ZZSSBFB202Entity();

                    TempZZSSBFB202.CZWDBH = CZWDBH;

                    TempZZSSBFB202.ZJ = item.ZJ;
                    TempZZSSBFB202.BBXMBM = item.ColumnNumber;
                    TempZZSSBFB202.BBXMMC = item.Project;
                    // The sequence number is the row ID plus 12: ID "1" becomes 13 and ID "4"
                    // becomes 16. The outer Convert.ToInt32 receives an int and returns it
                    // unchanged.
                    TempZZSSBFB202.CZWDXH = Convert.ToInt32(Convert.ToInt32(item.ID) + 12);

                    // TaxAmount fills JXZCSE, the only amount this part sends; a placeholder
                    // leaves it unassigned.
                    if (!string.IsNullOrEmpty(item.TaxAmount))
                    {
                        if (!item.TaxAmount.Equals("— —"))
                        {
                            TempZZSSBFB202.JXZCSE = item.TaxAmount;
                        }
                    }

                    TempZZSSBFB202.BES = item.BES;

                    lstZZSSBFB202.Add(TempZZSSBFB202);
                }
                dicReportAccessData.Add("VATSchedule2_MX2", lstZZSSBFB202);
                #endregion

                #region 附表2-抵扣3
                // MX3 rows map the same three source columns as MX1 (Copies, Money, TaxAmount) but
                // into the DDDK-prefixed targets.
                List<UC_SB_YBNSR_ZZSSBFB203Entity> lstZZSSBFB203 = new List<UC_SB_YBNSR_ZZSSBFB203Entity>();
                foreach (VATSchedule2_MX3Entity item in rdgVATSchedule2_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB203Entity TempZZSSBFB203 = new UC_SB_YBNSR_ZZSSBFB203Entity();

                    TempZZSSBFB203.CZWDBH = CZWDBH;

                    TempZZSSBFB203.ZJ = item.ZJ;
                    TempZZSSBFB203.BBXMBM = item.ColumnNumber;
                    TempZZSSBFB203.BBXMMC = item.Project;
                    // The sequence number is the row ID plus 23: ID "2" becomes 25.
                    TempZZSSBFB203.CZWDXH = Convert.ToInt32(Convert.ToInt32(item.ID) + 23);

                    if (!string.IsNullOrEmpty(item.Copies))
                    {
                        if (!item.Copies.Equals("— —"))
                        {
                            TempZZSSBFB203.DDDKFS = item.Copies;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.Money))
                    {
                        if (!item.Money.Equals("— —"))
                        {
                            TempZZSSBFB203.DDDKXS = item.Money;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.TaxAmount))
                    {
                        if (!item.TaxAmount.Equals("— —"))
                        {
                            TempZZSSBFB203.DDDKSE = item.TaxAmount;
                        }
                    }

                    TempZZSSBFB203.BES = item.BES;

                    lstZZSSBFB203.Add(TempZZSSBFB203);
                }
                dicReportAccessData.Add("VATSchedule2_MX3", lstZZSSBFB203);
                #endregion

                #region 附表2-抵扣4
                // MX4 again maps Copies, Money and TaxAmount, this time into the QTJX-prefixed
                // targets.
                List<UC_SB_YBNSR_ZZSSBFB204Entity> lstZZSSBFB204 = new List<UC_SB_YBNSR_ZZSSBFB204Entity>();
                foreach (VATSchedule2_MX4Entity item in rdgVATSchedule2_MX4.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB204Entity TempZZSSBFB204 = new UC_SB_YBNSR_ZZSSBFB204Entity();

                    TempZZSSBFB204.CZWDBH = CZWDBH;

                    TempZZSSBFB204.ZJ = item.ZJ;
                    TempZZSSBFB204.BBXMBM = item.ColumnNumber;
                    TempZZSSBFB204.BBXMMC = item.Project;
                    // The sequence number is the row ID plus 34: ID "3" becomes 37.
                    TempZZSSBFB204.CZWDXH = Convert.ToInt32(Convert.ToInt32(item.ID) + 34);

                    if (!string.IsNullOrEmpty(item.Copies))
                    {
                        if (!item.Copies.Equals("— —"))
                        {
                            TempZZSSBFB204.QTJXFS = item.Copies;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.Money))
                    {
                        if (!item.Money.Equals("— —"))
                        {
                            TempZZSSBFB204.QTJXXS = item.Money;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.TaxAmount))
                    {
                        if (!item.TaxAmount.Equals("— —"))
                        {
                            TempZZSSBFB204.QTJXSE = item.TaxAmount;
                        }
                    }

                    TempZZSSBFB204.BES = item.BES;

                    lstZZSSBFB204.Add(TempZZSSBFB204);
                }
                dicReportAccessData.Add("VATSchedule2_MX4", lstZZSSBFB204);
                #endregion

                #region 附表3
                // Schedule 3 rows become UC_SB_YBNSR_ZZSSBFB3Entity with one sales figure followed
                // by a balance roll-forward.
                List<UC_SB_YBNSR_ZZSSBFB3Entity> lstZZSSBFB3 = new List<UC_SB_YBNSR_ZZSSBFB3Entity>();
                foreach (VATSchedule3Entity item in rdgVATSchedule3.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB3Entity TempZZSSBFB3 = new UC_SB_YBNSR_ZZSSBFB3Entity();

                    TempZZSSBFB3.CZWDBH = CZWDBH;

                    TempZZSSBFB3.ZJ = item.ZJ;
                    // Schedule 3 has no separate column-number property, so BBXMBM takes the text
                    // form of ID, the same value CZWDXH receives as a number; ID.ToString() throws
                    // if ID is a null reference.
                    TempZZSSBFB3.BBXMBM = item.ID.ToString();
                    TempZZSSBFB3.BBXMMC = item.Project;
                    TempZZSSBFB3.CZWDXH = Convert.ToInt32(item.ID);

                    // DutyFreeSales goes to BQYSFWJSHJE; the five following columns run opening
                    // balance, current amount, amount due, amount actually deducted and closing
                    // balance.
                    if (!string.IsNullOrEmpty(item.DutyFreeSales))
                    {
                        if (!item.DutyFreeSales.Equals("— —"))
                        {
                            TempZZSSBFB3.BQYSFWJSHJE = item.DutyFreeSales;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.InitialBalance))
                    {
                        if (!item.InitialBalance.Equals("— —"))
                        {
                            TempZZSSBFB3.QCYE = item.InitialBalance;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.CurrentPeriod))
                    {
                        if (!item.CurrentPeriod.Equals("— —"))
                        {
                            TempZZSSBFB3.BQFSE = item.CurrentPeriod;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted))
                    {
                        if (!item.ThisAmountShallBeDeducted.Equals("— —"))
                        {
                            TempZZSSBFB3.BQYDJSE = item.ThisAmountShallBeDeducted;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted))
                    {
                        if (!item.TheActualAmountDeducted.Equals("— —"))
                        {
                            TempZZSSBFB3.BQSJDJSE = item.TheActualAmountDeducted;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.EndingBalance))
                    {
                        if (!item.EndingBalance.Equals("— —"))
                        {
                            TempZZSSBFB3.QMYE = item.EndingBalance;
                        }
                    }

                    TempZZSSBFB3.BES = item.BES;

                    lstZZSSBFB3.Add(TempZZSSBFB3);
                }
                dicReportAccessData.Add("VATSchedule3", lstZZSSBFB3);
                #endregion

                #region 附表4
                // Schedule 4 uses the same balance roll-forward targets as Schedule 3 but has no
                // sales column.
                List<UC_SB_YBNSR_ZZSSBFB4Entity> lstZZSSBFB4 = new List<UC_SB_YBNSR_ZZSSBFB4Entity>();
                foreach (VATSchedule4Entity item in rdgVATSchedule4.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBFB4Entity TempZZSSBFB4 = new UC_SB_YBNSR_ZZSSBFB4Entity();

                    TempZZSSBFB4.CZWDBH = CZWDBH;

                    TempZZSSBFB4.ZJ = item.ZJ;
                    // The item code comes from NumericalOrder rather than ID, so BBXMBM and CZWDXH
                    // can differ here.
                    TempZZSSBFB4.BBXMBM = item.NumericalOrder;
                    TempZZSSBFB4.BBXMMC = item.Project;
                    TempZZSSBFB4.CZWDXH = Convert.ToInt32(item.ID);

                    if (!string.IsNullOrEmpty(item.InitialBalance))
                    {
                        if (!item.InitialBalance.Equals("— —"))
                        {
                            TempZZSSBFB4.QCYE = item.InitialBalance;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.CurrentPeriod))
                    {
                        if (!item.CurrentPeriod.Equals("— —"))
                        {
                            TempZZSSBFB4.BQFSE = item.CurrentPeriod;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted))
                    {
                        if (!item.ThisAmountShallBeDeducted.Equals("— —"))
                        {
                            TempZZSSBFB4.BQYDJSE = item.ThisAmountShallBeDeducted;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted))
                    {
                        if (!item.TheActualAmountDeducted.Equals("— —"))
                        {
                            TempZZSSBFB4.BQSJDJSE = item.TheActualAmountDeducted;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.EndingBalance))
                    {
                        if (!item.EndingBalance.Equals("— —"))
                        {
                            TempZZSSBFB4.QMYE = item.EndingBalance;
                        }
                    }

                    TempZZSSBFB4.BES = item.BES;

                    lstZZSSBFB4.Add(TempZZSSBFB4);
                }
                dicReportAccessData.Add("VATSchedule4", lstZZSSBFB4);
                #endregion

                #region 固定资产
                // Fixed-asset rows carry only two amount columns, InputTax and InputTaxTotal.
                List<UC_SB_YBNSR_ZZSSBGDZCEntity> lstZZSSBGDZC = new List<UC_SB_YBNSR_ZZSSBGDZCEntity>();
                foreach (VATFixedAssetsEntity item in rdgVATFixedAssets.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBGDZCEntity TempZZSSBGDZC = new UC_SB_YBNSR_ZZSSBGDZCEntity();

                    TempZZSSBGDZC.CZWDBH = CZWDBH;

                    TempZZSSBGDZC.ZJ = item.ZJ;
                    // BBXMBM is set to null explicitly, so this schedule sends no item code even
                    // if the constructor assigns one.
                    TempZZSSBGDZC.BBXMBM = null;
                    TempZZSSBGDZC.BBXMMC = item.Project;
                    TempZZSSBGDZC.CZWDXH = Convert.ToInt32(item.ID);

                    if (!string.IsNullOrEmpty(item.InputTax))
                    {
                        if (!item.InputTax.Equals("— —"))
                        {
                            TempZZSSBGDZC.GDZCSE = item.InputTax;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.InputTaxTotal))
                    {
                        if (!item.InputTaxTotal.Equals("— —"))
                        {
                            TempZZSSBGDZC.GDZCSELJ = item.InputTaxTotal;
                        }
                    }

                    TempZZSSBGDZC.BES = item.BES;

                    lstZZSSBGDZC.Add(TempZZSSBGDZC);
                }
                dicReportAccessData.Add("VATFixedAssets", lstZZSSBGDZC);
                #endregion

                #region 应扣税额抵扣清单-
                // First deduction list: one entity per invoice row, without item code, name or
                // sequence number.
                List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> lstZZSYNSEDJQD = new List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>();
                foreach (VATTaxableDeduction_MX2Entity item in rdgVATTaxableDeduction_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZSYNSEDJQD01Entity TempZZSYNSEDJQD = new UC_SB_YBNSR_ZZSYNSEDJQD01Entity();

                    TempZZSYNSEDJQD.CZWDBH = CZWDBH;

                    TempZZSYNSEDJQD.ZJ = item.ZJ;
                    TempZZSYNSEDJQD.BBXMBM = null;
                    TempZZSYNSEDJQD.BBXMMC = null;
                    // CZWDXH is assigned null, which compiles only because the target type is
                    // nullable; list-style schedules from here on are identified by ZJ alone.
                    TempZZSYNSEDJQD.CZWDXH = null;

                    // The …Value properties are copied for category and item description,
                    // alongside the invoice code and number, with no placeholder test on any of
                    // the four.
                    TempZZSYNSEDJQD.DJPZLB = item.InvoiceCategoryValue;
                    TempZZSYNSEDJQD.FPDM = item.InvoiceCode;
                    TempZZSYNSEDJQD.FPHM = item.InvoiceNumber;
                    TempZZSYNSEDJQD.XMNR = item.ItemDescriptionValue;

                    if (!string.IsNullOrEmpty(item.LeviedForTotalAmount))
                    {
                        if (!item.LeviedForTotalAmount.Equals("— —"))
                        {
                            TempZZSYNSEDJQD.JSHJJE = item.LeviedForTotalAmount;
                        }
                    }

                    // The date text is parsed with Convert.ToDateTime under the current culture;
                    // text it cannot parse throws FormatException and aborts the whole call, while
                    // empty or "— —" leaves RQ unassigned.
                    if (!string.IsNullOrEmpty(item.DateOfDraft))
                    {
                        if (!item.DateOfDraft.Equals("— —"))
                        {
                            TempZZSYNSEDJQD.RQ = Convert.ToDateTime(item.DateOfDraft);
                        }
                    }

                    // The Certification boolean is turned into the text flag "1" for true and "0"
                    // for false.
                    TempZZSYNSEDJQD.ISRZ = item.Certification ? "1" : "0";

                    TempZZSYNSEDJQD.BES = item.BES;

                    lstZZSYNSEDJQD.Add(TempZZSYNSEDJQD);
                }
                dicReportAccessData.Add("VATTaxableDeduction_MX2", lstZZSYNSEDJQD);
                #endregion

                #region 应扣税额抵扣清单二

                // Second deduction list: a single row of summary amounts per source item, again
                // with no item code, name or sequence number.
                List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> lstZZSYNSEDJQD02 = new List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>();
                foreach (VATTaxableDeduction_MX3Entity item in rdgVATTaxableDeduction_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSYNSEDJQD02Entity TempZZSYNSEDJQD = new UC_SB_YBNSR_ZZSYNSEDJQD02Entity();

                    TempZZSYNSEDJQD.CZWDBH = CZWDBH;

                    TempZZSYNSEDJQD.ZJ = item.ZJ;
                    TempZZSYNSEDJQD.BBXMBM = null;
                    TempZZSYNSEDJQD.BBXMMC = null;
                    TempZZSYNSEDJQD.CZWDXH = null;

                    // The five columns map as ShouldTaxCredits→BQYDJSE, NoTaxCredits→SQWDJSE,
                    // Subtotal→XJ, DeclareToTaxCuts→BQSBDJSE and
                    // CurrentPeriodNoTaxCredits→BQWDJSE, each under the usual skip rule.
                    if (!string.IsNullOrEmpty(item.ShouldTaxCredits))
                    {
                        if (!item.ShouldTaxCredits.Equals("— —"))
                        {
                            TempZZSYNSEDJQD.BQYDJSE = item.ShouldTaxCredits;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.NoTaxCredits))
                    {
                        if (!item.NoTaxCredits.Equals("— —"))
                        {
                            TempZZSYNSEDJQD.SQWDJSE = item.NoTaxCredits;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.Subtotal))
                    {
                        if (!item.Subtotal.Equals("— —"))
                        {
                            TempZZSYNSEDJQD.XJ = item.Subtotal;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.DeclareToTaxCuts))
                    {
                        if (!item.DeclareToTaxCuts.Equals("— —"))
                        {
                            TempZZSYNSEDJQD.BQSBDJSE = item.DeclareToTaxCuts;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.CurrentPeriodNoTaxCredits))
                    {
                        if (!item.CurrentPeriodNoTaxCredits.Equals("— —"))
                        {
                            TempZZSYNSEDJQD.BQWDJSE = item.CurrentPeriodNoTaxCredits;
                        }
                    }

                    TempZZSYNSEDJQD.BES = item.BES;

                    lstZZSYNSEDJQD02.Add(TempZZSYNSEDJQD);
                }
                dicReportAccessData.Add("VATTaxableDeduction_MX3", lstZZSYNSEDJQD02);

                #endregion

                #region 运输发票抵扣清单

                // Transport-invoice list: one entity per invoice row, identified only by ZJ.
                List<UC_SB_YBNSR_ZZSYSFPDKQDEntity> lstSB_YBNSR_ZZSYSFPDKQD = new List<UC_SB_YBNSR_ZZSYSFPDKQDEntity>();
                foreach (VATTransportInvoiceDeductionEntity item in rdgVATTransportInvoiceDeduction.DataSource)
                {
                    UC_SB_YBNSR_ZZSYSFPDKQDEntity TempSB_YBNSR_ZZSYSFPDKQD = new UC_SB_YBNSR_ZZSYSFPDKQDEntity();

                    TempSB_YBNSR_ZZSYSFPDKQD.CZWDBH = CZWDBH;

                    TempSB_YBNSR_ZZSYSFPDKQD.ZJ = item.ZJ;
                    TempSB_YBNSR_ZZSYSFPDKQD.BBXMBM = null;
                    TempSB_YBNSR_ZZSYSFPDKQD.BBXMMC = null;
                    TempSB_YBNSR_ZZSYSFPDKQD.CZWDXH = null;

                    TempSB_YBNSR_ZZSYSFPDKQD.YSFPZL = item.InvoicesValue;
                    TempSB_YBNSR_ZZSYSFPDKQD.YSFPDM = item.InvoiceCode;
                    TempSB_YBNSR_ZZSYSFPDKQD.YSFPHM = item.InvoiceNumber;
                    // InvoiceDate is parsed like the other dates, so invalid text throws and "— —"
                    // or empty leaves FPKPRQ unassigned.
                    if (!string.IsNullOrEmpty(item.InvoiceDate))
                    {
                        if (!item.InvoiceDate.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSYSFPDKQD.FPKPRQ = Convert.ToDateTime(item.InvoiceDate);
                        }
                    }

                    // The carrier name and number and the tax office name and code are copied
                    // without any placeholder test, so "— —" in these fields would be sent as
                    // text.
                    TempSB_YBNSR_ZZSYSFPDKQD.DFSBMC = item.TransportUnitName;
                    TempSB_YBNSR_ZZSYSFPDKQD.DFSBBH = item.TaxpayerNumberTransportUnits;
                    TempSB_YBNSR_ZZSYSFPDKQD.SWJGMC = item.NameOfLocalTaxationBureau;
                    TempSB_YBNSR_ZZSYSFPDKQD.SWJGBM = item.LocalTaxationBureau;

                    // TheInvoiceNumber fills FPFS, followed by FreightAmount→YFJE,
                    // OffsetTheFreightAmount→DKJE and InputTax→DKSE.
                    if (!string.IsNullOrEmpty(item.TheInvoiceNumber))
                    {
                        if (!item.TheInvoiceNumber.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSYSFPDKQD.FPFS = item.TheInvoiceNumber;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.FreightAmount))
                    {
                        if (!item.FreightAmount.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSYSFPDKQD.YFJE = item.FreightAmount;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.OffsetTheFreightAmount))
                    {
                        if (!item.OffsetTheFreightAmount.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSYSFPDKQD.DKJE = item.OffsetTheFreightAmount;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.InputTax))
                    {
                        if (!item.InputTax.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSYSFPDKQD.DKSE = item.InputTax;
                        }
                    }

                    // IsTheTag becomes "1" or "0" in JZJTBJ, the same encoding used for the
                    // customs list below.
                    TempSB_YBNSR_ZZSYSFPDKQD.JZJTBJ = item.IsTheTag ? "1" : "0";

                    TempSB_YBNSR_ZZSYSFPDKQD.BES = item.BES;

                    lstSB_YBNSR_ZZSYSFPDKQD.Add(TempSB_YBNSR_ZZSYSFPDKQD);
                }
                dicReportAccessData.Add("VATTransportInvoiceDeduction", lstSB_YBNSR_ZZSYSFPDKQD);

                #endregion

                #region  海关完税凭证抵扣清单

                // Customs payment-certificate list: one entity per certificate row, identified
                // only by ZJ.
                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> lstSB_YBNSR_ZZSHGWSPZDKQD = new List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>();
                foreach (VATTheCustomsDutyOnEntity item in rdgVATTheCustomsDutyOn.DataSource)
                {
                    UC_SB_YBNSR_ZZSHGWSPZDKQDEntity TempSB_YBNSR_ZZSHGWSPZDKQD = new UC_SB_YBNSR_ZZSHGWSPZDKQDEntity();

                    TempSB_YBNSR_ZZSHGWSPZDKQD.CZWDBH = CZWDBH;

                    TempSB_YBNSR_ZZSHGWSPZDKQD.ZJ = item.ZJ;
                    TempSB_YBNSR_ZZSHGWSPZDKQD.BBXMBM = null;
                    TempSB_YBNSR_ZZSHGWSPZDKQD.BBXMMC = null;
                    TempSB_YBNSR_ZZSHGWSPZDKQD.CZWDXH = null;

                    // Payment number, port code and port name are copied without a placeholder
                    // test.
                    TempSB_YBNSR_ZZSHGWSPZDKQD.ZYSKSHM = item.PaymentNumber;
                    TempSB_YBNSR_ZZSHGWSPZDKQD.JKKADM = item.ImportPortNo;
                    TempSB_YBNSR_ZZSHGWSPZDKQD.JKKAMC = item.ImportPortName;
                    if (!string.IsNullOrEmpty(item.IssuedDate))
                    {
                        if (!item.IssuedDate.Equals("— —"))
                        {
                            // IssuedDate is parsed with Convert.ToDateTime under the current
                            // culture; unparseable text throws.
                            TempSB_YBNSR_ZZSHGWSPZDKQD.TFRQ = Convert.ToDateTime(item.IssuedDate);
                        }
                    }

                    if (!string.IsNullOrEmpty(item.TaxAmount))
                    {
                        if (!item.TaxAmount.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSHGWSPZDKQD.SKJE = item.TaxAmount;
                        }
                    }

                    // IsTheBack becomes "1" or "0" in JZJTBJ.
                    TempSB_YBNSR_ZZSHGWSPZDKQD.JZJTBJ = item.IsTheBack ? "1" : "0";

                    // Remark is copied unfiltered, so a null remark leaves BZ null.
                    TempSB_YBNSR_ZZSHGWSPZDKQD.BZ = item.Remark;

                    TempSB_YBNSR_ZZSHGWSPZDKQD.BES = item.BES;

                    lstSB_YBNSR_ZZSHGWSPZDKQD.Add(TempSB_YBNSR_ZZSHGWSPZDKQD);
                }
                dicReportAccessData.Add("VATTheCustomsDutyOn", lstSB_YBNSR_ZZSHGWSPZDKQD);

                #endregion

                #region 成品油购销存情况统计明细

                // Refined-oil stock movement: one entity per product row, identified only by ZJ.
                List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity> lstSB_YBNSR_ZZSCPYGXCQKMXB = new List<UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity>();
                foreach (VATRefinedOilSalesToSaveEntity item in rdgVATRefinedOilSalesToSave.DataSource)
                {
                    UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity TempSB_YBNSR_ZZSCPYGXCQKMXB = new UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity();

                    TempSB_YBNSR_ZZSCPYGXCQKMXB.CZWDBH = CZWDBH;

                    TempSB_YBNSR_ZZSCPYGXCQKMXB.ZJ = item.ZJ;
                    TempSB_YBNSR_ZZSCPYGXCQKMXB.BBXMBM = null;
                    TempSB_YBNSR_ZZSCPYGXCQKMXB.BBXMMC = null;
                    TempSB_YBNSR_ZZSCPYGXCQKMXB.CZWDXH = null;

                    // ProductTypeValue is copied without a placeholder test.
                    TempSB_YBNSR_ZZSCPYGXCQKMXB.YPXH = item.ProductTypeValue;

                    // Source names are remapped by prefix: CQKC… to QC…, BQRK… to RK…, BQCKYSBF…
                    // to CKYS…, BQCKFYSBF… to CK… and QMKC… to QM…, keeping the
                    // ZGSL/DCSL/ZGJE/DCJE suffixes.
                    if (!string.IsNullOrEmpty(item.CQKCZGSL))
                    {
                        if (!item.CQKCZGSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.QCZGSL = item.CQKCZGSL;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.CQKCDCSL))
                    {
                        if (!item.CQKCDCSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.QCDCSL = item.CQKCDCSL;
                        }
                    }


                    if (!string.IsNullOrEmpty(item.CQKCZGJE))
                    {
                        if (!item.CQKCZGJE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.QCZGJE = item.CQKCZGJE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.CQKCDCJE))
                    {
                        if (!item.CQKCDCJE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.QCDCJE = item.CQKCDCJE;
                        }
                    }


                    if (!string.IsNullOrEmpty(item.BQRKZGSL))
                    {
                        if (!item.BQRKZGSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.RKZGSL = item.BQRKZGSL;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.BQRKDCSL))
                    {
                        if (!item.BQRKDCSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.RKDCSL = item.BQRKDCSL;
                        }
                    }


                    if (!string.IsNullOrEmpty(item.BQRKZGJE))
                    {
                        if (!item.BQRKZGJE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.RKZGJE = item.BQRKZGJE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.BQRKDCJE))
                    {
                        if (!item.BQRKDCJE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.RKDCJE = item.BQRKDCJE;
                        }
                    }


                    if (!string.IsNullOrEmpty(item.BQCKYSBFSL))
                    {
                        if (!item.BQCKYSBFSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.CKYSSL = item.BQCKYSBFSL;
                        }
                    }

                    // BQCKYSBFLE maps to CKYSJE, so this pair ends in LE on the source side but JE
                    // on the target side.
                    if (!string.IsNullOrEmpty(item.BQCKYSBFLE))
                    {
                        if (!item.BQCKYSBFLE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.CKYSJE = item.BQCKYSBFLE;
                        }
                    }


                    if (!string.IsNullOrEmpty(item.BQCKFYSBFZGSL))
                    {
                        if (!item.BQCKFYSBFZGSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.CKZGSL = item.BQCKFYSBFZGSL;
                        }
                    }


                    if (!string.IsNullOrEmpty(item.BQCKFYSBFDCSL))
                    {
                        if (!item.BQCKFYSBFDCSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.CKDCSL = item.BQCKFYSBFDCSL;
                        }
                    }


                    if (!string.IsNullOrEmpty(item.BQCKFYSBFZGJE))
                    {
                        if (!item.BQCKFYSBFZGJE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.CKZGJE = item.BQCKFYSBFZGJE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.BQCKFYSBFDCJE))
                    {
                        if (!item.BQCKFYSBFDCJE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.CKDCJE = item.BQCKFYSBFDCJE;
                        }
                    }


                    if (!string.IsNullOrEmpty(item.QMKCZGSL))
                    {
                        if (!item.QMKCZGSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.QMZGSL = item.QMKCZGSL;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.QMKCDCSL))
                    {
                        if (!item.QMKCDCSL.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.QMDCSL = item.QMKCDCSL;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.QMKCZGJE))
                    {
                        if (!item.QMKCZGJE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.QMZGJE = item.QMKCZGJE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.QMKCDCJE))
                    {
                        if (!item.QMKCDCJE.Equals("— —"))
                        {
                            TempSB_YBNSR_ZZSCPYGXCQKMXB.QMDCJE = item.QMKCDCJE;
                        }
                    }

                    TempSB_YBNSR_ZZSCPYGXCQKMXB.BES = item.BES;

                    lstSB_YBNSR_ZZSCPYGXCQKMXB.Add(TempSB_YBNSR_ZZSCPYGXCQKMXB);
                }
                dicReportAccessData.Add("VATRefinedOilSalesToSave", lstSB_YBNSR_ZZSCPYGXCQKMXB);

                #endregion

                #region 部分产品销售统计表

                // Product sales statistics carry a quantity and a sales amount per product row.
                List<UC_SB_YBNSR_BFCPXSTJBEntity> lstSB_YBNSR_BFCPXSTJB = new List<UC_SB_YBNSR_BFCPXSTJBEntity>();
                foreach (VATProductSalesStatisticsEntity item in rdgVATProductSalesStatistics.DataSource)
                {
                    UC_SB_YBNSR_BFCPXSTJBEntity TempSB_YBNSR_BFCPXSTJB = new UC_SB_YBNSR_BFCPXSTJBEntity();

                    TempSB_YBNSR_BFCPXSTJB.CZWDBH = CZWDBH;

                    TempSB_YBNSR_BFCPXSTJB.ZJ = item.ZJ;
                    TempSB_YBNSR_BFCPXSTJB.BBXMBM = item.ColumnNumber;
                    TempSB_YBNSR_BFCPXSTJB.BBXMMC = item.Project;
                    // This block uses Convert.ToInt16, so an ID outside −32768 to 32767 throws
                    // OverflowException, a tighter range than the Int32 conversions elsewhere.
                    TempSB_YBNSR_BFCPXSTJB.CZWDXH = Convert.ToInt16(item.ID);

                    if (!string.IsNullOrEmpty(item.XSSL))
                    {
                        if (!item.XSSL.Equals("— —"))
                        {
                            TempSB_YBNSR_BFCPXSTJB.XSSL = item.XSSL;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.XSE))
                    {
                        if (!item.XSE.Equals("— —"))
                        {
                            TempSB_YBNSR_BFCPXSTJB.XSE = item.XSE;
                        }
                    }

                    TempSB_YBNSR_BFCPXSTJB.BES = item.BES;

                    lstSB_YBNSR_BFCPXSTJB.Add(TempSB_YBNSR_BFCPXSTJB);
                }
                dicReportAccessData.Add("VATProductSalesStatistics", lstSB_YBNSR_BFCPXSTJB);

                #endregion

                #region 减免税申报明细一

                // First relief-declaration part; from here on the skip rule also treats "*" as a
                // placeholder.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> lstSB_YBNSR_ZZSJMSSBMXB_MX1 = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();
                foreach (VATJSMSSBB_MX1Entity item in rdgVATJSMSSBB_MX1.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity TempSB_YBNSR_ZZSJMSSBMXB_MX1 = new UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity();
                    TempSB_YBNSR_ZZSJMSSBMXB_MX1.CZWDBH = CZWDBH;
                    TempSB_YBNSR_ZZSJMSSBMXB_MX1.ZJ = item.ZJ;
                    // Both "— —" and "*" leave the target unassigned: "*" and "— —" are skipped,
                    // "0" is copied.
                    if (!string.IsNullOrEmpty(item.BQFSE))
                    {
                        if (!item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX1.BQFSE = item.BQFSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.BQSJDJSE))
                    {
                        if (!item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX1.BQSJDJSE = item.BQSJDJSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.BQYDJSE))
                    {
                        if (!item.BQYDJSE.Equals("— —") && !item.BQYDJSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX1.BQYDJSE = item.BQYDJSE;
                        }
                    }

                    // The sequence number is set between the amount fields; the order of
                    // assignment has no effect since each target is written once.
                    TempSB_YBNSR_ZZSJMSSBMXB_MX1.CZWDXH = Convert.ToInt32(item.ID);

                    // The code and name columns JSXZDM and JSXZMC pass through the same filter as
                    // amounts, so "*" is dropped from text fields too.
                    if (!string.IsNullOrEmpty(item.JSXZDM))
                    {
                        if (!item.JSXZDM.Equals("— —") && !item.JSXZDM.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX1.JSXZDM = item.JSXZDM;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.JSXZMC))
                    {
                        if (!item.JSXZMC.Equals("— —") && !item.JSXZMC.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX1.JSXZMC = item.JSXZMC;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.QCYE))
                    {
                        if (!item.QCYE.Equals("— —") && !item.QCYE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX1.QCYE = item.QCYE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.QMYE))
                    {
                        if (!item.QMYE.Equals("— —") && !item.QMYE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX1.QMYE = item.QMYE;
                        }
                    }

                    TempSB_YBNSR_ZZSJMSSBMXB_MX1.BES = item.BES;

                    lstSB_YBNSR_ZZSJMSSBMXB_MX1.Add(TempSB_YBNSR_ZZSJMSSBMXB_MX1);
                }
                dicReportAccessData.Add("VATJSMSSBB_MX1", lstSB_YBNSR_ZZSJMSSBMXB_MX1);

                #endregion

                #region 减免税申报明细二

                // Second relief-declaration part, same skip rule as part one.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> lstSB_YBNSR_ZZSJMSSBMXB_MX2 = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();
                foreach (VATJSMSSBB_MX2Entity item in rdgVATJSMSSBB_MX2.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity TempSB_YBNSR_ZZSJMSSBMXB_MX2 = new UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity();

                    TempSB_YBNSR_ZZSJMSSBMXB_MX2.CZWDBH = CZWDBH;

                    TempSB_YBNSR_ZZSJMSSBMXB_MX2.ZJ = item.ZJ;
                    TempSB_YBNSR_ZZSJMSSBMXB_MX2.CZWDXH = Convert.ToInt32(item.ID);

                    if (!string.IsNullOrEmpty(item.JXSE))
                    {
                        if (!item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX2.JXSE = item.JXSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.KCHMSXSE))
                    {
                        if (!item.KCHMSXSE.Equals("— —") && !item.KCHMSXSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX2.KCHMSXSE = item.KCHMSXSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.MSE))
                    {
                        if (!item.MSE.Equals("— —") && !item.MSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX2.MSE = item.MSE;
                        }
                    }

                    // MSXZDM and MSXZMC from the source are written into JSXZDM and JSXZMC, so the
                    // target uses the same property names as part one although the source names
                    // differ.
                    if (!string.IsNullOrEmpty(item.MSXZDM))
                    {
                        if (!item.MSXZDM.Equals("— —") && !item.MSXZDM.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX2.JSXZDM = item.MSXZDM;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.MSXZMC))
                    {
                        if (!item.MSXZMC.Equals("— —") && !item.MSXZMC.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX2.JSXZMC = item.MSXZMC;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.MZXSE))
                    {
                        if (!item.MZXSE.Equals("— —") && !item.MZXSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX2.MZXSE = item.MZXSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.SJKCJE))
                    {
                        if (!item.SJKCJE.Equals("— —") && !item.SJKCJE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX2.SJKCJE = item.SJKCJE;
                        }
                    }

                    TempSB_YBNSR_ZZSJMSSBMXB_MX2.BES = item.BES;

                    lstSB_YBNSR_ZZSJMSSBMXB_MX2.Add(TempSB_YBNSR_ZZSJMSSBMXB_MX2);
                }
                dicReportAccessData.Add("VATJSMSSBB_MX2", lstSB_YBNSR_ZZSJMSSBMXB_MX2);

                #endregion

                #region 减免税申报明细三

                // Third relief-declaration part.
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> lstSB_YBNSR_ZZSJMSSBMXB_MX3 = new List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();
                foreach (VATJSMSSBB_MX3Entity item in rdgVATJSMSSBB_MX3.DataSource)
                {
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity TempSB_YBNSR_ZZSJMSSBMXB_MX3 = new UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity();

                    TempSB_YBNSR_ZZSJMSSBMXB_MX3.CZWDBH = CZWDBH;

                    TempSB_YBNSR_ZZSJMSSBMXB_MX3.ZJ = item.ZJ;


                    TempSB_YBNSR_ZZSJMSSBMXB_MX3.CZWDXH = Convert.ToInt32(item.ID);

                    // Only "*" is filtered in this part; a "— —" value is copied unchanged, unlike
                    // parts one and two.
                    if (!string.IsNullOrEmpty(item.JXSE))
                    {
                        if (!item.JXSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX3.JXSE = item.JXSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.KCHMSXSE))
                    {
                        if (!item.KCHMSXSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX3.KCHMSXSE = item.KCHMSXSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.MSE))
                    {
                        if (!item.MSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX3.MSE = item.MSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.MZXSE))
                    {
                        if (!item.MZXSE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX3.MZXSE = item.MZXSE;
                        }
                    }

                    if (!string.IsNullOrEmpty(item.SJKCJE))
                    {
                        if (!item.SJKCJE.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX3.SJKCJE = item.SJKCJE;
                        }
                    }

                    // XM follows the same "*"-only filter as the amounts in this part.
                    if (!string.IsNullOrEmpty(item.XM))
                    {
                        if (!item.XM.Equals("*"))
                        {
                            TempSB_YBNSR_ZZSJMSSBMXB_MX3.XM = item.XM;
                        }
                    }

                    TempSB_YBNSR_ZZSJMSSBMXB_MX3.BES = item.BES;

                    lstSB_YBNSR_ZZSJMSSBMXB_MX3.Add(TempSB_YBNSR_ZZSJMSSBMXB_MX3);
                }
                dicReportAccessData.Add("VATJSMSSBB_MX3", lstSB_YBNSR_ZZSJMSSBMXB_MX3);

                #endregion

                #region 分支机构明细（标志选中时才传递数据）
                // Branch details are added only when vatBasicData.IsDXQYBZ is true; when it is
                // false neither "VATDXQYFZJG_MX1" nor "VATDXQYFZJG_MX2" is present, so readers of
                // the dictionary must not assume those keys exist.
                if (vatBasicData.IsDXQYBZ)
                {
                    List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> lstSB_YBNSR_ZZSDXQYFZJG_MX1 = new List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>();
                    foreach (VATDXQYFZJG_MX1Entity item in rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity TempSB_YBNSR_ZZSDXQYFZJG_MX1 = new UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity();

                        TempSB_YBNSR_ZZSDXQYFZJG_MX1.CZWDBH = CZWDBH;

                        TempSB_YBNSR_ZZSDXQYFZJG_MX1.ZJ = item.ZJ;

                        // BZ, CBSE, CBXSE, SYSL, XM, XSE, YJSE, YSK and YZL all pass the combined
                        // "— —"/"*" filter.
                        if (!string.IsNullOrEmpty(item.BZ))
                        {
                            if (!item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.BZ = item.BZ;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.CBSE))
                        {
                            if (!item.CBSE.Equals("— —") && !item.CBSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.CBSE = item.CBSE;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.CBXSE))
                        {
                            if (!item.CBXSE.Equals("— —") && !item.CBXSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.CBXSE = item.CBXSE;
                            }
                        }

                        // Sequence number via Convert.ToInt32, so a null ID yields 0 in this part.
                        TempSB_YBNSR_ZZSDXQYFZJG_MX1.CZWDXH = Convert.ToInt32(item.ID); ;

                        if (!string.IsNullOrEmpty(item.SYSL))
                        {
                            if (!item.SYSL.Equals("— —") && !item.SYSL.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.SYSL = item.SYSL;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.XM))
                        {
                            if (!item.XM.Equals("— —") && !item.XM.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.XM = item.XM;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.XSE))
                        {
                            if (!item.XSE.Equals("— —") && !item.XSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.XSE = item.XSE;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YJSE))
                        {
                            if (!item.YJSE.Equals("— —") && !item.YJSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.YJSE = item.YJSE;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YSK))
                        {
                            if (!item.YSK.Equals("— —") && !item.YSK.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.YSK = item.YSK;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YZL))
                        {
                            if (!item.YZL.Equals("— —") && !item.YZL.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX1.YZL = item.YZL;
                            }
                        }

                        TempSB_YBNSR_ZZSDXQYFZJG_MX1.BES = item.BES;

                        lstSB_YBNSR_ZZSDXQYFZJG_MX1.Add(TempSB_YBNSR_ZZSDXQYFZJG_MX1);
                    }
                    dicReportAccessData.Add("VATDXQYFZJG_MX1", lstSB_YBNSR_ZZSDXQYFZJG_MX1);

                    // Second branch list, under the same flag as the first.
                    List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> lstSB_YBNSR_ZZSDXQYFZJG_MX2 = new List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>();
                    foreach (VATDXQYFZJG_MX2Entity item in rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity TempSB_YBNSR_ZZSDXQYFZJG_MX2 = new UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity();

                        TempSB_YBNSR_ZZSDXQYFZJG_MX2.CZWDBH = CZWDBH;

                        TempSB_YBNSR_ZZSDXQYFZJG_MX2.ZJ = item.ZJ;

                        if (!string.IsNullOrEmpty(item.BZ))
                        {
                            if (!item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX2.BZ = item.BZ;
                            }
                        }

                        // Here ID is assigned directly instead of through Convert, so a null ID
                        // leaves CZWDXH unassigned rather than setting it to 0 as the first branch
                        // list does.
                        if (item.ID != null)
                        {
                            TempSB_YBNSR_ZZSDXQYFZJG_MX2.CZWDXH = item.ID;
                        }

                        if (!string.IsNullOrEmpty(item.JE))
                        {
                            if (!item.JE.Equals("— —") && !item.JE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX2.JE = item.JE;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.JXSE))
                        {
                            if (!item.JXSE.Equals("— —") && !item.JXSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX2.JXSE = item.JXSE;
                            }
                        }

                        // PZZL is written into PZZLMC, a target name that differs from the source.
                        if (!string.IsNullOrEmpty(item.PZZL))
                        {
                            if (!item.PZZL.Equals("— —") && !item.PZZL.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX2.PZZLMC = item.PZZL;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.RZJHYF))
                        {
                            if (!item.RZJHYF.Equals("— —") && !item.RZJHYF.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX2.RZJHYF = item.RZJHYF;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.SKSBJSFWF))
                        {
                            if (!item.SKSBJSFWF.Equals("— —") && !item.SKSBJSFWF.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSDXQYFZJG_MX2.SKSBJSFWF = item.SKSBJSFWF;
                            }
                        }

                        TempSB_YBNSR_ZZSDXQYFZJG_MX2.BES = item.BES;

                        lstSB_YBNSR_ZZSDXQYFZJG_MX2.Add(TempSB_YBNSR_ZZSDXQYFZJG_MX2);
                    }
                    dicReportAccessData.Add("VATDXQYFZJG_MX2", lstSB_YBNSR_ZZSDXQYFZJG_MX2);
                }
                #endregion

                #region 汇总纳税企业分支机构及总机构信息（标志选中时才传递数据）
                // Head-office and branch information is included only when vatBasicData.IsHZNSQYBZ
                // is true; otherwise "VATHZNSQY_FZJGXX" and "SB_YBNSR_ZZSHZNSQY_ZJGXX" are both
                // absent.
                if (vatBasicData.IsHZNSQYBZ)
                {
                    List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> lstSB_YBNSR_ZZSHZNSQY_FZJGXX = new List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>();
                    foreach (VATHZNSQY_FZJGXXEntity item in rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity TempSB_YBNSR_ZZSHZNSQY_FZJGXX = new UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity();

                        TempSB_YBNSR_ZZSHZNSQY_FZJGXX.CZWDBH = CZWDBH;

                        TempSB_YBNSR_ZZSHZNSQY_FZJGXX.ZJ = item.ZJ;
                        // Sequence number via Convert.ToInt32, with null yielding 0.
                        TempSB_YBNSR_ZZSHZNSQY_FZJGXX.CZWDXH = Convert.ToInt32(item.ID);

                        // Name and identification number pass the same "— —"/"*" filter as the
                        // amounts.
                        if (!string.IsNullOrEmpty(item.NSRMC))
                        {
                            if (!item.NSRMC.Equals("— —") && !item.NSRMC.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.NSRMC = item.NSRMC;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.NSRSBH))
                        {
                            if (!item.NSRSBH.Equals("— —") && !item.NSRSBH.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.NSRSBH = item.NSRSBH;
                            }
                        }

                        // The YBHWLW_ group and the YSFW_ group each carry sales, ratio and tax,
                        // plus a JZJT/JXJT variant of the same three; source and target property
                        // names match one to one.
                        if (!string.IsNullOrEmpty(item.YBHWLW_FPBL))
                        {
                            if (!item.YBHWLW_FPBL.Equals("— —") && !item.YBHWLW_FPBL.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YBHWLW_FPBL = item.YBHWLW_FPBL;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_FPSE))
                        {
                            if (!item.YBHWLW_FPSE.Equals("— —") && !item.YBHWLW_FPSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YBHWLW_FPSE = item.YBHWLW_FPSE;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPBL))
                        {
                            if (!item.YBHWLW_JZJTFPBL.Equals("— —") && !item.YBHWLW_JZJTFPBL.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YBHWLW_JZJTFPBL = item.YBHWLW_JZJTFPBL;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTFPSE))
                        {
                            if (!item.YBHWLW_JZJTFPSE.Equals("— —") && !item.YBHWLW_JZJTFPSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YBHWLW_JZJTFPSE = item.YBHWLW_JZJTFPSE;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_JZJTXSSR))
                        {
                            if (!item.YBHWLW_JZJTXSSR.Equals("— —") && !item.YBHWLW_JZJTXSSR.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YBHWLW_JZJTXSSR = item.YBHWLW_JZJTXSSR;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YBHWLW_XSSR))
                        {
                            if (!item.YBHWLW_XSSR.Equals("— —") && !item.YBHWLW_XSSR.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YBHWLW_XSSR = item.YBHWLW_XSSR;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_FPBL))
                        {
                            if (!item.YSFW_FPBL.Equals("— —") && !item.YSFW_FPBL.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YSFW_FPBL = item.YSFW_FPBL;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_FPSE))
                        {
                            if (!item.YSFW_FPSE.Equals("— —") && !item.YSFW_FPSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YSFW_FPSE = item.YSFW_FPSE;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPBL))
                        {
                            if (!item.YSFW_JXJTFPBL.Equals("— —") && !item.YSFW_JXJTFPBL.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YSFW_JXJTFPBL = item.YSFW_JXJTFPBL;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_JXJTFPSE))
                        {
                            if (!item.YSFW_JXJTFPSE.Equals("— —") && !item.YSFW_JXJTFPSE.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YSFW_JXJTFPSE = item.YSFW_JXJTFPSE;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_JXJTXSSR))
                        {
                            if (!item.YSFW_JXJTXSSR.Equals("— —") && !item.YSFW_JXJTXSSR.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YSFW_JXJTXSSR = item.YSFW_JXJTXSSR;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.YSFW_XSSR))
                        {
                            if (!item.YSFW_XSSR.Equals("— —") && !item.YSFW_XSSR.Equals("*"))
                            {
                                TempSB_YBNSR_ZZSHZNSQY_FZJGXX.YSFW_XSSR = item.YSFW_XSSR;
                            }
                        }

                        TempSB_YBNSR_ZZSHZNSQY_FZJGXX.BES = item.BES;

                        lstSB_YBNSR_ZZSHZNSQY_FZJGXX.Add(TempSB_YBNSR_ZZSHZNSQY_FZJGXX);
                    }
                    dicReportAccessData.Add("VATHZNSQY_FZJGXX", lstSB_YBNSR_ZZSHZNSQY_FZJGXX);

                    // The head-office entity is built only when tiVATHZNSQYFPB is visible, so with
                    // the flag set but that element hidden only the branch list is added.
                    if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)
                    {
                        // The head-office record is a single entity, not a list, unlike every
                        // other dictionary value.
                        var tempSB_YBNSR_ZZSHZNSQY_ZJGXX = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.CZWDBH = CZWDBH;
                        // ZJ is set to the document number itself, so this record's key equals its
                        // CZWDBH.
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.ZJ = CZWDBH;
                        // Values come straight from text boxes and are trimmed; an empty box gives
                        // "" rather than an unassigned property, and no placeholder filter is
                        // applied.
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.NSRMC = txtZJG_NSRMC.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.NSRSBH = txtZJG_NSRSBH.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.FDDBRMC = txtZJG_FDDBRMC.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YYDZ = txtZJG_YYDZ.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.LXDH = txtZJG_LXDH.Text.Trim();
                        // Bank name and bank code are set only when an item is selected; with
                        // SelectedIndex −1 both stay unassigned.
                        if (cmbKHYH.SelectedIndex != -1)
                        {
                            tempSB_YBNSR_ZZSHZNSQY_ZJGXX.KHYH = cmbKHYH.Text.Trim();
                            // YHDM takes the selected value as text, while KHYH takes the
                            // displayed text of the combo box.
                            tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YHDM = cmbKHYH.SelectedValue.ToString();
                        }
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YHZH = txtZJG_YHZH.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YBTSE = txtZJG_YBTSE.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.XSEHJ = txtZJG_XSEHJ.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YBHWLW_XSSR = txtZJG_YBHWLW_XSSR.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YBHWLW_FPBL = txtZJG_YBHWLW_FPBL.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YBHWLW_FPSE = txtZJG_YBHWLW_FPSE.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YBHWLW_JZJTXSSR = txtZJG_YBHWLW_JZJTXSSR.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YBHWLW_JZJTFPBL = txtZJG_YBHWLW_JZJTFPBL.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YBHWLW_JZJTFPSE = txtZJG_YBHWLW_JZJTFPSE.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YSFW_XSSR = txtZJG_YSFW_XSSR.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YSFW_FPBL = txtZJG_YSFW_FPBL.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YSFW_FPSE = txtZJG_YSFW_FPSE.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YSFW_JZJTXSSR = txtZJG_YSFW_JZJTXSSR.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YSFW_JZJTFPBL = txtZJG_YSFW_JZJTFPBL.Text.Trim();
                        tempSB_YBNSR_ZZSHZNSQY_ZJGXX.YSFW_JZJTFPSE = txtZJG_YSFW_JZJTFPSE.Text.Trim();
                        // This key carries the "SB_YBNSR_" prefix, unlike the "VAT…" keys used for
                        // every list.
                        dicReportAccessData.Add("SB_YBNSR_ZZSHZNSQY_ZJGXX", tempSB_YBNSR_ZZSHZNSQY_ZJGXX);
                    }
                }
                #endregion
                #endregion
                // Contains 18 unconditional keys, up to two more from the branch block and up to
                // two from the head-office block.
                return dicReportAccessData;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller.
                throw ex;
            }
        }
    }
}
