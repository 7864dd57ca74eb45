/*
 * Loads the small-scale VAT return screen. It fetches base data for the selected enterprise and
 * period, and only on return code "100" does it read the "SmallVAT" templates, cache the
 * tax-category flags and rates into the control's fields, build or refill the report grids, and
 * set up buttons, columns, read-only cells and tooltips. It then restores a few main-table cells
 * after the formulas are recomputed, copies each exemption row's QCYE into the grid, and
 * subscribes the exemption and reduction handlers on a fresh ControlCommon. Success and failure
 * are both reported through Common.ExecuteDataWriteBack, and a failure also shows an error box and
 * closes the tab on the dispatcher thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 小规模纳税人申报表（新）
    /// </summary>
    public partial class UCSmallVATtestNew : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Wrapper holding a single BODYEntity; every field of the body, success included, is a
        /// string.
        /// </summary>
        public class YCSBDEntity
        {
            public BODYEntity body { get; set; }
        }

        public class BODYEntity
        {
            public string message { get; set; }

            public string msgCode { get; set; }

            public string value { get; set; }

            public string success { get; set; }
        }

        #region 数据统计方法

        /// <summary>
        /// Row type with a category, code, name and three double amounts.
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
        /// 数据统计代码
        /// </summary>
        void LoadReportData()
        {

            //获取底色单元格所需的数据
            SmallReportBaseDataEntity smallReportBaseDataEntity = GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, PeriodStartDate, PeriodEndDate, vatBasicData, IsUpdateReport, CommonInfo, out ReturnDictionaryYSBMX);

            //主附表长期数据
            smallReportBaseLSBC = smallReportBaseDataEntity;

            // Any code other than "100" falls to the else branch, which shows returnMessage and
            // closes the tab.
            if (smallReportBaseDataEntity.returnCode.Equals("100"))
            {
                UC_SB_VATBBMBBLL uc_sb_VATBBMBBLL = new UC_SB_VATBBMBBLL();

                //筛选条件
                UC_SB_BBMBEntity uc_sb_bbmbScreenEntity = new UC_SB_BBMBEntity();
                uc_sb_bbmbScreenEntity.MBLB = "SmallVAT";
                // Only templates whose MBLB is "SmallVAT" are returned for use in DrawReportNEW.
                List<UC_SB_BBMBEntity> listUFT_SB_BBMB = uc_sb_VATBBMBBLL.ScreenUC_SB_BBMB(uc_sb_bbmbScreenEntity);
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (listUFT_SB_BBMB != null)
                {
                    foreach (UC_SB_BBMBEntity uc_sb_bbmbTempEntity in listUFT_SB_BBMB)
                    {
                        // Templates are keyed by MBMC and the first one with a given name wins, so
                        // later duplicates are dropped instead of making Add throw; a null list
                        // leaves dTemplate empty.
                        if (!dTemplate.ContainsKey(uc_sb_bbmbTempEntity.MBMC))
                        {
                            dTemplate.Add(uc_sb_bbmbTempEntity.MBMC, uc_sb_bbmbTempEntity);
                        }
                    }
                }


                Dictionary<string, Object> reportDictionary = null;
                // Both period bounds start as the current time and are handed to DrawReportNEW
                // unchanged.
                DateTime SSKSSJ = DateTime.Now;
                DateTime SSJSSJ = DateTime.Now;

                try
                {
                    #region 参数缓存
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.szlbDm))
                    {
                        // Only category "01" hides attached table 1; any other value leaves
                        // IsFB1show as it was.
                        if (smallReportBaseDataEntity.returnData.szlbDm == "01")
                        {
                            IsFB1show = false;
                        }
                    }
                    CategoryCode = smallReportBaseDataEntity.returnData.szlbDm;
                    // The threshold comes from zzsqzd for "01" and from zzsysfwqzd for "02"; other
                    // codes leave dStartTaxMoney unchanged, and a non-numeric string makes
                    // double.Parse throw into the catch below.
                    if (CategoryCode == "01")
                    {
                        dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsqzd);
                    }
                    else if (CategoryCode == "02")
                    {
                        dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsysfwqzd);
                    }
                    // Each flag is true only for an exact "Y"; null, "N" or lowercase "y" all give
                    // false.
                    IsCurrentLimitFlag = smallReportBaseDataEntity.returnData.dqdeBz == "Y";
                    IsMicroEnterprise = smallReportBaseDataEntity.returnData.isXW == "Y";
                    IsGtFlag = smallReportBaseDataEntity.returnData.isGT == "Y";
                    TaxRate = smallReportBaseDataEntity.returnData.zsl;
                    SecondaryTaxRate = smallReportBaseDataEntity.returnData.zsl1;
                    ServiceInvoiceAmount = smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;
                    IsVatGeneralTaxpayerFlag = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y";
                    string QYSH = App.SelectedQYXX.QYSH;
                    // Looked up by enterprise tax number and then TaxCategoryCode; a missing key
                    // throws and is handled by the catch.
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode];
                    #endregion

                    #region 报表化
                    #region  报表设置
                    Initialization();
                    // A new ControlCommon is created on every load, so the event subscriptions
                    // further down attach to this instance only.
                    Control = new ControlCommon(this.Resources);
                    //智能申报使用0不显示 1智能申报
                    ButtonState = "0";
                    //反填数据
                    if ((ReturnDictionaryYSBMX != null) && (ReturnDictionaryYSBMX.Count > 0))
                    {
                        // A non-empty previously saved dictionary is reused as-is; otherwise the
                        // report is drawn from the templates and base data.
                        reportDictionary = ReturnDictionaryYSBMX;
                    }
                    if ((reportDictionary == null) || (reportDictionary.Count == 0))
                    {
                        if (reportDictionary != null)
                        {
                            reportDictionary.Clear();
                        }

                        // DrawReportNEW also sets FillStatus and ApplyKey through its out
                        // parameters.
                        reportDictionary = DrawReportNEW(out FillStatus, out ApplyKey, SSKSSJ, SSJSSJ, App.SelectedQYXX.QYSH, smallReportBaseDataEntity, dTemplate);
                    }
                    else
                    {
                        // When saved data is reused, ApplyKey is rebuilt from the enterprise, tax
                        // category and period instead.
                        ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);
                    }
                    #endregion

                    #region 报表数据
                    //基础资料区
                    List<string> lst = new List<string>();
                    // Without ZbJcxx the basic-data step is skipped and ReportShow receives an
                    // empty list.
                    if (smallReportBaseDataEntity.returnData.ZbJcxx != null)
                    {
                        //主表基础资料
                        WriteReportBasicData(reportDictionary, smallReportBaseDataEntity, out lst);

                    }
                    if (reportDictionary != null)
                    {
                        //报表数据
                        ReportShow(reportDictionary, lst);
                    }
                    #endregion
                    #endregion

                    #region 控件权限
                    // ButtonState was set to "0" above, which marks this as the non-intelligent
                    // declaration mode.
                    ChangeButtonStatus(ButtonState);
                    #endregion

                    #region 初始化样式
                    //格式化列宽
                    SetTableColVisibility();
                    SetCellReadOnly();
                    //提示
                    SetSFMXBFootToolTip();
                    #endregion

                    #region 初始化数据
                    // These two cells are read before the formulas are recomputed and written back
                    // at the end, so the recomputation cannot overwrite their loaded values.
                    string TBZB_0_9 = this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "0");
                    string TBZB_0_13 = this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "3");
                    rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();

                    // The counter i follows DataSource enumeration order, so each model's QCYE is
                    // written to the grid row at the same position.
                    if (this.ExemptionDetailGrid != null && this.ExemptionDetailGrid.DataSource.Count() > 0)
                    {
                        int i = 0;
                        foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity model in this.ExemptionDetailGrid.DataSource)
                        {
                            string QCYE = model.QCYE;
                            this.ExemptionDetailGrid.SetCellValue(QCYE, "3", i.ToString());
                            i++;
                        }
                    }

                    //智能申报时
                    if (this.ExemptionDetailOnlineGrid != null && this.ExemptionDetailOnlineGrid.DataSource.Count() > 0)
                    {
                        int i = 0;
                        foreach (M_SMALLZNBS_JSXMEntity model in this.ExemptionDetailOnlineGrid.DataSource)
                        {
                            string QCYE = model.QCYE;
                            this.ExemptionDetailOnlineGrid.SetCellValue(QCYE, "3", i.ToString());
                            i++;
                        }
                    }

                    // Cell ("5","14") takes dqdeYsfwHdxse from the base data, and the next three
                    // calls pass each cell's current value back through SetCellValue.
                    this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14");
                    this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14"), "4", "14");
                    this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16"), "4", "16");
                    this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16"), "5", "16");
                    this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(TBZB_0_9, "5", "0");
                    this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(TBZB_0_13, "5", "3");

                    #endregion
                    //另行说明减免
                    Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxExemptoinCellValueChange);
                    // CellValueChange and ButtonDelClick each receive two handlers in this block,
                    // one for exemptions and one for reductions, and both run whenever the event
                    // fires.
                    Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(btnTaxExemptoin_Click);
                    Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxExemptoin_Click);

                    //减免税填写
                    Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxReductionCellValueChange);
                    Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(btnTaxReduction_Click);
                    Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxReduction_Click);

                    // ISFrist is set only after the grids are filled and the handlers are
                    // attached.
                    ISFrist = true;

                    // 智能化申报 赋值 主附表长期数据
                    GetInformationMessageZNSB();

                    // Reports a successful load as "true" together with strTZLR.
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);
                }
                catch (Exception ex)
                {
                    // Dispatcher.Invoke runs the error handling synchronously on the UI thread. It
                    // records "false" with the exception message, shows the error and closes this
                    // tab; the return exits only the lambda.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        Common.CloseTabItemByUserControl(this);
                        return;
                    }));
                }
            }
            else
            {
                // Failure path for a non-"100" code: it shows returnMessage in an error box,
                // records it as "false" and closes the tab on the UI thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    #region 错误界面
                    string strError = "";
                    strError = smallReportBaseDataEntity.returnMessage;
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorOK, strError);
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", strError);
                    Common.CloseTabItemByUserControl(this);
                    return;
                    #endregion
                }));
            }
        }
        #endregion

    }
}
