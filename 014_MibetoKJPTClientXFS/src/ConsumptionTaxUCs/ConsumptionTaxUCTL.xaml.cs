/*
 * Runs the consumption tax return screen of a WPF user control. It handles the payment and
 * one-click zero filing buttons, row and cell edits in the report grids and tab changes, and it
 * fills and checks those grids. The row-change and cell-value handlers set the shared state field
 * _TBZT to "0" and refresh the buttons through ChangeButtonStatus. A zero filing that fails the
 * checks sets "1", and a value of "3" freezes the tab-driven button visibility. Zero filing runs
 * in a fixed order: confirm, RestReport, SaveReport, VerificationForm, confirm again, then Submit.
 * Payment queries pending items from a remote service, filters them and sends one payment request
 * per kept item.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Xml;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// ConsumptionTaxUCTL.xaml 的交互逻辑
    /// </summary>
    public partial class UCTL : System.Windows.Controls.UserControl
    {
        /// <summary>
        ///消费税缴税
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgM_SB_XFS_TLZBMX2.DataSource[5].NR), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");

            }
            catch (Exception ex)
            {
                // Unlike the zero-filing handler, a failure here only shows the error and writes
                // no statistics record.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// The steps must run in this order: confirm, clear with RestReport, save, verify, then
        /// confirm again before Submit. Saving after the reset stores the cleared report, and
        /// verification checks those same cleared values.
        /// </summary>
        private void BtnZeroSubmit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                #region 提示信息
                // Any answer other than No goes on to clear the report, so the report stays
                // unchanged only when the user declines.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《消费税纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }
                //设置加载窗体
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                // ldwindow is a field shared with the payment handler, which calls Close on it in
                // its failure paths. Topmost keeps the loading window above this screen while
                // RestReport runs on the same thread.
                ldwindow.Topmost = true;
                ldwindow.Show();
                RestReport();
                ldwindow.Close();
                // Read after RestReport, so JMSE holds row 5's value from the cleared report. That
                // value is what the final confirmation text built by
                // ReportCommon.YHSumbitInfomation shows.
                String JMSE = rdgM_SB_XFS_TLZBMX2.DataSource[5].NR;
                // SaveReport counts as successful only when it returns a non-empty string; null or
                // empty takes the save-failure branch, which records and shows "申报过程中保存失败。".
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity vmessage = VerificationForm();
                    // VerificationForm sets XXDM to "0" only after every check passes; any failed
                    // check returns a message entity from Common.NewMessageShow instead.
                    if (vmessage.XXDM.Equals("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, ReportCommon.YHSumbitInfomation(JMSE), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                        {
                            // Submit runs only after the second confirmation is answered Yes; No
                            // leaves the cleared, saved report in place without submitting it.
                            Submit();
                        }
                    }
                    else
                    {
                        // A failed check sets state "1", whereas the edit handlers set "0".
                        // ChangeButtonStatus must be called with the new value so the buttons
                        // match the state.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        // Records a failed submit for statistics, with the check message XXNR as
                        // the reason.
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", vmessage.XXNR);
                        #region 校验提示是否查看详细信息
                        // Yes ("详细信息") opens a popup holding the full check message and its code
                        // XXBM; No ("返回修改") just returns so the user can edit.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.Yes)
                        {
                            Common.ShowNewMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Popup, vmessage.XXNR, "校验错误", MibetoMessageButtonType.Nobutton, vmessage.XXBM);
                        }
                        #endregion
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is recorded with its message for statistics
                // before the error box is shown.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
       /// <summary>
       ///消费税缴税（拉橙）
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btnCutPaymentOra_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try 
            {
                // Collects the yzpzxh value of each queried item that passes the filter; one
                // payment request is later sent per entry.
                List<String> yzpzxhList = new List<string>();
                // Nothing happens, not even a message, when the payable amount is below 1. For
                // example, 0.80 skips the dialog entirely while 1.00 shows it.
                if (Convert.ToDouble(rdgM_SB_XFS_TLZBMX2.DataSource[5].NR) >= 1)
                {
                    var v = Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Warning, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + Convert.ToDouble(rdgM_SB_XFS_TLZBMX2.DataSource[5].NR) + "元，请确认缴款账户余额足够支付本期应缴纳税款。" +
                        "“立即缴款”和“稍后缴款”" + "\n    点击“" + "立即缴款" + "”按钮完成税款缴纳" + "，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示"
                        , MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "立即缴款", noMessage = "稍后缴款" });
                    // Only "立即缴款" (Yes) starts the query and payment; "稍后缴款" leaves the page
                    // unchanged.
                    if (v == MibetoMessageResult.Yes)
                    {
                        // The query names the taxpayer by QYSH and QYBZZD_1 and gives the tax
                        // period as yyyy-MM-dd dates, so a period from 2024-01-01 to 2024-01-31 is
                        // sent as jsrqq 2024-01-01 and jsrqz 2024-01-31.
                        string requestStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
               + "<taxML comment=\"查询应开票信息请求报文\">"
               + "  <business>"
               + "       <nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh>"
               + "       <djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>"
               + "       <jsrqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</jsrqq>"
               + "       <jsrqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</jsrqz>"
               + "  </business>"
               + "</taxML>";
                        // The response must be XML with taxML/business/returnMessage and
                        // returnCode. If either node is missing, SelectSingleNode returns null,
                        // reading InnerText throws, and the catch shows the error.
                        string responsetStr = Common.doServiceForNew("HXZG.ZS.KKXXCX", requestStr);
                        XmlDocument vd = new XmlDocument();
                        vd.LoadXml(responsetStr);
                        string responseMsg = Convert.ToString(vd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string responseCode = Convert.ToString(vd.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only returnCode "100" continues; any other code shows the service's
                        // returnMessage and stops before any payment is sent.
                        if (responseCode.Equals("100"))
                        {
                            string zsxm_dm = null;
                            string yzpzxh = null;
                            string iskk = null;
                            // Each element child of kkxx is one item, and only its element
                            // children named zsxm_dm, yzpzxh and iskk are read. Text nodes,
                            // comments and other names are ignored.
                            XmlNode kkxx = vd.SelectSingleNode("taxML/business/returnData/kkxx");
                            if (kkxx != null)
                            {
                                // A kkxx node with no children, or no kkxx node at all, gives the
                                // same "no payment information" message and stops.
                                if (kkxx.ChildNodes.Count >= 1)
                                {
                                    foreach (XmlNode Node in kkxx.ChildNodes)
                                    {
                                        if (Node.NodeType == XmlNodeType.Element)
                                        {
                                            foreach (XmlNode ChilNode in Node.ChildNodes)
                                            {
                                                if (ChilNode.NodeType == XmlNodeType.Element)
                                                    switch (ChilNode.Name)
                                                    {
                                                        case "zsxm_dm":
                                                            zsxm_dm = ChilNode.InnerText;
                                                            break;
                                                        case "yzpzxh":
                                                            yzpzxh = ChilNode.InnerText;
                                                            break;
                                                        case "iskk":
                                                            iskk = ChilNode.InnerText;
                                                            break;
                                                    }
                                            }
                                            // A payment item is kept only when its levy code is
                                            // "10102" and its "iskk" flag is not "Y". The three
                                            // fields are reset only before the first item, so a
                                            // child element missing from a later item keeps the
                                            // value from the item before it.
                                            if (zsxm_dm == "10102" && iskk != "Y")
                                                yzpzxhList.Add(yzpzxh);
                                        }
                                    }
                                }
                                else
                                {
                                    Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                    return;
                                }
                            }
                            else
                            {
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        else
                        {
                            Common.ShowErrorMesssgeBoxMibeto(responseMsg);
                            return;
                        }
                        // Items can exist and still all be filtered out. The list is then empty
                        // and the user sees the same message as when nothing came back.
                        if (yzpzxhList.Count == 0)
                        {
                            Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                            return;
                        }
                        // Items are paid one at a time in list order. The first response other
                        // than "100" shows its message and returns, so later items are not sent
                        // and earlier ones are not undone.
                        foreach (string yzpzxh in yzpzxhList)
                        {
                            // Each payment request carries the item's yzpzxh, the QYBZZD_1 value
                            // as djxh, BYZD_3 as sfxyh and a fixed zsuuid of "10102".
                            requestStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                                + "<taxML comment=\"纳税人申报缴款请求报文\">"
                                + "  <business>"
                                + "       <djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                                + "       <yzpzxh>" + yzpzxh + "</yzpzxh>"
                                + "       <sfxyh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.BYZD_3 + "</sfxyh>"
                                + "       <zsuuid>10102</zsuuid>"
                                + "  </business>"
                                + "</taxML>";
                            responsetStr = Common.doServiceForNew("HXZG.ZS.NSRSBKK", requestStr);
                            vd = new XmlDocument();
                            vd.LoadXml(responsetStr);
                            responseMsg = vd.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            responseCode = vd.SelectSingleNode("taxML/business/returnCode").InnerText;
                            if (!responseCode.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(responseMsg);
                                return;
                            }
                        }
                        // Reached only when at least one item was kept and every request returned
                        // "100".
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        // Disabling btnCutPayment_Ora after success keeps this control from
                        // starting the same payment a second time.
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }   
        }
        /// <summary>
        ///删除附表一明细表
        /// </summary>
        /// <param name="reportname"></param>
        /// <param name="deleteoradd"></param>
        /// <returns></returns>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // Any row add or delete puts the state back to "0" and refreshes the buttons
                // before the grid changes. If the grid change then throws, the state has already
                // changed.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                // The grid change itself is done by XFSCommon, which works on rdgM_SB_XFS_TLJMSBMX
                // using the dZSPMXX set by WriteReportBasicData.
                XFSCommon.reportDataGrid_DeleteOrAddRow(deleteoradd, this.rdgM_SB_XFS_TLJMSBMX, this.dZSPMXX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            // Always returns null; exceptions are shown here and are not passed to the caller.
            return null;
        }
        /// <summary>
        ///表内填写数值的操作(修改行)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // A cell edit puts the state back to "0" before anything else, so
                // ChangeButtonStatus runs even when the sender is not a TextBox.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                TextBox vTextBox = sender as TextBox;
                if (vTextBox != null)
                {
                    string row, column;
                    // The TextBox name must have at least four '_'-separated parts: part 1 is the
                    // column, part 2 the row and part 3 the table tag. For example,
                    // "tb_5_3_MSBTLFB2" gives column "5", row "3" and tag "MSBTLFB2". A shorter
                    // name throws IndexOutOfRangeException, which the catch shows.
                    row = vTextBox.Name.Split('_')[2];
                    column = vTextBox.Name.Split('_')[1];
                    string vstrN = vTextBox.Name.Split('_')[3];
                    // Only the MSBTLFB2 tag re-applies the column 2/3 locking on
                    // rdgM_SB_XFS_TLFB2; other tags go straight to the shared handler.
                    switch (vstrN)
                    {
                        case "MSBTLFB2":
                            cellRowFB2();
                            break;
                        default:
                            break;
                    }
                }
                // Every sender, TextBox or not, is passed to XFSCommon.CellValueChange along with
                // the relief detail grid and dZSPMXX.
                XFSCommon.CellValueChange(sender, this.rdgM_SB_XFS_TLJMSBMX, this.dZSPMXX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }
        /// <summary>
        ///选择掐头选项
        /// </summary>
        public void cellRowFB2()
        {
            try
            {
                // flg ends as 1 when the first filled row has column 2 filled, 0 when it has only
                // column 3 filled, and 2 when no row in range is filled. Rows run from 1 to Count
                // - 4, so row 0 and the last three rows are never looked at; with Count 10, rows 1
                // to 6 are scanned.
                int flg = 2;
                for (int i = 1; i < rdgM_SB_XFS_TLFB2.DataSource.Count - 3; i++)
                {
                    flg = 2;

                    string i2 = rdgM_SB_XFS_TLFB2.GetCellValue("2", i.ToString(), true);
                    string i3 = rdgM_SB_XFS_TLFB2.GetCellValue("3", i.ToString(), true);
                    // Column 2 is tested before column 3 within a row, and the first filled row
                    // decides. If row 1 has only column 3 and row 2 has column 2, flg is 0.
                    if (!string.IsNullOrEmpty(i2))
                    {
                        flg = 1;
                        break;
                    }
                    else if (!string.IsNullOrEmpty(i3))
                    {
                        flg = 0;
                        break;
                    }
                }
                // flg 0 locks column 2 and flg 1 locks column 3 in every scanned row, while 2
                // unlocks both. This method never unlocks the other column or clears any values;
                // cellRowFB2InPut does both.
                for (int i = 1; i < rdgM_SB_XFS_TLFB2.DataSource.Count - 3; i++)
                {
                    //有其中一项不为空，另一项不可填
                    if (flg == 0)
                    {
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("2", i.ToString(), true);
                    }
                    else if (flg == 1)
                    {
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("3", i.ToString(), true);
                    }
                    else if (flg == 2)
                    {
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("2", i.ToString(), false);
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("3", i.ToString(), false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions go up to the caller, either CellValueChange or
                // SetReportAvailableRowOrColumn.
                throw ex;
            }
        }
        /// <summary>
        ///填报情况
        /// </summary>
        public void cellRowFB2InPut()
        {
            try
            {
                // Uses the same scan as cellRowFB2 over rows 1 to Count - 4, with the same meaning
                // for flg.
                int flg = 2;
                for (int i = 1; i < rdgM_SB_XFS_TLFB2.DataSource.Count - 3; i++)
                {
                    flg = 2;

                    string i2 = rdgM_SB_XFS_TLFB2.GetCellValue("2", i.ToString(), true);
                    string i3 = rdgM_SB_XFS_TLFB2.GetCellValue("3", i.ToString(), true);
                    if (!string.IsNullOrEmpty(i2))
                    {
                        flg = 1;
                        break;
                    }
                    else if (!string.IsNullOrEmpty(i3))
                    {
                        flg = 0;
                        break;
                    }
                }
                for (int i = 1; i < rdgM_SB_XFS_TLFB2.DataSource.Count - 3; i++)
                {
                    //有其中一项不为空，另一项不可填
                    if (flg == 0)
                    {
                        // Besides locking column 2 and unlocking column 3, this clears column 2 in
                        // every scanned row. Column 2 values in rows after the deciding row are
                        // therefore erased.
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("2", i.ToString(), true);
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("3", i.ToString(), false);
                        rdgM_SB_XFS_TLFB2.SetCellValue("", "2", i.ToString(), true,true);
                    }
                    else if (flg == 1)
                    {
                        // Mirror of the flg 0 case: locks column 3, unlocks column 2 and blanks
                        // every column 3 cell in range.
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("3", i.ToString(), true);
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("2", i.ToString(), false);
                        rdgM_SB_XFS_TLFB2.SetCellValue("", "3", i.ToString(), true, true);
                    }
                    else if (flg == 2)
                    {
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("2", i.ToString(), false);
                        rdgM_SB_XFS_TLFB2.SetCellIsReadOnly("3", i.ToString(), false);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///表内双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // When XFSCommon reports a change (true), the buttons are refreshed as for state
                // "0". Unlike the other edit handlers, this leaves the _TBZT field itself
                // unchanged.
                bool? vbol1 = XFSCommon.CellMouseDoubleClick(sender, e, rdgM_SB_XFS_TLJMSBMX);
                if (vbol1 == true)
                {
                    ChangeButtonStatus("0");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }



        /// <summary>
        ///  消费税  拉去 企业明细项目  写入附表 一明细表
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            try
            {
                // When dZSPMXX has the key "101021700", that key is written into BBXMBM of the
                // first row of rdgM_SB_XFS_TLZBMX1. The FB2 locking is applied only while the FB2
                // tab is visible. In all cases the relief detail grid is then refilled through
                // Common.SetJMMXBCJORCL.
                if (dZSPMXX.ContainsKey("101021700"))
                {
                    this.rdgM_SB_XFS_TLZBMX1.DataSource[0].BBXMBM = "101021700";
                    if (tiTLFB2.Visibility == System.Windows.Visibility.Visible)
                    {
                        cellRowFB2();
                    }
                }
                //附一数据回填
                Common.SetJMMXBCJORCL(this.rdgM_SB_XFS_TLJMSBMX, Common.GetPublicXFSEntity(this.rdgM_SB_XFS_TLJMSBMX, this.rdgM_SB_XFS_TLZBMX1, TypeOfXFS.XFS));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 报表方法
        /// <summary>
        ///  初始化消费税页面
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing menuList first means a repeat call still leaves exactly four menu
                // entries bound to lbPullDownMenu.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "导入Excel" });
                lbPullDownMenu.ItemsSource = menuList;
                // The fill date comes from the server through Common.GetServerDataTime, not from
                // the local clock, and TBRQ then feeds all four header date fields.
                DateTime vdate = Common.GetServerDataTime();
                TBRQ = vdate;
                // The period shows as two dates joined by "至", for example
                // "2024年01月01日至2024年01月31日", on the main table, both attached tables and the
                // relief detail grid.
                tbTL_ZB_SKSSQ.Text = SSKSRQ.ToString("yyyy年MM月dd日")
                                   + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                tbTL_FB1_SKSSQ.Text = SSKSRQ.ToString("yyyy年MM月dd日")
                                   + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                tbTL_FB2_SKSSQ.Text = SSKSRQ.ToString("yyyy年MM月dd日")
                                   + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                tbTL_ZB_NSRSBH.Text = App.SelectedQYXX.QYSH;
                tbTL_FB1_NSRSBH.Text = App.SelectedQYXX.QYSH;
                tbTL_FB2_NSRSBH.Text = App.SelectedQYXX.QYSH;
                tbTL_ZB_NSRMC.Text = App.SelectedQYXX.QYMC;
                tbTL_FB1_NSRMC.Text = App.SelectedQYXX.QYMC;
                tbTL_FB2_NSRMC.Text = App.SelectedQYXX.QYMC;
                tbTL_ZB_TBRQ.Text = TBRQ.ToString("yyyy年MM月dd日");
                tbTL_FB1_TBRQ.Text = TBRQ.ToString("yyyy年MM月dd日");
                tbTL_FB2_TBRQ.Text = TBRQ.ToString("yyyy年MM月dd日");
                lbTL_JMSBMX_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日")
                                   + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbTL_JMSBMX_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbTL_JMSBMX_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbTL_JMSBMX_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                // Each call adds another SelectionChanged subscription, so calling Initialization
                // twice would run the tab handler twice per change.
                tcConsumptionTaxTL.SelectionChanged += new SelectionChangedEventHandler(tcConsumptionTaxTL_SelectionChanged);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///  消费税纳税申报表 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcConsumptionTaxTL_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TabControl b = sender as TabControl;
            // In state "3" the button visibility is left exactly as it was, whatever tab is
            // chosen.
            if (_TBZT.Equals("3") == false)
            {
                // The four submit and verify buttons show only while the selected tab's header is
                // "消费税纳税申报表"; every other tab collapses them.
                if (((System.Windows.Controls.HeaderedContentControl)b.SelectedItem).Header.Equals("消费税纳税申报表"))
                {
                    this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                    btnSubmit.Visibility = Visibility.Visible;
                    this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Visible;
                    btnSubmit_Ora.Visibility = Visibility.Visible;
                }
                else
                {
                    this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    this.babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                    btnSubmit_Ora.Visibility = Visibility.Collapsed;
                }
            }
        }

        #endregion
        /// <summary>
        /// 判断数据表是否为空
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="reportDataGrid"></param>
        /// <param name="NOTCHECKROW"></param>
        /// <param name="NOTCHECKCOLUMN"></param>
        /// <returns></returns>
        private bool TABLEISNULL<T>(ReportDataGrid<T> reportDataGrid, Dictionary<string, List<string>> NOTCHECKROW, Dictionary<string, string> NOTCHECKCOLUMN) where T : new()
        {
            // Returns false at the first checked cell holding anything other than an empty string
            // or exactly "0.00", so "0" or "0.0" counts as filled. Any exception that reaches the
            // outermost catch returns true.
            try
            {
                int nrowI = 0;
                foreach (T temp in reportDataGrid.DataSource)
                {
                    int j = 0;
                    PropertyInfo[] properties = temp.GetType().GetProperties();
                    foreach (PropertyInfo item in properties)
                    {
                        // A property listed in NOTCHECKCOLUMN is skipped in every row. The failed
                        // lookup throws KeyNotFoundException, and that exception is what leads on
                        // to the row-level check.
                        string name = temp.GetType().GetProperties()[j].Name;//获取属性名称 
                        j++;
                        try
                        {
                            try
                            {
                                //存在于不检查的列
                                string col = NOTCHECKCOLUMN[name];
                            }
                            catch
                            {
                                //存在于不检查的行
                                List<string> rows = NOTCHECKROW[name];//属性对应的不检查行
                                // nrowI counts rows from 0 and is compared as a string.
                                // NOTCHECKROW {"NR": ["0","5"]} skips NR only in rows 0 and 5 and
                                // checks it in the others.
                                if (!rows.Contains(nrowI + ""))
                                {
                                    object value_ = item.GetValue(temp, null);//获取属性值
                                    if (!string.IsNullOrEmpty(value_.ToString()) && !value_.ToString().Equals("0.00"))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // A property in neither dictionary is checked in every row unless it
                            // is named BES, ZJ, ID or XM.
                            if (name != "BES" && name != "ZJ" && name != "ID" && name != "XM")
                            {
                                object value_ = item.GetValue(temp, null);//获取属性值
                                if (!string.IsNullOrEmpty(value_.ToString()) && !value_.ToString().Equals("0.00"))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    nrowI++;
                }
                return true;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// 将填充的数据项加入formulaCellNames
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="consumptionTaxBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // Replaces the shared dZSPMXX, which the row, cell and row-setup methods read
                // afterwards.
                dZSPMXX = consumptionTaxBaseDataEntity.dZSPMXX;
                string strCellName = null;
                // The three carried-over amounts are written only when _CZWDBH is null or empty. A
                // report that already has a document number keeps its stored values.
                if (_CZWDBH == null || _CZWDBH.Equals(""))
                {
                    ReportDataGrid<M_SB_XFS_TLZBMX2Entity> vReport = reportDictionary["M_SB_XFS_TLZBMX2"] as ReportDataGrid<M_SB_XFS_TLZBMX2Entity>;
                    //期初未缴纳税额
                    strCellName = vReport.SetCellValue(consumptionTaxBaseDataEntity.QCWJSE, "2", "2", false, true);
                    if (!string.IsNullOrEmpty(strCellName))
                    {
                        formulaCellNames.Add(strCellName);
                    }
                    //本期缴纳前期应纳税额
                    strCellName = vReport.SetCellValue(consumptionTaxBaseDataEntity.BQJNQQYNSE, "2", "3", false, true);
                    if (!string.IsNullOrEmpty(strCellName))
                    {
                        formulaCellNames.Add(strCellName);
                    }
                    //已缴税
                    strCellName = vReport.SetCellValue(consumptionTaxBaseDataEntity.YJS, "2", "4", false, true);
                    if (!string.IsNullOrEmpty(strCellName))
                    {
                        formulaCellNames.Add(strCellName);
                    }
                }
                // formulaCellNames is passed by ref and rebuilt as a new distinct list, so the
                // caller's variable ends up pointing at the deduplicated copy.
                formulaCellNames = formulaCellNames.Distinct().ToList();
                // Returns the same dictionary it was given, with the grid inside it changed in
                // place.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 画模板
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="SSKSRQ"></param>
        /// <param name="SSJSRQ"></param>
        /// <param name="QYSH"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ,
            DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // Only SBZTBM "01" loads anything; any other code returns an empty dictionary and
                // leaves TBZT and CZWDBH as the caller passed them.
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "01":
                        // The key is built from the taxpayer QYSH, this form's PZZL_DM and the
                        // field this.SSJSRQ, not the SSJSRQ parameter.
                        string sbzbguid = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                        // The UC_SB_SBZBBLL lookup is tried first. If it finds a record but no
                        // header follows from its ZJ, the result stays empty and TBZT and CZWDBH
                        // are unchanged.
                        UC_SB_SBZBEntity UC_SB_SBZBEntity = new ClientBLL.UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(sbzbguid);
                        if (UC_SB_SBZBEntity != null)
                        {
                            UC_SB_XFS_TLBTEntity vUC_SB_XFS_TLBTEntity = new ClientBLL.UC_SB_XFS_TLBTBLL().QueryUC_SB_XFS_TLBTByGUID(UC_SB_SBZBEntity.ZJ);
                            if (vUC_SB_XFS_TLBTEntity != null)
                            {
                                // A stored BY1 of "0" becomes state "1", and any other BY1 is
                                // copied as is. For example, "0" becomes "1" and "3" stays "3".
                                if (vUC_SB_XFS_TLBTEntity.BY1.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = vUC_SB_XFS_TLBTEntity.BY1;
                                }
                                CZWDBH = vUC_SB_XFS_TLBTEntity.CZWDBH;
                                reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            // Used only when the first lookup finds nothing; the same BY1 mapping
                            // applies, and the data comes from ReportLoadingFromOracle.
                            SB_SBZBEntity sBSBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(sbzbguid);
                            if (sBSBZBEntity != null)
                            {
                                SB_XFS_TLBTEntity sBXFSTLBTEntity = ServerConfigManager.QuerySB_XFS_TLBTByGUID(sBSBZBEntity.ZJ);
                                if (sBXFSTLBTEntity != null)
                                {
                                    if (sBXFSTLBTEntity.BY1.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = sBXFSTLBTEntity.BY1;
                                    }
                                    CZWDBH = sBXFSTLBTEntity.CZWDBH;
                                    reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // With no record from either lookup, the report starts blank in
                                // state "0" with no document number.
                                TBZT = "0";
                                CZWDBH = null;
                                reportDictionary = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                    default:
                        break;
                }

                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 校验表格
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {
            try
            {
                // Checks run in a fixed order and the first failure returns its message from
                // Common.NewMessageShow. Only when all pass does the result carry XXDM "0".
                NewMessageEntity vmessage = new NewMessageEntity();
                //校验消费税附列资料（一）与减免税备案资料
                //减免税备案资料
                if (!XFSCommon.CheckEqualValue(rdgM_SB_XFS_TLFB1.DataSource[0].BQJMSE, this.rdgM_SB_XFS_TLJMSBMX.GetFooterCellValue("8", "0", false)))
                {
                    return Common.NewMessageShow("11022019");
                }
                //主表中-应纳消费税额  不能小于0
                if (Convert.ToDouble(this.rdgM_SB_XFS_TLZBMX2.GetCellValue("2", "1", false)) < 0)
                {
                    return Common.NewMessageShow("11022020");
                }
                //消费税附列资料（一）中-本期减免税额  = 消费税纳税申报表中
                if (Math.Round(double.Parse(this.rdgM_SB_XFS_TLZBMX2.GetCellValue("2", "1", false)), 2) != Math.Round(double.Parse(this.rdgM_SB_XFS_TLFB1.GetCellValue("5", "0", false)), 2))
                {
                    return Common.NewMessageShow("11022021");
                }
                //应补（退）税额不能为负数
                double bqjmse = 0;
                // An empty cell counts as 0 and so passes the negative check.
                string strTemp = this.rdgM_SB_XFS_TLZBMX2.GetCellValue("2", "0", false);
                if (!string.IsNullOrEmpty(strTemp))
                {
                    bqjmse = Math.Round(double.Parse(strTemp), 2);
                }
                if(bqjmse<0)
                {
                    return Common.NewMessageShow("11022201");
                }
                //减免税额【按填写的减免性质不能】大于应纳税额
                double jmse = 0;
                string strjmse = this.rdgM_SB_XFS_TLZBMX2.GetCellValue("2", "1", false);
                if (!string.IsNullOrEmpty(strjmse))
                {
                    jmse = Math.Round(double.Parse(strjmse), 2);
                }
                string strynse = this.rdgM_SB_XFS_TLZBMX1.GetCellValue("5", "0", false);
                double dYNSE = 0;
                if (!string.IsNullOrEmpty(strynse))
                {
                    dYNSE = Math.Round(double.Parse(strynse), 2);
                }
                // yjmse is dYNSE minus jmse, formatted "N2" and parsed back. For example, 1000
                // minus 200 gives "800.00", so a cell (2,0) value of 850 fails with 11022206.
                string yjmse = (Convert.ToDouble(dYNSE) - Convert.ToDouble(jmse)).ToString("N2");
                if (Math.Round(Convert.ToDouble(bqjmse), 2) > Math.Round(Convert.ToDouble(yjmse), 2))
                {
                    return Common.NewMessageShow("11022206");
                }
                // Applies only when cell (2,1) is nonzero; it fails when that cell exceeds cell
                // (5,0) of rdgM_SB_XFS_TLZBMX1.
                if (Convert.ToDouble(this.rdgM_SB_XFS_TLZBMX2.GetCellValue("2", "1", false)) != 0
                    && Convert.ToDouble(this.rdgM_SB_XFS_TLZBMX2.GetCellValue("2", "1", false)) > Convert.ToDouble(this.rdgM_SB_XFS_TLZBMX1.GetCellValue("5", "0", false)))
                {
                    return Common.NewMessageShow("11022022");
                }
                //校验减免税明细表
                NewMessageEntity returnmsg1 = XFSCommon.CheckNullForJMSBMX(rdgM_SB_XFS_TLJMSBMX);
                if (returnmsg1 != null)
                    return returnmsg1;
                returnmsg1 = XFSCommon.CompareJMJEWithYNSE(Common.GetPublicXFSEntity(rdgM_SB_XFS_TLJMSBMX, rdgM_SB_XFS_TLZBMX1, TypeOfXFS.XFS), rdgM_SB_XFS_TLJMSBMX);
                if (returnmsg1 != null)
                    return returnmsg1;
                // XXDM "0" is the value BtnZeroSubmit_Click tests to decide between asking to
                // submit and showing the check failure.
                vmessage.XXDM = "0";
                return vmessage;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
