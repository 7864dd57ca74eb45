/*
 * Lists a fixed set of declaration report types as checkable rows and, for each type the user
 * ticks, deletes every declaration record of that type found within a chosen date range. The
 * constructor loads a code-to-name table into an observable collection that is bound to the grid,
 * and the select-all and select-none buttons flip each row's IsChecked flag. The delete button
 * validates the two date pickers, asks for confirmation and then calls the per-type delete method
 * once for each ticked row. That method queries the matching records and sends each record key to
 * the service delete call for its type. Types with no records add a numbered line to the shared
 * ListInfo list, which the button handler resets before the loop and reads afterwards to build its
 * result message.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// UCDelDeclarationDataFromOrale.xaml 的交互逻辑
    /// </summary>
    public partial class UCDelDeclarationDataFromOrale : UserControl
    {
        /// <summary>
        /// 申报类型
        /// </summary>
        private ObservableCollection<DelDeclarationDataFromOraleEntity> ObListDelDeclarationDataFromOrale;
        /// <summary>
        ///  删除信息
        /// </summary>
        private List<string> ListInfo;
        /// <summary>
        /// Progress window. A new one is created on every delete click, it is shown only while the
        /// deletions run, and it is closed on both the success path and the failure path.
        /// </summary>
        private LoadlingWindow ldwindow;

        public UCDelDeclarationDataFromOrale()
        {
            InitializeComponent();
            // Each key is a report type code that becomes a row's BM and must equal a case label
            // in DelDeclarationDataFromOraleBySBJLB. A code with no matching case is still
            // queried, but nothing is deleted and nothing is reported. Dictionary.Add throws on a
            // duplicate key, so each code may appear only once.
            Dictionary<string, string> dicSBLB = new Dictionary<string, string>();
            dicSBLB.Add("BDA0610606", "增值税一般纳税人报表");
            dicSBLB.Add("JRLCWBB", "金融企业财务报表");
            dicSBLB.Add("BDA0610764", "企业所得税B表（月季报）");
            dicSBLB.Add("BDA0610756", "企业所得税A表（月季报）");
            dicSBLB.Add("396", "文化事业建设费");
            dicSBLB.Add("397", "文化事业建设费代扣代缴报告表");
            dicSBLB.Add("293", "消费税");
            dicSBLB.Add("BDA0610688", "企业所得税A表（年报）");
            dicSBLB.Add("BDA0610779", "企业所得税B表（年报）");
            dicSBLB.Add("307", "年度关联业务往来");
            dicSBLB.Add("402", "企业所得税A类分支机构（年报）");
            dicSBLB.Add("405", "固定资产加速折旧（扣除）预缴情况统计表");
            dicSBLB.Add("1122", "海关完税");
            InitListData(dicSBLB);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="DelDeclarationDataFromOrale"></param>
        private void DelDeclarationDataFromOraleBySBJLB(DelDeclarationDataFromOraleEntity DelDeclarationDataFromOrale)
        {
            // The catch only rethrows, so any query or service failure propagates to Button_Click
            // and stops the remaining ticked types.
            try
            {
                // Unticked rows fall through without querying anything.
                if (DelDeclarationDataFromOrale.IsChecked)
                {
                    SB_SBJLBEntity sbjlb = new SB_SBJLBEntity();
                    // The filter carries the picker text exactly as entered and the row's type
                    // code as PZZLDM.
                    sbjlb.StartTime = dpstarttime.Text;
                    sbjlb.EndTime = dpendtime.Text;
                    sbjlb.PZZLDM = DelDeclarationDataFromOrale.BM;
                    List<SB_SBJLBEntity> listsbjlb = ServerConfigManager.ScreenSB_SBJLB(sbjlb);
                    // A null result and an empty result are treated alike. For example, if
                    // ListInfo already holds two lines, this adds one starting "3." that gives the
                    // range in yyyy年MM月dd日 form and the report name. The picker text is re-parsed
                    // here, and Button_Click has already parsed it successfully.
                    if (listsbjlb == null || listsbjlb.Count == 0)
                    {
                        ListInfo.Add((ListInfo.Count + 1) + ".在" + Convert.ToDateTime(dpstarttime.Text).ToString("yyyy年MM月dd日") +
                          "到" + Convert.ToDateTime(dpendtime.Text).ToString("yyyy年MM月dd日") + "期间"
                        + DelDeclarationDataFromOrale.BBZLMC + "不存在申报数据！");
                        return;
                    }
                    // Each case applies one service delete call to every record's F_SBZB_ZJ key.
                    // Most cases open a fresh client per record and dispose it at the end of the
                    // using block. A failing call throws out of the loop, so earlier records of
                    // the type stay deleted and later ones are left untouched. A code matching no
                    // case does nothing.
                    switch (DelDeclarationDataFromOrale.BM)
                    {
                        case "BDA0610606":// 增值税一般纳税人报表
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                }
                            }
                            break;
                        case "JRLCWBB":// 金融企业财务报表
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    // This call also receives the record's own SBLBDM alongside
                                    // its key.
                                    client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ, sbjlbvalue.SBLBDM);
                                }
                            }
                            break;
                        case "BDA0610779":// 企业所得税B表（年报）
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                // This type is deleted through ServerConfigManager instead of
                                // opening a MibetoServiceClient directly. The monthly/quarterly B
                                // table uses the client call of a similar name.
                                ServerConfigManager.DeleteCorporateIncomeTaxBReport(sbjlbvalue.F_SBZB_ZJ);
                            }
                            break;
                        case "BDA0610688":// 企业所得税A表（年报）
                            // Only records whose BCR is non-null and does not contain
                            // "MIBETO_WEB" are deleted here. A record with a null BCR is skipped
                            // too, and skipped records are not reported in ListInfo.
                            List<SB_SBJLBEntity> listDelete = listsbjlb.Where(p => p.BCR != null && p.BCR.IndexOf("MIBETO_WEB") == -1).ToList();
                            // When every record is filtered out, the method ends just as break
                            // would, and no ListInfo entry is added.
                            if (listDelete.Count == 0)
                            {
                                return;
                            }
                            foreach (SB_SBJLBEntity sbjlbvalue in listDelete)
                            {
                                // This goes through the public helper below, and the bool it
                                // returns is not examined here.
                                DeleteAnnualIncomeTaxReport(sbjlbvalue.F_SBZB_ZJ);
                            }
                            break;
                        // Cases 396 and 397 share DeleteCulturalUndertakingReport and differ only
                        // in the third argument, "1" here and "2" in the next case.
                        case "396":// 文化事业建设费
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ, "1");
                                }
                            }
                            break;
                        case "397":// 文化事业建设费代扣代缴报告表
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteCulturalUndertakingReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ, "2");
                                }
                            }
                            break;
                        case "293":// 消费税
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    // The record's own SBLBDM picks the call. Codes 001, 004 and
                                    // 008 have dedicated methods, while 002, 003, 005, 006 and 007
                                    // go to the generic method with the same code passed through.
                                    // Any other value, including null, matches no case, so that
                                    // record is skipped without a message.
                                    switch (sbjlbvalue.SBLBDM)
                                    {
                                        case "001":
                                            client.DeleteConsumptionTaxReportForSmoke(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                            break;
                                        case "002":
                                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ, "002");
                                            break;
                                        case "003":
                                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ, "003");
                                            break;
                                        case "004":
                                            client.DeleteConsumptionTaxReportForLittleCar(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                            break;
                                        case "005":
                                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ, "005");
                                            break;
                                        case "006":
                                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ, "006");
                                            break;
                                        case "007":
                                            client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ, "007");
                                            break;
                                        case "008":
                                            client.DeleteTLReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                            break;
                                    }
                                }
                            }
                            break;
                        case "BDA0610756":// 企业所得税A表（月季报）
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteCorporateIncomeTaxAReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                }
                            }
                            break;
                        case "BDA0610764":// 企业所得税B表（月季报）
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteCorporateIncomeTaxBReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                }
                            }
                            break;
                        case "307":// 年度关联业务往来
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteYearConnectionTaxReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                }
                            }
                            break;
                        case "402":// 企业所得税A类分支机构（年报）
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteAnnualIncomeTaxFZJGReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                }
                            }
                            break;
                        case "405":// 固定资产加速折旧（扣除）预缴情况统计表
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteFixedAssetsReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                }
                            }
                            break;
                        case "1122":// 海关完税
                            foreach (SB_SBJLBEntity sbjlbvalue in listsbjlb)
                            {
                                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                                {
                                    client.DeleteHGWSReport(App.loginResultEntity.userEntity, sbjlbvalue.F_SBZB_ZJ);
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the handler in Button_Click.
                throw;
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="dicSBLB"></param>
        private void InitListData(Dictionary<string, string> dicSBLB)
        {
            try
            {
                if (dicSBLB != null || dicSBLB.Count > 0)
                {
                    // A fresh collection replaces any earlier one. Each row starts unticked, takes
                    // its display name from the dictionary value and its code from the key. The 13
                    // entries passed by the constructor therefore give 13 grid rows.
                    ObListDelDeclarationDataFromOrale = new ObservableCollection<DelDeclarationDataFromOraleEntity>();
                    foreach (KeyValuePair<string, string> kv in dicSBLB)
                    {
                        DelDeclarationDataFromOraleEntity entity = new DelDeclarationDataFromOraleEntity();
                        entity.IsChecked = false;
                        entity.BBZLMC = kv.Value;
                        entity.BM = kv.Key;
                        ObListDelDeclarationDataFromOrale.Add(entity);
                    }
                    // Binding the ObservableCollection lets the grid track row changes through
                    // each entity's property notifications.
                    dgTable.ItemsSource = ObListDelDeclarationDataFromOrale;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btChoiceAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Guards against the collection not having been built yet. Each IsChecked setter
                // raises PropertyChanged, so the grid's checkboxes update without rebinding.
                if (ObListDelDeclarationDataFromOrale != null)
                {
                    foreach (DelDeclarationDataFromOraleEntity SBLBentity in ObListDelDeclarationDataFromOrale)
                    {
                        SBLBentity.IsChecked = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 全不选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btChoiceNULL_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This is the mirror of select-all: every row is cleared through the notifying
                // setter.
                if (ObListDelDeclarationDataFromOrale != null)
                {
                    foreach (DelDeclarationDataFromOraleEntity SBLBentity in ObListDelDeclarationDataFromOrale)
                    {
                        SBLBentity.IsChecked = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window is constructed before validation but shown only after both
                // confirmations pass.
                ldwindow = new LoadlingWindow("数据删除中...");
                // Server time, not the local clock, is the reference for the future-date check and
                // the recent-date check below.
                DateTime now = Common.GetServerDataTime();
                if (string.IsNullOrEmpty(dpstarttime.Text))
                {
                    Common.ShowMesssgeBoxMibeto("请选择删除申报数据的开始时间！");
                    return;
                }
                if (string.IsNullOrEmpty(dpendtime.Text))
                {
                    Common.ShowMesssgeBoxMibeto("请选择删除申报数据的结束时间！");
                    return;
                }
                // Convert.ToDateTime throws on unparsable picker text. The catch below reports
                // that as a failed deletion.
                DateTime stsrttime = Convert.ToDateTime(dpstarttime.Text);
                DateTime endtime = Convert.ToDateTime(dpendtime.Text);
                // Equal start and end dates pass, which allows a single-day range.
                if (stsrttime > endtime)
                {
                    Common.ShowMesssgeBoxMibeto("开始时间必须小于结束时间！");
                    return;
                }
                // An end date later than the server's current time is rejected before any row is
                // examined.
                if (endtime > now)
                {
                    Common.ShowMesssgeBoxMibeto("结束时间不得大于当前时间！");
                    return;
                }
                // Ticked rows are taken in collection order, and that is the order in which the
                // types are later deleted.
                List<DelDeclarationDataFromOraleEntity> SBLBLSCollection = ObListDelDeclarationDataFromOrale.Where(p => p.IsChecked == true).ToList();
                if (SBLBLSCollection == null || SBLBLSCollection.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto("请选择需要删除申报类别！");
                    return;
                }
                // TimeSpan.Days truncates to whole days. An end date 60 days before now gives 60 ≤
                // 93 and triggers the extra prompt, while 94 days skips it. Answering No at either
                // prompt returns before anything is deleted.
                if ((now - endtime).Days <= 93)
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "你所选择的截止时间距今小于3个月，请确认是否删除？删除选择是，重新选择选者否。") == MibetoMessageResult.No)
                    {
                        return;
                    }
                }

                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "确认是否删除数据?") == MibetoMessageResult.No)
                {
                    return;
                }
                // ListInfo must be created here, before any per-type call appends to it. This also
                // keeps lines from a previous click out of this click's message.
                ListInfo = new List<string>();
                ldwindow.Show();
                // Deletions run synchronously on the UI thread. An exception from one type skips
                // the remaining types, and deletions already made are not undone.
                foreach (DelDeclarationDataFromOraleEntity sblb in SBLBLSCollection)
                {
                    DelDeclarationDataFromOraleBySBJLB(sblb);
                }
                ldwindow.Close();
                // ListInfo holds only "no data" lines, so a non-empty list still means the other
                // ticked types were processed.
                if (ListInfo.Count > 0)
                {
                    // The message is the fixed heading followed by each ListInfo line on its own
                    // line, in the order the types were processed.
                    string message = "除一下申报表外删除成功：" + Environment.NewLine;
                    foreach (string msg in ListInfo)
                    {
                        message += msg + Environment.NewLine;
                    }
                    Common.ShowMesssgeBoxMibeto(message);
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("数据删除成功！");
                }
                
            }
            catch (Exception ex)
            {
                // This path handles parse failures and service failures alike, showing the
                // exception text after closing the progress window.
                ldwindow.Close();
                Common.ShowMesssgeBoxMibeto("数据删除失败:" + ex.Message);
            }
        }
        /// <summary>
        /// 删除年度企业所得税月（季）度预缴纳税申报表（A类）
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteAnnualIncomeTaxReport(string SBZBZJ)
        {
            // This opens its own client and returns the service's bool. The annual A case above is
            // its only caller shown here.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.DeleteAnnualIncomeTaxReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Row model for the grid. Each setter passes its own property name as a string to
        /// RaisePropertyChanged, so renaming a property means updating that string too.
        /// </summary>
        public class DelDeclarationDataFromOraleEntity : BaseEntity
        {
            /// <summary>
            /// 选择
            /// </summary>
            private bool _IsChecked;
            /// <summary>
            /// 删除报表种类
            /// </summary>
            private string _BBZLMC;
            /// <summary>
            /// 报表种类编码
            /// </summary>
            private string _BM;




            /// <summary>
            /// This flag is set by the grid and by the select buttons, and Button_Click and the
            /// per-type delete method read it to decide what to delete.
            /// </summary>
            public bool IsChecked
            {
                get
                {
                    return _IsChecked;
                }
                set
                {
                    _IsChecked = value;
                    RaisePropertyChanged("IsChecked");
                }
            }

            /// <summary>
            /// This name appears only in the grid and in the "no data" lines added to ListInfo.
            /// </summary>
            public string BBZLMC
            {
                get
                {
                    return _BBZLMC;
                }
                set
                {
                    _BBZLMC = value;
                    RaisePropertyChanged("BBZLMC");
                }
            }

            /// <summary>
            /// This type code is sent as the query's PZZLDM and picks the switch case that performs
            /// the deletion.
            /// </summary>
            public string BM
            {
                get
                {
                    return _BM;
                }
                set
                {
                    _BM = value;
                    RaisePropertyChanged("BM");
                }
            }
        }
    }
}
