/*
 * Runs a tax-filing navigation screen: a guide tree on the left, a bar of guide buttons, and a
 * FabTab tab control on the right where each tree node's screen opens as a tab. On load, a
 * one-shot timer and a background worker build the button bar from the login result's function
 * list. InitTreeNode fills the tree from the configured children of a guide button and may open a
 * default tab. A left click on a tree node passes a chain of gates (notices, filing-status checks,
 * per-node prerequisites), then its ActionType decides whether to focus, replace or add a tab.
 * State is shared through static members of Common and App, such as the selected enterprise's
 * report status dictionary, the tab control reference, and flags like IsAdd and DicShowTableName
 * that are set before a tab opens.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.EventArgs;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT;
using Mibeto.KJPT.ClientEntity;
using FabTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Collections.ObjectModel;

namespace LANVEREN.UserControls
{
    public partial class TreeAndContentControl : UserControl
    {
        #region{   构造函数  }
        /// <summary>
        /// Loading window shown while the refresh button re-reads statuses; it is kept as a field
        /// so the catch in the button handler can close it.
        /// </summary>
        private LoadlingWindow ldwindow;
        public static LoadlingWindow lw;
        /// <summary>
        /// 当菜单处于刷新时忽略。
        /// </summary>
        private bool IsFirstLoading = true;
        /// <summary>
        /// Created in the constructor and placed into gdtreebutton by InitAppByTreeButtonConfig;
        /// its GuideButtonClicked event drives the refresh action.
        /// </summary>
        public ButtonGuideControl TheButtonGuideControl;
        GroupButtonGuideControl TheGroupButtonGuideControl;
        private List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited;
        private Dictionary<string, EnterpriseReportStatusEntity> curValue = new Dictionary<string, EnterpriseReportStatusEntity>();
        private string MSG_INFO_UC_SDSNB_CD = "各位尊敬的纳税人：" + Environment.NewLine
            + "     《中华人民共和国企业所得税年度纳税申报表（A类，2014年版）》自2015年1月1日起全面施行，其主附表的计算及表内、表间具有相应的逻校验关系。核定应税所得率方式的纳税人，通过《中华人民共和国企业所得税月（季）度和年度纳税申报表（B类，2014年版)）》办理汇算清缴。" + Environment.NewLine
            + "从目前已申报的情况看，数据差错较多。为提高企业的年度申报数据质量，依法正确履行纳税义务，方便企业一次性申报成功，避免到办税服厅更正申报，我们对现在的企业所得税网络申报系统进行了相应的升级调整。请下载安装并使用免费版（填表版）申报软件（含操作说明），在通过该软件校验后生成网上申报电子数据，完成2014年度企业所得税纳税申报。使用该免费版申报软件的过程中如有问题，请拨打示例服务公司服务电话：400-000-0000，028-00000000" + Environment.NewLine
            + "下载地址1：" + Environment.NewLine
            + "http://www.sc-n-tax.gov.cn/TaxWeb/template.go?_template=4493&typeid=15&titleid=2851&bz=1" + Environment.NewLine
            + "下载地址2：" + Environment.NewLine
            + "http://www.vendor.example/soft/public06/down-81.html" + Environment.NewLine
            + "或税企QQ群（询主管税务机关）";

        /// <summary>
        /// Wires the tree click and the guide-button events, then records usage statistics when an
        /// enterprise is already selected.
        /// </summary>
        public TreeAndContentControl()
        {
            this.InitializeComponent();
            // This handler listens to mouse-up rather than to a selection change, so clicking a
            // node that is already selected opens it again. The handler itself filters out clicks
            // that do not land on a node's text or icon.
            this.GuideTreeView.MouseLeftButtonUp += new MouseButtonEventHandler(GuideTreeView_MouseLeftButtonUp);

            TheButtonGuideControl = new ButtonGuideControl();
            TheButtonGuideControl.GuideButtonClicked += new ButtonGuideControl.GuideButtonClickedEventHandler(TheTreeButtonGuideControl_GuideButtonClicked);
            TheGroupButtonGuideControl = new GroupButtonGuideControl();
            TheGroupButtonGuideControl.GroupGuideButtonClicked += new GroupButtonGuideControl.GroupGuideButtonClickedEventHandler(TheGroupButtonGuideControl_GroupGuideButtonClicked);

            // Common.tabControl is static, so each new instance of this control replaces the
            // reference and the last one constructed wins.
            Common.tabControl = MyTableControl;
            //数据统计-功能按钮统计
            if (App.SelectedQYXX != null)
            {
                //三级目录数据统计开关
                Common.ExecuteDataWriteBack("数据统计", "网上申报>打开", App.SelectedQYXX.QYSH, "true", null);
                // Both statistics records use the selected enterprise's QYSH as the key.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>打开", App.SelectedQYXX.QYSH, "true", null);
            }
        }

        /// <summary>
        /// 初始化树
        /// 赋值TreeView根节点
        /// </summary>
        /// <param name="GBC"></param>
        public void InitTreeNode(GuideButtonConfigEntity GBC)
        {
            // Children are fetched by the button's ID and sorted ascending by JDPX, so root order
            // follows JDPX. Equal JDPX values keep the order GetChildrenByID returned, because
            // OrderBy is stable.
            List<MainConfigEntity> children = AppConfigManager.GetChildrenByID(GBC.ButtonID);
            List<MainConfigEntity> lstJDPX = children.OrderBy(p => p.JDPX).ToList();
            foreach (MainConfigEntity MCE in lstJDPX)
            {
                TreeNodeConfigEntity TNCE = new TreeNodeConfigEntity();
                TNCE.TreeNodeID = MCE.ID;
                TNCE.TreeNodeParentID = MCE.FJDZJ;
                TNCE.TreeNodeText = MCE.JDMC;
                TNCE.JDPX = MCE.JDPX;
                TNCE.PZZLDM = MCE.PZZLDM;
                TNCE.StorageLocation = MCE.StorageLocation;
                // When JDSX is null or empty, the image, title, action, action type and action
                // file all stay unset. A later click on such a node then returns early, because
                // TreeNodeAction is null.
                if (MCE.JDSX != null && MCE.JDSX != "")
                {
                    // ResolveString yields name/value pairs. Only the five names below are mapped
                    // and any other name is ignored; if a name repeats, the last value wins.
                    List<ResolveResultEntity> temp = AppConfigManager.ResolveString(MCE.JDSX);
                    foreach (ResolveResultEntity RRE in temp)
                    {
                        if (RRE.Name == "ImagePath")
                        {
                            TNCE.TreeNodeImagePath = RRE.Value;
                        }
                        else if (RRE.Name == "Title")
                        {
                            TNCE.ActionTitle = RRE.Value;
                        }
                        else if (RRE.Name == "Action")
                        {
                            TNCE.TreeNodeAction = RRE.Value;
                        }
                        else if (RRE.Name == "ActionType")
                        {
                            TNCE.ActionType = RRE.Value;
                        }
                        else if (RRE.Name == "ActionFile")
                        {
                            TNCE.ActionFile = RRE.Value;
                        }
                    }
                }
                // Each configured child becomes a root node of the tree, added in JDPX order.
                GuideTreeView.AddRootNode(TNCE);
            }
            // When the overdue flag is set, nothing is selected or opened automatically and the
            // user must click a node.
            if (!Common.IsZzrqOverdue)//判断是否过增值税申报截至日期
            {
                this.ShowDefaultView();
            }
        }
        #endregion
#region{   标签页面是否打开识别  }
        /// <summary>
        /// 标签页面打开次数
        /// </summary>
        private bool TabItemOpenTimes(string UcWillOpen, TreeNodeConfigEntity TNCClicked)
        {
            // Returns true when no open tab blocks opening the clicked node. It returns false
            // after it has already focused or removed the conflicting tab. Only tabs whose content
            // is a UserControl are considered.
            try
            {
                //查询标签页里是否已经打开了相同的界面，如有这提示用户。
                //判断界面名相同UserControl的FullName,因为是相同界面
                foreach (object o in MyTableControl.Items)
                {
                    if (o is FabTabItem)
                    {
                        FabTabItem tabItem = (FabTabItem)o;

                        UserControl uc = tabItem.Content as UserControl;
                        if (uc != null)
                        {
                            // For action type "1", a tab whose header equals ActionTitle is
                            // focused. For "2", a tab holding the same UserControl type is removed
                            // so the caller can open a fresh one. Any other type skips every
                            // check, so the method returns true.
                            switch (TNCClicked.ActionType)
                            {
                                case "1":
                                    if (tabItem.Header.ToString() == TNCClicked.ActionTitle)
                                    {
                                        this.MyTableControl.SelectedItem = tabItem;
                                        return false;
                                    }
                                    // Only type "1" falls through to the conflict rules below;
                                    // types "2" and others continue with the next tab.
                                    break;
                                case "2":
                                    if (uc.GetType().FullName == UcWillOpen)
                                    {
                                        this.MyTableControl.Items.Remove(tabItem);
                                        return false;
                                    }
                                    continue;
                                default:
                                    continue;
                            }


                            // The correction text is removed from both headers before comparing,
                            // so a normal filing tab and its correction tab count as the same
                            // screen, e.g. "X申报更正" and "X" match. The warning is shown only for
                            // children of the one parent ID compared here.
                            if (tabItem.Header.ToString().Replace("申报更正", "") == TNCClicked.ActionTitle.Replace("申报更正", ""))
                            {
                                if (TNCClicked.TreeNodeParentID != null && TNCClicked.TreeNodeParentID == "F71AFE80700F1D68E040007F01003026")
                                {
                                    Common.ShowMesssgeBoxMibeto(TNCClicked.ActionTitle.Replace("更正申报", "") + "财务报表正常申报和更正申报模块只能同时开启一个模块！");
                                }
                                this.MyTableControl.SelectedItem = tabItem;
                                return false;
                            }
                            // VAT screens under this parent ID exclude each other: a clicked VAT
                            // node is refused while any tab whose header contains VAT is open. The
                            // three headers named here are exempt.
                            if ((TNCClicked.TreeNodeParentID.Contains("F71AFE80700F1D68E040007F01003009") && TNCClicked.TreeNodeText.Contains("增值税") && tabItem.Header.ToString().Contains("增值税")) && !tabItem.Header.ToString().Equals("增值税抵扣凭证稽核结果通知书确认") && !tabItem.Header.ToString().Equals("增值税（小规模）申报") && !tabItem.Header.ToString().Equals("智税助手（增值税）"))
                            {
                                Common.ShowMesssgeBoxMibeto("增值税申报表（适用于一般纳税人）和增值税纳税申报一表集成辅助系统只能同时开启一个模块！");
                                this.MyTableControl.SelectedItem = tabItem;
                                return false;
                            }
                            // The two rules below are symmetric: whichever of a pair of screens is
                            // clicked, an open tab of the other one is focused and the click is
                            // refused.
                            if ((TNCClicked.TreeNodeText.Contains("智税助手（增值税）") && tabItem.Header.ToString().Contains("增值税（小规模）")) || (TNCClicked.TreeNodeText.Contains("增值税（小规模）") && tabItem.Header.ToString().Contains("智税助手（增值税）")))
                            {
                                Common.ShowMesssgeBoxMibeto(" 智税助手（增值税）和小规模增值税常规申报表只能同时开启一个模块！");
                                this.MyTableControl.SelectedItem = tabItem;
                                return false;
                            }
                            if ((TNCClicked.TreeNodeText.Contains("企业所得税A类（年报，2017版）") && tabItem.Header.ToString().Contains("智税助手（企业所得税年报A类）")) || (TNCClicked.TreeNodeText.Contains("智税助手（企业所得税年报A类）") && tabItem.Header.ToString().Contains("企业所得税A类（年报，2017版）")))
                            {
                                Common.ShowMesssgeBoxMibeto(" 企业所得税A类（年报，2017版）和智税助手（企业所得税年报A类）只能同时开启一个模块！");
                                this.MyTableControl.SelectedItem = tabItem;
                                return false;
                            }
                        }
                    }
                }
                //遍历完所有TAB项，没有找到。
                return true;
            }
            catch (Exception ee)
            {
                throw ee;
            }

        }
#endregion
#region{   树状态列表左键点击  }

        /// <summary>
        /// Handles a click on a tree node. After the gates below pass, it opens, focuses or
        /// replaces a tab for the node and records the visit. Any exception is shown in the system
        /// error box instead of propagating.
        /// </summary>
        private void GuideTreeView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Only clicks whose original source is a TextBlock or an Image are handled, so
                // clicks on the expander toggle or on empty row space do nothing.
                if (!(e.OriginalSource is TextBlock) && !(e.OriginalSource is Image))
                    return;
                TreeViewItem TVISelected = this.GuideTreeView.SelectedItem as TreeViewItem;
                if (TVISelected != null)
                {
                    // Each node carries its TreeNodeConfigEntity in Tag; items without one are
                    // ignored.
                    TreeNodeConfigEntity TNCClicked = TVISelected.Tag as TreeNodeConfigEntity;
                    if (TNCClicked == null)
                        return;
                    //已申报的节点不再弹出提醒
                    if (!TNCClicked.TreeNodeText.Contains("(已申报)"))
                        if (Common.ShowMessage(TNCClicked.TreeNodeID))
                            return;

                    // Nodes marked as filed skip the notice check above. Every node must then pass
                    // TreeNodeCheckSubmitedStat, which shows its own message before returning
                    // false.
                    if (!this.TreeNodeCheckSubmitedStat(TNCClicked, TVISelected, TNCClicked.ActionTitle))
                        return;

                    // Per-node prerequisites keyed by TreeNodeID. A return inside any case stops
                    // the click before a tab opens or the visit is recorded.
                    switch (TNCClicked.TreeNodeID)
                    {
                        case "S51e78837f0f74ca5a8c5acdedc667d7": //财务报表申报(一表集成)
                            // 如果企业上年未申报过年报，则不允许进去
                            if (TNCClicked.PZZLDM == "BDA0610994")
                            {
                                // The notice gate and the optional yes/no prompt come first.
                                // Choosing the no button passes this control to
                                // Common.CloseTabItemByUserControl and stops.
                                if (!Common.Notice("00000002")) return;
                                NewMessageEntity nme = Common.NewMessageShow("11111113");
                                if (nme != null)
                                {
                                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.信息, nme.XXNR, "温馨提示", MibetoMessageButtonType.是否, new ButtonMessage { yesMessage = nme.LeftButtonMessage, noMessage = nme.RightButtonMessage }) == MibetoMessageResult.否)
                                    {
                                        Common.CloseTabItemByUserControl(this);
                                        return; //不办理首选业务
                                    }
                                }
                                // The history query runs only when the status list holds no entry
                                // with SBZT_DM "00", a non-null CWBBLB_DM and a PZZL_DM starting
                                // with "N". This throws if no enterprise is selected or its QYSH
                                // has no status entry, and the outer catch then shows the error.
                                if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Values.Where(p => p.SBZT_DM == "00" && p.CWBBLB_DM != null && Common.strGetSubstring(p.PZZL_DM, 0, 1) == "N").ToList().Count() == 0)
                                {
                                    DateTime dtNow = Common.GetServerDataTime();
                                    DateTime nowTimeBefore1Year = Common.GetServerDataTime().AddYears(-1);
                                    // The query window starts on January 1 of the previous year
                                    // and ends at the current server time. For example, server
                                    // time 2024-05-10 gives a start of 2023-1-1.
                                    DateTime beginTime = DateTime.Parse(nowTimeBefore1Year.ToString("yyyy") + "-1-1");
                                    // 根据该纳税人的识别码查询申报历史记录
                                    List<UC_JRQYCWGYXXFKEntity> SBGYXX = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, beginTime, dtNow);
                                    // An annual report is recognized by period months that differ
                                    // by 11, e.g. SSSQQ 2023-01-01 and SSSQZ 2023-12-31 give 12 -
                                    // 1 = 11. Monthly and quarterly periods give 0 and 2. With no
                                    // such record the click is refused.
                                    if (SBGYXX.ToList().FindAll(o =>
                                        Convert.ToDateTime(o.SSSQZ).Month - Convert.ToDateTime(o.SSSQQ).Month == 11).Count == 0)
                                    {
                                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "              您未申报2018年年度财务报表，请先完成2018年年度财务报表申报，再进行企业所得税A类年度申报。由此给您带来的不便，敬请谅解！"
                                            + Environment.NewLine + "      温馨提示："
                                            + Environment.NewLine + "              由于金三系统申报数据延迟，若您已申报财务报表年报，系统依然提示您未申报，请稍后再试！");
                                        return;
                                    }
                                }
                            }
                            break;
                        case "EBCC12D8FFED401C90B5DCC87775HJKH"://（财务报表）旧系统年报
                            if (!Common.Notice("00000002")) return;
                            NewMessageEntity nmeOldFiles = Common.NewMessageShow("11111113");
                            if (nmeOldFiles != null)
                            {
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.信息, nmeOldFiles.XXNR, "温馨提示", MibetoMessageButtonType.是否, new ButtonMessage { yesMessage = nmeOldFiles.LeftButtonMessage, noMessage = nmeOldFiles.RightButtonMessage }) == MibetoMessageResult.否)
                                {
                                    Common.CloseTabItemByUserControl(this);
                                    return; //不办理首选业务
                                }
                            }
                            break;
                        case "F71AFE80700F1D68E040007F02005039"://企业清算所得税申报表
                            if (!Common.Notice("00000003")) return;
                            break;
                        case "EBCC12D8FFED402C90B5DCC87775HJwH"://企业清算所得税申报表A类
                            if (!Common.Notice("00000003")) return;
                            break;
                        case "S63625f420ad940feae73db0476f8f2e": //附加税费申报
                            // Additional tax is refused while any status entry whose SBZT_DM is
                            // not "00" matches either of the two PZZL_DM codes or has ZSXM_DM
                            // "10102".
                            if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Values.ToList().Where(p => p.SBZT_DM != "00" && (p.PZZL_DM == "BDA0610606" || p.PZZL_DM == "BDA0610611" || p.ZSXM_DM == "10102")).Count() > 0)
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您本期增值税或消费税未申报，请完成增值税或消费税申报后，再进行附加税申报。");
                                return;
                            }
                            // The period of the "BDA0610678" status entry feeds the fixed-quota
                            // lookup. A missing key throws KeyNotFoundException, which the outer
                            // catch reports.
                            string SBSSQQNew = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610678"].SBSSQQ;
                            string SBSSQZNew = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610678"].SBSSQZ;
                            List<string> ListDQDE = Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1, SBSSQQNew, SBSSQZNew, true);
                            bool isCallWEBXC = true;
                            // If the lookup result contains any of the three listed codes, the
                            // user is sent to the web self-filing page instead. A null or empty
                            // result keeps the normal path.
                            if (ListDQDE != null && ListDQDE.Count() > 0)
                            {
                                //代码10109(定期定额户信息和业务状态不符无法定额征收)
                                //代码30203(信息不存在：登记注册类型代码))
                                //代码30216(定期定额户不在核定销价期)
                                if (ListDQDE.Contains("10109")
                                    || ListDQDE.Contains("30203")
                                    || ListDQDE.Contains("30216")
                                    )
                                {
                                    isCallWEBXC = false;
                                }
                            }
                            if (!isCallWEBXC)
                            {
                                Common.ShowMesssgeBoxMibeto("请使用定期定额核定自行申报表！");
                                Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                                return;
                            }

                            break;
                        case "F71AFE80700F1D68E040007F01003041": //印花税申报
                            // Stamp tax follows the same pattern, using the "BDA0610334" entry's
                            // period and the single code 30217.
                            string SBSSQQEleven = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610334"].SBSSQQ;
                            string SBSSQZEleven = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610334"].SBSSQZ;
                            List<string> ListDQDEEleven = Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1, SBSSQQEleven, SBSSQZEleven, true);
                            bool isCallWEBXCEleven = true;
                            if (ListDQDEEleven != null && ListDQDEEleven.Count() > 0)
                            {
                                //代码30217(对象类型与定额征收范围不符：印花税未定额征收)
                                if (ListDQDEEleven.Contains("30217"))
                                {
                                    isCallWEBXCEleven = false;
                                }
                            }
                            if (!isCallWEBXCEleven)
                            {
                                Common.ShowMesssgeBoxMibeto("请使用定期定额核定自行申报表！");
                                Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                                return;
                            }
                            break;
                    }
                    // Nodes without an action stop here, after the prerequisite checks have
                    // already run.
                    string action = TNCClicked.TreeNodeAction;
                    if (action == null)
                        return;
                    switch (TNCClicked.ActionType)
                    {
                        case "1":
                            // flag is computed before the extra checks below, and a tab is added
                            // only at the end when it is true. TabItemOpenTimes may already have
                            // focused a conflicting tab or shown a message.
                            bool flag = TabItemOpenTimes(action, TNCClicked);
                            // IndexOf("未申报") also matches the overdue marker, so both unfiled
                            // states reach the checks for the two node IDs below.
                            if (TNCClicked.TreeNodeText.IndexOf("未申报") != -1)
                            {
                                if ("F71AFE80700F1D68E040007F01004010".Equals(TNCClicked.TreeNodeID))
                                {
                                    // If a tab with the header compared here is open, message
                                    // 00000005 is shown and nothing opens.
                                    foreach (object o in MyTableControl.Items)
                                    {
                                        if (o is FabTabItem)
                                        {
                                            FabTabItem tabItem = (FabTabItem)o;
                                            UserControl uc = tabItem.Content as UserControl;
                                            if (uc != null)
                                            {
                                                if (tabItem.Header.ToString() == "增值税申报表")
                                                {
                                                    Common.NewMessageShow("00000005");
                                                    NewMessageEntity nmeVAT = Common.NewMessageShow("00000005");
                                                    Common.ShowMesssgeBoxMibeto(nmeVAT.XXNR, "温馨提示");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    //判断是否存在一表集成涉税事项表
                                    List<SB_JBYBEntity> sB_JBYBList = Common.ScreenSB_JBYB(new SB_JBYBEntity
                                    {
                                        QYSH = App.SelectedQYXX.QYSH,
                                        //税款所属期始 税款所属期止
                                        SSQQ = DateTime.Parse(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQQ),
                                        SSQZ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQZ),
                                        ISDATA = "1"
                                    });
                                    // An existing record for the period of the "BDA0610606" status
                                    // entry, with ISDATA "1", switches to edit mode. Its
                                    // SELECTTABLE names go into Common.DicShowTableName and its ZJ
                                    // into Common.YBJBZJ. With no record, add mode is set and
                                    // Common.SelectReporting must return true to continue.
                                    if (sB_JBYBList != null && sB_JBYBList.Count > 0)
                                    {
                                        var sbZSSSXEntity = sB_JBYBList[0];
                                        if (sbZSSSXEntity != null)
                                        {
                                            if (!string.IsNullOrEmpty(sbZSSSXEntity.SELECTTABLE))
                                            {
                                                // SELECTTABLE is comma-separated, e.g. "A,B" gives
                                                // keys "A" and "B" with empty values. A repeated
                                                // name makes Dictionary.Add throw. An empty
                                                // SELECTTABLE leaves IsAdd and the dictionary as
                                                // they were.
                                                string[] arrSELECTTABLE = sbZSSSXEntity.SELECTTABLE.Split(',');
                                                if (arrSELECTTABLE.Length > 0)
                                                {
                                                    // A new dictionary replaces any earlier one, so
                                                    // names from a previous open do not carry over.
                                                    Common.DicShowTableName = new Dictionary<string, string>();
                                                    for (int iSELECTTABLE = 0; iSELECTTABLE < arrSELECTTABLE.Length; iSELECTTABLE++)
                                                    {
                                                        Common.DicShowTableName.Add(arrSELECTTABLE[iSELECTTABLE], "");//一表集成涉税事项表中的表名都会存到这个字段中
                                                    }//为true代表一表集成涉税事项表中的期初存在所修改的表

                                                    Common.IsAdd = false;
                                                    Common.YBJBZJ = sbZSSSXEntity.ZJ;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Common.IsAdd = true;//期初为新增模式
                                        if (Common.SelectReporting(MyTableControl) == false)
                                        {
                                            return;
                                        }
                                    }
                                }
                                else if ("F71AFE80700F1D68E040007F01003010".Equals(TNCClicked.TreeNodeID))
                                {
                                    // The second node ID is refused, with message 00000006, while
                                    // a tab with the header compared here is open.
                                    foreach (object o in MyTableControl.Items)
                                    {
                                        if (o is FabTabItem)
                                        {
                                            FabTabItem tabItem = (FabTabItem)o;
                                            UserControl uc = tabItem.Content as UserControl;
                                            if (uc != null)
                                            {
                                                if (tabItem.Header.ToString() == "增值税九表一报")
                                                {
                                                    NewMessageEntity nmeVAT = Common.NewMessageShow("00000006");
                                                    Common.ShowMesssgeBoxMibeto(nmeVAT.XXNR, "温馨提示");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // flag is false when a matching tab was focused, so no second tab is
                            // added for the same title.
                            if (flag)
                                this.AddNewTabItem(TNCClicked.ActionTitle, action, TVISelected);
                            break;
                        case "2":
                            // For type "2" the return value is ignored. Any tab of the same
                            // UserControl type has just been removed, so the new tab replaces it.
                            this.TabItemOpenTimes(action, TNCClicked);
                            this.AddNewTabItem(TNCClicked.ActionTitle, action, TVISelected);
                            break;
                        // Types "3" and any other value always add a tab, so repeated clicks can
                        // open the same screen several times.
                        case "3":
                            this.AddNewTabItem(TNCClicked.ActionTitle, action, TVISelected);
                            break;
                        default:
                            this.AddNewTabItem(TNCClicked.ActionTitle, action, TVISelected);
                            break;
                    }
                    //三级目录数据统计开关
                    ServerConfigManager.MibetoUserRecord(TNCClicked.ActionTitle, "成功", TNCClicked.ActionFile, null);
                }else { return; }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
#endregion
#region{   展开节点寻找  }
        /// <summary>
        /// 找出应该展开的节点。应该展开的节点的属性是第一项为“操作岗”的节点；如果找不到，就找能得到的。
        /// </summary>
        /// <param name="TVIRoot"></param>
        /// <returns></returns>
        private TreeViewItem GetFirstOrderAvailableNode(TreeViewItem TVIRoot)
        {
            // Depth-first search for a node whose MRGN is 2. A node with no action (null, empty or
            // the literal "null") searches its children first and returns the first qualifying
            // descendant. Otherwise, or when no descendant qualifies, the node itself is returned
            // if its own MRGN is 2, else null. Every visited item must carry a
            // TreeNodeConfigEntity in Tag.
            TreeNodeConfigEntity TNCCurrent = TVIRoot.Tag as TreeNodeConfigEntity;

            if (TNCCurrent.TreeNodeAction == null || TNCCurrent.TreeNodeAction == "" || TNCCurrent.TreeNodeAction == "null")
            {
                foreach (TreeViewItem TVISub in TVIRoot.Items)
                {
                    TreeViewItem TVIChild = GetFirstOrderAvailableNode(TVISub);
                    if (TVIChild != null)
                    {
                        if (TVIChild.Tag != null)
                        {
                            TreeNodeConfigEntity TNCChild = TVIChild.Tag as TreeNodeConfigEntity;
                            if (TNCChild.MRGN == 2 && TNCChild.MRGN != null)
                            {
                                return TVIChild;
                            }
                        }
                    }
                }
            }
            if (TNCCurrent.MRGN == 2 && TNCCurrent.MRGN != null)
            {
                return TVIRoot;
            }
            return null;
        }

        /// <summary>
        /// 如果没找到，再下一级菜单选择些界面进行展示
        /// </summary>
        /// <param name="TVIRoot"></param>
        /// <returns></returns>
        private TreeViewItem GetFirstAvailableNode(TreeViewItem TVIRoot)
        {
            // Fallback search: a node with an action is returned as is. A node without one
            // descends into its first child only, because the loop returns on its first pass. A
            // node with no children gives null.
            TreeNodeConfigEntity TNCCurrent = TVIRoot.Tag as TreeNodeConfigEntity;
            if (TNCCurrent.TreeNodeAction == null || TNCCurrent.TreeNodeAction == "" || TNCCurrent.TreeNodeAction == "null")
            {
                foreach (TreeViewItem TVISub in TVIRoot.Items)
                {
                    return GetFirstAvailableNode(TVISub);
                }
                return null;
            }
            return TVIRoot;
        }
        #endregion
#region{   已申报功能校验  }
        /// <summary>
        /// 检查当前TreeViewItem下的项目中是否有“当前申报总局申报”属性的项目。
        /// </summary>
        /// <param name="TVIRoot"></param>
        /// <returns></returns>
        private bool CheckIsApplyItem(TreeViewItem TVIRoot)
        {
            return false;
        }
        #endregion
#region{   欢迎界面  }
        /// <summary>
        /// 默认展示欢迎界面
        /// </summary>
        private void ShowDefaultView()
        {
            // Items[0] throws on an empty tree, so this needs InitTreeNode to have added at least
            // one root.
            TreeViewItem TVIRootRoot = this.GuideTreeView.Items[0] as TreeViewItem;
            if (TVIRootRoot == null)
                return;
            TVIRootRoot.IsExpanded = true;

            TreeViewItem TVIToSelect = null;
            // Roots are tried in order, and the first one containing an MRGN 2 node is expanded.
            // Only if no root has one does the first-action fallback run, and then only on the
            // first root.
            for (int indexground = 0; indexground < this.GuideTreeView.Items.Count; indexground++)
            {
                TreeViewItem tempItem = this.GuideTreeView.Items[indexground] as TreeViewItem;
                TVIToSelect = this.GetFirstOrderAvailableNode(tempItem);
                if (TVIToSelect != null)
                {
                    tempItem.IsExpanded = true;
                    break;
                }
            }
            if (TVIToSelect == null)
            {
                TVIToSelect = GetFirstAvailableNode(TVIRootRoot);
                if (TVIToSelect == null)
                    return;
            }
            TreeNodeConfigEntity TNCE = TVIToSelect.Tag as TreeNodeConfigEntity;
            TVIToSelect.IsSelected = true;
            TVIToSelect.IsExpanded = true;
            // The first root's whole subtree is expanded. The chosen node's screen then opens
            // through AddNewTabItem directly, without the click gates.
            TVIRootRoot.ExpandSubtree();
            this.AddNewTabItem(TNCE.ActionTitle, TNCE.TreeNodeAction, TVIToSelect);
        }
        #endregion
#region{   小企业判断需注意界面  }
        /// <summary>
        /// 查询报表信息
        /// </summary>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        private List<UC_GYXXEntity> SearchReportGYXX(string endDate)
        {
            // The year comes from the first four characters of endDate, e.g. "2024-06-30" queries
            // 2024-01-01 to 2024-06-30. A string shorter than four characters throws. The result
            // is whatever ReportSummaryInfor puts into the collection passed to it with code
            // "10101".
            List<UC_GYXXEntity> returnList = new List<UC_GYXXEntity>();

            DateTime dateS = new DateTime(int.Parse(endDate.Substring(0, 4)), 1, 1);
            DateTime dateE = Convert.ToDateTime(endDate);

            //查询企业共有信息定制
            ObservableCollection<UC_GYXXEntity> UCGYXXEntityList = new ObservableCollection<UC_GYXXEntity>();
            ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYSH, "10101", dateS.ToString("yyyy-MM-dd"), dateE.ToString("yyyy-MM-dd"), UCGYXXEntityList, false); ;
            return UCGYXXEntityList.ToList();
        }
        #endregion
#region{   申报期限制时间  }
        /// <summary>
        /// 允许进入申报的开始时间
        /// </summary>
        private DateTime? GetApplyEndDate(DateTime endDate, DateTime dtMaxYSB, DateTime dtMaxZZS, int checkMonth)
        {
            // Only the month parts are compared; years are ignored. With checkMonth 5: a YSB date
            // in May or later gives null. Otherwise, a VAT date in June or later returns endDate
            // unchanged. Otherwise the result is the last day of May in endDate's year, e.g.
            // 2024-05-31.
            if (dtMaxYSB.Month >= checkMonth) // 表明已经申报
            {
                return null;
            }
            else if (dtMaxZZS.Month > checkMonth) // 表明当前已进入多报表申报期
            {
                return endDate;
            }
            else // 说明当前月申报未结束，则限制为申报截止日
            {
                return new DateTime(endDate.Year, checkMonth, DateTime.DaysInMonth(endDate.Year, checkMonth));
            }
        }
        #endregion
#region{   树菜单状态检查  }
        /// <summary>
        /// 检查树菜单选中的项目是否已申报完成。
        /// </summary>
        /// <param name="curTreeEntity"></param>
        /// <returns></returns>
        private bool TreeNodeCheckSubmitedStat(TreeNodeConfigEntity curTreeEntity, TreeViewItem curItem, string header)
        {
            // Returns true when the click may proceed; each false path shows its own message
            // first. The filing-system check for the two parent IDs runs before the correction
            // bypass, so correction nodes under those parents also require QYBZZD_7 "Y".
            try
            {
                // 当客户点击 企业所得税A类（年报） 事先检查客户是否已经备案,A类年报必须先进行财务制度备案
                if (curTreeEntity.TreeNodeParentID.Equals("F71AFE80700F1D68E040007F01003026")
                            || curTreeEntity.TreeNodeParentID.Equals("F71AFE80700F1D68E043487F01003006"))
                {
                    if (App.SelectedQYXX.QYBZZD_7 != "Y")
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "尊敬的纳税人，" + Environment.NewLine + " 您没有进行财务制度备案，请先进行备案。");
                        Common.WebNethallLogin("6DE7332E650C4BEF96864A6332A13107");
                        return false;
                    }
                }
                // Nodes accepted by Common.SBGZ, and the one listed ID, skip every status check
                // below.
                if (Common.SBGZ(curTreeEntity.TreeNodeID) || curTreeEntity.TreeNodeID == "F71AFE80700F1D68E040007F01022227")//申报更正业务不校验  和程序员确认过，选举监督员暂时不划为孤立界面
                    return true;

                // The status rules apply only when the item's parent is a TreeViewItem whose
                // entity has the TreeNodeParentID compared here. Items whose parent is not a
                // TreeViewItem pass straight through.
                if (curItem.Parent.GetType().ToString() == "System.Windows.Controls.TreeViewItem"
                    && ((TreeNodeConfigEntity)((TreeViewItem)curItem.Parent).Tag).TreeNodeParentID == "F71AFE80700F1D68E040007F01003006"
                    )
                {
                    // IndexOf(...) > 0 requires at least one character before the marker, so a
                    // text starting with the marker does not count. Filed nodes are refused,
                    // except under the one excepted parent ID, which falls through to the tax
                    // checks.
                    if (curTreeEntity.TreeNodeText.IndexOf("(已申报)") > 0)
                    {
                        if (!curTreeEntity.TreeNodeParentID.Equals("F71AFE80700F1D68E040007F01003026"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "本期《" + header + "》已经申报成功。");
                            return false;
                        }
                    }
                    else if (curTreeEntity.TreeNodeText.IndexOf("(逾期未申报)") > 0)
                    {
                        // An overdue node's status is refreshed first. The result of
                        // Common.OnlineDeclarationAndControl for that node's period is then
                        // returned directly, skipping the tax check further down.
                        Common.RefreshTreeNode(curTreeEntity.PZZLDM);
                        return Common.OnlineDeclarationAndControl(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][curTreeEntity.PZZLDM].SBSSQQ, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][curTreeEntity.PZZLDM].SBSSQZ);
                    }
                    else if (curTreeEntity.TreeNodeText.IndexOf("(未申报)") <= 0
                        && !(curTreeEntity.TreeNodeText.Equals("海关完税")
                        || curTreeEntity.TreeNodeText.Equals("小规模智能申报")
                        || curTreeEntity.TreeNodeText.Equals("增值税预缴纳税申报表")
                        || curTreeEntity.TreeNodeText.Equals("增值税申报表(一表集成)")
                        || curTreeEntity.TreeNodeText.Equals("中小学校会计制度财务报表报送与信息采集")
                        || curTreeEntity.TreeNodeText.Equals("印花税纳税申报(报告)表")
                    )
                    )
                    //有些功能可以没申报还可以点开菜单
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "本企业没有使用《" + header + "》申报功能的权限。");
                        return false;
                    }

                    // Except for crude-oil/natural-gas nodes, VAT, consumption-tax and
                    // additional-tax nodes, and nodes with PZZLDM "BDA0610611", must also pass
                    // Common.SubmitRent_JK.
                    if (!curTreeEntity.TreeNodeText.Contains("原油天然气"))
                    {
                        if (curTreeEntity.TreeNodeText.Contains("增值税") || curTreeEntity.TreeNodeText.Contains("消费税") || curTreeEntity.TreeNodeText.Contains("附加税") || curTreeEntity.PZZLDM.Equals("BDA0610611"))
                        {

                            if (!Common.SubmitRent_JK(""))
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
#region{   新增内容  }
        /// <summary>
        /// 增加子项UserControl
        /// </summary>
        /// <param name="header"></param>
        /// <param name="contentName"></param>
        private bool AddNewTabItem(string header, string contentName, TreeViewItem curItem)
        {
            // Tag is cast directly, so curItem must carry a TreeNodeConfigEntity.
            // Common.newTabItemTreeNodeID is set first and keeps this ID even when no tab ends up
            // being added.
            TreeNodeConfigEntity curEntity = (TreeNodeConfigEntity)curItem.Tag;
            Common.newTabItemTreeNodeID = curEntity.TreeNodeID;
            // Some node IDs show an informational dialog before the tab opens. The dialog for the
            // first ID is modal and appears only when an enterprise is selected.
            switch (curEntity.TreeNodeID)
            {
                case "F71AFE80700F1D68E040007F01003037"://《财产和行为税税源过期申报表》
                    if (App.SelectedQYXX != null)
                    {
                        //控制避免tab中查询功能时，弹出提示
                        string strInfo = "尊敬的纳税人：" + Environment.NewLine + "　　您好！根据《财政部 国家税务总局关于完善固定资产加速折旧企业所得税政策的通知》（财税〔2014〕75号）、《国家税务总局关于完善固定资产加速折旧税收政策有关问题的公告》（2014年第64号）、《财政部 国家税务总局关于进一步完善固定资产加速折旧企业所得税政策的通知》（财税〔2015〕106号）文件精神，您可以在预缴申报时享受固定资产加速折旧优惠政策，若您需要申请享受该项优惠，请填写附表2-《固定资产加速折旧（扣除）明细表》，并在汇算清缴时向主管税务机关备案。";
                        wdMessageShowBox wdWindos = new wdMessageShowBox(strInfo);
                        wdWindos.ShowDialog();
                    }
                    break;
                case "F71AFE80700F1D68E040012121003022":
                case "F71AFE80700F1D68E040012121003023":
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "   亲！我们已为您贴心打造了增值税智税申报模式，系统自动获取您的发票数据，自动根据起征点填充报表，确认数据无误后可实现一键申报哦！", "温馨提示", MibetoMessageButtonType.确定, new ButtonMessage { okMessage = "朕知道了" });
                    break;
            }

            // 实现企业所得税 年报 申报表自动刷新
            if ((curEntity.TreeNodeParentID == "F71AFE80700F1D68E040007F01003026"
                && curEntity.TreeNodeID != "F71AFE80700F1D68E040007F01022227")
                || curEntity.TreeNodeParentID == "F71AFE80700F1D68E043487F01003006")
            {
                Common.RefreshTreeNode(curEntity.PZZLDM);
            }

            FabTabItem newItem = new FabTabItem();
            newItem.Header = header;
            // One node ID gets a UCSmallVATtest built with argument 1. Every other node's content
            // comes from AppConfigManager.ResolveAction, using the action name, node ID and action
            // file.
            if (curEntity.TreeNodeID == "F71AFE80700F1D68E040012121003022")
            {
                UCSmallVATtest ucs = new UCSmallVATtest(1);
                newItem.Content = ucs;
            }
            else
            {
                newItem.Content = AppConfigManager.ResolveAction(contentName, curEntity.TreeNodeID, curEntity.ActionFile);
            }
            // When no content can be built, no tab is added and false is returned; the callers
            // here ignore the result.
            if (newItem.Content == null)
                return false;

            // The new tab is appended at the end and selected.
            this.MyTableControl.Items.Add(newItem);
            this.MyTableControl.SelectedItem = newItem;
            return true;
        }
        #endregion
#region{   上一所属期计算  }
        private void GetLastBelongsToPhase(ref string KSSQ, ref string JSSJ)
        {
            try
            {
                // Classifies the given period by its month difference (0 month, 2 quarter, 11
                // year). Both references are overwritten with the period before the current server
                // date, not before the given dates. Any other difference leaves them unchanged,
                // and parse errors propagate.
                DateTime ServerTime = Common.GetServerDataTime();
                DateTime startDate = DateTime.Parse(KSSQ);
                DateTime endDate = DateTime.Parse(JSSJ);
                // Only months are subtracted, so a period crossing a year boundary, e.g.
                // 2023-12-01 to 2024-01-31, gives -11 and falls to default.
                int MonthDisparity = endDate.Month - startDate.Month;
                switch (MonthDisparity)
                {
                    case 0://月
                        // January wraps to December of the previous year. Otherwise the previous
                        // month is used, ending the day before the current month's first day, e.g.
                        // server date 2024-03-15 gives 2024-02-01 to 2024-02-29.
                        if (ServerTime.Month == 1)
                        {
                            KSSQ = new DateTime(ServerTime.Year - 1, 12, 1).ToString("yyyy-MM-dd");
                            JSSJ = new DateTime(ServerTime.Year - 1, 12, 31).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            KSSQ = new DateTime(ServerTime.Year, ServerTime.Month - 1, 1).ToString("yyyy-MM-dd");
                            JSSJ = new DateTime(ServerTime.Year, ServerTime.Month, 1).AddDays(-1).ToString("yyyy-MM-dd");
                        }
                        break;
                    case 2://季
                        // Uses the quarter before the one containing the server date, e.g. May
                        // 2024 gives 2024-01-01 to 2024-03-31. Any date from January to March
                        // gives October to December of the previous year.
                        if (ServerTime.Month >= 1 && ServerTime.Month <= 3)
                        {
                            KSSQ = new DateTime(ServerTime.Year - 1, 10, 1).ToString("yyyy-MM-dd");
                            JSSJ = new DateTime(ServerTime.Year - 1, 12, 31).ToString("yyyy-MM-dd");
                        }
                        else if (ServerTime.Month >= 4 && ServerTime.Month <= 6)
                        {
                            KSSQ = new DateTime(ServerTime.Year, 1, 1).ToString("yyyy-MM-dd");
                            JSSJ = new DateTime(ServerTime.Year, 3, 31).ToString("yyyy-MM-dd");
                        }
                        else if (ServerTime.Month >= 7 && ServerTime.Month <= 9)
                        {
                            KSSQ = new DateTime(ServerTime.Year, 4, 1).ToString("yyyy-MM-dd");
                            JSSJ = new DateTime(ServerTime.Year, 6, 30).ToString("yyyy-MM-dd");
                        }
                        else if (ServerTime.Month >= 10 && ServerTime.Month <= 12)
                        {
                            KSSQ = new DateTime(ServerTime.Year, 7, 1).ToString("yyyy-MM-dd");
                            JSSJ = new DateTime(ServerTime.Year, 9, 30).ToString("yyyy-MM-dd");
                        }
                        break;
                    case 11://年
                        // Annual periods always become January 1 to December 31 of the year before
                        // the server date.
                        KSSQ = new DateTime(ServerTime.Year - 1, 1, 1).ToString("yyyy-MM-dd");
                        JSSJ = new DateTime(ServerTime.Year - 1, 12, 31).ToString("yyyy-MM-dd");
                        break;
                    default:
                        break;
                }

            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion
#region{   控件设置  }

        /// <summary>
        /// Tree column width captured in UserControl_Loaded, restored when the collapsed column is
        /// expanded again.
        /// </summary>
        double _defaultWidth;
        private void GridSplitter_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // The arrow image is looked up by name in the splitter's template. If it is not
                // found, img is null and the resulting exception lands in the catch.
                ControlTemplate controlTmp = this.gsMain.Template;
                Image img = controlTmp.FindName("imgTest", this.gsMain) as Image;
                // The threshold 15 is above the collapsed width of 10, so a collapsed column
                // always takes the expand branch and any wider column collapses.
                if (cdTreeView.ActualWidth > 15)
                {
                    img.Source = new BitmapImage(new Uri("/Images/MainWindow/arrowRight.png", UriKind.Relative));
                    cdTreeView.Width = new GridLength(10);
                }
                else
                {
                    img.Source = new BitmapImage(new Uri("/Images/MainWindow/arrowLeft.png", UriKind.Relative));
                    cdTreeView.Width = new GridLength(_defaultWidth);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The width at load time is what later toggles restore.
                _defaultWidth = cdTreeView.ActualWidth;
                // The timer fires once, because its handler disables it before building the
                // buttons; loading continues about 100 ms after Loaded returns. If Loaded fires
                // again, another timer is created and the buttons are rebuilt.
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 100);
                timer.Tick += delegate
                {
                    timer.IsEnabled = false;
                    try
                    {
                        this.InitTreeButton();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                };
                timer.IsEnabled = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void InitTreeButton()
        {
            try
            {

                // The button configuration is built on a BackgroundWorker thread. No
                // RunWorkerCompleted handler is attached, so errors surface only through the catch
                // in DoWork.
                BackgroundWorker bwInitTreeButton = new BackgroundWorker();
                bwInitTreeButton.DoWork += new DoWorkEventHandler(bwbwInitTreeButton_DoWork);
                bwInitTreeButton.RunWorkerAsync();
            }
            catch (Exception ex) { throw ex; }
        }

        private void bwbwInitTreeButton_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.InitTreeButtonUserControls();
            }
            catch (Exception ex)
            {
                // The error box is shown through the Dispatcher, because DoWork runs off the UI
                // thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }));
            }
        }

        /// <summary>
        /// 初始化功能按钮
        /// </summary>
        public void InitTreeButtonUserControls()
        {
            // Only functions whose F_FJDZJ equals the ID compared here become buttons. Fields are
            // copied one to one, with REMARK going into PZZLDM and BCWZ_QYJSGXGL into
            // StorageLocation.
            List<US_GNGLEntity> lstgeneralButton = App.loginResultEntity.functionList.Where(p => p.F_FJDZJ == "F71AFE80700F1D68E040007F01003111").ToList();
            //遍历数据
            List<MainConfigEntity> theMainConfigEntityList = new List<MainConfigEntity>();
            foreach (US_GNGLEntity MAUCE in lstgeneralButton)
            {
                MainConfigEntity mainBtn = new MainConfigEntity();
                mainBtn.ID = MAUCE.ZJ;
                mainBtn.JDMC = MAUCE.JDMC;
                mainBtn.FJDZJ = MAUCE.F_FJDZJ;
                mainBtn.JDPX = MAUCE.JDPX;
                mainBtn.JDLX = MAUCE.JDLX;
                mainBtn.JDSX = MAUCE.JDSX;
                mainBtn.StorageLocation = MAUCE.BCWZ_QYJSGXGL;
                mainBtn.MRGN = MAUCE.MRGN;
                mainBtn.PZZLDM = MAUCE.REMARK;
                theMainConfigEntityList.Add(mainBtn);
            }

            // The list is stored in AppConfigManager before the buttons are drawn.
            // InitAppByTreeButtonConfig reads its configuration from AppConfigManager, not from
            // this local list.
            AppConfigManager.theTreebuttonConfig = theMainConfigEntityList;

            this.InitAppByTreeButtonConfig();
        }
        /// <summary>
        /// 初始化app
        /// </summary>
        private void InitAppByTreeButtonConfig()
        {
            // Clearing and adding the grid child go through Dispatcher.Invoke because this runs on
            // the worker thread when started from DoWork. Invoke is synchronous, so the clear
            // finishes before ShowButtons and the add comes after it.
            this.Dispatcher.Invoke(new Action(() =>
            {
                try { this.gdtreebutton.Children.Clear(); TheButtonGuideControl.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch; TheButtonGuideControl.VerticalAlignment = System.Windows.VerticalAlignment.Stretch; }
                catch (Exception ex) { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
            }));
            TheButtonGuideControl.ShowButtons(AppConfigManager.theGetGuideTreeButtonConfig, 0);
            this.Dispatcher.Invoke(new Action(() =>
            {
                try { this.gdtreebutton.Children.Add(TheButtonGuideControl); }
                catch (Exception ex) { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
            }));
        }
        #endregion
#region{   树按钮操作  }
        /// <summary>
        /// 单击快捷菜单后，樹形菜单变化
        /// </summary>
        /// <param name="e"></param>
        void TheTreeButtonGuideControl_GuideButtonClicked(object sender, GuideButtonClickedRoutedEventArgs e)
        {
            try
            {
                // The first GuideButtonClicked event after construction is swallowed and the flag
                // cleared; only later clicks reach the message check and the refresh.
                if (IsFirstLoading)
                {
                    IsFirstLoading = false;
                    return;
                }

                MIBETOTreeView MIBETOTreeViewClicked = this.GuideTreeView as MIBETOTreeView;
                GuideButtonConfigEntity ButtonClicked = e.GBCClicked;
                // Common.ShowMessage returning true stops the click, the same gate that tree nodes
                // use.
                if (Common.ShowMessage(ButtonClicked.ButtonID))
                    return;
                switch (ButtonClicked.ButtonID)
                {
                    // The refresh runs synchronously on the UI thread between showing and closing
                    // the topmost loading window, with the tree passed to Common.GetNewJZ.
                    case "F71AFE80700F1D68E040007F01003112"://刷新
                        ldwindow = new LoadlingWindow("正在刷新申报状态，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        Common.GetNewJZ(MIBETOTreeViewClicked, null);
                        ldwindow.Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                // On failure the loading window is closed before the error box appears, so it does
                // not stay on top.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        void TheGroupButtonGuideControl_GroupGuideButtonClicked(object sender, GuideButtonClickedRoutedEventArgs e)
        {

        }
        #endregion
    }
}
