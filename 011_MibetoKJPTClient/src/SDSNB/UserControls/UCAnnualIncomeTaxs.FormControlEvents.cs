/*
 * Event handlers for a WPF user control that edits an annual enterprise income tax return. They
 * cover choosing which report tables to fill (with dependent and mutually exclusive tables),
 * limiting and formatting text input, and adding, editing and deleting rows through a QYCZWindow
 * dialog whose SaveNBSDS object carries state from one dialog to the next. They also handle
 * warnings from basic-information radios and a one-click zero filing flow: reset the data, verify
 * it, confirm with the user, then submit. Most change handlers set reportStatus to "0" and pass it
 * to ChangeButtonStatus only when IsLoadingOver is true, so loading data triggers no prompts.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 切换查询表格

        /// <summary>
        /// 表格切换按钮（存储已点击的）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListTable_RadioButton_Click(object sender, RoutedEventArgs e)
        {
            //企业类型是否有业务逻辑关系
            bool isHasRelationship = false;
            // Any exception is reported through ShowSystemErrorMesssgeBoxMibeto instead of
            // propagating. This includes a listed table name that has no matching RadioButton,
            // because FindName then yields null.
            try
            {
                RadioButton rdb = sender as RadioButton;
                // The first seven characters are the table code, e.g. "A101010TB" gives "A101010".
                // A name shorter than seven characters makes Substring throw into the catch.
                string tbBName = rdb.Name.Substring(0, 7);
                // The remainder of the name picks the branch: "A101010TB" leaves "TB" and takes
                // the first branch, while a name like "A101010BTB" leaves "BTB" and takes the else
                // branch. YFXMKJJKCYJKFFYQKSJBTB is listed explicitly because its remainder after
                // seven characters is not "TB".
                isHasRelationship = rdb.Name.Substring(7, rdb.Name.Length - 7).Equals("TB") || rdb.Name.Equals("YFXMKJJKCYJKFFYQKSJBTB")?true:false;
                List<string> fkZTableName = new List<string>();
                List<string> skFZTableName = new List<string>();
                // Both lists start empty and are filled by GetFatherAndSonNode from listTableNode.
                // Names from the second list are looked up below with a "TB" suffix, and names
                // from the first list with "BTB".
                GetFatherAndSonNode(tbBName, fkZTableName, skFZTableName, listTableNode, false);
                // Setting IsChecked from code raises Checked and Unchecked but not Click, so the
                // radios changed in this branch do not re-enter this handler.
                if (isHasRelationship)//若为选中判断影响的表
                {
                    //判断是否企业类型更改
                    if (rdb.Name.Equals("A101010TB") || rdb.Name.Equals("A102010TB"))
                    {
                        //会计制度（企业类型）
                        if (enterpriseTypeCode != null && !enterpriseTypeCode.Equals("0"))
                        {
                            // A101010 and A102010 correspond to enterpriseTypeCode "0", and a null
                            // code skips the prompt. Answering No unchecks only the clicked radio
                            // and returns before any other radio changes.
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "您勾选的企业类型报表与金三系统获取的企业类型不符，点击“确认”继续修改；点击“取消”放弃修改。", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                            {
                                rdb.IsChecked = false;
                                return;
                            }
                        }
                        // Unlike the A101020 branch, this one checks Form105090Radio and
                        // Form105070Radio instead of clearing them.
                        Form101010Radio.IsChecked = true;
                        Form102010Radio.IsChecked = true;
                        Form104000Radio.IsChecked = true;
                        Form105090Radio.IsChecked = true;
                        Form105070Radio.IsChecked = true;

                        form101020Sub.IsChecked = true;
                        form102020Sub.IsChecked = true;
                        form103000Sub.IsChecked = true;
                    }
                    else if (rdb.Name.Equals("A101020TB") || rdb.Name.Equals("A102020TB"))
                    {
                        //会计制度（企业类型）
                        if (enterpriseTypeCode != null && !enterpriseTypeCode.Equals("1"))
                        {
                            // A101020 and A102020 correspond to enterpriseTypeCode "1". A refusal
                            // undoes the click and stops.
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "您勾选的企业类型报表与金三系统获取的企业类型不符，点击“确认”继续修改；点击“取消”放弃修改。", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                            {
                                rdb.IsChecked = false;
                                return;
                            }
                        }
                        Form101020Radio.IsChecked = true;
                        Form102020Radio.IsChecked = true;
                        Form104000Radio.IsChecked = true;
                        // Here 105090 and 105070 are cleared, and the 010 Sub controls are checked
                        // rather than the 020 ones.
                        Form105090Radio.IsChecked = false;
                        Form105070Radio.IsChecked = false;

                        form101010Sub.IsChecked = true;
                        form102010Sub.IsChecked = true; 
                        form103000Sub.IsChecked = true;                         
                    }
                    else if (rdb.Name.Equals("A103000TB"))
                    {
                        //会计制度（企业类型）
                        if (enterpriseTypeCode != null && !enterpriseTypeCode.Equals("2"))
                        {
                            // A103000 corresponds to enterpriseTypeCode "2".
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "您勾选的企业类型报表与金三系统获取的企业类型不符，点击“确认”继续修改；点击“取消”放弃修改。", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                            {
                                rdb.IsChecked = false;
                                return;
                            }
                        }
                        // A103000 and A104000 exclude each other. When A104000 is already checked,
                        // the user must confirm before continuing, and a refusal undoes only the
                        // current click.
                        if (Form104000Radio.IsChecked == true)
                        {
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "“A103000与A104000不能同时勾选，点击“确认”选择，点击“取消”放弃选择！", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                            {
                                rdb.IsChecked = false;
                                return;
                            }
                            // On confirmation, form104000Sub is checked and the 105090 and 105070
                            // radios are cleared.
                            form104000Sub.IsChecked = true;
                            Form105090Radio.IsChecked = false;
                            Form105070Radio.IsChecked = false;
                        }
                        // These four Sub controls and the clearing of 105090 and 105070 apply
                        // whether or not A104000 was checked.
                        form101010Sub.IsChecked = true;
                        form102010Sub.IsChecked = true;
                        form101020Sub.IsChecked = true;
                        form102020Sub.IsChecked = true;
                        Form105090Radio.IsChecked = false;
                        Form105070Radio.IsChecked = false;
                    }
                    else if (rdb.Name.Equals("A107042TB"))
                    {
                        // A107041 and A107042 exclude each other. Confirming clears the other
                        // radio plus 105090 and 105070; when A107041 is unchecked, nothing else
                        // changes.
                        if (Form107041Radio.IsChecked == true)
                        {
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "“A107041与A107042不能同时勾选，点击“确认”选择，点击“取消”放弃选择！", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                            {
                                rdb.IsChecked = false;
                                return;
                            }
                            Form107041Radio.IsChecked = false;
                            Form105090Radio.IsChecked = false;
                            Form105070Radio.IsChecked = false;
                        }

                    }
                    else if (rdb.Name.Equals("A107041TB"))
                    {
                        // Same exclusion rule, seen from the A107041 side.
                        if (Form107042Radio.IsChecked == true)
                        {                           
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "提示：“A107041与A107042不能同时勾选，点击“确认”选择，点击“取消”放弃选择！", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                            {
                                rdb.IsChecked = false;
                                return;
                            }
                            Form107042Radio.IsChecked = false;
                            Form105090Radio.IsChecked = false;
                            Form105070Radio.IsChecked = false;
                        }

                    }
                    else if (rdb.Name.Equals("A104000TB")) 
                    {
                        // Mirror of the A103000 check: confirming unchecks Form103000Radio and
                        // checks form103000Sub.
                        if (Form103000Radio.IsChecked == true)
                        {
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "提示：“A103000与A104000不能同时勾选，点击“确认”选择，点击“取消”放弃选择！", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.No)
                            {
                                rdb.IsChecked = false;
                                return;
                            }
                            Form103000Radio.IsChecked = false;
                            form103000Sub.IsChecked = true;
                            Form105090Radio.IsChecked = false;
                            Form105070Radio.IsChecked = false;
                        }
                    }
                    // Each related name gets "TB" appended, e.g. "A104000" resolves to the control
                    // "A104000TB". Only enabled radios are checked, so disabled tables stay as
                    // they are.
                    foreach (var item in skFZTableName)
                    {
                        if ((this.FindName(item + "TB") as RadioButton).IsEnabled)
                        {
                            (this.FindName(item + "TB") as RadioButton).IsChecked = true;
                        }
                    }
                }
                else
                {
                    // In the non-"TB" case the names get "BTB" appended instead, matching the
                    // naming of the clicked control.
                    foreach (var item in fkZTableName)
                    {
                        if ((this.FindName(item + "BTB") as RadioButton).IsEnabled)
                        {
                            (this.FindName(item + "BTB") as RadioButton).IsChecked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion 

        #region A107041文本框输入长度限制
        /// <summary>
        /// A107041文本框输入长度限制的KEY事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A107041GJZDZCDGXKJLY_KeyDown(object sender, KeyEventArgs e)
        {
            try 
	        {
		       // Length is counted in bytes of Encoding.Default, the system's default code page,
		       // so a character encoded with two bytes counts twice. The check always reads
		       // EnterpriseSourceTextBox, whichever control raised the event.
		       int aa= System.Text.Encoding.Default.GetByteCount(EnterpriseSourceTextBox.Text);
               // The text is measured before the pressed key takes effect. For example, 76
               // two-byte characters (152 bytes) block further keys, while 75 (150 bytes) still
               // let one more key through.
               if (aa > 150)
               {
                   e.Handled = true;
               }
               else
               {
                   e.Handled = false;
               }
	        }
	        catch (Exception)
	        {

		        // Rethrows with the original stack trace.
		        throw;
	        }
        }
        #endregion

        #region 操作租赁区域信息

        /// <summary>
        /// 添加租赁区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The dialog receives ReportGrid row index 22 (the 23rd row) and two fields from
                // secondReportGrid's first row under fixed keys.
                Dictionary<string, string> dic=new Dictionary<string,string>();
                dic.Add("A100000_23H", ReportGrid.DataSource[22].JE);
                dic.Add("A105100_1H_4L", secondReportGrid.DataSource[0].SSJETSXSWCL);
                dic.Add("A105100_1H_5L", secondReportGrid.DataSource[0].ZZJETSXSWCL);
                // ReorgWindow.SaveNBSDS is read from the previous window before the field is
                // replaced, so the accumulated save entity carries into the new dialog. Mode "0"
                // with a null key adds a row, while editing passes "1" and the row's ZJ. If
                // ReorgWindow is still null, this access throws into the catch.
                ReorgWindow = new QYCZWindow(listCzSaveReport, null, "0", ReorgWindow.SaveNBSDS, dTemplate, dic);
                // ShowDialog blocks until the dialog closes, so the grid is refreshed only after
                // the user finishes.
                ReorgWindow.ShowDialog();
                // Clearing ItemsSource first forces the grid to rebuild even when the dialog
                // returns the same list instance. If the returned list is null, the grid stays
                // empty.
                ReportDataGrid.ItemsSource = null;
                if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                {
                    ReportDataGrid.ItemsSource = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 删除租赁区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a selected row of type SB_SDSNBA_CZ_CLBGEntity can be deleted. Any other
                // selection, or none, shows a notice and stops.
                SB_SDSNBA_CZ_CLBGEntity clbEntity = ReportDataGrid.SelectedItem as SB_SDSNBA_CZ_CLBGEntity;
                if (clbEntity == null)
                {
                    Common.ShowMesssgeBoxMibeto("未获取到选中项");
                    return;
                }

                // Only the That result proceeds; any other answer leaves the data unchanged.
                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该信息") == MibetoMessageResult.That)
                {
                    // UpdateZWCZNew takes the row's ZJ and the current save entity and returns the
                    // entity whose list is shown next. Storing it back into ReorgWindow.SaveNBSDS
                    // makes later add and edit dialogs start from the post-delete data.
                    SaveAnnualIncomeTaxReportEntity saveReport = Common.UpdateZWCZNew(clbEntity.ZJ, ReorgWindow.SaveNBSDS);
                    Common.ShowErrorMesssgeBoxMibeto("删除成功");

                    ReportDataGrid.ItemsSource = null;
                    ReportDataGrid.ItemsSource = saveReport.listSB_SDSNBA_CZ_CLBG;
                    ReorgWindow.SaveNBSDS = saveReport;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 编辑租赁区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SB_SDSNBA_CZ_CLBGEntity clbEntity = ReportDataGrid.SelectedItem as SB_SDSNBA_CZ_CLBGEntity;
                if (clbEntity == null)
                {
                    Common.ShowMesssgeBoxMibeto("未获取到选中项");
                    return;
                }

                // Editing opens the dialog in mode "1" for the selected row's ZJ; unlike adding,
                // no dictionary of amounts is passed.
                ReorgWindow = new QYCZWindow(listCzSaveReport, clbEntity.ZJ, "1", ReorgWindow.SaveNBSDS, dTemplate);
                ReorgWindow.ShowDialog();

                // ItemsSource is not cleared first here, so a null list leaves the previously
                // shown rows in place.
                if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                {
                    ReportDataGrid.ItemsSource = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 跨省开关复选框监听
        /// <summary>
        /// 跨省开关复选框监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbGX1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Yes enables the start date and both high-tech radios and sets
                // isAddAndDeleteButton to false. No clears and disables them and sets it to true.
                // If neither radio is checked, only ChangeButtonStatus runs.
                if (rbGroupYes.IsChecked == true)
                {
                    dpStartDate.IsEnabled = true;
                    rbHighTechFirst.IsEnabled = true;
                    rbHighTechSecond.IsEnabled = true;
                    foreach (var item in assetSummaryGrid.DataSource)
                    {
                        // Before each Refresh, every row's BES is reset to UnChanged.
                        item.BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                    assetSummaryGrid.isAddAndDeleteButton = false;
                    assetSummaryGrid.Refresh();
                }
                else if (rbGroupNo.IsChecked == true)
                {
                    // Values are cleared before disabling so the disabled controls keep no stale
                    // date or choice.
                    dpStartDate.SelectedDate = null;
                    dpStartDate.IsEnabled = false;
                    rbHighTechFirst.IsChecked = false;
                    rbHighTechFirst.IsEnabled = false;
                    rbHighTechSecond.IsChecked = false;
                    rbHighTechSecond.IsEnabled = false;
                    foreach (var item in assetSummaryGrid.DataSource)
                    {
                        item.BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                    assetSummaryGrid.isAddAndDeleteButton = true;
                    assetSummaryGrid.Refresh();
                }
                // This runs unconditionally: it is not gated by IsLoadingOver and does not update
                // reportStatus.
                ChangeButtonStatus("0");
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region A000000_107CheckCenter选择事件
        /// <summary>
        /// A000000_107选择事件监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbA000000_107_ISCSGJXZHJZHY_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // IsLoadingOver keeps checks made while data loads from prompting or changing
                // reportStatus.
                if (IsLoadingOver)
                {
                    RadioButton checkBox = sender as RadioButton;
                    if (checkBox != null)
                    {
                        // rule107Result works as a one-shot flag. Trace: the user checks the
                        // restricted-industry radio and answers No, so the flag becomes No and the
                        // radios are flipped back. If that flip raises this handler again, the
                        // flag is not None, so the else branch resets it to None without a second
                        // prompt.
                        if (rule107Result == MibetoMessageResult.None)
                        {
                            switch (checkBox.Name)
                            {
                                case "rbA000000_107_ISCSGJXZHJZHY":
                                    // Warns that declaring a restricted or prohibited industry
                                    // rules out small and micro enterprise preferences.
                                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "您选择了从事国家限制或禁止行业，将不能享受小微企业优惠，点击“确定”继续修改；点击“取消”放弃修改。", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }) == MibetoMessageResult.No)
                                    {
                                        rule107Result = MibetoMessageResult.No;
                                        RestrictedIndustryYesRadio.IsChecked = false;
                                        RestrictedIndustryNoRadio.IsChecked = true;
                                    }
                                    break;
                                case "rbA000000_107_NOCSGJXZHJZHY":
                                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "您选择了未从事国家限制或禁止行业，点击“确定”继续修改；点击“取消”放弃修改。", "温馨提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }) == MibetoMessageResult.No)
                                    {
                                        rule107Result = MibetoMessageResult.No;
                                        RestrictedIndustryNoRadio.IsChecked = false;
                                        RestrictedIndustryYesRadio.IsChecked = true;
                                    }
                                    break;
                                default:
                                    break;
                            }

                        }
                        else
                        {
                            rule107Result = MibetoMessageResult.None;
                        }
                    }
                    // reportStatus is reset to "0" even after a refused change.
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 企业信息表事件
        //资产总额（万元）
        private void txtA000000_105_ZCZE_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Losing focus on this total-assets box counts as an edit once loading is over.
                if (IsLoadingOver)
                {
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                }               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 汇总纳税企业
        //A000000_101汇总纳税企业选择事件
        private void A000000_101_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Choosing "No" sets IsA109010True and warns that A109000 and A109010 cannot be
                // filled. This handler never sets the flag back to false.
                if (A000000_101_NOT.IsChecked == true)//当选中是--否
                {
                    IsA109010True = true;
                    Common.ShowMesssgeBoxMibeto("当《基础信息表》101汇总纳税企业选择“否”时，A109000，A109010不能填报,请您确认所选填的报表！");
                }
            }
            catch (Exception ex)
            {
                // Errors here go straight to a MessageBox with the exception text rather than
                // through Common.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 执行会计准则或国家统一会计制度的类型--银行准则
        //rbA000000_201_ISYH银行业企业信息表
        /// <summary>
        /// ISYH选择是/否,ISZJ证卷,DB担保,BX保险
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbA000000_201_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // IsChecked is bool?, so a null state matches neither comparison and shows no
                // warning. The first warning depends only on Form105120Radio being unchecked, not
                // on which standard radio was clicked.
                if (Form105120Radio.IsChecked == false)//当未选中--报表
                {
                    IsTrueRoFalse = true;
                    Common.ShowMesssgeBoxMibeto("当《基础信息表》201企业会计准则选择银行，保险，证卷，担保时，A105120必选,请您确认所选填的报表！");
                }
                if (Form105120Radio.IsChecked == true)//当选中--报表
                {
                    // When A105120 is checked but none of the bank, securities, insurance or
                    // guarantee standards is selected, the user is told A105120 cannot be filled.
                    if (BankStandardRadio.IsChecked == false && SecuritiesStandardRadio.IsChecked == false && InsuranceStandardRadio.IsChecked == false && GuaranteeStandardRadio.IsChecked == false)
                    {
                        Common.ShowMesssgeBoxMibeto("当《基础信息表》201企业会计准则选择银行，保险，证卷，担保以外的会计制度时，A105120不能填报,请您确认所选填的报表！");
                    }
                }
                // The warnings above appear even during loading; only the status update is gated.
                if (IsLoadingOver)
                {
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 
        #endregion

        #region 监听控件发生变化
        /// <summary>
        /// TextBox控件发生了事件变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeButtonStatusTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (IsLoadingOver)
                {
                    // Any text change after loading counts as an edit.
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                }              
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// CheckBox控件发生了事件变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeButtonStatusClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IsLoadingOver)
                {
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                    // While the A107041 tab is visible, cell read-only states are recomputed after
                    // each click so they follow the new check states.
                    if (Form107041Tab.Visibility == Visibility.Visible)
                    {
                        A107041SetCellIsReadOnly();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// DatePickerDD控件发生了事件变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // There is no try block here, so exceptions from ChangeButtonStatus propagate to the
            // caller.
            if (IsLoadingOver)
            {
                reportStatus = "0";
                ChangeButtonStatus(reportStatus);
            }
        }
        #endregion

        #region 记账本位币下拉绑定
        public void SelecBind()
        {
            // Items expose Key and Value: the combo box shows Value and SelectedValue returns Key.
            // SelectedIndex 2 picks the third item as the default, and it is set after ItemsSource
            // so the items exist.
            ControlledCurrencyComboBox.ItemsSource = Common.JZBWHBDM;
            ControlledCurrencyComboBox.DisplayMemberPath = "Value";
            ControlledCurrencyComboBox.SelectedValuePath = "Key";
            ControlledCurrencyComboBox.SelectedIndex = 2;
        }
        #endregion

        #region 文本框输入控制
        /// <summary>
        /// 文本框只允许输入数字和一个小数点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtKeyDown1(object sender, KeyEventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;
                // Keys are rejected by default and only the allowed ones are released, so any key
                // not matched below stays handled.
                e.Handled = true;
                if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || e.Key == Key.OemPeriod)
                {
                    e.Handled = false;
                    // Only one decimal point is allowed. With text "12.5", OemPeriod is rejected;
                    // with "125", it is accepted.
                    if (txt.Text.IndexOf(".") != -1 && e.Key == Key.OemPeriod)
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Key >= Key.D0 && e.Key <= Key.D9)
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 文本框失去焦点时格式化金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;
                double value;
                // TryParse uses the current culture, and non-numeric or empty text is left
                // unchanged.
                if (txt != null && !string.IsNullOrEmpty(txt.Text) && double.TryParse(txt.Text, out value))
                {
                    // N2 rounds to two decimals and adds group separators, e.g. "1234.5" becomes
                    // "1,234.50" in a culture with comma grouping. Because double.TryParse accepts
                    // thousands separators by default, the formatted text re-parses and stays the
                    // same on the next focus loss.
                    txt.Text = value.ToString("N2");
                }
                if (IsLoadingOver)
                {
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 文本框内容发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (IsLoadingOver)
                {
                    reportStatus = "0";
                    // Passes the literal "0", the same value just stored in reportStatus.
                    ChangeButtonStatus("0");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 一键0申报
        /// <summary>
        /// 一键0申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {


                #region 存在数据询问是否继续（一键0申报是将您本期《企业所得税年度纳税申报表（数据采集终稿）》进行空表申报，是否更改）

                // The user can cancel before anything is cleared.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《企业所得税年度纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }
                #endregion

                #region 加载窗口
                // The loading window is shown topmost while RestReport resets the report, and it
                // is closed right after.
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                #endregion

                #region 判断当前报表所有数据是否为0
                RestReport();
                #endregion
                ldwindow.Close();

                #region 校验过程(如子项为0则通过校验)
                // VerificationForm_2017 returns "0" when verification passes and error text
                // otherwise. A null or empty result reaches the else branch, which sets
                // reportStatus to "1" and ends without a message.
                string errorInfoStr = VerificationForm_2017();
                //为0时校验通过
                if (!string.IsNullOrEmpty(errorInfoStr) && errorInfoStr.Equals("0"))
                {
                    // ReportGrid row index 32 (the 33rd row) supplies the amount shown in the
                    // confirmation, unless it is replaced below.
                    string YNSE = ReportGrid.DataSource[32].JE;                   
                    //专项减免税额数据处理
                    if ((BranchAllocationRadio.IsChecked == true) || (ConsolidatedTaxpayerYesRadio.IsChecked == true))
                    {                       
                        // With branch allocation or consolidated taxpayer selected and the A109010
                        // tab visible, the amount becomes the sum of two fields from
                        // taxCreditGrid's first row, e.g. "1000.5" + "200" = 1200.5, shown as
                        // "1,200.50". dbMoney is a member that is not reset here, so when
                        // ZJGFTSDSE is empty the sum starts from the value dbMoney already holds.
                        // Non-numeric text makes double.Parse throw into the catch.
                        if (Form109010Tab.Visibility == Visibility.Visible)
                        {
                            string healthMoney = taxCreditGrid.DataSource[0].ZJGFTSDSE;
                            string healthMoney1 = taxCreditGrid.DataSource[0].ZJGCZJZFPSDSE;
                            if (!string.IsNullOrEmpty(healthMoney))
                            {
                                dbMoney = double.Parse(taxCreditGrid.DataSource[0].ZJGFTSDSE);
                            }
                            if (!string.IsNullOrEmpty(healthMoney1))
                            {
                                dbMoney += double.Parse(taxCreditGrid.DataSource[0].ZJGCZJZFPSDSE);
                            }
                            YNSE = Math.Round(dbMoney, 2).ToString("N2");
                        }
                    }

                    // The return is submitted only when the user answers That. If IsRiskCheck is
                    // set and RetRiskCheck returns false, the method stops before Submit.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(YNSE)) == MibetoMessageResult.That)
                    {
                        //是否启用风险扫描
                        if (IsRiskCheck && !RetRiskCheck())
                        {
                            return;
                        }                      
                        Submit();
                    }
                }
                else//不为0时先检验
                {
                    // This failure path passes "1" to ChangeButtonStatus, unlike the "0" used by
                    // the edit handlers.
                    reportStatus = "1";
                    ChangeButtonStatus(reportStatus);
                    // Verification errors are written back through ExecuteDataWriteBack with the
                    // company's QYSH and "false" before the user sees them.
                    if (!string.IsNullOrEmpty(errorInfoStr) && !errorInfoStr.Equals("0"))
                    {
                        //回写数据
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交",
                           App.SelectedQYXX.QYSH, "false", errorInfoStr);
                        // Answering That opens the full error text. Either way the method returns
                        // without submitting.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage() 
                        { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.That) 
                        {
                              Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, errorInfoStr, "校验错误");
                        }
                        return;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                //回写数据
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);

                // Failures anywhere in the flow are written back with the exception message and
                // then shown; nothing is submitted.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion 
    }
}
