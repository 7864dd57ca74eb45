/*
 * Lists a company's already-filed tax declarations for one levy item in a WPF control, opens a
 * read-only detail view of a row on double-click, and opens a correction tab for the selected row
 * after a chain of eligibility checks. The query handler reads the period fields set by the
 * constructor or by QueryData and the combo selection. It fills the grid and stores the newest
 * matching row in App.EnterpriseReportStatusList. The correction handler reads that stored entry
 * back, so a query must have run for the company before a correction can pass its period check.
 * Usage statistics are written through Common.ExecuteDataWriteBack on open, selection change,
 * correction success and correction failure.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Commons.UserControls;
using Mibeto.KJPT.Client.SDSNB.ReportShowWindows;
using Mibeto.KJPT.Client.ZZS.ReportShowWindows;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml;
using Mibeto.KJPT.Client.GLYWWL.ReportShowWindows;
using Mibeto.KJPT.Client.ZZS.UCZZS;
using Mibeto.KJPT.Client.WHSYJSF.ReportShowWindows;
using Mibeto.KJPT.Client.SDSJB.Windows;
using Mibeto.KJPT.Client.SDSJB.UserControls;
using Mibeto.KJPT.Client.XFS.ReportShowWindows;
using System.Windows.Threading;


namespace ReportSummaryInformations.UserControls
{
    public partial class UCSBGZ : UserControl
    {
        /// <summary>
        /// Minimum length of the trimmed tax number accepted by the query handler; with the value
        /// 6, an entry of 5 characters is rejected with a message before any server call.
        /// </summary>
        private static readonly int CompanyTaxNumberLenthMin = 6;
        #region 成员变量定义

        /// <summary>
        /// 根据征收项目给下面的跳转代码赋值
        /// </summary>
        private string strZSXMDM = "";
        /// <summary>
        /// 根据征收项目给下面的跳转代码赋值
        /// </summary>
        private string strZSXMMC = "";

        /// <summary>
        /// Period bounds kept as strings made by DateTime.ToString(), so their format follows the
        /// current culture; they are set by the constructor (default period) or by QueryData, and
        /// copied and trimmed by the query handler before being sent to ReportSummaryInfor.
        /// </summary>
        private string startime = "";
        private string endtime = "";

        /// <summary>
        /// Rebuilt on every double-click with the keys "SKSSQQ", "SKSSQZ" and "dtSBRQ"; only the
        /// BDA0610611 detail viewer receives it.
        /// </summary>
        Dictionary<string, string> ListSKXX;
        #endregion

        #region 查询类
        /// <summary>
        /// 构造函数
        /// </summary>
        public UCSBGZ()
        {
            try
            {
                // Must run before any named element such as ReportDataGrid or ComboBoxZSXMMC is
                // touched, since those fields are assigned from the XAML here.
                InitializeComponent();
                this.ReportDataGrid.ItemsSource = null;
                Dictionary<string, string> dicFilter = new Dictionary<string, string>();
                // The combo is bound to a string dictionary: Key becomes SelectedValue (the levy
                // item code read by the query handler) and Value is shown; index 0 is preselected
                // so a query can run without the user picking an item.
                this.ComboBoxZSXMMC.ItemsSource = Common.BindingDictionary("LevyItemsTypeSBGZ");
                this.ComboBoxZSXMMC.DisplayMemberPath = "Value";
                this.ComboBoxZSXMMC.SelectedValuePath = "Key";
                this.ComboBoxZSXMMC.SelectedIndex = 0;



                //默认查近一年数据 
                this.startime = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddYears(-1).ToString();
                // End of the default period: the day before the 1st of next month, i.e. the last
                // day of the current month; in December, AddMonths(1) also rolls the year, so the
                // result is still the 31st of December of the current year.
                endtime = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1).ToString();

                // The tax number box mirrors the selected company; when no company is selected it
                // is cleared, and the query handler then stops with its empty tax number message.
                if (App.SelectedQYXX != null)
                    this.TextBoxCompanyTaxNumber.Text = App.SelectedQYXX.QYSH;
                else this.TextBoxCompanyTaxNumber.Text = null;
                // Records a successful open in the statistics, passing null as the tax number when
                // no company is selected.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>打开>成功", App.SelectedQYXX != null ? App.SelectedQYXX.QYSH : null, "true", this.Name);

            }
            catch (Exception ex)
            {
                // Any exception while building the control records a failed open and shows the
                // full exception text instead of propagating.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>打开>失败", App.SelectedQYXX != null ? App.SelectedQYXX.QYSH : null, "false", this.Name);
                Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString());
            }
        }
        /// <summary>
        /// 点击事件前赋值
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        public void QueryData(DateTime start, DateTime end, string zsxmdm)
        {
            try
            {
                // Clears the grid first so rows from an earlier query do not stay visible if this
                // query fails or returns nothing.
                this.ReportDataGrid.ItemsSource = null;
                ServerConfigManager manager = new ServerConfigManager();

                // Overwrites the default period from the constructor; the query handler called
                // below reads these fields.
                this.startime = start.ToString();
                this.endtime = end.ToString();

                // Rebinds the combo to the "LevyItemsType" dictionary, which is a different key
                // from the one the constructor uses, so the list shown after QueryData can differ
                // from the initial list.
                Dictionary<string, string> dic = Common.BindingDictionary("LevyItemsType");
                this.ComboBoxZSXMMC.ItemsSource = dic;
                this.ComboBoxZSXMMC.DisplayMemberPath = "Value";
                this.ComboBoxZSXMMC.SelectedValuePath = "Key";
                if (dic.ContainsKey(zsxmdm))
                {
                    // Finds the position of zsxmdm in the dictionary's enumeration order and
                    // selects that index; with keys "10101","10104" and zsxmdm "10104", the loop
                    // stops at i = 1. Keys.ToList() is rebuilt on each pass.
                    for (int i = 0; i < dic.Count; i++)
                    {
                        if ((dic.Keys).ToList()[i].Equals(zsxmdm))
                        {
                            this.ComboBoxZSXMMC.SelectedIndex = i;
                            break;
                        }
                    }
                }
                if (App.SelectedQYXX != null)
                    this.TextBoxCompanyTaxNumber.Text = App.SelectedQYXX.QYSH;
                else this.TextBoxCompanyTaxNumber.Text = null;
                // Runs the query directly with the query button as sender and null event args, so
                // the period and levy item set above take effect at once.
                InqureReportGYXX_Click(this.ButtonQuery, null);
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box with the full exception text and are not
                // rethrown.
                Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString());
            }
        }
        /// <summary>
        /// 声明xml(申报明细)
        /// </summary>
        /// <param name="strSID"></param>
        /// <param name="strPZXH"></param>
        /// <returns></returns>
        private string ReportDetailXML(string strSID, string strPZXH)
        {
            try
            {
                // Request body for the detail query: strZSXMMC is inserted into the comment
                // attribute and strPZXH as the sbuuid element, both as plain text; strZSXMMC holds
                // the name from the last query click.
                string strXMLByQJ = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                               "<taxML comment=\"" + strZSXMMC + "申报明细查询请求报文\">" +
                               "  <business>" +
                                "       <sbuuid>" + strPZXH + "</sbuuid>" +
                               "  </business>" +
                               "</taxML>";
                // Sends the body to the service named by strSID and returns the raw response
                // string unparsed; any failure reaches the caller through the catch below.
                string strReturnXMLByQJData = Common.doServiceForNew(strSID, strXMLByQJ);
                return strReturnXMLByQJData;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 时间处理
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        private string GetDate(string olddate)
        {
            // Expects at least eight characters laid out as yyyyMMdd and inserts dashes:
            // "12345678" becomes "1234-56-78"; a shorter string makes Substring throw
            // ArgumentOutOfRangeException, and a null string throws NullReferenceException.
            string Time = olddate.Substring(0, 4);
            string Data = olddate.Substring(4, 2);
            string Hour = olddate.Substring(6, 2);
            return Time + "-" + Data + "-" + Hour;
        }
        /// <summary> 判断是否计算 </summary>
        /// <param name="ReportValue"></param>
        /// <returns></returns>
        public static bool isSetValue(string ReportValue)
        {
            // Returns false only for the two placeholder markers "— —" and "*", true for every
            // other string including the empty one; a null argument throws.
            if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取经济性质
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetJJXZ()
        {
            try
            {
                // Builds a code-to-name map from the filtered entities, keyed by SCBM with SCMC as
                // value; a null result gives an empty map, and a duplicate SCBM makes Add throw
                // ArgumentException, which is rethrown.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                List<UC_CSGLEntity> ArrUC_CSGLEntity = new UC_CSGLBLL().ScreenUC_CSGL(
                    new UC_CSGLEntity() { ZJ_CSLJGL = "283SFFS9272353415039532839248403", QYBZ = "1" });

                if (ArrUC_CSGLEntity != null)
                {
                    foreach (UC_CSGLEntity entity in ArrUC_CSGLEntity)
                    {
                        dic.Add(entity.SCBM, entity.SCMC);
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion

        /// <summary>
        /// 申报概要信息查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InqureReportGYXX_Click(object sender, RoutedEventArgs e)
        {
            // Disables the query button for the duration of the call; every early return below
            // closes the loading window and re-enables the button, and the catch does the same.
            this.ButtonQuery.IsEnabled = false;
            LoadlingWindow loadwindow = new LoadlingWindow();
            try
            {
                loadwindow.Show();

                // Trims surrounding spaces before validation, so "  123456 " passes the length
                // check as six characters.
                string strCompanyTaxNumber = this.TextBoxCompanyTaxNumber.Text.Trim();

                if (string.IsNullOrEmpty(strCompanyTaxNumber))
                {
                    loadwindow.Close();
                    this.ButtonQuery.IsEnabled = true;
                    Common.ShowErrorMesssgeBoxMibeto("您的企业税号获取失败！");
                    return;
                }
                // Length rule: a trimmed tax number shorter than CompanyTaxNumberLenthMin stops
                // the query with a message naming the minimum.
                if (strCompanyTaxNumber.Length < UCSBGZ.CompanyTaxNumberLenthMin)
                {
                    loadwindow.Close();
                    this.ButtonQuery.IsEnabled = true;
                    Common.ShowErrorMesssgeBoxMibeto("企业税号的最小长度为" + UCSBGZ.CompanyTaxNumberLenthMin + "位，请检查后重新输入");
                    return;
                }
                if (this.ComboBoxZSXMMC.SelectedIndex != -1)                      //获取征收项目代码类型、名称(品目) 
                {
                    // The selected code and name are stored in fields, not locals, so
                    // ReportDetailXML uses the name from the latest query click.
                    strZSXMDM = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Key;
                    strZSXMMC = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Value;
                }
                else
                {
                    loadwindow.Close();
                    this.ButtonQuery.IsEnabled = true;
                    Common.ShowErrorMesssgeBoxMibeto("请选择征收项目名称！");
                    return;
                }

                // These locals shadow the fields so the override below changes only this query and
                // not the stored period.
                string startime = this.startime.Trim();
                string endtime = this.endtime.Trim();

                if (strZSXMDM == "10104")
                {
                    // For levy item "10104" the start is replaced by January 1 of the previous
                    // year on the server clock, written as e.g. "(Y-1)-1-1" for server year Y; the
                    // end of the period is unchanged.
                    startime = Common.GetServerDataTime().AddYears(-1).ToString("yyyy") + "-1" + "-" + "1";
                }


                #region 查询数据库配置信息
                ObservableCollection<UC_GYXXEntity> UC_GYXXList = new ObservableCollection<UC_GYXXEntity>();
                // ReportSummaryInfor fills UC_GYXXList in place and returns a success flag; the
                // company is identified by QYBZZD_1, not by the tax number typed in the box.
                bool GYXXflag = ServerConfigManager.ReportSummaryInfor
                    (App.SelectedQYXX.QYBZZD_1, strZSXMDM, startime, endtime, UC_GYXXList);
                // The loading window is closed here, before filtering, so the later message boxes
                // are not covered by it.
                loadwindow.Close();

                //是否是系统申报
                DateTime datatime = Common.GetServerDataTime();
                // Month-based filtering below uses the server time from the line above rather than
                // the local clock.
                List<UC_GYXXEntity> Configlist = new List<UC_GYXXEntity>();
                if (GYXXflag)
                {
                    List<UC_GYXXEntity> Reconfigparamlist = new List<UC_GYXXEntity>();
                    this.ReportDataGrid.ItemsSource = null;
                    if (UC_GYXXList != null && UC_GYXXList.Count() > 0)
                    {
                        // Only two levy item codes select rows: "10101" keeps rows of two PZZL
                        // codes and "10104" keeps one; any other code leaves Configlist empty, so
                        // the grid is bound to an empty list and the no-record message is shown.
                        switch (this.ComboBoxZSXMMC.SelectedValue.ToString())
                        {
                            case "10101":
                                Configlist = UC_GYXXList.Where<UC_GYXXEntity>(p => p.PZZL == "BDA0610611" || p.PZZL == "BDA0610606").ToList();
                                break;
                            case "10104":
                                Configlist = UC_GYXXList.Where<UC_GYXXEntity>(p => p.PZZL == "BDA0610994").ToList();
                                break;
                        }
                        List<UC_GYXXEntity> reportlist = new List<UC_GYXXEntity>();
                        if (Configlist != null && Configlist.Count > 0)
                        {
                            // Sorting by SSSQZ descending makes Configlist[0] the row with the
                            // latest period end; the month-span check below relies on that row.
                            Configlist = Configlist.OrderByDescending(p => Convert.ToDateTime(p.SSSQZ)).ToList();

                            if (this.strZSXMDM == "10104")
                            {
                                // For "10104" every row in the widened period is kept, with no
                                // month filter.
                                reportlist = Configlist;
                            }
                            else
                            {
                                if (datatime.Month == 1 || datatime.Month == 4 || datatime.Month == 7 || datatime.Month == 10)
                                {
                                    // Keeps rows whose SSSQZ falls in the month before the server
                                    // month; queried in April, only rows with SSSQZ in March
                                    // remain.
                                    reportlist = Configlist.Where(P =>
                                    {
                                        var SSSQZDateTime = DateTime.Parse(P.SSSQZ);
                                        return SSSQZDateTime.ToString("yyyyMM") == datatime.AddMonths(-1).ToString("yyyyMM");
                                    }).ToList();
                                }
                                else
                                {
                                    reportlist = Configlist.Where(P =>
                                    {
                                        var SSSQZDateTime = DateTime.Parse(P.SSSQZ);
                                        return SSSQZDateTime.ToString("yyyyMM") == datatime.AddMonths(-1).ToString("yyyyMM");
                                    }).ToList();
                                    // Fallback when no row ended last month: SBYTS is the month
                                    // difference between SSSQZ and SSSQQ of the newest row, so a
                                    // January–March period gives 2 and a single-month period gives
                                    // 0, which leaves the list empty.
                                    if (reportlist == null || reportlist.Count == 0)
                                    {
                                        Int32 SBYTS = DateTime.Parse(Configlist[0].SSSQZ).Month - DateTime.Parse(Configlist[0].SSSQQ).Month;
                                        if (SBYTS != 0)
                                        {
                                            // Maps the server month to the latest closed quarter
                                            // end: February or March selects December of the
                                            // previous year, May or June selects March, August or
                                            // September selects June, November or December selects
                                            // September; only year and month are compared.
                                            if (datatime.Month == 2 || datatime.Month == 3)
                                            {
                                                reportlist = Configlist.Where(P =>
                                                {
                                                    var SSSQZDateTime = DateTime.Parse(P.SSSQZ);
                                                    return SSSQZDateTime.ToString("yyyyMM") == new DateTime(datatime.AddYears(-1).Year, 12, 31).ToString("yyyyMM");
                                                }).ToList();
                                            }
                                            else if (datatime.Month == 5 || datatime.Month == 6)
                                            {
                                                reportlist = Configlist.Where(P =>
                                                {
                                                    var SSSQZDateTime = DateTime.Parse(P.SSSQZ);
                                                    return SSSQZDateTime.ToString("yyyyMM") == new DateTime(datatime.Year, 3, 31).ToString("yyyyMM");
                                                }).ToList();
                                            }
                                            else if (datatime.Month == 8 || datatime.Month == 9)
                                            {
                                                reportlist = Configlist.Where(P =>
                                                {
                                                    var SSSQZDateTime = DateTime.Parse(P.SSSQZ);
                                                    return SSSQZDateTime.ToString("yyyyMM") == new DateTime(datatime.Year, 6, 30).ToString("yyyyMM");
                                                }).ToList();
                                            }
                                            else if (datatime.Month == 11 || datatime.Month == 12)
                                            {
                                                reportlist = Configlist.Where(P =>
                                                {
                                                    var SSSQZDateTime = DateTime.Parse(P.SSSQZ);
                                                    return SSSQZDateTime.ToString("yyyyMM") == new DateTime(datatime.Year, 9, 30).ToString("yyyyMM");
                                                }).ToList();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (reportlist != null && reportlist.Count > 0)
                        {
                            // The first row, which has the latest SSSQZ after sorting, becomes a
                            // status entry with SBZT_DM "00" and the current combo code and text.
                            EnterpriseReportStatusEntity entity = new EnterpriseReportStatusEntity()
                            {
                                SBSSQQ = reportlist[0].SSSQQ,
                                SBSSQZ = reportlist[0].SSSQZ,
                                SBZT_DM = "00",
                                SBZT_MC = "未申报",
                                SBRQ = reportlist[0].SBRQ,
                                PZZL_DM = reportlist[0].PZZL,
                                PZZL_MC = reportlist[0].PZZLMC,
                                ZSXM_DM = ComboBoxZSXMMC.SelectedValue.ToString(),
                                ZSXM_MC = ComboBoxZSXMMC.Text,
                            };
                            // Indexing by QYSH requires App.EnterpriseReportStatusList to already
                            // hold the company, otherwise KeyNotFoundException reaches the catch;
                            // an existing entry for the PZZL code is kept, so a later query never
                            // replaces it.
                            if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(reportlist[0].PZZL))
                            {
                                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Add(reportlist[0].PZZL, entity);
                            }
                        }

                        // An empty result still binds an empty list after the message, so the grid
                        // shows no rows rather than keeping old ones.
                        if (reportlist.Count == 0)
                        {
                            Common.ShowMesssgeBoxMibeto("本属期内无申报记录，请核实");
                        }
                        // Rows are shown newest SBRQ first; an SBRQ string that Convert.ToDateTime
                        // cannot parse throws into the catch and the grid stays cleared.
                        this.ReportDataGrid.ItemsSource = reportlist.OrderByDescending(p => Convert.ToDateTime(p.SBRQ));
                    }
                }
                else
                {
                    // A false flag from ReportSummaryInfor only clears the grid; no message is
                    // shown.
                    this.ReportDataGrid.ItemsSource = null;
                }
                #endregion
                this.ButtonQuery.IsEnabled = true;
            }
            catch (Exception ex)
            {

                // Any failure in validation, server calls or filtering ends here: the button is
                // re-enabled, the loading window closed and the exception text shown.
                this.ButtonQuery.IsEnabled = true;
                loadwindow.Close();
                Common.ShowErrorMesssgeBoxMibeto("已申报概要信息查询" + ex.ToString());
            }
        }



        private void GetKPXX()
        {
        }

        #region 申报明细
        /// <summary>
        /// 显示申报明细s
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ReportDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Double-click without a selected row does nothing.
                if (this.ReportDataGrid.SelectedIndex == -1)
                {
                    return;
                }
                // All values come from the selected UC_GYXXEntity; PZZL decides which viewer opens
                // below, and SSSQQ, SSSQZ and SBRQ must parse as dates or the catch shows the
                // error.
                string strZSXMDM_MX = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZL;
                DateTime dtSKSSQQ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQQ);
                DateTime dtSKSSQZ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ);
                DateTime dtSBRQ = Convert.ToDateTime((this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBRQ);
                string strPZXH = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBUUID;
                string strSBFS = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBFS;

                // A new dictionary per double-click; Add would throw on a repeated key, so the
                // three keys must stay distinct.
                ListSKXX = new Dictionary<string, string>();
                ListSKXX.Add("SKSSQQ", dtSKSSQQ.ToString()); //缴款书起期 
                ListSKXX.Add("SKSSQZ", dtSKSSQZ.ToString()); //缴款书止期 
                ListSKXX.Add("dtSBRQ", dtSBRQ.ToString());//申报日期 

                // Delay notice: when SBRQ is in the current server month, records of status 2 for
                // the same company, code and period are fetched; if the first one's BCSJ is at
                // most two hours old, e.g. saved at 10:00 and now 11:30 gives 1.5 hours, a notice
                // is shown and the viewer still opens.
                DateTime dtNow = Common.GetServerDataTime();
                if (dtNow.ToString("yyyyMM") == dtSBRQ.ToString("yyyyMM"))
                {
                    List<SB_SBJLBEntity> arrSB_SBJLBEntity = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity()
                    {
                        NSRSBH = App.SelectedQYXX.QYSH,
                        PZZLDM = strZSXMDM_MX,
                        SSSQQ = Convert.ToDateTime(dtSKSSQQ.ToString("yyyy/MM/dd")),
                        SSSQZ = Convert.ToDateTime(dtSKSSQZ.ToString("yyyy/MM/dd")),
                        SBZT = 2
                    });

                    if (arrSB_SBJLBEntity != null && arrSB_SBJLBEntity.Count > 0)
                    {
                        // BCSJ is nullable; a missing value makes .Value throw
                        // InvalidOperationException, caught below, and no viewer opens.
                        DateTime dtSBJLSJ = arrSB_SBJLBEntity[0].BCSJ.Value;
                        TimeSpan tsSJC = dtNow - dtSBJLSJ;
                        if (tsSJC.TotalHours <= 2)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬纳税人：由于税务系统已申报报表数据存在数据延迟，您可能无法实时查询打印报表，建议您申报成功后，次日查询打印报表。");
                        }
                    }
                }
                string strGLYJZH = TextBoxCompanyTaxNumber.Text.Trim();
                UC_GYXXEntity gyxx = this.ReportDataGrid.SelectedItem as UC_GYXXEntity;
                // Code and name come from the combo, not the row; with no combo selection, .Value
                // on the null nullable throws and the catch shows the error.
                string strZsxmmc = (this.ComboBoxZSXMMC.SelectedItem as KeyValuePair<string, string>?).Value.Value;
                string strZsxmdm = (this.ComboBoxZSXMMC.SelectedItem as KeyValuePair<string, string>?).Value.Key;
                string strSwjgzzjgdm = TextBoxCompanyTaxNumber.Text;

                // Stops when the row has no SBUUID; strGLYJZH comes from Trim() and is checked
                // only for null here.
                if (strGLYJZH == null || strPZXH == null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                    return;
                }

                // Created up front because two cases below share this viewer instance.
                SDSNBReportShow sdsnbReportShow = new SDSNBReportShow();

                // Dispatch by PZZL code; codes without a case open nothing and show no message.
                switch (strZSXMDM_MX)
                {
                    case "BDA0610922":
                        // Rows with SBRQ after a fixed cut-off go to the GLYWWLReportShow viewer;
                        // earlier ones use the shared annual viewer.
                        if (dtSBRQ > new DateTime(2017, 1, 1))
                        {
                            GLYWWLReportShow glywwl = new GLYWWLReportShow();
                            glywwl.GLYWWL_Show(strPZXH, gyxx);
                        }
                        else
                        {
                            sdsnbReportShow.SDS_NB_GLB_Has_been_declared_detail(strPZXH, strZsxmmc, strSwjgzzjgdm, gyxx);
                        }
                        break;
                    case "BDA0610068":
                        sdsnbReportShow.SDS_NB_GLB_Has_been_declared_detail(strPZXH, strZsxmmc, strSwjgzzjgdm, gyxx);
                        break;
                    case "BDA0610611":                                              //增值税小规模
                        VATReportShow kzs = new VATReportShow();
                        // Only this viewer receives ListSKXX; the trailing false is passed the
                        // same way to most detail calls below.
                        kzs.ZZSSMALL_Has_been_declared_detail(strPZXH, strZsxmmc, gyxx, strZsxmdm, ListSKXX, false);
                        break;
                    case "BDA0610606":                                              //增值税月、季报
                        VATReportShow zzsyb = new VATReportShow();
                        zzsyb.VAT_Has_been_declared_detail(strPZXH, strZsxmmc, gyxx, strZsxmdm, strSBFS, false);
                        break;
                    // Code "120" goes through the same VAT detail call as BDA0610606, with SBFS
                    // passed on.
                    case "120":                                                     //增值税月、季报
                        VATReportShow zzsnb = new VATReportShow();
                        zzsnb.VAT_Has_been_declared_detail(strPZXH, strZsxmmc, gyxx, strZsxmdm, strSBFS, false);
                        break;
                    case "BDA0610865":                                              //增值税预缴计算表
                        VATReportShow zzsyjjsb = new VATReportShow();
                        zzsyjjsb.ZZSYJNSSB_Has_been_declared_detail(strPZXH, strZsxmmc, false);
                        break;

                    case "BDA0610756":                                              //所得税A季报(新版)
                        SDSJBReportShow sdsja = new SDSJBReportShow();

                        // BDA0610756 and BDA0610040 call the same detail method with identical
                        // arguments; the PZZL code is passed so the viewer can tell them apart.
                        sdsja.SDS_JB_A_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, gyxx, strZsxmmc, strZsxmdm, false);
                        break;
                    case "BDA0610040":                                              //所得税A月(旧版)
                        SDSJBReportShow yfsdsja = new SDSJBReportShow();
                        yfsdsja.SDS_JB_A_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, gyxx, strZsxmmc, strZsxmdm, false);
                        break;
                    case "BDA0610764":                                              //所得税B月(新版)
                        SDSJBReportShow sdsjb = new SDSJBReportShow();
                        sdsjb.SDS_JB_2015_B_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx, strZsxmdm, false);
                        break;
                    case "BDA0610334":
                        WHSYJSFReportShow wheyjjsb = new WHSYJSFReportShow();
                        // BDA0610334 and code "397" use two different methods of
                        // WHSYJSFReportShow.
                        wheyjjsb.WHSYJSS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx, strZsxmdm);
                        break;
                    case "397":
                        WHSYJSFReportShow whsydkdj = new WHSYJSFReportShow();
                        whsydkdj.WHSY_DKDJ_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610091":
                        XFSReportShow xfs = new XFSReportShow();                    //消费稅附加税
                        // Every XFSReportShow case calls the same method with the same arguments
                        // apart from the PZZL code, which tells the viewer which surcharge is
                        // shown.
                        xfs.XFS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610738":
                        XFSReportShow czjsb = new XFSReportShow();                  //城市维护建设附加税
                        czjsb.XFS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610732":
                        XFSReportShow dffjjsb = new XFSReportShow();                //地方教育附加税附加税
                        dffjjsb.XFS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610735":
                        XFSReportShow jyfjjsb = new XFSReportShow();                //教育费附加税
                        jyfjjsb.XFS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610744":
                        XFSReportShow qt = new XFSReportShow();                     //其他
                        qt.XFS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610090":
                        XFSReportShow f = new XFSReportShow();                      //水利建设基金（农）
                        f.XFS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610109":
                        XFSReportShow sydw = new XFSReportShow();                   //水利建设基金（林）
                        sydw.XFS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610017":
                        XFSReportShow fljsjjsb = new XFSReportShow();               //防洪费（既免）
                        fljsjjsb.XFS_Has_been_declared_detail(strPZXH, strZSXMDM_MX, strSwjgzzjgdm, strZsxmmc, gyxx);
                        break;
                    case "BDA0610688":                                              //所得税A类年度申报
                        SDSNBReportShow sds_njg = new SDSNBReportShow();
                        // Annual A-type detail uses a fresh SDSNBReportShow, separate from the
                        // shared instance above.
                        sds_njg.SDS_NB_A_Has_been_declared_detail(strPZXH, strZsxmmc, strSwjgzzjgdm, gyxx);
                        break;
                    case "BDA0610570":                                              //分支机构
                        {
                            SDSNBReportShow sdss = new SDSNBReportShow();
                            // Branch-office detail is the one annual call that also receives the
                            // combo's levy code.
                            sdss.SDS_NB_FZJG_Has_been_declared_detail(strPZXH, strZsxmmc, strSwjgzzjgdm, gyxx, strZsxmdm);
                        }
                        break;

                }

            }
            catch (Exception ex)
            {
                // Any exception from lookups or viewers is shown with its full text; nothing is
                // rethrown.
                Common.ShowErrorMesssgeBoxMibeto("查看申报明细" + ex.ToString());
            }

        }
        #endregion

        #region 更正

        #region 申报更正
        /// <summary>
        /// 申报更正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Declared outside the try so the catch can pick the failure statistics entry for the
            // code that was being corrected.
            string strZSXMDM_MX = "";
            try
            {
                if (this.ReportDataGrid.SelectedIndex == -1)
                {
                    return;
                }

                UC_GYXXEntity gyxx = this.ReportDataGrid.SelectedItem as UC_GYXXEntity;
                string strZsxmdm = gyxx.PZZL;
                strZSXMDM_MX = strZsxmdm;

                // Only five PZZL codes pass this gate; any other selected row gets the
                // not-supported message and stops.
                if (strZsxmdm != "BDA0611033" && strZsxmdm != "BDA0610040" && strZsxmdm != "BDA0610606" && strZsxmdm != "BDA0610611" && strZsxmdm != "BDA0610994")
                {
                    Common.ShowMesssgeBoxMibeto("当前税种暂不支持申报更正");
                    return;
                }
                DateTime data1 = Convert.ToDateTime(gyxx.SSSQQ);
                DateTime data2 = Convert.ToDateTime(gyxx.SSSQZ);

                if (strZsxmdm.Equals("BDA0611038") && data2.Month - data1.Month == 11)
                {
                    // A BDA0611038 row whose SSSQZ month is 11 greater than its SSSQQ month, e.g.
                    // January to December, is switched to the "N"-prefixed code for the lookups
                    // and the switch below.
                    strZsxmdm = "N" + strZsxmdm;
                }
                // Reads the entry stored by the query handler for the company and code; if the
                // query has not stored one, the indexer throws KeyNotFoundException and the catch
                // reports the failure.
                DateTime data3 = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strZsxmdm].SBSSQQ);
                DateTime data4 = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strZsxmdm].SBSSQZ);

                // Only the row matching the stored period, which is the latest period found by the
                // last query, may be corrected; choosing an older row shows this warning.
                if (data1 != data3 || data2 != data4)
                {
                    Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Warn
                                    , "申报更正只能更正当前所属期的申报数据！"
                                    , "温馨提示"
                                    , Mibeto.KJPT.Client.Commons.MibetoMessageButtonType.OK
                                    , new Mibeto.KJPT.ClientEntity.ButtonMessage { okMessage = "知道了" });

                    return;
                }

                #region 总分机构申报提示
                if (strZsxmdm == "BDA0611033")
                {
                    // BDA0611033 corrections stop here for companies whose QYBZZD_8 is "1", "2" or
                    // "3".
                    if (App.SelectedQYXX.QYBZZD_8 == "1" || App.SelectedQYXX.QYBZZD_8 == "2" || App.SelectedQYXX.QYBZZD_8 == "3")
                    {
                        Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Warn
                                        , "尊敬的纳税人，您属于总分机构企业，请到主管税务大厅更正申报。"
                                        , "温馨提示"
                                        , Mibeto.KJPT.Client.Commons.MibetoMessageButtonType.OK
                                        , new Mibeto.KJPT.ClientEntity.ButtonMessage { okMessage = "知道了" });

                        return;
                    }
                }
                #endregion

                #region 当前税号是否包含该税种
                if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(strZsxmdm))
                {
                    // Warning shown when the company's status list lacks the code; the correction
                    // then stops.
                    Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Warn
                                        , "当前税号不包含该税种！"
                                        , "温馨提示"
                                        , Mibeto.KJPT.Client.Commons.MibetoMessageButtonType.OK
                                        , new Mibeto.KJPT.ClientEntity.ButtonMessage { okMessage = "知道了" });

                    return;
                }
                #endregion

                //征收状态判断
                if (!App.SelectedQYXX.NSRZT.Equals("03"))
                {
                    // Any NSRZT other than "03" blocks correction; the message shows NSRZTSM, and
                    // a null NSRZT throws into the catch.
                    string msg = "尊敬的纳税人：" + Environment.NewLine + "　　贵公司目前在税务机关的状态为 " + App.SelectedQYXX.NSRZTSM + " 户，不能使用网上申报，请与主管税务机关联系。";
                    Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Warn
                                    , msg
                                    , "温馨提示"
                                    , Mibeto.KJPT.Client.Commons.MibetoMessageButtonType.OK
                                    , new Mibeto.KJPT.ClientEntity.ButtonMessage { okMessage = "知道了" });

                    return;
                }

                #region 实名信息采集查询
                // Three checks with role codes "01", "02" and "03"; each failed one adds its role
                // name, joined by "/", so failing "01" and "03" gives "法定代表人/办税人". The message is
                // only a notice and the correction continues.
                bool realNameCollectionByFDDBR = Common.SmrzxxQuery(App.SelectedQYXX.QYBZZD_1, "01", false);
                bool realNameCollectionByCWFZR = Common.SmrzxxQuery(App.SelectedQYXX.QYBZZD_1, "02", false);
                bool realNameCollectionByZXBR = Common.SmrzxxQuery(App.SelectedQYXX.QYBZZD_1, "03", false);
                //拼装提示语
                string notRealNameEnterpriseMessage = "";
                if (!realNameCollectionByFDDBR)
                {
                    notRealNameEnterpriseMessage = "法定代表人";
                }
                if (!realNameCollectionByCWFZR)
                {
                    if (notRealNameEnterpriseMessage != "")
                        notRealNameEnterpriseMessage += "/财务负责人";
                    else
                        notRealNameEnterpriseMessage += "财务负责人";
                }
                if (!realNameCollectionByZXBR)
                {
                    if (notRealNameEnterpriseMessage != "")
                        notRealNameEnterpriseMessage += "/办税人";
                    else
                        notRealNameEnterpriseMessage += "办税人";
                }
                if (notRealNameEnterpriseMessage != "")
                {
                    Common.ShowErrorMesssgeBoxMibeto("您企业" + notRealNameEnterpriseMessage + "未进行实名采集，请及时进行实名采集", "实名认证提示");
                }
                #endregion

                #region 是否签订好退税正文
                // Three server-backed gates run in order: the rebate mark for the row's PZXH, then
                // the overpayment query, then the refund review query for the row's period; a
                // false from any of them stops the correction with no message from this method.
                if (!Common.ExportRebateMark(gyxx.PZXH))
                {
                    return;
                }
                #endregion

                #region 过滤增值税一般纳税人-税务机关收取过退税款
                if (!Common.OverTaxPaymnetQuery(App.SelectedQYXX.QYBZZD_1, gyxx.PZXH))
                {
                    return;
                }
                #endregion

                #region 增值税申请退税复核情况查询
                if (!Common.OfficeCopyTaxPaymnetQuery(App.SelectedQYXX.QYBZZD_1, data1.ToString("yyyy-MM-dd"), data2.ToString("yyyy-MM-dd")))
                {
                    return;
                }
                #endregion

                // Dispatch on the possibly "N"-prefixed code; unmatched codes reach the default
                // message.
                switch (strZsxmdm)
                {
                    case "BDA0611039":
                        this.OpenFabTabItem("Se89bf4561f0d4566be7316ca0d08e7b", "跨地区经营汇总纳税企业的分支机构年度纳税申报表（2018版）（申报更正）");
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正跨地区经营汇总纳税企业的分支机构年度纳税申报表（2018版）>成功", App.SelectedQYXX.QYSH, "true", null);
                        break;
                    case "BDA0610756":                                              //企业所得税A季报
                        #region 企业所得税季报A类
                        // Finds the main tab host by walking Parent from this control through a
                        // TabItem, TabControl and Grid and looking up "MyTableControl"; if the
                        // control is placed differently, a null in the chain throws and the catch
                        // reports failure.
                        FabTab.FabTabControl tabcnsA = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTab.FabTabControl;

                        // Only one UCIncomeTaxA tab is allowed: if any tab already hosts one, it
                        // is selected and no new tab opens, even if it was opened for another row.
                        foreach (var item in tabcnsA.Items)
                        {
                            if (item is FabTab.FabTabItem)
                            {
                                FabTab.FabTabItem qcFabTabItem = (FabTab.FabTabItem)item;

                                UCIncomeTaxA incomeTaxA = qcFabTabItem.Content as UCIncomeTaxA;

                                if (incomeTaxA != null)
                                {
                                    tabcnsA.SelectedItem = qcFabTabItem;
                                    return;
                                }
                            }
                        }

                        FabTab.FabTabItem incomeTabItemA = new FabTab.FabTabItem();

                        // The new correction control gets the selected row through its
                        // constructor.
                        UCIncomeTaxA ucIncomeTaxA = new UCIncomeTaxA(this.ReportDataGrid.SelectedItem as UC_GYXXEntity);

                        incomeTabItemA.Content = ucIncomeTaxA;
                        incomeTabItemA.Header = "所得税季报A类（申报更正）";

                        tabcnsA.Items.Add(incomeTabItemA);
                        tabcnsA.SelectedItem = incomeTabItemA;

                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正所得税A类季报>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                        #endregion
                        break;
                    case "BDA0610040":
                        // BDA0610040 passes the whitelist but only shows this notice; no tab
                        // opens.
                        Common.ShowMesssgeBoxMibeto("尊敬纳税人：2015年之前申报的报表，不允许更正。");
                        break;
                    case "BDA0610764":                                              //企业所得税B季报
                        #region 企业所得税季报B类
                        FabTab.FabTabControl tabcnsB = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTab.FabTabControl;
                        // Scans for an open UcZZS tab to select, and refuses to open when a tab
                        // already carries either of the two names assigned below.
                        foreach (var item in tabcnsB.Items)
                        {
                            if (item is FabTab.FabTabItem)
                            {
                                FabTab.FabTabItem qcFabTabItem = (FabTab.FabTabItem)item;

                                UcZZS openedZzs = qcFabTabItem.Content as UcZZS;

                                if (openedZzs != null)
                                {
                                    tabcnsB.SelectedItem = qcFabTabItem;
                                    return;
                                }

                                if (qcFabTabItem.Name.Equals("F71AFE80700F1D68E040007F02005039") || qcFabTabItem.Name.Equals("F71AFE80700F1D68E040007F01003039"))
                                {
                                    Common.ShowMesssgeBoxMibeto("只能打开一个申报页面！");
                                    return;
                                }
                            }
                        }

                        FabTab.FabTabItem incomeTabItemB = new FabTab.FabTabItem();

                        UC_GYXXEntity gyxxEntity = this.ReportDataGrid.SelectedItem as UC_GYXXEntity;

                        string name = null;
                        // The tab and control name depend on the period span: more than 2 months,
                        // e.g. January to December giving 11, picks the first name; January to
                        // March giving 2 picks the second.
                        if ((Convert.ToDateTime(gyxxEntity.SSSQZ).Month - Convert.ToDateTime(gyxxEntity.SSSQQ).Month) > 2)
                        {
                            name = "F71AFE80700F1D68E040007F02005039";
                        }
                        else
                        {
                            name = "F71AFE80700F1D68E040007F01003039";
                        }


                        UCIncomeTaxB ucIncomeTaxB = new UCIncomeTaxB(this.ReportDataGrid.SelectedItem as UC_GYXXEntity)
                        {
                            Name = name,
                        };  //所得税季报B类

                        incomeTabItemB.Content = ucIncomeTaxB;
                        incomeTabItemB.Header = "所得税季报B类（申报更正）";
                        incomeTabItemB.Name = name;


                        tabcnsB.Items.Add(incomeTabItemB);
                        tabcnsB.SelectedItem = incomeTabItemB;

                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正所得税B类季报>成功", App.SelectedQYXX.QYSH, "true", this.Name);

                        #endregion
                        break;

                    case "BDA0610606":
                        //判断是否有未处理完成的异常比对信息
                        if (PBSBDYCCLYJ_DM(data1, data2))
                        {
                            // Stops when PBSBDYCCLYJ_DM finds an unresolved comparison for the
                            // row's period; this server call runs before any tab is opened.
                            Common.ShowMesssgeBoxMibeto("您在系统中存在未处理完成的异常申报比对信息，请到税务局处理后再进行更正申报!");
                            return;
                        }
                        #region 增值税
                        // Same single-tab rule as above: an existing UcZZS tab is selected instead
                        // of opening a second one.
                        FabTab.FabTabControl ucZZS = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTab.FabTabControl;
                        foreach (var item in ucZZS.Items)
                        {
                            if (item is FabTab.FabTabItem)
                            {
                                FabTab.FabTabItem qcFabTabItem = (FabTab.FabTabItem)item;

                                UcZZS zzsfz = qcFabTabItem.Content as UcZZS;

                                if (zzsfz != null)
                                {
                                    ucZZS.SelectedItem = qcFabTabItem;
                                    return;
                                }
                            }
                        }

                        FabTab.FabTabItem zzsTabItem = new FabTab.FabTabItem();

                        UcZZS ucZzs = new UcZZS(this.ReportDataGrid.SelectedItem as UC_GYXXEntity);

                        zzsTabItem.Content = ucZzs;
                        zzsTabItem.Header = "增值税一般纳税人（申报更正）";

                        ucZZS.Items.Add(zzsTabItem);
                        ucZZS.SelectedItem = zzsTabItem;

                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正增值税(一般纳税人)>成功", App.SelectedQYXX.QYSH, "true", this.Name);

                        #endregion
                        break;
                    case "BDA0610611":
                        // Codes handled by OpenFabTabItem share one generic control; the first
                        // argument becomes its Name and is how an already open tab is found again.
                        this.OpenFabTabItem("S58619e36924a425b9eb88db54d2aaf7", "增值税小规模纳税人（申报更正）");
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正增值税(小规模纳税人)>成功", App.SelectedQYXX.QYSH, "true", this.Name);

                        break;

                    case "BDA0611033":
                        this.OpenFabTabItem("S87669e7b8acf44a3a501e79c81a114c", "企业所得税A类（月季报，2018版）（申报更正）");
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正企业所得税A类（月季报，2018版）>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                        break;
                    case "BDA0611038":
                        this.OpenFabTabItem("Se9ac1ba00a204c07babf024a5c14252", "居民企业（核定征收）企业所得税月（季）度申报（申报更正）");
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正居民企业（核定征收）企业所得税月（季）度申报>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                        break;
                    case "NBDA0611038":
                        this.OpenFabTabItem("Sf0f294c323144f35b5377a8c9857d80", "居民企业（核定征收）企业所得税年度申报（申报更正）");
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正居民企业（核定征收）企业所得税年度申报>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                        break;
                    case "BDA0610994":
                        this.OpenFabTabItem("S51e78837f0f74ca5a8c5acdedc667d7", "企业所得税A类（年报，2017版）（申报更正）");
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正居民企业（核定征收）企业所得税年度申报>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                        break;

                    //未支持的方法
                    default:
                        {
                            Common.ShowMesssgeBoxMibeto("当前税种暂不支持申报更正");
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                // Failure statistics use the code as it was before the "N" prefix was added; codes
                // without a case here record nothing, and the error box is shown for every code.
                switch (strZSXMDM_MX)
                {
                    case "BDA0610756":                                              //企业所得税A季报
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正所得税A类季报>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                        break;
                    case "BDA0610764":                                              //企业所得税B季报
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正所得税B类季报>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                        break;
                    case "BDA0610606":                                              //增值税一般纳税人
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正增值税(一般纳税人)>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                        break;
                    case "BDA0610611":
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正增值税(小规模纳税人)>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                        break;

                    case "BDA0611033":
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正企业所得税A类（月季报，2018版）>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                        break;
                    case "BDA0611038":
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正企业所得税B类（月季报，2018版）>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                        break;
                    case "NBDA0611038":
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报更正>更正企业所得税B类（年报，2018版）>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                        break;
                }

                Common.ShowErrorMesssgeBoxMibeto("查看申报明细" + ex.ToString());
            }
        }


        /// <summary>
        /// 异常比对查询
        /// </summary>
        private bool PBSBDYCCLYJ_DM(DateTime dtKSSJ, DateTime dtJSSJ)
        {
            // Returns true only when the service answers returnCode "100" and the first
            // pbsbdycclyjDm node exists with a value other than "01"; a missing node or any other
            // return code gives false.
            bool flag = false;
            // Request uses QYBZZD_1 as djxh and both dates as yyyy-MM-dd; the sid in the body
            // matches the service id passed to doServiceForNew.
            string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"申报异常比对情况查询\" sid=\"HXZG.ZZS.SBYCBDQK\"><djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh><skssqq>" + dtKSSJ.ToString("yyyy-MM-dd") + "</skssqq>" +
                          "<skssqz>" + dtJSSJ.ToString("yyyy-MM-dd") + "</skssqz></business></taxML>";

            string Return = Common.doServiceForNew("HXZG.ZZS.SBYCBDQK", xml);

            XmlDocument xmlDcoument = new XmlDocument();
            // A response that is not well-formed XML makes LoadXml throw, and a missing returnCode
            // or returnMessage node makes InnerText throw; neither is caught here, so the
            // exception reaches btnUpdate_Click's catch.
            xmlDcoument.LoadXml(Return);

            string returnCode = xmlDcoument.SelectSingleNode("taxML/business/returnCode").InnerText;  //返回码
            string returnMessage = xmlDcoument.SelectSingleNode("taxML/business/returnMessage").InnerText;  //返回信息

            if (returnCode.Equals("100"))
            {
                // SelectSingleNode takes only the first matching bdmx entry; later entries are not
                // examined.
                XmlNode xxNode = xmlDcoument.SelectSingleNode("taxML/business/returnData/bdxx/bdmx/pbsbdycclyjDm");

                if (xxNode != null && xxNode.InnerText!="01")
                {
                    flag = true;
                }
            }

            return flag;
        }







        #endregion

        #endregion

        /// <summary>
        /// 根据name查询已经打开的标签
        /// </summary>
        /// <param name="MyTableControl"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        private FabTab.FabTabItem FindFabTabItembyName(FabTab.FabTabControl MyTableControl, string Name)
        {
            // Returns null for a blank name or a null tab host; otherwise it matches only tabs
            // whose content is a UCCommonFinancialTable with the same Name, and selects the match
            // as a side effect.
            if (string.IsNullOrWhiteSpace(Name)||MyTableControl==null)
            {
                return null;
            }
            foreach (var item in MyTableControl.Items)
            {
                if (item is FabTab.FabTabItem)
                {
                    FabTab.FabTabItem qcFabTabItem = (FabTab.FabTabItem)item;

                    UCCommonFinancialTable financialTable = qcFabTabItem.Content as UCCommonFinancialTable;

                    if (financialTable != null && financialTable.Name == Name)
                    {
                        MyTableControl.SelectedItem = qcFabTabItem;
                        return qcFabTabItem;
                    }
                }
                
            }
            return null;
        }

        /// <summary>
        /// Opens a generic correction tab named Name unless one already exists; in that case
        /// FindFabTabItembyName has already selected it, so nothing more is done.
        /// </summary>
        private void OpenFabTabItem(string Name,string HeadName)
        {
            // Same Parent walk as the inline cases; a null host is passed to the search, which
            // returns null, and Items.Add then throws into the caller's catch.
            FabTab.FabTabControl tabcns = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("MyTableControl") as FabTab.FabTabControl;
            if (FindFabTabItembyName(tabcns,Name)==null)
            {
                FabTab.FabTabItem incomeTabItemA = new FabTab.FabTabItem();
                UCCommonFinancialTable ucIncomeTaxA = new UCCommonFinancialTable();

                ucIncomeTaxA.Name = Name;
                // The control receives the selected grid row through its gyxx field; the search
                // above does not compare rows, so an existing tab keeps the row it was opened
                // with.
                ucIncomeTaxA.gyxx=this.ReportDataGrid.SelectedItem as UC_GYXXEntity;

                incomeTabItemA.Content = ucIncomeTaxA;
                incomeTabItemA.Header = HeadName;

                tabcns.Items.Add(incomeTabItemA);
                tabcns.SelectedItem = incomeTabItemA;
            }
        }

        private void ComboBoxZSXMMC_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Records each combo change in the statistics with the new SelectedValue; it also
                // runs for the preselection in the constructor if the handler is already attached
                // at that point.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报管理>申报更正>征收项目>选择" + this.ComboBoxZSXMMC.SelectedValue, App.SelectedQYXX != null ? App.SelectedQYXX.QYSH : null, "true", this.Name);
            }
            catch (Exception ex)
            {
                // Exceptions from the statistics call are rethrown to the WPF event pipeline, not
                // shown in a message box.
                throw ex;
            }
        }
    }
}
