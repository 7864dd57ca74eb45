/*
 * Shows the declarations a selected company has already filed, and opens either their details or a
 * correction page. The constructor or QueryData fills in the date range, the levy-item combo box
 * and the tax number, and QueryData then runs the same handler the query button uses. That handler
 * checks the inputs, asks ServerConfigManager.ReportSummaryInfor for summary rows, binds them to
 * ReportDataGrid newest first, and stores the chosen item code and name in fields. Double-clicking
 * a row sends its PZZL code to a matching detail viewer, and the update button opens a correction
 * tab in the enclosing tab host. Both handlers first warn when a same-month filing may not be
 * visible yet.
 */
using Mibeto.KJPT;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GLYWWL.ReportShowWindows;
using Mibeto.KJPT.Client.SDSJB.UserControls;
using Mibeto.KJPT.Client.SDSJB.Windows;
using Mibeto.KJPT.Client.SDSNB.ReportShowWindows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.WHSYJSF.ReportShowWindows;
using Mibeto.KJPT.Client.XFS.ReportShowWindows;
using Mibeto.KJPT.Client.ZZS.ReportShowWindows;
using Mibeto.KJPT.Client.ZZS.UCZZS;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using FabTab;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ReportSummaryInformations.UserControls
{
    /// <summary>
    /// ReportSummaryInformations.xaml 的交互逻辑
    /// </summary>
    public partial class ReportSummaryInformations : UserControl
    {
        #region 成员变量

        /// <summary>
        /// Set from the combo box's selected key in InqureReportGYXX_Click once the tax number
        /// checks pass. The substring tests there use it to decide whether to query all items and
        /// filter the rows afterwards.
        /// </summary>
        private string strZSXMDM = "";      //征收项目代码
        /// <summary>
        /// Display name of the selected item, set alongside strZSXMDM. It decides which result set
        /// is bound, and it is embedded in the request text from ReportDetailXML and in the usage
        /// log entry.
        /// </summary>
        private string strZSXMMC = "";      //征收项目名称

        /// <summary>
        /// Rebuilt on every double-click or update click from the selected row's period start,
        /// period end and declaration date, each as DateTime.ToString() text. Among the viewer
        /// calls, only the older small-taxpayer VAT branch receives it.
        /// </summary>
        Dictionary<string, string> ListSKXX;// 跳转更正用到的缴款信息

        /// <summary>
        /// 企业税号长度的最小长度
        /// </summary>
        private static readonly int CompanyTaxNumberLenthMin = 6;

        #endregion
        #region 构造方法
        /// <summary>
        /// Sets up the default search: January 1 of the year before the server's current year,
        /// through the last day of the local current month, with the first levy item and the
        /// selected company's tax number. Any failure is reported through the middleware message
        /// channel and also shown in an error box, which leaves the control only partly set up.
        /// </summary>
        public ReportSummaryInformations()
        {
            try
            {
                InitializeComponent();

                // Starts with an empty grid, so rows appear only after a query.
                this.ReportDataGrid.ItemsSource = null;

                ServerConfigManager ScManage = new ServerConfigManager();
                // The year comes from the server clock, not the local one. If the server reports
                // any day of year Y, the text becomes (Y-1)-1-1, stored as an unpadded string.
                this.StartTime.Text = (Common.GetServerDataTime().AddYears(-1).ToString("yyyy")) + "-1-1";
                // Gives the last day of the local current month by taking the first day of next
                // month and subtracting one day. In December, next month falls in the following
                // year, and stepping back one day lands on 31 December of the current year.
                this.EndTime.Text = (new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1)).ToString();

                // Keys are levy item codes and values are display names. The combo box binds to
                // these pairs, so its SelectedItem is a KeyValuePair<string, string> everywhere
                // else in the class.
                Dictionary<string, string> dic_zsxm = Common.BindingDictionary("LevyItemsType");

                System.Diagnostics.Process dpro = System.Diagnostics.Process.GetCurrentProcess();


                this.ComboBoxZSXMMC.ItemsSource = dic_zsxm;
                this.ComboBoxZSXMMC.DisplayMemberPath = "Value";
                this.ComboBoxZSXMMC.SelectedValuePath = "Key";
                this.ComboBoxZSXMMC.SelectedIndex = 0;

                // Without a selected company the box is cleared, and a later query then stops at
                // its empty-tax-number check.
                if (App.SelectedQYXX != null)
                {
                    this.TextBoxCompanyTaxNumber.Text = App.SelectedQYXX.QYSH;
                }
                else
                {
                    this.TextBoxCompanyTaxNumber.Text = null;
                }

            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "已申报概要窗体加载" + ex.ToString());
                Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString());
            }
        }

        /// <summary>
        /// 从外部具体指定条件申报
        /// </summary>
        /// <param name="start">空值代表本年年初</param>
        /// <param name="end">空值代表本月月底</param>
        /// <param name="zsxmdm">空值代表选择第一顺序征收项目</param>
        public void QueryData(DateTime start, DateTime end, string zsxmdm)
        {
            try
            {
                this.ReportDataGrid.ItemsSource = null;


                ServerConfigManager ScManage = new ServerConfigManager();
                // The start becomes January 1 of end's year and the end is end's full DateTime
                // text. For an end in year Y the start text is Y-1-1.
                this.StartTime.Text = (end.ToString("yyyy")) + "-1-1";
                this.EndTime.Text = (end).ToString();

                Dictionary<string, string> dic_zsxm = Common.BindingDictionary("LevyItemsType");//获取所有征收项目
                this.ComboBoxZSXMMC.ItemsSource = dic_zsxm;
                this.ComboBoxZSXMMC.DisplayMemberPath = "Value";
                this.ComboBoxZSXMMC.SelectedValuePath = "Key";
                // If zsxmdm is not a key, the combo keeps its current selection. A null zsxmdm
                // makes ContainsKey throw, and the catch below reports it.
                if (dic_zsxm.ContainsKey(zsxmdm))
                {
                    // The position is found by walking the keys in enumeration order, which is
                    // also the order the combo box lists them. For example, a key that comes third
                    // sets SelectedIndex to 2.
                    for (int i = 0; i < dic_zsxm.Count; i++)
                    {
                        if (dic_zsxm.Keys.ToList()[i].Equals(zsxmdm))
                        {
                            this.ComboBoxZSXMMC.SelectedIndex = i;
                            break;
                        }
                    }
                }

                if (App.SelectedQYXX != null)
                {
                    this.TextBoxCompanyTaxNumber.Text = App.SelectedQYXX.QYSH;
                }
                else
                {
                    this.TextBoxCompanyTaxNumber.Text = null;
                }

                // Reuses the query button's handler with null event args, so the same checks, wait
                // window and binding apply; the handler does not read its event args.
                this.InqureReportGYXX_Click(this.ButtonQuery, null);
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "已申报概要窗体加载" + ex.ToString());
                Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString());
            }
        }

        #endregion
        #region 申报明细信息查询

        /// <summary>
        /// 根据凭证序号查询，取收入类型和科目明细
        /// </summary>
        /// <returns></returns>
        private string ReportDetailXML(string strSID, string strPZXH)
        {
            try
            {


                // Builds the request by string concatenation. The comment attribute carries the
                // item name from the last query, and the sbuuid element carries strPZXH. strSID is
                // not part of the XML; it is passed to doServiceForNew alongside it.
                string taxML =
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<taxML comment=\""+strZSXMMC+"申报明细查询请求报文\">" +
                "  <business>" +
                "       <sbuuid>" + strPZXH + "</sbuuid>" +
                "  </business>"
                + "</taxML>";

                // The reply text is returned without parsing, and any exception from the call
                // leaves through the catch below.
                string ReturnStrXML = Mibeto.KJPT.Client.Commons.Common.doServiceForNew(strSID, taxML);
                return ReturnStrXML;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 将yyyyMMdd格式的日期转为yyyy-MM-dd
        /// </summary>
        /// <returns></returns>
        private string GetDate(string olddate)
        {


            // Expects at least eight characters in yyyyMMdd order, so 12345678 becomes 1234-56-78.
            // The characters are copied as they stand, anything after the eighth is dropped, and a
            // shorter or null string throws from Substring.
            string year = olddate.Substring(0, 4);
            string month = olddate.Substring(4, 2);
            string day = olddate.Substring(6, 2);
            return year + "-" + month + "-" + day;
        }

        /// <summary>
        /// 判断报表值是否为有效值
        /// </summary>
        /// <returns></returns>
        public static bool isSetValue(string ReportValue)
        {
            // These two strings are the placeholders treated as having no value; any other text
            // counts as set. A null argument throws NullReferenceException from Equals.
            if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取所有经济性质字典
        /// </summary>
        private Dictionary<string, string> GetJJXZ()
        {
            try
            {
                Dictionary<string, string> dic_jjxzs = new Dictionary<string, string>();
                UC_CSGLBLL csglBll = new UC_CSGLBLL();
                UC_CSGLEntity uc_csglEtity = new UC_CSGLEntity();
                // Filters the parameter rows by a fixed link key plus QYBZ "1", and ScreenUC_CSGL
                // returns the rows that match.
                uc_csglEtity.ZJ_CSLJGL = "283SFFS9272353415039532839248403";
                uc_csglEtity.QYBZ = "1";
                List<UC_CSGLEntity> jjxzList = csglBll.ScreenUC_CSGL(uc_csglEtity);
                if (jjxzList != null)
                {
                    // Maps SCBM to SCMC. A null list leaves the dictionary empty, and a duplicate
                    // SCBM makes Dictionary.Add throw ArgumentException, which the catch passes on
                    // to the caller.
                    foreach (UC_CSGLEntity entityItem in jjxzList)
                    {
                        dic_jjxzs.Add(entityItem.SCBM, entityItem.SCMC);
                    }
                }

                return dic_jjxzs;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        #endregion

        #region 已申报信息查询
        /// <summary>
        /// 已申报信息查询
        /// </summary>
        private void InqureReportGYXX_Click(object sender, RoutedEventArgs e)
        {
            // The button stays disabled for the whole query and is re-enabled on every exit: each
            // validation return, the normal end, and the catch. Any new exit path must do the same
            // or the button stays off.
            this.ButtonQuery.IsEnabled = false;
            // Created outside the try so the catch can close it; each early return closes it too.
            LoadlingWindow waitWindows = new LoadlingWindow();

            try
            {
                waitWindows.Show();

                string strCompanyTaxNumber = this.TextBoxCompanyTaxNumber.Text.Trim();

                if (string.IsNullOrEmpty(strCompanyTaxNumber) == true)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "您的企业税号获取失败！");
                    Common.ShowErrorMesssgeBoxMibeto("您的企业税号获取失败！");
                    waitWindows.Close();
                    this.ButtonQuery.IsEnabled = true;
                    return;
                }

                // Only the length is checked. A trimmed five-character number is rejected, and six
                // or more characters pass.
                if (strCompanyTaxNumber.Length < CompanyTaxNumberLenthMin)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "企业税号的最小长度为6位，请检查后重新输入");
                    Common.ShowErrorMesssgeBoxMibeto("企业税号的最小长度为6位，请检查后重新输入");
                    waitWindows.Close();
                    this.ButtonQuery.IsEnabled = true;
                    return;
                }

                // The cast works because ItemsSource is the levy dictionary. The two fields are
                // written only here, after both tax number checks have passed.
                if (this.ComboBoxZSXMMC.SelectedIndex != -1)
                {
                    this.strZSXMDM = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Key;
                    this.strZSXMMC = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Value;
                }
                else
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "请选择征收项目名称！");
                    Common.ShowErrorMesssgeBoxMibeto("请选择征收项目名称！");
                    waitWindows.Close();
                    this.ButtonQuery.IsEnabled = true;
                    return;
                }


                // The date texts are passed to the server as typed, without parsing here.
                string strBeginTime = this.StartTime.Text.Trim();
                string strEndTime = this.EndTime.Text.Trim();


                ObservableCollection<UC_GYXXEntity> ucGyxxObservableCollection = new ObservableCollection<UC_GYXXEntity>();
                List<UC_GYXXEntity> ucGyxxList = new List<UC_GYXXEntity>()   ;
                bool bQueryResult = false;
                // This is a substring test on the code. If the code contains any of the three
                // codes, the server is asked for every item (empty code) and the rows are narrowed
                // afterwards by each row's zspmdm.
                if (strZSXMDM.Contains("10109") || strZSXMDM.Contains("30203") || strZSXMDM.Contains("30216"))
                {
                    bQueryResult = ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, "", strBeginTime, strEndTime, ucGyxxObservableCollection);
                    // Matches zspmdm exactly, unlike the substring test above. In the else branch
                    // ucGyxxList stays an empty list.
                    ucGyxxList = (from p in ucGyxxObservableCollection where p.zspmdm == "10109" || p.zspmdm == "30203" || p.zspmdm == "30216" select p).ToList();

                }
                else
                {
                    bQueryResult = ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, strZSXMDM, strBeginTime, strEndTime, ucGyxxObservableCollection);
                }
                // Closed before binding, so the wait window goes away even when the grid stays
                // empty.
                waitWindows.Close();
                if (bQueryResult)//中间件访问成功
                {
                    this.ReportDataGrid.ItemsSource = null;
                    // The result set is chosen by display name, while the filtering above went by
                    // code. For any other name the whole collection is bound.
                    if (strZSXMMC == "附加税")//附加税使用筛选后的结果
                    {
                        // Binds only a non-empty result. An empty result leaves the grid
                        // cleared.
                        if (ucGyxxList != null && ucGyxxList.Count() > 0)
                        {
                            // Sorts newest first by SBRQ parsed with Convert.ToDateTime. The
                            // ordering is deferred and runs when the grid enumerates it.
                            this.ReportDataGrid.ItemsSource = ucGyxxList.OrderByDescending(p => Convert.ToDateTime(p.SBRQ));//数据源绑定
                        }
                    }
                    else
                    {
                        if (ucGyxxObservableCollection != null && ucGyxxObservableCollection.Count() > 0)
                        {
                            this.ReportDataGrid.ItemsSource = ucGyxxObservableCollection.OrderByDescending(p => Convert.ToDateTime(p.SBRQ));//数据源绑定
                        }
                    }
                }
                else
                {
                    // A failed middleware call also leaves the grid empty, with no message shown.
                    this.ReportDataGrid.ItemsSource = null;
                } 
                this.ButtonQuery.IsEnabled = true;

                // Logged as success whenever the try completes, including a failed or empty query.
                ServerConfigManager.MibetoUserRecord("概要信息查询->" + strZSXMMC, "成功", "ReportSummaryInformations.dll", null);
            }
            catch (Exception ex)
            {
                this.ButtonQuery.IsEnabled = true;
                waitWindows.Close();
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "已申报概要信息查询" + ex.ToString());
                Common.ShowErrorMesssgeBoxMibeto("已申报概要信息查询" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 查看申报明细
        /// </summary>
        public void ReportDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // With no row selected there is nothing to show.
                if (this.ReportDataGrid.SelectedIndex == -1)
                {
                    return;
                }
                // Row fields are read one by one from SelectedItem. The three dates are parsed
                // with Convert.ToDateTime, so text that cannot be parsed throws into the catch
                // below.
                string PZZL1 = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZL;
                DateTime SSSQQ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQQ);
                DateTime SSSQZ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ);
                DateTime SBRQ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBRQ);
                string strSBUUID = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBUUID;
                string strSBFS = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBFS;

                // Replaced on every double-click so it always describes the current row. SKSSQQ,
                // SKSSQZ and dtSBRQ hold the period start, period end and declaration date.
                ListSKXX = new Dictionary<string, string>();
                ListSKXX.Add("SKSSQQ", SSSQQ.ToString());
                ListSKXX.Add("SKSSQZ", SSSQZ.ToString());
                ListSKXX.Add("dtSBRQ", SBRQ.ToString());


                //校验是否有申报明细记录
                DateTime dtCurTime = Common.GetServerDataTime();

                // This form code stops here with a notice, before any server lookup or viewer.
                if (PZZL1 == "BDA0610100")
                {
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人:" + Environment.NewLine + "       非本系统申报的附加税（费）申报表暂不支持查询打印。");
                    return;
                }


                // The delay check runs only for declarations made in the server's current calendar
                // month, compared as yyyyMM text. A declaration from an earlier month skips it.
                if (dtCurTime.ToString("yyyyMM") == SBRQ.ToString("yyyyMM"))
                {
                    // Looks up stored declaration records with SBZT 2 for the company, the form
                    // code and the period bounds. The bounds are cut to whole days by formatting
                    // as yyyy/MM/dd and parsing back.
                    List<SB_SBJLBEntity> sbjlList = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity { NSRSBH = App.SelectedQYXX.QYSH, PZZLDM = PZZL1, SSSQQ = Convert.ToDateTime(SSSQQ.ToString("yyyy/MM/dd")), SSSQZ = Convert.ToDateTime(SSSQZ.ToString("yyyy/MM/dd")), SBZT = 2 });
                    if (sbjlList != null && sbjlList.Count > 0)
                    {
                        // Only the first returned record's BCSJ is compared with the server time.
                        DateTime dtBCSJ = (DateTime)sbjlList[0].BCSJ;
                        TimeSpan timeA = dtCurTime - dtBCSJ;// 如果相减之差是负数 获取的服务器时间有问题
                        // Within two hours, for example 90 minutes after BCSJ, a notice warns that
                        // the report may lag, and the method then still goes on to open the
                        // viewer. A server time earlier than BCSJ gives a negative span, which
                        // also passes this test.
                        if (timeA.TotalHours <= 2)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬纳税人：由于税务系统已申报报表数据存在数据延迟，您可能无法实时查询打印报表，建议您申报成功后，次日查询打印报表。");//查询服务器上的申报结果表，如果本月内有符合条件的数据则弹框提示
                        }
                    }
                }

                    
                
                //客户端
                string strTaxNumber = this.TextBoxCompanyTaxNumber.Text.Trim();
                UC_GYXXEntity ucEntity = this.ReportDataGrid.SelectedItem as UC_GYXXEntity;
                // These locals hide the fields of the same name and are read from the combo box as
                // it is now, not from the last query.
                string strZSXMDM = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Value;
                string strZSXMMC = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Key;
                string strQYSH = this.TextBoxCompanyTaxNumber.Text;

                // The else branch is taken when the selected row has no SBUUID.
                if (strTaxNumber != null && strSBUUID != null)
                {
                    #region 正常处理业务逻辑
                    // Shared by the BDA0610922 and BDA0610068 branches; the other branches create
                    // their own viewer instances.
                    SDSNBReportShow sdsnbReportShow = new SDSNBReportShow();

                    //按报表种类打开不同的明细
                    switch (PZZL1)
                    {
                        // Dispatches on PZZL: each form code goes to the viewer for its layout.
                        // Codes not listed reach the default case, which only shows a message.
                        case "BDA0610780":
                        case "BDA0610809":
                            // This call is also used by several cases below. It takes an entity
                            // built from the row, with CWBBXH set to the row's SBUUID and CWBBLBDM
                            // to its form code. Only the BDA0610794 case passes true as the second
                            // argument.
                            Mibeto.KJPT.Client.Commons.ReportSummaryInformationsClass.ReportSummaryInformations(new UC_JRQYCWGYXXFKEntity
                            {
                                SBRQ = ucEntity.SBRQ,
                                CWBBLBDM = PZZL1,
                                SSSQQ = ucEntity.SSSQQ,
                                SSSQZ = ucEntity.SSSQZ,
                                CWBBZLMC = ucEntity.PZZLMC,
                                CWBBXH = ucEntity.SBUUID
                            }, false);
                            break;

                        case "BDA0610922":
                            // A declaration date after the cutoff opens the GLYWWL viewer. The
                            // break inside the if skips the older viewer, which handles all other
                            // declarations.
                            if (SBRQ > new DateTime(2017, 1, 1))
                            {
                                GLYWWLReportShow glywwlReportShow = new GLYWWLReportShow();
                                glywwlReportShow.GLYWWL_Show(strSBUUID, ucEntity);
                                break;
                            }
                            sdsnbReportShow.SDS_NB_GLB_Has_been_declared_detail(strSBUUID, strZSXMDM, strQYSH, ucEntity);
                            break;

                        //企业所得税月（季）度预缴纳税申报表(B类)
                        case "BDA0610068":
                            sdsnbReportShow.SDS_NB_GLB_Has_been_declared_detail(strSBUUID, strZSXMDM, strQYSH, ucEntity);
                            break;

                        case "BDA0610611":
                            // Here the cutoff is tested against the period start (SSSQQ), not the
                            // declaration date. DateTime.Parse throws into the catch for text that
                            // cannot be parsed.
                            if (DateTime.Parse(ucEntity.SSSQQ) >= new DateTime(2019, 1, 1))
                            {
                                UC_JRQYCWGYXXFKEntity entity1 = new UC_JRQYCWGYXXFKEntity
                                {
                                    CWBBLBDM = ucEntity.PZZL,
                                    CWBBZLMC = ucEntity.PZZLMC,
                                    SBRQ = ucEntity.SBRQ,
                                    SSSQQ = ucEntity.SSSQQ,
                                    SSSQZ = ucEntity.SSSQZ,
                                    CWBBXH = ucEntity.SBUUID
                                };
                                Mibeto.KJPT.Client.Commons.ReportSummaryInformationsClass.ReportSummaryInformations(entity1, false);
                            }
                            else
                            {
                                VATReportShow vatreShow1 = new VATReportShow();
                                // The only branch that receives ListSKXX.
                                vatreShow1.ZZSSMALL_Has_been_declared_detail(strSBUUID, strZSXMDM, ucEntity, strZSXMMC, ListSKXX, false);
                            }
                            break;
                        //增值税一般纳税人
                        case "BDA0610606":
                            VATReportShow vatReportShow = new VATReportShow();
                          
                            // Cases BDA0610606 and 120 make this same call. The row's SBFS is
                            // passed only to this viewer method.
                            vatReportShow.VAT_Has_been_declared_detail(strSBUUID, strZSXMDM, ucEntity, strZSXMMC, strSBFS, false);
                            break;
                        case "120":
                            VATReportShow vatReportShow1 = new VATReportShow();
                            vatReportShow1.VAT_Has_been_declared_detail(strSBUUID, strZSXMDM, ucEntity, strZSXMMC, strSBFS, false);
                            break;
                        //增值税预缴及税额抵减情况表
                        case "BDA0610865":
                            VATReportShow vatReportShow2 = new VATReportShow();
                            // Takes only the SBUUID and the item code, without the row entity.
                            vatReportShow2.ZZSYJNSSB_Has_been_declared_detail(strSBUUID, strZSXMDM, false);
                            break;

                        //所得税季报A类
                        case "BDA0610756":
                            SDSJBReportShow sdsjbReportShow = new SDSJBReportShow();
                            // BDA0610756 and BDA0610040 open the same viewer with the same
                            // arguments.
                            sdsjbReportShow.SDS_JB_A_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, ucEntity, strZSXMDM, strZSXMMC, false);
                            break;

                        case "BDA0610040":
                            SDSJBReportShow sdsjbReportShow2 = new SDSJBReportShow();
                            sdsjbReportShow2.SDS_JB_A_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, ucEntity, strZSXMDM, strZSXMMC, false);
                            break;

                        //企业所得税B类2015版
                        case "BDA0610764":
                            SDSJBReportShow sdsjbReportShow3 = new SDSJBReportShow();
                            sdsjbReportShow3.SDS_JB_2015_B_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity, strZSXMMC, false);
                            break;

                        //文化事业建设费申报表
                        case "BDA0610334":
                            WHSYJSFReportShow whsyjsfReport = new WHSYJSFReportShow();
                            whsyjsfReport.WHSYJSS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity, strZSXMMC);
                            break;

                        //文化事业建设费（代开代售）纳税申报表
                        case "397":
                            WHSYJSFReportShow whsyjsfReport2 = new WHSYJSFReportShow();
                            whsyjsfReport2.WHSY_DKDJ_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            break;

                        //消费税A
                        case "BDA0610091":
                            // Seven consumer-tax codes make this identical call. BDA0610738
                            // reaches it only for declarations up to its cutoff.
                            XFSReportShow xfs = new XFSReportShow();
                            xfs.XFS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            break;

                        //消费税烟末申报单
                        case "BDA0610732":
                            XFSReportShow xfs1 = new XFSReportShow();
                            xfs1.XFS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            break;

                        //消费税化妆品申报单 
                        case "BDA0610735":
                            XFSReportShow xfs2 = new XFSReportShow();
                            xfs2.XFS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            break;

                        //消费税零售申报单（28版）
                        case "BDA0610744":
                            XFSReportShow xfs3 = new XFSReportShow();
                            xfs3.XFS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            break;
                        //卷烟消費稅預繳報告表
                        case "BDA0610090":
                            XFSReportShow xfs4 = new XFSReportShow();
                            xfs4.XFS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            break;

                        //消費稅及附加稅費 (委托代徵企事業單位)納稅申報表 
                        case "BDA0610109":
                            XFSReportShow xfs5 = new XFSReportShow();
                            xfs5.XFS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            break;

                        //消費稅（船舶油）申報單
                        case "BDA0610017":
                            XFSReportShow xfs6 = new XFSReportShow();
                            xfs6.XFS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            break;

                        //企业清算所得税申报表
                        case "BDA0610688":
                            SDSNBReportShow sdsnbReportShow1 = new SDSNBReportShow();
                            sdsnbReportShow1.SDS_NB_A_Has_been_declared_detail(strSBUUID, strZSXMDM, strQYSH, ucEntity);
                            break;

                        //扣缴企业所得税报告表
                        case "BDA0610570":
                            SDSNBReportShow sdsnbReportShow2 = new SDSNBReportShow();
                            sdsnbReportShow2.SDS_NB_FZJG_Has_been_declared_detail(strSBUUID, strZSXMDM, strQYSH, ucEntity, strZSXMMC);
                            break;

                        case "BDA0610738":
                            // Uses the same cutoff pattern by declaration date: later declarations
                            // open the shared summary viewer, earlier ones the consumer-tax
                            // viewer.
                            if (DateTime.Parse(ucEntity.SBRQ) > new DateTime(2018, 3, 31))
                            {
                                UC_JRQYCWGYXXFKEntity entity2 = new UC_JRQYCWGYXXFKEntity
                                {
                                    CWBBLBDM = ucEntity.PZZL,
                                    CWBBZLMC = ucEntity.PZZLMC,
                                    SBRQ = ucEntity.SBRQ,
                                    SSSQQ = ucEntity.SSSQQ,
                                    SSSQZ = ucEntity.SSSQZ,
                                    CWBBXH = ucEntity.SBUUID
                                };
                                Mibeto.KJPT.Client.Commons.ReportSummaryInformationsClass.ReportSummaryInformations(entity2, false);
                            }
                            else
                            {
                                XFSReportShow xfs7 = new XFSReportShow();
                                xfs7.XFS_Has_been_declared_detail(strSBUUID, PZZL1, strQYSH, strZSXMDM, ucEntity);
                            }
                            break;

                        // All eleven codes here build the same entity from the row and call the
                        // summary viewer with false.
                        case "BDA0610058":
                        case "BDA0610994":
                        case "BDA0611033":
                        case "NBDA0611038":
                        case "BDA0611038":
                        case "BDA0610678":
                        case "BDA0610081":
                        case "BDA0610776":
                        case "BDA0610777":
                        case "BDA0610766":
                        case "BDA0611039":
                            UC_JRQYCWGYXXFKEntity entity3 = new UC_JRQYCWGYXXFKEntity
                            {
                                CWBBLBDM = ucEntity.PZZL,
                                CWBBZLMC = ucEntity.PZZLMC,
                                SBRQ = ucEntity.SBRQ,
                                SSSQQ = ucEntity.SSSQQ,
                                SSSQZ = ucEntity.SSSQZ,
                                CWBBXH = ucEntity.SBUUID
                            };
                            Mibeto.KJPT.Client.Commons.ReportSummaryInformationsClass.ReportSummaryInformations(entity3, false);
                            break;

                        case "BDA0610794":
                            UC_JRQYCWGYXXFKEntity entity4 = new UC_JRQYCWGYXXFKEntity
                            {
                                CWBBLBDM = ucEntity.PZZL,
                                CWBBZLMC = ucEntity.PZZLMC,
                                SBRQ = ucEntity.SBRQ,
                                SSSQQ = ucEntity.SSSQQ,
                                SSSQZ = ucEntity.SSSQZ,
                                CWBBXH = ucEntity.SBUUID
                            };
                            // Same as the group above, except the second argument is true.
                            Mibeto.KJPT.Client.Commons.ReportSummaryInformationsClass.ReportSummaryInformations(entity4, true);
                            break;

                        default:
                            // Unlisted codes show this message, and the success log after the
                            // switch still runs.
                            Common.ShowErrorMesssgeBoxMibeto("该功能暂未开发...");
                            break;

                    }

                    #endregion
                    //记录日志
                    ServerConfigManager.MibetoUserRecord("明细信息查询->" + (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZLMC, "成功", "ReportSummaryInformations.dll", null);
             
                }
                else
                {
                    // Reached when the row has no SBUUID. It is reported like other failures, and
                    // no viewer opens.
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "获取前台数据异常");
                    Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                    return;
                }
            }
            catch (Exception ex)
            {
                //记录日志
                ServerConfigManager.MibetoUserRecord("明细信息查询->" + (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZLMC, ex.Message, "ReportSummaryInformations.dll", null);
                // Any exception from parsing, the record lookup or a viewer ends here and is shown
                // with its full text.
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "查看申报明细" + ex.ToString());
                Common.ShowErrorMesssgeBoxMibeto("查看申报明细" + ex.ToString());
            }
        }

        //根据申报信息跳转更正
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // Opens a correction page for the selected row rather than a viewer. It reads the
                // row and gives the same same-month delay notice as the double-click handler.
                if (this.ReportDataGrid.SelectedIndex == -1)
                {
                    return;
                }
                string PZZL1 = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZL;
                DateTime SSSQQ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQQ);
                DateTime SSSQZ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ);
                DateTime SBRQ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBRQ);
                string strSBUUID = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBUUID;
                string strSBFS = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBFS;
                string pzxh = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).PZXH;

                ListSKXX = new Dictionary<string, string>();
                ListSKXX.Add("SKSSQQ", SSSQQ.ToString());
                ListSKXX.Add("SKSSQZ", SSSQZ.ToString());
                ListSKXX.Add("dtSBRQ", SBRQ.ToString());

                //校验是否有申报明细记录
                DateTime dtCurTime = Common.GetServerDataTime();

                if (dtCurTime.ToString("yyyyMM") == SBRQ.ToString("yyyyMM"))
                {
                    List<SB_SBJLBEntity> sbjlList = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity { NSRSBH = App.SelectedQYXX.QYSH, PZZLDM = PZZL1, SSSQQ = Convert.ToDateTime(SSSQQ.ToString("yyyy/MM/dd")), SSSQZ = Convert.ToDateTime(SSSQZ.ToString("yyyy/MM/dd")), SBZT = 2 });
                    if (sbjlList != null && sbjlList.Count > 0)
                    {
                        DateTime dtBCSJ = (DateTime)sbjlList[0].BCSJ;
                        TimeSpan timeA = dtCurTime - dtBCSJ;// 如果相减之差是负数 获取的服务器时间有问题
                        if (timeA.TotalHours <= 2)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬纳税人：由于税务系统已申报报表数据存在数据延迟，您可能无法实时查询打印报表，建议您申报成功后，次日查询打印报表。");//查询服务器上的申报结果表，如果本月内有符合条件的数据则弹框提示
                        }
                    }
                }


                //客户端
                string strTaxNumber = this.TextBoxCompanyTaxNumber.Text.Trim();
                UC_GYXXEntity ucEntity = this.ReportDataGrid.SelectedItem as UC_GYXXEntity;
                string strZSXMMC = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Value;
                string strZSXMDM = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Key;
                string strQYSH = this.TextBoxCompanyTaxNumber.Text;

                if (strTaxNumber != null && strSBUUID != null)
                {
                    #region 正常处理业务逻辑                
                    // Only three form codes are handled. Any other code leaves the switch with no
                    // action and no message.
                    switch (PZZL1)
                    {
                        //所得税季报A类
                        case "BDA0610756":
                            // Finds the tab host by walking up: this control's parent TabItem,
                            // then its TabControl, then that control's Grid, then FindName. If the
                            // control sits anywhere else, a cast yields null and the next line
                            // throws into the catch.
                            FabTabControl myTableControl = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTabControl;
                            // If an open tab already holds a UcZZS, that tab is brought forward
                            // and the method returns without opening a new one, whichever form was
                            // clicked.
                            foreach (object tabItemObject in myTableControl.Items)
                            {
                                if (tabItemObject is FabTabItem)
                                {
                                    FabTabItem theTabItem = (FabTabItem)tabItemObject;
                                    UcZZS theZZS = theTabItem.Content as UcZZS;
                                    if (theZZS != null)
                                    {
                                        myTableControl.SelectedItem = theTabItem;
                                        return;
                                    }
                                }
                            }


                            // The new page is built from the selected row, so the correction
                            // starts from that declaration.
                            FabTabItem tbNew2 = new FabTabItem();
                            UCIncomeTaxA myUCIncomeTaxA = new UCIncomeTaxA(this.ReportDataGrid.SelectedItem as UC_GYXXEntity);
                            tbNew2.Content = myUCIncomeTaxA;
                            tbNew2.Header = "所得税季报A类（申报更正）";
                            myTableControl.Items.Add(tbNew2);
                            myTableControl.SelectedItem = tbNew2;
                            break;

                        case "BDA0610040":
                            // This form only shows a notice; no tab opens.
                            Common.ShowMesssgeBoxMibeto("尊敬纳税人：2015年之前申报的报表，不允许更正。");
                            break;

                        case "BDA0610764":
                            FabTabControl myTableControl3 = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTabControl;
                            foreach (object tabItemObject in myTableControl3.Items)
                            {
                                if (tabItemObject is FabTabItem)
                                {
                                    FabTabItem theTabItem = (FabTabItem)tabItemObject;
                                    UcZZS theZZS = theTabItem.Content as UcZZS;
                                    if (theZZS != null)
                                    {
                                        myTableControl3.SelectedItem = theTabItem;
                                        return;
                                    }
                                    else if (theTabItem.Name.Equals("F71AFE80700F1D68E040007F02005039") || theTabItem.Name.Equals("F71AFE80700F1D68E040007F01003039"))
                                    {
                                        Common.ShowMesssgeBoxMibeto("只能打开一个申报页面！");
                                        return;
                                    }
                                }
                            }
                            FabTabItem tb = new FabTabItem();
                            UCIncomeTaxB myUCIncomeTaxB;
                            UC_GYXXEntity ucGyxxEntity = this.ReportDataGrid.SelectedItem as UC_GYXXEntity;
                            string taxB="";
                            // Chooses the name by the difference in months, ignoring the year.
                            // Months 1 to 12 give 11, which is above 2, so the first name is used.
                            // Months 1 to 3 give 2, so the second name. A period from month 11 to
                            // month 1 gives -10, which also picks the second.
                            if (Convert.ToDateTime( ucGyxxEntity.SSSQZ).Month - Convert.ToDateTime(ucGyxxEntity.SSSQQ).Month>2)
                            {
                                taxB = "F71AFE80700F1D68E040007F02005039";
                            }
                            else
                            {
                                taxB = "F71AFE80700F1D68E040007F01003039";
                            }


                            myUCIncomeTaxB = new UCIncomeTaxB(this.ReportDataGrid.SelectedItem as UC_GYXXEntity) { Name = taxB };
                            tb.Content = myUCIncomeTaxB;
                            tb.Header = "所得税季报B类（申报更正）";

                            // Naming the tab with the same value lets the check above find it on
                            // the next click.
                            tb.Name = taxB;
                            myTableControl3.Items.Add(tb);
                            myTableControl3.SelectedItem = tb;
                            break;
                        //增值税一般纳税人
                        case "BDA0610606":
                            FabTabControl myTableControl4 = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTabControl;
                            foreach (object tabItemObject in myTableControl4.Items)
                            {
                                if (tabItemObject is FabTabItem)
                                {
                                    FabTabItem theTabItem = (FabTabItem)tabItemObject;
                                    UcZZS theZZS = theTabItem.Content as UcZZS;
                                    if (theZZS != null)
                                    {
                                        myTableControl4.SelectedItem = theTabItem;
                                        return;
                                    }
                                }
                            }
                            FabTabItem tbNew4 = new FabTabItem();
                            // Follows the same pattern as the other cases, building a UcZZS from
                            // the row. The loop above has already returned if another UcZZS tab
                            // was open.
                            UcZZS ucZZSA = new UcZZS(this.ReportDataGrid.SelectedItem as UC_GYXXEntity);
                            tbNew4.Content = ucZZSA;
                            tbNew4.Header = "增值税一般纳税人（申报更正）";
                            myTableControl4.Items.Add(tbNew4);
                            myTableControl4.SelectedItem = tbNew4;
                            break;
                    }

                    #endregion

                }
                else
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "获取前台数据异常");
                    Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                    return;
                }

            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.申报状态信息查询错误, "查看申报明细" + ex.ToString());
                Common.ShowErrorMesssgeBoxMibeto("查看申报明细" + ex.ToString());
            }
        }

        /// <summary>
        /// Each time the selection changes, records a statistics write-back with the newly selected
        /// code, the company's tax number and this control's Name.
        /// </summary>
        private void ComboBoxZSXMMC_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //数据统计-纳税人信息
            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息>已申报信息查询>征收项目>选择" + this.ComboBoxZSXMMC.SelectedValue, App.SelectedQYXX.QYSH, "true", this.Name);
        }
    }
}
