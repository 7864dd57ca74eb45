/*
 * Handles the restructuring-type choice area of the window. InitChoiceCZLX reads the saved
 * restructuring records in SaveNBSDS.listSB_SDSNBA_CZ_CLBG and disables the checkbox and radio
 * buttons of every restructuring family already used by a record. Radio_Load fills RadioTemplte,
 * which maps each radio button name to the tab item of its family. RadioShow takes one of those
 * radio names, shows that family's tab, checks that family's checkbox, and calls the matching FB1
 * to FB5 SetCellValue routine. ReportFormLoading passes the shared reportDictionary to ReportShow;
 * the methods share state only through window fields and controls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.Client.Common;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.Common.MonitorTabStop;
using Mibeto.KJPT.Client.UserControls.AddressPickerNew;
using Mibeto.KJPT.Client.UserControls.BusinessAccept;
using System.ServiceModel;

namespace Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs
{
    /// <summary>
    /// CZQYWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CZQYWindow : BaseWindow
    {
        /// <summary>
        /// 初期化企业重组信息中的选项
        /// </summary>
        private void InitChoiceCZLX()
        {
            // The whole scan runs inside one try block, so a failure on any record stops the scan
            // and leaves earlier records' groups already disabled.
            try
            {
                // With no saved return object there is nothing to check, so every option keeps its
                // current enabled state.
                if (SaveNBSDS == null)
                {
                    return;
                }
                // A null record list means no restructuring entries exist, so no group is locked;
                // an empty list has the same effect because the loop never runs.
                if (SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                {
                    // Records are visited in list order, and each one can only disable controls,
                    // never enable them. Several records of the same family simply repeat the same
                    // assignments, so duplicates change nothing further.
                    foreach (SB_SDSNBA_CZ_CLBGEntity entity in SaveNBSDS.listSB_SDSNBA_CZ_CLBG)
                    {
                        // When CZLX is "1", the record whose ZJ equals _strCurKey is skipped, so
                        // it does not lock its own family. Example: records A (债务人) and B (合并企业),
                        // CZLX "1", _strCurKey "A": only the merger group is disabled and the debt
                        // group stays usable. With any other CZLX value, record A would lock the
                        // debt group too.
                        if (CZLX == "1" && entity.ZJ == _strCurKey)
                        {
                            continue;
                        }
                        // DSFLX holds the party-type text, and the cases fall into five families.
                        // Debt restructuring has two roles, equity acquisition three, asset
                        // acquisition two, merger three and split three. Every role in a family
                        // disables the same family checkbox and all of that family's radio
                        // buttons, so the role itself does not matter here.
                        switch (entity.DSFLX)
                        {
                            // Debtor and creditor both lock the debt-restructuring checkbox cbZWCZ
                            // and its two radio buttons.
                            case "债务人":
                                cbZWCZ.IsEnabled = false;
                                rb_ZWR.IsEnabled = false;
                                rb_ZQR.IsEnabled = false;
                                break;
                            case "债权人":
                                cbZWCZ.IsEnabled = false;
                                rb_ZWR.IsEnabled = false;
                                rb_ZQR.IsEnabled = false;
                                break;
                            // The acquirer, transferor and acquired-company roles of an equity
                            // acquisition all lock CB_GQSG and its three radio buttons.
                            case "股权收购收购方":
                                CB_GQSG.IsEnabled = false;
                                rb_SGF.IsEnabled = false;
                                rb_ZRF.IsEnabled = false;
                                rb_BSGQY.IsEnabled = false;
                                break;
                            case "股权收购转让方":
                                CB_GQSG.IsEnabled = false;
                                rb_SGF.IsEnabled = false;
                                rb_ZRF.IsEnabled = false;
                                rb_BSGQY.IsEnabled = false;
                                break;
                            case "股权收购被收购企业":
                                CB_GQSG.IsEnabled = false;
                                rb_SGF.IsEnabled = false;
                                rb_ZRF.IsEnabled = false;
                                rb_BSGQY.IsEnabled = false;
                                break;
                            // Both roles of an asset acquisition lock CB_ZCSG and the two RB_ZCSG
                            // radio buttons.
                            case "资产收购收购方":
                                CB_ZCSG.IsEnabled = false;
                                RB_ZCSG_SGF.IsEnabled = false;
                                RB_ZCSG_ZRF.IsEnabled = false;
                                break;
                            case "资产收购转让方":
                                CB_ZCSG.IsEnabled = false;
                                RB_ZCSG_SGF.IsEnabled = false;
                                RB_ZCSG_ZRF.IsEnabled = false;
                                break;
                            // The merging company, merged company and merged company's shareholder
                            // all lock CB_HB and its three radio buttons.
                            case "合并企业":
                                CB_HB.IsEnabled = false;
                                RB_HBQY.IsEnabled = false;
                                RB_BHBQY.IsEnabled = false;
                                RB_BHBGD.IsEnabled = false;
                                break;
                            case "被合并企业":
                                CB_HB.IsEnabled = false;
                                RB_HBQY.IsEnabled = false;
                                RB_BHBQY.IsEnabled = false;
                                RB_BHBGD.IsEnabled = false;
                                break;
                            case "被合并企业股东":
                                CB_HB.IsEnabled = false;
                                RB_HBQY.IsEnabled = false;
                                RB_BHBQY.IsEnabled = false;
                                RB_BHBGD.IsEnabled = false;
                                break;
                            // The splitting company, split company and split company's shareholder
                            // all lock CB_FL and its three radio buttons.
                            case "分立企业":

                                CB_FL.IsEnabled = false;
                                RB_FLQY.IsEnabled = false;
                                RB_FL_BHBQY.IsEnabled = false;
                                RB_BFLQYGD.IsEnabled = false;
                                break;
                            case "被分立企业":
                                CB_FL.IsEnabled = false;
                                RB_FLQY.IsEnabled = false;
                                RB_FL_BHBQY.IsEnabled = false;
                                RB_BFLQYGD.IsEnabled = false;
                                break;
                            case "被分立企业股东":
                                CB_FL.IsEnabled = false;
                                RB_FLQY.IsEnabled = false;
                                RB_FL_BHBQY.IsEnabled = false;
                                RB_BFLQYGD.IsEnabled = false;
                                break;
                            // Party-type text that matches no case disables nothing, and continue
                            // moves straight to the next record. The strings are matched exactly,
                            // so any extra space or different wording falls here.
                            default:
                                continue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed on to the caller unchanged; nothing is logged or undone
                // here.
                throw;
            }
        }

        /// <summary>
        /// Registers thirteen radio-to-tab pairs: two for debt restructuring, three for equity
        /// acquisition, two for asset acquisition, three for merger and three for split. Each key
        /// must match a radio name that RadioShow switches on, and each value must match the tab
        /// item that RadioShow makes visible for it.
        /// </summary>
        private void Radio_Load()
        {
            RadioTemplte.Add("rb_ZWR", "tiM_SB_SDSNBA_ZWCZ");
            RadioTemplte.Add("rb_ZQR", "tiM_SB_SDSNBA_ZWCZ");
            RadioTemplte.Add("rb_SGF", "tiM_SB_SDSNBA_GQSG");
            RadioTemplte.Add("rb_ZRF", "tiM_SB_SDSNBA_GQSG");
            RadioTemplte.Add("rb_BSGQY", "tiM_SB_SDSNBA_GQSG");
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
        /// For a given radio name, shows one of the five tab items and collapses the other four. It
        /// checks that family's checkbox and unchecks the other four, then calls the family's
        /// cell-filling routine. The mapping is debt FB1, equity FB2, asset FB3, merger FB4 and
        /// split FB5. Example: "RB_BHBGD" makes tiM_SB_SDSNBA_QYHB visible, checks CB_HB and calls
        /// FB4SetCellValue. A name matching no case changes nothing, and matching is
        /// case-sensitive, so "rb_ZWR" and "RB_ZWR" differ.
        /// </summary>
        private void RadioShow(string radioName)
        {
            try
            {
                switch (radioName)
                {
                    case "rb_ZWR":
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        cbZWCZ.IsChecked = true;
                        CB_GQSG.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        // The cell-filling call comes last in every case, after the tab visibility
                        // and checkbox states for the chosen family have been set.
                        FB1SetCellValue();
                        break;
                    // The creditor role has exactly the same effect as the debtor role; the two
                    // radio buttons are not told apart here.
                    case "rb_ZQR":
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        cbZWCZ.IsChecked = true;
                        CB_GQSG.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB1SetCellValue();
                        break;
                    // All three equity-acquisition roles make the same changes and all call
                    // FB2SetCellValue. The chosen role is not passed on.
                    case "rb_SGF":
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        CB_GQSG.IsChecked = true;
                        cbZWCZ.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB2SetCellValue();
                        break;
                    case "rb_ZRF":
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        CB_GQSG.IsChecked = true;
                        cbZWCZ.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB2SetCellValue();
                        break;
                    case "rb_BSGQY":
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        CB_GQSG.IsChecked = true;
                        cbZWCZ.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB2SetCellValue();
                        break;
                    // Both asset-acquisition roles show the ZCSG tab, check CB_ZCSG and call
                    // FB3SetCellValue.
                    case "RB_ZCSG_SGF":
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        CB_ZCSG.IsChecked = true;
                        CB_GQSG.IsChecked = false;
                        cbZWCZ.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB3SetCellValue();
                        break;
                    case "RB_ZCSG_ZRF":
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        CB_ZCSG.IsChecked = true;
                        CB_GQSG.IsChecked = false;
                        cbZWCZ.IsChecked = false;
                        CB_HB.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB3SetCellValue();
                        break;
                    // The three merger roles show the QYHB tab, check CB_HB and call
                    // FB4SetCellValue.
                    case "RB_HBQY":
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        CB_HB.IsChecked = true;
                        CB_ZCSG.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        cbZWCZ.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB4SetCellValue();
                        break;
                    case "RB_BHBQY":
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        CB_HB.IsChecked = true;
                        CB_ZCSG.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        cbZWCZ.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB4SetCellValue();
                        break;
                    case "RB_BHBGD":
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Collapsed;
                        CB_HB.IsChecked = true;
                        CB_ZCSG.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        cbZWCZ.IsChecked = false;
                        CB_FL.IsChecked = false;
                        FB4SetCellValue();
                        break;
                    // The three split roles show the QYFL tab, check CB_FL and call
                    // FB5SetCellValue. RB_FL_BHBQY belongs to this split group even though its
                    // name resembles the merger radio RB_BHBQY.
                    case "RB_FLQY":
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        CB_FL.IsChecked = true;
                        CB_HB.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        cbZWCZ.IsChecked = false;
                        FB5SetCellValue();
                        break;
                    case "RB_FL_BHBQY":
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        CB_FL.IsChecked = true;
                        CB_HB.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        cbZWCZ.IsChecked = false;
                        FB5SetCellValue();

                        break;
                    case "RB_BFLQYGD":
                        tiM_SB_SDSNBA_QYFL.Visibility = System.Windows.Visibility.Visible;
                        tiM_SB_SDSNBA_ZWCZ.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_GQSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_ZCSG.Visibility = System.Windows.Visibility.Collapsed;
                        tiM_SB_SDSNBA_QYHB.Visibility = System.Windows.Visibility.Collapsed;
                        CB_FL.IsChecked = true;
                        CB_HB.IsChecked = false;
                        CB_ZCSG.IsChecked = false;
                        CB_GQSG.IsChecked = false;
                        cbZWCZ.IsChecked = false;
                        FB5SetCellValue();
                        break;
                }
            }
            catch (Exception ex)
            {
                // The caught exception object is thrown again to the caller; nothing else is done
                // with it.
                throw ex;
            }
        }

        /// <summary>
        /// 报表数据显示
        /// </summary>
        private void ReportFormLoading()
        {
            // Displays report data by handing the window's shared reportDictionary field to
            // ReportShow; it adds no processing of its own.
            try
            {
                ReportShow(reportDictionary);
            }
            catch (Exception ex)
            {
                // Any exception from ReportShow is thrown again to the caller as the same
                // exception object.
                throw ex;
            }
        }
    
    }
}
