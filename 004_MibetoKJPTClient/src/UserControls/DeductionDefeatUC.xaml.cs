/*
 * Queries the tax server for the selected enterprise's failed deductions and lets the user request
 * a second deduction, or view the failure reason, for a row in the grid. On load the control fills
 * the levy-item combo, sets the date pickers to the previous month and shows the enterprise tax
 * number. The query button reads these back into fields and calls JointXML, which posts an XML
 * request, turns the returned rows into UC_KKSBXXEntity objects and binds them to the grid. The
 * deduction button posts a request built from the selected row to one of two services, then calls
 * JointXML again to refresh the grid.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml;

namespace Mibeto.KJPT.Client.UserControls
{
    /// <summary>
    /// 扣款失败查询与补扣
    /// </summary>
    public partial class DeductionDefeatUC : UserControl
    {
        //企业税号
        string stQYSH = "";
        //征收项目代码
        string stZSXMDM;
        /// <summary>
        /// Start and end of the query period as yyyy-MM-dd text, set by btnQuery_Click from the
        /// date pickers and sent by JointXML as sssq_q and sssq_z.
        /// </summary>
        string dStartTime = "";
        string dEndTime = "";
        //作废证明
        string stSPZF = "";
        //是否已扣款
        string stISKK = "";
        //返回信息值
        string returnMessage;
        /// <summary>
        /// 初始化事件
        /// </summary>
        public DeductionDefeatUC()
        {
            InitializeComponent();
        }

        #region 控件事件

        /// <summary>
        /// 载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Any failure while binding the dictionary or fetching the server time is shown in the
            // system error box, and the remaining defaults are not set.
            try
            {
                // The combo shows the dictionary's Value text and returns its Key as
                // SelectedValue. Selecting index 0 means the query handler reads a code rather
                // than null, provided the dictionary has entries.
                cmbZSXM.ItemsSource = Common.BindingDictionary(JDBH.LEVYITEMSTYPE);
                cmbZSXM.DisplayMemberPath = "Value";
                cmbZSXM.SelectedValuePath = "Key";
                cmbZSXM.SelectedIndex = 0;
                // The default period is taken from the server's clock rather than the local
                // machine's.
                DateTime thisTime = Common.GetServerDataTime();

                // The start is day 1 of the month before the server month. For a server date in
                // January, this rolls back to December of the previous year.
                deStartTime.Text = new DateTime(thisTime.Year, thisTime.Month, 1).AddMonths(-1).ToString();
                // The end is the day before the first of the current month, so it is the last day
                // of the previous month. Together with the start, this covers exactly one whole
                // month.
                deEndTime.Text = new DateTime(thisTime.Year, thisTime.Month, 1).AddDays(-1).ToString();
                // The label is the only source of the tax number that btnQuery_Click sends. With
                // no enterprise selected, an empty string is sent.
                if (Commons.App.SelectedQYXX != null)
                {
                    // The label shows SelectedQYXX.QYSH, which btnQuery_Click reads back as the
                    // tax number for the query.
                    lb_QYSH.Content = Commons.App.SelectedQYXX.QYSH;
                }
                else
                {
                    lb_QYSH.Content = "";
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            // The tax number, levy item and dates are copied into fields before querying.
            // Button_Click later reuses stQYSH, so a query must run before any deduction request.
            // An unparsable date text raises an error that is shown in the system error box.
            try
            {
                //获取企业统一代码
                stQYSH = lb_QYSH.Content.ToString();
                //获取征收项目
                stZSXMDM = cmbZSXM.SelectedValue.ToString();
                //获取开始期
                dStartTime = Convert.ToDateTime(deStartTime.Text).ToString("yyyy-MM-dd");
                //获取结束期
                dEndTime = Convert.ToDateTime(deEndTime.Text).ToString("yyyy-MM-dd");
                //拼接XML数据
                JointXML(stQYSH, stZSXMDM, dStartTime, dEndTime);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 扣款按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Every failure, including a missing node in a server reply, ends in the system error
            // box and skips the grid refresh.
            try
            {
                //弹出确认提示款消息框
                MibetoMessageResult result = Common.ShowConfirmMesssgeBoxMibeto("确认申请扣款？");
                // Nothing is sent unless the user confirms the prompt.
                if (result == MibetoMessageResult.YES)
                {
                    // SelectedItem is null when no row is selected or the item is not a
                    // UC_KKSBXXEntity; that case is handled by the error message below.
                    UC_KKSBXXEntity selected = dataGrid_KKCX.SelectedItem as UC_KKSBXXEntity;
                    //判断前台数据行是否为空
                    if (selected != null)
                    {
                        // The service is chosen from SPZFBZ, which JointXML sets to INVALID when
                        // spzfbz is "Y" and to USED otherwise. USED rows go to SETKK_AGAIN and
                        // INVALID rows go to SETKK_2. Both requests carry the same fields: the tax
                        // number from the last query plus the row's voucher, item, period and
                        // amount.
                        string stReturnCode = "";
                    //判断税票作废名称 未作废
                    if (selected.SPZFBZ == SPZF.USED.ToString())
                    {
                        //拼接XML数据
                        string strParam = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"税票未作废二次扣款请求报文\">" +
                                            "  <business>" +
                                                    "       <nsrsbh>" + stQYSH + "</nsrsbh>" +
                                                    "       <yzpzxh>" + selected.YZPZXH + "</yzpzxh>" +
                                                    "       <zsxm_dm>" + selected.ZSXMDM + "</zsxm_dm>" + //征收项目代码
                                                    "       <pzzl_dm>" + selected.PZZLDM + "</pzzl_dm>" + //凭证种类代码
                                                    "       <zspm_dm>" + selected.ZSPMDM + "</zspm_dm>" + //征收品目代码
                                                    "       <sssq_q>" + selected.SSSQ_Q + "</sssq_q>" + //所属期起
                                                    "       <sssq_z>" + selected.SSSQ_Z + "</sssq_z>" + //所属期止
                                                    "       <se>" + selected.SKJE + "</se>" + //实缴金额
                                            "  </business>" +
                                         "</taxML>";

                        //发送扣款失败二次扣款补缴税款保存请求
                        string returnData = Common.doServiceForNew(PTAService.SETKK_AGAIN, strParam);
                        // If returnMessage or returnCode is absent from the reply,
                        // SelectSingleNode returns null and reading InnerText throws. That
                        // exception reaches the catch block.
                        XmlDocument document = new XmlDocument();

                        //加载返回的xml信息
                        document.LoadXml(returnData);
                        returnMessage = Convert.ToString(document.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        stReturnCode = Convert.ToString(document.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only returnCode "100" counts as a successful deduction; for any other
                        // code, the server's returnMessage is shown instead.
                        if (stReturnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto("扣款成功！");
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(returnMessage.ToString());
                        }
                    }
                    //判断税票作废名称 已作废
                    if (selected.SPZFBZ == SPZF.INVALID.ToString())
                    {
                        //拼接XML数据
                        string strParam = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"税票作废二次扣款请求报文\">" +
                                            "  <business>" +
                                                    "       <nsrsbh>" + stQYSH + "</nsrsbh>" +
                                                    "       <yzpzxh>" + selected.YZPZXH + "</yzpzxh>" +
                                                    "       <zsxm_dm>" + selected.ZSXMDM + "</zsxm_dm>" + //征收项目代码
                                                    "       <pzzl_dm>" + selected.PZZLDM + "</pzzl_dm>" + //凭证种类代码
                                                    "       <zspm_dm>" + selected.ZSPMDM + "</zspm_dm>" + //征收品目代码
                                                    "       <sssq_q>" + selected.SSSQ_Q + "</sssq_q>" + //所属期起
                                                    "       <sssq_z>" + selected.SSSQ_Z + "</sssq_z>" + //所属期止
                                                    "       <se>" + selected.SKJE + "</se>" + //实缴金额
                                            "  </business>" +
                                         "</taxML>";
                        // The INVALID branch sends the same request body as the USED branch, but
                        // to the SETKK_2 service.
                        string returnData = Common.doServiceForNew(PTAService.SETKK_2, strParam);
                        XmlDocument document = new XmlDocument();

                        //加载返回的xml信息
                        document.LoadXml(returnData);
                        returnMessage = Convert.ToString(document.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        stReturnCode = Convert.ToString(document.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Success is decided the same way as in the USED branch, by returnCode
                        // "100".
                        if (stReturnCode.Equals("100"))
                        {
                            Common.ShowMesssgeBoxMibeto("扣款成功！");
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(returnMessage.ToString());
                        }
                    }
                }
                    else
                    {
                    // This message appears when no usable row is selected.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "获取前台数据异常！");                        
                    }
                    //拼接XML数据
                    if (selected != null)
                    {
                        // The grid is refreshed using the row's own levy item and its sssq_q and
                        // sssq_z period rather than the pickers' range, so afterwards the grid
                        // lists only rows matching that item and period.
                        JointXML(stQYSH, selected.ZSXMDM, selected.SSSQ_Q, selected.SSSQ_Z);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 扣款原因点击按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                // KKSBYY is filled, and CKButton set, only when the server sent a non-empty kksbyy
                // for the row; otherwise the default value is shown.
                UC_KKSBXXEntity selected = this.dataGrid_KKCX.SelectedItem as UC_KKSBXXEntity;
                // Exceptions here are shown in a message box, as in the other handlers.
                Common.ShowMesssgeBoxMibeto(selected.KKSBYY);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// 上报信息查询XML数据拼接
        /// </summary>
        /// <param name="stQYSH">企业税号</param>
        /// <param name="stZSXMDM">征收项目代码</param>
        /// <param name="dStartTime">起始日期</param>
        /// <param name="dEndTime">终止日期</param>
        private void JointXML(string stQYSH, string stZSXMDM, string dStartTime, string dEndTime)
        {
            //发送给服务器的code代码
            string code = "";
            // This holds the returnData node, whose element children each become one grid row.
            XmlNode countNode = null;

            //被封装成文件的参数  
            string strParam = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML>" +
             "  <business comment=\"扣款失败信息查询请求报文\">" +
                   "       <nsrsbh>" + stQYSH + "</nsrsbh>" +
                   "       <zsxm_dm>" + stZSXMDM + "</zsxm_dm>" +
                   "       <sssq_q>" + dStartTime + "</sssq_q>" +
                   "       <sssq_z>" + dEndTime + "</sssq_z>" +
             "  </business>" +
             "</taxML>";

            //扣款失败信息查询服务接口
            string returnData = Common.doServiceForNew(PTAService.QUERYKKSBXX, strParam);

            // The reply must be well-formed XML, or LoadXml throws to the calling handler's catch
            // block.
            XmlDocument document = new XmlDocument();

            //加载返回的xml信息
            document.LoadXml(returnData);
            // returnMessage is stored in the field and later decides whether the grid is updated.
            returnMessage = Convert.ToString(document.SelectSingleNode("taxML/business/returnMessage").InnerText);
            code = Convert.ToString(document.SelectSingleNode("taxML/business/returnCode").InnerText);

            // The list stays empty when returnCode is not "100" or when returnData is absent.
            List<UC_KKSBXXEntity> listEnitty = new List<UC_KKSBXXEntity>();

            if (code.Equals("100"))
            {
                // Each element child of returnData is one record. Its element children are
                // name/value pairs mapped onto the entity by tag name.
                countNode = document.SelectSingleNode("taxML/business/returnData");
                if (countNode != null)
                {
                    foreach (XmlNode xnode in countNode.ChildNodes)
                    {
                        UC_KKSBXXEntity entity = new UC_KKSBXXEntity();
                        // Whitespace, comments and other non-element nodes are skipped, and the
                        // entity created for them is never added to the list.
                        if (xnode.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode ee in xnode.ChildNodes)
                            {
                                if (ee.NodeType == XmlNodeType.Element)
                                {
                                    // Tags not listed here fall through to default and are
                                    // ignored.
                                    switch (ee.Name)
                                    {
                                        case "zsxm_dm":
                                            entity.ZSXMDM = ee.InnerText;
                                            // The levy-item name is looked up by code in the
                                            // dictionary returned by BindingDictionary, which is
                                            // called again for every zsxm_dm element.
                                            entity.ZSXMMC = Common.BindingDictionary(JDBH.LEVYITEMSTYPE)[ee.InnerText];
                                            break;
                                        case "pzzl_dm":
                                            entity.PZZLDM = ee.InnerText;
                                            break;
                                        case "pzzl_mc":
                                            entity.PZZLMC = ee.InnerText; ;
                                            break;
                                         case "yzpzxh":
                                            entity.YZPZXH = ee.InnerText;
                                             break;
                                        case "zspm_dm":
                                            entity.ZSPMDM = ee.InnerText;
                                            break;
                                        case "kprq":
                                            entity.KPRQ = ee.InnerText;
                                            break;
                                        case "sssq_q":
                                            entity.SSSQ_Q = ee.InnerText;
                                            break;
                                        case "sssq_z":
                                            entity.SSSQ_Z = ee.InnerText;
                                            break;
                                        case "skje":
                                            entity.SKJE = ee.InnerText;
                                            break;
                                        case "kksbyy":
                                            // An empty reason leaves KKSBYY and CKButton at their
                                            // defaults.
                                            if (!string.IsNullOrEmpty(ee.InnerText))
                                            {
                                                entity.KKSBYY = ee.InnerText;
                                                entity.CKButton = true;
                                            }
                                            break;
                                        case "spzfbz":
                                            // Only the exact text "Y" marks the voucher as voided
                                            // (INVALID); anything else, including an empty value,
                                            // maps to USED. This value picks the service in
                                            // Button_Click.
                                            if (ee.InnerText.ToString() == "Y")
                                            {
                                                entity.SPZFBZ = SPZF.INVALID.ToString();
                                                stSPZF = ee.InnerText;
                                            }
                                            else
                                            {
                                                entity.SPZFBZ = SPZF.USED.ToString();
                                                stSPZF = ee.InnerText;
                                            }
                                            break;

                                        case "isKkToday":
                                            // "Y" maps to ISKK and any other text to NOTKK. This
                                            // result feeds the KKButton rule below.
                                            if (ee.InnerText.ToString() == "Y")
                                            {
                                                stISKK = ee.InnerText;
                                            entity.Today_KKBZ = ISJRSFKK.ISKK.ToString();                                                
                                            }
                                            else
                                            {
                                                stISKK = ee.InnerText;
                                                entity.Today_KKBZ = ISJRSFKK.NOTKK.ToString();
                                            }
                                            break;
                                        case "kkbz":
                                            // "Y" maps to KKBZ.Y and any other text to KKBZ.N.
                                            if (ee.InnerText.ToString() == "Y")
                                            {
                                                stISKK = ee.InnerText;
                                                entity.KKBZ = KKBZ.Y.ToString();                                               
                                            }
                                            else
                                            {
                                                stISKK = ee.InnerText;
                                                entity.KKBZ = KKBZ.N.ToString();                                               
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }

                            //补充扣款按钮设置逻辑
                            if (entity.Today_KKBZ == "未发起款")
                            {
                                // KKButton is true only when Today_KKBZ equals "未发起款" and KKBZ
                                // equals "可扣款"; every other combination leaves it false.
                                if (entity.KKBZ == "可扣款")
                                    entity.KKButton = true;
                                else
                                    entity.KKButton = false;
                            }
                            else
                                entity.KKButton = false;
                            
                            // Rows are added in the order the server returns them.
                            listEnitty.Add(entity);
                        }
                    }
                }
            }
            // The grid is updated only when returnMessage is exactly "成功", whatever the
            // returnCode. Otherwise the message is shown and the grid keeps its previous rows.
            if (returnMessage != "成功")
            {
                Common.ShowMesssgeBoxMibeto(returnMessage.ToString());
                return;
            }
                  
            // Clearing ItemsSource before assigning the new list replaces all rows from the
            // previous query, and an empty list empties the grid.
            dataGrid_KKCX.ItemsSource = null;
            dataGrid_KKCX.ItemsSource = listEnitty;
        }
    }
}
