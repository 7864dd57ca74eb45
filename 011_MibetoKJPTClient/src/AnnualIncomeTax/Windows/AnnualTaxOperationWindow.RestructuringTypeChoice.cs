/*
 * Decides which restructuring types can still be chosen on the annual tax operation window and
 * switches the window to the type the user picks. There are five groups. Each has one checkbox,
 * two or three radio buttons and one tab item: CbDebtRestructuring/tiM_SB_SDSNBA_ZWCZ,
 * CbEquityAcquisition/tiM_SB_SDSNBA_GQSG, CbAssetAcquisition/tiM_SB_SDSNBA_ZCSG,
 * CbMerger/tiM_SB_SDSNBA_QYHB and CbDivision/tiM_SB_SDSNBA_QYFL. InitChoiceCZLX disables the
 * groups that saved entries already use. Radio_Load stores in RadioTemplte which tab belongs to
 * each radio name. RadioShow shows one group's tab, checks its checkbox and fills its cells
 * through FB1 to FB5SetCellValue. ReportFormLoading passes reportDictionary to ReportShow.
 */
using System;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.Formula.Functions;
namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// AnnualTaxOperationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AnnualTaxOperationWindow : BaseWindow
    {
        /// <summary>
        /// Disables the checkbox and every radio button of each group that already has an entry in
        /// SaveNBSDS.listSB_SDSNBA_CZ_CLBG, matched on the entry's DSFLX text. It only ever sets
        /// IsEnabled to false and never re-enables a control, so a group disabled by an earlier
        /// call stays disabled after this one.
        /// </summary>
        private void InitChoiceCZLX()
        {
            try
            {
                // With no saved data nothing is disabled, and all five groups keep whatever
                // enabled state they already had.
                if (this.SaveNBSDS == null)
                {
                    return;
                }
                // A null list behaves like an empty one: the loop is skipped and no control
                // changes.
                if (this.SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                {
                    foreach (SB_SDSNBA_CZ_CLBGEntity en in this.SaveNBSDS.listSB_SDSNBA_CZ_CLBG)
                    {
                        // When OperationType is "1", the entry whose ZJ equals _strCurKey is
                        // skipped, so that entry alone never locks its own group; all other
                        // entries still count. Example: with OperationType "1", the current entry
                        // has DSFLX "债务人" and another saved entry has "合并企业". The debt group stays
                        // enabled and the merger group is disabled.
                        if (OperationType == "1" && en.ZJ == _strCurKey)
                            continue;
                        // The values of one group all disable the same controls, so any role
                        // already saved blocks every role of that type. Matching is exact string
                        // equality, so a value with extra spaces or other text falls to default.
                        switch (en.DSFLX)
                        {
                            // Both "债务人" and "债权人" lock the CbDebtRestructuring group: the
                            // checkbox and both radio buttons rb_ZWR and rb_ZQR.
                            case "债务人":
                                CbDebtRestructuring.IsEnabled = false;
                                rb_ZWR.IsEnabled = false;
                                rb_ZQR.IsEnabled = false;

                                break;
                            case "债权人":
                                CbDebtRestructuring.IsEnabled = false;
                                rb_ZWR.IsEnabled = false;
                                rb_ZQR.IsEnabled = false;

                                break;
                            // The three values from here through "股权收购被收购企业" all lock the
                            // CbEquityAcquisition group with rb_SGF, rb_ZRF and rb_BSGQY.
                            case "股权收购收购方":
                                CbEquityAcquisition.IsEnabled = false;
                                rb_SGF.IsEnabled = false;
                                rb_ZRF.IsEnabled = false;
                                rb_BSGQY.IsEnabled = false;

                                break;
                            case "股权收购转让方":
                                CbEquityAcquisition.IsEnabled = false;
                                rb_SGF.IsEnabled = false;
                                rb_ZRF.IsEnabled = false;
                                rb_BSGQY.IsEnabled = false;

                                break;
                            case "股权收购被收购企业":
                                CbEquityAcquisition.IsEnabled = false;
                                rb_SGF.IsEnabled = false;
                                rb_ZRF.IsEnabled = false;
                                rb_BSGQY.IsEnabled = false;

                                break;
                            // "资产收购收购方" and "资产收购转让方" lock the CbAssetAcquisition group with its
                            // two radio buttons RB_ZCSG_SGF and RB_ZCSG_ZRF.
                            case "资产收购收购方":
                                CbAssetAcquisition.IsEnabled = false;
                                RB_ZCSG_SGF.IsEnabled = false;
                                RB_ZCSG_ZRF.IsEnabled = false;

                                break;
                            case "资产收购转让方":
                                CbAssetAcquisition.IsEnabled = false;
                                RB_ZCSG_SGF.IsEnabled = false;
                                RB_ZCSG_ZRF.IsEnabled = false;

                                break;
                            // The three values from here through "被合并企业股东" lock the CbMerger group
                            // with RB_HBQY, RB_BHBQY and RB_BHBGD.
                            case "合并企业":
                                CbMerger.IsEnabled = false;
                                RB_HBQY.IsEnabled = false;
                                RB_BHBQY.IsEnabled = false;
                                RB_BHBGD.IsEnabled = false;

                                break;
                            case "被合并企业":
                                CbMerger.IsEnabled = false;
                                RB_HBQY.IsEnabled = false;
                                RB_BHBQY.IsEnabled = false;
                                RB_BHBGD.IsEnabled = false;

                                break;
                            case "被合并企业股东":
                                CbMerger.IsEnabled = false;
                                RB_HBQY.IsEnabled = false;
                                RB_BHBQY.IsEnabled = false;
                                RB_BHBGD.IsEnabled = false;

                                break;
                            // The three values from here through "被分立企业股东" lock the CbDivision
                            // group. Note that RB_FL_BHBQY belongs to this division group even
                            // though its name resembles the merger button RB_BHBQY.
                            case "分立企业":
                                CbDivision.IsEnabled = false;
                                RB_FLQY.IsEnabled = false;
                                RB_FL_BHBQY.IsEnabled = false;
                                RB_BFLQYGD.IsEnabled = false;

                                break;
                            case "被分立企业":
                                CbDivision.IsEnabled = false;
                                RB_FLQY.IsEnabled = false;
                                RB_FL_BHBQY.IsEnabled = false;
                                RB_BFLQYGD.IsEnabled = false;

                                break;
                            case "被分立企业股东":
                                CbDivision.IsEnabled = false;
                                RB_FLQY.IsEnabled = false;
                                RB_FL_BHBQY.IsEnabled = false;
                                RB_BFLQYGD.IsEnabled = false;

                                break;
                            // Any other DSFLX, null included, leaves every control as it was.
                            default:
                                break;
                        }

                    }
                }
            }
            catch (Exception)
            {

                // The exception is rethrown as is. Groups handled before the failure stay
                // disabled, because nothing here undoes them.
                throw;
            }
        }
        /// <summary>
        /// Fills RadioTemplte with thirteen pairs of radio button name and tab item name. The keys
        /// are the same names that RadioShow switches on, and they are grouped the same way as the
        /// controls InitChoiceCZLX disables. It only adds pairs, so what a second call does depends
        /// on how RadioTemplte treats a key that is already present.
        /// </summary>
        private void Radio_Load()
        {
            // Keys keep the exact mixed case of the control names: rb_ for the debt and equity
            // buttons, RB_ for the asset, merger and division buttons. Lookups must use the same
            // spelling.
            RadioTemplte.Add("rb_ZWR", "tiM_SB_SDSNBA_ZWCZ");
            RadioTemplte.Add("rb_ZQR", "tiM_SB_SDSNBA_ZWCZ");
            // The equity acquisition buttons rb_SGF, rb_ZRF and rb_BSGQY all point to the single
            // tab tiM_SB_SDSNBA_GQSG.
            RadioTemplte.Add("rb_SGF", "tiM_SB_SDSNBA_GQSG");
            RadioTemplte.Add("rb_ZRF", "tiM_SB_SDSNBA_GQSG");
            RadioTemplte.Add("rb_BSGQY", "tiM_SB_SDSNBA_GQSG");
            // The asset acquisition buttons share tiM_SB_SDSNBA_ZCSG, the merger buttons from
            // RB_HBQY share tiM_SB_SDSNBA_QYHB, and the division buttons from RB_FLQY share
            // tiM_SB_SDSNBA_QYFL.
            RadioTemplte.Add("RB_ZCSG_SGF", "tiM_SB_SDSNBA_ZCSG");
            RadioTemplte.Add("RB_ZCSG_ZRF", "tiM_SB_SDSNBA_ZCSG");
            RadioTemplte.Add("RB_HBQY", "tiM_SB_SDSNBA_QYHB");
            RadioTemplte.Add("RB_BHBQY", "tiM_SB_SDSNBA_QYHB");
            RadioTemplte.Add("RB_BHBGD", "tiM_SB_SDSNBA_QYHB");
            RadioTemplte.Add("RB_FLQY", "tiM_SB_SDSNBA_QYFL");
            RadioTemplte.Add("RB_FL_BHBQY", "tiM_SB_SDSNBA_QYFL");
            RadioTemplte.Add("RB_BFLQYGD", "tiM_SB_SDSNBA_QYFL");

        }
        /// <summary>
        /// Moves the window to the group that owns radioName. It shows that group's tab, hides the
        /// other four, checks that group's checkbox, clears the other four and finally calls that
        /// group's cell-filling method. All radio buttons of one group give the same result, so the
        /// chosen role never changes the tab or the FB method. A name that matches no case,
        /// including a wrong letter case such as "RB_ZWR", changes nothing.
        /// </summary>
        private void RadioShow(string radioName)
        {
            try
            {
                switch (radioName)
                {
                    #region 债务重组
                    case "rb_ZWR":
                        // The other tabs are set to Hidden rather than Collapsed, so WPF still
                        // reserves their layout space while not drawing them.
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;
                        // All five checkbox states are set before FB1SetCellValue runs, so when it
                        // is called the debt group is the only checked one.
                        this.CbDebtRestructuring.IsChecked = true;
                        CbEquityAcquisition.IsChecked = false;
                        CbAssetAcquisition.IsChecked = false;
                        CbMerger.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB1SetCellValue();
                        break;
                    // Example: RadioShow("rb_ZQR") does exactly what "rb_ZWR" does. Tab
                    // tiM_SB_SDSNBA_ZWCZ becomes visible, CbDebtRestructuring is checked and
                    // FB1SetCellValue is called.
                    case "rb_ZQR":
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;
                        this.CbDebtRestructuring.IsChecked = true;
                        CbEquityAcquisition.IsChecked = false;
                        CbAssetAcquisition.IsChecked = false;
                        CbMerger.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB1SetCellValue();
                        break;
                    #endregion
                    #region 股权收购
                    // rb_SGF, rb_ZRF and rb_BSGQY each lead to the tiM_SB_SDSNBA_GQSG tab, with
                    // CbEquityAcquisition as the only checked box, and then FB2SetCellValue.
                    case "rb_SGF":
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;
                        this.CbEquityAcquisition.IsChecked = true;
                        CbDebtRestructuring.IsChecked = false;
                        CbAssetAcquisition.IsChecked = false;
                        CbMerger.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB2SetCellValue();
                        break;
                    case "rb_ZRF":
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;
                        this.CbEquityAcquisition.IsChecked = true;
                        CbDebtRestructuring.IsChecked = false;
                        CbAssetAcquisition.IsChecked = false;
                        CbMerger.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB2SetCellValue();
                        break;
                    case "rb_BSGQY":
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;
                        this.CbEquityAcquisition.IsChecked = true;
                        CbDebtRestructuring.IsChecked = false;
                        CbAssetAcquisition.IsChecked = false;
                        CbMerger.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB2SetCellValue();
                        break;
                    #endregion
                    #region 资产收购
                    // RB_ZCSG_SGF and RB_ZCSG_ZRF lead to the tiM_SB_SDSNBA_ZCSG tab, with
                    // CbAssetAcquisition as the only checked box, and then FB3SetCellValue.
                    case "RB_ZCSG_SGF":
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;
                        this.CbAssetAcquisition.IsChecked = true;
                        CbEquityAcquisition.IsChecked = false;
                        CbDebtRestructuring.IsChecked = false;
                        CbMerger.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB3SetCellValue();
                        break;
                    case "RB_ZCSG_ZRF":
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;
                        this.CbAssetAcquisition.IsChecked = true;
                        CbEquityAcquisition.IsChecked = false;
                        CbDebtRestructuring.IsChecked = false;
                        CbMerger.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB3SetCellValue();
                        break;
                    #endregion
                    #region 企业合并
                    // Example: RadioShow("RB_BHBQY") makes tiM_SB_SDSNBA_QYHB visible, hides the
                    // other four tabs, checks only CbMerger and calls FB4SetCellValue. RB_HBQY and
                    // RB_BHBGD do the same.
                    case "RB_HBQY":
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;

                        this.CbMerger.IsChecked = true;
                        CbAssetAcquisition.IsChecked = false;
                        CbEquityAcquisition.IsChecked = false;
                        CbDebtRestructuring.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB4SetCellValue();
                        break;
                    case "RB_BHBQY":
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;

                        this.CbMerger.IsChecked = true;
                        CbAssetAcquisition.IsChecked = false;
                        CbEquityAcquisition.IsChecked = false;
                        CbDebtRestructuring.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB4SetCellValue();
                        break;
                    case "RB_BHBGD":
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Hidden;

                        this.CbMerger.IsChecked = true;
                        CbAssetAcquisition.IsChecked = false;
                        CbEquityAcquisition.IsChecked = false;
                        CbDebtRestructuring.IsChecked = false;
                        CbDivision.IsChecked = false;
                        FB4SetCellValue();
                        break;
                    #endregion
                    #region 企业分立
                    // The division buttons, including RB_FL_BHBQY, lead to the tiM_SB_SDSNBA_QYFL
                    // tab, with CbDivision as the only checked box, and then FB5SetCellValue.
                    case "RB_FLQY":
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;

                        this.CbDivision.IsChecked = true;
                        CbMerger.IsChecked = false;
                        CbAssetAcquisition.IsChecked = false;
                        CbEquityAcquisition.IsChecked = false;
                        CbDebtRestructuring.IsChecked = false;
                        FB5SetCellValue();
                        break;
                    case "RB_FL_BHBQY":
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;

                        this.CbDivision.IsChecked = true;
                        CbMerger.IsChecked = false;
                        CbAssetAcquisition.IsChecked = false;
                        CbEquityAcquisition.IsChecked = false;
                        CbDebtRestructuring.IsChecked = false;
                        FB5SetCellValue();
                        break;
                    case "RB_BFLQYGD":
                        this.tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Visible;
                        this.tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Hidden;
                        this.tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Hidden;
                        this.CbDivision.IsChecked = true;
                        CbMerger.IsChecked = false;
                        CbAssetAcquisition.IsChecked = false;
                        CbEquityAcquisition.IsChecked = false;
                        CbDebtRestructuring.IsChecked = false;
                        FB5SetCellValue();
                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // A failure partway is passed to the caller and nothing is rolled back, so the
                // visibility and checkbox changes already made stay in place.
                throw ex;
            }
        }

        /// <summary>
        /// Shows the report forms by passing the window's current reportDictionary to ReportShow.
        /// What appears depends only on that value at call time.
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                ReportShow(reportDictionary);
            }
            catch (Exception ex)
            {
                // Failures from ReportShow reach the caller; nothing is handled or undone here.
                throw ex;
            }
        }
    }
}
