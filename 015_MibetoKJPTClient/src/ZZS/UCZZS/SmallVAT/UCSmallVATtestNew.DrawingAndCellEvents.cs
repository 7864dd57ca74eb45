/*
 * Loads the small-scale VAT return into this user control and handles the grid and button events
 * that keep its figures consistent. The DrawReport methods read the enterprise's report status
 * code and pick where a saved return comes from: the local store, the server, or a blank template.
 * Either path sets the TBZT/CZWDBH ref values and ButtonState. The event handlers share
 * FillStatus, pageStatus, CategoryCode and the totals held by Control. They copy detail-grid
 * footer sums into the main grid, switch main-grid cells between read-only and editable, refresh
 * summary text boxes and checkboxes, and write chosen code/name pairs back into rows. Most edits
 * reset FillStatus to "0" and refresh the buttons through ChangeButtonStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT

{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        #region 小规模模板填充
        /// <summary>
        /// 小规模模板填充
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSSJ, DateTime SSJSSJ, string QYSH
            ,SmallReportBaseDataEntity smallReportBaseDataEntity, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Returns the report values keyed by name and fills the TBZT and CZWDBH ref arguments
            // plus ButtonState. Only status "01" loads anything. Every other status leaves the
            // dictionary empty and the ref arguments as the caller passed them.
            try
            {
                Dictionary<string, object> list = new Dictionary<string, object>();
                //打开新窗口先从本地查询是否存在该企业的纳税申报记录...
                string syzt =     App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].SBZT_DM;
                // The status code comes from the cached status list for the selected enterprise's
                // QYSH and this control's TaxCategoryCode. A missing key makes the dictionary
                // indexer throw, and the catch block passes that exception on to the caller.
                switch( syzt)
                {
                    // "00" and "02" fall through together to the break, so they return the empty
                    // dictionary. So does any code not listed here.
                    case "00":
                    case "02":

                        break;
                    case "01":
                        // The key is built from the PeriodStartDate and PeriodEndDate members, not
                        // from the SSKSSJ and SSJSSJ parameters.
                        string ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);
                        UC_SB_SBZBEntity UC_SB_SBZBEntry = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(ApplyKey);
                        // The local record is used only when pageStatus is not 1. When pageStatus
                        // is 1, the server is queried even if a local record exists.
                        if (UC_SB_SBZBEntry != null && pageStatus != 1)
                        {
                            UC_SB_SMALL_ZZSSBTESTBTEntity S_UC_SB_SMALL_ZZSSBTESTBTEntity = new UC_SB_SMALL_ZZSSBTESTBTBLL().QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(UC_SB_SBZBEntry.ZJ);
                            // If the local header exists but its detail row does not, nothing more
                            // is loaded. The server is not consulted, the result is empty and TBZT
                            // is not touched.
                            if (S_UC_SB_SMALL_ZZSSBTESTBTEntity != null)
                            {
                                // A stored fill state of "0" is raised to "1" for both TBZT and
                                // ButtonState. Any other value, for example "2", is copied into
                                // both unchanged.
                                if (S_UC_SB_SMALL_ZZSSBTESTBTEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                    ButtonState = "1";
                                }
                                else
                                {
                                    TBZT = S_UC_SB_SMALL_ZZSSBTESTBTEntity.TBZT;
                                    ButtonState = S_UC_SB_SMALL_ZZSSBTESTBTEntity.TBZT;
                                }
                                // CZWDBH takes the detail row's F_SQZB_ZJ key.
                                CZWDBH = S_UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ;

                                // The false argument is passed through to the loader. Its meaning
                                // lies in ReportLoadingFromAccess.
                                list = ReportLoadingFromAccess(false,dTemplate);//报表加载

                            }
                        }
                        else
                        {
                            // Server path: the same apply key is used to look up the server-side
                            // header.
                            SB_SBZBEntity SB_SBZBEntry = ServerConfigManager.QuerySB_SBZBByGUID(ApplyKey);
                            if (SB_SBZBEntry != null)
                            {
                                SB_SMALL_ZZSSBTESTBTEntity S_SB_SMALL_ZZSSBTESTBTEntity = QuerySB_SMALL_ZZSSBBTByGUID(SB_SBZBEntry.ZJ);
                                // If the server header is found but has no matching detail row,
                                // the method returns the empty dictionary and leaves TBZT and
                                // CZWDBH unchanged.
                                if (S_SB_SMALL_ZZSSBTESTBTEntity != null)
                                {
                                    if (S_SB_SMALL_ZZSSBTESTBTEntity.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                        ButtonState = "1";
                                    }
                                    else
                                    {
                                        TBZT = S_SB_SMALL_ZZSSBTESTBTEntity.TBZT;
                                        ButtonState = S_SB_SMALL_ZZSSBTESTBTEntity.TBZT;
                                    }
                                    CZWDBH = S_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ;

                                    list = ReportLoadingFromOracle(false,dTemplate);//报表加载
                                }
                            }
                            else
                            {
                                // No record exists locally or on the server, so the return starts
                                // fresh: TBZT is "0", CZWDBH is null and the blank template loader
                                // fills the values.
                                TBZT = "0";
                                CZWDBH = null;
                                list = ReportLoadingFromNull(false,dTemplate);//报表加载
                            }
                        }
                        break;
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Follows the same status and source selection as DrawReport, with two differences. The
        /// period comes from the two period text boxes. On the server path it reads the
        /// SB_CWBB_GY_BT header and loads through ReportLoadingFromOracleNEW.
        /// </summary>
        private Dictionary<string, object>  DrawReportNEW(ref string TBZT, ref string CZWDBH, DateTime SSKSSJ, DateTime SSJSSJ, string QYSH
           , SmallReportBaseDataEntity smallReportBaseDataEntity, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                Dictionary<string, object> list = new Dictionary<string, object>();
                //打开新窗口先从本地查询是否存在该企业的纳税申报记录...
                string syzt = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].SBZT_DM;
                switch (syzt)
                {
                    case "00":
                    case "02":

                        break;
                    case "01":
                        // Convert.ToDateTime parses the box text with the current culture. Text
                        // that is not a date throws a FormatException, which reaches the caller
                        // through the catch block.
                        string ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, Convert.ToDateTime(TaxPeriodStartTextBox.Text), Convert.ToDateTime(TaxPeriodEndTextBox.Text));
                        UC_SB_SBZBEntity UC_SB_SBZBEntry = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(ApplyKey);
                        if (UC_SB_SBZBEntry != null && pageStatus != 1)
                        {
                            UC_SB_SMALL_ZZSSBTESTBTEntity S_UC_SB_SMALL_ZZSSBTESTBTEntity = new UC_SB_SMALL_ZZSSBTESTBTBLL().QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(UC_SB_SBZBEntry.ZJ);
                            if (S_UC_SB_SMALL_ZZSSBTESTBTEntity != null)
                            {
                                if (S_UC_SB_SMALL_ZZSSBTESTBTEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                    ButtonState = "1";
                                }
                                else
                                {
                                    TBZT = S_UC_SB_SMALL_ZZSSBTESTBTEntity.TBZT;
                                    ButtonState = S_UC_SB_SMALL_ZZSSBTESTBTEntity.TBZT;
                                }
                                CZWDBH = S_UC_SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ;

                                list = ReportLoadingFromAccess(false, dTemplate);//报表加载

                            }
                        }
                        else
                        {
                            SB_SBZBEntity SB_SBZBEntry = ServerConfigManager.QuerySB_SBZBByGUID(ApplyKey);
                            if (SB_SBZBEntry != null)
                            {
                                // Unlike DrawReport, the server-side detail row here is an
                                // SB_CWBB_GY_BT entity, queried by the header's ZJ.
                                SB_CWBB_GY_BTEntity S_SB_CWBB_GY_BTEntity = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(SB_SBZBEntry.ZJ);
                                if (S_SB_CWBB_GY_BTEntity != null)
                                {
                                    if (S_SB_CWBB_GY_BTEntity.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                        ButtonState = "1";
                                    }
                                    else
                                    {
                                        TBZT = S_SB_CWBB_GY_BTEntity.TBZT;
                                        ButtonState = S_SB_CWBB_GY_BTEntity.TBZT;
                                    }
                                    CZWDBH = S_SB_CWBB_GY_BTEntity.F_SQZB_ZJ;

                                    list = ReportLoadingFromOracleNEW(false, dTemplate);//报表加载
                                }
                            }
                            else
                            {
                                TBZT = "0";
                                CZWDBH = null;
                                list = ReportLoadingFromNull(false, dTemplate);//报表加载
                            }
                        }
                        break;
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Runs after a row is added to or deleted from a report grid. It marks the form as changed
        /// by setting FillStatus to "0" and refreshing the buttons, then updates the main grid when
        /// the reduction detail grid changes.
        /// </summary>
        private Nullable<bool> reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)//增加行和删除行事件
        {
            try
            {
                FillStatus = "0";
                ChangeButtonStatus("0");
                // Adding a row to the MSXMMX1 exemption grid is handled on its own and returns
                // true. Every other path returns null.
                if ("MSMALLZZSSBTESTJMSBMXBMSXMMX1".Equals(reportname) && "Add".Equals(deleteoradd))
                {
                    // The last row of the data source gets the control's current HideZSL setting.
                    // If the data source is empty, the index is -1 and the resulting exception
                    // ends in the error message box.
                    ExemptionGridMSXMMX1.DataSource[ExemptionGridMSXMMX1.DataSource.Count - 1].HideZSL = HideZSL;
                    return true;
                }
                switch (reportname)
                {
                    case "MSMALLZZSSBTESTJMSBMXBJSXM":
                        // Rows marked Delete are still in the data source, so only rows in any
                        // other state are counted.
                        List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList =
                           ExemptionDetailGrid.DataSource.Where(p => (!p.BES.Equals(BaseEntity.BaseEntityState.Delete))).ToList();
                        // With no live reduction rows, the main grid's reduction cell is set to
                        // "0" rather than to a footer sum.
                        if (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList == null || M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList.Count == 0)
                        {
                            // CategoryCode "02" writes to the cell addressed by "5" and "17". Any
                            // other code writes to "4" and "17".
                            if (CategoryCode == "02")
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
                            if (CategoryCode == "02")
                            {
                                // The footer value of column "6" (read with true as the third
                                // argument) becomes the main grid's reduction amount.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ExemptionDetailGrid.GetFooterCellValue("6", "0", true), "5", "17", true, true);

                            }
                            else
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ExemptionDetailGrid.GetFooterCellValue("6", "0", true), "4", "17", true, true);

                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Errors are shown in a message box and not rethrown, so the method then returns
                // null.
                Common.ShowSystemErrorMesssgeBoxMibeto(e);
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Runs when a report cell loses focus. The sender's name must be a TextBox name with at
        /// least four '_'-separated parts. Part 1 is the cell index, part 2 the row index and part
        /// 3 the report name.
        /// </summary>
        public Nullable<bool> CellLostFocus(object sender, EventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;
                if (txt.Text != null)
                {
                    string rowindex = txt.Name.Split('_')[2];
                    string cellindex = txt.Name.Split('_')[1];
                    string reportname = txt.Name.Split('_')[3];
                    // Leaving any of the four FB1 detail grids re-checks both JS3 and JS5,
                    // whichever of the four grids was edited.
                    if (reportname.Equals("MSMALLZZSSBTESTFB1MX2") || reportname.Equals("MSMALLZZSSBTESTFB1MX1")
                        || reportname.Equals("MSMALLZZSSBTESTFB1MX3") || reportname.Equals("MSMALLZZSSBTESTFB1MX4"))
                    {
                        Double BQKCE = 0;
                        Double BHSXSE = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        {
                            BQKCE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                        {
                            BHSXSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                        }
                        // Any non-zero deduction or sales amount in the first JS3 row locks the
                        // main grid cell at "5","0".
                        if (BQKCE != 0 || BHSXSE != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", true);
                        }
                        else
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", false);
                        }
                        // The same test on the first JS5 row controls the main grid cell at
                        // "5","3".
                        Double BQKCE1 = 0;
                        Double BHSXSE1 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                        {
                            BQKCE1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                        {
                            BHSXSE1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                        }
                        if (BQKCE1 != 0 || BHSXSE1 != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", true);
                        }
                        else
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", false);
                        }

                    }


                    if (reportname.Equals("MSMALLZZSSBTESTJMSBMXBJSXM"))
                    {
                        // Only an edit in column "6" of the reduction detail grid changes the
                        // total. The footer is read with false here, while the row add/delete
                        // handler passes true.
                        if (cellindex == "6")
                        {
                            string NewValue = ExemptionDetailGrid.GetFooterCellValue("6", "0", false);
                            // Uses the same CategoryCode rule as the row handler: "02" targets
                            // "5","17" and any other code targets "4","17".
                            if (CategoryCode == "02")
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(NewValue, "5", "17", true, true);

                            }
                            else
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(NewValue, "4", "17", true, true);
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }
        /// <summary>
        /// Copies the reduction totals held by Control.TaxRedCount and
        /// Control.TaxRedSksbjsyhxmCount into the six summary text boxes. It acts only when the
        /// sender is a TextBox and always returns null.
        /// </summary>
        public Nullable<bool> txtTaxReductionCellValueChange(object sender, EventArgs e)
        {
            try
            {
                TextBox NextTextBox;
                NextTextBox = sender as TextBox;
                if (NextTextBox != null)
                {
                    this.txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                    this.txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                    this.txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;
                    this.Txtsksbjsxmqcyehj.Text = Control.TaxRedSksbjsyhxmCount.QCYE;
                    this.Txtsksbjsxmbqfsehj.Text = Control.TaxRedSksbjsyhxmCount.BQFSE;
                    this.Txtsksbjsxmbqsjdjsehj.Text = Control.TaxRedSksbjsyhxmCount.BQSJDJSE;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Refreshes the reduction totals and then processes one row of wpJSContent. It picks the
        /// first row whose entity is already in the Delete state, hides it and passes it to
        /// Control.DeleteTaxReduction.
        /// </summary>
        private void btnDelTaxReduction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button NextButton;
                NextButton = sender as Button;
                if (NextButton != null)
                {
                    this.txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                    this.txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                    this.txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;
                    if (wpJSContent.Children != null)
                    {
                        // Every child of wpJSContent is cast to Border by the foreach, so a child
                        // of any other type throws InvalidCastException. The catch block rethrows
                        // it.
                        foreach (Border item in wpJSContent.Children)
                        {
                            Grid RowGrid = item.Child as Grid;
                            if (RowGrid != null)
                            {
                                M_SMALLZNBS_JSXMEntity RowEntity = RowGrid.Tag as M_SMALLZNBS_JSXMEntity;
                                // The loop stops after the first Delete-state row, so each click
                                // handles at most one row.
                                if (RowEntity.BES.Equals(BaseEntity.BaseEntityState.Delete))
                                {
                                    RowEntity.BES = BaseEntity.BaseEntityState.Delete;
                                    item.Visibility = Visibility.Collapsed;

                                    Control.DeleteTaxReduction(RowEntity);
                                    break;
                                }
                            }
                        }
                    }
                    // Collapsed rows are still children, so the reduction checkbox stays checked
                    // as long as any row element remains in the panel.
                    if (wpJSContent.Children.Count == 0)
                    {
                        this.CheckTaxReductionItem.IsChecked = false;
                    }
                    else
                    {
                        this.CheckTaxReductionItem.IsChecked = true;
                    }
                    // The summary checkbox CBO_JMXZMXBQX is checked only when the reduction,
                    // exemption and SKSBJSYHXM checkboxes are all checked.
                    if (this.CheckTaxReductionItem.IsChecked == true && this.CheckTaxExemptionItem.IsChecked == true && this.ckSKSBJSYHXM.IsChecked == true)
                    {
                        this.CBO_JMXZMXBQX.IsChecked = true;
                    }
                    else
                    {
                        this.CBO_JMXZMXBQX.IsChecked = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Opens the reduction-nature chooser for the row entity stored in the button's Tag and
        /// writes the chosen code and name back onto that entity.
        /// </summary>
        private void btnTaxReduction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button NextButton;
                NextButton = sender as Button;
                if (NextButton != null)
                {
                    M_SMALLZNBS_JSXMEntity RowEntity = NextButton.Tag as M_SMALLZNBS_JSXMEntity;
                    string Valus = this.SMALLDerateExemptionItemChooes(RowEntity.JSXZMC, RowEntity.JSXZDM);
                    // An empty result from the chooser clears both the code and the name.
                    if (Valus == "")
                    {
                        RowEntity.JSXZDM = "";
                        RowEntity.JSXZMC = "";
                    }
                    else
                    {
                        // The chooser result has the form code&name. For example "A&B" sets JSXZDM
                        // to "A" and JSXZMC to "B". A non-empty value without '&' throws on index
                        // 1, and the catch block rethrows it.
                        RowEntity.JSXZMC = Valus.Split('&')[1];
                        RowEntity.JSXZDM = Valus.Split('&')[0];
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Copies the exemption totals from Control.TaxExeCount (tax-free sales, deduction amount
        /// and exempt tax) into the three summary text boxes. It acts only for a TextBox sender.
        /// </summary>
        public Nullable<bool> txtTaxExemptoinCellValueChange(object sender, EventArgs e)
        {
            try
            {
                TextBox NextTextBox;
                NextTextBox = sender as TextBox;
                if (NextTextBox != null)
                {
                    this.txtMSXMXSE.Text = Control.TaxExeCount.MZXSE;
                    this.txtMSXSEKCXMKCJE.Text = Control.TaxExeCount.SJKCJE;
                    this.txtMSE.Text = Control.TaxExeCount.MSE;
                }
                return null;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Works like the reduction button but on the exemption entity's MSXZDM and MSXZMC, through
        /// SMALLDerateTaxCutItemChooes. An empty result clears both, and code&amp;name splits into
        /// code then name.
        /// </summary>
        private void btnTaxExemptoin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button NextButton;
                NextButton = sender as Button;
                if (NextButton != null)
                {
                    M_SMALLZNBS_MSXMEntity RowEntity = NextButton.Tag as M_SMALLZNBS_MSXMEntity;
                    string Valus = this.SMALLDerateTaxCutItemChooes(RowEntity.MSXZMC, RowEntity.MSXZDM);
                    if (Valus == "")
                    {
                        RowEntity.MSXZDM = "";
                        RowEntity.MSXZMC = "";
                    }
                    else
                    {
                        RowEntity.MSXZMC = Valus.Split('&')[1];
                        RowEntity.MSXZDM = Valus.Split('&')[0];
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Refreshes the exemption totals and then decides the exemption checkbox. Unlike the
        /// reduction handler, it removes nothing and ignores the panel's child count.
        /// </summary>
        private void btnDelTaxExemptoin_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                Button NextButton;
                NextButton = sender as Button;
                if (NextButton != null)
                {
                    Boolean SFYCX = false;

                    this.txtMSXMXSE.Text = Control.TaxExeCount.MZXSE;
                    this.txtMSXSEKCXMKCJE.Text = Control.TaxExeCount.SJKCJE;
                    this.txtMSE.Text = Control.TaxExeCount.MSE;
                    if (wpMSContent.Children != null)
                    {
                        // SFYCX becomes true if any row entity in wpMSContent is in a state other
                        // than Delete. Every child is scanned with no early exit.
                        foreach (Border item in wpMSContent.Children)
                        {
                            Grid RowGrid = item.Child as Grid;
                            if (RowGrid != null)
                            {
                                M_SMALLZNBS_MSXMEntity RowEntity = RowGrid.Tag as M_SMALLZNBS_MSXMEntity;
                                if (!(RowEntity.BES.Equals(BaseEntity.BaseEntityState.Delete)))
                                {
                                    SFYCX = true;
                                }
                            }
                        }
                    }
                    // The exemption checkbox is cleared only when every row is marked Delete, or
                    // when no row has a Grid child.
                    if (!SFYCX)
                    {
                        this.CheckTaxExemptionItem.IsChecked = false;
                    }
                    else
                    {
                        this.CheckTaxExemptionItem.IsChecked = true;
                    }
                    // This applies the same all-three rule as the reduction handler to
                    // CBO_JMXZMXBQX.
                    if (this.CheckTaxReductionItem.IsChecked == true && this.CheckTaxExemptionItem.IsChecked == true && this.ckSKSBJSYHXM.IsChecked == true)
                    {
                        this.CBO_JMXZMXBQX.IsChecked = true;
                    }
                    else
                    {
                        this.CBO_JMXZMXBQX.IsChecked = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Any cell edit resets FillStatus to "0" and refreshes the buttons to match. Errors,
        /// including a name with too few '_' parts, are shown in the error box.
        /// </summary>
        public Nullable<bool> CellValueChange(object sender, EventArgs e)
        {
            try
            {
                FillStatus = "0";
                ChangeButtonStatus(FillStatus);
                TextBox txt = sender as TextBox;
                if (txt != null)
                {
                    string RowIndex = txt.Name.Split('_')[2];
                    string ColIndex = txt.Name.Split('_')[1];
                    string reportname = txt.Name.Split('_')[3];
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }

        /// <summary>
        /// Converts amount text to a decimal. One leading comma is dropped first, so ",12.5"
        /// becomes 12.5. An empty input throws on str[0], and null throws before any check.
        /// </summary>
        public decimal ErrorToDouble(string str)
        {
            if (str[0] == ',')
            {
                str = str.Substring(1, str.Length - 1);
            }
            // A lone "," has become "" above and ",," has become ","; both are converted as zero.
            if (str == "" || str == ",")
            {
                str = "0";
            }
            // Convert.ToDecimal parses with the current culture and throws FormatException on
            // other text, for example "abc".
            return Convert.ToDecimal(str);
        }
        /// <summary>
        /// 增值税-小规模纳税人模块-减免(总)-减免税性质代码_ 弹出
        /// 减免税性质代码
        /// </summary>
        private Nullable<bool> SMALLDerateTaxCutItemClick(object sender, EventArgs e)
        {
            // Opens the reduction code/name picker when cell "1" or "2" of a reduction detail row
            // is clicked. It writes the chosen code and name into that row.
            try
            {
                if (sender is TextBlock)
                {
                    // The TextBlock name's '_'-separated parts are read as part 1 for CellName,
                    // part 2 for ReportName and part 3 for rowName. ReportName is then passed as
                    // the second index to the grid calls.
                    string ReportName = (sender as TextBlock).Name.Split('_')[2];
                    string CellName = (sender as TextBlock).Name.Split('_')[1];
                    string rowName = (sender as TextBlock).Name.Split('_')[3];
                    string NameTb = (sender as TextBlock).Name;

                    string OldValue = "";
                    string OldValue1 = "";
                    // IndexOf > 0 requires the report tag to occur somewhere after the first
                    // character of the name. A name that starts with the tag does not match.
                    if (NameTb.IndexOf("MSMALLZNBSJSXM") > 0)
                    {
                        OldValue = ExemptionDetailOnlineGrid.GetCellValue("1", ReportName, true);
                        OldValue1 = ExemptionDetailOnlineGrid.GetCellValue("2", ReportName, true);
                    }
                    if (NameTb.IndexOf("MSMALLZZSSBTESTJMSBMXBJSXM") > 0)
                    {
                        OldValue = ExemptionDetailGrid.GetCellValue("1", ReportName, true);
                        OldValue1 = ExemptionDetailGrid.GetCellValue("2", ReportName, true);
                    }

                    if (NameTb.IndexOf("MSMALLZZSSBTESTJMSBMXBJSXM") > 0 || NameTb.IndexOf("MSMALLZNBSJSXM") > 0)
                    {
                        if (CellName.Equals("1") || CellName.Equals("2"))
                        {
                            // The dialog receives the current pair as "code&name" and the
                            // InitdicForJS lookup data. ShowDialog blocks until the user closes
                            // it.
                            JionTheCodeAndNameWindow win = new JionTheCodeAndNameWindow(InitdicForJS, OldValue + "&" + OldValue1, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", TaxCategoryCode);
                            win.ShowDialog();
                            // ReturnValue is split on '|'. Fewer than two parts, for example an
                            // empty string giving one part, clears both cells.
                            string[] value = win.ReturnValue.Split('|');
                            if ((value != null) && (value.Count() >= 2))
                            {
                                ExemptionDetailGrid.SetCellValue(value[0], "1", ReportName, false, false);
                                string value3 = "";
                                if (value.Count() > 2)
                                {
                                    value3 = value[2];
                                }
                                // Any third part is kept after the name. For example "A|B|C"
                                // stores "A" and "B|C", while "A|B" stores "A" and "B|".
                                ExemptionDetailGrid.SetCellValue(value[1] + "|" + value3, "2", ReportName, false, false);

                                // Choosing a different code resets column "3" of that row to
                                // "0.00".
                                if (OldValue != value[0])
                                {
                                    ExemptionDetailGrid.SetCellValue("0.00", "3", ReportName, true, true);
                                }
                                // The choice always goes to ExemptionDetailGrid. It is copied to
                                // ExemptionDetailOnlineGrid only when pageStatus is 1.
                                if (pageStatus == 1)
                                {
                                    ExemptionDetailOnlineGrid.SetCellValue(value[0], "1", ReportName, false, false);
                                    ExemptionDetailOnlineGrid.SetCellValue(value[1] + "|" + value3, "2", ReportName, false, false);
                                }
                                ChangeButtonStatus("0");

                            }
                            else
                            {
                                // Clearing applies the same pageStatus rule, so the online grid is
                                // cleared only when pageStatus is 1. Unlike a successful pick,
                                // this path does not call ChangeButtonStatus.
                                ExemptionDetailGrid.SetCellValue("", "1", ReportName, false, false);
                                ExemptionDetailGrid.SetCellValue("", "2", ReportName, false, false);
                                if (pageStatus == 1)
                                {
                                    ExemptionDetailOnlineGrid.SetCellValue("", "1", ReportName, false, false);
                                    ExemptionDetailOnlineGrid.SetCellValue("", "2", ReportName, false, false);
                                }
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }
    }
}
