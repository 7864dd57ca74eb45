/*
 * Runs the declaration stage of the small-enterprise financial report notes. ChangeButtonStatus
 * maps a fill-in state code to the look and visibility of the save, verify, submit and reset
 * buttons and their two progress shapes. JointSubmitXML turns the rows of the seven note grids
 * into a taxML request string. Submit asks for confirmation and shows a progress window, then,
 * depending on the result code, either records the declaration, refreshes the navigation tree and
 * locks the grids, or logs and shows the returned errors. The methods share class fields such as
 * TBRQ, _TBZT, CWBBLB_DM, SSKSRQ/SSJSRQ and ldwindow, and the report entity stored in this
 * control's Resources under "CWBBBaseEntity".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : System.Windows.Controls.UserControl
    {
        #region 按钮状态切换、显隐控制
        /// <summary>
        /// 按钮状态切换、显隐控制
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // TBZT is a state code string: "0", "1" and "2" progressively highlight the save
                // and verify steps, while "3" and "4" hide every action control. Any other value,
                // including null, matches the default case and leaves the current look unchanged.
                switch (TBZT)
                {
                    // State "0" gives both progress shapes the same fill and stroke pair and puts
                    // every button in the Normal style, so no step appears completed.
                    case "0":
                        baSaveAndVerification.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnSave.Visibility = System.Windows.Visibility.Visible;
                        btnVerification.Visibility = System.Windows.Visibility.Visible;
                        btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    // State "1" switches only the save shape and btnSave to the highlighted pair
                    // and the Activate style, marking the save step as done.
                    case "1":
                        baSaveAndVerification.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnSave.Visibility = System.Windows.Visibility.Visible;
                        btnVerification.Visibility = System.Windows.Visibility.Visible;
                        btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    // State "2" highlights both shapes and activates save and verify, leaving
                    // submit and reset in the Normal style.
                    case "2":
                        baSaveAndVerification.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnSave.Visibility = System.Windows.Visibility.Visible;
                        btnVerification.Visibility = System.Windows.Visibility.Visible;
                        btnSubmit.Visibility = System.Windows.Visibility.Visible;
                        btnReset.Visibility = System.Windows.Visibility.Visible;
                        break;
                    //申报状态-已申报
                    case "3":
                        // States "3" and "4" only collapse the controls and leave colours and
                        // IsEnabled untouched. A later call with "0" to "2" shows them again
                        // because those cases set Visibility back to Visible explicitly.
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case "4":
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 本地校验
        /// <summary>
        /// 本地校验 
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> VerificationForm()
        {
            try
            {
                Dictionary<string, string> oResult = new Dictionary<string, string>();

                if (!oResult.ContainsKey("2"))
                {
                    oResult.Clear();
                    oResult.Add("0", "校验通过");

                    return oResult;
                }
                else
                {
                    return oResult;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 组织提交Xml
        /// <summary>
        /// 追加金额节点，空值或“— —”按0处理
        /// </summary>
        private static void AppendAmountNode(StringBuilder sb, string sNodeName, string sValue)
        {
            // Null, empty and the dash placeholder "— —" all become "0", so every amount element
            // is present with a number. For example, an empty QMSJ is written as
            // <fzb1_qmsj>0</fzb1_qmsj>.
            string sText = (!string.IsNullOrEmpty(sValue) && !sValue.Equals("— —")) ? sValue : "0";
            // The value is inserted as given. Thousands separators such as "1,200.00" are only
            // removed later, when JointSubmitXML strips every comma from the finished string.
            sb.Append("<" + sNodeName + ">" + sText + "</" + sNodeName + ">" + Environment.NewLine);
        }

        /// <summary>
        /// 组织提交Xml-征期内
        /// </summary>
        private string JointSubmitXML()
        {
            //获取报表基础信息
            CWBBBaseEntity oCWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            // TBRQ is refreshed from the report date only when the entity is present. Otherwise
            // the field keeps whatever value it already had, and that value is written to tbrq and
            // sbrq below.
            if (oCWBBBaseEntity != null)
            {
                TBRQ = oCWBBBaseEntity.BBRQ;
            }

            // Only report category "07" produces a document. Any other CWBBLB_DM skips the switch
            // and the method returns null.
            switch (CWBBLB_DM)
            {
                case "07":
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        //00表头
                        sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                        sb.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" cnName=\"slSbbtjCwbb2013XqyFzRequest\" xsi:type=\"slSbbtjCwbb2013XqyFzRequest\" name=\"String\">" + Environment.NewLine);
                        sb.Append("<cwbbxqysbFzxx>" + Environment.NewLine);
                        sb.Append("<head>" + Environment.NewLine);
                        // The string returned for the tax period is appended verbatim inside
                        // publicHead, after bbsq.
                        string sBSXQ = Common.GetBSXQ(SSKSRQ, SSJSRQ);
                        sb.Append("<publicHead>" + Environment.NewLine);
                        // Taxpayer ID and name come from the currently selected enterprise in App.
                        // The period end SSJSRQ, formatted as yyyyMMdd, becomes bbsq.
                        sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                        sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                        sb.Append("<tbrq>" + TBRQ.ToString("yyyyMMdd") + "</tbrq>" + Environment.NewLine);
                        sb.Append("<bbsq>" + SSJSRQ.ToString("yyyyMMdd") + "</bbsq>" + Environment.NewLine);
                        sb.Append(sBSXQ);
                        sb.Append("</publicHead>" + Environment.NewLine);
                        sb.Append("<privateHead>" + Environment.NewLine);
                        sb.Append("<slr/>" + Environment.NewLine);
                        sb.Append("<slrq/>" + Environment.NewLine);
                        sb.Append("<slswjgDm/>" + Environment.NewLine);
                        sb.Append("<slswjgMc/>" + Environment.NewLine);
                        sb.Append("</privateHead>" + Environment.NewLine);
                        sb.Append("</head>" + Environment.NewLine);
                        sb.Append("<body>" + Environment.NewLine);
                        sb.Append("<xqyFzCwbbxx>" + Environment.NewLine);

                        //附注表1
                        sb.Append("<fzb1>" + Environment.NewLine);
                        // Each note grid's DataSource is enumerated and every row is cast to that
                        // table's entity type, so a row of another type throws inside the foreach.
                        // An empty grid still yields the open and close tags of its section.
                        foreach (NotionsDQTZDPLEntity oDQTZDPL in rdgNotionsDQTZDPL.DataSource)
                        {
                            sb.Append("<fzb1_tbxx>" + Environment.NewLine);
                            // Each row becomes one tbxx element whose tblc is the row's ID,
                            // followed by that table's amount columns in a fixed order.
                            sb.Append("<fzb1_tblc>" + oDQTZDPL.ID + "</fzb1_tblc>" + Environment.NewLine);
                            AppendAmountNode(sb, "fzb1_qmzmye", oDQTZDPL.QMZMYE);
                            AppendAmountNode(sb, "fzb1_qmsj", oDQTZDPL.QMSJ);
                            AppendAmountNode(sb, "fzb1_qmzmyeyqmsjce", oDQTZDPL.QMZMYEYQMSJDCE);
                            sb.Append("</fzb1_tbxx>" + Environment.NewLine);
                        }
                        sb.Append("</fzb1>" + Environment.NewLine);

                        //附注表2
                        sb.Append("<fzb2>" + Environment.NewLine);
                        foreach (NotionsYSZKAZLJGPLEntity oYSZKAZLJGPL in rdgNotionsYSZKAZLJGPL.DataSource)
                        {
                            sb.Append("<fzb2_tbxx>" + Environment.NewLine);
                            sb.Append("<fzb2_tblc>" + oYSZKAZLJGPL.ID + "</fzb2_tblc>" + Environment.NewLine);
                            AppendAmountNode(sb, "fzb2_qmzmye", oYSZKAZLJGPL.QMZMYE);
                            AppendAmountNode(sb, "fzb2_nczmye", oYSZKAZLJGPL.NCZMYE);
                            sb.Append("</fzb2_tbxx>" + Environment.NewLine);
                        }
                        sb.Append("</fzb2>" + Environment.NewLine);

                        //附注表3
                        sb.Append("<fzb3>" + Environment.NewLine);
                        foreach (NotionsCHPLEntity oCHPL in rdgNotionsCHPL.DataSource)
                        {
                            sb.Append("<fzb3_tbxx>" + Environment.NewLine);
                            sb.Append("<fzb3_tblc>" + oCHPL.ID + "</fzb3_tblc>" + Environment.NewLine);
                            AppendAmountNode(sb, "fzb3_qmzmye", oCHPL.QMZMYE);
                            AppendAmountNode(sb, "fzb3_qmsj", oCHPL.QMSJ);
                            AppendAmountNode(sb, "fzb3_qmzmyeyqmsjce", oCHPL.QMZMYEYQMSJDCE);
                            sb.Append("</fzb3_tbxx>" + Environment.NewLine);
                        }
                        sb.Append("</fzb3>" + Environment.NewLine);

                        //附注表4
                        sb.Append("<fzb4>" + Environment.NewLine);
                        foreach (NotionsGDZCPLEntity oGDZCPL in rdgNotionsGDZCPL.DataSource)
                        {
                            sb.Append("<fzb4_tbxx>" + Environment.NewLine);
                            sb.Append("<fzb4_tblc>" + oGDZCPL.ID + "</fzb4_tblc>" + Environment.NewLine);
                            AppendAmountNode(sb, "fzb4_yj", oGDZCPL.YJ);
                            AppendAmountNode(sb, "fzb4_ljzj", oGDZCPL.LJZJ);
                            AppendAmountNode(sb, "fzb4_qmzmjz", oGDZCPL.QMZMJZ);
                            sb.Append("</fzb4_tbxx>" + Environment.NewLine);
                        }
                        sb.Append("</fzb4>" + Environment.NewLine);

                        //附注表5
                        sb.Append("<fzb5>" + Environment.NewLine);
                        foreach (NotionsYFZGXCMXBEntity oYFZGXCMXB in rdgNotionsYFZGXCMXB.DataSource)
                        {
                            sb.Append("<fzb5_tbxx>" + Environment.NewLine);
                            sb.Append("<fzb5_tblc>" + oYFZGXCMXB.ID + "</fzb5_tblc>" + Environment.NewLine);
                            AppendAmountNode(sb, "fzb5_qmzmye", oYFZGXCMXB.QMZMYE);
                            AppendAmountNode(sb, "fzb5_nczmye", oYFZGXCMXB.NCZMYE);
                            sb.Append("</fzb5_tbxx>" + Environment.NewLine);
                        }
                        sb.Append("</fzb5>" + Environment.NewLine);

                        //附注表6
                        sb.Append("<fzb6>" + Environment.NewLine);
                        foreach (NotionsYJSFMXBEntity oYJSFMXB in rdgNotionsYJSFMXB.DataSource)
                        {
                            sb.Append("<fzb6_tbxx>" + Environment.NewLine);
                            sb.Append("<fzb6_tblc>" + oYJSFMXB.ID + "</fzb6_tblc>" + Environment.NewLine);
                            AppendAmountNode(sb, "fzb6_qmzmye", oYJSFMXB.QMZMYE);
                            AppendAmountNode(sb, "fzb6_nczmye", oYJSFMXB.QCZMYE);
                            sb.Append("</fzb6_tbxx>" + Environment.NewLine);
                        }
                        sb.Append("</fzb6>" + Environment.NewLine);

                        //附注表7
                        sb.Append("<fzb7>" + Environment.NewLine);
                        foreach (NotionsLRFPBEntity oLRFPB in rdgNotionsLRFPB.DataSource)
                        {
                            sb.Append("<fzb7_tbxx>" + Environment.NewLine);
                            sb.Append("<fzb7_tblc>" + oLRFPB.ID + "</fzb7_tblc>" + Environment.NewLine);
                            AppendAmountNode(sb, "fzb7_bnje", oLRFPB.BNJE);
                            AppendAmountNode(sb, "fzb7_snje", oLRFPB.SNJE);
                            sb.Append("</fzb7_tbxx>" + Environment.NewLine);
                        }
                        sb.Append("</fzb7>" + Environment.NewLine);

                        sb.Append("</xqyFzCwbbxx>" + Environment.NewLine);
                        sb.Append("</body>" + Environment.NewLine);
                        // The body section is closed with a literal bodyAffix element. headAffix
                        // then follows as a sibling of cwbbxqysbFzxx, still inside taxML.
                        sb.Append("<bodyAffix>Text</bodyAffix>" + Environment.NewLine);
                        sb.Append("</cwbbxqysbFzxx>" + Environment.NewLine);

                        sb.Append("<headAffix>" + Environment.NewLine);
                        sb.Append("<sbfsDm>32</sbfsDm>" + Environment.NewLine);
                        sb.Append("<zsxmDm>01</zsxmDm>" + Environment.NewLine);
                        sb.Append("<pzzlDm>01</pzzlDm>" + Environment.NewLine);
                        sb.Append("<lsbBz>S</lsbBz>" + Environment.NewLine);
                        sb.Append("<sbrq>" + TBRQ.ToString("yyyyMMdd").PadRight(6, '0') + "</sbrq>" + Environment.NewLine);
                        sb.Append("</headAffix>" + Environment.NewLine);
                        sb.Append("</taxML>" + Environment.NewLine);

                        // Every comma in the whole document is removed here, which turns amounts
                        // like "12,345.67" into "12345.67". The same removal also applies to any
                        // comma in the enterprise name or other inserted text.
                        return sb.ToString().Replace(",", "");
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
            }

            // Reached for every category other than "07". Callers have to handle a null result.
            return null;
        }
        #endregion

        #region 提交到后台
        /// <summary>
        /// 提交到后台-征期内
        /// </summary>
        private void Submit()
        {
            try
            {
                #region 定义主体数据参数
                string sHttpResult = null; ;
                string sResult = null;
                //获取报表基础信息
                CWBBBaseEntity oCWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                // Without the report entity in Resources, the whole method does nothing: no
                // prompt, no window and no state change.
                if (oCWBBBaseEntity != null)
                {
                    #region 记录对外输出数据统计的内容
                    string sstrTJNR = string.Empty;

                    // The confirmation text depends on the report date's month. A June BBRQ
                    // produces the date followed by the second-quarter suffix, while months other
                    // than 3, 6, 9 and 12 leave sstrTJNR empty and the prompt shows only the
                    // surrounding text.
                    switch (oCWBBBaseEntity.BBRQ.Month)
                    {
                        case 3:
                            sstrTJNR = oCWBBBaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第一季度）";
                            break;
                        case 6:
                            sstrTJNR = oCWBBBaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第二季度）";
                            break;
                        case 9:
                            sstrTJNR = oCWBBBaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第三季度）";
                            break;
                        case 12:
                            sstrTJNR = oCWBBBaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第四季度）";
                            break;
                    }
                    #endregion

                    //系统信息提示
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, "您即将申报的是：" + System.Environment.NewLine + sstrTJNR + System.Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.Yes)
                    {
                        #region 创建进度窗口
                        // The progress window is created only after the user answers Yes. Each
                        // outcome branch closes it before showing its own message box, and the
                        // catch block closes it as well.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        #endregion

                        #region 提交
                        // The "100" branch logs success, locks the buttons, records the
                        // declaration, writes statistics, updates the tree or the status cache,
                        // and disables the grids. Every other value takes the error branch, which
                        // reports sResult.
                        if (sHttpResult.Equals("100"))
                        {
                            //提交日志
                            ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                            ldwindow.Close();

                            //按钮状态设定
                            _TBZT = "3";
                            // State "3" hides all action buttons. The declaration record is then
                            // written with status 2, keyed by _CZWDBH, and linked to an apply key
                            // built from the tax ID, the cached PZZL_DM and SSJSRQ. The cache
                            // lookup needs entries for both the tax ID and CWBBLB_DM.
                            ChangeButtonStatus(_TBZT);

                            //更新SB_SBJLB状态
                            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH,
                                                                    App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].PZZL_DM,
                                                                    SSJSRQ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = "JRLCWBB",
                                SBLBDM = CWBBLB_DM,
                                SSSQQ = SSKSRQ,
                                SSSQZ = SSJSRQ,
                                SBZT = (short)2,
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });

                            #region 统计数据导出
                            // The statistics write-back is flagged "true" here. The error branch
                            // sends "false" together with the error text.
                            Common.ExecuteDataWriteBack("数据统计", sstrTJNR,
                                App.SelectedQYXX.QYSH, "true", null);
                            #endregion

                            //设定导航树中的“已申报”状态
                            if (oCWBBBaseEntity.BBRQ.AddMonths(3).Month >= serverDate.Month//BBRQ是季度末最后一天，所以比较季度是否相等减少误差
                                //判断此次申报是否为下期的申报
                                && serverDate.Month >= oCWBBBaseEntity.BBRQ.Month)//BBRQ:3/6/9/12 serverDate.month:3/6/9/12 即申报的是当月份申报需要修改状态
                            {
                                #region 获取government.tree的TreeView控件
                                // The node is marked directly when the server month falls between
                                // the report month and the report month plus three. For BBRQ in
                                // March and a server date in April, 6 >= 4 and 4 >= 3 hold. For
                                // BBRQ in December and a server date in January, 3 >= 1 holds but
                                // 1 >= 12 fails, so the next-declaration lookup runs instead.
                                System.Windows.Controls.TreeView oTreeViewHistory = ((((this.Parent as System.Windows.Controls.TabItem).Parent as System.Windows.Controls.TabControl).Parent as System.Windows.Controls.Grid).FindName("GuideTreeView") as System.Windows.Controls.TreeView);
                                #endregion
                                // The parent chain assumes this control sits in a TabItem inside a
                                // TabControl inside a Grid that owns GuideTreeView. A different
                                // hierarchy makes one of the casts null and throws before the node
                                // is updated.
                                Common.SetTreeNodeTextByID(oTreeViewHistory, "F71AFE80700F1D68E040007F01003029", "已申报",
                                    CWBBLB_DM);
                            }
                            else
                            {
                                #region 服务调用：获取当前共同申报制度下企业的下期申报时间
                                // The service returns key/value pairs. Key "100" carries the next
                                // declaration date as text, and any other key carries a message.
                                Dictionary<string, string> olstNextDeclarationDate =
                                    ServerConfigManager.GetNextDeclarationDate(App.SelectedQYXX.QYSH, oCWBBBaseEntity.BBRQ, CWBBLB_DM);
                                #endregion

                                #region 取服务调用的返回值
                                foreach (KeyValuePair<string, string> okvResult in olstNextDeclarationDate)
                                {
                                    // The date is parsed with Convert.ToDateTime, so unparsable
                                    // text throws and ends in the catch block. It is compared
                                    // against the server date truncated to midnight, which means a
                                    // next date equal to today still marks the node.
                                    if (okvResult.Key.Equals("100"))
                                    {
                                        //说明下期申报时间已经大于系统当前时间
                                        if (Convert.ToDateTime(okvResult.Value) >=
                                            new DateTime(serverDate.Year, serverDate.Month, serverDate.Day))
                                        {
                                            #region 获取government.tree的TreeView控件
                                            System.Windows.Controls.TreeView oTreeViewCurrent =
                                                ((((this.Parent as System.Windows.Controls.TabItem).Parent as System.Windows.Controls.TabControl).Parent
                                                    as System.Windows.Controls.Grid).
                                                    FindName("GuideTreeView") as System.Windows.Controls.TreeView);
                                            #endregion

                                            Common.SetTreeNodeTextByID(oTreeViewCurrent, "F71AFE80700F1D68E040007F01003029", "已申报",
                                                CWBBLB_DM);
                                        }
                                        else
                                        {
                                            // When the next declaration date is already past, the
                                            // tree is left as it is. Instead, the app-wide status
                                            // cache for this enterprise and category gets the new
                                            // period end and status "01", and
                                            // ApplyEndDateForFinancial is set to the same date.
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]
                                                    [CWBBLB_DM].SBSSQZ = okvResult.Value;
                                            App.ApplyEndDateForFinancial = Convert.ToDateTime(okvResult.Value);
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]
                                                    [CWBBLB_DM].SBZT_DM = "01";
                                        }
                                    }
                                    else
                                    {
                                        // Each non-"100" entry is shown as a separate warning, so
                                        // several entries produce several message boxes.
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, okvResult.Value);
                                    }
                                }
                                #endregion
                            }

                            // The success message comes after the tree or cache update and before
                            // the grids are locked.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Message, "申报成功。");

                            #region Section1
                            // Disabling the note grids stops any further editing of the declared
                            // data on this control.
                            this.gDQTZDPL_XQYFZ.IsEnabled = false;
                            this.gYSZKAZLJGPL_XQYFZ.IsEnabled = false;
                            this.gCHPL_XQYFZ.IsEnabled = false;
                            this.gGDZCPL_XQYFZ.IsEnabled = false;
                            this.gDQTZDPL_XQYFZ.IsEnabled = false;
                            this.gYFZGXCMXB_XQYFZ.IsEnabled = false;
                            this.gYJSFMXB_XQYFZ.IsEnabled = false;
                            this.gLRFPB_XQYFZ.IsEnabled = false;
                            #endregion

                            #region 签章
                            Common.GovernmentPushAuthentication("025");
                            #endregion
                        }
                        else
                        {
                            #region 中断提交，提示错误信息
                            //提交日志
                            ServerConfigManager.MibetoUserRecord("提交",
                                sResult.Replace("|", Environment.NewLine), null, null);
                            // The error branch closes the progress window first, after logging the
                            // error text with each "|" turned into a line break. For example,
                            // "A|B" becomes two lines.
                            ldwindow.Close();

                            //自定义统计数据写入函数
                            Common.ExecuteDataWriteBack("数据统计", sstrTJNR,
                                App.SelectedQYXX.QYSH, "false", sResult.Replace("|", Environment.NewLine));

                            //按钮状态设定
                            _TBZT = "2";
                            // State "2" brings every button back into view, so the user can
                            // correct the data and submit again.
                            ChangeButtonStatus(_TBZT);

                            //输出错误日志
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning,
                                sResult.Replace("|", Environment.NewLine));
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                #region 异常处理
                //提交日志
                ServerConfigManager.MibetoUserRecord("提交",
                    ex.Message, null, null);
                // Exceptions from any step are logged with their message, the progress window is
                // closed, and the exception is passed on to the caller.
                ldwindow.Close();

                throw ex;
                #endregion
            }
        }
        #endregion
    }
}
