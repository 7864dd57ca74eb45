/*
 * Keeps the relief and tax-reduction sections of a small-scale VAT form consistent whenever one of
 * its checkboxes changes. The check-changed handlers are the entry points. They sync a master
 * checkbox with its sub-checkboxes and then take one of two paths. One path rebuilds or clears the
 * row panels for deduction, exemption and tax-control-device items through DeleteZNSBJM and the
 * three Add helpers. The other zeroes or refills the amount text boxes through Gettxt, and GetIsqx
 * re-derives the category master boxes. Row creation and total summing go through Control, default
 * amounts come from smallReportBaseLSBC.returnData, and each handler ends by setting reportStatus
 * to "0" and calling ChangeButtonStatus("0").
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.ProtocolProperty;
using Mibeto.KJPT.Client.Server.UCClient;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server;
using BaseEntityState = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState;
using Mibeto.KJPT.ClientEntity.ProtocolProperty.VATReturnNoPublicProperty.VATVetSelfPublicPro.ReferencePropeties;
using Mibeto.KJPT.ClientEntity.ProtocolProperty.VATReturnNoPublicProperty.VATReferencePublic;
using Mibeto.KJPT.ClientEntity.ProtocolProperty.DaiKJBasePro;
using Mibeto.KJPT.ClientEntity.ProtocolProperty.VATReturnNoPublicProperty.VATVetSelfPublicPro;
using Mibeto.KJPT.ClientEntity.ProtocolProperty.VATReturnPublicProperty.BasicInformationForSheets;
using Mibeto.KJPT.Client.Commons.MODEPAGE.COMMON;
using Mibeto.KJPT.ClientEntity.ProtocolProperty.AccountingStandardsPro;
using Mibeto.KJPT.ClientEntity.ProtocolProperty.VATReturnPublicProperty.BasicInformationForSheets.NewBasicInformation;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.ZZS.Commons;

using FabTab.Controls;
using Mibeto.KJPT.ClientEntity.ProtocolProperty.VATReturnNoPublicProperty.VATVetSelfRiduition;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class Test 
    {
        /// <summary>
        /// Rebuilds or clears the three row panels and their total boxes according to lb. lb is "1"
        /// when the master relief checkbox was checked, "0" when it was cleared, or the Name of the
        /// sub-checkbox that changed. Any other value matches no branch and changes nothing.
        /// </summary>
        private void DeleteZNSBJM(string lb)
        {
            try
            {
                // Case "1": each panel is filled when its checkbox is checked, or emptied with its
                // totals zeroed when not. "1" matches none of the later else-if tests, so only
                // this block runs.
                if (lb == "1")
                {
                    // Comparing with false sends a null (indeterminate) IsChecked to the else
                    // branch, so that state adds a row as if the box were checked.
                    if (DeductionSyncCheck.IsChecked==false)
                    {
                        wpsksbjsContent.Children.Clear();
                        Txtsksbjsxmqcyehj.Text = "0.00";
                        Txtsksbjsxmbqfsehj.Text = "0.00";
                        Txtsksbjsxmbqsjdjsehj.Text = "0.00";
                    }
                    else
                    {
                        // AddTaxControlDeviceItem adds its fixed row only into an empty panel, so
                        // running case "1" again does not duplicate it.
                        AddTaxControlDeviceItem();
                    }
                    if (DeductionItemsCheck.IsChecked==false)
                    {
                        wpJSContent.Children.Clear();
                        txtJSHJCQYE.Text = "0.00";
                        txtJSHJBQFSE.Text = "0.00";
                        txtJSHJBQSJDJSE.Text = "0.00";
                    }
                    else
                    {
                       // AddJsReductionItem adds a row only when the panel is empty or already
                       // holds a row whose state is None.
                       AddJsReductionItem();
                    }
                    if (ExemptionItemsCheck.IsChecked==false)
                    {
                        wpMSContent.Children.Clear();
                    }
                    else
                    {
                       AddMsReductionItem();
 
                    }
                    // The three exemption totals are zeroed after the panel step in every case,
                    // even when ExemptionItemsCheck stays checked and its rows remain.
                    ExemptionSalesBox.Text = "0.00";
                    ExemptionDeductionBox.Text = "0.00";
                    txtMSE.Text = "0.00";
                }
                // Case "0": every panel is emptied and all nine total boxes go back to "0.00",
                // whatever the sub-checkboxes currently show.
                if (lb == "0")
                {

                    wpJSContent.Children.Clear();
                    wpMSContent.Children.Clear();
                    wpsksbjsContent.Children.Clear();
                    ExemptionSalesBox.Text = "0.00";
                    ExemptionDeductionBox.Text = "0.00";
                    txtMSE.Text = "0.00";
                    txtJSHJCQYE.Text = "0.00";
                    txtJSHJBQFSE.Text = "0.00";
                    txtJSHJBQSJDJSE.Text = "0.00";
                    Txtsksbjsxmqcyehj.Text = "0.00";
                    Txtsksbjsxmbqfsehj.Text = "0.00";
                    Txtsksbjsxmbqsjdjsehj.Text = "0.00";
                }
                else if (lb == "DeductionItemsCheck")
                {
                    // For DeductionItemsCheck the three deduction totals are zeroed in both
                    // directions. When it is checked, a row is added first under the rule of
                    // AddJsReductionItem.
                    if (DeductionItemsCheck.IsChecked==true)
                    {
                        AddJsReductionItem();
                        txtJSHJCQYE.Text = "0.00";
                        txtJSHJBQFSE.Text = "0.00";
                        txtJSHJBQSJDJSE.Text = "0.00";
                    }
                    else{
                        wpJSContent.Children.Clear();
                        txtJSHJCQYE.Text = "0.00";
                        txtJSHJBQFSE.Text = "0.00";
                        txtJSHJBQSJDJSE.Text = "0.00";
                    }
                }
                else if (lb == "ExemptionItemsCheck")
                {
                    // Exemption rows follow the same pattern: ExemptionSalesBox,
                    // ExemptionDeductionBox and txtMSE are zeroed whether the box was checked or
                    // unchecked.
                    if (ExemptionItemsCheck.IsChecked==true)
                    {
                        AddMsReductionItem();
                        ExemptionSalesBox.Text = "0.00";
                        ExemptionDeductionBox.Text = "0.00";
                        txtMSE.Text = "0.00";
                    }
                    else
                    {
                        wpMSContent.Children.Clear();
                        ExemptionSalesBox.Text = "0.00";
                        ExemptionDeductionBox.Text = "0.00";
                        txtMSE.Text = "0.00";
                    }
                }
                else if (lb == "DeductionSyncCheck")
                {
                    // Checking adds the single tax-control-device row. Unchecking removes those
                    // rows and then fills both sets of totals from Control instead of simply
                    // zeroing the deduction totals.
                    if (DeductionSyncCheck.IsChecked==true)
                    {
                        AddTaxControlDeviceItem();
                    }
                    else
                    {
                        wpsksbjsContent.Children.Clear();
                        // The zeroing block runs only when both Children collections are null.
                        // Otherwise the else branch recomputes the totals.
                        if(wpJSContent.Children==null&&wpsksbjsContent.Children==null)
                        {
                            if (wpJSContent.Children.Count == 0 && wpsksbjsContent.Children.Count == 0 )
                            {
                                Txtsksbjsxmqcyehj.Text = "0.00";
                                Txtsksbjsxmbqfsehj.Text = "0.00";
                                Txtsksbjsxmbqsjdjsehj.Text = "0.00";
                                txtJSHJCQYE.Text = "0.00";
                                txtJSHJBQFSE.Text = "0.00";
                                txtJSHJBQSJDJSE.Text = "0.00";
                            }  
                        }
                        else
                        {
                            ///求和

                            Control.TaxReductionCount();
                            // After Control.TaxReductionCount, TaxRedSksbjsyhxmCount supplies the
                            // tax-control-device totals and TaxRedCount the deduction totals. Each
                            // QCYE, BQFSE and BQSJDJSE string is copied into its matching box.
                            Txtsksbjsxmqcyehj.Text = Control.TaxRedSksbjsyhxmCount.QCYE;
                            Txtsksbjsxmbqfsehj.Text = Control.TaxRedSksbjsyhxmCount.BQFSE;
                            Txtsksbjsxmbqsjdjsehj.Text = Control.TaxRedSksbjsyhxmCount.BQSJDJSE;
                            txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                            txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                            txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Exceptions are thrown on to the calling handler. Every method in this class ends
                // with the same catch-and-rethrow.
                throw ex;
            }


 

        }
        /// <summary>
        /// Adds one tax-control-device deduction row in AddNew state through
        /// Control.TaxSksbjsyhxmReduction, but only when wpsksbjsContent has no children. With any
        /// row present it does nothing, so at most one row is added per call.
        /// </summary>
        private void AddTaxControlDeviceItem()
        {
            try
            {
                if (wpsksbjsContent.Children != null)
                {
                    if (wpsksbjsContent.Children.Count == 0)
                    {
                        // Only the fixed deduction code JSXZDM and the fixed policy title JSXZMC
                        // are set on the new entity before it is handed to Control.
                        M_SMALLZNBS_JSXMEntity SMALLZNBS_JSXMEntity = new M_SMALLZNBS_JSXMEntity();
                        SMALLZNBS_JSXMEntity.JSXZDM = "0001129914";
                        SMALLZNBS_JSXMEntity.JSXZMC = "《财政部 国家税务总局关于增值税税控系统专用设备和技术维护费用抵减增值税税额有关政策的通知》 财税〔2012〕15号";
                        Control.TaxSksbjsyhxmReduction(wpsksbjsContent, BaseEntityState.AddNew, SMALLZNBS_JSXMEntity);
                    }
                  
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Decides whether wpJSContent needs one more deduction row and, if so, asks
        /// Control.TaxReduction to create it in AddNew state. The flag starts true and becomes
        /// false when the panel is empty or when any existing row's entity has BES equal to None.
        /// Example: rows in states AddNew and None give flag false, so one row is added. Two rows
        /// both in AddNew leave flag true, so nothing is added.
        /// </summary>
        private void AddJsReductionItem()
        {
            try
            {

                bool flag = true;
                if (wpJSContent.Children != null)
                {
                    if (wpJSContent.Children.Count > 0)
                    {
                        // Every child must be a Border, or the foreach cast throws. A Border whose
                        // Child is not a Grid is skipped.
                        foreach (Border bc in wpJSContent.Children)
                        {
                            Grid uiGrid = bc.Child as Grid;
                            if (uiGrid != null)
                            {
                                // The Grid's Tag must hold an M_SMALLZNBS_JSXMEntity. With any
                                // other Tag the as-cast gives null and reading BES throws.
                                M_SMALLZNBS_JSXMEntity SMALLZNBS_JSXMEntity = uiGrid.Tag as M_SMALLZNBS_JSXMEntity;
                                if (SMALLZNBS_JSXMEntity.BES == BaseEntityState.None)
                                {
                                    flag = false;
                                }
                            }
                        }
                    }

                    // An empty panel also clears the flag, so a section that has just been checked
                    // always ends up with at least one row.
                    if (wpJSContent.Children.Count == 0)
                    {
                        flag = false;
                    }
                    if (flag == false)
                    {
                        Control.TaxReduction(wpJSContent, BaseEntityState.AddNew);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Applies the same rule as AddJsReductionItem to exemption rows in wpMSContent. Those rows
        /// are tagged with M_SMALLZNBS_MSXMEntity, and any new row comes from Control.TaxExemptoin
        /// in AddNew state.
        /// </summary>
        private void AddMsReductionItem()
        {
            try
            {
                bool flag = true;
                if (wpMSContent.Children != null)
                {
                    if (wpMSContent.Children.Count > 0)
                    {
                        foreach (Border bc in wpMSContent.Children)
                        {
                             
                            Grid uiGrid =  bc.Child as Grid;
                            if (uiGrid != null)
                            {
                                // As with deduction rows, a Tag of another type gives null here
                                // and reading BES throws.
                                M_SMALLZNBS_MSXMEntity mSMALLZNBS_MSXMEntity = uiGrid.Tag as M_SMALLZNBS_MSXMEntity;
                                if (mSMALLZNBS_MSXMEntity.BES == BaseEntityState.None)
                                {
                                    flag = false;
                                    
                                }
                            }
                          
                        }
                    }

                    if (wpMSContent.Children.Count == 0)
                    {
                        flag = false;
                        
                    }
                }
                 
                // This test sits outside the null check on Children. If Children were null, the
                // flag would stay true and no row would be added.
                if (flag==false)
                {
                   Control.TaxExemptoin(wpMSContent, BaseEntityState.AddNew);
                }
                
                
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 文本框赋值 发生Check事件时进行初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cheack_CheackChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                #region  文本框赋值

                // Zeroes or refills the amount boxes of each sale, lease, export and relief
                // section from its current checkbox state.
                Gettxt();
                #endregion

                // Re-derives checkAllTaxRelief, and for categories 02 and 03 also checkFb1Limit,
                // from the sub-checkboxes after the change.
                GetIsqx();

                #region 保存状态为0    按钮状态根据权限转化
                reportStatus = "0";
                ChangeButtonStatus(("0"));
                #endregion 

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 选中被性质减免免优惠选框的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cheack_CheackChangedForReduce(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 刷新弹出列表
                // Both item grids are refreshed and listM_SMALLZNBS_JSXMsk is emptied before any
                // panel is touched, whichever checkbox raised the event.
                reportGridZnsbJsItems.Refresh();
                reportGridZnsbMsItems.Refresh();
                #endregion 

                #region   页面控件整体显示
                listM_SMALLZNBS_JSXMsk.Clear();

                // sender must be a CheckBox, or the cast throws. The branch taken depends only on
                // the sender's Name.
                if (((System.Windows.Controls.CheckBox)sender).Name == "AllReliefDetailsCheck")
                {
                    // IsChecked is nullable, so an indeterminate master falls to the else branch
                    // and clears every panel.
                    if (AllReliefDetailsCheck.IsChecked == true)
                    {


                        // The sub-checkboxes must be set before DeleteZNSBJM("1"), because case
                        // "1" reads each one's IsChecked to choose between adding rows and
                        // clearing them.
                        DeductionItemsCheck.IsChecked=true; 
                        ExemptionItemsCheck.IsChecked=true;
                        DeductionSyncCheck.IsChecked = true; 

                        DeleteZNSBJM("1");                       
                    }
                    else
                    {
                        DeductionItemsCheck.IsChecked = false;
                        ExemptionItemsCheck.IsChecked = false;
                        DeductionSyncCheck.IsChecked = false;

                        DeleteZNSBJM("0");
                    }
                }
                else
                {
                    // A sub-checkbox passes its own Name to DeleteZNSBJM, so that Name must be
                    // DeductionItemsCheck, ExemptionItemsCheck or DeductionSyncCheck for a panel
                    // to change. The master is then re-derived: checking the last unchecked
                    // sub-box turns it on, and unchecking any one turns it off.
                    DeleteZNSBJM(((System.Windows.Controls.CheckBox)sender).Name);
                    if (DeductionItemsCheck.IsChecked == true && ExemptionItemsCheck.IsChecked == true && DeductionSyncCheck.IsChecked == true)
                    {
                        AllReliefDetailsCheck.IsChecked = true;
                    }
                    else
                    {
                        AllReliefDetailsCheck.IsChecked = false;
                    }
                }
                #endregion 

                #region 保存状态为0    按钮状态根据权限转化
                reportStatus = "0";
                ChangeButtonStatus(("0"));
                #endregion 

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Keeps checkFb1Limit in step with ReliefDeductionCheckBox3 and ReliefDeductionCheckBox5,
        /// counting only the sub-boxes that are Visible. It then refreshes the amount boxes and
        /// resets the status and buttons.
        /// </summary>
        private void Cheack_CheackChangedForEqual(object sender, RoutedEventArgs e)
        {
            try
            {
                if (((System.Windows.Controls.CheckBox)sender).Name == "checkFb1Limit")
                {
                    // Checking the master checks only the visible sub-boxes. Unchecking it clears
                    // both, hidden ones included.
                    if (checkFb1Limit.IsChecked == true)
                    {
                        if (ReliefDeductionCheckBox3.Visibility == System.Windows.Visibility.Visible)
                        {
                            ReliefDeductionCheckBox3.IsChecked = true;
                        }
                        if (ReliefDeductionCheckBox5.Visibility == System.Windows.Visibility.Visible)
                        {
                            ReliefDeductionCheckBox5.IsChecked = true;
                        }
                        
                    }
                    else
                    {
                        ReliefDeductionCheckBox5.IsChecked = false;
                        ReliefDeductionCheckBox3.IsChecked = false; 

                    }
                }
                else
                {
                    // A sub-box change makes the master mirror the visible sub-boxes. With only
                    // box 3 visible it copies box 3, with only box 5 visible it copies box 5, and
                    // with both visible it needs both checked. Example: both visible, box 3
                    // checked and box 5 unchecked leave the master unchecked. Any other visibility
                    // mix, such as both Collapsed or either Hidden, leaves checkFb1Limit
                    // unchanged.
                    if (ReliefDeductionCheckBox3.Visibility == System.Windows.Visibility.Visible && ReliefDeductionCheckBox5.Visibility == System.Windows.Visibility.Collapsed)
                    {
                        if (ReliefDeductionCheckBox3.IsChecked == true)
                        {
                            checkFb1Limit.IsChecked = true;

                        }
                        else
                        {
                            checkFb1Limit.IsChecked = false;
                        }
                    }
                    else if (ReliefDeductionCheckBox3.Visibility == System.Windows.Visibility.Collapsed && ReliefDeductionCheckBox5.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (ReliefDeductionCheckBox5.IsChecked == true)
                        {
                            checkFb1Limit.IsChecked = true;

                        }
                        else
                        {
                            checkFb1Limit.IsChecked = false;
                        }
                    }
                    else if (ReliefDeductionCheckBox3.Visibility == System.Windows.Visibility.Visible && ReliefDeductionCheckBox5.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (ReliefDeductionCheckBox3.IsChecked == true && ReliefDeductionCheckBox5.IsChecked == true)
                        {
                            checkFb1Limit.IsChecked = true;
                        }
                        else
                        {
                            checkFb1Limit.IsChecked = false;

                        }
                    }
                }
                #region  文本框赋值

                // Runs after the sync, so the boxes of a relief line that was just unchecked are
                // zeroed and a newly checked one is refilled.
                Gettxt();
                #endregion

                #region 保存状态为0    按钮状态根据权限转化
                reportStatus = "0";
                ChangeButtonStatus(("0"));
                #endregion 

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Derives checkAllTaxRelief from the sub-checkboxes that apply to TaxCategoryCode and
        /// CurrentAmountFlag. Each nested if chain works as a logical AND: the master is checked
        /// only when every listed box is checked, and a null IsChecked counts as unchecked. Codes
        /// other than "01", "02" and "03" change nothing.
        /// </summary>
        private void GetIsqx()
        {
            try
            {
                switch (TaxCategoryCode)
                {
                    // Category "01": with CurrentAmountFlag true, the master needs
                    // GoodsSalesCheckBox and ExportGoodsCheckBox. Otherwise it also needs
                    // FixedAssetSalesCheckBox and ServiceSalesCheckBox. This category leaves
                    // checkFb1Limit as it is.
                    case "01":
                        if (CurrentAmountFlag ==true)
                        {
                            if (GoodsSalesCheckBox.IsChecked == true)
                            {
                                if (ExportGoodsCheckBox.IsChecked==true)
                                {
                                    checkAllTaxRelief .IsChecked=true;
                                }
                                else
                                {
                                    checkAllTaxRelief.IsChecked = false;
                                }
                            }
                            else
                            {
                                checkAllTaxRelief.IsChecked = false;
                            }

                 
                        }
                        else
                        {
                            if (GoodsSalesCheckBox.IsChecked == true)
                            {
                                if (FixedAssetSalesCheckBox.IsChecked == true)
                                {
                                    if (ServiceSalesCheckBox.IsChecked == true)
                                    {
                                        if (ExportGoodsCheckBox.IsChecked == true)
                                        {
                                            checkAllTaxRelief.IsChecked = true;
                                        }
                                        else
                                        {
                                            checkAllTaxRelief.IsChecked = false;
                                        }
                                    }
                                    else
                                    {
                                        checkAllTaxRelief.IsChecked = false;
                                    }
                                }
                                else
                                {
                                    checkAllTaxRelief.IsChecked = false;
                                }
                            }
                            else
                            {
                                checkAllTaxRelief.IsChecked = false;
                            }
                        }
                        break;
                    // Category "02": with the flag true, the master needs both RealEstateLease
                    // boxes and both ExportService boxes. Otherwise ServiceTransferCheckBox3 and
                    // ServiceTransferCheckBox5 must also be checked.
                    case "02":
                        if (CurrentAmountFlag == true)
                        {
                            if (RealEstateLeaseCheckBox3.IsChecked == true)
                            {
                                if (RealEstateLeaseCheckBox5.IsChecked == true)
                                {
                                    if (ExportServiceCheckBox.IsChecked == true)
                                    {
                                        if (ExportServiceCheckBox5.IsChecked == true)
                                        {
                                            checkAllTaxRelief.IsChecked = true;
                                        }
                                        else
                                        {
                                            checkAllTaxRelief.IsChecked = false;
                                        }
                                    }
                                    else
                                    {
                                        checkAllTaxRelief.IsChecked = false;
                                    }
                                }
                                else
                                {
                                    checkAllTaxRelief.IsChecked = false;
                                }
                            }
                            else
                            {
                                checkAllTaxRelief.IsChecked = false;
                            }
                        }
                        else
                        {
                            if (RealEstateLeaseCheckBox3.IsChecked == true)
                            {
                                if (RealEstateLeaseCheckBox5.IsChecked == true)
                                {
                                    if (ExportServiceCheckBox.IsChecked == true)
                                    {
                                        if (ServiceTransferCheckBox3.IsChecked == true)
                                        {
                                            if (ServiceTransferCheckBox5.IsChecked == true)
                                            {
                                                if (ExportServiceCheckBox5.IsChecked == true)
                                                {
                                                    checkAllTaxRelief.IsChecked = true;
                                                }
                                                else
                                                {
                                                    checkAllTaxRelief.IsChecked = false;
                                                }
                                            }
                                            else
                                            {
                                                checkAllTaxRelief.IsChecked = false;
                                            }
                                        }
                                        else
                                        {
                                            checkAllTaxRelief.IsChecked = false;
                                        }
                                    }
                                    else
                                    {
                                        checkAllTaxRelief.IsChecked = false;
                                    }
                                }
                                else
                                {
                                    checkAllTaxRelief.IsChecked = false;
                                }
                            }
                            else
                            {
                                checkAllTaxRelief.IsChecked = false;
                            }
                        }
                        // checkFb1Limit becomes true only when ReliefDeductionCheckBox3 and
                        // ReliefDeductionCheckBox5 are both checked. Unlike
                        // Cheack_CheackChangedForEqual this ignores visibility, so a hidden
                        // unchecked box keeps it off.
                        if (ReliefDeductionCheckBox3.IsChecked == true)
                        {
                            if (ReliefDeductionCheckBox5.IsChecked == true)
                            {
                                checkFb1Limit.IsChecked = true;
                            }
                            else
                            {
                                checkFb1Limit.IsChecked = false;
                            }
                        }
                        else
                        {
                            checkFb1Limit.IsChecked = false;
                        }
                        break;

                    // Category "03" combines the goods and service rules. With the flag true it
                    // needs GoodsSales, ExportGoods, both RealEstateLease and both ExportService
                    // boxes; otherwise it needs all ten sale, transfer, lease and export boxes.
                    // Example: with the flag false and every box checked except
                    // ServiceTransferCheckBox5, the chain stops at that test and the master is
                    // unchecked.
                    case "03":
                        if (CurrentAmountFlag == true)
                        {
                            if (GoodsSalesCheckBox.IsChecked == true)
                            {
                                 
                                if (ExportGoodsCheckBox.IsChecked == true)
                                 {
                                     if (RealEstateLeaseCheckBox3.IsChecked == true)
                                     {
                                         if (RealEstateLeaseCheckBox5.IsChecked == true)
                                         {
                                             if (ExportServiceCheckBox.IsChecked == true)
                                             {
                                                 if (ExportServiceCheckBox5.IsChecked == true)
                                                 {
                                                     checkAllTaxRelief.IsChecked = true;
                                                 }
                                                 else
                                                 {
                                                     checkAllTaxRelief.IsChecked = false;
                                                 }
                                             }
                                             else
                                             {
                                                 checkAllTaxRelief.IsChecked = false;
                                             }
                                         }
                                         else
                                         {
                                             checkAllTaxRelief.IsChecked = false;
                                         }
                                     }
                                     else
                                     {
                                         checkAllTaxRelief.IsChecked = false;
                                     }
                                 }
                                 else
                                 {
                                     checkAllTaxRelief.IsChecked = false;
                                 }
                                       
                            }
                            
                            else
                            {
                                checkAllTaxRelief.IsChecked = false;
                            }


                        }
                        else
                        {
                            if (RealEstateLeaseCheckBox3.IsChecked == true)
                            {
                                if (RealEstateLeaseCheckBox5.IsChecked == true)
                                {
                                    if (ExportServiceCheckBox.IsChecked == true)
                                    {
                                        if (ServiceTransferCheckBox3.IsChecked == true)
                                        {
                                            if (ServiceTransferCheckBox5.IsChecked == true)
                                            {
                                                if (ExportServiceCheckBox5.IsChecked == true)
                                                {

                                                    if (GoodsSalesCheckBox.IsChecked == true)
                                                    {
                                                        if (FixedAssetSalesCheckBox.IsChecked == true)
                                                        {
                                                            if (ExportServiceCheckBox5.IsChecked == true)
                                                            {
                                                                if (ServiceSalesCheckBox.IsChecked == true)
                                                                {
                                                                    if (ExportGoodsCheckBox.IsChecked == true)
                                                                    {
                                                                        checkAllTaxRelief.IsChecked = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        checkAllTaxRelief.IsChecked = false;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    checkAllTaxRelief.IsChecked = false;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                checkAllTaxRelief.IsChecked = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            checkAllTaxRelief.IsChecked = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        checkAllTaxRelief.IsChecked = false;
                                                    }
                                                }
                                                else
                                                {
                                                    checkAllTaxRelief.IsChecked = false;
                                                }
                                            }
                                            else
                                            {
                                                checkAllTaxRelief.IsChecked = false;
                                            }
                                        }
                                        else
                                        {
                                            checkAllTaxRelief.IsChecked = false;
                                        }
                                    }
                                    else
                                    {
                                        checkAllTaxRelief.IsChecked = false;
                                    }
                                }
                                else
                                {
                                    checkAllTaxRelief.IsChecked = false;
                                }
                            }
                            else
                            {
                                checkAllTaxRelief.IsChecked = false;
                            }
                        }
                        // Same checkFb1Limit rule as in category 02.
                        if (ReliefDeductionCheckBox3.IsChecked == true)
                        {
                            if (ReliefDeductionCheckBox5.IsChecked == true)
                            {
                                checkFb1Limit.IsChecked = true;
                            }
                            else
                            {
                                checkFb1Limit.IsChecked = false;
                            }
                        }
                        else
                        {
                            checkFb1Limit.IsChecked = false;
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }
        /// <summary>
        /// 文本框复制
        /// </summary>
        private void Gettxt()
        {
            try
            {
                // Each unchecked section has its amount boxes zeroed. Checked sections keep their
                // values, except that the lease and relief-deduction boxes are prefilled from
                // smallReportBaseLSBC.returnData. returnData is read on every call, and Fb1Jcxx is
                // read whenever a relief box is checked, so both must be non-null then.
                if (GoodsSalesCheckBox.IsChecked == false)
                {
                    GoodsSalesInvoicedBox.Text = "0.00";
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ydkzyfpje) && smallReportBaseLSBC.returnData.ydkzyfpje!="0.0")
                    {

                        GoodsSalesSpecialInvoiceBox.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ydkzyfpje).ToString("N2");
                    }
                    else
                    {
                         
                        GoodsSalesSpecialInvoiceBox.Text = "0.00";
                        
                    }
                    GoodsSalesOtherBox.Text = "0.00";
                }

                #region  增值税小规模纳税人销售自己使用过的固定资产、旧货
                if (FixedAssetSalesCheckBox.IsChecked == false)
                {
                    FixedAssetSalesInvoicedBox.Text = "0.00";
                    FixedAssetSalesOtherBox.Text = "0.00";
                }
                #endregion 

                // Lease at rate 3: when unchecked, the invoiced box is zeroed, but the deducted
                // box is reset to the prefilled ysfwFpdkbhsxse value rather than to zero.
                if (RealEstateLeaseCheckBox3.IsChecked == false)
                {
                    RealEstateLeaseInvoicedBox3.Text = "0.00";
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse))
                    {

                        RealEstateLeaseDeductedBox3.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse).ToString("N2");
                    }
                    else
                    {
                        RealEstateLeaseDeductedBox3.Text = "0.00";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse))
                    {
                         
                        // The prefilled value is written only when the box currently reads as zero
                        // after ChangeValToZero, so a nonzero amount already entered is kept. An
                        // empty source value instead forces "0.00" whatever the box holds.
                        if (double.Parse(ChangeValToZero(RealEstateLeaseDeductedBox3.Text)) == 0.0)
                        {
                            RealEstateLeaseDeductedBox3.Text =Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse).ToString("N2");
                        }
                    }
                    else
                    {
                        RealEstateLeaseDeductedBox3.Text = "0.00";
                    }
                }
                // Lease at rate 5 clears all three boxes when unchecked. The deducted box is
                // compared first and only written when it differs from "0.00".
                if (RealEstateLeaseCheckBox5.IsChecked == false)
                {
                    RealEstateLeaseInvoicedBox5.Text = "0.00";
                    if (RealEstateLeaseDeductedBox5.Text != "0.00")
                    {
                        RealEstateLeaseDeductedBox5.Text = "0.00";
                    }
                    RealEstateLeaseOtherBox5.Text = "0.00";
                    
                }
                else
                {
                    // When checked, rate 5 uses the same fill-when-zero rule as rate 3, with
                    // ysfwFpdkbhsxse5 as the source.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5))
                    {

                        if (double.Parse(ChangeValToZero(RealEstateLeaseDeductedBox5.Text)) == 0.0)
                        {
                            RealEstateLeaseDeductedBox5.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5).ToString("N2");
                        }
                    }
                    else
                    {
                        RealEstateLeaseDeductedBox5.Text = "0.00";
                    }
                }

                // The remaining sale, transfer and export sections only zero their boxes when
                // unchecked and keep their values when checked.
                if (ServiceSalesCheckBox.IsChecked==false)
                {
                    ServiceSalesBox.Text = "0.00";
                }

                if (ServiceTransferCheckBox3.IsChecked==false)
                {
                    ServiceTransferBox3.Text = "0.00";
                }
                if (ServiceTransferCheckBox5.IsChecked==false)
                {
                    ServiceTransferBox5.Text = "0.00";
                }
                if (ExportGoodsCheckBox.IsChecked==false)
                {
                    ExportGoodsInvoicedBox.Text = "0.00";
                    ExportGoodsOtherBox.Text = "0.00";
                }

                if (ExportServiceCheckBox.IsChecked==false)
                {
                    ExportServiceInvoicedBox.Text ="0.00" ;

                    ExportServiceOtherBox.Text = "0.00";
                }

                if (ExportServiceCheckBox5.IsChecked==false)
                {
                    ExportServiceInvoicedBox5.Text ="0.00" ;

                    ExportServiceOtherBox5.Text = "0.00";
                }

                // Unchecking relief deduction 3 zeroes the prior, current and remaining boxes. The
                // opening balance is not cleared, because the inner assignment runs only when the
                // box already reads "0.00".
                if (ReliefDeductionCheckBox3.IsChecked ==false)
                {
                    ReliefDeductionPriorBox3.Text="0.00" ;
                     
                    if (ReliefDeductionOpeningBalanceBox3.Text=="0.00")
                    {
                        ReliefDeductionOpeningBalanceBox3.Text = "0.00";

                 }
                    ReliefDeductionCurrentBox3.Text = "0.00";
                    ReliefDeductionRemainingBox3.Text = "0.00";

                }
                else
                {
                    // When checked, the opening balance is taken from Fb1Jcxx.qcye only if the box
                    // reads as zero, so any nonzero amount already there is kept. With no source
                    // value it becomes "0.00".
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.Fb1Jcxx.qcye))
                    {
                        if (double.Parse(ChangeValToZero(ReliefDeductionOpeningBalanceBox3.Text)) == 0.0)
                        {
                            ReliefDeductionOpeningBalanceBox3.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.Fb1Jcxx.qcye).ToString("N2");
                        }
                    }
                    else
                    {
                        ReliefDeductionOpeningBalanceBox3.Text = "0.00";
                    }
                }
                // Relief deduction 5 follows the same rules, with Fb1Jcxx.flzlqcye5 as the
                // opening-balance source.
                if (ReliefDeductionCheckBox5.IsChecked == false)
                {
                    ReliefDeductionPriorBox5.Text = "0.00";

                    if (ReliefDeductionOpeningBalanceBox5.Text == "0.00")
                    {
                        ReliefDeductionOpeningBalanceBox5.Text = "0.00";

                    }
                    ReliefDeductionCurrentBox5.Text = "0.00";
                    ReliefDeductionRemainingBox5.Text = "0.00";

                }
                else
                {
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5))
                    {
                        if (double.Parse(ChangeValToZero(ReliefDeductionOpeningBalanceBox5.Text)) == 0.0)
                        {
                            ReliefDeductionOpeningBalanceBox5.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5).ToString("N2");
                        }
                    }
                    else
                    {
                        ReliefDeductionOpeningBalanceBox5.Text = "0.00";
                    }
                }
                }
            catch (Exception ex)
            {

                throw ex;
            }
        }

    }
}
