/*
 * A user control for filling in and filing financial statements. The constructor starts a
 * background worker for loading and shows a loading window while it runs. Handlers then drive a
 * popup menu (filing guide, filling instructions, printing, Excel export), hover styling for its
 * items, and the Save and Submit buttons. Two fields are shared across the handlers: `CWBBLB_DM`
 * picks the category-specific document, export file name and confirmation text, and `_TBZT` holds
 * the fill status that is passed to `ChangeButtonStatus` after edits, saves and verification.
 * Submitting always saves first, then verifies, and submits only after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL.BaseBLL;
using Mibeto.KJPT.ClientEntity.Common;
using Mibeto.KJPT.ClientEntity.DSRDJXX;
using Mibeto.KJPT.ClientEntity.SBData;
using Mibeto.KJPT.ClientEntity.ClientViewDataEntity;
using Mibeto.KJPT.ClientEntity.PrintViewDataEntity;
using Mibeto.KJPT.ClientBLL.Common;
using Mibeto.KJPT.Client;

namespace Mibeto.KJPT.Client
{
    /// <summary>  
    /// UCFinancialApplyManage.xaml 的交互逻辑  
    /// </summary>  
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 字段

        /// <summary>
        /// 进度条
        /// </summary>
        private LoadlingWindow ldwindow;
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        private string _CZWDBH;
        /// <summary>
        /// Fill status string passed to `ChangeButtonStatus`. A cell edit or a failed save sets it
        /// to "0"; a successful save, or a verification error after a successful save, sets it to
        /// "1".
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// Report category code compared against six literal values in the menu and submit
        /// switches; any other value matches no case, so no instructions open, no export happens,
        /// and the confirmation text stays null.
        /// </summary>
        private string CWBBLB_DM;
        /// <summary>
        /// The three dates default to the local time when the control is created; only `SSJSRQ` is
        /// read in the shown handlers, where it formats the export file name.
        /// </summary>
        private DateTime SSKSRQ = DateTime.Now;
        private DateTime SSJSRQ = DateTime.Now;
        private DateTime TBRQ = DateTime.Now;
        /// <summary>
        /// Field initializers run before the constructor body, so the server time is fetched
        /// exactly once, when the control is instantiated, before `InitializeComponent`.
        /// </summary>
        private DateTime serverDate = Common.GetServerDataTime();
        private bool IsRepayAKindness = false;
        /// <summary>
        /// Prefix text that starts with a line break, so a message code appended to it appears on
        /// its own line.
        /// </summary>
        private string strMessage = Environment.NewLine + "消息编码：";
        private string selectedDatePickerName;
        private string strTreeName = "";
        List<sbAppendXMLNodeEntity> ListsbAppend = new List<sbAppendXMLNodeEntity>();
        /// <summary>
        /// One grid per report, each typed to its row entity; the names group them by bank,
        /// guarantee, insurance, securities, small enterprise and general corporate reports.
        /// </summary>
        private ReportDataGrid<BankLRBEntity> rdgBankLRB;
        private ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB;
        private ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB;
        private ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB;
        private ReportDataGrid<GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB;
        private ReportDataGrid<GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB;
        private ReportDataGrid<GuaranteeZCFZBEntity> rdgGuaranteeZCFZB;
        private ReportDataGrid<InsuranceLRBEntity> rdgInsuranceLRB;
        private ReportDataGrid<InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB;
        private ReportDataGrid<InsuranceXJLLBEntity> rdgInsuranceXJLLB;
        private ReportDataGrid<InsuranceZCFZBEntity> rdgInsuranceZCFZB;
        private ReportDataGrid<SecurityLRBEntity> rdgSecurityLRB;
        private ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB;
        private ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB;
        private ReportDataGrid<SecurityZCFZBEntity> rdgSecurityZCFZB;
        private ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgSmallEnterprisesZCFZB;
        private ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgSmallEnterprisesLRB_YB;
        private ReportDataGrid<SmallEnterprisesLRBNBEntity> rdgSmallEnterprisesLRB_NB;
        private ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgSmallEnterprisesXJLLB_YB;
        private ReportDataGrid<SmallEnterprisesXJLLBNBEntity> rdgSmallEnterprisesXJLLB_NB;
        private ReportDataGrid<GeneralCorporateZCFZBEntity> rdgGeneralCorporateZCFZB;
        private ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB;
        private ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB;
        private ReportDataGrid<GeneralCorporateSYZQYBDBEntity> rdgGeneralCorporateSYZQYBDB;
        #endregion 私有字段

        #region 构造函数
        /// <summary>
        /// Builds the XAML tree, then starts the loading work on a `BackgroundWorker` so the
        /// constructor returns without waiting for it.
        /// </summary>
        public UCFinancialApplyManage()
        {
            try
            {
                // Must run before anything else so the named elements used by the handlers exist.
                InitializeComponent();

                BackgroundWorker thread = new BackgroundWorker();
                thread.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // Returns immediately; because the worker is created on the UI thread, the
                // completed handler runs back on that thread and can touch `ldwindow` and show
                // dialogs.
                thread.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Catches only failures in building the control or starting the worker; an
                // exception inside the worker's `DoWork` arrives later as `e.Error` in the
                // completed handler.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion 构造函数

        #region 公共方法

        /// <summary>
        /// Called when a report cell changes: any edit marks the report as not yet saved ("0") and
        /// refreshes the buttons. It returns null in every path, including after showing an error.
        /// </summary>
        public Boolean? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns null in every path.
        /// </summary>
        private Boolean? DataBindingFinish(UserControl uc)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// Runs when the loading work ends, whether it succeeded or threw.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The loading window is closed before any error is reported, so the error dialog
                // is shown after it is gone.
                ldwindow.Close();
                if (e.Error != null)
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(e.Error);
                }

            }
            catch (Exception ex)
            {
                // Closes the loading window again in case the failure happened after the first
                // close attempt or while reporting the error.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup that holds the guide, instructions, print and export items.
                ppMenu.IsOpen = true;
            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //打开下拉菜单内菜单项
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Each menu item is a `StackPanel` with an image at child 0 and a label at child 1;
            // the label text decides the action.
            try
            {
                // The popup is closed first so it does not remain open over the window or dialog
                // the chosen action brings up.
                ppMenu.IsOpen = false;

                StackPanel sp = sender as StackPanel;
                Label lb = sp.Children[1] as Label;

                // Dispatch is by displayed text, so these case strings must match the labels in
                // the XAML exactly; an unmatched text does nothing.
                switch (lb.Content.ToString())
                {
                    case ("报税向导"):
                        // Opens the filing guide window with a fixed key and the report tab
                        // control.
                        wcMainWindow.ShowGuideMenuWindow("FinancialEnterpriseReportOther", tcFinancialEnterprises);
                        break;
                    case ("填写说明"):
                        // Chooses the instruction document by category code; an unmatched code
                        // opens nothing.
                        switch (CWBBLB_DM)
                        {
                            case "ZL1001003":
                                // `Process.Start` with a file path opens the document in its
                                // associated application. The path is built from the application
                                // base directory, so the file must ship under
                                // `FillingExplanation\FinancialEnterpriseReport`; if it is
                                // missing, the exception is shown by the catch below.
                                System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\" + "FinancialEnterpriseReport\\" + "2013财务报表填写说明.doc");
                                break;
                            case "ZL1001001":
                                System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\" + "FinancialEnterpriseReport\\" + "2013财务报表填写说明.doc");
                                break;
                            case "ZL1001036":
                                System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\" + "FinancialEnterpriseReport\\" + "金融企业财务报表（银行类）.doc");
                                break;
                            case "ZL1001038":
                                System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\" + "FinancialEnterpriseReport\\" + "金融企业财务报表（保险类）.doc");
                                break;
                            case "ZL1001037":
                                System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\" + "FinancialEnterpriseReport\\" + "金融企业财务报表（证券类）.doc");
                                break;
                            case "ZL1001039":
                                System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\" + "FinancialEnterpriseReport\\" + "金融企业财务报表（保险类）.doc");
                                break;
                        }
                        break;
                    case ("打印报表"):
                        PrintLoading();
                        break;
                    case ("导出Excel"):
                        // Stays null when the category code matches no case, which skips the
                        // export.
                        string exportSavePath = null;
                        switch (CWBBLB_DM)
                        {
                            case "ZL1001003":
                                // The default file name embeds the period end date; for example,
                                // `SSJSRQ` of 2013-12-31 gives "2013小企业会计准则类报表（2013年12月31日）".
                                exportSavePath = Common.ExcelGetSavePath("2013小企业会计准则类报表（" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                                break;
                            case "ZL1001001":
                                exportSavePath = Common.ExcelGetSavePath("2013一般企业财务报表（" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                                break;
                            case "ZL1001036":
                                exportSavePath = Common.ExcelGetSavePath("金融企业财务报表（银行类）（" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                                break;
                            case "ZL1001038":
                                exportSavePath = Common.ExcelGetSavePath("金融企业财务报表（保险类）（" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                                break;
                            case "ZL1001037":
                                exportSavePath = Common.ExcelGetSavePath("金融企业财务报表（证券类）（" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                                break;
                            case "ZL1001039":
                                exportSavePath = Common.ExcelGetSavePath("金融企业财务报表（担保类）（" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                                break;
                        }
                        // A null or empty path skips both the export and the success message.
                        if (!string.IsNullOrEmpty(exportSavePath))
                        {
                            ExportExcel(exportSavePath);
                            // The success message is reached only if `ExportExcel` returns without
                            // throwing; otherwise the catch shows the error instead.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示",
                                MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Highlights the hovered menu item with an orange background, white text and the inverted
        /// icon. It runs on every mouse move over the item, so the same brush and image are rebuilt
        /// each time.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lbMenu = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                // Icons are swapped only when both children have the expected types; the text
                // colour only needs the label.
                if (img != null && lbMenu != null)
                {
                    switch (lbMenu.Content.ToString())
                    {
                        case ("报税向导"):
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case ("填写说明"):
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case ("打印报表"):
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;
                        case ("导出Excel"):
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (lbMenu != null)
                {
                    lbMenu.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Undoes the hover highlight: white background, black text and the normal icon chosen by
        /// the label text.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(Colors.White);
                Label lbMenu = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && lbMenu != null)
                {
                    switch (lbMenu.Content.ToString())
                    {
                        case ("报税向导"):
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case ("填写说明"):
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case ("打印报表"):
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                        case ("导出Excel"):
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                    }
                }
                if (lbMenu != null)
                {
                    lbMenu.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 下拉列表

        /// <summary>
        /// A non-empty string from `SaveReport` counts as success and sets the status to "1"; null
        /// or empty counts as failure and sets it back to "0". Either way the buttons are refreshed
        /// and a message is shown.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string result = SaveReport();
                if (!string.IsNullOrEmpty(result))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存失败。");
                }
            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// The confirmation text is chosen by category before saving, and the same question is used
        /// for every category except two, which list different report names.
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string infoMessage = null;
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        infoMessage = "请您确认一下是不是《资产负债表》、《利润表（季报）》和《现金流量表（季报）》都已经填写完毕，" +
                    "若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001001":
                        infoMessage = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》都已经填写完毕，" +
                   "若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001036":
                        infoMessage = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》都已经填写完毕，" +
                   "若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001038":
                        infoMessage = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》都已经填写完毕，" +
                   "若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001037":
                        infoMessage = "请您确认一下是不是《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》都已经填写完毕，" +
                   "若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    case "ZL1001039":
                        infoMessage = "请您确认一下是不是《资产负债表》、《利润及利润分配表》和《所有者权益（或股东权益）增减变动表》都已经填写完毕，" +
                   "若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                }
                // Submission always saves first, so verification runs on the data just stored.
                string result = SaveReport();
                if (!string.IsNullOrEmpty(result))
                {
                    // Verification results are keyed by status: key "0" means passed, and key "1"
                    // carries the error text (`XXNR`) and message code (`XXDM`). If neither key is
                    // present, nothing further happens.
                    Dictionary<string, NewMessageEntity> verificationFormDictionary = VerificationForm();
                    if (verificationFormDictionary.ContainsKey("0"))
                    {
                        // `Submit` runs only when the user answers Yes; answering No leaves the
                        // saved data in place for further editing.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, infoMessage) == MibetoMessageResult.YES)
                        {
                            Submit();
                        }
                    }
                    else if (verificationFormDictionary.ContainsKey("1"))
                    {
                        // The status is set to "1" because the save before verification succeeded,
                        // even though verification failed.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, verificationFormDictionary["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, verificationFormDictionary["1"].XXDM);
                    }
                }
                else
                {
                    // If the save fails, the status is left unchanged and verification is not
                    // attempted.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "申报过程中保存失败。");
                }
            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion
        #endregion 公共方法
    }
}
