/*
 * Lets a user look up the saved tax-form records for one taxpayer and date range, and delete
 * (reset) one of them through remote services. The constructor sets a default date range and fills
 * the form-type combo box from dicPZZL, which also has an "all" entry. The query handler checks
 * the inputs and calls ServerConfigManager.ScreenSB_SBJLB. It copies each result into a
 * Us_SaveReportDATAEntity row, keeps the rows in listSaveDATA and shows them with the newest save
 * first. The delete handler takes the selected grid row, picks a service delete call by form code
 * and passes it a key from Common.GetApplyKey. On success it removes the row from listSaveDATA and
 * rebinds the grid, so deleting needs an earlier query to have filled both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using SB_SBJLBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity;
using UserManagementEntity = Mibeto.KJPT.Client.Server.GLYWWLNBService.UserManagementEntity;

namespace Mibeto.KJPT.InsideUCs.QYXXManager
{
    /// <summary>
    /// UCDelSaveReportData.xaml 的交互逻辑
    /// </summary>
    public partial class UCDelSaveReportData : UserControl
    {
        /// <summary>
        /// Rows from the latest query. The grid is bound to a sorted sequence built from this
        /// collection, not to the collection itself, so changes made here show only when
        /// ItemsSource is set again.
        /// </summary>
        ObservableCollection<Us_SaveReportDATAEntity> listSaveDATA = new ObservableCollection<Us_SaveReportDATAEntity>();
        /// <summary>
        /// Maps form-type code to display name. The combo box uses it as its item source, and the
        /// query uses it to fill PZZLMC on each row.
        /// </summary>
        Dictionary<string, string> dicPZZL;
        public UCDelSaveReportData()
        {
            InitializeComponent();
            // Subtracting (Day - 1) days gives the first day of the current month, and
            // AddYears(-1) then moves it back one year. On day 15 of month M in year Y, 14 days
            // are removed to reach day 1 of M, and the result is day 1 of M in Y-1. The time of
            // day from DateTime.Now is kept.
            StartTime.Text = DateTime.Now.AddDays(-(DateTime.Now.Day-1)).AddYears(-1).ToString();
            // Takes day 1 of next month and subtracts one day, which gives the last day of the
            // current month at midnight. In month 12 of year Y, AddMonths(1) rolls over to month 1
            // of Y+1, so the result is day 31 of month 12 of Y.
            EndTime.Text = new DateTime(DateTime.Now.AddMonths(1).Year,DateTime.Now.AddMonths(1).Month,1).AddDays(-1).ToString();
            dicPZZL = new Dictionary<string, string>();
            // The empty key is added first, so it is at index 0 as the "all" option, and the query
            // sends "" as PZZLDM when it is selected.
            dicPZZL.Add("", "全部");
            // Dictionary.Add throws ArgumentException if BindingDictionary returns a key that is
            // already present, including an empty key.
            foreach (KeyValuePair<string, string> pzzl in Common.BindingDictionary("PZZLItemsType"))
            {
                dicPZZL.Add(pzzl.Key, pzzl.Value);
            }

            // Each item is a KeyValuePair, so the combo shows Value and SelectedValue returns the
            // code in Key.
            ComboBoxZSXMMC.ItemsSource = dicPZZL;
            ComboBoxZSXMMC.DisplayMemberPath = "Value";
            ComboBoxZSXMMC.SelectedValuePath = "Key"; 
            // Selecting index 0 means SelectedValue is never null when the query reads it with
            // ToString().
            ComboBoxZSXMMC.SelectedIndex = 0; 
        }

       

        /// <summary>
        /// Checks the inputs, queries the saved records, maps them into grid rows and binds them.
        /// Any exception, including one from the service call, is shown as a message box.
        /// </summary>
        private void InqureReportGYXX_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Trim makes a value made only of whitespace count as empty.
                if (string.IsNullOrEmpty(TextBoxCompanyTaxNumber.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请输入纳税人识别号！");
                    return;
                }
                if (!StartTime.SelectedDate.HasValue)
                {
                    Common.ShowMesssgeBoxMibeto("请输入开始时间！");
                    return;
                }
                if (!EndTime.SelectedDate.HasValue)
                {
                    Common.ShowMesssgeBoxMibeto("请输入结束时间！");
                    return;
                }
                
                // The grid is cleared before the call, so a search that finds nothing or throws
                // does not leave the previous results on screen.
                ReportDataGrid.ItemsSource = null;

                // The filter carries the selected form code, the trimmed taxpayer number and the
                // two picked dates as the start and end of the period.
                List<SB_SBJLBEntity> resBase = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity { PZZLDM = ComboBoxZSXMMC.SelectedValue.ToString(), NSRSBH = TextBoxCompanyTaxNumber.Text.Trim(), SSSQQ = StartTime.SelectedDate, SSSQZ = EndTime.SelectedDate });
                // A null result and an empty list are treated the same way, as no data.
                if (resBase == null || resBase.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto("无数据！");
                    return;
                }

                // A new collection replaces the previous results instead of adding to them.
                listSaveDATA = new ObservableCollection<Us_SaveReportDATAEntity>();
                Us_SaveReportDATAEntity SaveDATA;
                foreach (SB_SBJLBEntity item in resBase)
                {
                    SaveDATA = new Us_SaveReportDATAEntity();
                    SaveDATA.PZZLDM = item.PZZLDM;
                    SaveDATA.CZWDBH = item.CZWDBH;
                    SaveDATA.NSRSBH = item.NSRSBH;
                    SaveDATA.NSRMC = item.NSRMC;

                    // A code that is not in the dictionary leaves PZZLMC null, so the name cell is
                    // empty.
                    if (dicPZZL.ContainsKey(item.PZZLDM))
                    {
                        SaveDATA.PZZLMC = dicPZZL[item.PZZLDM];
                    }
                    // Convert.ToDateTime returns DateTime.MinValue for a null argument, so a
                    // missing date shows up as that value in the non-nullable row fields.
                    SaveDATA.KSSJ = Convert.ToDateTime(item.SSSQQ);
                    SaveDATA.JSSJ = Convert.ToDateTime(item.SSSQZ);
                    SaveDATA.BCSJ = Convert.ToDateTime(item.BCSJ);
                    SaveDATA.BCR = item.BCR;
                    // Status 2 becomes the "declared" text, and every other value, including null,
                    // becomes "not declared". The delete handler compares against this same text
                    // to change its confirmation message.
                    if (item.SBZT == 2 && item.SBZT != null)
                    {
                        SaveDATA.BCZT = "已申报";
                    }
                    else
                    {
                        SaveDATA.BCZT = "未申报";
                    }
                    listSaveDATA.Add(SaveDATA);
                }
                // OrderByDescending returns a lazy sequence that the grid enumerates. It yields
                // the same row objects, so the grid's SelectedItem can later be removed from
                // listSaveDATA.
                ReportDataGrid.ItemsSource = listSaveDATA.OrderByDescending(p => Convert.ToDateTime(p.BCSJ));
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected saved record through the service method that matches its form code.
        /// The loading window is created before the try block so the catch block can close it.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            LoadlingWindow LoadWindow = new LoadlingWindow("正在删除数据...");
            try
            {
                // SelectedItem is null when no row is selected, and the as-cast also gives null
                // for anything that is not a row object.
                Us_SaveReportDATAEntity row = ReportDataGrid.SelectedItem as Us_SaveReportDATAEntity;
                if (row == null)
                {
                    Common.ShowMesssgeBoxMibeto("请选择需要重置的数据！");
                    return;
                }
                // A record whose saver text contains MIBETO_WEB anywhere is refused before any
                // confirmation or service call.
                if (row.BCR.IndexOf("MIBETO_WEB") != -1)
                {
                    Common.ShowMesssgeBoxMibeto("由" + row.BCR + "保存的数据，不能删除！");
                    return;
                }
                // The base text asks the user to confirm the reset. A declared record gets an
                // extra prefix saying it has already been declared.
                string message="请确认是否重置选择的数据？";
                if(row.BCZT=="已申报")
                {
                    message="您所选择的数据已申报，"+message;
                }
                    
                // Only an explicit No cancels, and any other result goes on to the deletion.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, message, "提示",MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                {
                    return;
                }
                // The loading window appears only after confirmation, so cancelling never shows
                // it.
                LoadWindow.Show();
               
                // result becomes true only in a matched case after its delete call returns. For an
                // unlisted code (the default branch), nothing is removed and no message is shown.
                bool result = false;
                string keyid = "";
                // Each case opens its own client in a using block so it is disposed after the
                // call. Most cases build the key from the taxpayer number, the form code and the
                // period end date.
                switch (row.PZZLDM)
                {
                    case "BDA0610606"://BDA0610606	增值税一般纳税人申报表
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            // If this call throws, result stays false and control goes to the
                            // catch block. This holds whether result is set inside or after the
                            // using block.
                            client.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, keyid);
                        }
                        result = true;
                        break;
                    case "BDA0610611"://	BDA0610611	小规模纳税人增值税申报表
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteSMALLVATTESTReport(App.loginResultEntity.userEntity, keyid);
                            result = true;
                        }
                        break;
                    case "BDA0610756"://BDA0610756	企业所得税月（季）度预缴纳税申报表(A类)
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteCorporateIncomeTaxAReport(App.loginResultEntity.userEntity, keyid);
                            result = true;
                        }
                        break;
                    // Both BDA0610764 and BDA0610779 use DeleteCorporateIncomeTaxBReport.
                    case "BDA0610764":// 	BDA0610764	企业所得税月（季）度预缴纳税申报表(B类，2014版)
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteCorporateIncomeTaxBReport(App.loginResultEntity.userEntity, keyid);
                            result = true;
                        }
                        break;
                    // Codes 396 and 397 call the same method and differ only in the third
                    // argument, "1" here and "2" for 397.
                    case "396": //396	文化事业建设费缴费申报表
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, keyid, "1");
                            result = true;
                        }
                        break;
                    case "397":// 	397	文化事业建设费代扣代缴费申报表
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, keyid, "2");
                            result = true;
                        }
                        break;

                    // This form goes to a separate service whose delete call takes its own
                    // UserManagementEntity. CopyToAll fills that entity from the logged-in user
                    // before the client is created.
                    case "BDA0610922":
                        UserManagementEntity user = new UserManagementEntity();
                        Common.CopyToAll(App.loginResultEntity.userEntity, user);
                        using (GLYWWLNBServiceClient client = Common.GenerateGLYWWLNBServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteGLYWWLNBReport(user, keyid);
                            result = true;
                        }
                        break;
                    case "BDA0610688":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteAnnualIncomeTaxReport(App.loginResultEntity.userEntity, keyid);
                            result = true;
                        }
                        break;

                    case "BDA0610779":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteCorporateIncomeTaxBReport(App.loginResultEntity.userEntity, keyid);
                            result = true;
                        }
                        break;

                    case "BDA0610570":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteAnnualIncomeTaxFZJGReport(App.loginResultEntity.userEntity, keyid);
                            result = true;
                        }
                        break;

                    // The ZL forms build the key from both the period start and end dates. They
                    // all share DeleteFinancialEnterprisesReport and pass their own form code as
                    // the third argument.
                    case "ZL1001002":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.KSSJ), Convert.ToDateTime(row.JSSJ));
                            client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, keyid, row.PZZLDM);
                        }
                        result = true;
                        break;
                    case "ZL1001003":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.KSSJ), Convert.ToDateTime(row.JSSJ));
                            client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, keyid, row.PZZLDM);
                        }
                        result = true;
                        break;
                    case "ZL1001001":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.KSSJ), Convert.ToDateTime(row.JSSJ));
                            client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, keyid, row.PZZLDM);
                        }
                        result = true;
                        break;

                    case "ZL1001036":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.KSSJ), Convert.ToDateTime(row.JSSJ));
                            client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, keyid, row.PZZLDM);
                        }
                        result = true;
                        break;


                    case "ZL1001038":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.KSSJ), Convert.ToDateTime(row.JSSJ));
                            client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, keyid, row.PZZLDM);
                        }
                        result = true;
                        break;

                    case "ZL1001037":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.KSSJ), Convert.ToDateTime(row.JSSJ));
                            client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, keyid, row.PZZLDM);
                        }
                        result = true;
                        break;

                    case "ZL1001039":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.KSSJ), Convert.ToDateTime(row.JSSJ));
                            client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, keyid, row.PZZLDM);
                        }
                        result = true;
                        break;

                    // These consumption-tax forms share DeleteConsumptionTaxReport. Each passes a
                    // fixed code, except BDA0610017, which passes its own form code.
                    case "BDA0610732":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, keyid, "007");
                        }
                        result = true;
                        break;
                    case "BDA0610017":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, keyid, row.PZZLDM);
                        }
                        result = true;
                        break;
                    case "BDA0610744":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, keyid, "002");
                        }
                        result = true;
                        break;
                    case "BDA0610109":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, keyid, "005");
                        }
                        result = true;
                        break;
                    case "BDA0610738":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, keyid, "003");
                        }
                        result = true;
                        break;
                    // BDA0610090, BDA0610735 and BDA0610091 each call a delete method of their own
                    // with no extra argument.
                    case "BDA0610090":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteConsumptionTaxReportForSmoke(App.loginResultEntity.userEntity, keyid);
                        }
                        result = true;
                        break;
                    case "BDA0610735":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteTLReport(App.loginResultEntity.userEntity, keyid);
                        }
                        result = true;
                        break;
                    case "BDA0610091":
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            keyid = Common.GetApplyKey(row.NSRSBH, row.PZZLDM, Convert.ToDateTime(row.JSSJ));
                            client.DeleteConsumptionTaxReportForLittleCar(App.loginResultEntity.userEntity, keyid);
                        }
                        result = true;
                        break;
                    default:
                        break;
                }
                // The loading window closes before any result message, so the message box is not
                // hidden behind it.
                LoadWindow.Close();
                if (result)
                {
                    // Remove works by reference here, because Us_SaveReportDATAEntity does not
                    // override Equals. It finds the selected object because the grid's items are
                    // the same instances. Setting ItemsSource to null and then to a new sorted
                    // sequence makes the grid show the shorter list.
                    listSaveDATA.Remove(row);
                    ReportDataGrid.ItemsSource = null;
                    ReportDataGrid.ItemsSource = listSaveDATA.OrderByDescending(p => Convert.ToDateTime(p.BCSJ));
                    Common.ShowMesssgeBoxMibeto("操作成功！");
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed on failure too, whether or not it was shown.
                LoadWindow.Close();
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
           
        }
    }
    /// <summary>
    /// One row in the grid, filled by the query handler from a service record. The date fields are
    /// non-nullable and hold DateTime.MinValue when the source date was missing. BCZT holds the
    /// declared or not-declared text that the delete handler checks.
    /// </summary>
    public class Us_SaveReportDATAEntity
    {
        /// <summary>
        /// 凭证种类名称
        /// </summary>
        public string PZZLMC { get; set; }
        /// <summary>
        /// 凭证种类代码
        /// </summary>
        public string PZZLDM { get; set; }
        /// <summary>
        /// 操作单位编号
        /// </summary>
        public string CZWDBH { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string NSRSBH { get; set; }
        /// <summary>
        /// 所属时期起
        /// </summary>
        public DateTime KSSJ { get; set; }
        /// <summary>
        /// 所属时期止
        /// </summary>
        public DateTime JSSJ { get; set; }
        /// <summary>
        /// 保存时间
        /// </summary>
        public DateTime BCSJ { get; set; }
        /// <summary>
        /// 保存人
        /// </summary>
        public string BCR { get; set; }
        /// <summary>
        /// 保存状态
        /// </summary>
        public string BCZT { get; set; }
        /// <summary>
        ///纳税人名称 
        /// </summary>
        public string NSRMC { get; set; }
    }
}
