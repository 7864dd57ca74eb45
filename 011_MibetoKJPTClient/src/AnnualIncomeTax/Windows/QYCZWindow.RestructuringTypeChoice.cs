/*
 * Manages the restructuring-type choice area of the QYCZWindow form, which has five categories
 * (debt restructuring, equity acquisition, asset acquisition, merger and split), each with a
 * checkbox, a tab and a set of role radio buttons. InitChoiceCZLX reads the saved entries in
 * SaveNBSDS and disables the checkbox and every radio of each category that a saved entry already
 * uses. Radio_Load fills RadioTemplte with the name of each radio button and the name of its
 * category's tab. RadioShow takes a radio name, shows that category's tab, hides the other four,
 * checks only that category's checkbox and calls the matching FB1 to FB5 SetCellValue method.
 * ReportFormLoading passes reportDictionary to ReportShow.
 */
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// QYCZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class QYCZWindow : BaseWindow
    {
        /// <summary>
        /// 读取保存的信息--对重置信息控件进行禁用
        /// </summary>
        private void InitChoiceCZLX()
        {
            // The try/catch adds no handling, because the bare throw rethrows every exception
            // unchanged. Failures therefore reach the caller with their original stack trace.
            try
            {
                // With no saved data the method returns at once and leaves every checkbox and
                // radio enabled.
                if (SaveNBSDS == null)
                    return;
                // A null list skips the loop and an empty list runs it zero times, so in both
                // cases nothing is disabled.
                if (SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                    foreach (SB_SDSNBA_CZ_CLBGEntity item in SaveNBSDS.listSB_SDSNBA_CZ_CLBG)
                    {
                        // In mode "1", the saved entry whose ZJ matches _strCurKey is not used to
                        // lock controls. Example: saved entries are A with 债务人 and B with 合并企业,
                        // restructuringType is "1" and _strCurKey is A. The debt group stays
                        // enabled and the merger group is disabled. If another entry in the same
                        // category is also saved, that entry still locks the group.
                        if (restructuringType == "1" && item.ZJ == _strCurKey)
                            continue;
                        // DSFLX must equal one of the role strings exactly. Any other value,
                        // including null, reaches default and changes nothing. A case only ever
                        // sets IsEnabled to false, so once a group is disabled, later entries
                        // cannot enable it again.
                        switch (item.DSFLX)
                        {
                            // 债务人 and 债权人 run the same statements. Either role disables the whole
                            // debt-restructuring group, not only the radio for that role.
                            case "债务人":
                                DebtRestructuringCheck.IsEnabled = false;
                                DebtorRadio.IsEnabled = false;
                                CreditorRadio.IsEnabled = false;
                                break;
                            case "债权人":
                                DebtRestructuringCheck.IsEnabled = false;
                                DebtorRadio.IsEnabled = false;
                                CreditorRadio.IsEnabled = false;
                                break;
                            // The three equity-acquisition roles share one effect: the category
                            // checkbox and all three of its radios are disabled, whichever role
                            // was saved.
                            case "股权收购收购方":
                                EquityAcquisitionCheck.IsEnabled = false;
                                AcquirerRadio.IsEnabled = false;
                                TransferorRadio.IsEnabled = false;
                                AcquiredCompanyRadio.IsEnabled = false;
                                break;
                            case "股权收购转让方":
                                EquityAcquisitionCheck.IsEnabled = false;
                                AcquirerRadio.IsEnabled = false;
                                TransferorRadio.IsEnabled = false;
                                AcquiredCompanyRadio.IsEnabled = false;
                                break;
                            case "股权收购被收购企业":
                                EquityAcquisitionCheck.IsEnabled = false;
                                AcquirerRadio.IsEnabled = false;
                                TransferorRadio.IsEnabled = false;
                                AcquiredCompanyRadio.IsEnabled = false;
                                break;
                            // Either asset-acquisition role disables the asset checkbox and both
                            // asset radios.
                            case "资产收购收购方":
                                AssetAcquisitionCheck.IsEnabled = false;
                                AssetAcquirerRadio.IsEnabled = false;
                                AssetTransferorRadio.IsEnabled = false;
                                break;
                            case "资产收购转让方":
                                AssetAcquisitionCheck.IsEnabled = false;
                                AssetAcquirerRadio.IsEnabled = false;
                                AssetTransferorRadio.IsEnabled = false;
                                break;
                            // 合并企业, 被合并企业 and 被合并企业股东 each disable the merger checkbox and all
                            // three merger radios.
                            case "合并企业":
                                MergerCheck.IsEnabled = false;
                                MergingCompanyRadio.IsEnabled = false;
                                MergedCompanyRadio.IsEnabled = false;
                                MergedCompanyShareholderRadio.IsEnabled = false;
                                break;
                            case "被合并企业":
                                MergerCheck.IsEnabled = false;
                                MergingCompanyRadio.IsEnabled = false;
                                MergedCompanyRadio.IsEnabled = false;
                                MergedCompanyShareholderRadio.IsEnabled = false;
                                break;
                            case "被合并企业股东":
                                MergerCheck.IsEnabled = false;
                                MergingCompanyRadio.IsEnabled = false;
                                MergedCompanyRadio.IsEnabled = false;
                                MergedCompanyShareholderRadio.IsEnabled = false;
                                break;
                            // 分立企业, 被分立企业 and 被分立企业股东 each disable the split checkbox and all
                            // three split radios, in the same way as the merger cases.
                            case "分立企业":
                                SplitCheck.IsEnabled = false;
                                SplittingCompanyRadio.IsEnabled = false;
                                SplitCompanyRadio.IsEnabled = false;
                                SplitCompanyShareholderRadio.IsEnabled = false;
                                break;
                            case "被分立企业":
                                SplitCheck.IsEnabled = false;
                                SplittingCompanyRadio.IsEnabled = false;
                                SplitCompanyRadio.IsEnabled = false;
                                SplitCompanyShareholderRadio.IsEnabled = false;
                                break;
                            case "被分立企业股东":
                                SplitCheck.IsEnabled = false;
                                SplittingCompanyRadio.IsEnabled = false;
                                SplitCompanyRadio.IsEnabled = false;
                                SplitCompanyShareholderRadio.IsEnabled = false;
                                break;
                            default:
                                break;
                        }
                    }
            }
            catch (System.Exception)
            {
                // The bare throw keeps the original stack trace of the exception.
                throw;
            }
        }

        /// <summary>
        /// Maps each radio's control name to the name of its category's tab, with 13 radios over 5
        /// tabs. Example: AcquirerRadio, TransferorRadio and AcquiredCompanyRadio all map to
        /// EquityAcquisitionTab. Entries are added with Add and not through an indexer. If
        /// RadioTemplte is a Dictionary, calling this method a second time on the same instance
        /// throws on the first duplicate key.
        /// </summary>
        private void Radio_Load()
        {
            RadioTemplte.Add("DebtorRadio", "DebtRestructuringTab");
            RadioTemplte.Add("CreditorRadio", "DebtRestructuringTab");
            RadioTemplte.Add("AcquirerRadio", "EquityAcquisitionTab");
            RadioTemplte.Add("TransferorRadio", "EquityAcquisitionTab");
            RadioTemplte.Add("AcquiredCompanyRadio", "EquityAcquisitionTab");
            RadioTemplte.Add("AssetAcquirerRadio", "AssetAcquisitionTab");
            RadioTemplte.Add("AssetTransferorRadio", "AssetAcquisitionTab");
            RadioTemplte.Add("MergingCompanyRadio", "MergerTab");
            RadioTemplte.Add("MergedCompanyRadio", "MergerTab");
            RadioTemplte.Add("MergedCompanyShareholderRadio", "MergerTab");
            RadioTemplte.Add("SplittingCompanyRadio", "SplitTab");
            RadioTemplte.Add("SplitCompanyRadio", "SplitTab");
            RadioTemplte.Add("SplitCompanyShareholderRadio", "SplitTab");
        }

        /// <summary>
        /// Switches the form to the category of the given radio. Each case sets the visibility of
        /// all five tabs, sets the checked state of all five category checkboxes and then fills the
        /// cells of that category. RadioShow uses the same radio-to-tab pairing as Radio_Load but
        /// does not read RadioTemplte. A new radio therefore needs a case here as well as an entry
        /// there.
        /// </summary>
        private void RadioShow(string radioName)
        {
            try
            {
                // strSiHuaID is only a copy of radioName and is used as the switch key.
                string strSiHuaID = radioName;
                // The names must match the radio names exactly, as listed in Radio_Load. An
                // unknown name, or null, falls to default and leaves the tabs, checkboxes and
                // cells as they were.
                switch (strSiHuaID)
                {
                    case "DebtorRadio":
                        // Non-selected tabs are set to Hidden and not Collapsed, so in WPF they
                        // still take up layout space.
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Visible;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        // Every case writes all five checkboxes, with true for its own category
                        // and false for the rest. This keeps exactly one category checked after
                        // any matched call, whatever was checked before.
                        this.DebtRestructuringCheck.IsChecked = true;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.MergerCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        // Both debt roles fill cells through FB1SetCellValue, so the cell content
                        // depends on the category and not on which debt role was picked.
                        FB1SetCellValue();
                        break;
                    case "CreditorRadio":
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Visible;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.DebtRestructuringCheck.IsChecked = true;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.MergerCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        FB1SetCellValue();
                        break;
                    // Example: "AcquirerRadio" makes EquityAcquisitionTab visible and hides the
                    // debt, asset, merger and split tabs. It checks EquityAcquisitionCheck,
                    // unchecks the other four checkboxes and calls FB2SetCellValue.
                    // TransferorRadio and AcquiredCompanyRadio give exactly the same result.
                    case "AcquirerRadio":
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionCheck.IsChecked = true;
                        this.DebtRestructuringCheck.IsChecked = false;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.MergerCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        // FB2SetCellValue serves all three equity-acquisition roles.
                        FB2SetCellValue();
                        break;
                    case "TransferorRadio":
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionCheck.IsChecked = true;
                        this.DebtRestructuringCheck.IsChecked = false;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.MergerCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        FB2SetCellValue();
                        break;
                    case "AcquiredCompanyRadio":
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionCheck.IsChecked = true;
                        this.DebtRestructuringCheck.IsChecked = false;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.MergerCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        FB2SetCellValue();
                        break;
                    // Both asset roles select the asset tab and fill its cells through
                    // FB3SetCellValue.
                    case "AssetAcquirerRadio":
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionCheck.IsChecked = true;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.DebtRestructuringCheck.IsChecked = false;
                        this.MergerCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        // The cells are filled after the visibility and check states are set, so
                        // the asset tab is already showing when FB3SetCellValue runs.
                        FB3SetCellValue();
                        break;
                    case "AssetTransferorRadio":
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionCheck.IsChecked = true;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.DebtRestructuringCheck.IsChecked = false;
                        this.MergerCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        FB3SetCellValue();
                        break;
                    // The three merger roles show MergerTab and use FB4SetCellValue.
                    case "MergingCompanyRadio":
                        this.MergerTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerCheck.IsChecked = true;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.DebtRestructuringCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        // FB4SetCellValue is the merger counterpart of the FB1, FB2 and FB3 calls
                        // above.
                        FB4SetCellValue();
                        break;
                    case "MergedCompanyRadio":
                        this.MergerTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerCheck.IsChecked = true;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.DebtRestructuringCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        FB4SetCellValue();
                        break;
                    case "MergedCompanyShareholderRadio":
                        this.MergerTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerCheck.IsChecked = true;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.DebtRestructuringCheck.IsChecked = false;
                        this.SplitCheck.IsChecked = false;
                        FB4SetCellValue();
                        break;
                    // The three split roles show SplitTab and use FB5SetCellValue.
                    case "SplittingCompanyRadio":
                        this.SplitTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitCheck.IsChecked = true;
                        this.MergerCheck.IsChecked = false;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.DebtRestructuringCheck.IsChecked = false;
                        // FB5SetCellValue is the split counterpart of the other SetCellValue
                        // calls.
                        FB5SetCellValue();
                        break;
                    case "SplitCompanyRadio":
                        this.SplitTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitCheck.IsChecked = true;
                        this.MergerCheck.IsChecked = false;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.DebtRestructuringCheck.IsChecked = false;
                        FB5SetCellValue();
                        break;
                    case "SplitCompanyShareholderRadio":
                        this.SplitTab.Visibility = System.Windows.Visibility.Visible;
                        this.DebtRestructuringTab.Visibility = System.Windows.Visibility.Hidden;
                        this.EquityAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.AssetAcquisitionTab.Visibility = System.Windows.Visibility.Hidden;
                        this.MergerTab.Visibility = System.Windows.Visibility.Hidden;
                        this.SplitCheck.IsChecked = true;
                        this.MergerCheck.IsChecked = false;
                        this.AssetAcquisitionCheck.IsChecked = false;
                        this.EquityAcquisitionCheck.IsChecked = false;
                        this.DebtRestructuringCheck.IsChecked = false;
                        FB5SetCellValue();
                        break;
                    // No tab or checkbox is changed and no SetCellValue method runs.
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The exception still reaches the caller, but because throw ex is used, its stack
                // trace starts at this line rather than at the original throw.
                throw ex;
            }
        }

        /// <summary>
        /// Loads the report section by handing reportDictionary to ReportShow. Any exception from
        /// ReportShow is rethrown to the caller.
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // The whole reportDictionary is passed as it stands, and no null or empty check is
                // made here.
                ReportShow(reportDictionary);
            }
            catch (System.Exception ex)
            {
                // As in RadioShow, throw ex passes the same exception object on, with its stack
                // trace starting at this rethrow.
                throw ex;
            }
        }
    }
}
