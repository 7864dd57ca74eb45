/*
 * Code-behind for the small-scale VAT report control. It recalculates total cells when a grid cell
 * is edited, styles the pull-down menu on hover, and runs one-click zero filing. It also fills the
 * header fields and the code/name dictionaries, loads report values according to filing status,
 * and opens a code/name picker for the reduction and exemption grids. Edits and picker choices
 * reset the shared reportStatus field to "0" and pass it to ChangeButtonStatus. Initialization
 * must fill InitdicForJS and InitdicForMS before the click handlers pass them to the picker
 * window.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVAT.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVAT : UserControl
    {
        #region 与申报无关的界面业务处理

        /// <summary>
        /// Any edit first sets reportStatus back to "0" and passes it to ChangeButtonStatus, before
        /// any total is recalculated. The TextBox name is split on '_': part 2 selects the position
        /// and part 3 the table. A name with fewer than four parts throws, and the catch below
        /// shows it as a system error. Every path returns null.
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                reportStatus = "0";
                ChangeButtonStatus("0");
                Control con = sender as Control;
                if (con is TextBox)
                {
                    TextBox tb = sender as TextBox;
                    string intrvalData = tb.Name.Split('_')[2];
                    string tablename = tb.Name.Split('_')[3];

                    #region 行次合计计算
                    // For the exemption-item table, each column sum over rdgM_SMALL_ZZSJMMXB_MSXM
                    // counts an empty value or the "— —" placeholder as 0. Any other text that is
                    // not a number makes Convert.ToDecimal throw, and the catch reports it.
                    if (tablename.Equals("MSMALLZZSJMMXBMSXM"))
                    {
                        decimal FirtQCTotal = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Sum(u => string.IsNullOrEmpty(u.MZZZSXMXSE) || u.MZZZSXMXSE == "— —" ? 0 : Convert.ToDecimal(u.MZZZSXMXSE));
                        decimal Four = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Sum(u => string.IsNullOrEmpty(u.MSXSEKCXMBQSJKCJE) || u.MSXSEKCXMBQSJKCJE == "— —" ? 0 : Convert.ToDecimal(u.MSXSEKCXMBQSJKCJE));
                        decimal Five = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Sum(u => string.IsNullOrEmpty(u.KCHMSXSE) || u.KCHMSXSE == "— —" ? 0 : Convert.ToDecimal(u.KCHMSXSE));
                        decimal Six = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Sum(u => string.IsNullOrEmpty(u.MSXSEDYDJXSE) || u.MSXSEDYDJXSE == "— —" ? 0 : Convert.ToDecimal(u.MSXSEDYDJXSE));
                        decimal Sev = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Sum(u => string.IsNullOrEmpty(u.MSE) || u.MSE == "— —" ? 0 : Convert.ToDecimal(u.MSE));
                        decimal Qstcshj1 = 0;
                        // Entries 0 and 1 of exemptItemGrid are added to the detail sum, so
                        // exemptItemGrid needs at least two rows. For example, detail values 100
                        // and 50 plus grid values 20 and empty (counted as 0) give 170. Only an
                        // empty value is skipped for these two entries.
                        if (!string.IsNullOrEmpty(exemptItemGrid.DataSource[0].MZZZSXMXSE))
                        {
                            Qstcshj1 = Convert.ToDecimal(exemptItemGrid.DataSource[0].MZZZSXMXSE);
                        }

                        decimal Qstcshj2 = 0;
                        if (!string.IsNullOrEmpty(exemptItemGrid.DataSource[1].MZZZSXMXSE))
                        {
                            Qstcshj2 = Convert.ToDecimal(exemptItemGrid.DataSource[1].MZZZSXMXSE);
                        }
                        // The third argument stays "2" while the second runs from "2" to "6", so
                        // the five totals are written side by side at the same position of
                        // exemptItemGrid.
                        exemptItemGrid.SetCellValue((FirtQCTotal + Qstcshj1 + Qstcshj2).ToString(), "2", "2", true, true);

                        exemptItemGrid.SetCellValue(Four.ToString(), "3", "2", true, true);
                        exemptItemGrid.SetCellValue(Five.ToString(), "4", "2", true, true);
                        exemptItemGrid.SetCellValue(Six.ToString(), "5", "2", true, true);
                        exemptItemGrid.SetCellValue(Sev.ToString(), "6", "2", true, true);
                    }
                    // For the detail table, only edits whose name part 2 is "0" or "1" trigger a
                    // recalculation, and only the first total is recomputed. Edits elsewhere in
                    // that table leave exemptItemGrid unchanged.
                    if (tablename.Equals("MSMALLZZSJMMXBMSXMMX"))
                    {
                        if (intrvalData == "0" || intrvalData == "1")
                        {
                            decimal FirtQCTotal = rdgM_SMALL_ZZSJMMXB_MSXM.DataSource.Sum(u => string.IsNullOrEmpty(u.MZZZSXMXSE) || u.MZZZSXMXSE == "— —" ? 0 : Convert.ToDecimal(u.MZZZSXMXSE));
                            decimal Qstcshj1 = 0;
                            if (!string.IsNullOrEmpty(exemptItemGrid.DataSource[0].MZZZSXMXSE))
                            {
                                Qstcshj1 = Convert.ToDecimal(exemptItemGrid.DataSource[0].MZZZSXMXSE);
                            }

                            decimal Qstcshj2 = 0;
                            if (!string.IsNullOrEmpty(exemptItemGrid.DataSource[1].MZZZSXMXSE))
                            {
                                Qstcshj2 = Convert.ToDecimal(exemptItemGrid.DataSource[1].MZZZSXMXSE);
                            }

                            exemptItemGrid.SetCellValue((FirtQCTotal + Qstcshj1 + Qstcshj2).ToString(), "2", "2", true, true);
                        }
                    }

                    #endregion
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }


        /// <summary>
        /// 数据绑定完成
        /// </summary>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            // Returns null and has no other effect.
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
        /// Expects a StackPanel sender whose child 0 is an Image and child 1 is a Label. Any other
        /// sender leaves sp null, and the resulting exception is caught and shown. The highlight
        /// colour comes from the hex string through ReportHelper.ToColor. The icon swaps to its
        /// "Invert" file only for the four known labels, but any label text still turns white.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lbmenu = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && lbmenu != null)
                {
                    switch (lbmenu.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative)); break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative)); break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative)); break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative)); break;
                    }
                }
                if (lbmenu != null)
                {
                    lbmenu.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Undoes MenuItem_MouseMove: white background, black text and the plain icons. These icon
        /// paths match the imgPath values that Initialization assigns.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(Colors.White);
                Label lbmenu = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && lbmenu != null)
                {
                    switch (lbmenu.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative)); break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative)); break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative)); break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative)); break;
                    }
                }
                if (lbmenu != null)
                {
                    lbmenu.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// The popup is closed before the label is read, so it closes even if the lookup then
        /// throws. None of the four cases has a body, so a click only closes the menu.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label lbmenu = sp.Children[1] as Label;

                switch (lbmenu.Content.ToString())
                {
                    case "报税向导":
                        break;
                    case "填写说明":
                        break;
                    case "数据导入":
                        break;
                    case "手工申报":
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }



        #endregion
        #region 按钮事件

        /// <summary>
        /// 一键0申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            // Only a No answer cancels; any other result continues straight into clearing the
            // report.
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesOrNo, "一键0申报是将您本期《增值税纳税申请表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }
                // The loading window is shown topmost and closed around the synchronous RestReport
                // call, so it stays visible only while the data is being cleared.
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                RestReport();
                ldwindow.Close();
                // A status of "2" after the reset goes straight to Submit without running
                // VerificationForm. Any other status is validated first.
                if (reportStatus.Equals("2"))
                {
                    Submit();
                }
                else
                {
                    // A null result from VerificationForm ends the handler with nothing further
                    // done. An XXDM of "0" counts as passing and submits. Any other code sets the
                    // status to "1".
                    NewMessageEntity newmessage = VerificationForm();
                    if (newmessage != null)
                    {
                        if (newmessage.XXDM.Equals("0"))
                        {
                            Submit();
                        }
                        else
                        {
                            reportStatus = "1";
                            ChangeButtonStatus(reportStatus);

                            // XXDM "-999990" suppresses the prompt. For other codes, the Yes
                            // button ("详细信息") shows XXNR with XXBM in a warning box, and No
                            // returns to editing.
                            if (newmessage != null && newmessage.XXDM != "-999990")
                            {
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesOrNo, "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.Yes)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, newmessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newmessage.XXBM);

                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
             
        }
        #endregion
        #region 方法
        /// <summary>
        /// 基本数据初始化
        /// </summary>
        private void Initialization()
        {
            // menuList is cleared before the four entries are added, so repeated calls do not
            // duplicate menu items. The menuName texts must match the case labels in the mouse
            // handlers, or those items get no icon swap.
            try
            {
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "数据导入" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iManualFiling.png", menuName = "手工申报" });
                lbPullDownMenu.ItemsSource = menuList;



                // App.SelectedQYXX must already be set. Period dates use the 年月日 format and the
                // fill date TBRQ uses yyyy-MM-dd. The same values are also written to the _FB1
                // copies.
                tbSH.Text = App.SelectedQYXX.QYSH;
                tbNSRXM.Text = App.SelectedQYXX.QYMC;
                tbSSKSSJ.Text = taxPeriodStart.ToString("yyyy年MM月dd日");
                tbSSJSSJ.Text = taxPeriodEnd.ToString("yyyy年MM月dd日");
                tbTBSJ.Text = TBRQ.ToString("yyyy-MM-dd");
                tbSSKSSJ_FB1.Text = taxPeriodStart.ToString("yyyy年MM月dd日");
                tbSSJSSJ_FB1.Text = taxPeriodEnd.ToString("yyyy年MM月dd日");
                tbTBSJ_FB1.Text = TBRQ.ToString("yyyy-MM-dd");
                tbNSRXM_FB1.Text = App.SelectedQYXX.QYMC;

                lbJMMXBSKSSQ.Content = this.taxPeriodStart.ToString("yyyy年MM月dd日") + " 至 " + this.taxPeriodEnd.ToString("yyyy年MM月dd日"); ;
                lbJMMXNSRMC.Content = App.SelectedQYXX.QYMC;

                // Both dictionaries are cleared before reloading because Dictionary.Add throws on
                // a key that already exists, which would happen on a second call.
                InitdicForJS.Clear();
                InitdicForMS.Clear();
               
                // Fetches the configuration rows for the fixed ZJ_CSLJGL key, restricted to QYBZ =
                // 1.
                List<US_CSGLEntity> list = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity() {ZJ_CSLJGL="579E414981B44D0ABD097785C3544D75",QYBZ=1 });
                // SCBYSJ "1" adds to InitdicForMS only, "2" to InitdicForJS only, "3" to both; any
                // other value is skipped. Keys are "SCBM|SCSJ" and values "BZ|SCMC", so SCBM "A"
                // with SCSJ "B" gives key "A|B". A repeated key in the list throws and is passed
                // to the caller.
                foreach (US_CSGLEntity item in list)
                {
                    if (item.SCBYSJ.Equals("1"))
                    {
                        InitdicForMS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                    else if (item.SCBYSJ.Equals("2"))
                    {
                        InitdicForJS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                    else if (item.SCBYSJ.Equals("3"))
                    {
                        InitdicForJS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                        InitdicForMS.Add(item.SCBM + "|" + item.SCSJ, item.BZ + "|" + item.SCMC);
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Passes the exception to the caller; unlike the event handlers, this method shows
                // no message itself.
                throw ex;
            }
        }


        /// <summary>
        /// 报表制作
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="SSKSSJ"></param>
        /// <param name="SSJSSJ"></param>
        /// <param name="QYSH"></param>
        /// <param name="smallScaleBaseDataEntity"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSSJ, DateTime SSJSSJ, string QYSH, SmallScaleBaseDataEntity smallScaleBaseDataEntity, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The filing status is read by enterprise tax number and taxTypeCode; a missing key
            // throws and is rethrown. Status "00" or "02", or any unlisted code, returns an empty
            // dictionary and leaves TBZT and CZWDBH as the caller passed them.
            try
            {
                Dictionary<string, object> ReportValues = new Dictionary<string, object>();
                string _SBZTDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][taxTypeCode].SBZT_DM;
                switch (_SBZTDM)
                {
                    case "00"://未申报
                    case "02"://未申报已保存
                        break;
                    case "01"://已申报
                        // For status "01", the key is built from the tax number, tax type and
                        // period end, and the local summary record is looked up first. If that
                        // record exists but has no report row, the method returns empty with TBZT
                        // and CZWDBH unchanged.
                        string GUID = Common.GetApplyKey(App.SelectedQYXX.QYSH, taxTypeCode, taxPeriodEnd);
                        UC_SB_SBZBEntity _Model_SBZB = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(GUID);
                        //申报总表数据不为null
                        if (_Model_SBZB != null)
                        {
                            UC_SB_SMALL_ZZSSBBTEntity _Model_SBBB = new UC_SB_SMALL_ZZSSBBTBLL().QueryUC_SB_SMALL_ZZSSBBTByGUID(_Model_SBZB.ZJ);
                            //申报报表数据不为null
                            if (_Model_SBBB != null)
                            {
                                // A stored TBZT of "0" is returned as "1"; any other value is
                                // copied as is. Locally, CZWDBH comes from F_SQZB_ZJ.
                                if (_Model_SBBB.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = _Model_SBBB.TBZT;
                                }

                                CZWDBH = _Model_SBBB.F_SQZB_ZJ;
                                ReportValues = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            // Without a local summary record, the server record from
                            // ServerConfigManager is used, with the same TBZT mapping and CZWDBH
                            // taken from its own field. If the server summary exists but has no
                            // report row, nothing is changed and the method returns empty.
                            SB_SBZBEntity _ModelOracle_SBZB = ServerConfigManager.QuerySB_SBZBByGUID(GUID);
                            if (_ModelOracle_SBZB != null)
                            {
                                SB_SMALL_ZZSSBBTEntity _Model_SBBB = QuerySB_SMALL_ZZSSBBTByGUID(_ModelOracle_SBZB.ZJ);
                                if (_Model_SBBB != null)
                                {
                                    if (_Model_SBBB.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = _Model_SBBB.TBZT;
                                    }

                                    CZWDBH = _Model_SBBB.CZWDBH;
                                    ReportValues = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // With no summary on either side, TBZT becomes "0", CZWDBH becomes
                                // null, and values come from ReportLoadingFromNull.
                                TBZT = "0";
                                CZWDBH = null;
                                ReportValues = ReportLoadingFromNull(false, dTemplate);
                            }
                           
                        }
                        break;
                }
                return ReportValues;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 增值税点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool? VATDerateTaxCutItemClick(object sender, EventArgs e)
        {
            // Name part 2 selects the position and part 1 the clicked column. The current code and
            // name are read from reductionDetailGrid before the table check, so any TextBlock
            // sender triggers these reads.
            try
            {
                if (sender is TextBlock)
                {
                    //行属性
                    string intrvalData = (sender as TextBlock).Name.Split('_')[2];
                    string TagName1 = (sender as TextBlock).Name.Split('_')[1];
                    string tablename = (sender as TextBlock).Name.Split('_')[3];
                    string str = (sender as TextBlock).Name;
                    string codevalue = reductionDetailGrid.GetCellValue("1", intrvalData, false);
                    string namevalue = reductionDetailGrid.GetCellValue("2", intrvalData, false);

                    // IndexOf > 0 requires the table marker to appear after the first character of
                    // the name; a name that starts with the marker does not match.
                    if (str.IndexOf("MSMALLZZSJMMXBJMXM") > 0)
                    {
                        if (TagName1 == "1" || TagName1 == "2")
                        {
                            // The picker receives InitdicForJS and the current "code&name" pair.
                            // Its ReturnValue is split on '|'. With more than two parts, part 0
                            // goes to cell "1" and parts 1 and 2 are rejoined into cell "2", so
                            // "A|B|C" gives "A" and "B|C". Two parts or fewer clear both cells.
                            JionTheCodeAndNameWindow window = new JionTheCodeAndNameWindow(InitdicForJS, codevalue + "&" + namevalue, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", "BDA0610606");
                            window.ShowDialog();
                            string[] result = window.ReturnValue.Split('|');
                            if (result != null && result.Count() > 2)
                            {
                                reductionDetailGrid.SetCellValue(result[0], "1", intrvalData, false,false);
                                reductionDetailGrid.SetCellValue(result[1] +"|"+ result[2], "2", intrvalData, false,false);
                            }
                            else
                            {
                                reductionDetailGrid.SetCellValue("", "1", intrvalData, false,false);
                                reductionDetailGrid.SetCellValue("", "2", intrvalData, false,false);
                            }
                            // The status returns to "0" whether the cells were filled or cleared.
                            reportStatus = "0";
                            ChangeButtonStatus(reportStatus);
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 增值税点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool? VATDerateExemptionItemClick(object sender, EventArgs e)
        {
            // Mirrors VATDerateTaxCutItemClick but works on rdgM_SMALL_ZZSJMMXB_MSXM with
            // InitdicForMS. Because "MSMALLZZSJMMXBMSXMMX" contains "MSMALLZZSJMMXBMSXM", names
            // from either table pass the check below.
            try
            {
                if (sender is TextBlock)
                {
                    //行属性
                    string intrvalData = (sender as TextBlock).Name.Split('_')[2];
                    string TagName1 = (sender as TextBlock).Name.Split('_')[1];
                    string tablename = (sender as TextBlock).Name.Split('_')[3];
                    string str = (sender as TextBlock).Name;
                    string codevalue = rdgM_SMALL_ZZSJMMXB_MSXM.GetCellValue("1", intrvalData, false);
                    string namevalue = rdgM_SMALL_ZZSJMMXB_MSXM.GetCellValue("2", intrvalData, false);
                    if (str.IndexOf("MSMALLZZSJMMXBMSXM") > 0)
                    {
                        if (TagName1 == "1" || TagName1 == "2")
                        {
                            // Same picker flow as in VATDerateTaxCutItemClick: more than two
                            // '|'-separated parts fill cells "1" and "2" with part 0 and
                            // "part1|part2", and fewer parts clear both.
                            JionTheCodeAndNameWindow window = new JionTheCodeAndNameWindow(InitdicForMS, codevalue + "&" + namevalue, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", "BDA0610606");
                            window.ShowDialog();
                            string[] result = window.ReturnValue.Split('|');
                            if (result != null && result.Count() > 2)
                            {
                                rdgM_SMALL_ZZSJMMXB_MSXM.SetCellValue(result[0], "1", intrvalData, false, false);
                                rdgM_SMALL_ZZSJMMXB_MSXM.SetCellValue(result[1] + "|" + result[2], "2", intrvalData, false, false);
                            }
                            else
                            {
                                rdgM_SMALL_ZZSJMMXB_MSXM.SetCellValue("", "1", intrvalData, false, false);
                                rdgM_SMALL_ZZSJMMXB_MSXM.SetCellValue("", "2", intrvalData, false, false);
                            }
                            reportStatus = "0";
                            ChangeButtonStatus(reportStatus);
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        #endregion
    }
}
