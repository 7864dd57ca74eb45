/*
 * Builds the annual enterprise income tax filing control. The constructor wires up the form, and
 * Initialization fills the grid context menu, the period label, the taxpayer name and ID labels of
 * two schedules, and a code dictionary. Submit shows a wait window, takes the request from
 * JointSubmitXML and posts it to the HXZG.SDS.NDSDSAZJGSB service. It then reads returnCode and
 * returnMessage from taxML/business. Code "100" stores a filing record, marks the guide tree node,
 * locks the sheet grids and shows the payment message; any other code resets the button state and
 * shows the server message. GetA107020FirstRow returns the first editable, filled value in one row
 * of the A107020 grid.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.MibetoDataService;
using System.Data.Common;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Microsoft.Win32;
using System.Collections.ObjectModel;
using Mibeto.KJPT.ClientEntity.FillinView;
using System.Reflection.Emit;
using System.Runtime.Remoting.Messaging;
using System.Xml.XPath;
using Mibeto.KJPT.UIComponent;
using Mibeto.KJPT.ClientCore;
using System.Security.Cryptography;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;
using ICSharpCode.SharpZipLib.Zip;
using Mibeto.KJPT.ClientEntity.ODSService;
using Mibeto.KJPT.ClientEntity.Excel;
using System.Xml.Serialization;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        /// <summary>
        /// Amount that Submit passes to the payment message instead of row 32 of A100000 when
        /// either head-office checkbox is ticked.
        /// </summary>
        double dbMoney = new double();
        /// <summary>
        /// Written into the filing record as both its key (ZJ) and CZWDBH.
        /// </summary>
        string _CZWDBH;
        /// <summary>
        /// Filing state handed to ChangeButtonStatus: Submit sets "3" when the service accepts the
        /// filing and "2" when it rejects it.
        /// </summary>
        string _TBZT;
        /// <summary>
        /// Wait window created at the start of Submit. The accept branch, the reject branch and the
        /// catch block each close it.
        /// </summary>
        LoadlingWindow ldwindow;

        /// <summary>
        /// InitializeComponent must run first, because Initialization writes to named elements such
        /// as lbPullDownMenu and the schedule labels, which are null until then.
        /// </summary>
        public UCAnnualIncomeTax()
        {
            InitializeComponent();
            Initialization();
        }

        /// <summary>
        /// 获取当前服务器系统时间（精确到秒）
        /// </summary>
        DateTime TBRQ = new DateTime();
        /// <summary>
        /// Start and end of the tax period. They feed the period label, the record's SSSQQ/SSSQZ,
        /// the apply key from Common.GetApplyKey and the payment message.
        /// </summary>
        DateTime SSKSRQ = new DateTime();
        DateTime SSJSRQ = new DateTime();

        /// <summary>
        /// Main A100000 grid. Submit reads the JE of row index 32 from it as the default amount.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA100000Entity> rdgM_SB_SDSNBA100000;
        ReportDataGrid<M_SB_SDSNBA107020Entity> rdgM_SB_SDSNBA107020;
        /// <summary>
        /// A107020表第一行数据
        /// </summary>
        /// <param name="Row"></param>
        /// <returns></returns>
        private string GetA107020FirstRow(int Row)
        {
            // Checks the row's columns in a fixed order: 7 (NSTZE), 5 (XGSF), 4 (XMCB), 3 (XMSR),
            // then 9 (XMJME). It returns the first value whose cell is not read-only and that is
            // neither "*" nor empty. For example, if column 7 is read-only and XGSF holds "500",
            // it returns "500"; if no column qualifies, it returns null.
            try
            {
                //三栏式
                if (!rdgM_SB_SDSNBA107020.CellIsReadOnly("7", Row.ToString()) && !rdgM_SB_SDSNBA107020.DataSource[Row].NSTZE.Equals("*") && !string.IsNullOrEmpty(rdgM_SB_SDSNBA107020.DataSource[Row].NSTZE))
                    return rdgM_SB_SDSNBA107020.DataSource[Row].NSTZE;
                //六栏式
                else if (!rdgM_SB_SDSNBA107020.CellIsReadOnly("5", Row.ToString()) && !rdgM_SB_SDSNBA107020.DataSource[Row].XGSF.Equals("*") && !string.IsNullOrEmpty(rdgM_SB_SDSNBA107020.DataSource[Row].XGSF))
                    return rdgM_SB_SDSNBA107020.DataSource[Row].XGSF;

                else if (!rdgM_SB_SDSNBA107020.CellIsReadOnly("4", Row.ToString()) && !rdgM_SB_SDSNBA107020.DataSource[Row].XMCB.Equals("*") && !string.IsNullOrEmpty(rdgM_SB_SDSNBA107020.DataSource[Row].XMCB))
                    return rdgM_SB_SDSNBA107020.DataSource[Row].XMCB;

                else if (!rdgM_SB_SDSNBA107020.CellIsReadOnly("3", Row.ToString()) && !rdgM_SB_SDSNBA107020.DataSource[Row].XMSR.Equals("*") && !string.IsNullOrEmpty(rdgM_SB_SDSNBA107020.DataSource[Row].XMSR))
                    return rdgM_SB_SDSNBA107020.DataSource[Row].XMSR;

                else if (!rdgM_SB_SDSNBA107020.CellIsReadOnly("9", Row.ToString()) && !rdgM_SB_SDSNBA107020.DataSource[Row].XMJME.Equals("*") && !string.IsNullOrEmpty(rdgM_SB_SDSNBA107020.DataSource[Row].XMJME))
                    return rdgM_SB_SDSNBA107020.DataSource[Row].XMJME;
                else
                    return null;
            }
            catch (Exception)
            {
                // The catch only rethrows, so callers see the same exception with its stack trace
                // intact.
                throw;
            }
        }

        /// <summary>
        /// Filled by Common.QueryHXDMMX in Initialization, which replaces this empty instance.
        /// </summary>
        Dictionary<string, string> dicHYDM = new Dictionary<string, string>();
        /// <summary>
        /// 存储右键菜单列表数据
        /// </summary>
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        /// <summary>
        /// Code sent as PZZLDM in the filing record and also passed to GetApplyKey and to the tree
        /// node update.
        /// </summary>
        string PZZLDM = NSDSConstant.CONST_PZZL_A;
        #region 页面函数

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            // Clearing menuList first means a second call rebuilds the four context menu entries
            // instead of appending duplicates.
            try
            {
                #region datagrid右键显示信息
                //【报税向导】
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "打印报表" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导出Excel" });
                // The menu is bound once. Because menuList is an ObservableCollection, later
                // changes to it show up in lbPullDownMenu.
                this.lbPullDownMenu.ItemsSource = menuList;
                #endregion
                #region 获取申报起始结束日期
                // Server time, not local time, is stored as the fill date.
                DateTime dbTime = Common.GetServerDataTime();
                TBRQ = dbTime;

                #endregion
                #region 初始化本期申报主要信息
                // Shows the period as long dates joined by " 至 ", using whatever SSKSRQ and SSJSRQ
                // hold when the constructor runs.
                this.lbQYSDS_A109010_SKSSQ.Content = SSKSRQ.ToLongDateString() + " 至 " + SSJSRQ.ToLongDateString();
                #endregion
                //初始化附表1和附表7的信息
                this.txtQYSDS_FHBTZDYNSTZB_NSRMC.Content = App.SelectedQYXX.QYMC;
                // Schedules 1 and 7 both show the same selected company's name and tax ID.
                this.txtQYSDS_FHBTZDYNSTZB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                this.txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC.Content = App.SelectedQYXX.QYMC;
                this.txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH.Content = App.SelectedQYXX.QYSH;

                dicHYDM = Common.QueryHXDMMX();
            }
            catch (Exception ex)
            {
                // A failure here propagates out of the constructor, so the control is not created.
                throw ex;
            }
        }

        /// <summary>
        /// 企业所得税年度申报
        /// </summary>
        private void Submit()
        {

            try
            {
                // Topmost keeps the wait message above other windows while the blocking service
                // call runs.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至国税系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                //1.验证通过，从企业信息表获取纳税人进行XML拼装操作
                string strJsonCwryXx = JointSubmitXML();

                //2.请求WCF服务，返回信息做处理（HXZG.SDS.NDSDSAZJGSB）
                string strReturn = Common.doServiceForNew("HXZG.SDS.NDSDSAZJGSB", strJsonCwryXx, "Y");

                #region 返回信息处理
                // If the response carries no returnCode element, this default stands and the
                // filing is handled as not accepted.
                string strReturnCode = null;
                string strReturnMessage = null;
                //处理返回码
                XmlDocument xmlReturnDoc = new XmlDocument();
                // A malformed reply throws here. A reply without taxML/business leaves
                // xmlFatherNode null, so the loop throws. In both cases the catch below closes the
                // wait window.
                xmlReturnDoc.LoadXml(strReturn);
                XmlNode xmlFatherNode = xmlReturnDoc.SelectSingleNode("taxML/business");
                foreach (XmlNode item in xmlFatherNode.ChildNodes)
                {
                    //节点类型
                    if (item.NodeType.Equals(XmlNodeType.Element))
                    {
                        // If an element name repeats, the last occurrence wins.
                        switch (item.Name)
                        {
                            case "returnCode":
                                strReturnCode = item.InnerText;
                                break;
                            case "returnMessage":
                                strReturnMessage = item.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Only "100" counts as accepted. Putting the literal first means a missing (null)
                // code compares false instead of throwing.
                if ("100".Equals(strReturnCode))
                {
                    //-------------更改任务封面申报状态为已申报 -------------
                    _TBZT = "3";
                    // State "3" switches the buttons to the filed layout before the wait window
                    // closes.
                    ChangeButtonStatus(_TBZT);
                    ldwindow.Close();
                    //此时向数据库插入申报记录
                    ServerConfigManager.UpdateSB_SBJLB(new Mibeto.KJPT.Client.MibetoService.SB_SBJLBEntity
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = PZZLDM,
                        SBLBDM = null,
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime(),
                    });
                    //修改任务封面树形节点状态为"已申报"
                    System.Windows.Controls.TreeView myTreeView = ((((this.Parent as TabItem).Parent) as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    // The TreeView is found by walking Parent from TabItem to TabControl to Grid,
                    // so the control must be hosted in that chain; otherwise the cast yields null
                    // and the lookup throws. The node with this fixed ID is relabelled "已申报".
                    Common.SetTreeNodeTextByID(myTreeView, "EBCC12D8FFED401C90B5DCC87775HJKH", "已申报", PZZLDM);

                    //设置激活状态为不可用
                    this.gM_SB_SDSNBA000000.IsEnabled = false;
                    // Once the filing is accepted, the sheet grids, the head form and btnChoose
                    // are disabled so the filed figures can no longer be edited.
                    this.gM_SB_SDSNBA100000.IsEnabled = false;
                    this.gM_SB_SDSNBA101010.IsEnabled = false;
                    this.gM_SB_SDSNBA101020.IsEnabled = false;
                    this.gM_SB_SDSNBA102010.IsEnabled = false;
                    this.gM_SB_SDSNBA102020.IsEnabled = false;
                    this.gM_SB_SDSNBA103000.IsEnabled = false;
                    this.gM_SB_SDSNBA104000.IsEnabled = false;
                    this.gM_SB_SDSNBA105000.IsEnabled = false;
                    this.gM_SB_SDSNBA105010.IsEnabled = false;
                    this.gM_SB_SDSNBA105030.IsEnabled = false;
                    this.gM_SB_SDSNBA105040.IsEnabled = false;
                    this.gM_SB_SDSNBA105050.IsEnabled = false;
                    this.gM_SB_SDSNBA105060.IsEnabled = false;
                    this.gM_SB_SDSNBA105070.IsEnabled = false;
                    this.gM_SB_SDSNBA105080.IsEnabled = false;
                    this.gM_SB_2016SDSNBA105081.IsEnabled = false;
                    this.gM_SB_SDSNBA105090.IsEnabled = false;
                    this.gM_SB_SDSNBA105091.IsEnabled = false;
                    this.gM_SB_SDSNBA106000.IsEnabled = false;
                    this.gM_SB_SDSNBA107010.IsEnabled = false;
                    this.gM_SB_SDSNBA107011.IsEnabled = false;
                    this.gM_SB_SDSNBA107012.IsEnabled = false;
                    this.gM_SB_SDSNBA107013.IsEnabled = false;
                    this.gM_SB_SDSNBA107014.IsEnabled = false;
                    this.gM_SB_SDSNBA107020.IsEnabled = false;
                    this.gM_SB_2016SDSNBA107030.IsEnabled = false;
                    this.gM_SB_2016SDSNBA107040.IsEnabled = false;
                    this.gM_SB_SDSNBA107041.IsEnabled = false;
                    this.gM_SB_SDSNBA107042.IsEnabled = false;
                    this.gM_SB_SDSNBA107050.IsEnabled = false;
                    this.gM_SB_SDSNBA108000.IsEnabled = false;
                    this.gM_SB_SDSNBA108010.IsEnabled = false;
                    this.gM_SB_SDSNBA108020.IsEnabled = false;
                    this.gM_SB_SDSNBA108030.IsEnabled = false;
                    this.gM_SB_SDSNBA109000.IsEnabled = false;
                    this.gM_SB_SDSNBA109010.IsEnabled = false;
                    this.gM_SB_SDSNB_FHBTZDYNSTZB.IsEnabled = false;
                    this.gM_SB_SDSNB_JMQYZCHZTSXSWCLB.IsEnabled = false;
                    this.gM_SB_SDSNB_QYCZ_ZB.IsEnabled = false;
                    this.btnChoose.IsEnabled = false;
                    double dbMoney1 = string.IsNullOrEmpty(rdgM_SB_SDSNBA100000.DataSource[32].JE)
                                            ? 0 : Convert.ToDouble(rdgM_SB_SDSNBA100000.DataSource[32].JE);
                    // If either head-office checkbox is ticked, the stored dbMoney replaces the
                    // row-32 amount.
                    if ((A000000_101_ISABLJNZJG.IsChecked.GetValueOrDefault() == true && A000000_101_ISABLJNZJG.IsChecked != null) ||
                        (A000000_101_ISZJG.IsChecked.GetValueOrDefault() == true && A000000_101_ISZJG.IsChecked != null))
                        dbMoney1 = dbMoney;
                    // Shows the filing and payment message for the period, passing category code
                    // "04".
                    Common.DeclarationAndCutPaymentMessage(dbMoney1, this, SSKSRQ, SSJSRQ, "04");
                }
                else
                {
                    // On rejection, state "2" restores the unfiled button layout so the user can
                    // correct the data and send again.
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    // The server separates lines with "|". Each one becomes a line break, and a
                    // missing message shows as an empty error.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, (strReturnMessage ?? string.Empty).Replace("|", Environment.NewLine));
                }


                #endregion
            }
            catch (Exception ex)
            {
                // The wait window is closed before rethrowing so it does not stay open over the UI
                // after a failed call.
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
