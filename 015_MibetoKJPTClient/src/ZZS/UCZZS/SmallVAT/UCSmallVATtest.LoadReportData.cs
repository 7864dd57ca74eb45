/*
 * Loads the small-scale VAT return for the selected enterprise and tax period. It fetches base
 * data, and only a return code of "100" continues: the SmallVAT templates are indexed by name, and
 * rates, thresholds and flags are copied from the returned data into control state. The report
 * dictionary is either reused from the pre-fetched details or built by DrawReport, then filled
 * with basic information, shown, and given its visibility and read-only settings. Cell and button
 * handlers are attached only after all initial cell writes, so those writes do not fire them.
 * Every outcome is recorded through ExecuteDataWriteBack, and on failure the tab is closed on the
 * dispatcher thread.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.OpenXmlFormats.Dml.Diagram;
using NPOI.OpenXmlFormats.Dml;
using System.Web.Script.Serialization;
using System.ComponentModel;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Every field is a string, including the amount in value and the success flag, so callers
        /// must parse them themselves.
        /// </summary>
        public class BODYEntity
        {
            /// <summary>
            /// 返回消息
            /// </summary>
            public string message { get; set; }
            /// <summary>
            /// 返回代码 000000成功
            /// </summary>
            public string msgCode { get; set; }
            /// <summary>
            /// 应转应补额
            /// </summary>
            public string value { get; set; }
            /// <summary>
            /// 是否成功
            /// </summary>
            public string success { get; set; }
        }

        /// <summary>
        /// Wraps the response so that its message, code, value and success sit under a property
        /// named body.
        /// </summary>
        public class YCSBDEntity
        {
            public BODYEntity body { get; set; }
        }

        /// <summary>
        /// A demo row with a category, a code, a name and three double amounts, built on
        /// BaseEntity.
        /// </summary>
        public class DataDemo : BaseEntity
        {
            public string Category { get; set; }
            public string Code { get; set; }

            public string Name { get; set; }

            public double Amount1 { get; set; }

            public double Amount2 { get; set; }

            public double Amount3 { get; set; }

        }

        /// <summary>
        /// 企业基本信息
        /// </summary>
        private void LoadSmallVatReport()
        {
            // ReturnDictionaryYSBMX is passed by ref, so this call can fill or replace it. Whether
            // it comes back non-empty later decides whether the report is redrawn.
            SmallReportBaseDataEntity smallReportBaseDataEntity =
            GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, TaxPeriodStart, TaxPeriodEnd, vatBasicData, IsUpdateReport
                , CommonInfo, ref ReturnDictionaryYSBMX);
            // Kept in a field so that code outside this method can reach the same base data.
            smallReportBaseLSBC = smallReportBaseDataEntity;
            // Any code other than "100" skips the whole load and goes to the warning branch at the
            // end.
            if (smallReportBaseDataEntity.returnCode.Equals("100"))
            {
                //调用BLL层获取报表模板
                List<UC_SB_BBMBEntity> varCurrentTemplate =
                new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "SmallVAT" });
                //将相应的模板数据加载到一个字典中，以便于后续的查找访问。
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null template list leaves dTemplate empty, and DrawReport then receives an
                // empty map.
                if (varCurrentTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity item in varCurrentTemplate)
                    {
                        // Duplicate template names keep the first entry, so a later template with
                        // the same MBMC is ignored.
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }
                Dictionary<string, object> reportDictionary = null;
                // Both timestamps are taken at essentially the same moment and are only passed on
                // to DrawReport.
                DateTime startFillData = DateTime.Now;
                DateTime endFillData = DateTime.Now;
                //数据绑定
                try
                {
                    //免征不征者，用一个字段短的控制，尽量不加太多参数
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.szlbDm) && smallReportBaseDataEntity.returnData.szlbDm == "01")
                    {
                        // Only category "01" hides FB1. Any other value leaves IsFB1show as it
                        // was.
                        IsFB1show = false;
                    }
                    //小规模纳税人征收类别代码
                    TaxCategoryCode = smallReportBaseDataEntity.returnData.szlbDm;

                    //增值税起征点
                    if (TaxCategoryCode == "01")
                    {
                        // "01" takes the threshold from zzsqzd and "02" from zzsysfwqzd. Any other
                        // category leaves dStartTaxMoney unchanged. A conversion error is handled
                        // by the catch below.
                        dStartTaxMoney = Convert.ToDouble(smallReportBaseDataEntity.returnData.zzsqzd);
                    }
                    else if (TaxCategoryCode == "02")
                    {
                        dStartTaxMoney = Convert.ToDouble(smallReportBaseDataEntity.returnData.zzsysfwqzd);
                    }

                    // These flags are true only for an exact "Y". A lowercase "y", an empty value
                    // or null all give false.
                    CurrentLimitFlag = smallReportBaseDataEntity.returnData.dqdeBz == "Y";
                    IsXw = smallReportBaseDataEntity.returnData.isXW == "Y";
                    IsGt = smallReportBaseDataEntity.returnData.isGT == "Y";

                    //增值税税率
                    TaxRate = smallReportBaseDataEntity.returnData.zsl;
                    // The second rate comes from zsl1 and is kept apart from TaxRate.
                    SecondaryTaxRate = smallReportBaseDataEntity.returnData.zsl1;


                    //税控开票系统发票金额
                    ServiceInvoiceAmount = smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;

                    // The same exact-"Y" rule applies here.
                    GeneralTaxpayerFlag = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y";

                    string qysh = App.SelectedQYXX.QYSH;
                    // The status is found first by the enterprise's tax number and then by the
                    // voucher type code.
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherTypeCode];
                    Initialization();
                    // Built over this control's resources. The handlers attached below are
                    // registered on this instance.
                    Control = new ControlCommon(this.Resources);
                    //申报提醒，政策提醒
                    DeclarationSourceCode = "0";
                    // Pre-fetched details are reused only when non-empty. Otherwise DrawReport
                    // builds the dictionary and sets FilingStatus and OperationNodeCode through
                    // its ref parameters.
                    if (ReturnDictionaryYSBMX != null && ReturnDictionaryYSBMX.Count > 0)
                    {
                        reportDictionary = ReturnDictionaryYSBMX;
                    }
                    if (reportDictionary == null || reportDictionary.Count == 0)
                    {
                        if (reportDictionary != null)
                            reportDictionary.Clear();
                        reportDictionary = DrawReport(ref FilingStatus, ref OperationNodeCode, startFillData
                       , endFillData, App.SelectedQYXX.QYSH
                       , smallReportBaseDataEntity, dTemplate);
                    }
                    else
                    {
                        // On the reuse path no drawing happens, so the node code is derived here
                        // from the voucher type and the period bounds.
                        OperationNodeCode = Common.GetApplyReportKey(VoucherTypeCode, TaxPeriodStart, TaxPeriodEnd);
                    }

                    #region 向报表中填充企业基础信息并进行相应的事件挂接

                    // 需要填充基础信息的表格名称列表，相关逻辑主要用于在不参加数据统计的情况下写入部分表格。
                    List<string> tableNames = new List<string>();
                    //写入数据到表
                    if (smallReportBaseDataEntity.returnData.ZbJcxx != null)
                    {
                        // Adds by ref the names of tables that received basic information, and
                        // ReportShow then uses that list when drawing.
                        WriteReportBasicData(reportDictionary, smallReportBaseDataEntity, ref tableNames);
                    }
                    #endregion
                    //绘制报表
                    if (reportDictionary != null)
                        ReportShow(reportDictionary, tableNames);

                    #region 页面初始化（界面控件显示控制）
                    //页面初始化（界面控件显示控制）
                    ChangeButtonStatus(DeclarationSourceCode);
                    //列的隐藏设置
                    SetTableColVisibility();
                    //单元格只读设置（Start）
                    SetCellReadOnly();
                    //单元格只读设置（End）
                    //增值税时分摊说明表，请注意报表底部样式_Start
                    SetSFMXBFootToolTip();
                    // 增值税时分摊说明表，请注意报表底部样式_End
                    #endregion
                    #region 重要代码
                    string sGHYB = rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "0", false);
                    // Cells (5,0) and (5,3) are captured before the formula recalculation. They
                    // are written back after it, so the recalculation cannot leave its own results
                    // in them.
                    string sCSJSYB = rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "3", false);

                    //进行一次从新计算公司
                    rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();
                    //计算并显示“期初余额”
                    if (ExemptionDeductionGrid != null && ExemptionDeductionGrid.DataSource.Count() > 0)
                    {
                        // The counter follows the DataSource order, so each item's QCYE goes to
                        // column "3" of the matching row. For example, the third item lands in row
                        // "2".
                        int i = 0;
                        foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity item in ExemptionDeductionGrid.DataSource)
                        {
                            string k1 = item.QCYE;
                            ExemptionDeductionGrid.SetCellValue(k1, "3", i.ToString(), true, true);
                            i++;
                        }
                    }
                    // The same opening-balance write is repeated for the declaration grid, with
                    // its own row counter.
                    if (ExemptionDeductionDeclarationGrid != null && ExemptionDeductionDeclarationGrid.DataSource.Count() > 0)
                    {
                        int i = 0;
                        foreach (M_SMALLZNBS_JSXMEntity item in ExemptionDeductionDeclarationGrid.DataSource)
                        {
                            string k1 = item.QCYE;
                            ExemptionDeductionDeclarationGrid.SetCellValue(k1, "3", i.ToString(), true, true);
                            i++;
                        }
                    }
                    //加载之后赋值
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                    // Each of these cells receives its own current value again, with both trailing
                    // flags true like the other post-load writes.
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14", false), "4", "14", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false), "4", "16", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false), "5", "16", true, true);
                    #endregion
                    // Restores the values captured before RepeatComputationalFormulaGLBB.
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(sGHYB, "5", "0", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(sCSJSYB, "5", "3", true, true);
                    #region 进行所有控件事件的最后绑定，防止初始化赋值时调用该事件
                    //对“免税（减税）项目一”中“期初余额”的文本框进行委托赋值；
                    Control.CellValueChange += new ControlCommon.CellValueChangeHandler(this.txtTaxExemptoinCellValueChange);
                    //对“免税（减税）项目一”中 “浏览“按钮的按钮事件赋值；
                    Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(this.btnTaxExemptoin_Click);
                    //对“免税（减税）项目一”中“删除项目”按钮赋值；
                    Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(this.btnDelTaxExemptoin_Click);
                    //对“免税（减税）项目二”中“期初余额”的文本框进行委托赋值；
                    Control.CellValueChange += new ControlCommon.CellValueChangeHandler(this.txtTaxReductionCellValueChange);
                    //对“免税（减税）项目二”中 “浏览“按钮的按钮事件赋值；
                    Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(this.btnTaxReduction_Click);
                    //对“免税（减税）项目二”中“删除项目”按钮赋值；
                    Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(this.btnDelTaxReduction_Click);

                    #endregion
                    // Set after the handlers are attached and the final cell values are written.
                    ISFrist = true;
                    GetInformationMessageZNSB();
                    // Records a successful load with "true" and no message.
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH  , "true", null);

                }
                catch (Exception ex)
                {
                    // Any exception in the load is handled on the dispatcher thread. It records
                    // "false" with the exception message, shows the error and closes this
                    // control's tab.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            else
            {
                // For a non-"100" code, closes the loading window, warns with the service's
                // returnMessage, records "false" with that message and closes the tab.
                Dispatcher.Invoke(new Action(() =>
                {
                    string strMessage = "";
                    strMessage = smallReportBaseDataEntity.returnMessage;
                    ldwindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, strMessage);
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false",strMessage);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
    }
}
