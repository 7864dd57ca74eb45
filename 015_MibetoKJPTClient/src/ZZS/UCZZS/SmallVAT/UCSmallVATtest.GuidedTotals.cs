/*
 * Supports a WPF user control for a small-taxpayer VAT return: it stamps a record with audit
 * fields, shows or hides input panels by tax category code, and rebuilds the summary and relief
 * sheets from what the user entered. GetHZ is the main path. It reads the checked summary rows,
 * writes two totals into the main sheet rdgM_SMALL_ZZSSBTESTZB, and reloads the deduction and
 * exemption grids from their declaration grids. It then splits the period's deduction total across
 * two limits on that sheet and pushes any excess back onto the deduction rows. The shared field
 * TaxCategoryCode steers ZNBSVisibility, and GetHZ leaves it at "03" whether it returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest : UserControl
    {
        #region 事件
        /// <summary>
        /// 保存基础数据
        /// </summary>
        private void GetSave(SB_SMALL_ZNSBEntity SB_SMALL_ZNSB, string czwdbh)
        {
            try
            {
                // Stamps the entity in place with the operation node code passed in, the logged-in
                // user's Guid as updater and the local time; nothing is returned or saved here, so
                // the caller must persist the entity afterwards.
                SB_SMALL_ZNSB.CZWDBH = czwdbh;
                // App.loginResultEntity and its userEntity must already be set by login, otherwise
                // this line throws and the catch rethrows it.
                SB_SMALL_ZNSB.GXR = App.loginResultEntity.userEntity.Guid;
                SB_SMALL_ZNSB.GXSJ = DateTime.Now;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 根据税种类别不同显示不同的填报项
        /// </summary>
        private void ZNBSVisibility()
        {
            try
            {
                // Only the codes "01", "02" and "03" change anything; any other value leaves every
                // panel as it is.
                switch (TaxCategoryCode)
                {
                    // For "01" the service panel and Gridfb1 are hidden and the relief section
                    // label is renamed.
                    case "01"://货劳
                        wpfw.Visibility = Visibility.Collapsed;
                        Gridfb1.Visibility = Visibility.Collapsed;
                        LBSSYHMXSJ.Content = "二、税收优惠明细数据";
                        break;
                    case "02"://服务
                        // For "02" the goods panel is hidden and the two deduction boxes for the 3
                        // and 5 rows become editable, with a white background to show it.
                        wphw.Visibility = Visibility.Collapsed;
                        txtHZFWBDCWXZC_ZKHDKZPXSE3.IsReadOnly = false;
                        txtHZFWBDCWXZC_ZKHDKZPXSE5.IsReadOnly = false;
                        txtHZFWBDCWXZC_ZKHDKZPXSE3.Background = new SolidColorBrush(Colors.White);
                        txtHZFWBDCWXZC_ZKHDKZPXSE5.Background = new SolidColorBrush(Colors.White);
                        break;
                    case "03"://合并   
                        // For "03" both panels stay visible and the same two deduction boxes are
                        // unlocked.
                        txtHZFWBDCWXZC_ZKHDKZPXSE3.IsReadOnly = false;
                        txtHZFWBDCWXZC_ZKHDKZPXSE5.IsReadOnly = false;
                        txtHZFWBDCWXZC_ZKHDKZPXSE3.Background = new SolidColorBrush(Colors.White);
                        txtHZFWBDCWXZC_ZKHDKZPXSE5.Background = new SolidColorBrush(Colors.White);
                        break;
                }
                // The second switch runs after the first, so it can override its choices: with
                // CurrentLimitFlag set, GridJMMXB is hidden for every known code, and Gridfb1 is
                // shown again for "02" and "03" even though "01" left it collapsed.
                if (CurrentLimitFlag)
                {
                    switch (TaxCategoryCode)
                    {
                        case "01"://货劳
                            GridJMMXB.Visibility = Visibility.Collapsed;
                            wphwgt.Visibility = Visibility.Collapsed;
                            break;
                        case "02"://服务
                            GridJMMXB.Visibility = Visibility.Collapsed;
                            Gridfb1.Visibility = Visibility.Visible;
                            wpfwgt.Visibility = Visibility.Collapsed;
                            break;
                        case "03"://合并
                            GridJMMXB.Visibility = Visibility.Collapsed;
                            Gridfb1.Visibility = Visibility.Visible;
                            wphwgt.Visibility = Visibility.Collapsed;
                            wpfwgt.Visibility = Visibility.Collapsed;
                            break;
                    }
                }
            }
            catch (System.Exception ex1)
            {
                throw ex1;
            }
        }
        /// <summary>
        /// 获取汇总
        /// </summary>
        private void GetHZ()
        {
            try
            {
                // Of these four locals, only dqSbsl and the sum of dqFpsl and lastFpsl reach the
                // main sheet, in cells ("4","11") and ("5","11").
                double dqFpsl = 0;//当前发票税率
                double lastFpsl = 0;//上期发票税率
                double dqSbsl = 0;//当期申报税率
                double lastSbsl = 0;//上期发票税率
                {
                    #region 基础数据保存区域

                    #region 数据合计区域
                    //货物服务货劳页签汇总数据取值
                    if (CBHZ_XSYSHW3.IsChecked == true)
                    {
                        // Each amount box is read only when its row checkbox is ticked, except the
                        // deduction boxes, which are also read in the else branches; a box is
                        // skipped when it is blank or exactly "0.00".
                        if (txtHZXSYSHW_KJPTFPXSE.Text != "" && txtHZXSYSHW_KJPTFPXSE.Text != "0.00")//开票发票
                        {
                            Convert.ToDouble(txtHZXSYSHW_KJPTFPXSE.Text);
                        }
                        if (txtHZXSYSHW_DKZPXSE.Text != "" && txtHZXSYSHW_DKZPXSE.Text != "0.00")//代开
                        {
                            Convert.ToDouble(txtHZXSYSHW_DKZPXSE.Text);
                        }
                        if (txtHZXSYSHW_QTXSE.Text != "" && txtHZXSYSHW_QTXSE.Text != "0.00")//其他
                        {
                            Convert.ToDouble(txtHZXSYSHW_QTXSE.Text);
                        }

                    }
                    else
                    {
                        if (txtHZXSYSHW_DKZPXSE.Text != "" && txtHZXSYSHW_DKZPXSE.Text != "0.00")
                        {
                            Convert.ToDouble(txtHZXSYSHW_DKZPXSE.Text);
                        }
                    }
                    if (CBHZ_XSSYGDGDZC3.IsChecked == true)
                    {
                        if (txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "" && txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "0.00")//开票发票
                        {
                            Convert.ToDouble(txtHZXSSYGDGDZC_KJPTFPXSE3.Text);
                        }
                        if (txtHZXSSYGDGDZC_QTXSE3.Text != "" && txtHZXSSYGDGDZC_QTXSE3.Text != "0.00")//其他
                        {
                            Convert.ToDouble(txtHZXSSYGDGDZC_QTXSE3.Text);
                        }
                    }
                    if (CBHZ_FWBDCWXZC3.IsChecked == true)
                    {
                        if (txtHZFWBDCWXZC_KJPTFPXSE3.Text != "" && txtHZFWBDCWXZC_KJPTFPXSE3.Text != "0.00")//开票发票
                        {
                            Convert.ToDouble(txtHZFWBDCWXZC_KJPTFPXSE3.Text);
                        }
                        if (txtHZFWBDCWXZC_ZKHDKZPXSE3.Text != "" && txtHZFWBDCWXZC_ZKHDKZPXSE3.Text != "0.00")//扣除
                        {
                            Convert.ToDouble(txtHZFWBDCWXZC_ZKHDKZPXSE3.Text);
                        }
                        if (txtHZFWBDCWXZC_QTXSE3.Text != "" && txtHZFWBDCWXZC_QTXSE3.Text != "0.00")//其他
                        {
                            Convert.ToDouble(txtHZFWBDCWXZC_QTXSE3.Text);
                        }
                    }
                    else
                    {
                        if (txtHZFWBDCWXZC_ZKHDKZPXSE3.Text != "" && txtHZFWBDCWXZC_ZKHDKZPXSE3.Text != "0.00")//扣除
                        {
                            Convert.ToDouble(txtHZFWBDCWXZC_ZKHDKZPXSE3.Text);
                        }
                    }
                    if (CBHZ_FWBDCWXZC5.IsChecked == true)
                    {
                        if (txtHZFWBDCWXZC_KJPTFPXSE5.Text != "" && txtHZFWBDCWXZC_KJPTFPXSE5.Text != "0.00")//开票发票
                        {
                            Convert.ToDouble(txtHZFWBDCWXZC_KJPTFPXSE5.Text);
                        }
                        if (txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "" && txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "0.00")//扣除
                        {
                            Convert.ToDouble(txtHZFWBDCWXZC_ZKHDKZPXSE5.Text);
                        }
                        if (txtHZFWBDCWXZC_QTXSE5.Text != "" && txtHZFWBDCWXZC_QTXSE5.Text != "0.00")//其他
                        {
                            Convert.ToDouble(txtHZFWBDCWXZC_QTXSE5.Text);
                        }
                    }
                    else
                    {
                        if (txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "" && txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "0.00")//扣除
                        {
                            Convert.ToDouble(txtHZFWBDCWXZC_ZKHDKZPXSE5.Text);
                        }
                    }
                    //货物服务货劳页签汇总数据取值
                    if (CBHZ_XSMSFW.IsChecked == true && txtHZXSMSHW.Text != "" && txtHZXSMSHW.Text != "0.00")
                    {
                        // A checkbox whose IsChecked is null or false leaves the matching value at
                        // 0.
                        dqSbsl = Convert.ToDouble(txtHZXSMSHW.Text);
                    }
                    if (CBHZ_TGMSFW3.IsChecked == true && txtHZTGMSFW3.Text != "" && txtHZTGMSFW3.Text != "0.00")
                    {
                        // Only the two boxes for the 3 and 5 rows feed dqFpsl and lastFpsl; they
                        // are added together further down.
                        dqFpsl = Convert.ToDouble(txtHZTGMSFW3.Text);
                    }
                    if (CBHZ_TGMSFW5.IsChecked == true && txtHZTGMSFW5.Text != "" && txtHZTGMSFW5.Text != "0.00")
                    {
                        lastFpsl = Convert.ToDouble(txtHZTGMSFW5.Text);
                    }
                    if (CBHZ_XSCKHW.IsChecked == true)
                    {
                        if (txtHZTGCKHW_KJTPFPXSE.Text != "" && txtHZTGCKHW_KJTPFPXSE.Text != "0.00")
                        {
                            Convert.ToDouble(txtHZTGCKHW_KJTPFPXSE.Text);
                        }
                        if (txtHZTGCKHW_QTXSE.Text != "" && txtHZTGCKHW_QTXSE.Text != "0.00")
                        {
                            Convert.ToDouble(txtHZTGCKHW_QTXSE.Text);
                        }
                    }
                    if (CBHZ_TGCKFW.IsChecked == true)
                    {
                        if (txtTGCKFW_KJTPFPXSE.Text != "" && txtTGCKFW_KJTPFPXSE.Text != "0.00")
                        {
                            Convert.ToDouble(txtTGCKFW_KJTPFPXSE.Text);
                        }
                        if (txtHZTGCKFW_QTXSE.Text != "" && txtHZTGCKFW_QTXSE.Text != "0.00")
                        {
                            Convert.ToDouble(txtHZTGCKFW_QTXSE.Text);
                        }
                    }

                    // Rows flagged for deletion are dropped before the grids are rebuilt, so only
                    // live rows are copied.
                    List<M_SMALLZNBS_JSXMEntity> jsxmlist = ExemptionDeductionDeclarationGrid.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SMALLZNBS_MSXMEntity> mxlsit = ExemptionItemDeclarationGrid.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    // Rows from the cached list listM_SMALLZNBS_JSXMsk are appended after the grid
                    // rows, so they take the higher row indexes when ExemptionDeductionGrid is
                    // refilled below.
                    List<M_SMALLZNBS_JSXMEntity> Bcqchadd = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();//加载最初缓存的list
                    foreach (M_SMALLZNBS_JSXMEntity item in Bcqchadd)
                    {
                        jsxmlist.Add(item);
                    }
                    //服务
                    TaxCategoryCode = "02";
                    // TaxCategoryCode is set before each of these two calls, "02" and then "01",
                    // and is set to "03" once both are done; the catch block also sets "03" so a
                    // failure cannot leave it at "01" or "02".
                    GetYSFWNew();
                    //货劳
                    TaxCategoryCode = "01";
                    GetYSHW();
                    //汇总
                    TaxCategoryCode = "03";
                    // Cell ("4","11") gets the exempt-sales amount, or 0 when its box is unticked,
                    // blank or "0.00".
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dqSbsl.ToString(), "4", "11", true, true);
                    lastSbsl = 0;
                    // Example: 100 in the 3 row and 50 in the 5 row put 150 into cell ("5","11").
                    lastSbsl = dqFpsl + lastFpsl;
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(lastSbsl.ToString(), "5", "11", true, true);

                    #endregion


                    #region 从表数据保存区域


                    //删除从表list数据
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                    // Server rows for this OperationNodeCode are deleted first, and the grid is
                    // cleared so that row i added below is the i-th row of jsxmlist.
                    ExemptionDeductionGrid.DataSource.Clear();
                    ExemptionDeductionGrid.Refresh();
                    for (int i = 0; i < jsxmlist.Count; i++)
                    {
                        ExemptionDeductionGrid.AddRow();
                        // Columns 1, 2, 3, 4 and 6 are copied for each row; column 5 is not
                        // written here.
                        ExemptionDeductionGrid.SetCellValue(jsxmlist[i].JSXZDM, "1", i.ToString(), true, true);
                        ExemptionDeductionGrid.SetCellValue(jsxmlist[i].JSXZMC, "2", i.ToString(), true, true);
                        ExemptionDeductionGrid.SetCellValue(jsxmlist[i].QCYE, "3", i.ToString(), true, true);
                        ExemptionDeductionGrid.SetCellValue(jsxmlist[i].BQFSE, "4", i.ToString(), true, true);
                        ExemptionDeductionGrid.SetCellValue(jsxmlist[i].BQSJDJSE, "6", i.ToString(), true, true);

                    }


                    //删除从表list数据
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(OperationNodeCode);
                    // ExemptionDetail1Grid is cleared and refilled from mxlsit in the same way,
                    // with columns 1 to 4 per row.
                    ExemptionDetail1Grid.DataSource.Clear();
                    ExemptionDetail1Grid.Refresh();
                    //删除从表list数据
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(OperationNodeCode);
                    // ExemptionDetail2Grid is not cleared; only its rows whose XM is "合计" have
                    // their amount fields blanked.
                    for (int i = 0; i < ExemptionDetail2Grid.DataSource.Count; i++)
                    {
                        if (ExemptionDetail2Grid.DataSource[i].XM == "合计")
                        {
                            ExemptionDetail2Grid.DataSource[i].JXSE = "";
                            ExemptionDetail2Grid.DataSource[i].KCHMSXSE = "";
                            ExemptionDetail2Grid.DataSource[i].MSE = "";
                            ExemptionDetail2Grid.DataSource[i].MZXSE = "";
                            ExemptionDetail2Grid.DataSource[i].SJKCJE = "";
                            ExemptionDetail2Grid.DataSource[i].MSE = "";
                        }
                    }
                    for (int i = 0; i < mxlsit.Count; i++)
                    {
                        ExemptionDetail1Grid.AddRow();
                        ExemptionDetail1Grid.SetCellValue(mxlsit[i].MSXZDM, "1", i.ToString(), true, true);
                        ExemptionDetail1Grid.SetCellValue(mxlsit[i].MSXZMC, "2", i.ToString(), true, true);
                        ExemptionDetail1Grid.SetCellValue(mxlsit[i].MZXSE, "3", i.ToString(), true, true);
                        ExemptionDetail1Grid.SetCellValue(mxlsit[i].SJKCJE, "4", i.ToString(), true, true);

                    }

                    #endregion


                    #endregion
                        #region 本期应补退税额计算区域



                        // A blank text box counts as 0; any other non-numeric text throws.
                        double jshjbqsjdjse = 0;      //计算合计本期数据接口得数----ok
                        double sksbbqsjdjse = 0;      //税款缴费计算本期数据接口得数----ok
                        double zjjhbqsjdjse = 0;      //计算减除项目本期金额表得数----ok
                        double zzsxgjtxmbqje = 0;      //增值税小规模纳典举报系统中减免税的数据----ok
                        double zjjh = 0;      //中间结果------ok
                        double zjjhxmbqje = 0;      //中间结果------ok
                        double yzjjhxmbqje = 0;      //中间结果
                        if (txtJSHJBQSJDJSE.Text != "")
                        {
                            jshjbqsjdjse = Convert.ToDouble(txtJSHJBQSJDJSE.Text);
                        }
                        if (Txtsksbjsxmbqsjdjsehj.Text != "")
                        {
                            sksbbqsjdjse = Convert.ToDouble(Txtsksbjsxmbqsjdjsehj.Text);
                        }
                        // The period's deduction total is the two interface totals added and
                        // rounded to 2 decimals, for example 70.004 + 50 gives 120.
                        zjjhbqsjdjse = Math.Round((jshjbqsjdjse + sksbbqsjdjse), 2);
                        // GetCellValue returns text, so an empty cell leaves the value at 0.
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "15", false)))
                        {
                            zzsxgjtxmbqje = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "15", false));
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false)))
                        {
                            zjjh = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false));
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "17", false)))
                        {
                            // yzjjhxmbqje holds what cell ("4","17") contained before this pass;
                            // the cell is rewritten further down, but this variable keeps the
                            // earlier value for the check near the end.
                            yzjjhxmbqje = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "17", false));
                        }
                        // With zjjhxmbqje starting at 0, every branch of this block yields the
                        // larger of zzsxgjtxmbqje and zjjh. For example, 30 and -10 give 30, -4
                        // and -9 give -4, and 0 and -5 give 0 through the initial value.
                        if (Math.Abs(zzsxgjtxmbqje) >= Math.Abs(zjjh))
                        {
                            if (zzsxgjtxmbqje < 0 && zjjh < 0)
                            {
                                zjjhxmbqje = zjjh;
                            }
                            else if (zzsxgjtxmbqje >= 0 && zjjh >= 0)
                            {
                                zjjhxmbqje = zzsxgjtxmbqje;
                            }
                            else
                            {
                                if (zzsxgjtxmbqje > 0)
                                {
                                    zjjhxmbqje = zzsxgjtxmbqje;
                                }
                                if (zjjh > 0)
                                {
                                    zjjhxmbqje = zjjh;
                                }
                            }
                        }
                        else
                        {
                            if (zzsxgjtxmbqje < 0 && zjjh < 0)
                            {
                                zjjhxmbqje = zzsxgjtxmbqje;
                            }
                            else if (zzsxgjtxmbqje >= 0 && zjjh >= 0)
                            {
                                zjjhxmbqje = zjjh;
                            }
                            else
                            {
                                if (zzsxgjtxmbqje > 0)
                                {
                                    zjjhxmbqje = zzsxgjtxmbqje;
                                }
                                if (zjjh > 0)
                                {
                                    zjjhxmbqje = zjjh;
                                }
                            }
                        }
                        // These locals carry the second limit, from cells ("5","15") and
                        // ("5","16"), and the amount left over after the first limit.
                        double mssbbqymxse = 0;      //中间结果------ok
                        double kcqsbbqynxke = 0;      //中间结果------ok
                        double zzsxgjtxmbqje1 = 0;      //中间结果------ok
                        double kcqynxkeye = 0;      //中间结果------ok
                        double zzsxgjtxxeye = 0;      //中间结果------ok
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false)))
                        {
                            mssbbqymxse = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false));
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false)))
                        {
                            kcqsbbqynxke = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false));
                        }
                        // Same selection as above, so zzsxgjtxmbqje1 ends up as the larger of the
                        // two cells.
                        if (Math.Abs(mssbbqymxse) >= Math.Abs(kcqsbbqynxke))
                        {
                            if (mssbbqymxse < 0 && kcqsbbqynxke < 0)
                            {
                                zzsxgjtxmbqje1 = kcqsbbqynxke;
                            }
                            else if (mssbbqymxse >= 0 && kcqsbbqynxke >= 0)
                            {
                                zzsxgjtxmbqje1 = mssbbqymxse;
                            }
                            else
                            {
                                if (mssbbqymxse > 0)
                                {
                                    zzsxgjtxmbqje1 = mssbbqymxse;
                                }
                                if (kcqsbbqynxke > 0)
                                {
                                    zzsxgjtxmbqje1 = kcqsbbqynxke;
                                }
                            }
                        }
                        else
                        {
                            if (mssbbqymxse < 0 && kcqsbbqynxke < 0)
                            {
                                zzsxgjtxmbqje1 = mssbbqymxse;
                            }
                            else if (mssbbqymxse >= 0 && kcqsbbqynxke >= 0)
                            {
                                zzsxgjtxmbqje1 = kcqsbbqynxke;
                            }
                            else
                            {
                                if (mssbbqymxse > 0)
                                {
                                    zzsxgjtxmbqje1 = mssbbqymxse;
                                }
                                if (kcqsbbqynxke > 0)
                                {
                                    zzsxgjtxmbqje1 = kcqsbbqynxke;
                                }
                            }
                        }
                        // Cell ("4","17") takes the smaller of the total and the first limit, and
                        // any excess goes to kcqynxkeye. For example, a total of 120 and a limit
                        // of 80 write 80 and leave 40; if the total is within the limit,
                        // kcqynxkeye stays 0.
                        if (zjjhbqsjdjse > zjjhxmbqje)
                        {
                            kcqynxkeye = zjjhbqsjdjse - zjjhxmbqje;
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zjjhxmbqje.ToString(), "4", "17", true, true);
                        }
                        else
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zjjhbqsjdjse.ToString(), "4", "17", true, true);

                        }

                        // Cell ("5","17") takes the smaller of that excess and the second limit.
                        // For example, an excess of 40 and a limit of 25 write 25.
                        if (kcqynxkeye > zzsxgjtxmbqje1)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zzsxgjtxmbqje1.ToString(), "5", "17", true, true);
                        }
                        else
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kcqynxkeye.ToString(), "5", "17", true, true);
                        }
                        // The value is read back from the cell as text rather than taken from the
                        // local, so zzsxgjtxxeye is whatever the sheet now holds in ("5","17").
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "17", false)))
                        {
                            zzsxgjtxxeye = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "17", false));
                        }
                        #endregion

                    #region  增值税小规模减免税及附加税费申报表（适用于小规模纳税人）最终减免税小计等于优惠项目和减除项目之和

                    // Live rows of the rebuilt deduction grid are visited from the highest ID
                    // down, so the last rows absorb the reduction first.
                    List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listbsc = ExemptionDeductionGrid.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    listbsc = listbsc.OrderByDescending(p => p.ID).ToList();
                    // The part of the excess that the second limit did not take. For example, 40 -
                    // 25 = 15.
                    double bqsjdjse = kcqynxkeye - zzsxgjtxxeye;
                    // The rows are adjusted only when the new ("5","17") plus the earlier
                    // ("4","17") does not exactly equal the rounded total.
                    if (zzsxgjtxxeye + yzjjhxmbqje != zjjhbqsjdjse)
                    {
                        for (int i = 0; i < listbsc.Count; i++)
                        {
                            double bqsjdjsedou = 0;
                            // A blank BQSJDJSE counts as 0, and such a row is set to "0" without
                            // changing the remainder.
                            if (!string.IsNullOrEmpty(listbsc[i].BQSJDJSE))
                            {
                                bqsjdjsedou = Convert.ToDouble(listbsc[i].BQSJDJSE);
                            }
                            // A row larger than the remainder is reduced by it and the walk stops.
                            // Otherwise the row is zeroed and the remainder shrinks. For example,
                            // with 15 left, rows 10 and then 20 become 0 and 15.
                            if (bqsjdjsedou > bqsjdjse)
                            {
                                double bj = bqsjdjsedou - bqsjdjse;
                                // The grid row index is taken as ID - 1, so IDs must be 1-based
                                // row positions in ExemptionDeductionGrid for the right cell to
                                // change.
                                ExemptionDeductionGrid.SetCellValue(bj.ToString(), "6", (listbsc[i].ID - 1).ToString(), true, true);
                                break;
                            }
                            else
                            {
                                // When a row equals the remainder, it is zeroed and the remainder
                                // becomes 0, so the next larger row is rewritten with its own
                                // value and the walk stops there.
                                bqsjdjse = bqsjdjse - bqsjdjsedou;
                                ExemptionDeductionGrid.SetCellValue("0", "6", (listbsc[i].ID - 1).ToString(), true, true);

                            }
                        }

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // TaxCategoryCode is restored before rethrowing, so code that catches the
                // exception sees the combined category again.
                TaxCategoryCode = "03";
                throw ex;
            }
        }



    }
}
