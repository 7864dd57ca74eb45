/*
 * Code behind for a WPF user control that handles a bank-format financial report across four data
 * grids. ReportTemplateToReportOracleEntity turns the grid rows into service entities grouped by
 * table name. VerificationForm runs a fixed chain of cross-checks and stops at the first rule that
 * fails. Submit asks for confirmation, sends the XML built by JointSubmitXML to a remote service,
 * and updates the UI and the saved filing record from the reply. GetFinancialBaseData requests the
 * reference figures for a period and parses them into four dictionaries keyed by row number. The
 * methods share the period fields dtSSKSRQ/dtSSJSRQ, the status field _TBZT, the loading window
 * ldwindow and the report-type code CWBBLBDM.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 企业会计准则(商业银行) 的摘要说明。
    /// </summary>
    public partial class CWBB_QYKJZZ_SYYH : UserControl
    {
        /// <summary>
        /// Builds a map from target table name to a list of entities that the save path can send
        /// on. Rows from grids C00126 and C00127 both go into the "SB_CWBB_GY_3L" list, C00125 goes
        /// into "SB_CWBB_GY_6L", and A06148 goes into "SB_CWBB_GY_15L". Every entity is stamped
        /// with the same document number CZWDBH. Each key is added exactly once, so Dictionary.Add
        /// cannot throw on a duplicate here.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> Entitys = new Dictionary<string, object>();
                List<SB_CWBB_GY_3LEntity> lstGY_3L = new List<SB_CWBB_GY_3LEntity>();
                foreach (var item in rdg_EA_SYYHC00126.DataSource)
                {
                    SB_CWBB_GY_3LEntity GY_3L = new SB_CWBB_GY_3LEntity();
                    GY_3L.CZWDBH = CZWDBH;
                    // The row ID becomes the entity's sequence number. Convert.ToInt16 throws when
                    // the ID is not a number or lies outside -32768..32767, and the catch below
                    // rethrows that exception.
                    GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    GY_3L.ZJ = item.ZJ;
                    // MBMC records the source grid, which is the only way to split the shared 3L
                    // list back into its two grids.
                    GY_3L.MBMC = "EA_SYYHC00126";
                    GY_3L.F_GNZJ = this.Name;
                    // Grid columns shift down by one on the entity: grid L3 is stored as entity
                    // L2, and grid L4 as entity L3.
                    GY_3L.L2 = item.L3;
                    GY_3L.L3 = item.L4;
                    GY_3L.BES = item.BES.ToProxyState();
                    lstGY_3L.Add(GY_3L);
                }
                foreach (var item in rdg_EA_SYYHC00127.DataSource)
                {
                    SB_CWBB_GY_3LEntity GY_3L = new SB_CWBB_GY_3LEntity();
                    GY_3L.CZWDBH = CZWDBH;
                    GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    GY_3L.ZJ = item.ZJ;
                    GY_3L.MBMC = "EA_SYYHC00127";
                    GY_3L.F_GNZJ = this.Name;
                    GY_3L.L2 = item.L3;
                    GY_3L.L3 = item.L4;
                    GY_3L.BES = item.BES.ToProxyState();
                    lstGY_3L.Add(GY_3L);
                }
                // Empty grids still add an empty list, so the key always exists.
                Entitys.Add("SB_CWBB_GY_3L", lstGY_3L);

                List<SB_CWBB_GY_6LEntity> lstGY_6L = new List<SB_CWBB_GY_6LEntity>();
                foreach (var item in rdg_EA_SYYHC00125.DataSource)
                {
                    SB_CWBB_GY_6LEntity GY_6L = new SB_CWBB_GY_6LEntity();
                    GY_6L.CZWDBH = CZWDBH;
                    GY_6L.CZWDXH = Convert.ToInt16(item.ID);
                    GY_6L.ZJ = item.ZJ;
                    GY_6L.MBMC = "EA_SYYHC00125";
                    GY_6L.F_GNZJ = this.Name;
                    // Grid L5 is not copied into the 6L entity, so entity L4 stays unset. Grid L6
                    // and L7 become entity L5 and L6.
                    GY_6L.L2 = item.L3;
                    GY_6L.L3 = item.L4;
                    GY_6L.L5 = item.L6;
                    GY_6L.L6 = item.L7;
                    GY_6L.BES = item.BES.ToProxyState();
                    lstGY_6L.Add(GY_6L);
                }
                Entitys.Add("SB_CWBB_GY_6L", lstGY_6L);

                List<SB_CWBB_GY_15LEntity> lstGY_15L = new List<SB_CWBB_GY_15LEntity>();
                foreach (var item in rdg_EA_SYYHA06148.DataSource)
                {
                    SB_CWBB_GY_15LEntity GY_15L = new SB_CWBB_GY_15LEntity();
                    GY_15L.CZWDBH = CZWDBH;
                    GY_15L.CZWDXH = Convert.ToInt16(item.ID);
                    GY_15L.ZJ = item.ZJ;
                    GY_15L.MBMC = "EA_SYYHA06148";
                    GY_15L.F_GNZJ = this.Name;
                    // Grid L3 to L9 map to entity L2 to L8, with the index one lower.
                    GY_15L.L2 = item.L3;
                    GY_15L.L3 = item.L4;
                    GY_15L.L4 = item.L5;
                    GY_15L.L5 = item.L6;
                    GY_15L.L6 = item.L7;
                    GY_15L.L7 = item.L8;
                    GY_15L.L8 = item.L9;
                    // Grid L10 is not copied, and from here the entity index is two lower. For
                    // example, grid L11 becomes entity L9 and grid L17 becomes entity L15.
                    GY_15L.L9 = item.L11;
                    GY_15L.L10 = item.L12;
                    GY_15L.L11 = item.L13;
                    GY_15L.L12 = item.L14;
                    GY_15L.L13 = item.L15;
                    GY_15L.L14 = item.L16;
                    GY_15L.L15 = item.L17;
                    GY_15L.BES = item.BES.ToProxyState();
                    lstGY_15L.Add(GY_15L);
                }
                Entitys.Add("SB_CWBB_GY_15L", lstGY_15L);

                return Entitys;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns a dictionary with exactly one entry. On the first failing rule the key is "1"
        /// and the value is the message that Common.NewMessageShow returns for that rule's code. If
        /// every rule passes, the key is "0" with the pass text. Reordering the blocks changes
        /// which message the user sees when several rules fail.
        /// </summary>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            try
            {
                // This value from the selected enterprise record is parsed as a date further down.
                // When it is empty, both date-dependent rules are skipped. When it is non-empty
                // but not a date, Convert.ToDateTime throws FormatException.
                string ncysxjczbjtgcjjfhxjjgzje = App.SelectedQYXX.BYZD_4;
                Dictionary<string, NewMessageEntity> dicRet = new Dictionary<string, NewMessageEntity>();
                bool flag = true;
                // The two cells of grid C00125 must be equal after rounding to two decimals.
                // Convert.ToDecimal turns a null string into 0 and throws on an empty string.
                // Math.Round uses banker's rounding, so 100.005 becomes 100.00 and equals 100.00.
                string dkxjzc = rdg_EA_SYYHC00125.GetCellValue("3", "24", false);
                string jkxjzc = rdg_EA_SYYHC00125.GetCellValue("6", "24", false);
                if (Math.Round(Convert.ToDecimal(dkxjzc), 2) != Math.Round(Convert.ToDecimal(jkxjzc), 2))
                {
                    dicRet.Clear();
                    dicRet.Add("1", Common.NewMessageShow("11023605"));
                    return dicRet;
                }

                // Same equality rule for a second pair of cells in the same grid.
                string dkxjqy = rdg_EA_SYYHC00125.GetCellValue("4", "24", false);
                string jkxjqy = rdg_EA_SYYHC00125.GetCellValue("7", "24", false);
                if (Math.Round(Convert.ToDecimal(dkxjqy), 2) != Math.Round(Convert.ToDecimal(jkxjqy), 2))
                {
                    dicRet.Clear();
                    dicRet.Add("1", Common.NewMessageShow("11023606"));
                    return dicRet;
                }

                flag = true;
                // A column counts as filled when any row holds non-empty text other than "0.00".
                // The text "0" therefore counts as a value here.
                foreach (EA_SYYHC00125Entity item in rdg_EA_SYYHC00125.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                    {
                        flag = false;
                        break;
                    }
                }
                // Column L6 is scanned only when L3 was found filled. If L3 is blank, flag stays
                // true and the rule fails without looking at L6. So both L3 and L6 of C00125 must
                // each hold a value.
                if (!flag)
                {
                    flag = true;
                    foreach (EA_SYYHC00125Entity item in rdg_EA_SYYHC00125.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L6) && !item.L6.Equals("0.00"))
                        {
                            flag = false;
                            break;
                        }
                    }
                }
                if (flag)
                {
                    dicRet.Clear();
                    dicRet.Add("1", Common.NewMessageShow("11023607"));
                    return dicRet;
                }

                if (!string.IsNullOrEmpty(ncysxjczbjtgcjjfhxjjgzje))
                {
                    // Only the calendar years are compared. A stored date in any earlier year than
                    // the period end triggers the same two-column rule on L4 and L7.
                    if (Convert.ToDateTime(ncysxjczbjtgcjjfhxjjgzje).Year < dtSSJSRQ.Year)
                    {
                        flag = true;
                        foreach (EA_SYYHC00125Entity item in rdg_EA_SYYHC00125.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00"))
                            {
                                flag = false;
                                break;
                            }
                        }
                        if (!flag)
                        {
                            flag = true;
                            foreach (EA_SYYHC00125Entity item in rdg_EA_SYYHC00125.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00"))
                                {
                                    flag = false;
                                    break;
                                }
                            }
                        }
                        if (flag)
                        {
                            dicRet.Clear();
                            dicRet.Add("1", Common.NewMessageShow("11023608"));
                            return dicRet;
                        }
                    }
                }

                flag = true;
                // Grid C00126 needs at least one row with a value in L3. Only that single column
                // is tested.
                foreach (EA_SYYHC00126Entity item in rdg_EA_SYYHC00126.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    dicRet.Clear();
                    dicRet.Add("1", Common.NewMessageShow("11023609"));
                    return dicRet;
                }

                flag = true;
                // Unlike the year test above, this compares full dates. It runs only when the
                // stored date is strictly earlier than the period end minus one year. A stored
                // date one month before the period end, but in the previous year, passes the year
                // test above and skips this block.
                if (!string.IsNullOrEmpty(ncysxjczbjtgcjjfhxjjgzje) && Convert.ToDateTime(ncysxjczbjtgcjjfhxjjgzje) < dtSSJSRQ.AddYears(-1))
                {
                    foreach (EA_SYYHC00126Entity item in rdg_EA_SYYHC00126.DataSource)
                    {
                        // Here both "0.00" and "0" count as empty.
                        if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00") && !item.L4.Equals("0"))
                        {
                            flag = false;
                            break;
                        }
                    }
                    if (flag)
                    {
                        dicRet.Clear();
                        dicRet.Add("1", Common.NewMessageShow("11023610"));
                        return dicRet;
                    }
                }

                // Reached only when every earlier rule passed. XXDM "0" marks success for the
                // caller.
                dicRet.Clear();
                dicRet.Add("0", new NewMessageEntity()
                {
                    XXDM = "0",
                    XXNR = "校验通过"
                });
                return dicRet;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Submits the report if the report base entity is present in the control's resources and
        /// the user confirms. A reply code of "100" counts as success. Any other code is logged and
        /// shown as an error. Exceptions are logged, the loading window is closed, and the
        /// exception is rethrown.
        /// </summary>
        private void Submit()
        {
            try
            {
                string returnCode = null;
                string returnMessage = null;

                CWBBBaseEntity CWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (CWBBBaseEntity != null)
                {
                    // The confirmation text shows the period start and end formatted as year,
                    // month and day in Chinese date style.
                    string strDesc = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "的企业会计准则（商业银行）财务报表";
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "您即将申报的是：" + strDesc + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.Yes)
                    {
                        // The loading window is created only after the user confirms. Every exit
                        // from this branch closes it.
                        this.ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        this.ldwindow.Topmost = true;
                        this.ldwindow.Show();

                        string strXml = JointSubmitXML();
                        string result = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", strXml, "", CWBBLBDM);
                        XmlDocument xmlDoc = new XmlDocument();
                        // Clearing XmlResolver stops LoadXml from fetching any external DTD or
                        // entity that the reply references.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(result);
                        // When the reply has no taxML/business node, businessNode is null and the
                        // loop throws, which lands in the catch block.
                        XmlNode businessNode = xmlDoc.SelectSingleNode("taxML/business");
                        // Only element children are read. If an element is repeated, its last
                        // occurrence wins.
                        foreach (XmlNode node in businessNode.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "returnCode":
                                        returnCode = node.InnerText;
                                        break;
                                    case "returnMessage":
                                        returnMessage = node.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        if (returnCode.Equals("100"))
                        {
                            // The success path logs the action, closes the loading window, and
                            // sets status "3" before refreshing the buttons.
                            ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                            this.ldwindow.Close();
                            // _TBZT is the status that ChangeButtonStatus reads: "3" after a
                            // successful submit and "2" after a failure.
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "true", null);
                            //保存申报记录
                            ServerConfigManager.UpdateSB_SBJLB(new Server.MibetoService.SB_SBJLBEntity()
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLBDM, dtSSKSRQ, dtSSJSRQ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = CWBBLBDM,
                                SBLBDM = CWBBLBDM,
                                SSSQQ = dtSSKSRQ,
                                SSSQZ = dtSSJSRQ,
                                SBZT = 2,
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });

                            //更新树上的申报状态
                            if (CWBBBaseEntity.BBRQ.AddMonths(3).Year * 12 + CWBBBaseEntity.BBRQ.AddMonths(3).Month >= serverDate.Year * 12 + serverDate.Month && serverDate.Year * 12 + serverDate.Month >= CWBBBaseEntity.BBRQ.Year * 12 + CWBBBaseEntity.BBRQ.Month)
                            {
                                // Reached when the server's year*12+month lies between the report
                                // month BBRQ and BBRQ plus three months, both ends included. For
                                // example, with BBRQ in month 11 of year Y the window is Y*12+11
                                // to Y*12+14, so month 1 of year Y+1 (Y*12+13) qualifies. The tree
                                // is found by walking up the parents from TabItem through
                                // TabControl to Grid.
                                TreeView treeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                Common.SetTreeNodeTextByID(treeView, this.Name, "已申报", CWBBLBDM);
                                
                            }
                            else if (this.Name == "F84A49E54E744E6D999B0127326A6884")
                            {
                                // For the control with this exact Name, the tree is also updated
                                // when the report year equals the server's previous year, even
                                // outside the three-month window.
                                if (CWBBBaseEntity.BBRQ.Year == serverDate.AddYears(-1).Year)
                                {
                                    TreeView treeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                    Common.SetTreeNodeTextByID(treeView, this.Name, "已申报", CWBBLBDM);
                                }
                                
                            }

                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "申报成功。");

                            // Locking all four grids after a successful submit keeps the shown
                            // data equal to what was filed.
                            rdg_EA_SYYHA06148.IsEnabled = false;
                            rdg_EA_SYYHC00125.IsEnabled = false;
                            rdg_EA_SYYHC00126.IsEnabled = false;
                            rdg_EA_SYYHC00127.IsEnabled = false;
                        }
                        else
                        {
                            // The service separates message lines with '|'. They are turned into
                            // line breaks for the log, the write-back and the error box.
                            ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine), null, null);
                            this.ldwindow.Close();
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", returnMessage.Replace("|", Environment.NewLine));
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                        }
                    }
                }
                else
                {
                    // The loading window is closed only if it exists and is visible.
                    if (this.ldwindow != null && this.ldwindow.IsVisible)
                    {
                        this.ldwindow.Close();
                    }
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    // returnMessage is still null on this path because it is set only after a
                    // service call, so the fallback text is what gets shown.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, (returnMessage ?? "未获取到报表基础信息，无法提交！").Replace("|", Environment.NewLine));
                }
            }
            catch (Exception e)
            {
                // The error is logged before rethrowing so the failure is recorded even if the
                // caller does not handle it.
                ServerConfigManager.MibetoUserRecord("提交", e.Message, null, null);
                this.ldwindow.Close();
                throw e;
            }
        }

        /// <summary>
        /// The four report-date pickers are always switched together to the same state.
        /// </summary>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                Zcfzb_Bbrq.IsEnabled = IsEnabled;
                Lrb_Bbrq.IsEnabled = IsEnabled;
                Xjllb_Bbrq.IsEnabled = IsEnabled;
                Syzqybdb_Bbrq.IsEnabled = IsEnabled;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Requests the reference figures for taxpayer DJXH and the period SSSQ to SSSZ, and reads
        /// returnCode and returnMessage from the reply. On "100" with a returnData/cwbbSyyh node,
        /// it fills four dictionaries keyed by row number. On "105" the dictionaries are created
        /// empty. For any other code, or "100" with no data node, this method does not assign the
        /// dictionaries.
        /// </summary>
        private FinancialBaseDataEntity GetFinancialBaseData(string DJXH, DateTime SSSQ, DateTime SSSZ, string CWBBLB_DM)
        {
            try
            {
                FinancialBaseDataEntity FinancialBaseDataEntity = new FinancialBaseDataEntity();
                // Period dates are formatted with Common.ConvertToStringForJS. DJXH is inserted
                // into the request as it is.
                string strXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                    + "<taxML>"
                        + "<business comment=\"商业银行财务报表基础数据\">"
                            + "   <djxh>"
                            + DJXH
                            + "</djxh>"
                            + "   <sssq_q>"
                            + Common.ConvertToStringForJS(SSSQ)
                            + "</sssq_q>"
                            + "   <sssq_z>"
                            + Common.ConvertToStringForJS(SSSZ)
                            + "</sssq_z>"
                        + "</business>"
                    + "</taxML>";
                string result = Common.doServiceForNew("HXZG.CWBB.SYYHJCSJ", strXml);
                XmlDocument xmlDoc = new XmlDocument();
                // XmlResolver is cleared so parsing the reply does not load external resources.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(result);
                XmlNode businessNode = xmlDoc.SelectSingleNode("taxML/business");
                foreach (XmlNode node in businessNode.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                FinancialBaseDataEntity.returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                FinancialBaseDataEntity.returnMessage = node.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                if (FinancialBaseDataEntity.returnCode.Equals("100"))
                {
                    // Only the first cwbbSyyh node is read.
                    XmlNode returnDataNode = xmlDoc.SelectSingleNode("taxML/business/returnData/cwbbSyyh");
                    if (returnDataNode != null)
                    {
                        // The dictionaries are created before parsing, so any section missing from
                        // the reply leaves an empty dictionary.
                        FinancialBaseDataEntity.SYYH_ZCFZB = new Dictionary<string, SYYH_ZCFZB>();
                        FinancialBaseDataEntity.SYYH_LRB = new Dictionary<string, SYYH_LRB>();
                        FinancialBaseDataEntity.SYYH_XJLLB = new Dictionary<string, SYYH_XJLLB>();
                        FinancialBaseDataEntity.SYYH_SYZQYBDB = new Dictionary<string, SYYH_SYZQYBDB>();

                        foreach (XmlNode node in returnDataNode.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    // The first child of each section element holds the item
                                    // elements. Each item's children are name/value pairs; ewbhxh
                                    // gives the row number HC, and unknown names are ignored.
                                    case "zcfzb":
                                        XmlNode zcfzbItemsNode = node.FirstChild;
                                        if (zcfzbItemsNode != null)
                                        {
                                            foreach (XmlNode zcfzbItemNode in zcfzbItemsNode.ChildNodes)
                                            {
                                                SYYH_ZCFZB SYYH_ZCFZB = new SYYH_ZCFZB();
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode zcfzbItemKVNodes in zcfzbItemNode.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (zcfzbItemKVNodes.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    SYYH_ZCFZB.HC = zcfzbItemKVNodes.InnerText;
                                                                    break;
                                                                // Balance sheet values map as follows: qmyeZc to L2,
                                                                // ncyeZc to L3, qmyeQy to L5 and ncyeQy to L6. L4 is
                                                                // never filled.
                                                                case "qmyeZc":
                                                                    SYYH_ZCFZB.L2 = zcfzbItemKVNodes.InnerText;
                                                                    break;
                                                                case "ncyeZc":
                                                                    SYYH_ZCFZB.L3 = zcfzbItemKVNodes.InnerText;
                                                                    break;
                                                                case "qmyeQy":
                                                                    SYYH_ZCFZB.L5 = zcfzbItemKVNodes.InnerText;
                                                                    break;
                                                                case "ncyeQy":
                                                                    SYYH_ZCFZB.L6 = zcfzbItemKVNodes.InnerText;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // Items with an empty row number are dropped. If a
                                                    // row number repeats, the first item wins and later
                                                    // ones are ignored.
                                                    if (!FinancialBaseDataEntity.SYYH_ZCFZB.ContainsKey(SYYH_ZCFZB.HC) && !string.IsNullOrEmpty(SYYH_ZCFZB.HC))
                                                    {
                                                        FinancialBaseDataEntity.SYYH_ZCFZB.Add(SYYH_ZCFZB.HC, SYYH_ZCFZB);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // The income statement reads two amounts per row: bqje into L2
                                    // and sqje into L3.
                                    case "lrb":
                                        XmlNode zcfzlrbItemsNode = node.FirstChild;
                                        if (zcfzlrbItemsNode != null)
                                        {
                                            foreach (XmlNode zcfzlrbItemNode in zcfzlrbItemsNode.ChildNodes)
                                            {
                                                SYYH_LRB SYYH_LRB = new SYYH_LRB();
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode zcfzlrbItemKVNodes in zcfzlrbItemNode.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (zcfzlrbItemKVNodes.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    SYYH_LRB.HC = zcfzlrbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bqje":
                                                                    SYYH_LRB.L2 = zcfzlrbItemKVNodes.InnerText;
                                                                    break;
                                                                case "sqje":
                                                                    SYYH_LRB.L3 = zcfzlrbItemKVNodes.InnerText;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    if (!FinancialBaseDataEntity.SYYH_LRB.ContainsKey(SYYH_LRB.HC) && !string.IsNullOrEmpty(SYYH_LRB.HC))
                                                    {
                                                        FinancialBaseDataEntity.SYYH_LRB.Add(SYYH_LRB.HC, SYYH_LRB);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // The cash flow statement uses the same bqje/sqje to L2/L3
                                    // mapping as the income statement.
                                    case "xjllb":
                                        XmlNode xjllbItemsNode = node.FirstChild;
                                        if (xjllbItemsNode != null)
                                        {
                                            foreach (XmlNode xjllbItemNode in xjllbItemsNode.ChildNodes)
                                            {
                                                SYYH_XJLLB SYYH_XJLLB = new SYYH_XJLLB();
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode xjllbItemKVNodes in xjllbItemNode.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (xjllbItemKVNodes.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    SYYH_XJLLB.HC = xjllbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bqje":
                                                                    SYYH_XJLLB.L2 = xjllbItemKVNodes.InnerText;
                                                                    break;
                                                                case "sqje":
                                                                    SYYH_XJLLB.L3 = xjllbItemKVNodes.InnerText;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    if (!FinancialBaseDataEntity.SYYH_XJLLB.ContainsKey(SYYH_XJLLB.HC) && !string.IsNullOrEmpty(SYYH_XJLLB.HC))
                                                    {
                                                        FinancialBaseDataEntity.SYYH_XJLLB.Add(SYYH_XJLLB.HC, SYYH_XJLLB);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // The equity-changes table takes seven bn* columns into L2 to
                                    // L8 and seven sn* columns into L9 to L15, in the same column
                                    // order.
                                    case "syzqybdb":
                                        XmlNode syzqybdbItemsNode = node.FirstChild;
                                        if (syzqybdbItemsNode != null)
                                        {
                                            foreach (XmlNode syzqybdbItemNode in syzqybdbItemsNode.ChildNodes)
                                            {
                                                SYYH_SYZQYBDB SYYH_SYZQYBDB = new SYYH_SYZQYBDB();
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode syzqybdbItemKVNodes in syzqybdbItemNode.ChildNodes)
                                                    {
                                                        if (node.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (syzqybdbItemKVNodes.Name)
                                                            {
                                                                case "ewbhxh":
                                                                    SYYH_SYZQYBDB.HC = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bnsszbhgb":
                                                                    SYYH_SYZQYBDB.L2 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bnzbgj":
                                                                    SYYH_SYZQYBDB.L3 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bnjkcg":
                                                                    SYYH_SYZQYBDB.L4 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bnyygj":
                                                                    SYYH_SYZQYBDB.L5 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bnybfxzb":
                                                                    SYYH_SYZQYBDB.L6 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bnwfplr":
                                                                    SYYH_SYZQYBDB.L7 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "bnsyzqyhj":
                                                                    SYYH_SYZQYBDB.L8 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "snsszbhgb":
                                                                    SYYH_SYZQYBDB.L9 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "snzbgj":
                                                                    SYYH_SYZQYBDB.L10 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "snjkcg":
                                                                    SYYH_SYZQYBDB.L11 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "snyygj":
                                                                    SYYH_SYZQYBDB.L12 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "snybfxzb":
                                                                    SYYH_SYZQYBDB.L13 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "snwfplr":
                                                                    SYYH_SYZQYBDB.L14 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                case "snsyzqyhj":
                                                                    SYYH_SYZQYBDB.L15 = syzqybdbItemKVNodes.InnerText;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    if (!FinancialBaseDataEntity.SYYH_SYZQYBDB.ContainsKey(SYYH_SYZQYBDB.HC) && !string.IsNullOrEmpty(SYYH_SYZQYBDB.HC))
                                                    {
                                                        FinancialBaseDataEntity.SYYH_SYZQYBDB.Add(SYYH_SYZQYBDB.HC, SYYH_SYZQYBDB);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // A successful reply returns here with all four dictionaries set, even
                        // when every section was empty.
                        return FinancialBaseDataEntity;
                    }
                }
                // For code "105", callers get empty dictionaries with the same shape as a
                // successful reply that had no rows.
                if (FinancialBaseDataEntity.returnCode.Equals("105"))
                {
                    FinancialBaseDataEntity.SYYH_ZCFZB = new Dictionary<string, SYYH_ZCFZB>();
                    FinancialBaseDataEntity.SYYH_LRB = new Dictionary<string, SYYH_LRB>();
                    FinancialBaseDataEntity.SYYH_XJLLB = new Dictionary<string, SYYH_XJLLB>();
                    FinancialBaseDataEntity.SYYH_SYZQYBDB = new Dictionary<string, SYYH_SYZQYBDB>();
                }
                // Any other code is returned with only returnCode and returnMessage set by this
                // method, so callers must check returnCode before reading the dictionaries.
                return FinancialBaseDataEntity;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
