/*
 * Small context classes nested in VatBasicDataControl bundle the page, the loaded
 * VATReportBaseDataEntity and related state with the method that acts on them.
 * ReportBuildContext.BuildReport copies flags from the entity onto the page and initializes it. It
 * then reads the period dates, looks up the report status, draws and shows the report, and sets
 * button, table and cell state. If any step throws, it shows the error and closes the page's tab
 * on the page's dispatcher. The other contexts show a message or an exception and close the tab,
 * or test a bank entry against a stored bank code.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatBasicDataControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : UserControl
    {
        /// <summary>
        /// Passes CZWDXH through unchanged, so a null value stays null.
        /// </summary>
        private static int? GetCzwdxh(UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity item)
        {
            return item.CZWDXH;
        }
        /// <summary>
        /// Both fields must be set before ShowMessageAndClose runs, since it reads returnMessage
        /// from the entity and closes the tab holding Page.
        /// </summary>
        private sealed class ReportCloseContext
        {
            public VATReportBaseDataEntity vatReportBaseDataEntity;
            public VatBasicDataControl Page;
            public ReportCloseContext()
            {
            }
            public void ShowMessageAndClose()
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, vatReportBaseDataEntity.returnMessage);
                Common.CloseTabItemByUserControl(Page);
            }
        }
        /// <summary>
        /// CloseContext supplies the page and entity; dTemplate is passed to DrawReport, and the
        /// other fields are filled during BuildReport.
        /// </summary>
        private sealed class ReportBuildContext
        {
            public ReportCloseContext CloseContext;
            public Dictionary<string, UC_SB_BBMBEntity> dTemplate;
            public Dictionary<string, object> reportDictionary;
            public DateTime SSKSSJ;
            public DateTime SSJSSJ;
            public string QYSH;
            public ReportBuildContext()
            {
            }
            public void BuildReport()
            {
                try
                {
                    // These flags are assigned before Initialization runs, so they already hold
                    // this entity's values when it is called.
                    CloseContext.Page.SZLBDM = CloseContext.vatReportBaseDataEntity.SZLBDM;
                    CloseContext.Page.ISFWSKQY = CloseContext.vatReportBaseDataEntity.ISFWSKQY;
                    CloseContext.Page.HZJNZG = CloseContext.vatReportBaseDataEntity.HZJNZG;

                    CloseContext.Page.listKHYH = CloseContext.vatReportBaseDataEntity.listYHXX;
                    CloseContext.Page.YZSKDFPBZ = CloseContext.vatReportBaseDataEntity.YZSKDFPBZ;
                    CloseContext.Page.TLYSBZ = CloseContext.vatReportBaseDataEntity.tlysqybz;
                    CloseContext.Page.FZFGDFPYZL = CloseContext.vatReportBaseDataEntity.FZFGDFPYZL;
                    CloseContext.Page.ZCDTLZG = CloseContext.vatReportBaseDataEntity.ZCDTLZG;
                    CloseContext.Page.dicYSXMDM = CloseContext.vatReportBaseDataEntity.listYGJMXB;
                    CloseContext.Page.JYBZ = CloseContext.vatReportBaseDataEntity.JYBFZSBZ;
                    CloseContext.Page.YGZQYBZ = CloseContext.vatReportBaseDataEntity.ygzsfqybz;
                    CloseContext.Page.IsJzjtbz = CloseContext.vatReportBaseDataEntity.IsJzjtbz;
                    CloseContext.Page.TljsjjBz = CloseContext.vatReportBaseDataEntity.TljsjjBz;
                    CloseContext.Page.Initialization();
                    // Text that cannot be parsed as a date throws a FormatException, which the
                    // catch below handles by closing the tab.
                    SSKSSJ = Convert.ToDateTime(CloseContext.Page.PeriodStartBox.Text);
                    SSJSSJ = Convert.ToDateTime(CloseContext.Page.PeriodEndBox.Text);
                    QYSH = App.SelectedQYXX.QYSH;
                    // Two-level lookup, first by enterprise tax number and then by the page's
                    // str_ZZS_PZZLDM; a missing key throws KeyNotFoundException into the catch.
                    CloseContext.Page.varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CloseContext.Page.str_ZZS_PZZLDM];
                    // DrawReport can update filingStatus and reportKey through ref, and its result
                    // may be null, which is tested below.
                    reportDictionary = CloseContext.Page.DrawReport(ref CloseContext.Page.filingStatus, ref CloseContext.Page.reportKey, SSKSSJ, SSJSSJ, QYSH, CloseContext.vatReportBaseDataEntity, dTemplate);
                    List<string> messageList = new List<string>();
                    // Runs before the null test. Any messages it adds by ref are then handed to
                    // ReportShow.
                    CloseContext.Page.WriteReportBasicData(reportDictionary, CloseContext.vatReportBaseDataEntity, ref messageList);
                    if (reportDictionary != null)
                    {
                        CloseContext.Page.ReportShow(reportDictionary, messageList, CloseContext.vatReportBaseDataEntity.SZLBDM);
                    }
                    // These steps run whether or not a report was shown, with Refresh last.
                    CloseContext.Page.ChangeButtonStatus("0");
                    CloseContext.Page.SetTableVisibility();
                    CloseContext.Page.SetCellReadOnly();
                    CloseContext.Page.SetTableColVisibility();
                    CloseContext.Page.SetTableRowVisibility();
                    CloseContext.Page.SetSFMXBFootToolTip();
                    CloseContext.Page.Refresh();
                }
                catch (Exception ex)
                {
                    // Invoke runs the error box and tab close synchronously on the page's
                    // dispatcher thread, so this handler also works when BuildReport runs on
                    // another thread.
                    CloseContext.Page.Dispatcher.Invoke(
                    new Action(
                               delegate
                               {
                                   Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                   Common.CloseTabItemByUserControl(CloseContext.Page);
                               }
                                ),
                               new object[] { }
                                );
                }
            }
            /// <summary>
            /// Carries a caught exception together with the close context;
            /// ShowSystemErrorAndCloseTab needs both ex and CloseContext.Page set.
            /// </summary>
            internal sealed class ErrorCloseContext
            {
                public ReportBuildContext ReportContext;
                public ReportCloseContext CloseContext;
                public Exception ex;
                public ErrorCloseContext()
                {
                }
                public void ShowSystemErrorAndCloseTab()
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(CloseContext.Page);
                }
            }
        }
        /// <summary>
        /// Same display-then-close sequence as ErrorCloseContext, but holding the page directly.
        /// </summary>
        private sealed class ErrorContext
        {
            public Exception ex;
            public VatBasicDataControl Page;
            public ErrorContext()
            {
            }
            public void ShowSystemErrorAndClose()
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                Common.CloseTabItemByUserControl(Page);
            }
        }
        private sealed class BankMatchContext
        {
            public UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity varZJGXX;
            public BankMatchContext()
            {
            }
            /// <summary>
            /// Exact equality between the entry's KHYHDM and the stored YHDM; varZJGXX must be set
            /// first or this throws NullReferenceException.
            /// </summary>
            public bool MatchesBankAccount(KHYHXXEntity cur)
            {
                return cur.KHYHDM == varZJGXX.YHDM;
            }
        }
    }
}
