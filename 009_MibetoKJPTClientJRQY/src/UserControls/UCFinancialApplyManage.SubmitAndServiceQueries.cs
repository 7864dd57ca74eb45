/*
 * Submits the financial statements open in this control to the tax service and turns the reply
 * into UI and record updates. It also holds small helpers for report-date pickers, tab selection
 * and grid cells, plus thin service wrappers for saving and screening financial-enterprise
 * statement tables. Submit takes this path: it reads the CWBBBaseEntity resource and builds a
 * period label, asks for confirmation, shows a loading window, and sends the JointSubmitXML
 * payload to a service chosen by CWBBLB_DM. It then reads returnCode and returnMessage from the
 * XML reply. CWBBLB_DM is the shared switch for the service name, the date pickers and the first
 * tab. The ldwindow field and the _TBZT status string are shared with the rest of the class.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Xml;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// 提交数据
        /// </summary>
        private void Submit()
        {
            // If anything below throws, the catch logs the exception message under "提交", closes
            // the loading window and rethrows to the caller.
            try
            {

                string returnCode = null;
                string returnMessage = null;
                // The period and report date come from this resource entity; when it is absent,
                // control goes to the else branch at the bottom instead of prompting.
                CWBBBaseEntity BaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (BaseEntity != null)
                {
                    string strKJND = null;
                    // Start month minus end month; zero means a single-month period. For example,
                    // a period from month 1 to month 3 gives 1 - 3 = -2, which is non-zero, so the
                    // quarterly label is built.
                    double num = SSKSRQ.Month - SSJSRQ.Month;
                    if (num == 0)
                    {
                        // Monthly label: only the year and month of the report date are shown.
                        strKJND = BaseEntity.BBRQ.ToString("yyyy年MM月");
                    }
                    else
                    {
                        // The quarter is picked from the report date's month, and only 3, 6, 9 and
                        // 12 are matched. Any other month leaves strKJND null, and string
                        // concatenation then shows nothing for the period in the prompt.
                        switch (BaseEntity.BBRQ.Month)
                        {
                            case 3:
                                strKJND = Environment.NewLine + BaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第一季度）";
                                break;
                            case 6:
                                strKJND = Environment.NewLine + BaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第二季度）";
                                break;
                            case 9:
                                strKJND = Environment.NewLine + BaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第三季度）";
                                break;
                            case 12:
                                strKJND = Environment.NewLine + BaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第四季度）";
                                break;
                            default:
                                break;
                        }
                    }
                    // Everything after this runs only on a Yes answer; any other answer returns
                    // without showing a window or changing any state.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "您即将申报的是：" + strKJND + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.Yes)
                    {



                        // Kept in the ldwindow field so the success, failure and catch paths can
                        // all close it. Topmost keeps it visible while the blocking service call
                        // below runs.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // The request payload is built by JointSubmitXML before the service name
                        // is chosen, so the same payload goes to whichever service matches the
                        // category.
                        string strParams = JointSubmitXML();
                        string xmlreturn = null;
                        // Uses the same six category codes as SetDatePickerIsEnabled and
                        // SelectTabItem; a code outside these six leaves xmlreturn null.
                        switch (this.CWBBLB_DM)
                        {
                            case "ZL1001003":
                                xmlreturn = Common.doServiceForNew("HXZG.CWBB.XQYCWBBSB", strParams);//小企业
                                break;
                            case "ZL1001001":
                                xmlreturn = Common.doServiceForNew("HXZG.CWBB.YBQYSB", strParams);//一般企业
                                break;
                            case "ZL1001036":
                                xmlreturn = Common.doServiceForNew("HXZG.CWBB.JRQYYHLSB", strParams);//金融企业（银行类）
                                break;
                            case "ZL1001038":
                                xmlreturn = Common.doServiceForNew("HXZG.CWBB.JRQYBXLSB", strParams);//金融企业（保险类）
                                break;
                            case "ZL1001037":
                                xmlreturn = Common.doServiceForNew("HXZG.CWBB.JRQYZQLSB", strParams);//金融企业（证券类）
                                break;
                            case "ZL1001039":
                                xmlreturn = Common.doServiceForNew("HXZG.CWBB.JRQYDBLSB", strParams);//金融企业（担保类）
                                break;
                        }
                        // The reply must be XML with a taxML root holding a business element; its
                        // element children are the only nodes examined.
                        XmlDocument document = new XmlDocument();
                        document.LoadXml(xmlreturn);
                        XmlNode xmlNode = document.SelectSingleNode("taxML/business");
                        // If returnCode or returnMessage appears more than once, the last
                        // occurrence wins because each match overwrites the variable.
                        foreach (XmlNode subNode in xmlNode.ChildNodes)
                        {
                            if (subNode.NodeType == XmlNodeType.Element)
                            {
                                switch (subNode.Name)
                                {
                                    case "returnCode":
                                        returnCode = subNode.InnerText;
                                        break;
                                    case "returnMessage":
                                        returnMessage = subNode.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // "100" is the only reply code handled as success; any other value goes to
                        // the failure branch.
                        if (returnCode.Equals("100"))
                        {
                            // The success is logged and the topmost loading window is closed
                            // before any later message box opens, so it cannot cover them.
                            ServerConfigManager.MibetoUserRecord("提交", "成功");
                            ldwindow.Close();

                            // Status "3" is stored in _TBZT and passed through ChangeButtonStatus
                            // so the buttons match the submitted state.
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);
                            // Reports the statistics content strTJNR for the selected taxpayer
                            // with a "true" outcome and no message.
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", null);

                            // Records the filing. ZJ and CZWDBH both take _CZWDBH, F_SBZB_ZJ is
                            // derived by GetApplyKey from taxpayer ID, category and period bounds,
                            // SBZT is 2, and BCSJ uses server time, not the local clock.
                            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSKSRQ, SSJSRQ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = CWBBLB_DM,
                                SBLBDM = CWBBLB_DM,
                                SSSQQ = SSKSRQ,
                                SSSQZ = SSJSRQ,
                                SBZT = 2,
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });
                            switch (SSJSRQ.Month - SSKSRQ.Month)
                            {
                                case 0:
                                    // The guide-tree node is marked only while the report date
                                    // plus one month has not fallen before serverDate, so late
                                    // filings for old months are not relabelled.
                                    if (BaseEntity.BBRQ.AddMonths(1) >= serverDate)
                                    {
                                        // Walks up TabItem, then TabControl, then Grid to find
                                        // GuideTreeView. The control must sit in a TabItem of a
                                        // TabControl whose parent Grid holds that named tree.
                                        TabItem tabItem = Parent as TabItem;
                                        TabControl parent1 = tabItem.Parent as TabControl;
                                        Grid pargrid = parent1.Parent as Grid;
                                        TreeView tv = pargrid.FindName("GuideTreeView") as TreeView;
                                        // Sets the text of the tree node found by this control's
                                        // Name and category code to "已申报".
                                        Common.SetTreeNodeTextByID(tv, Name, "已申报", CWBBLB_DM);
                                    }
                                    break;
                                case 2:
                                    // Same node update for a quarter, using a three-month window
                                    // after the report date.
                                    if (BaseEntity.BBRQ.AddMonths(3) >= serverDate)
                                    {
                                        TabItem tabItem = Parent as TabItem;
                                        TabControl parent1 = tabItem.Parent as TabControl;
                                        Grid pargrid = parent1.Parent as Grid;
                                        TreeView tv = pargrid.FindName("GuideTreeView") as TreeView;
                                        Common.SetTreeNodeTextByID(tv, Name, "已申报", CWBBLB_DM);
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // The success box appears only after the record and the tree have been
                            // updated.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "申报成功。");

                            // All 24 statement grids of every category are disabled, not just the
                            // current one, so nothing stays editable after a successful
                            // submission.
                            this.gZCFZB_BXL.IsEnabled = false;//所有控件不可编辑
                            this.gLRB_BXL.IsEnabled = false;
                            this.gXJLLB_BXL.IsEnabled = false;
                            this.gSYZQYBDB_BXL.IsEnabled = false;
                            this.gZCFZB_DBL.IsEnabled = false;
                            this.gLRJLRFPB_DBL.IsEnabled = false;
                            this.gSYZQYZJBDB_DBL.IsEnabled = false;
                            this.gZCFZB_YHL.IsEnabled = false;
                            this.gLRB_YHL.IsEnabled = false;
                            this.gSYZQYBDB_YHL.IsEnabled = false;
                            this.gXJLLB_YHL.IsEnabled = false;
                            this.gZCFZB_ZQL.IsEnabled = false;
                            this.gLRB_ZQL.IsEnabled = false;
                            this.gXJLLB_ZQL.IsEnabled = false;
                            this.gSYZQYBDB_ZQL.IsEnabled = false;
                            this.gZCFZB_YBQY.IsEnabled = false;
                            this.gLRB_YBQY.IsEnabled = false;
                            this.gXJLLB_YBQY.IsEnabled = false;
                            this.gSYZQYBDB_YBQY.IsEnabled = false;
                            this.gZCFZB_XQY.IsEnabled = false;
                            this.gLRB_YB_XQY.IsEnabled = false;
                            this.gLRB_NB_XQY.IsEnabled = false;
                            this.gXJLLB_YB_XQY.IsEnabled = false;
                            this.gXJLLB_NB_XQY.IsEnabled = false;
                            // Runs last, after the grids are locked, with the fixed argument
                            // "025".
                            Common.GovernmentPushAuthentication("025");//鉴权
                        }
                        else
                        {
                            //提交失败
                            ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine));
                            // Failure path: the server message, with its "|" separators turned
                            // into line breaks, has just been logged; the loading window closes
                            // before the error box opens.
                            ldwindow.Close();
                            // Status "2" goes through ChangeButtonStatus so the buttons return to
                            // the unsubmitted state.
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            // The same statistics write-back as on success, but with "false" and
                            // the formatted server message.
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", returnMessage.Replace("|", Environment.NewLine));

                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                        }
                    }
                }
                else
                {
                    // Runs only when the CWBBBaseEntity resource is missing. It closes whatever
                    // window ldwindow holds and resets the buttons to status "2".
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // Logs the exception message under the same "提交" key used for successes and
                // failures.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                // Rethrown after cleanup, so the caller still sees the failure.
                throw ex;
            }
        }

        /// <summary>
        /// 设置DatePicker控件是否可用
        /// </summary>
        /// <param name="IsEnabled"></param>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            // Toggles only the report-date pickers of the current category.
            try
            {
                // The category code picks the group of pickers. ZL1001003 has five (monthly and
                // annual variants), ZL1001039 has three, and the rest have four; any other code
                // changes nothing.
                switch (this.CWBBLB_DM)
                {
                    case "ZL1001003":
                        dpZCFZB_XQY_BBRQ.IsEnabled = IsEnabled;
                        dpLRB_YB_XQY_BBRQ.IsEnabled = IsEnabled;
                        dpLRB_NB_XQY_BBRQ.IsEnabled = IsEnabled;
                        dpXJLLB_YB_XQY_BBRQ.IsEnabled = IsEnabled;
                        dpXJLLB_NB_XQY_BBRQ.IsEnabled = IsEnabled;
                        break;
                    case "ZL1001001":
                        dpZCFZB_YBQY_BBRQ.IsEnabled = IsEnabled;
                        dpLRB_YBQY_BBRQ.IsEnabled = IsEnabled;
                        dpXJLLB_YBQY_BBRQ.IsEnabled = IsEnabled;
                        dpSYZQYBDB_YBQY_BBRQ.IsEnabled = IsEnabled;
                        break;
                    case "ZL1001036":
                        dpZCFZB_YHL_BBRQ.IsEnabled = IsEnabled;
                        dpLRB_YHL_BBRQ.IsEnabled = IsEnabled;
                        dpXJLLB_YHL_BBRQ.IsEnabled = IsEnabled;
                        dpSYZQYBDB_YHL_BBRQ.IsEnabled = IsEnabled;
                        break;
                    case "ZL1001038":
                        dpZCFZB_BXL_BBRQ.IsEnabled = IsEnabled;
                        dpLRB_BXL_BBRQ.IsEnabled = IsEnabled;
                        dpXJLLB_BXL_BBRQ.IsEnabled = IsEnabled;
                        dpSYZQYBDB_BXL_BBRQ.IsEnabled = IsEnabled;
                        break;
                    case "ZL1001037":
                        dpZCFZB_ZQL_BBRQ.IsEnabled = IsEnabled;
                        dpLRB_ZQL_BBRQ.IsEnabled = IsEnabled;
                        dpXJLLB_ZQL_BBRQ.IsEnabled = IsEnabled;
                        dpSYZQYBDB_ZQL_BBRQ.IsEnabled = IsEnabled;
                        break;
                    case "ZL1001039":
                        dpZCFZB_DBL_BBRQ.IsEnabled = IsEnabled;
                        dpLRB_DBL_BBRQ.IsEnabled = IsEnabled;
                        dpSYZQYZJBDB_DBL_BBRQ.IsEnabled = IsEnabled;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows whatever the control assignments raise.
                throw ex;
            }
        }

        /// <summary>
        /// 选择Tab
        /// </summary>
        void SelectTabItem()
        {
            try
            {
                // Selects the balance-sheet tab (tiZCFZB_*) of the current category; an unknown
                // code leaves the current selection unchanged.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        tiZCFZB_XQY.IsSelected = true;
                        break;
                    case "ZL1001001":
                        tiZCFZB_YBQY.IsSelected = true;
                        break;
                    case "ZL1001036":
                        tiZCFZB_YHL.IsSelected = true;
                        break;
                    case "ZL1001038":
                        tiZCFZB_BXL.IsSelected = true;
                        break;
                    case "ZL1001037":
                        tiZCFZB_ZQL.IsSelected = true;
                        break;
                    case "ZL1001039":
                        tiZCFZB_DBL.IsSelected = true;
                        break;
                }
            }
            catch (Exception)
            {

                // Rethrows without adding anything.
                throw;
            }
        }


        /// <summary>
        /// 设置单元格值
        /// </summary>
        private void SetCellValue()
        {
            // Skips the work when the grid is null or has no rows, so the indexing below always
            // has data.
            if (rdgGeneralCorporateSYZQYBDBNB != null && rdgGeneralCorporateSYZQYBDBNB.DataSource.Count > 0)
            {
                // Rows 0 through Count - 2 are visited; the last row is not processed.
                for (int j = 0; j < rdgGeneralCorporateSYZQYBDBNB.DataSource.Count - 1; j++)
                {
                    // Columns "3" through "15" are visited, passed to the grid as strings like the
                    // row index.
                    for (int i = 3; i < 16; i++)
                    {
                        // Read-only cells are skipped, so only editable cells are rewritten.
                        if (rdgGeneralCorporateSYZQYBDBNB.CellIsReadOnly(i.ToString(), j.ToString()) == false)
                        {
                            // Reads the cell's current value with the flag false and writes the
                            // same value back with both trailing flags true, so each editable
                            // value passes through SetCellValue again.
                            string value = rdgGeneralCorporateSYZQYBDBNB.GetCellValue(i.ToString(), j.ToString(), false);
                            rdgGeneralCorporateSYZQYBDBNB.SetCellValue(value, i.ToString(), j.ToString(), true, true);
                        }
                    }
                }
            }
        }


        private void SetCellIsReadOnly()
        {
            try
            {
                // In the monthly profit grid, column "3" becomes read-only on every row.
                if (rdgSmallEnterprisesLRB_YB != null && rdgSmallEnterprisesLRB_YB.DataSource.Count > 0)
                {
                    for (int i = 0; i < rdgSmallEnterprisesLRB_YB.DataSource.Count; i++)
                    {
                        rdgSmallEnterprisesLRB_YB.SetCellIsReadOnly("3", i.ToString(), true);
                    }
                }
                if (rdgSmallEnterprisesXJLLB_YB != null && rdgSmallEnterprisesXJLLB_YB.DataSource.Count > 0)
                {
                    for (int i = 0; i < rdgSmallEnterprisesXJLLB_YB.DataSource.Count; i++)
                    {
                        // In the monthly cash-flow grid, column "3" is locked on every row except
                        // the one whose Field is "21", which stays editable.
                        if (rdgSmallEnterprisesXJLLB_YB.DataSource[i].Field != "21")
                        {
                            rdgSmallEnterprisesXJLLB_YB.SetCellIsReadOnly("3", i.ToString(), true);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows without adding anything.
                throw;
            }
        }

        #region 金融服务接口

        /// <summary>
        /// 保存金融企业财务报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveFinancialEnterprisesReport(SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave)
        {
            // Only FaultException<ExceptionDetail> is caught here and rethrown; other exceptions
            // pass straight to the caller.
            try
            {
                // A new service client is created for each call and disposed when the using block
                // ends.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {

                    // Sends the logged-in user entity, the report set, the first-save flag and the
                    // current CWBBLB_DM, and returns the service's string unchanged.
                    return client.SaveFinancialEnterprisesReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, this.CWBBLB_DM);
                }
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-保险类利润表（资产管理产品）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_LRBEntity> ScreenSB_JRQYCWBB_BXL_LRB(SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            // Every screen wrapper below has the same shape: a new client, one call with the
            // logged-in user entity and the filter entity, and the array turned into a list.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is passed to the service as given.
                    SB_JRQYCWBB_BXL_LRBEntity[] result = client.ScreenSB_JRQYCWBB_BXL_LRB(App.loginResultEntity.userEntity, entity);
                    // A null array from the service comes back as null, not an empty list, so
                    // callers must check for null; an empty array becomes an empty list.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including service faults, is rethrown to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-保险类所有者权益变动表（资产管理产品）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_BXL_SYZQYBDB(SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                // The client is disposed by the using block on both return paths.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_BXL_SYZQYBDBEntity[] result = client.ScreenSB_JRQYCWBB_BXL_SYZQYBDB(App.loginResultEntity.userEntity, entity);
                    // A null result maps to null; otherwise the rows come back in the order the
                    // service returned them.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-保险类现金流量表（资产管理产品）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_XJLLBEntity> ScreenSB_JRQYCWBB_BXL_XJLLB(SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                // Same pattern, for the cash-flow rows of this category.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_BXL_XJLLBEntity[] result = client.ScreenSB_JRQYCWBB_BXL_XJLLB(App.loginResultEntity.userEntity, entity);
                    // A null result stays null; callers see no difference between an empty list
                    // and a missing result only if they check for both.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-保险类资产负债表（资产管理产品）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_ZCFZBEntity> ScreenSB_JRQYCWBB_BXL_ZCFZB(SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                // Same pattern, for the balance-sheet rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_BXL_ZCFZBEntity[] result = client.ScreenSB_JRQYCWBB_BXL_ZCFZB(App.loginResultEntity.userEntity, entity);
                    // The array is converted with ToList only when it is not null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-担保类利润及利润分配表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> ScreenSB_JRQYCWBB_DBL_LRJLRFPB(SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                // Same pattern, for the guarantee category's profit and distribution rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_DBL_LRJLRFPBEntity[] result = client.ScreenSB_JRQYCWBB_DBL_LRJLRFPB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-担保类所有者权益（股东权益）增减变动表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                // Same pattern, for the equity-change rows of this category.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_DBL_SYZQYZJBDBEntity[] result = client.ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-担保类资产负债表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_DBL_ZCFZBEntity> ScreenSB_JRQYCWBB_DBL_ZCFZB(SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                // Same pattern, for this category's balance-sheet rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_DBL_ZCFZBEntity[] result = client.ScreenSB_JRQYCWBB_DBL_ZCFZB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-银行类利润表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_LRBEntity> ScreenSB_JRQYCWBB_YHL_LRB(SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            try
            {
                // Same pattern, for the bank category's profit rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_YHL_LRBEntity[] result = client.ScreenSB_JRQYCWBB_YHL_LRB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-银行类所有者权益变动表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YHL_SYZQYBDB(SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                // Same pattern, for the bank equity-change rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_YHL_SYZQYBDBEntity[] result = client.ScreenSB_JRQYCWBB_YHL_SYZQYBDB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-银行类现金流量表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_XJLLBEntity> ScreenSB_JRQYCWBB_YHL_XJLLB(SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            try
            {
                // Same pattern, for the bank cash-flow rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_YHL_XJLLBEntity[] result = client.ScreenSB_JRQYCWBB_YHL_XJLLB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-银行类资产负债表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_ZCFZBEntity> ScreenSB_JRQYCWBB_YHL_ZCFZB(SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                // Same pattern, for the bank balance-sheet rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_YHL_ZCFZBEntity[] result = client.ScreenSB_JRQYCWBB_YHL_ZCFZB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-证券类利润表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_LRBEntity> ScreenSB_JRQYCWBB_ZQL_LRB(SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            try
            {
                // Same pattern, for the securities category's profit rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_ZQL_LRBEntity[] result = client.ScreenSB_JRQYCWBB_ZQL_LRB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选财务报表-证券类所有者权益变动表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                // The last wrapper follows the same pattern, for the securities equity-change
                // rows.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_ZQL_SYZQYBDBEntity[] result = client.ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(App.loginResultEntity.userEntity, entity);
                    // A null array is returned as null; any exception is rethrown below.
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


    }
}
