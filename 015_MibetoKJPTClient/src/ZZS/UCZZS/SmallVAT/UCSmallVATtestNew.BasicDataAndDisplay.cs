/*
 * Fills the small-scale VAT return grids from server base data, shows them on screen and records
 * the filing status. WriteReportBasicData takes the dictionary of report grids and the base-data
 * entity. When ApplyKey is empty it writes amounts into the main grid, the attached schedules and
 * the relief list; otherwise it only refreshes hidden fields. In both cases it collects the cell
 * names returned by SetCellValue into formulaCellNames. ReportShow takes the same dictionary and
 * that name list, places each grid in its panel through SetReportPanel (which wires events and
 * registers the grid's name), and finally runs PerformFormula on the main grid with those names.
 * UpdateSBZT separately sends one filing-status record built from ApplyKey and the selected
 * company and period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.BaseEntity;
using System.ServiceModel.Channels;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtestNew
    {
        /// <summary>
        /// 空值或占位符转为0
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string StringIsNull(string str)
        {
            // Null, empty and the placeholder '— —' all become "0". For example, "— —" returns "0"
            // and "12.5" comes back unchanged. Any other text, whitespace included, is passed
            // through as it is.
            if (string.IsNullOrEmpty(str) || "— —".Equals(str))
            { return "0"; }
            return str;
        }
        #region 保存申报状态
        /// <summary>
        /// 保存申报状态
        /// </summary>
        /// <param name="sbzt"></param>
        private void UpdateSBZT(short sbzt)
        {
            // Builds one filing record and hands it to ServerConfigManager.UpdateSB_SBJLB. ZJ and
            // CZWDBH both take ApplyKey. F_SBZB_ZJ is derived from the company tax number,
            // TaxCategoryCode and the period start and end. PZZLDM and SBLBDM both take
            // TaxCategoryCode. The save time comes from Common.GetServerDataTime and the saver
            // from the login entity, so App.SelectedQYXX and App.loginResultEntity must be set
            // before this call.
            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity
            {
                ZJ = ApplyKey,
                CZWDBH = ApplyKey,
                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH,
                TaxCategoryCode,
                PeriodStartDate,
                PeriodEndDate),
                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                NSRSBH = App.SelectedQYXX.QYSH,
                NSRMC = App.SelectedQYXX.QYMC,
                PZZLDM = TaxCategoryCode,
                SBLBDM = TaxCategoryCode,
                SSSQQ = PeriodStartDate,
                SSSQZ = PeriodEndDate,
                SBZT = sbzt,
                BCR = App.loginResultEntity.YHGLGUID,
                BCSJ = Common.GetServerDataTime()
            });
        }

        #endregion
        public static double Getstringdouble(string str)
        {
            double result = 0;
            if (!string.IsNullOrEmpty(str))
            {
                result = Convert.ToDouble(str);
            }
            return result;
        }

        #region 报表数据整理
        /// <summary>
        /// 写入基础表单数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="smallReportBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, SmallReportBaseDataEntity smallReportBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                string cellName = null;
                // An empty ApplyKey selects the branch that writes base data into visible cells,
                // schedules and the relief list. When a key exists, only YQRDRate, the rate fields
                // and the hidden totals are refreshed, so saved cell values stay as loaded and
                // nothing is added to formulaCellNames.
                if (string.IsNullOrEmpty(this.ApplyKey))
                {
                    // The dictionary must hold a grid under this key, because the indexer throws
                    // KeyNotFoundException when it is missing. The as cast gives null when the
                    // stored object has another type.
                    ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> M_SMALL_ZZSSBZB_New = reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz))
                    {
                        // Only a non-empty flag changes YQRDRate: "Y" gives "1", and any other
                        // value, such as "N", gives "0".
                        M_SMALL_ZZSSBZB_New.DataSource[0].YQRDRate = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y" ? "1" : "0";
                    }
                    // Each of these three cells is overwritten when it is read-only or when
                    // IShtSubmit is false. An editable cell keeps the user's entry only while
                    // IShtSubmit is true.
                    if (M_SMALL_ZZSSBZB_New.CellIsReadOnly("4", "1")||!IShtSubmit)
                    {
                        M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.ydkzyfpje, "4", "1");
                    }
                    if (M_SMALL_ZZSSBZB_New.CellIsReadOnly("5", "1")||!IShtSubmit)
                    {
                        M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse, "5", "1");
                    }
                    if (M_SMALL_ZZSSBZB_New.CellIsReadOnly("5", "4")||!IShtSubmit)
                    {
                        M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5, "5", "4");
                    }
                    // These six cells are written whatever their read-only state, and their
                    // SetCellValue return values are dropped, unlike the names collected in the
                    // loop below.
                    M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.yshwyjs, "4", "22");
                    M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.ysfwYjs, "5", "22");
                    M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYshwlwHdxse, "4", "14");
                    M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14");
                    M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYshwlwHdynse, "4", "16");
                    M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdynse, "5", "16");
                    // Only entries 18, 19 and 20 get HideZSL, all with the same zsl. The loop
                    // below indexes entries 0 to 23, so DataSource must hold at least 24 entries.
                    M_SMALL_ZZSSBZB_New.DataSource[18].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    M_SMALL_ZZSSBZB_New.DataSource[19].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    M_SMALL_ZZSSBZB_New.DataSource[20].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    // row runs from 1 to 24 because ZbJcxx is indexed by the strings "1" to "24",
                    // while DataSource and the grid's row argument are zero-based. For example,
                    // row = 3 reads ZbJcxx["3"] and writes DataSource[2] and grid row "2".
                    for (int row = 1; row <= 24; row++)
                    {
                        M_SMALL_ZZSSBZB_New.DataSource[row - 1].TaxRateType = CategoryCode;
                        // Column 6 is filled only where the cell already has a value and BNHWJLW
                        // is not the '— —' placeholder, so blank or placeholder rows stay
                        // untouched. The same amount is also kept in HideSQBNLJS3.
                        string cellValue = M_SMALL_ZZSSBZB_New.GetCellValue("6", (row - 1).ToString(),false);
                        if (!string.IsNullOrEmpty(cellValue) && M_SMALL_ZZSSBZB_New.DataSource[row - 1].BNHWJLW != "— —")
                        {
                            M_SMALL_ZZSSBZB_New.DataSource[row - 1].HideSQBNLJS3 = smallReportBaseDataEntity.returnData.ZbJcxx[row.ToString()].yshwlw_ljje;
                            // A non-empty name returned by SetCellValue is collected so ReportShow
                            // can pass it to PerformFormula. Repeats are removed once both
                            // branches are done.
                            cellName = M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.ZbJcxx[row.ToString()].yshwlw_ljje, "6",(row -1).ToString());
                            if (!string.IsNullOrEmpty(cellName))
                            {
                                formulaCellNames.Add(cellName);
                            }
                        }
                        // Column 7 follows the same rule as column 6, but is checked against
                        // BNBDCHWXZC, takes ysfw_ljje and also stores the amount in HideSQBNLJS4.
                        cellValue = M_SMALL_ZZSSBZB_New.GetCellValue("7", (row - 1).ToString(), false);
                        if (!string.IsNullOrEmpty(cellValue) && M_SMALL_ZZSSBZB_New.DataSource[row - 1].BNBDCHWXZC != "— —")
                        {
                            M_SMALL_ZZSSBZB_New.DataSource[row - 1].HideSQBNLJS4 = smallReportBaseDataEntity.returnData.ZbJcxx[row.ToString()].ysfw_ljje;
                            cellName = M_SMALL_ZZSSBZB_New.SetCellValue(smallReportBaseDataEntity.returnData.ZbJcxx[row.ToString()].ysfw_ljje, "7", (row-1).ToString());
                            if (!string.IsNullOrEmpty(cellName))
                            {
                                formulaCellNames.Add(cellName);
                            }
                        }
                    }
                    reportDictionary["M_SMALL_ZZSSBTESTZB"] = M_SMALL_ZZSSBZB_New;
                    //分离出期初和本期的值
                    if (this.tiSmallVATFB.Visibility == Visibility.Visible)
                    {
                        // Reached only while the attached-schedule tab is visible. Each opening
                        // balance goes into cell ("1", "0") of its schedule with the extra flag
                        // false, and any returned name joins formulaCellNames.
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> M_SMALL_ZZSSBFBMX1KCXM3_New = reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                        cellName = M_SMALL_ZZSSBFBMX1KCXM3_New.SetCellValue(smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye, "1", "0", false);
                        if (!string.IsNullOrEmpty(cellName))
                        {
                            formulaCellNames.Add(cellName);
                        }
                        reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] = M_SMALL_ZZSSBFBMX1KCXM3_New;
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> M_SMALL_ZZSSBFBMX3KCXM5_New = reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                        cellName = M_SMALL_ZZSSBFBMX3KCXM5_New.SetCellValue(smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5, "1", "0", false);
                        if (!string.IsNullOrEmpty(cellName))
                        {
                            formulaCellNames.Add(cellName);
                        }
                        reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] = M_SMALL_ZZSSBFBMX3KCXM5_New;
                    }
                    //写入减免税明细
                    if (smallReportBaseDataEntity.returnData.listVATZZSJMMXB != null && smallReportBaseDataEntity.returnData.listVATZZSJMMXB.Count > 0)
                    {
                        // Incoming relief items are merged into this grid, skipping any item whose
                        // jsxzdm already matches a row's JSXZDM. The inner scan walks the live
                        // DataSource, so an item added earlier in this loop also blocks a later
                        // item with the same code.
                        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> M_SMALL_ZZSSBZB_JSXM_New = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                        // i counts only inserted items and becomes each new row's ID, so skipped
                        // items leave no gap. For example, codes A, A, B appended to a grid with
                        // no matching rows get IDs 0 and 1.
                        int i = 0;
                        foreach (var item in smallReportBaseDataEntity.returnData.listVATZZSJMMXB)
                        {
                            bool IsChecked = true;
                            foreach (var item2 in M_SMALL_ZZSSBZB_JSXM_New.DataSource)
                            {
                                if (item2.JSXZDM.Equals(item.jsxzdm))
                                {
                                    IsChecked = false;
                                }
                            }
                            if (IsChecked)
                            {
                                //插入减免税明细数据
                                if (IsUpdateReport)
                                {
                                    // With IsUpdateReport set, the first inserted item overwrites
                                    // DataSource[0] instead of being appended, so the grid needs
                                    // at least one existing row; later items are appended. The
                                    // duplicate check above still compares against the old row 0.
                                    if (i == 0)
                                    {
                                        M_SMALL_ZZSSBZB_JSXM_New.DataSource[0] = new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity
                                        {
                                            ID = i,
                                            JSXZDM = item.jsxzdm,
                                            JSXZMC = item.jsxzmc,
                                            QCYE = item.qcye
                                        };
                                        i++;
                                    }
                                    else
                                    {
                                        M_SMALL_ZZSSBZB_JSXM_New.DataSource.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity
                                        {
                                            ID = i,
                                            JSXZDM = item.jsxzdm,
                                            JSXZMC = item.jsxzmc,
                                            QCYE = item.qcye
                                        }); i++;
                                    }
                                }
                                else
                                {
                                    // Without IsUpdateReport, every new item is appended after the
                                    // rows already present, starting at ID 0.
                                    M_SMALL_ZZSSBZB_JSXM_New.DataSource.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity
                                    {
                                        ID = i,
                                        JSXZDM = item.jsxzdm,
                                        JSXZMC = item.jsxzmc,
                                        QCYE = item.qcye
                                    }); i++;
                                }

                            }
                        }
                        // Refresh runs once after the merge, and only when the incoming list is
                        // non-empty.
                        M_SMALL_ZZSSBZB_JSXM_New.Refresh();
                    }
                    //生成智能申报数据
                    if (pageStatus == 1)
                    {
                        // With pageStatus 1 the same base amounts are also shown in text boxes,
                        // formatted with "N2". For example, "1234.5" shows as "1,234.50" under a
                        // culture with comma grouping, null or empty shows "0.00", and non-numeric
                        // text throws.
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ydkzyfpje))
                        {
                            SalesGoodsDeductionAmount.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ydkzyfpje).ToString("N2");
                        }
                        else
                        {
                            SalesGoodsDeductionAmount.Text = "0.00";
                        }
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse))
                        {
                            RealEstateDeductionAmount3.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse).ToString("N2");
                        }
                        else
                        {
                            RealEstateDeductionAmount3.Text = "0.00";
                        }
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5))
                        {
                            RealEstateDeductionAmount5.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5).ToString("N2");
                        }
                        else
                        {
                            RealEstateDeductionAmount5.Text = "0.00";
                        }
                        // Fb1Jcxx is read here whether or not the schedule tab is visible, so it
                        // must be non-null whenever pageStatus is 1.
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye))
                        {
                            DeductibleItemOpeningBalance3.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye).ToString("N2");
                        }
                        else
                        {
                            DeductibleItemOpeningBalance3.Text = "0.00";
                        }
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5))
                        {
                            DeductibleItemOpeningBalance5.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5).ToString("N2");
                        }
                        else
                        {
                            DeductibleItemOpeningBalance5.Text = "0.00";
                        }
                        if (smallReportBaseDataEntity.returnData.listVATZZSJMMXB != null && smallReportBaseDataEntity.returnData.listVATZZSJMMXB.Count > 0)
                        {
                            foreach (var item in smallReportBaseDataEntity.returnData.listVATZZSJMMXB)
                            {
                                // Each relief item becomes a new entity whose BQSJDJSE starts
                                // equal to its opening balance QCYE.
                                M_SMALLZNBS_JSXMEntity entity = new M_SMALLZNBS_JSXMEntity();
                                entity.JSXZDM = item.jsxzdm;
                                entity.JSXZMC = item.jsxzmc;
                                entity.QCYE = item.qcye;
                                entity.BQSJDJSE = item.qcye;
                                // Items whose name contains this document number go to their own
                                // panel and tick its box. All other items go to the general relief
                                // panel.
                                if (!string.IsNullOrEmpty(item.jsxzmc) && item.jsxzmc.Contains("财税〔2012〕15号"))
                                {
                                    Control.TaxSksbjsyhxmReduction(this.wpsksbjsContent, Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added, entity);
                                    this.ckSKSBJSYHXM.IsChecked = true;
                                }
                                else
                                {
                                    Control.TaxReduction(this.wpJSContent, Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added, entity);
                                    this.CheckTaxReductionItem.IsChecked = true;
                                }
                            }
                            // Both sets of totals are read after the loop, so they cover every
                            // item just added. Both sets are written even when all items went to
                            // one panel.
                            Txtsksbjsxmqcyehj.Text = Control.TaxRedSksbjsyhxmCount.QCYE;
                            Txtsksbjsxmbqfsehj.Text = Control.TaxRedSksbjsyhxmCount.BQFSE;
                            Txtsksbjsxmbqsjdjsehj.Text = Control.TaxRedSksbjsyhxmCount.BQSJDJSE;
                            txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                            txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                            txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;
                        }
                    }
                    // Writes the value of cell ("7", "1"), read with the flag true, back through
                    // SetCellValue after every other write in this branch. The returned name is
                    // not collected.
                    M_SMALL_ZZSSBZB_New.SetCellValue(M_SMALL_ZZSSBZB_New.GetCellValue("7", "1", true), "7", "1");
                }
                else
                {
                    //绑定数据到界面
                    ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> M_SMALL_ZZSSBZB = reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                    // In this branch the visible cells stay as loaded; only YQRDRate, HideZSL,
                    // TaxRateType and the two hidden running totals are refreshed.
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz))
                    {
                        M_SMALL_ZZSSBZB.DataSource[0].YQRDRate = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y" ? "1" : "0";
                    }
                    M_SMALL_ZZSSBZB.DataSource[18].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    M_SMALL_ZZSSBZB.DataSource[19].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    M_SMALL_ZZSSBZB.DataSource[20].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    // row is zero-based here, so ZbJcxx is read with row + 1 (row 0 reads key
                    // "1"). Unlike the other branch, every row gets its hidden totals, placeholder
                    // rows included.
                    for (int row = 0; row < 24; row++)
                    {
                        M_SMALL_ZZSSBZB.DataSource[row].TaxRateType = CategoryCode;
                        M_SMALL_ZZSSBZB.DataSource[row].HideSQBNLJS3 = smallReportBaseDataEntity.returnData.ZbJcxx[(row + 1).ToString()].yshwlw_ljje;
                        M_SMALL_ZZSSBZB.DataSource[row].HideSQBNLJS4 = smallReportBaseDataEntity.returnData.ZbJcxx[(row + 1).ToString()].ysfw_ljje;
                    }
                    reportDictionary["M_SMALL_ZZSSBTESTZB"] = M_SMALL_ZZSSBZB;
                }
                // Repeated names are removed by passing the list through a HashSet. The caller's
                // variable is replaced by a new list instance, which is why the parameter is ref.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();

                //若“销售预收货物-本年累计实际预缴金额-本期实际预缴金额”有数据，界面自动勾选“销售预收货物”复选框
                if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ydkzyfpje) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ydkzyfpje) != 0)
                {
                    this.CheckSalesInvoicedGoods3.IsChecked = true;
                    this.CheckSalesInvoicedGoods3.IsEnabled = false;
                }
                //若“23栏服务/不动产/无形资产分期收款合计不含税金额”有数据，界面自动勾选“服务/不动产/无形资产”复选框
                if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse) != 0)
                {
                    this.CheckServiceRealEstate3.IsChecked = true;
                    this.CheckServiceRealEstate3.IsEnabled = false;
                }
                //若“26栏服务/不动产/无形资产分期收款合计不含税金额”有数据，界面自动勾选“服务/不动产/无形资产”复选框
                if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5) != 0)
                {
                    this.CheckServiceRealEstate5.IsChecked = true;
                    this.CheckServiceRealEstate5.IsEnabled = false;
                }

                // Returns the same dictionary instance that was passed in, with its grids changed
                // in place.
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 显示报表数据
        /// <summary>
        /// 表格内容赋值
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                //减免税期初和只读变量赋值文书式征收方式明细表
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> M_SMALL_ZZSSBZB = reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                // Each grid is taken from the dictionary by key, kept in a field for the event
                // handlers, and placed by row number. The main grid goes to row 1 of
                // gM_SMALL_ZZSSBZB, and the four schedule grids fill rows 1 to 4 of
                // gM_SMALL_ZZSSBFB.
                rdgM_SMALL_ZZSSBTESTZB = M_SMALL_ZZSSBZB;

                this.SetReportPanel(this.gM_SMALL_ZZSSBZB, 1, rdgM_SMALL_ZZSSBTESTZB);
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> M_SMALL_ZZSSBFBMX1KCXM3 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                rdgM_SMALL_ZZSSBTESTFB1_KC3 = M_SMALL_ZZSSBFBMX1KCXM3;
                this.SetReportPanel(this.gM_SMALL_ZZSSBFB, 1, rdgM_SMALL_ZZSSBTESTFB1_KC3);
      
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> M_SMALL_ZZSSBFBMX2JSXM3 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX2"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity>;
                rdgM_SMALL_ZZSSBTESTFB1_JS3 = M_SMALL_ZZSSBFBMX2JSXM3;
                this.SetReportPanel(this.gM_SMALL_ZZSSBFB, 2, rdgM_SMALL_ZZSSBTESTFB1_JS3);
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> M_SMALL_ZZSSBFBMX3KCXM5 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                rdgM_SMALL_ZZSSBTESTFB1_KC5 = M_SMALL_ZZSSBFBMX3KCXM5;
                this.SetReportPanel(this.gM_SMALL_ZZSSBFB, 3, rdgM_SMALL_ZZSSBTESTFB1_KC5);

                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> M_SMALL_ZZSSBFBMX4JSXM5 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX4"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity>;
                rdgM_SMALL_ZZSSBTESTFB1_JS5 = M_SMALL_ZZSSBFBMX4JSXM5;
                this.SetReportPanel(this.gM_SMALL_ZZSSBFB, 4, rdgM_SMALL_ZZSSBTESTFB1_JS5);                
                //减免税额填写文书式征收方式变量赋值
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> M_SMALL_ZZSSBZB_JSXM = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                // The three relief grids fill rows 1 to 3 of gM_SMALL_ZZSSBJMSMX. SetReportPanel
                // adds the edit handlers to two of them only when pageStatus is 0.
                ExemptionDetailGrid = M_SMALL_ZZSSBZB_JSXM;
                this.SetReportPanel(this.gM_SMALL_ZZSSBJMSMX, 1, ExemptionDetailGrid);
                //减免税额填写文书式免征方式赋值
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> M_SMALL_ZZSSBZB_MSXM1MX1 = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>;
                ExemptionGridMSXMMX1 = M_SMALL_ZZSSBZB_MSXM1MX1;
                this.SetReportPanel(this.gM_SMALL_ZZSSBJMSMX, 2, ExemptionGridMSXMMX1);
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> M_SMALL_ZZSSBZB_MSXM1MX2 = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>;
                ExemptionGridMSXMMX2 = M_SMALL_ZZSSBZB_MSXM1MX2;
                this.SetReportPanel(this.gM_SMALL_ZZSSBJMSMX, 3, ExemptionGridMSXMMX2);
                // With pageStatus 1 the two online grids are not placed in a panel. Their rows are
                // rebuilt as entries in the wrap panels, each with state Added, and the totals are
                // read afterwards. This mode needs the keys M_SMALLZNBS_JSXM and M_SMALLZNBS_MSXM.
                if (pageStatus == 1)
                {
                    //智能申报报表数据赋值
                    ReportDataGrid<M_SMALLZNBS_JSXMEntity> ReportDataGrid_M_SMALLZNBS_JSXM = reportDictionary["M_SMALLZNBS_JSXM"] as ReportDataGrid<M_SMALLZNBS_JSXMEntity>;
                    ReportDataGrid<M_SMALLZNBS_MSXMEntity> ReportDataGrid_M_SMALLZNBS_MSXM = reportDictionary["M_SMALLZNBS_MSXM"] as ReportDataGrid<M_SMALLZNBS_MSXMEntity>;
                    ExemptionDetailOnlineGrid = ReportDataGrid_M_SMALLZNBS_JSXM;
                    ExemptionGridMSXMMX1Znsb = ReportDataGrid_M_SMALLZNBS_MSXM;
                    //绑定减免税界面
                    if (ExemptionDetailOnlineGrid.DataSource.Count > 0)
                    {
                        // Totals are refreshed only when there are rows; with an empty source the
                        // text boxes keep whatever they showed before.
                        foreach (var item in ExemptionDetailOnlineGrid.DataSource)
                        {
                            Control.TaxReduction(this.wpJSContent, Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added, item);
                        }
                        txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                        txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                        txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;
                    }
                    //绑定免税界面
                    if (ExemptionGridMSXMMX1Znsb.DataSource.Count > 0)
                    {
                        foreach (var item in ExemptionGridMSXMMX1Znsb.DataSource)
                        {
                            Mibeto.KJPT.Client.ZZS.Control.TaxExemptoin(this.wpMSContent, Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added, item);
                        }
                        this.txtMSXMXSE.Text = Control.TaxExeCount.MZXSE;
                        this.txtMSXSEKCXMKCJE.Text = Control.TaxExeCount.SJKCJE;
                        this.txtMSE.Text = Control.TaxExeCount.MSE;
                    }
                    //绑定修改申报未申报界面
                    if (this.listM_SMALLZNBS_JSXMsk != null && this.listM_SMALLZNBS_JSXMsk.Count > 0)
                    {
                        // listM_SMALLZNBS_JSXMsk is a field not filled in this method; when it is
                        // null or empty, this panel and its totals are skipped.
                        foreach (var item in this.listM_SMALLZNBS_JSXMsk)
                        {
                            Control.TaxSksbjsyhxmReduction(this.wpsksbjsContent, Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added, item);
                        }
                        Txtsksbjsxmqcyehj.Text = Control.TaxRedSksbjsyhxmCount.QCYE;
                        Txtsksbjsxmbqfsehj.Text = Control.TaxRedSksbjsyhxmCount.BQFSE;
                        Txtsksbjsxmbqsjdjsehj.Text = Control.TaxRedSksbjsyhxmCount.BQSJDJSE;
                    }
                }
                // Runs the main grid's formulas for the names gathered by WriteReportBasicData,
                // and only after every grid has been placed, wired and registered.
                rdgM_SMALL_ZZSSBTESTZB.PerformFormula(formulaCellNames);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 报表控件设置
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The grid gets the given row and is added as a child of panel. WPF refuses to add
                // an element that already has a parent, so each grid can go through this method
                // only once.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // The edit handlers for the two written-form relief grids are wired only when
                // pageStatus is 0, while the two online grids get their double-click handler in
                // every mode. Matching is by the grid's Name, so a grid with another name gets
                // none of these handlers.
                if (reportDataGrid.Name == "MSMALLZZSSBTESTJMSBMXBJSXM" && pageStatus == 0)
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateTaxCutItemClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }
                if (reportDataGrid.Name == "MSMALLZZSSBTESTJMSBMXBMSXMMX1" && pageStatus == 0)
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateExemptionItemClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }
                if (reportDataGrid.Name == "MSMALLZNBSJSXM")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateTaxCutItemClick);
                }
                if (reportDataGrid.Name == "MSMALLZNBSMSXM")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateExemptionItemClick);
                }
                // Every grid, whatever its name, gets the lost-focus, value-change and
                // binding-finished handlers. Calling this again for the same grid subscribes them
                // a second time.
                reportDataGrid.CellLostFocus += new ReportDataGrid<T>.CellLostFocusHandler(CellLostFocus);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // Enters the grid's Name into the control's name scope so it can be found by name.
                // Registering a name that is already taken throws ArgumentException.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
