/*
 * A WPF user control that edits, checks and manages the button state of a unit taxpayer's tax
 * registration form. Clicking the verification button runs VerificationForm, which applies
 * required-field and format rules to the form's controls in a fixed order and reports the first
 * rule that fails. ReportShow places report grids, taken from a dictionary, into the
 * gSWDJB_SYDWNSR grid through SetReportPanel, which also hooks each grid's CellValueChange and
 * DataBindingFinish events to this control. Any cell edit resets the fill status _TBZT to "0", and
 * ChangeButtonStatus then restyles the toolbar buttons and connector shapes for status codes "0"
 * to "4".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.DWNSRSWDJB.DWNSRSWDJBTemplateEntity;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    public partial class SWDJB_SYDWNSR : UserControl
    {
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        private string _CZWDBH;//操作唯一编号
        /// <summary>
        /// Written as "0" by CellValueChange on every cell edit and then passed to
        /// ChangeButtonStatus, whose cases cover only "0" through "4".
        /// </summary>
        private string _TBZT;//填报状态
        private LoadlingWindow ldwindow;
        /// <summary>
        /// 填报时间
        /// </summary>
        private DateTime TBRQ;
        /// <summary>
        /// 所属开始时间
        /// </summary>
        private DateTime SSKSRQ;
        /// <summary>
        /// 所属结束时间
        /// </summary>
        private DateTime SSJSRQ;
        /// <summary>
        /// 凭证种类代码 '921',
        /// </summary>
        private string PZZLDM = "921";

        #region 初期化
        /// <summary>
        /// 构造方法
        /// </summary>
        public SWDJB_SYDWNSR()
        {
            // Builds the XAML tree, so the named controls (NSRSBH, gSWDJB_SYDWNSR, the buttons and
            // shapes) can be used only after this call.
            InitializeComponent();
        }

        #endregion

        #region 校验
        /// <summary>
        /// 校验
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // VerificationForm returns the sentinel "0" when every rule passes, or otherwise
                // the message of the first rule that failed. Only one message is shown at a time,
                // so the user fixes one problem per click.
                string VerificationFormValue = VerificationForm();
                // The comparison is on the exact string "0"; any other returned text is treated as
                // an error message and shown in the alert box.
                if (VerificationFormValue.Equals("0"))
                {
                    // The Tips box needs no button type here, whereas the Alert call below passes
                    // a title and MibetoMessageButtonType.OK.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Tips, "校验通过，请单击提交按钮将报表提交到国税局。");

                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, VerificationFormValue, "校验错误", MibetoMessageButtonType.OK);
                }
            }
            catch (Exception)
            {
                // Exceptions from the check are not handled here and pass on to the caller of the
                // click handler.
                throw;
            }
        }
        /// <summary>
        /// 校验规则
        /// </summary>
        private string VerificationForm()
        {
            try
            {
                // Rules run only while the tab item tiSWDJB_SYDWNSR is visible. When it is hidden
                // or collapsed, the method skips every check and returns "0", so verification
                // passes.
                if (tiSWDJB_SYDWNSR.Visibility == Visibility.Visible)
                {
                    //2-1.
                    if (Common.CheckNullCellForCommon(NSRSBH.Text.ToString().Trim()))
                    {
                        // Each required-field check passes the control's trimmed text to
                        // Common.CheckNullCellForCommon, and returns as soon as that call flags a
                        // field. The checks run top to bottom, so an empty field further down is
                        // reported only after every field above it is filled. All required checks
                        // come before the format checks below, so an empty field gives the
                        // "required" message and not a length or range message.
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“纳税人识别号”必填";
                    }
                    //2-2.
                    if (Common.CheckNullCellForCommon(NSRMC.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“纳税人名称”必填";
                    }
                    //2-3.
                    if (Common.CheckNullCellForCommon(DJZCLX.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“登记注册类型”必填";
                    }
                    //2-4.
                    if (Common.CheckNullCellForCommon(KYSLRQ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“开业（设立时间）”必填";
                    }
                    //2-5.
                    if (Common.CheckNullCellForCommon(ZC_DZ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“注册地址”必填";
                    }
                    //2-6.
                    if (Common.CheckNullCellForCommon(ZC_YZBM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“邮政编码”必填";
                    }
                    //2-7.
                    if (Common.CheckNullCellForCommon(ZC_LXDH.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“联系电话”必填";
                    }
                    //2-8.
                    if (Common.CheckNullCellForCommon(SCJY_DZ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“生产经营地址”必填";
                    }
                    //2-9.
                    if (Common.CheckNullCellForCommon(SCJY_YZBM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“邮政编码”必填";
                    }
                    //2-10.
                    if (Common.CheckNullCellForCommon(SCJY_LXDH.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“联系电话”必填";
                    }
                    //2-11.
                    if (Common.CheckNullCellForCommon(SCJYQXQ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“生产经营期限起”必填";
                    }
                    //2-12.
                    if (Common.CheckNullCellForCommon(SCJYQXZ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“生产经营期限止”必填";
                    }
                    //2-13.
                    if (Common.CheckNullCellForCommon(PZSLJG.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“批准设立机关”必填";
                    }
                    //2-14.
                    if (Common.CheckNullCellForCommon(HSFS.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“核算方式”必填";
                    }
                    //2-15.
                    if (Common.CheckNullCellForCommon(SYKJZD.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“适用会计制度”必填";
                    }
                    //2-16.
                    if (Common.CheckNullCellForCommon(CYRS.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“从业人数”必填";
                    }
                    //2-17.
                    if (Common.CheckNullCellForCommon(ZHY.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“主行业”必填";
                    }
                    //2-18.
                    if (Common.CheckNullCellForCommon(JYFW.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“经营范围”必填";
                    }
                    //2-20.
                    if (Common.CheckNullCellForCommon(DWXZ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“单位性质”必填";
                    }
                    //2-21.
                    if (Common.CheckNullCellForCommon(FDDBR.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“法定代表人”必填";
                    }
                    //2-22.
                    if (Common.CheckNullCellForCommon(FDDBR_ZJLX.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“证件类型”必填";
                    }
                    //2-23.
                    if (Common.CheckNullCellForCommon(FDDBR_ZJHM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“证件号码”必填";
                    }
                    //2-24.
                    if (Common.CheckNullCellForCommon(FDDBR_GDHM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“固定电话”必填";
                    }
                    //2-25.
                    if (Common.CheckNullCellForCommon(FDDBR_YDHM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“移动电话”必填";
                    }
                    //2-26.
                    if (Common.CheckNullCellForCommon(CWFZR.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“财务负责人”必填";
                    }
                    //2-27.
                    if (Common.CheckNullCellForCommon(CWFZR_ZJLX.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“证件类型”必填";
                    }
                    //2-28.
                    if (Common.CheckNullCellForCommon(CWFZR_ZJHM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“证件号码”必填";
                    }
                    //2-29.
                    if (Common.CheckNullCellForCommon(CWFZR_GDHM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“固定电话”必填";
                    }
                    //2-30.
                    if (Common.CheckNullCellForCommon(CWFZR_YDHM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“移动电话”必填";
                    }
                    //2-33.
                    if (Common.CheckNullCellForCommon(ZCZB.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“注册资本”必填";
                    }
                    //2-38.
                    if (Common.CheckNullCellForCommon(JGLX.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“机构类型”必填";
                    }
                    //2-38.
                    if (Common.CheckNullCellForCommon(NSR_ZT.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“纳税人状态”必填";
                    }
                    //2-44.
                    if (Common.CheckNullCellForCommon(JDXZ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单 位纳税人税务登记表中的“街道乡镇”必填";
                    }
                    //2-45.
                    if (Common.CheckNullCellForCommon(LSGX.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“隶属关系”必填";
                    }
                    //2-46.
                    if (Common.CheckNullCellForCommon(GSZGSWJ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“国税主管税务局”必填";
                    }
                    //2-47.
                    if (Common.CheckNullCellForCommon(ZGSWJGBM.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“主管税务机关（部门）”必填";
                    }
                    //2-50.
                    if (Common.CheckNullCellForCommon(SLRQ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“受理日期”必填";
                    }
                    //2-51.
                    if (Common.CheckNullCellForCommon(HZRQ.Text.ToString().Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“核准日期”必填";
                    }
                    //3-5.
                    if (!string.IsNullOrEmpty(ZCZB.Text) && ZCZB.Text == "0")
                    {
                        // This check compares the raw text with "0" as a string, not as a number.
                        // For example, "0" fails here, while "0.00" or "00" passes this particular
                        // check.
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“注册资本”不能为0";
                    }
                    //3-10.
                    if (!string.IsNullOrEmpty(NSRSBH.Text) && NSRSBH.Text.Length != 15)
                    {
                        // The length is measured on the untrimmed text, unlike the required check
                        // above, which trims first. For example, a 14-character value fails, and a
                        // 15-character value with a trailing space also fails because its length
                        // is 16.
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“纳税人识别号“长度为15位";
                    }
                    //3-16.
                    if (!string.IsNullOrEmpty(CYRS.Text))
                    {
                        // The text is converted by Common.ChangeCellqTONumericForCommon before the
                        // range test, so the bounds apply to the converted number rather than to
                        // the text.
                        var num = Common.ChangeCellqTONumericForCommon(CYRS.Text);
                        // The allowed range is 2 to 10000 inclusive. For example, 1 is rejected, 2
                        // and 10000 are accepted, and 10001 is rejected.
                        if (num < 2 || num > 10000)
                        {
                            return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“从业人数“不能大于10000人或小于2";
                        }
                    }
                    //3-20.
                    if (!string.IsNullOrEmpty(ZC_DZ.Text) && (ZC_DZ.Text.Length) < 5)
                    {
                        // The minimum length is 5 characters, counted on the untrimmed text. For
                        // example, a 4-character address fails and a 5-character address passes.
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“注册地址“长度小于5";
                    }
                    //3-25.
                    if (!string.IsNullOrEmpty(SCJY_DZ.Text) && (SCJY_DZ.Text.Length) < 5)
                    {
                        // This rule works the same way as the registered-address rule, but applies
                        // to the production and business address, with the same 5-character
                        // minimum.
                        return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“生产经营地址“长度小于5";
                    }
                    //3-23
                    if (!string.IsNullOrEmpty(ZC_YZBM.Text))
                    {
                        // The postal code must have exactly 6 characters before its prefix is
                        // read. This ordering is what makes the Substring(0, 2) below valid,
                        // because that call would throw on text shorter than 2 characters.
                        if (ZC_YZBM.Text.Length != 6)
                        {
                            return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“纳税人注册地邮政编码“必须是六位";
                        }
                        else
                        {
                            // The prefix must be one of the four listed two-character strings. For
                            // example, "610000" passes, "710000" fails the prefix rule, and
                            // "61000" fails the length rule first.
                            string text = ZC_YZBM.Text.Substring(0, 2);
                            if (text != "61" && text != "62" && text != "63" && text != "64")
                            {
                                return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“纳税人注册地邮政编码“前两位必须是61或62或63或64";
                            }
                        }
                    }
                    //3-28
                    if (!string.IsNullOrEmpty(SCJY_YZBM.Text))
                    {
                        if (SCJY_YZBM.Text.Length != 6)
                        {
                            return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“生产经营地邮政编码“必须是六位";
                        }
                        else
                        {
                            // This branch repeats the registered-address postal code logic for the
                            // production and business postal code: the length is checked first, so
                            // the two-character Substring is always in range.
                            string text = SCJY_YZBM.Text.Substring(0, 2);
                            if (text != "61" && text != "62" && text != "63" && text != "64")
                            {
                                return "不符合规则：" + Environment.NewLine + "单位纳税人税务登记表中的“生产经营地邮政编码“前两位必须是61或62或63或64";
                            }
                        }
                    }
                }
                // This is reached when every rule passes, or when the tab item is not visible.
                // btnVerification_Click treats the value as success.
                return "0";
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 填报
        private void CommonCellValueChange(object sender, TextChangedEventArgs e)
        {

        }
        /// <summary>
        /// 报表生成方法
        /// </summary>
        /// <typeparam name="T">对象泛型</typeparam>
        /// <param name="panel">面板</param>
        /// <param name="rowNumber">显示行号</param>
        /// <param name="reportDataGrid">报表对象</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The grid is placed in the given row of the panel, in column 0, spanning five
                // columns, so its row position alone decides where it appears.
                Grid.SetRow(reportDataGrid, rowNumber);
                Grid.SetColumn(reportDataGrid, 0);
                Grid.SetColumnSpan(reportDataGrid, 5);
                panel.Children.Add(reportDataGrid);
                // Both handlers are added on each call. Calling this method twice for the same
                // grid would subscribe them twice and make each event fire twice into this
                // control.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                //最初数据取得时报表数据不会出现，这时候将该值设为false
                reportDataGrid.FormTheInitialization = false;
                // The grid is registered under its own Name in this control's name scope so that
                // FindName can locate it later. WPF's RegisterName throws if that name is already
                // registered, so each grid must pass through this method only once.
                RegisterName(reportDataGrid.Name, reportDataGrid);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary">报表名字典</param>
        /// <param name="formulaCellNames">公式格式名列表</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                {
                    // The dictionary indexer throws if the key is absent. The 'as' cast yields
                    // null when the entry is a different type, and SetReportPanel would then fail
                    // when it uses the grid.
                    ReportDataGrid<M_SB_SWDJB_FZJGXXEntity> reportDataGrid3 =
                    reportDictionary["M_SB_SWDJB_FZJGXX"] as ReportDataGrid<M_SB_SWDJB_FZJGXXEntity>;
                    // FZJGXX is added first but goes into row 25. The TZFXX grid added next goes
                    // into row 24, so it appears above, because only the row number fixes position
                    // and the order of adding does not.
                    SetReportPanel(gSWDJB_SYDWNSR, 25, reportDataGrid3);
                }

                {
                    ReportDataGrid<M_SB_SWDJB_TZFXXEntity> reportDataGrid4 =
                    reportDictionary["M_SB_SWDJB_TZFXX"] as ReportDataGrid<M_SB_SWDJB_TZFXXEntity>;
                    SetReportPanel(gSWDJB_SYDWNSR, 24, reportDataGrid4);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表生成
        /// </summary>
        /// <returns>生成报表</returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ,
                                      string QYSH, Dictionary<String, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> drDic = new Dictionary<string, object>();

                // Only the status code "01" has a branch. Any other code falls straight through to
                // return the dictionary.
                switch (SBZTBM)
                {
                    case "01":
                        // The key is built from the selected enterprise's tax number, the PZZL_DM
                        // of that enterprise's status entry for PZZLDM ("921"), and the SSJSRQ
                        // field (this.SSJSRQ), not the SSJSRQ parameter of the same name.
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                        // Loads the filing master record stored under the key built above.
                        UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(applyKey);
                        break;

                }
                return drDic;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 单元格值改变时的处理
        /// </summary>
        /// <param name="sender">发起者</param>
        /// <param name="e">传入事件</param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit in any hooked grid marks the form as being filled ("0") again.
                // ChangeButtonStatus then clears the saved and verified highlights, so the user
                // must save and verify again after changing data.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                //取得事件发起者
                TextBox t1 = sender as TextBox;
                //取得事件发起者
                ComboBox c1 = sender as ComboBox;
                //取得事件发起者
                CheckBox ck1 = sender as CheckBox;

                // Returns null whether or not the sender is a TextBox, ComboBox or CheckBox.
                return null;
            }
            catch (Exception ex)
            {
                // Errors are shown in a system error box and null is returned, so an exception
                // here does not propagate back into the grid that raised the event.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 所有报表数据绑定完成后调用该方法保存状态或者做相对操作
        /// </summary>
        /// <param name="uc">取得调用该方法的报表给予判定</param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                // SetReportPanel subscribes this handler to every grid's DataBindingFinish event.
                // It returns null for every grid.
                return null;
            }
            catch (Exception ex)
            {
                // As in CellValueChange, exceptions are shown in a system error box and do not
                // propagate into the grid.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 按钮状态控制
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // The status codes form a progression. "0" shows every connector in the
                // #FFE4E4E4/#FFC7C7C7 pair; "1" switches the save connector and btnSave to their
                // active look; "2" also activates the verification connector and btnVerification;
                // "3" and "4" collapse the editing controls. A value outside "0" to "4" matches no
                // case and leaves every control as it was.
                switch (TBZT)
                {
                    case "0":
                        // Each brush is created anew from a hex string through
                        // ReportHelper.ToColor. The fill and stroke are set as a pair for each
                        // connector shape.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        // FindResource throws if no style with this key can be found from this
                        // control, so the DataGridTitleButtonNormal and
                        // DataGridTitleButtonActivate keys must stay defined.
                        btnSave.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        btnReset.IsEnabled = true;
                        btnReset.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        // btnCutPayment stays disabled in states "0", "1" and "2" and is enabled
                        // only in state "3".
                        btnCutPayment.IsEnabled = false;
                        break;
                    case "1":
                        // In state "1", only baSaveAndVerification and btnSave take the active
                        // #FF76B2EE/#FF63A5E8 pair and the active style. The verification and
                        // submit connectors keep the "0" colours.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        btnReset.IsEnabled = true;
                        btnReset.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        btnCutPayment.IsEnabled = false;
                        break;
                    case "2":
                        // In state "2", the save and verification connectors and buttons are
                        // active. baSubmitAndCutPayment and btnSubmit still keep the state "0"
                        // look.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = (Style)this.FindResource("DataGridTitleButtonActivate");
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        btnReset.IsEnabled = true;
                        btnReset.Style = (Style)this.FindResource("DataGridTitleButtonNormal");
                        btnCutPayment.IsEnabled = false;
                        break;
                    case "3":
                        // States "3" and "4" change Visibility only. Cases "0" to "2" never set
                        // Visibility back to Visible, so controls collapsed here stay collapsed if
                        // the status later returns to "0", "1" or "2".
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        btnCutPayment.IsEnabled = true;
                        break;
                    case "4":
                        // State "4" collapses the same controls as state "3", and also collapses
                        // btnCutPayment, so no toolbar button is left visible.
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        btnCutPayment.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from creating brushes or looking up styles are rethrown to the caller, so
                // CellValueChange shows them in its error box.
                throw ex;
            }
        }

        #endregion
    }
}
