/*
 * Handles the annual statement screen's filing, Excel export, report-date locking and local save,
 * all driven by the control's shared fields CWBBLB_DM (statement category), SSKSRQ/SSJSRQ
 * (period), TBRQ, _CZWDBH (the saved report's key, empty before the first save) and _TBZT (fill
 * status). Submit asks the user to confirm the year, builds the request with JointSubmitXML, sends
 * it to HXZG.CWBB.CWBBYDSB and reads returnCode and returnMessage from the reply. On code "100" it
 * updates the filing record, marks the guide tree node and locks the grids; otherwise it shows the
 * returned message. SaveReportToAccess assembles a header, a summary key and the per-table row
 * lists. It saves them through UC_JRQYSaveReportBLL, then inserts or updates the matching filing
 * record with status 1, which Submit later raises to 2.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB：申报、报表日期可用状态、本地保存、导出Excel。
    /// 与月季报 UCFinancialApplyManage 的同名方法相同；申报报文由本控件的 JointSubmitXML 组织，
    /// 按统一申报服务 HXZG.CWBB.CWBBYDSB 报送。
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        #region 保存与申报报文所用的名称
        // The local save and the filing's XML (NB.9, NB.16) name this screen's fields so.
        private DateTime periodStartDate { get { return SSKSRQ; } }
        /// <summary>
        /// The only name here with a setter, and it writes straight through to SSJSRQ, so setting
        /// it moves the period end used by the export file name, the apply key and the filing
        /// record.
        /// </summary>
        private DateTime periodEndDate { get { return SSJSRQ; } set { SSJSRQ = value; } }
        private DateTime reportDate { get { return TBRQ; } }
        private string reportTypeCode { get { return CWBBLB_DM; } }
        /// <summary>
        /// Reads _CZWDBH, whose emptiness SaveReportToAccess uses to choose between a first save
        /// (insert) and a re-save (update).
        /// </summary>
        private string applyKeyOverride { get { return _CZWDBH; } }
        /// <summary>
        /// Reads _TBZT, which Submit sets to "3" after an accepted filing and to "2" after a
        /// rejected one; SaveReportToAccess stores "1" when it is blank.
        /// </summary>
        private string reportStatus { get { return _TBZT; } }

        /// <summary>
        /// 保存金融企业财务报表到服务器（与月季报同名方法相同）
        /// </summary>
        private string SaveFinancialEnterprisesReport(SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave)
        {
            // Passes this control's CWBBLB_DM as the category, so the shared helper saves under
            // whichever statement type this screen was opened for; IsFirstSave is handed on
            // unchanged.
            return CommonFinanceHelper.SaveFinancialEnterprisesReport(listReport, IsFirstSave, CWBBLB_DM);
        }
        #endregion

        /// <summary>
        /// 导出Excel（文件名带所属期，如“财务报表（2015年01月01日至2015年12月31日）”）
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // MM and dd are zero-padded and the 年/月/日 characters are copied literally, so a
                // period of 2016-01-01 to 2016-06-30 gives the name 财务报表（2016年01月01日至2016年06月30日）.
                string savePath = Common.ExcelGetSavePath("财务报表（" + SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                // A null or empty path skips both the export and the success message.
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    // The success box appears only after ExportExcel returns without throwing.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                // Any exception from choosing the path or writing the workbook ends here and is
                // shown as a system error, so it does not reach the caller.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Files the annual statement. It needs CWBBLB_DM, the period fields and _CZWDBH to be set
        /// already, because they key the filing record that is updated after success. Exceptions
        /// are logged, the loading window is closed and the exception is rethrown to the caller.
        /// </summary>
        private void Submit()
        {
            try
            {

                string returnCode = null;
                string returnMessage = null;
                // BBRQ on this resource sets the year shown in the confirmation and decides
                // whether the guide tree node is relabelled after success.
                CWBBBaseEntity BaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (BaseEntity != null)
                {
                    // A BBRQ of 2015-12-31 gives "2015年度".
                    string strKJND = BaseEntity.BBRQ.ToString("yyyy") + "年度";
                    // Only a Yes answer goes on to filing; any other result returns with no window
                    // shown and no state changed.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, "您即将申报的是：" + strKJND + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.Yes)
                    {



                        // The window is stored in the field ldwindow so that the success branch,
                        // the failure branch and the catch block can each close it; Topmost keeps
                        // it above the main window while the service call runs.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        string strParams = JointSubmitXML();
                        string xmlreturn = null;
                        // The category code travels with the service id, so the same service name
                        // files every statement type.
                        xmlreturn = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", strParams, "", CWBBLB_DM);
                        XmlDocument document = new XmlDocument();
                        // A reply that is not well-formed XML throws here and goes to the catch
                        // block, which records the message, closes the window and rethrows.
                        document.LoadXml(xmlreturn);
                        // Only the direct children of taxML/business are read; the reply needs
                        // that root and child.
                        XmlNode xmlNode = document.SelectSingleNode("taxML/business");
                        foreach (XmlNode subNode in xmlNode.ChildNodes)
                        {
                            // Text, whitespace and comment nodes are skipped. If returnCode or
                            // returnMessage appears twice, the later value wins.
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
                        // "100" is the only code this branch treats as accepted; the comparison is
                        // exact and ordinal, so "100 " or "0100" counts as a rejection.
                        if (returnCode.Equals("100"))
                        {
                            // The user record is written before the window closes, so it is in
                            // place before any later UI step can fail.
                            ServerConfigManager.MibetoUserRecord("提交", "成功");
                            ldwindow.Close();

                            // Status "3" is kept in _TBZT, and a later SaveReportToAccess writes
                            // it as the header's TBZT; ChangeButtonStatus redraws the buttons for
                            // it.
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);
                            // The statistics write-back is flagged "true" here and "false" with
                            // the message on rejection.
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", null);

                            // Updates the row whose ZJ and CZWDBH are _CZWDBH. F_SBZB_ZJ comes
                            // from GetApplyKey with the same four inputs SaveReportToAccess uses
                            // for its summary key, so the two stay linked. SBZT 2 replaces the 1
                            // written at save time.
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
                            // As the 2005 annual statement marks its node: a filed year up to one
                            // before the server's; the annual status key is "N" + category.
                            if (BaseEntity.BBRQ.AddYears(1).Year >= serverDate.Year)
                            {
                                // The tree is found by walking up the parents, which relies on
                                // this control sitting in a TabItem of a TabControl held by a Grid
                                // that names "GuideTreeView". Example of the condition above: BBRQ
                                // in 2015 with a server year of 2016 gives 2016 >= 2016 and
                                // updates the node; BBRQ in 2014 gives 2015 < 2016 and leaves it.
                                TreeView tv = (((Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                // The node is found by this control's Name. For category ZL1001001
                                // the status key becomes "NZL1001001".
                                Common.SetTreeNodeTextByID(tv, Name, "已申报", "N" + CWBBLB_DM);
                            }

                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "申报成功。");

                            // Every category's grids are disabled, not only those of the category
                            // in CWBBLB_DM, so the same list serves whichever statement is on
                            // screen.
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
                            // Runs last and only on the accepted path.
                            Common.GovernmentPushAuthentication("025");//鉴权
                        }
                        else
                        {
                            // The '|' separators in returnMessage become line breaks for the log,
                            // the statistics entry and the error box, so "A|B" shows as two lines.
                            ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine));
                            ldwindow.Close();
                            // Status "2" goes back into _TBZT, so a following local save keeps the
                            // rejected state.
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", returnMessage.Replace("|", Environment.NewLine));

                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                        }
                    }
                }
                else
                {
                    // Reached only when the CWBBBaseEntity resource is missing. No confirmation is
                    // asked, and the rejection handling is reused: status "2" and an error box.
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged as the submit result before the window closes;
                // the caller must handle the rethrown exception.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// Enables or disables only the report-date pickers that belong to the category in
        /// CWBBLB_DM, which must already be set. A code not listed changes nothing.
        /// </summary>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                switch (this.CWBBLB_DM)
                {
                    // This category has five pickers because its profit and cash-flow statements
                    // each come in YB and NB forms.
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
                    // This category has three pickers because it has no cash-flow statement.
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
                // Rethrows to the caller; nothing is logged here.
                throw ex;
            }
        }

        /// <summary>
        /// Saves the report locally and returns the message from UC_JRQYSaveReportBLL. oracleCZWDBH
        /// supplies the header key only when this control's storage location is the Oracle server;
        /// otherwise the filing record is also written here.
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage setting is looked up by this control's full type name; a null value
                // falls through to the local-key path below.
                int? iStorageLocation = App.dStorageLocation[this.GetType().ToString()];
                UC_SB_SBZBEntity ucSbZbEntity = new UC_SB_SBZBEntity();
                // The summary key comes from the tax id, category and period. The same key is used
                // below as the filing record's F_SBZB_ZJ and by Submit when it updates that
                // record.
                ucSbZbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH,
                    CWBBLB_DM,
                    SSKSRQ,
                    SSJSRQ);
                ucSbZbEntity.SBBLB = CWBBLB_DM;
                UC_SB_JRQYCWBBBTEntity ucSbJrqycwbbbtEntity = new UC_SB_JRQYCWBBBTEntity();
                // The header's CZWDBH holds the summary key, not _CZWDBH; the header's own key is
                // F_SQZB_ZJ.
                ucSbJrqycwbbbtEntity.CZWDBH = ucSbZbEntity.ZJ;
                // Chooses F_SQZB_ZJ: the given Oracle id when storage is the Oracle server and the
                // id is non-empty; otherwise the existing _CZWDBH; otherwise a new id.
                if (iStorageLocation != null && iStorageLocation == (int)StorageLocation.OracleServer
                    && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    ucSbJrqycwbbbtEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // Format "N" gives 32 hex digits without hyphens, which are uppercased
                        // here, so a first save with empty _CZWDBH gets a fresh 32-character key.
                        ucSbJrqycwbbbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        ucSbJrqycwbbbtEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                ucSbJrqycwbbbtEntity.QYSH = App.SelectedQYXX.QYSH;
                ucSbJrqycwbbbtEntity.QYMC = App.SelectedQYXX.QYMC;
                ucSbJrqycwbbbtEntity.SSKSRQ = SSKSRQ;
                ucSbJrqycwbbbtEntity.SSJSRQ = SSJSRQ;
                ucSbJrqycwbbbtEntity.TBRQ = TBRQ;
                // The updater comes from the logged-in user and the time from the server, not the
                // local clock.
                ucSbJrqycwbbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                ucSbJrqycwbbbtEntity.GXSJ = Common.GetServerDataTime();
                ucSbJrqycwbbbtEntity.TBZT = _TBZT;
                ucSbJrqycwbbbtEntity.TBZT = _TBZT;
                // A blank status means no submit result yet, so the header is saved as "1"; after
                // Submit it carries "3" or "2".
                if (string.IsNullOrWhiteSpace(ucSbJrqycwbbbtEntity.TBZT))
                {
                    ucSbJrqycwbbbtEntity.TBZT = "1";
                }
                // The header key is passed in so that every table row can point back to this
                // header. The returned dictionary maps a table name to its row list.
                Dictionary<string, object> dicResult = ReportTemplateToReportAccessEntity(ucSbJrqycwbbbtEntity.F_SQZB_ZJ);
                UC_SaveFinancialEnterprisesReportEntity ucSaveFinancialEnterprisesReportEntity = new UC_SaveFinancialEnterprisesReportEntity();
                ucSaveFinancialEnterprisesReportEntity.UC_SB_SBZBEntity = ucSbZbEntity;
                ucSaveFinancialEnterprisesReportEntity.UC_SB_JRQYCWBBBTEntity = ucSbJrqycwbbbtEntity;
                #region 保险类————财务报表：利润表
                // Each block copies a list only when its key is present and holds exactly the
                // expected list type. Otherwise that property is left as the new entity has it, so
                // only the tables of the current category get filled.
                if (dicResult.ContainsKey("InsuranceLRB") && dicResult["InsuranceLRB"] is List<UC_SB_JRQYCWBB_BXL_LRBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_LRB = dicResult["InsuranceLRB"] as List<UC_SB_JRQYCWBB_BXL_LRBEntity>;
                }
                #endregion
                #region 保险类————财务报表：所有者权益变动表
                if (dicResult.ContainsKey("InsuranceSYZQYBDB") && dicResult["InsuranceSYZQYBDB"] is List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_SYZQYBDB = dicResult["InsuranceSYZQYBDB"] as List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>;
                }
                #endregion
                #region 保险类————财务报表：现金流量表
                if (dicResult.ContainsKey("InsuranceXJLLB") && dicResult["InsuranceXJLLB"] is List<UC_SB_JRQYCWBB_BXL_XJLLBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_XJLLB = dicResult["InsuranceXJLLB"] as List<UC_SB_JRQYCWBB_BXL_XJLLBEntity>;
                }
                #endregion
                #region 保险类————财务报表：资产负债表
                if (dicResult.ContainsKey("InsuranceZCFZB") && dicResult["InsuranceZCFZB"] is List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_ZCFZB = dicResult["InsuranceZCFZB"] as List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>;
                }
                #endregion
                #region 担保类———财务报表：利润及利润分配表
                if (dicResult.ContainsKey("GuaranteeLRJLRFPB") && dicResult["GuaranteeLRJLRFPB"] is List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_LRJLRFPB = dicResult["GuaranteeLRJLRFPB"] as List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>;
                }
                #endregion
                #region 担保类————财务报表：所有者权益(股东权益)变动表
                if (dicResult.ContainsKey("GuaranteeSYZQYZJBDB") && dicResult["GuaranteeSYZQYZJBDB"] is List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_SYZQYZJBDB = dicResult["GuaranteeSYZQYZJBDB"] as List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>;
                }
                #endregion
                #region 担保类————财务报表：资产负债表
                if (dicResult.ContainsKey("GuaranteeZCFZB") && dicResult["GuaranteeZCFZB"] is List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_ZCFZB = dicResult["GuaranteeZCFZB"] as List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>;
                }
                #endregion
                #region 银行类————财务报表：利润表
                if (dicResult.ContainsKey("BankLRB") && dicResult["BankLRB"] is List<UC_SB_JRQYCWBB_YHL_LRBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_LRB = dicResult["BankLRB"] as List<UC_SB_JRQYCWBB_YHL_LRBEntity>;
                }
                #endregion
                #region 银行类————财务报表：所有者权益变动表
                if (dicResult.ContainsKey("BankSYZQYBDB") && dicResult["BankSYZQYBDB"] is List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_SYZQYBDB = dicResult["BankSYZQYBDB"] as List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>;
                }
                #endregion
                #region 银行类————财务报表：现金流量表
                if (dicResult.ContainsKey("BankXJLLB") && dicResult["BankXJLLB"] is List<UC_SB_JRQYCWBB_YHL_XJLLBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_XJLLB = dicResult["BankXJLLB"] as List<UC_SB_JRQYCWBB_YHL_XJLLBEntity>;
                }
                #endregion
                #region 银行类————财务报表：资产负债表
                if (dicResult.ContainsKey("BankZCFZB") && dicResult["BankZCFZB"] is List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_ZCFZB = dicResult["BankZCFZB"] as List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>;
                }
                #endregion
                #region 证券类————财务报表：利润表
                if (dicResult.ContainsKey("SecurityLRB") && dicResult["SecurityLRB"] is List<UC_SB_JRQYCWBB_ZQL_LRBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_LRB = dicResult["SecurityLRB"] as List<UC_SB_JRQYCWBB_ZQL_LRBEntity>;
                }
                #endregion
                #region 证券类————财务报表：所有者权益变动表
                if (dicResult.ContainsKey("SecuritySYZQYBDB") && dicResult["SecuritySYZQYBDB"] is List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_SYZQYBDB = dicResult["SecuritySYZQYBDB"] as List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>;
                }
                #endregion
                #region 证券类————财务报表：现金流量表
                if (dicResult.ContainsKey("SecurityXJLLB") && dicResult["SecurityXJLLB"] is List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_XJLLB = dicResult["SecurityXJLLB"] as List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>;
                }
                #endregion
                #region 证券类————财务报表：资产负债表
                if (dicResult.ContainsKey("SecurityZCFZB") && dicResult["SecurityZCFZB"] is List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_ZCFZB = dicResult["SecurityZCFZB"] as List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>;
                }
                #endregion
                #region 小企业————财务报表：资产负债表
                if (dicResult.ContainsKey("SmallEnterprisesZCFZB") && dicResult["SmallEnterprisesZCFZB"] is List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_ZCFZB = dicResult["SmallEnterprisesZCFZB"] as List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>;
                }
                #endregion
                #region 小企业————财务报表：利润表
                // The small-enterprise profit and cash-flow statements each have YB and NB lists,
                // and both are copied when present.
                if (dicResult.ContainsKey("SmallEnterprisesLRBYB") && dicResult["SmallEnterprisesLRBYB"] is List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_LRB_YB = dicResult["SmallEnterprisesLRBYB"] as List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>;
                }
                if (dicResult.ContainsKey("SmallEnterprisesLRBNB") && dicResult["SmallEnterprisesLRBNB"] is List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_LRB_NB = dicResult["SmallEnterprisesLRBNB"] as List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>;
                }
                #endregion
                #region 小企业————财务报表：现金流量表
                if (dicResult.ContainsKey("SmallEnterprisesXJLLBYB") && dicResult["SmallEnterprisesXJLLBYB"] is List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_XJLLB_YB = dicResult["SmallEnterprisesXJLLBYB"] as List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>;
                }
                if (dicResult.ContainsKey("SmallEnterprisesXJLLBNB") && dicResult["SmallEnterprisesXJLLBNB"] is List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_XJLLB_NB = dicResult["SmallEnterprisesXJLLBNB"] as List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>;
                }
                #endregion
                #region 一般类成我公司———财务报表：资产负债表
                // The general-enterprise balance sheet and profit keys end in "_NEW" while its
                // cash-flow and equity keys do not; each key must match the one produced by
                // ReportTemplateToReportAccessEntity, or that table is silently left out.
                if (dicResult.ContainsKey("GeneralCorporateZCFZB_NEW") && dicResult["GeneralCorporateZCFZB_NEW"] is List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_ZCFZB = dicResult["GeneralCorporateZCFZB_NEW"] as List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>;
                }
                #endregion
                #region 一般类成我公司———财务报表：利润表
                if (dicResult.ContainsKey("GeneralCorporateLRB_NEW") && dicResult["GeneralCorporateLRB_NEW"] is List<UC_SB_JRQYCWBB_YBQY_LRBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_LRB = dicResult["GeneralCorporateLRB_NEW"] as List<UC_SB_JRQYCWBB_YBQY_LRBEntity>;
                }
                #endregion
                #region 一般类成我公司———财务报表：现金流量表
                if (dicResult.ContainsKey("GeneralCorporateXJLLB") && dicResult["GeneralCorporateXJLLB"] is List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_XJLLB = dicResult["GeneralCorporateXJLLB"] as List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>;
                }
                #endregion
                #region 一般类成我公司———财务报表：所有者权益(股东权益)变动表
                if (dicResult.ContainsKey("GeneralCorporateSYZQYBDB") && dicResult["GeneralCorporateSYZQYBDB"] is List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_SYZQYBDB = dicResult["GeneralCorporateSYZQYBDB"] as List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>;
                }
                #endregion
                #region 2005版一般企业———财务报表：资产负债表
                // The 2005-version tables follow the same rule, under keys starting
                // "FinancialStatement2005".
                if (dicResult.ContainsKey("FinancialStatement2005ZCFZB") && dicResult["FinancialStatement2005ZCFZB"] is List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_ZCFZB = dicResult["FinancialStatement2005ZCFZB"] as List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>;
                }
                #endregion
                #region 2005版一般企业———财务报表：损益表
                if (dicResult.ContainsKey("FinancialStatement2005SYB") && dicResult["FinancialStatement2005SYB"] is List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_SYB = dicResult["FinancialStatement2005SYB"] as List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>;
                }
                #endregion
                #region 2005版一般企业———财务报表：现金流量表
                if (dicResult.ContainsKey("FinancialStatement2005XJLLB") && dicResult["FinancialStatement2005XJLLB"] is List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_XJLLB = dicResult["FinancialStatement2005XJLLB"] as List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>;
                }
                #endregion
                string message = null;
                // First save is decided by _CZWDBH alone, even on the Oracle path where the header
                // key came from oracleCZWDBH.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    message = new UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(ucSaveFinancialEnterprisesReportEntity, true, CWBBLB_DM);
                }
                else
                {
                    message = new UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(ucSaveFinancialEnterprisesReportEntity, false, CWBBLB_DM);
                }
                // This is the exact opposite of the key choice above, so when an Oracle id was
                // used no filing record is written here.
                if (iStorageLocation == null || iStorageLocation != (int)StorageLocation.OracleServer
                    || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    SB_SBJLBEntity sBSBJLBEntity = new SB_SBJLBEntity();
                    // On a re-save the key is _CZWDBH, the same value Submit later uses to update
                    // this row.
                    sBSBJLBEntity.ZJ = ucSbJrqycwbbbtEntity.F_SQZB_ZJ;
                    sBSBJLBEntity.CZWDBH = ucSbJrqycwbbbtEntity.F_SQZB_ZJ;
                    sBSBJLBEntity.F_SBZB_ZJ = ucSbZbEntity.ZJ;
                    sBSBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sBSBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sBSBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sBSBJLBEntity.PZZLDM = CWBBLB_DM;
                    sBSBJLBEntity.SBLBDM = CWBBLB_DM;
                    sBSBJLBEntity.SSSQQ = SSKSRQ;
                    sBSBJLBEntity.SSSQZ = SSJSRQ;
                    // Status 1 marks a saved but not yet accepted filing; Submit sets 2 on the
                    // same row.
                    sBSBJLBEntity.SBZT = 1;
                    sBSBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sBSBJLBEntity.BCSJ = Common.GetServerDataTime();
                    // Uses the same emptiness test as the BLL call, so a first save inserts the
                    // record and later saves update it.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sBSBJLBEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sBSBJLBEntity);
                    }
                }
                // The BLL message is returned as is; the filing record write does not change it.
                return message;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; nothing is logged or shown here.
                throw ex;
            }
        }
    }
}
