/*
 * Loads a small-scale VAT declaration into the report grids and keeps those grids and the
 * relief-detail panels consistent as the user edits them. DrawReport reads the enterprise's status
 * code for this voucher type, picks a local or server copy of the declaration, returns its
 * reference values through ref parameters and fills a dictionary via one of the ReportLoadingFrom*
 * loaders. The cell, row and button handlers share these steps: mark the declaration unsaved with
 * FilingStatus "0" and ChangeButtonStatus("0"), then copy totals from a detail grid or from
 * Control into the main grid rdgM_SMALL_ZZSSBTESTZB or into summary text boxes. RestReport deletes
 * the stored report, removes the grids and calls LoadReportFunc to rebuild them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Markup;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Returns the loaded report data and sets TBZT, CZWDBH and DeclarationSourceCode as side
        /// effects. For status codes "00", "02" and any code without a case, it returns an empty
        /// dictionary and leaves both ref arguments as they were passed in.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSSJ, DateTime SSJSSJ, string QYSH, SmallReportBaseDataEntity smallReportBaseDataEntity, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                Dictionary<string, object> dictionarystance = new Dictionary<string, object>();

                // The status is looked up by the selected enterprise's QYSH and this control's
                // VoucherTypeCode, not by the QYSH argument.
                string sbzt = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.VoucherTypeCode].SBZT_DM;

                switch (sbzt)
                {
                    case "00":
                    case "02":
                        
                        break;
                    case "01":
                        // The lookup key is built from the voucher type and the dates typed in the
                        // period boxes. Text that cannot be parsed as a date throws here, and the
                        // exception is rethrown to the caller.
                        String SBYWGUID = Common.GetApplyReportKey(VoucherTypeCode, Convert.ToDateTime(PeriodStartBox.Text), Convert.ToDateTime(PeriodEndBox.Text));
                        UC_SB_SBZBEntity Accesssbzb = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(SBYWGUID);
                        // The local copy is used only when a local record exists and MonthStatus
                        // is not 1. If MonthStatus is 1, the server copy is queried even when a
                        // local record exists.
                        if (Accesssbzb != null && MonthStatus != 1)//从access加载小规模申报信息
                        {
                                                        
                            UC_SB_SMALL_ZZSSBTESTBTEntity _sb_zzsbtTestBT = new UC_SB_SMALL_ZZSSBTESTBTBLL().QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(Accesssbzb.ZJ);
                            // If the local header exists but its detail record does not, nothing
                            // is loaded and the ref values stay unchanged. No server fallback is
                            // tried in that case.
                            if (_sb_zzsbtTestBT != null)
                            {
                                // A stored TBZT of "0" is returned as "1". Any other value is
                                // passed through unchanged, and DeclarationSourceCode always ends
                                // up equal to the returned TBZT.
                                if (_sb_zzsbtTestBT.TBZT.Equals("0"))
                                {
                                   
                                    TBZT = "1";
                                    DeclarationSourceCode = "1";
                                }
                                else
                                {
                                    TBZT = _sb_zzsbtTestBT.TBZT;
                                    DeclarationSourceCode = _sb_zzsbtTestBT.TBZT;
                                }
                                CZWDBH = _sb_zzsbtTestBT.F_SQZB_ZJ;
                                
                                dictionarystance = ReportLoadingFromAccess(false,dTemplate);
                            }
                        }
                        else
                        {
                            SB_SBZBEntity oracleSbzb = ServerConfigManager.QuerySB_SBZBByGUID(SBYWGUID);
                            // With no server record either, TBZT is set to "0" and CZWDBH to null,
                            // and the empty-template loader fills the dictionary.
                            if (oracleSbzb != null)
                            {
                                SB_SMALL_ZZSSBTESTBTEntity sb_zzsbtTestBT = QuerySB_SMALL_ZZSSBBTByGUID(oracleSbzb.ZJ);
                                if (sb_zzsbtTestBT != null)
                                {
                                    if (sb_zzsbtTestBT.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                        DeclarationSourceCode = "1";
                                    }
                                    else
                                    {
                                        TBZT = sb_zzsbtTestBT.TBZT;
                                        DeclarationSourceCode = sb_zzsbtTestBT.TBZT;
                                    }
                                    CZWDBH = sb_zzsbtTestBT.F_SQZB_ZJ;
                                    dictionarystance = ReportLoadingFromOracle(false,dTemplate);
                                }
                            }
                            else
                            {
                                TBZT = "0";
                                CZWDBH = null;
                                dictionarystance = ReportLoadingFromNull(false,dTemplate);
                            }
                        }
                        break;
                }


                return dictionarystance;
            }
            catch (Exception ex)
            {                
                throw ex;
            }
        }

        #region --事件内容

        #region --本地自制明细表变动事件
        /// <summary>
        /// Runs when a row is added to or deleted from a detail grid and recomputes the dependent
        /// total in the main grid. It returns true only in the MX1 add case; every other path,
        /// including a caught exception, returns null.
        /// </summary>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                FilingStatus = "0";
                ChangeButtonStatus("0");
                // For a row added to the MX1 grid, the new last row inherits this control's
                // HideZSL value. The method then returns before any totals are recomputed.
                if ("MSMALLZZSSBTESTJMSBMXBMSXMMX1".Equals(reportname) && "Add".Equals(deleteoradd))
                {
                    ExemptionDetail1Grid.DataSource[ExemptionDetail1Grid.DataSource.Count - 1].HideZSL = this.HideZSL;
                    return true;
                }
                switch (reportname)
                {
                    case "MSMALLZZSSBTESTJMSBMXBJSXM":

                        List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> _temJSXM;
                        // Rows marked Deleted stay in the data source, so they are filtered out
                        // before checking whether any live rows remain.
                        _temJSXM = ExemptionDeductionGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                        if (_temJSXM == null || _temJSXM.Count == 0)
                        {
                            // TaxCategoryCode "02" targets column "5" of row "17" in the main
                            // grid; every other code targets column "4". With no live rows, the
                            // cell is set to "0" instead of the footer total.
                            if (this.TaxCategoryCode == "02")
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                            }
                            else
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", "17", true, true);
                            }
                        }
                        else
                        {
                            if (this.TaxCategoryCode == "02")
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ExemptionDeductionGrid.GetFooterCellValue("6", "0", true), "5", "17", true, true);
                            }
                            else
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ExemptionDeductionGrid.GetFooterCellValue("6", "0", true), "4", "17", true, true);
                            }

                        }
                        break;
                }
            }
            catch (Exception e)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e);
            }
            return null;
        }
        #endregion

        #region 四舍五入带出的值
        /// <summary>
        /// Runs when a report cell loses focus. The TextBox name is split on '_': for example
        /// "t_6_3_MSMALLZZSSBTESTJMSBMXBJSXM" gives RowIndex "6", ColumnIndex "3" and ReportName
        /// "MSMALLZZSSBTESTJMSBMXBJSXM". A name with fewer than four segments throws, and the catch
        /// shows the error box.
        /// </summary>
        public bool? CellLostFocus(object sender, EventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;

                if (textBox.Text != null)
                {
                    String ColumnIndex = textBox.Name.Split('_')[2];
                    String RowIndex = textBox.Name.Split('_')[1];
                    String ReportName = textBox.Name.Split('_')[3];

                    // Any edit in one of the four FB1 MX reports re-evaluates two main-grid cells.
                    // Each cell is locked when the first row of the matching JS grid has a nonzero
                    // BQKCE or BHSXSE.
                    if (ReportName.Equals("MSMALLZZSSBTESTFB1MX2") || ReportName.Equals("MSMALLZZSSBTESTFB1MX1") || ReportName.Equals("MSMALLZZSSBTESTFB1MX3") || ReportName.Equals("MSMALLZZSSBTESTFB1MX4"))
                    {
                        Double value = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        {
                            // Empty strings count as 0, but non-numeric text throws a
                            // FormatException that ends in the error box.
                            value = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                        }
                        else
                        {
                        }
                        Double value1 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                        {
                            value1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                        }
                        else
                        {
                        }
                        // Example: BQKCE "" and BHSXSE "100.00" give value 0 and value1 100, so
                        // cell ("5","0") becomes read-only. With both at 0 it becomes editable
                        // again.
                        if (value != 0 || value1 != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", true);
                        }
                        else
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", false);
                        }
                        Double value2 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                        {
                            value2 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                        }
                        else
                        {
                        }
                        Double value3 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                        {
                            value3 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                        }
                        else
                        {
                        }
                        // Same rule for the JS5 grid, applied to main-grid cell ("5","3").
                        if (value2 != 0 || value3 != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", true);
                        }
                        else
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", false);
                        }

                    }
                    if (ReportName.Equals("MSMALLZZSSBTESTJMSBMXBJSXM"))
                    {
                        // Only edits whose RowIndex segment is "6" copy the deduction grid's
                        // footer total into the main grid. The column follows the same
                        // TaxCategoryCode rule as the row add/delete handler.
                        if (RowIndex == "6")
                        {
                            string allJMSEValue;
                            allJMSEValue = ExemptionDeductionGrid.GetFooterCellValue("6", "0", false);
                            if (this.TaxCategoryCode == "02")
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(allJMSEValue, "5", "17", true, true);
                            }
                            else
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(allJMSEValue, "4", "17", true, true);
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }


        }


        #endregion
        #region --减免退税优惠明细的减免退税额发生改变事件
        /// <summary>
        /// 减免退税优惠明细的减免退税额发生改变事件
        /// </summary>
        public bool? txtTaxReductionCellValueChange(object sender, EventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (textBox != null)
                {
                    //计算所有的减免退税合计金额
                    txtJSHJCQYE.Text = this.Control.TaxRedCount.QCYE;
                    txtJSHJBQFSE.Text = this.Control.TaxRedCount.BQFSE;
                    txtJSHJBQSJDJSE.Text = this.Control.TaxRedCount.BQSJDJSE;

                    Txtsksbjsxmqcyehj.Text = this.Control.TaxRedSksbjsyhxmCount.QCYE;
                    Txtsksbjsxmbqfsehj.Text = this.Control.TaxRedSksbjsyhxmCount.BQFSE;
                    Txtsksbjsxmbqsjdjsehj.Text = this.Control.TaxRedSksbjsyhxmCount.BQSJDJSE;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }

        }

        #endregion
        #region --删除减免退税优惠明细
        /// <summary>
        /// Handles removal of a reduction item. It refreshes the totals, hides the border of the
        /// first entity already marked Deleted and passes that entity to
        /// Control.DeleteTaxReduction.
        /// </summary>
        private void btnDelTaxReduction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button button = sender as Button;
                if (button != null)
                {
                    //计算所有的减免退税合计金额
                    txtJSHJCQYE.Text = this.Control.TaxRedCount.QCYE;
                    txtJSHJBQFSE.Text = this.Control.TaxRedCount.BQFSE;
                    txtJSHJBQSJDJSE.Text = this.Control.TaxRedCount.BQSJDJSE;

                    if (this.wpJSContent.Children != null)
                    {
                        // Every child of wpJSContent is expected to be a Border; another element
                        // type throws on the cast and reaches the error box.
                        foreach (Border bd in this.wpJSContent.Children)
                        {
                            Grid grid = bd.Child as Grid;
                            if (grid != null)
                            {
                                M_SMALLZNBS_JSXMEntity _entity = grid.Tag as M_SMALLZNBS_JSXMEntity;
                                if (_entity.BES == BaseEntity.BaseEntityState.Deleted)
                                {
                                    _entity.BES = BaseEntity.BaseEntityState.Deleted;
                                    bd.Visibility = Visibility.Collapsed;
                                    Control.DeleteTaxReduction(_entity);
                                    // The loop stops after the first Deleted entity is handled, so
                                    // each click processes at most one item.
                                    break;
                                }

                            }
                        }
                    }

                    
                    // Collapsed borders stay in Children, so this box is cleared only when the
                    // panel has no children at all.
                    if (this.wpJSContent.Children.Count == 0)
                    {
                        CBHZ_JSYHXM.IsChecked = false;
                    }
                    else
                    {
                        CBHZ_JSYHXM.IsChecked = true;
                    }
                    
                    
                    // The overall relief box is checked only when all three section boxes are
                    // true. A null IsChecked counts as unchecked.
                    if (CBHZ_JSYHXM.IsChecked == true && CBHZ_MSYHXM.IsChecked == true && ckSKSBJSYHXM.IsChecked == true)
                    {
                        CBO_JMXZMXBQX.IsChecked = true;
                    }
                    else
                    {
                        CBO_JMXZMXBQX.IsChecked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region --添加减免退税优惠明细
        /// <summary>
        /// Opens the reduction-nature picker for the entity stored in the button's Tag, passing the
        /// current name and code. An empty result clears both fields.
        /// </summary>
        private void btnTaxReduction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button button = sender as Button;
                if (button != null)
                {

                    M_SMALLZNBS_JSXMEntity entity = button.Tag as M_SMALLZNBS_JSXMEntity;
                    string jsxzdmjsxzmc = this.SMALLDerateExemptionItemChooes(entity.JSXZMC, entity.JSXZDM);
                    if (jsxzdmjsxzmc =="")
                    {
                        entity.JSXZDM ="";
                        entity.JSXZMC = "";
                    }
                    else
                    {
                        // The picker returns "code&name". For example, "X&Y" sets JSXZDM to "X"
                        // and JSXZMC to "Y". A non-empty result without '&' throws at index 1 and
                        // ends in the error box.
                        entity.JSXZMC = jsxzdmjsxzmc.Split('&')[1];
                        entity.JSXZDM = jsxzdmjsxzmc.Split('&')[0];
                    }
                }
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region --减免退税优惠明细的免税额发生改变事件

        /// <summary>
        /// Refreshes the three exemption-total text boxes from Control.TaxExeCount after an
        /// exemption amount changes. Exceptions are rethrown to the caller.
        /// </summary>
        public bool? txtTaxExemptoinCellValueChange(object sender, EventArgs e)
        {
            try
            {
                TextBox textBox = sender as TextBox;
                if (textBox != null)
                {
                    txtMSXMXSE.Text = this.Control.TaxExeCount.MZXSE;
                    txtMSXSEKCXMKCJE.Text = this.Control.TaxExeCount.SJKCJE;
                    txtMSE.Text = this.Control.TaxExeCount.MSE;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region --添加免税优惠（免税）明细
        /// <summary>
        /// Same picker flow as the reduction button, applied to the exemption entity's MSXZDM and
        /// MSXZMC.
        /// </summary>
        private void btnTaxExemptoin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button button = sender as Button;
                if (button != null)
                {

                    M_SMALLZNBS_MSXMEntity entity = button.Tag as M_SMALLZNBS_MSXMEntity;
                    string msxzdmmsxzmc = this.SMALLDerateTaxCutItemChooes(entity.MSXZMC, entity.MSXZDM);
                    if (msxzdmmsxzmc == "")
                    {
                        entity.MSXZDM = "";
                        entity.MSXZMC = "";
                    }
                    else
                    {
                        entity.MSXZMC = msxzdmmsxzmc.Split('&')[1];
                        entity.MSXZDM = msxzdmmsxzmc.Split('&')[0];
                    }
                }
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region --删除免税优惠明细
        /// <summary>
        /// Recalculates the exemption totals and the checkbox states after an exemption item is
        /// deleted. This handler does not remove any entity itself.
        /// </summary>
        private void btnDelTaxExemptoin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button button = sender as Button;
                if (button != null)
                {
                    // Becomes true as soon as any entity in wpMSContent is not marked Deleted.
                    // That way, items that are only hidden do not keep the exemption box checked.
                    bool isJMSBMXBQX = false;

                    txtMSXMXSE.Text = this.Control.TaxExeCount.MZXSE;
                    txtMSXSEKCXMKCJE.Text = this.Control.TaxExeCount.SJKCJE;
                    txtMSE.Text = this.Control.TaxExeCount.MSE;

                    if (this.wpMSContent.Children != null)
                    {
                        foreach (Border bd in this.wpMSContent.Children)
                        {
                            Grid grid = bd.Child as Grid;
                            if (grid != null)
                            {
                                M_SMALLZNBS_MSXMEntity _entity = grid.Tag as M_SMALLZNBS_MSXMEntity;
                                if (_entity.BES != BaseEntity.BaseEntityState.Deleted)
                                {
                                    isJMSBMXBQX = true;
                                }
                            }
                        }
                    }

                    if (isJMSBMXBQX==false)
                    {
                        CBHZ_MSYHXM.IsChecked = false;
                    }
                    else
                    {
                        CBHZ_MSYHXM.IsChecked = true;
                    }
                    // The overall relief box follows the same all-three rule as the reduction
                    // delete handler.
                    if (CBHZ_JSYHXM.IsChecked == true && CBHZ_MSYHXM.IsChecked == true && ckSKSBJSYHXM.IsChecked == true)
                    {
                        CBO_JMXZMXBQX.IsChecked = true;
                    }
                    else
                    {
                        CBO_JMXZMXBQX.IsChecked = false;
                    }

                }
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion





        #region --文本更改事件
        /// <summary>
        /// 文本框值更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                FilingStatus = "0";
                ChangeButtonStatus("0");
                TextBox textBox = sender as TextBox;

                if (textBox != null)
                {
                    String ColumnIndex = textBox.Name.Split('_')[2];
                    String RowIndex = textBox.Name.Split('_')[1];
                    String ReportName = textBox.Name.Split('_')[3];
                }

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        /// <summary>
        /// 转换小数点
        /// </summary>
        /// <param name="str">需要转换的数</param>
        /// <returns>转换之后的数</returns>
        public Decimal ErrorToDouble(string str)
        {
            if (str[0] == ',')
            {
                str = str.Substring(1, str.Length - 1);
            }
            if (str == ",")
            {
                str = "0";
            }
            return Convert.ToDecimal(str);
        }
        #region ---减免退税弹框
        /// <summary>
        /// Opens the code-and-name dialog when a TextBlock in column "1" or "2" of a reduction grid
        /// is clicked. The TextBlock's name is split on '_' with segment 1 read as the column and
        /// segment 2 as the row.
        /// </summary>
        private bool? SMALLDerateTaxCutItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBlock)
                {
                    string rowindex = (sender as TextBlock).Name.Split('_')[2];
                    string colindex = (sender as TextBlock).Name.Split('_')[1];
                    string type = (sender as TextBlock).Name.Split('_')[3];
                    string name = (sender as TextBlock).Name;
                    string jsxzdmstr = "";

                    string jsxzmcstr = "";
                    // The report marker must appear after the start of the name (index above 0).
                    // If both markers match, the values read from ExemptionDeductionGrid win,
                    // because that check runs second.
                    if (name.IndexOf("MSMALLZNBSJSXM") > 0)//从申报表读行
                    {
                        jsxzdmstr = this.ExemptionDeductionDeclarationGrid.GetCellValue("1", rowindex, true);
                        jsxzmcstr = this.ExemptionDeductionDeclarationGrid.GetCellValue("2", rowindex, true);
                    }
                    if (name.IndexOf("MSMALLZZSSBTESTJMSBMXBJSXM") > 0)//从申报表读行
                    {
                        jsxzdmstr = this.ExemptionDeductionGrid.GetCellValue("1", rowindex, true);
                        jsxzmcstr = this.ExemptionDeductionGrid.GetCellValue("2", rowindex, true);
                    }                    

                    if (name.IndexOf("MSMALLZZSSBTESTJMSBMXBJSXM") > 0 || name.IndexOf("MSMALLZNBSJSXM") > 0)
                    {
                        if (colindex == "1" || colindex == "2")
                        {
                            // The dialog receives the current value as "code&name" and returns a
                            // '|'-separated string. ShowDialog blocks until it closes.
                            JionTheCodeAndNameWindow jc = new JionTheCodeAndNameWindow(InitdicForJS, jsxzdmstr + "&" + jsxzmcstr, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", this.VoucherTypeCode);
                            jc.ShowDialog();
                            string[] strCode = jc.ReturnValue.Split('|');                            

                            // At least a code and a name are needed. For example, "c|n|m" writes
                            // "c" to column 1 and "n|m" to column 2, while "c|n" writes "n|" to
                            // column 2.
                            if (strCode != null && strCode.Count() >= 2)
                            {
                                ExemptionDeductionGrid.SetCellValue(strCode[0], "1", rowindex, false, false);

                                String jsxzmcvalue = "";
                                if (strCode.Count() > 2)
                                {
                                    jsxzmcvalue = strCode[2];
                                }


                                ExemptionDeductionGrid.SetCellValue(strCode[1] + "|" + jsxzmcvalue, "2", rowindex, false, false);
                                // Choosing a different code resets the amount in column "3" to
                                // "0.00", so an amount entered for the old code is not kept.
                                if (jsxzdmstr != strCode[0])
                                {
                                    ExemptionDeductionGrid.SetCellValue("0.00", "3", rowindex, true, true);
                                }

                                // With MonthStatus 1, the declaration grid is given the same code
                                // and name so the two grids stay in step.
                                if (this.MonthStatus == 1)
                                {
                                    this.ExemptionDeductionDeclarationGrid.SetCellValue(strCode[0], "1", rowindex, false, false);
                                    this.ExemptionDeductionDeclarationGrid.SetCellValue(strCode[1] + "|" + jsxzmcvalue, "2", rowindex, false, false);
                                }
                                ChangeButtonStatus("0");
                            }
                            else
                            {
                                // A cancelled or short result clears columns 1 and 2. This branch
                                // does not call ChangeButtonStatus.
                                ExemptionDeductionGrid.SetCellValue("", "1", rowindex, false, false);
                                ExemptionDeductionGrid.SetCellValue("", "2", rowindex, false, false);
                                if (this.MonthStatus == 1)
                                {
                                    this.ExemptionDeductionDeclarationGrid.SetCellValue("", "1", rowindex, false, false);
                                    this.ExemptionDeductionDeclarationGrid.SetCellValue("", "2", rowindex, false, false);
                                }
                            }

                        }
                    }
                }
                return null;
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
                return null;
            }
        }
        #endregion
        #region ---清空报表数据

        /// <summary>
        /// 清除增值税报表视图 
        /// </summary>
        private void RestReport()
        {
            try
            {
                String SBYWGUID = Common.GetApplyReportKey(VoucherTypeCode, TaxPeriodStart, TaxPeriodEnd);

                DeleteSMALLVATReport(SBYWGUID);
                UC_VATDeleteReportBLL bll_sm = new UC_VATDeleteReportBLL();
                bll_sm.DeleteSMALLVATReport(SBYWGUID);
                // Each grid's name is unregistered before its element is removed, so
                // LoadReportFunc can register new grids under the same names. WPF's RegisterName
                // throws on a duplicate name.
                this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTZB.Name);
                // RemoveAt always drops the last child. The four FB removals therefore assume the
                // four FB grids are the last four children of gM_SMALL_ZZSSBFB, and likewise for
                // the three detail grids in gM_SMALL_ZZSSBJMSMX.
                gM_SMALL_ZZSSBZB.Children.RemoveAt(gM_SMALL_ZZSSBZB.Children.Count - 1);

                this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.Name);
                gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);
                this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.Name);
                gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);
                this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.Name);
                gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);
                this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.Name);
                gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);
                this.UnregisterName(this.ExemptionDeductionGrid.Name);
                gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                this.UnregisterName(this.ExemptionDetail1Grid.Name);
                gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                this.UnregisterName(this.ExemptionDetail2Grid.Name);
                gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                // The summary checkboxes and amount fields are cleared only while the tiSmallZNBS
                // tab is visible. Otherwise their values are left as they are.
                if (this.tiSmallZNBS.Visibility == System.Windows.Visibility.Visible)
                {

                    //for tiSmallZNBS

                    this.CBHZ_XSYSHW3.IsChecked = false;
                    this.txtHZXSYSHW_KJPTFPXSE.Text = null;
                    this.txtHZXSYSHW_DKZPXSE.Text = null;
                    this.txtHZXSYSHW_QTXSE.Text = null;
                    this.CBHZ_XSSYGDGDZC3.IsChecked = false;
                    this.txtHZXSSYGDGDZC_KJPTFPXSE3.Text = null;
                    this.txtHZXSSYGDGDZC_QTXSE3.Text = null;
                    this.CBHZ_FWBDCWXZC3.IsChecked = false;
                    this.txtHZFWBDCWXZC_KJPTFPXSE3.Text = null;
                    this.txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = null;
                    this.txtHZFWBDCWXZC_QTXSE3.Text = null;
                    this.CBHZ_FWBDCWXZC5.IsChecked = false;
                    this.txtHZFWBDCWXZC_KJPTFPXSE5.Text = null;
                    this.txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = null;
                    this.txtHZFWBDCWXZC_QTXSE5.Text = null;
                    this.CBHZ_XSMSFW.IsChecked = false;
                    this.txtHZXSMSHW.Text = null;
                    this.CBHZ_TGMSFW3.IsChecked = false;
                    this.txtHZTGMSFW3.Text = null;
                    this.CBHZ_TGMSFW5.IsChecked = false;
                    this.txtHZTGMSFW5.Text = null;
                    this.CBHZ_XSCKHW.IsChecked = false;
                    this.txtHZTGCKHW_KJTPFPXSE.Text = null;
                    this.txtHZTGCKHW_QTXSE.Text = null;
                    this.CBHZ_TGCKFW.IsChecked = false;
                    this.txtTGCKFW_KJTPFPXSE.Text = null;
                    this.txtHZTGCKFW_QTXSE.Text = null;
                    this.CBHZ_TGCKFW5.IsChecked = false;
                    this.txtTGCKFW_KJTPFPXSE5.Text = null;
                    this.txtHZTGCKFW_QTXSE5.Text = null;
                    this.CBHZ_ZSLCEKCXM3.IsChecked = false;
                    this.txtZSLCEKCXM3_KCQQBHSSR.Text = null;
                    this.txtZSLCEKCXM3_QCYE.Text = null;
                    this.txtZSLCEKCXM3_BQFSE.Text = null;
                    this.txtZSLCEKCXM3_BQKCE.Text = null;
                    this.CBHZ_ZSLCEKCXM5.IsChecked = false;
                    this.txtZSLCEKCXM5_KCQQBHSSR.Text = null;
                    this.txtZSLCEKCXM5_QCYE.Text = null;
                    this.txtZSLCEKCXM5_BQFSE.Text = null;
                    this.txtZSLCEKCXM5_BQKCE.Text = null;

                    //for tiSmallZNBS

                    this.CBHZ_JSYHXM.IsChecked = false;
                    this.CBHZ_MSYHXM.IsChecked = false;
                }


                // Rebuilds the grids after the removals above. Any exception in the whole reset
                // propagates to the caller.
                this.LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        #endregion
    }
}
