/*
 * Handles the check boxes of the tax reduction and exemption section of a small-scale VAT return.
 * It keeps the master boxes (CBO_JMXZMXBQX, CBO_FBYQX, CBO_QBXZ) in step with their child boxes,
 * adds or clears item rows in the three wrap panels wpJSContent, wpMSContent and wpsksbjsContent,
 * and resets the matching total text boxes to "0.00". Each row is a Border whose Grid child
 * carries its entity in Tag, and entities whose BES is Deleted are left out when GetData fills the
 * declaration grids. The three event handlers end by setting FilingStatus to "0" and calling
 * ChangeButtonStatus("0"), and they show any error in a message box, while the helper methods
 * rethrow to them.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 小规模增值税申报表
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        #region 减免税机选框方法
        /// <summary>
        /// (全部选中)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cheack_CheackChanged(object sender, RoutedEventArgs e)
        {
            // Gettxt runs before GetIsqx, and then the form status is reset; an exception from any
            // step is caught below and shown in a message box, so it never leaves the event
            // handler.
            try
            {
                Gettxt();
                GetIsqx();
                // Writing FilingStatus "0" and calling ChangeButtonStatus("0") is the last step of
                // all three handlers, so every selection change puts the form back to status "0".
                FilingStatus = "0";
                ChangeButtonStatus("0");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// 勾选减免性质类型代码checkbox（减免性质） 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cheack_CheackChangedForReduce(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both declaration grids are refreshed and listM_SMALLZNBS_JSXMsk is emptied
                // before any panel is changed; GetData("js") is the shown code that refills that
                // list later.
                ExemptionDeductionDeclarationGrid.Refresh();
                ExemptionItemDeclarationGrid.Refresh();
                listM_SMALLZNBS_JSXMsk.Clear();
                // The sender is identified by its control Name. The master CBO_JMXZMXBQX drives
                // all three child boxes, and any other sender's Name is passed to DeleteZNSBJM,
                // which acts on CBHZ_JSYHXM, CBHZ_MSYHXM and ckSKSBJSYHXM. A sender that is not a
                // CheckBox fails the cast, and the catch below handles it.
                if (((CheckBox)sender).Name == "CBO_JMXZMXBQX")
                {


                    //all
                    if (CBO_JMXZMXBQX.IsChecked == true)
                    {
                        // The children are set before DeleteZNSBJM("1") runs, because that branch
                        // reads each child's IsChecked to decide whether to rebuild or clear its
                        // panel.
                        CBHZ_JSYHXM.IsChecked = true;
                        CBHZ_MSYHXM.IsChecked = true;
                        ckSKSBJSYHXM.IsChecked = true;
                        DeleteZNSBJM("1");
                    }
                    else
                    {
                        // After the master is unchecked, DeleteZNSBJM("0") empties every panel and
                        // zeroes every total, whatever state the children are in.
                        CBHZ_JSYHXM.IsChecked = false;
                        CBHZ_MSYHXM.IsChecked = false;
                        ckSKSBJSYHXM.IsChecked = false;
                        DeleteZNSBJM("0");
                    }
                }
                else
                {
                    // The child's own panel is changed first, and then the master is worked out
                    // again: it stays checked only while all three children are checked. For
                    // example, unchecking ckSKSBJSYHXM alone leaves CBO_JMXZMXBQX unchecked.
                    DeleteZNSBJM(((CheckBox)sender).Name);


                    if (CBHZ_JSYHXM.IsChecked == true && CBHZ_MSYHXM.IsChecked == true && ckSKSBJSYHXM.IsChecked == true)
                    {
                        CBO_JMXZMXBQX.IsChecked = true;
                    }
                    else
                    {
                        CBO_JMXZMXBQX.IsChecked = false;
                    }
                }
                FilingStatus = "0";
                ChangeButtonStatus("0");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// 勾选附表一齐备选框Checkbox事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cheack_CheackChangedForEqual(object sender, RoutedEventArgs e)
        {
            try
            {
                // CBO_FBYQX is the master of the two ZSLCEKCXM boxes. Checking it checks only the
                // boxes that are Visible, so a hidden rate box keeps its state. Unchecking it
                // clears both boxes whatever their visibility.
                if (((CheckBox)sender).Name == "CBO_FBYQX")
                {
                    if (CBO_FBYQX.IsChecked == true)
                    {
                        if (CBHZ_ZSLCEKCXM3.Visibility == System.Windows.Visibility.Visible)
                        {
                            CBHZ_ZSLCEKCXM3.IsChecked = true;
                        }
                        if (CBHZ_ZSLCEKCXM5.Visibility == System.Windows.Visibility.Visible)
                        {
                            CBHZ_ZSLCEKCXM5.IsChecked = true;
                        }
                    }
                    else
                    {
                        CBHZ_ZSLCEKCXM5.IsChecked = false;
                        CBHZ_ZSLCEKCXM3.IsChecked = false;
                    }
                }
                else
                {
                    //若只选择3%
                    if (CBHZ_ZSLCEKCXM3.Visibility == System.Windows.Visibility.Visible && CBHZ_ZSLCEKCXM5.Visibility == System.Windows.Visibility.Collapsed)
                    {
                        if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                        {
                            CBO_FBYQX.IsChecked = true;
                        }
                        else
                        {
                            CBO_FBYQX.IsChecked = false;
                        }
                    }
                    //若只选择5%
                    else if (CBHZ_ZSLCEKCXM3.Visibility == System.Windows.Visibility.Collapsed && CBHZ_ZSLCEKCXM5.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                        {
                            CBO_FBYQX.IsChecked = true;
                        }
                        else
                        {
                            CBO_FBYQX.IsChecked = false;
                        }
                    }
                    //若3%和5%都选择
                    else if (CBHZ_ZSLCEKCXM3.Visibility == System.Windows.Visibility.Visible && CBHZ_ZSLCEKCXM5.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (CBHZ_ZSLCEKCXM3.IsChecked == true && CBHZ_ZSLCEKCXM5.IsChecked == true)
                        {
                            CBO_FBYQX.IsChecked = true;
                        }
                        else
                        {
                            CBO_FBYQX.IsChecked = false;
                        }
                    }
                }

                // Gettxt runs after the boxes have reached their final state. GetIsqx is not
                // called on this path.
                Gettxt();
                FilingStatus = "0";
                ChangeButtonStatus("0");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 判断是否全部选择
        /// </summary>
        private void GetIsqx()
        {
            // CBO_QBXZ is worked out again from the boxes that TaxCategoryCode and
            // CurrentLimitFlag select. A code other than "01", "02" or "03" leaves both master
            // boxes untouched.
            try
            {
                //若是营改增勾选的东西不一样
                switch (TaxCategoryCode)
                {
                    // For code "01" with CurrentLimitFlag set, only CBHZ_XSYSHW3 and CBHZ_XSCKHW
                    // count; without the flag, CBHZ_XSSYGDGDZC3 and CBHZ_XSMSFW must also be
                    // checked. CBO_FBYQX is not changed for this code.
                    case "01":
                        if (CurrentLimitFlag)
                        {
                            if (CBHZ_XSYSHW3.IsChecked == true && CBHZ_XSCKHW.IsChecked == true)
                            {
                                CBO_QBXZ.IsChecked = true;
                            }
                            else
                            {
                                CBO_QBXZ.IsChecked = false;
                            }
                        }
                        else
                        {
                            if (CBHZ_XSYSHW3.IsChecked == true &&
                               CBHZ_XSSYGDGDZC3.IsChecked == true &&
                                CBHZ_XSMSFW.IsChecked == true &&
                                CBHZ_XSCKHW.IsChecked == true)
                            {
                                CBO_QBXZ.IsChecked = true;
                            }
                            else
                            {
                                CBO_QBXZ.IsChecked = false;
                            }
                        }
                        break;
                    //这段是营改增勾选的东西
                    case "02":
                        // For code "02", four boxes count when CurrentLimitFlag is set and six
                        // when it is not; CBHZ_TGMSFW3 and CBHZ_TGMSFW5 are the two added.
                        if (CurrentLimitFlag)
                        {
                            if (CBHZ_FWBDCWXZC3.IsChecked == true &&
                               CBHZ_FWBDCWXZC5.IsChecked == true &&
                                CBHZ_TGCKFW.IsChecked == true &&
                                CBHZ_TGCKFW5.IsChecked == true)
                            {
                                CBO_QBXZ.IsChecked = true;
                            }
                            else
                            {
                                CBO_QBXZ.IsChecked = false;
                            }
                        }
                        else
                        {
                            if (CBHZ_FWBDCWXZC3.IsChecked == true &&
                             CBHZ_FWBDCWXZC5.IsChecked == true &&
                              CBHZ_TGCKFW.IsChecked == true &&
                              CBHZ_TGMSFW3.IsChecked == true &&
                              CBHZ_TGMSFW5.IsChecked == true &&
                              CBHZ_TGCKFW5.IsChecked == true)
                            {
                                CBO_QBXZ.IsChecked = true;
                            }
                            else
                            {
                                CBO_QBXZ.IsChecked = false;
                            }
                        }
                        // This test does not look at visibility, unlike
                        // Cheack_CheackChangedForEqual. CBO_FBYQX ends unchecked whenever either
                        // ZSLCEKCXM box is unchecked, even if that box is collapsed.
                        if (CBHZ_ZSLCEKCXM3.IsChecked == true && CBHZ_ZSLCEKCXM5.IsChecked == true)
                        {
                            CBO_FBYQX.IsChecked = true;
                        }
                        else
                        {
                            CBO_FBYQX.IsChecked = false;
                        }
                        break;
                    // Code "03" joins the two lists: six boxes are needed with CurrentLimitFlag
                    // and all ten without it, and then the same CBO_FBYQX rule as "02" follows.
                    case "03":
                        if (CurrentLimitFlag)
                        {
                            if (CBHZ_XSYSHW3.IsChecked == true &&
                               CBHZ_XSCKHW.IsChecked == true &&
                                CBHZ_FWBDCWXZC3.IsChecked == true &&
                                CBHZ_FWBDCWXZC5.IsChecked == true &&
                                CBHZ_TGCKFW.IsChecked == true &&
                                CBHZ_TGCKFW5.IsChecked == true)
                            {
                                CBO_QBXZ.IsChecked = true;
                            }
                            else
                            {
                                CBO_QBXZ.IsChecked = false;
                            }
                        }
                        else
                        {
                            if (CBHZ_FWBDCWXZC3.IsChecked == true &&
                               CBHZ_FWBDCWXZC5.IsChecked == true &&
                                CBHZ_TGCKFW.IsChecked == true &&
                                CBHZ_TGMSFW3.IsChecked == true &&
                                CBHZ_TGMSFW5.IsChecked == true &&
                                CBHZ_XSYSHW3.IsChecked == true &&
                                CBHZ_XSSYGDGDZC3.IsChecked == true &&
                                CBHZ_TGCKFW5.IsChecked == true &&
                                CBHZ_XSMSFW.IsChecked == true &&
                                CBHZ_XSCKHW.IsChecked == true)
                            {
                                CBO_QBXZ.IsChecked = true;
                            }
                            else
                            {
                                CBO_QBXZ.IsChecked = false;
                            }
                        }
                        if (CBHZ_ZSLCEKCXM3.IsChecked == true && CBHZ_ZSLCEKCXM5.IsChecked == true)
                        {
                            CBO_FBYQX.IsChecked = true;
                        }
                        else
                        {
                            CBO_FBYQX.IsChecked = false;
                        }
                        break;
                }



            }
            catch (Exception ex)
            {
                // The exception goes back to the caller; Cheack_CheackChanged catches it and shows
                // the message box.
                throw ex;
            }
        }
        #endregion



        #region 行业选择
        /// <summary>
        /// 行业选择
        /// </summary>
        /// <param name="strmc">名称</param>
        /// <param name="strdm">代码</param>
        /// <returns>返回值</returns>
        private string SMALLDerateTaxCutItemChooes(string strmc, string strdm)
        {
            try
            {
                string temvalue = "";
                string linshidaima = strdm, linshimingcehng = strmc;
                JionTheCodeAndNameWindow strChooes1;
                string[] temChoosesult;
                // The dialog opens with the current choice packed as code&name, the InitdicForMS
                // data and VoucherTypeCode, and ShowDialog blocks until the dialog closes.
                strChooes1 = new JionTheCodeAndNameWindow(InitdicForMS, linshidaima + "&" + linshimingcehng, "增值税免税性质代码及名称"
                                                     , "免税性质代码", "免税性质名称", VoucherTypeCode);
                strChooes1.ShowDialog();
                // ReturnValue is split on '|' and needs at least three parts. For example, "A|B|C"
                // gives "A&B|C", and fewer parts give an empty string. A null ReturnValue throws
                // in Split, so the catch runs and the method returns null.
                temChoosesult = strChooes1.ReturnValue.Split(new char[] { '|' });
                if (temChoosesult != null && temChoosesult.Count() > 2)
                {
                    if (temChoosesult != null && temChoosesult.Count() > 2)
                    {
                        //免税
                        temvalue = temChoosesult[0] + "&" + temChoosesult[1] + "|" + temChoosesult[2];
                        ChangeButtonStatus("0");
                        // Each existing exemption row whose entity MSXZDM equals the chosen code
                        // is set back to UnChanged. Every child of wpMSContent must be a Border,
                        // or the foreach cast throws.
                        if (wpMSContent.Children.Count > 0)
                        {
                            foreach (Border emsitem in wpMSContent.Children)
                            {
                                Grid grd = emsitem.Child as Grid;
                                if (grd != null)
                                {
                                    M_SMALLZNBS_MSXMEntity entity = grd.Tag as M_SMALLZNBS_MSXMEntity;
                                    if (entity.MSXZDM == temChoosesult[0])
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.UnChanged;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    temvalue = "";
                }

                return temvalue;
            }
            catch (Exception ex)
            {
                // After a failure the user sees the error and the caller gets null instead of "",
                // so callers must handle both results.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;

            }
        }
        #endregion

        #region 计算每一层的值
        /// <summary>
        /// 计算每一层的值
        /// </summary>
        /// <param name="strOption"></param>
        private void CalcSum(string strOption)
        {
            double result = 0.00;
            // Keys of dicJMSControls are matched on the text after their first 32 characters, so
            // every key must be at least 32 characters long or Substring throws. For example, a
            // key made of a 32-character prefix and then "bqfse" is counted for the option
            // "bqfse".
            List<string> ltControlKey = (from p in dicJMSControls.Keys where p.Substring(32).Equals(strOption) select p).ToList<string>();

            foreach (var item in ltControlKey)
            {
                result += Convert.ToDouble(((TextBox)dicJMSControls[item]).Text);
            }

            // The sum goes to the total box for the option, formatted as N2. For example, 1200 and
            // 35.5 give "1,235.50" under an en-US style culture. An option not listed still
            // computes the sum but writes it nowhere.
            switch (strOption)
            {
                case "cqye":
                    this.txtJSHJCQYE.Text = result.ToString("N2");
                    return;
                case "bqfse":
                    this.txtJSHJBQFSE.Text = result.ToString("N2");
                    return;
                case "bqsjdjse":
                    this.txtJSHJBQSJDJSE.Text = result.ToString("N2");
                    return;
                case "msxmxse":
                    this.txtMSXMXSE.Text = result.ToString("N2");
                    return;
                case "msxsekcxmkcje":
                    this.txtMSXSEKCXMKCJE.Text = result.ToString("N2");
                    return;
            }
        }
        #endregion

        #region 获取数据
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="strOption">减税-免税-缴税</param>
        /// <returns>数据</returns>
        private List<DataDemo> GetData(string strOption)
        {
            List<DataDemo> dataDemoList = null;
            switch (strOption)
            {
                // For "js", ExemptionDeductionDeclarationGrid.DataSource is cleared and refreshed
                // before rows are added, so repeated calls do not duplicate rows.
                case "js":
                    if (wpJSContent.Children != null)
                    {
                        ExemptionDeductionDeclarationGrid.DataSource.Clear();
                        ExemptionDeductionDeclarationGrid.Refresh();

                        if (wpJSContent.Children.Count > 0)
                        {
                            // Each Border's Grid child holds its entity in Tag. Rows whose BES is
                            // Deleted are skipped, so a deleted row can stay in the panel but is
                            // left out of the grid.
                            foreach (Border jsitem in wpJSContent.Children)
                            {
                                Grid grd = jsitem.Child as Grid;
                                if (grd != null)
                                {
                                  M_SMALLZNBS_JSXMEntity  entity = grd.Tag as M_SMALLZNBS_JSXMEntity;
                                    if (entity.BES != BaseEntity.BaseEntityState.Deleted)
                                    {
                                        ExemptionDeductionDeclarationGrid.DataSource.Add(entity);

                                    }
                                }
                            }
                        }
                    }

                    // Rows from wpsksbjsContent go into listM_SMALLZNBS_JSXMsk, not into a grid,
                    // and the list is cleared first in the same way.
                    if (wpsksbjsContent.Children != null)
                    {
                        listM_SMALLZNBS_JSXMsk.Clear();
                        if (wpsksbjsContent.Children.Count > 0)
                        {
                            foreach (Border jsitem in wpsksbjsContent.Children)
                            {
                                Grid grd = jsitem.Child as Grid;
                                if (grd != null)
                                {
                                    M_SMALLZNBS_JSXMEntity entity = grd.Tag as M_SMALLZNBS_JSXMEntity;
                                    if (entity.BES != BaseEntity.BaseEntityState.Deleted)
                                    {
                                        listM_SMALLZNBS_JSXMsk.Add(entity);
                                    }
                                }
                            }
                        }
                    }
                    break;

                // For "ms", only ExemptionItemDeclarationGrid is rebuilt from wpMSContent, with
                // the same Deleted filter. Any option other than "js" or "ms" changes nothing.
                case "ms":
                    if (wpMSContent.Children != null)
                    {
                        ExemptionItemDeclarationGrid.DataSource.Clear();
                        ExemptionItemDeclarationGrid.Refresh();

                        if (wpMSContent.Children.Count > 0)
                        {
                            foreach (Border jsitem in wpMSContent.Children)
                            {
                                Grid grd = jsitem.Child as Grid;
                                if (grd != null)
                                {
                                   M_SMALLZNBS_MSXMEntity entity = grd.Tag as M_SMALLZNBS_MSXMEntity;
                                    if (entity.BES != BaseEntity.BaseEntityState.Deleted)
                                    {
                                        ExemptionItemDeclarationGrid.DataSource.Add(entity);
                                    }
                                }

                            }
                        }
                    }
                    break;
            }

            return dataDemoList;
        }

        #endregion

        #region 减免税明细清除
        /// <summary>
        /// 减免税明细清除
        /// </summary>
        /// <param name="lb"></param>
        private void DeleteZNSBJM(string lb)
        {
            try
            {
                // lb picks the action. "1" brings all three panels in line with their boxes, "0"
                // clears everything, and a check box Name handles that box alone. Any other value
                // does nothing.
                if (lb == "1")
                {


                    //清空树上结构
                    if (ckSKSBJSYHXM.IsChecked == false)
                    {
                        wpsksbjsContent.Children.Clear();
                        Txtsksbjsxmqcyehj.Text = "0.00";
                        Txtsksbjsxmbqfsehj.Text = "0.00";
                        Txtsksbjsxmbqsjdjsehj.Text = "0.00";
                    }
                    else
                    {
                        Addsksbms();
                    }

                    if (CBHZ_JSYHXM.IsChecked == false)
                    {
                        wpJSContent.Children.Clear();

                        txtJSHJCQYE.Text = "0.00";
                        txtJSHJBQFSE.Text = "0.00";
                        txtJSHJBQSJDJSE.Text = "0.00";
                    }
                    else
                    {

                        Addjsyhxm();

                    }

                    if (CBHZ_MSYHXM.IsChecked == false)
                    {
                        wpMSContent.Children.Clear();

                    }
                    else
                    {

                        Addmsyhxm();
                    }
                    // The exemption totals are zeroed in every case here, but the reduction totals
                    // are zeroed only for boxes that are unchecked.
                    txtMSXMXSE.Text = "0.00";
                    txtMSXSEKCXMKCJE.Text = "0.00";
                    txtMSE.Text = "0.00";
                }
                // This is a separate if, not an else of the "1" test, but "1" matches none of the
                // following tests, so at most one action runs per call.
                if (lb == "0")
                {
                    wpJSContent.Children.Clear();
                    wpMSContent.Children.Clear();
                    wpsksbjsContent.Children.Clear();
                    txtMSXMXSE.Text = "0.00";
                    txtMSXSEKCXMKCJE.Text = "0.00";
                    txtMSE.Text = "0.00";

                    txtJSHJCQYE.Text = "0.00";
                    txtJSHJBQFSE.Text = "0.00";
                    txtJSHJBQSJDJSE.Text = "0.00";


                    Txtsksbjsxmqcyehj.Text = "0.00";
                    Txtsksbjsxmbqfsehj.Text = "0.00";
                    Txtsksbjsxmbqsjdjsehj.Text = "0.00";

                }
                else if (lb == "CBHZ_JSYHXM")
                {
                    // For a checked reduction box, rows are added first and then the three totals
                    // are reset to 0.00.
                    if (CBHZ_JSYHXM.IsChecked == true)
                    {
                        Addjsyhxm();
                        txtJSHJCQYE.Text = "0.00";
                        txtJSHJBQFSE.Text = "0.00";
                        txtJSHJBQSJDJSE.Text = "0.00";
                    }
                    else
                    {   //清空树上结构
                        wpJSContent.Children.Clear();

                        txtJSHJCQYE.Text = "0.00";
                        txtJSHJBQFSE.Text = "0.00";
                        txtJSHJBQSJDJSE.Text = "0.00";
                    }
                }
                else if (lb == "CBHZ_MSYHXM")
                {
                    if (CBHZ_MSYHXM.IsChecked == true)
                    {
                        Addmsyhxm();
                        txtMSXMXSE.Text = "0.00";
                        txtMSXSEKCXMKCJE.Text = "0.00";
                        txtMSE.Text = "0.00";
                    }
                    else
                    {   //清空树上结构
                        wpMSContent.Children.Clear();

                        txtMSXMXSE.Text = "0.00";
                        txtMSXSEKCXMKCJE.Text = "0.00";
                        txtMSE.Text = "0.00";
                    }
                }
                else if (lb == "ckSKSBJSYHXM")
                {
                    // Addsksbms adds its fixed row only when the panel is empty, so checking the
                    // box again adds no second row.
                    if (ckSKSBJSYHXM.IsChecked == true)
                    {

                        Addsksbms();
                    }
                    else
                    {
                        //清空树上结构
                        wpsksbjsContent.Children.Clear();
                        if (wpJSContent.Children == null && wpsksbjsContent.Children == null)
                        {
                            if (wpJSContent.Children.Count == 0 && wpsksbjsContent.Children.Count == 0)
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
                            // Control.TaxReductionCount is called before the six totals are read
                            // from its TaxRedSksbjsyhxmCount and TaxRedCount values, so this order
                            // must be kept. Rows left in wpJSContent still feed the txtJSHJ totals
                            // instead of being zeroed.
                            Control.TaxReductionCount();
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
                // Exceptions go back to Cheack_CheackChangedForReduce, which shows the error box.
                throw ex;
            }
        }

        /// <summary>
        ///  税控设备及技术服务费抵减增值
        /// </summary>
        private void Addsksbms()
        {
            try
            {
                if (wpsksbjsContent.Children != null)
                {
                    // A row is added only when the panel has no children, so repeated calls keep a
                    // single row.
                    if (wpsksbjsContent.Children.Count == 0)
                    {
                        // The entity is filled with a fixed JSXZDM code and JSXZMC text and passed
                        // to Control.TaxSksbjsyhxmReduction with the target panel and the state
                        // Added.
                        M_SMALLZNBS_JSXMEntity jsItem = new M_SMALLZNBS_JSXMEntity();//减征项目是必填项,代码写死,
                        jsItem.JSXZDM = "0001129914";
                        jsItem.JSXZMC = "《财政部 国家税务总局关于增值税税控系统专用设备和技术维护费用抵减增值税税额有关政策的通知》 财税〔2012〕15号"; 

                        Control.TaxSksbjsyhxmReduction(wpsksbjsContent, BaseEntity.BaseEntityState.Added, jsItem);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 减征项目
        /// </summary>
        private void Addjsyhxm()
        {
            try
            {
                if (wpJSContent.Children != null)
                {
                    // Unlike Addsksbms and Addmsyhxm, this method does not check for existing
                    // rows; each call passes the panel to Control.TaxReduction with the state
                    // Added.
                    Control.TaxReduction(wpJSContent, BaseEntity.BaseEntityState.Added);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 免征项目
        /// </summary>
        private void Addmsyhxm()
        {
            try
            {
                // result starts true and becomes false when the panel is empty or holds a row
                // whose entity is Deleted; only then is a row added. For example, two rows with
                // one Deleted lead to an add, while two live rows do not.
                bool result = true;
                if (wpMSContent.Children != null)
                {
                    if (wpMSContent.Children.Count > 0)
                    {

                        foreach (Border msitem in wpMSContent.Children)
                        {
                            Grid grd = msitem.Child as Grid;
                            if (grd != null)
                            {
                                M_SMALLZNBS_MSXMEntity entity = grd.Tag as M_SMALLZNBS_MSXMEntity;
                                if (entity.BES == BaseEntity.BaseEntityState.Deleted)
                                {
                                    result = false;

                                }
                            }
                        }
                    }
                    // An empty panel also forces an add, so checking CBHZ_MSYHXM on a cleared
                    // panel always produces a row.
                    if (wpMSContent.Children.Count == 0)
                    {
                        result = false;
                    }
                }


                // Control.TaxExemptoin receives the panel and the state Added only when the checks
                // above set result to false.
                if (result == false)
                {
                    Control.TaxExemptoin(wpMSContent, BaseEntity.BaseEntityState.Added);
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        #endregion


       
    }
}
