/*
 * Lists the current enterprise's payable tax items in a grid, lets the user pay them one at a time
 * or in a batch, and lists failed deductions. Every server exchange builds a taxML request string,
 * sends it through Common.doServiceForNew with a service id, loads the reply into an XmlDocument
 * and treats a returnCode of "100" as success, otherwise showing returnMessage. InqureYkpxx fills
 * the shared listYKPXX that the query handler binds to DeductionDataGrid; the batch, single-pay
 * and select-all handlers then change those same row objects and rebind the grid so it re-reads
 * them. Row state lives in each entity: ISKK (CategoryCl.No marks a paid row, CategoryCl.Yes an
 * unpaid one), KKButton (whether a row may still be paid) and Ischecked (batch selection). The
 * query, batch and single-payment handlers record a usage statistic through
 * Common.ExecuteDataWriteBack, and every click handler shows caught exceptions in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    ///代扣明细
    /// </summary>
    public partial class BatchDeductions : UserControl
    {
        /// <summary>
        /// Server time, read once when the control is created, because field initializers run
        /// before the constructor.
        /// </summary>
        DateTime dtSevereTime = Common.GetServerDataTime();
        /// <summary>
        /// Waiting window shared by the two query handlers; each handler creates a new one and
        /// closes it on both the success path and the outer catch path.
        /// </summary>
        ShowQueryWindow load;
        /// <summary>
        /// Row list for the main grid. After a query it is the same object that
        /// DeductionDataGrid.ItemsSource points to, so the batch and single-pay handlers change
        /// rows in place and the totals in Button_Click read it directly.
        /// </summary>
        List<UC_YKPXXEntity> listYKPXX = new List<UC_YKPXXEntity>();

        /// <summary>
        /// Progress window that ReduceMoney opens before its service call and closes through the
        /// dispatcher, both after the reply arrives and in its catch block.
        /// </summary>
        LoadlingWindow ldwindow;
        /// <summary>
        /// Needs App.SelectedQYXX to be set already, because both tax number boxes are filled from
        /// its QYSH value; subscribing to LoadingRow here numbers every row the grid creates from
        /// now on.
        /// </summary>
        public BatchDeductions()
        {
            InitializeComponent();
            TextBoxTaxNumber.Text = App.SelectedQYXX.QYSH;
            txtQYSH.Text = App.SelectedQYXX.QYSH;
            DeductionDataGrid.LoadingRow += new EventHandler<DataGridRowEventArgs>(dataGrid_LoadingRow);
        }
        /// <summary>
        /// 查询缴款信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InqureYKPXX_Click(object sender, RoutedEventArgs e)
        {
            // Two nested try blocks: the inner catch records the failure statistic with the
            // exception message and rethrows, and the outer catch then closes the waiting window
            // and shows the error, so both happen exactly once per failure.
            try
            {
                try
                {
                    // The waiting window stays on top for the length of the synchronous query and
                    // is closed only after the statistic has been written.
                    load = new ShowQueryWindow();
                    load.Topmost = true;
                    load.Show();
                    // The same list object is reused across queries, so it is emptied and detached
                    // from the grid first; otherwise rows from the previous query would stay
                    // visible or be mixed with the new ones.
                    listYKPXX.Clear();
                    DeductionDataGrid.ItemsSource = null;
                    // InqureYkpxx adds rows to the list passed in and returns a flag that is not
                    // used here; an empty list after the call covers both "no data" and a non-100
                    // reply, and in the latter case InqureYkpxx has already shown the server
                    // message before the warning below.
                    InqureYkpxx(listYKPXX);
                    if (listYKPXX != null && listYKPXX.Count() > 0)
                    {
                        DeductionDataGrid.ItemsSource = listYKPXX;
                        double totalse = listYKPXX.Select(v => (Convert.ToDouble(v.SE))).ToList().Sum();
                        double bqyjze = listYKPXX.Where(v => v.ISKK == CategoryCl.No).Select(v => (Convert.ToDouble(v.SE))).ToList().Sum();

                        double bqyje = listYKPXX.Where(v => v.ISKK == CategoryCl.Yes).Select(v => (Convert.ToDouble(v.SE))).ToList().Sum();

                        // "N2" formats each sum with two decimals and the current culture's group
                        // separator, for example 1234.5 becomes "1,234.50".
                        bQhj.Text = "本期应缴税额合计：" + totalse.ToString("N2") + "  本期已缴税额合计：" + bqyjze.ToString("N2") + "  本期未缴税额合计：" + bqyje.ToString("N2");
                    }
                    else
                    {
                        DeductionDataGrid.ItemsSource = null;
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "没有查询到缴款信息。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                    }

                    // Logged as success whenever the query completes without an exception,
                    // including when no rows were found.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>批量缴款>应缴款信息查询>点击>查询>成功", App.SelectedQYXX.QYSH, "true", null);

                    load.Close();
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>>税费明细>批量缴款>应缴款信息查询>点击>查询>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                    // The rethrow passes the exception to the outer catch, which closes the
                    // waiting window and shows the message.
                    throw;
                }
            }
            catch (Exception ex)
            {
                // The waiting window is closed here as well, because an exception thrown by the
                // inner block skips the Close call at the end of that block.
                load.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 点击批量缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchDeductions_Click(object sender, RoutedEventArgs e)
        {
            // Same nested-catch pattern as the query handler: the inner catch logs the failed
            // batch statistic and rethrows, and the outer catch shows the error.
            try
            {
                try
                {
                    // This local list hides the field of the same name but, after a query, refers
                    // to the same object through the grid's ItemsSource; it is null if the grid is
                    // unbound.
                    List<UC_YKPXXEntity> listYKPXX = DeductionDataGrid.ItemsSource as List<UC_YKPXXEntity>;
                    if (listYKPXX != null && listYKPXX.Count > 0)
                    {
                        // First checks that at least one row can still be paid at all (KKButton
                        // true), and only then whether the user ticked any such row; the two cases
                        // give different messages, and only the first records a failure statistic.
                        var yes = listYKPXX.Find(p => p.KKButton == true);
                        if (yes == null)
                        {
                            Common.ShowMesssgeBoxMibeto("不存在需要扣款数据!");
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>批量缴款>应缴款信息查询>点击>批量缴款", App.SelectedQYXX.QYSH, "false", "不存在需要扣款数据!");
                            return;
                        }
                        // Only rows that are both ticked and still payable are sent, so a ticked
                        // row whose button has already been switched off is ignored.
                        List<UC_YKPXXEntity> selectedYKPlist = listYKPXX.Where(p => p.Ischecked == true && p.KKButton == true).ToList();
                        if (selectedYKPlist != null && selectedYKPlist.Count > 0)
                        {
                            string info = "请确认是否进行缴款？ 点击“确定”按钮进行缴款 ，点击“取消”按钮则不进行缴款";
                            // Cancelling the confirmation returns before anything is sent or
                            // logged.
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, info, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }) == MibetoMessageResult.NO)
                            {
                                return;
                            }
                            List<UC_YKPXXEntity> result = new List<UC_YKPXXEntity>();
                            // Builds one Mxxx element for each selected row, carrying nsrmc, djxh,
                            // zsxh and yzpzxh. The values are concatenated into the markup as they
                            // are, so the request holds exactly the text stored in the entities.
                            StringBuilder strXML = new StringBuilder();
                            strXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                            strXML.Append("<taxML comment=\"一般纳税人增值税分支机构扣款\" sid=\"HXZG.ZS.YBNSRZZSFZJGKK\">");
                            strXML.Append("<business>");
                            strXML.Append("<kkxx>");
                            foreach (var item in selectedYKPlist)
                            {
                                strXML.Append("<Mxxx>");
                                strXML.Append("<nsrmc>" + item.nsrmc + "</nsrmc>");
                                strXML.Append("<djxh>" + item.djxh + "</djxh>");
                                strXML.Append("<zsxh>" + item.ZSXH + "</zsxh>");
                                strXML.Append("<yzpzxh>" + item.YZPZXH + "</yzpzxh>");
                                strXML.Append("</Mxxx>");
                            }
                            strXML.Append("</kkxx>");
                            strXML.Append("</business>");
                            strXML.Append("</taxML>");
                            // The service id passed here is the same as the sid attribute written
                            // into the taxML root above.
                            string strResult = Common.doServiceForNew("HXZG.ZS.YBNSRZZSFZJGKK", strXML.ToString());
                            XmlDocument doc = new XmlDocument();
                            doc.XmlResolver = null;
                            doc.LoadXml(strResult);
                            // returnMessage and returnCode are required: SelectSingleNode returns
                            // null when either is missing, and reading InnerText then throws,
                            // which sends control to the catch blocks.
                            string strmessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                            string strcode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                            if (strcode == "100")
                            {
                                // Each element child of returnData becomes one result entry
                                // holding the returned row identifiers and that row's own code and
                                // msg; text and comment nodes are skipped.
                                XmlNode kksbxx = doc.SelectSingleNode("taxML/business/returnData");

                                if (kksbxx != null)
                                {
                                    foreach (XmlNode child in kksbxx.ChildNodes)
                                    {
                                        if (child.NodeType == XmlNodeType.Element)
                                        {
                                            UC_YKPXXEntity getRealme = new UC_YKPXXEntity();
                                            foreach (XmlNode node in child.ChildNodes)
                                            {
                                                if (node.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (node.Name)
                                                    {
                                                        case "nsrmc":
                                                            getRealme.nsrmc = node.InnerText;
                                                            break;
                                                        case "djxh":
                                                            getRealme.djxh = node.InnerText;
                                                            break;
                                                        case "yzpzxh":
                                                            getRealme.YZPZXH = node.InnerText;
                                                            break;
                                                        case "zsxh":
                                                            getRealme.ZSXH = node.InnerText;
                                                            break;
                                                        case "code":
                                                            getRealme.code = node.InnerText;
                                                            break;
                                                        case "msg":
                                                            getRealme.msg = node.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            result.Add(getRealme);
                                        }
                                    }
                                }

                                // The overall message is cleared so that, on success, only per-row
                                // failure lines collected below are shown.
                                strmessage = "";
                                if (result != null && result.Count > 0)
                                {
                                    foreach (var item in result)
                                    {
                                        // Results are matched back to the grid rows by ZSXH. Each
                                        // matched row gets the returned msg and loses its pay
                                        // button whatever its code; only code "100" marks it paid
                                        // (ISKK No). Example: results A with code "100" and B with
                                        // another code leave A paid, B still unpaid, and add one
                                        // line "B's nsrmc:B's msg".
                                        foreach (var itemIon in listYKPXX)
                                        {
                                            if (itemIon.ZSXH == item.ZSXH)
                                            {
                                                itemIon.msg = item.msg;
                                                itemIon.KKButton = false;
                                                if (item.code == "100")
                                                {
                                                    itemIon.ISKK = CategoryCl.No;
                                                }
                                                else
                                                {
                                                    strmessage += item.nsrmc + ":" + item.msg + Environment.NewLine;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Setting ItemsSource to null and back makes the grid re-read the
                                // changed row objects; the totals label is not recomputed in this
                                // handler.
                                DeductionDataGrid.ItemsSource = null;
                                DeductionDataGrid.ItemsSource = listYKPXX;

                                // Any collected per-row failure text is shown instead of the
                                // success message, so a mixed result never reports full success.
                                if (!string.IsNullOrEmpty(strmessage))
                                {
                                    Common.ShowMesssgeBoxMibeto(strmessage);
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto("缴款成功！");
                                }
                            }
                            else
                            {
                                // A reply code other than "100" for the whole request leaves every
                                // row unchanged and shows the server's returnMessage.
                                Common.ShowErrorMesssgeBoxMibeto(strmessage);
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("请选择需要扣款数据!");
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("不存在需要扣款数据!");
                    }
                    // Reached on every path that does not return early or throw, including when
                    // nothing was selected or the grid was empty.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>批量缴款>应缴款信息查询>点击>批量缴款>成功", App.SelectedQYXX.QYSH, "true", null);
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>批量缴款>应缴款信息查询>点击>批量缴款>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 单条缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                try
                {
                    // Stops when no grid row is selected, since the rest of the handler needs a
                    // UC_YKPXXEntity from SelectedItem.
                    if (DeductionDataGrid.SelectedItem is UC_YKPXXEntity == false)
                    {
                        Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                        return;
                    }
                    string info = "请确认是否进行缴款？ 点击“确定”按钮进行缴款 ，点击“取消”按钮则不进行缴款";
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, info, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage { yesMessage = "确定", noMessage = "取消" }) == MibetoMessageResult.NO)
                    {
                        return;
                    }
                    // ReduceMoney only writes msg on the entity. On success the row is marked paid
                    // and its pay button switched off here, then the grid is rebound so it shows
                    // the new values. The totals below are recomputed from the field list.
                    UC_YKPXXEntity kkItem = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                    if (ReduceMoney(kkItem))
                    {
                        kkItem.ISKK = CategoryCl.No;
                        kkItem.KKButton = false;
                    }
                    var gridSource = DeductionDataGrid.ItemsSource;
                    DeductionDataGrid.ItemsSource = null;
                    DeductionDataGrid.ItemsSource = gridSource;
                    // Same three totals as after a query, taken from the field list, so a row that
                    // ReduceMoney just marked paid moves its SE from the unpaid sum into the paid
                    // sum.
                    double totalse = listYKPXX.Select(v => (Convert.ToDouble(v.SE))).ToList().Sum();
                    double bqyjze = listYKPXX.Where(v => v.ISKK == CategoryCl.No).Select(v => (Convert.ToDouble(v.SE))).ToList().Sum();
                    double bqyje = listYKPXX.Where(v => v.ISKK == CategoryCl.Yes).Select(v => (Convert.ToDouble(v.SE))).ToList().Sum();
                    bQhj.Text = "本期应缴税额合计：" + totalse.ToString("N2") + "  本期已缴税额合计：" + bqyjze.ToString("N2") + "  本期未缴税额合计：" + bqyje.ToString("N2");
                }
                catch (Exception ex)
                {
                    // Only failures are recorded in this handler, under a path label of their own;
                    // the rethrow lets the outer catch show the error.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-查询", App.SelectedQYXX.QYSH, "false", ex.Message);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 缴款失败查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefeatQuery_Click(object sender, RoutedEventArgs e)
        {
            // Runs a fresh payable-items query and then asks the server for failed deductions of
            // the rows that are still unpaid; the results go to dgDeductionDefeat, and the main
            // grid and the listYKPXX field are not touched.
            try
            {
                try
                {
                    load = new ShowQueryWindow("数据查询中，请稍候...");
                    load.Show();
                    // A new local list, so this query does not change the rows bound to the main
                    // grid; InqureYkpxx still disables and re-enables the buttons and clears the
                    // select-all box.
                    List<UC_YKPXXEntity> listYKPXX = new List<UC_YKPXXEntity>();
                    InqureYkpxx(listYKPXX);
                    // With no rows the failure query is not sent and no message is shown, but the
                    // success statistic is still recorded.
                    if (listYKPXX != null && listYKPXX.Count() > 0)
                    {
                        StringBuilder strXML = new StringBuilder();
                        strXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        strXML.Append("<taxML comment=\"增值税分支机构扣款失败信息查询请求报文\">");
                        strXML.Append("<kksbxx>");
                        // Only unpaid rows (ISKK Yes) go into the request, each with its period
                        // start and end dates; if every row is paid the request contains an empty
                        // kksbxx element.
                        foreach (var item in listYKPXX)
                        {
                            if (item.ISKK == CategoryCl.Yes)
                            {
                                strXML.Append("<Mxxx>");
                                strXML.Append("<nsrmc>" + item.nsrmc + "</nsrmc>");
                                strXML.Append("<djxh>" + item.djxh + "</djxh>");
                                strXML.Append("<zsxh>" + item.ZSXH + "</zsxh>");
                                strXML.Append("<sssq_q>" + item.SSSQQ + "</sssq_q>");
                                strXML.Append("<sssq_z>" + item.SSSQZ + "</sssq_z>");
                                strXML.Append("</Mxxx>");
                            }
                        }
                        strXML.Append("</kksbxx>");
                        strXML.Append("</taxML>");

                        string strResult = Common.doServiceForNew("HXZG.ZS.YBNSRZZSFZJGKKSBXXCX", strXML.ToString());
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.LoadXml(strResult);
                        string strmessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string strcode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                        if (strcode == "100")
                        {
                            List<UC_YKPXXEntity> Result = new List<UC_YKPXXEntity>();
                            // Failure records are read from returnData/kksbxx. Each element child
                            // there holds a taxpayer name followed by one or more mxxx entries,
                            // and each mxxx becomes one grid row.
                            XmlNode kksbxx = doc.SelectSingleNode("taxML/business/returnData/kksbxx");
                            if (kksbxx != null)
                            {
                                foreach (XmlNode child in kksbxx.ChildNodes)
                                {
                                    if (child.NodeType == XmlNodeType.Element)
                                    {
                                        // strNSR is reset for each element and then picked up as
                                        // the children are read in order, so an nsrmc element must
                                        // come before the mxxx entries it names; an mxxx that
                                        // comes first gets an empty name.
                                        string strNSR = "";
                                        foreach (XmlNode node in child.ChildNodes)
                                        {
                                            if (node.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node.Name)
                                                {
                                                    case "nsrmc":
                                                        strNSR = node.InnerText;
                                                        break;
                                                    case "mxxx":
                                                        UC_YKPXXEntity getRealme = new UC_YKPXXEntity();
                                                        getRealme.nsrmc = strNSR;
                                                        foreach (XmlNode xn in node.ChildNodes)
                                                        {
                                                            if (xn.NodeType == XmlNodeType.Element)
                                                            {
                                                                // Several tags are stored in entity properties with
                                                                // other names, for example kkrq in YZFSRQ, kkse in
                                                                // SE and the kkfh and kkzt code and name pairs in
                                                                // SKGKDM, YSKMDM, ZSJGDM and ZSPMDM; any change here
                                                                // has to stay in step with what reads those
                                                                // properties.
                                                                switch (xn.Name)
                                                                {
                                                                    case "sphm":
                                                                        getRealme.SPHM = xn.InnerText;
                                                                        break;
                                                                    case "sssq_q":
                                                                        getRealme.SSSQQ = xn.InnerText;
                                                                        break;
                                                                    case "sssq_z":
                                                                        getRealme.SSSQZ = xn.InnerText;
                                                                        break;
                                                                    case "kkrq":
                                                                        getRealme.YZFSRQ = xn.InnerText;
                                                                        break;
                                                                    case "kkse":
                                                                        getRealme.SE = xn.InnerText;
                                                                        break;
                                                                    case "zsxm_dm":
                                                                        getRealme.ZSXMDM = xn.InnerText;
                                                                        break;
                                                                    case "zsxmmc":
                                                                        getRealme.ZSXMMC = xn.InnerText;
                                                                        break;
                                                                    case "yzpzzl_dm":
                                                                        getRealme.PZZLDM = xn.InnerText;
                                                                        break;
                                                                    case "yzpzzlmc":
                                                                        getRealme.PZZLMC = xn.InnerText;
                                                                        break;
                                                                    case "kkfh_dm":
                                                                        getRealme.SKGKDM = xn.InnerText;
                                                                        break;
                                                                    case "kkfhmc":
                                                                        getRealme.YSKMDM = xn.InnerText;
                                                                        break;
                                                                    case "kkzt_dm":
                                                                        getRealme.ZSJGDM = xn.InnerText;
                                                                        break;
                                                                    case "kkztmc":
                                                                        getRealme.ZSPMDM = xn.InnerText;
                                                                        break;
                                                                    case "yzpzxh":
                                                                        getRealme.YZPZXH = xn.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        Result.Add(getRealme);
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Clearing ItemsSource first makes the grid rebuild even when the new
                            // list has the same contents as the last one.
                            dgDeductionDefeat.ItemsSource = null;
                            dgDeductionDefeat.ItemsSource = Result;

                            // A "100" reply with no failure records produces an empty grid and
                            // this message; Result is never null here.
                            if (Result == null || Result.Count == 0)
                            {
                                Common.ShowMesssgeBoxMibeto(" 您好,目前暂未查询到您的扣款失败信息,请稍后再试。");
                            }
                        }
                        else
                        {
                            // A reply code other than "100" is shown as an information message,
                            // not an error, and the failure grid keeps its previous contents.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, strmessage, "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                        }
                    }
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>批量缴款>缴款失败信息查询>点击>查询>成功", App.SelectedQYXX.QYSH, "true", null);
                    // The waiting window is closed after the statistic is recorded; on an
                    // exception the outer catch closes it instead.
                    load.Close();
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税费明细>批量缴款>缴款失败信息查询>点击>查询>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                    throw;
                }
            }
            catch (Exception ex)
            {
                load.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Works on the rows currently bound to the grid; with no rows the click has no
                // effect.
                List<UC_YKPXXEntity> listYKPXX = DeductionDataGrid.ItemsSource as List<UC_YKPXXEntity>;
                if (listYKPXX != null && listYKPXX.Count > 0)
                {
                    CheckBox cbk = sender as CheckBox;
                    // When the grid cannot resolve CheckAll by name, the clicked box is registered
                    // under its own Name, which lets the lookups in CheckBox_Click and InqureYkpxx
                    // find it if that name is CheckAll.
                    if (!(this.DeductionDataGrid.FindName("CheckAll") is CheckBox))
                    {
                        this.RegisterName(cbk.Name, cbk);
                    }
                    // Only rows that can still be paid follow the header box, so rows already paid
                    // or blocked keep their current Ischecked value; the nullable IsChecked value
                    // is copied as it is.
                    foreach (var ints in listYKPXX)
                    {
                        if (ints.KKButton)
                        {
                            ints.Ischecked = cbk.IsChecked;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 检查行选择是否变化改变全选状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the grid's selected item as the row that was clicked, so this relies on the
                // click having selected that row.
                UC_YKPXXEntity upItam = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                if (upItam != null)
                {
                    // Unticking any row also unticks the header box; ticking a row never ticks the
                    // header box, even when all rows end up ticked.
                    if (upItam.Ischecked == false)
                    {
                        CheckBox ckx = DeductionDataGrid.FindName("CheckAll") as CheckBox;
                        if (ckx != null)
                        {
                            ckx.IsChecked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 申请缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YLJK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Asks for confirmation before checking the selection, so the prompt appears even
                // when no row is selected.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认申请缴款？")!=MibetoMessageResult.YES)
                {
                    return;
                }
                if (DeductionDataGrid.SelectedItem is UC_YKPXXEntity == false)
                {
                    Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                    return;
                }
                UC_YKPXXEntity upItam = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                // The row's pay button is switched off before Common.UnionPaychargeback runs, so
                // it stays off even if that call throws.
                upItam.KKButton = false;
                Common.UnionPaychargeback(upItam);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #region 加载列表序号
        /// <summary>
        /// Numbers each row from 1 in its header, so the first row (index 0) shows 1 and the tenth
        /// shows 10.
        /// </summary>
        public void dataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;//RowIndex是从0开始的，但是我们想让行头从1开始标注
        }
        #endregion
        #region 查询应缴款明细
        /// <summary>
        /// 本方法用于查询应缴款信息 
        /// </summary>
        /// <returns></returns>
        public bool InqureYkpxx(List<UC_YKPXXEntity> returnRef)
        {

            // Each query starts with the select-all box cleared, because the rows it controlled
            // are about to be replaced.
            if (this.DeductionDataGrid.FindName("CheckAll") is CheckBox)
            {
                (this.DeductionDataGrid.FindName("CheckAll") as CheckBox).IsChecked = false;
            }
            // The query and batch buttons stay disabled for the length of the call and are
            // re-enabled on both the normal and the exception path.
            ButtonQuery.IsEnabled = false;
            btnBatchDeductions.IsEnabled = false;
            try
            {
                bool search_Y_N = false;
                // The request carries only the enterprise's QYBZZD_1 value as djxh.
                string purchaseInvoice = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                     "<taxML comment=\"查询应开票信息请求报文\">" +
                         "  <business>" +
                              "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                         "  </business>" +
                     "</taxML>";
                string strResult = Common.doServiceForNew("HXZG.ZS.ZZSFZJGKKXXCX", purchaseInvoice);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strResult);
                string strmessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                // A code other than "100" leaves returnRef unchanged, shows the message and
                // returns false; on "100" the method returns true even if no rows were added.
                string strcode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);//执行返回编号
                string ybdbz="";
                if (strcode.Equals("100"))
                {
                    search_Y_N = true;

                    // First pass over every element child of returnData, read two levels down,
                    // keeps only records whose iskk is "N" and adds them as unpaid rows (ISKK
                    // Yes). The second pass below keeps only records whose iskk is "Y", so no
                    // record can be added by both passes.
                    XmlNode NSRXX = doc.SelectSingleNode("taxML/business/returnData");
                    if (NSRXX != null)
                    {
                        foreach (XmlNode child in NSRXX.ChildNodes)
                        {
                            if (child.NodeType == XmlNodeType.Element)
                            {
                                // ybdbz is declared outside this loop, so it is cleared for each
                                // child and only set when that child carries Ybdxx/ybdBz.
                                ybdbz = "";
                                if (child.SelectSingleNode("Ybdxx/ybdBz") != null)
                                {
                                    ybdbz = child.SelectSingleNode("Ybdxx/ybdBz").InnerText;
                                }
                                foreach (XmlNode child1 in child.ChildNodes)
                                {
                                    // Elements named ybdBz are skipped at both inner levels, so
                                    // the flag element itself never becomes a row.
                                    if (child1.NodeType == XmlNodeType.Element && child1.Name != "ybdBz")
                                    {
                                        foreach (XmlNode child2 in child1.ChildNodes)
                                        {
                                            // SelectSingleNode("iskk") returns null for a record
                                            // without an iskk element, and reading its InnerText
                                            // then throws, which ends the whole query in the catch
                                            // block.
                                            if (child2.NodeType == XmlNodeType.Element && child2.Name != "ybdBz" && child2.SelectSingleNode("iskk").InnerText == "N")
                                            {
                                                // Each record starts with its pay button off and
                                                // unticked; the cases below can only switch the
                                                // button on, never back off, so whichever rule
                                                // matches first decides.
                                                UC_YKPXXEntity getCustomerEntity = new UC_YKPXXEntity();
                                                getCustomerEntity.ISKK = Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.CategoryCl.Yes;
                                                getCustomerEntity.KKButton = false;
                                                getCustomerEntity.Ischecked = false;
                                                foreach (XmlNode node in child2.ChildNodes)
                                                {
                                                    if (node.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (node.Name)
                                                        {
                                                            case "nsrmc":
                                                                getCustomerEntity.nsrmc = node.InnerText;
                                                                break;
                                                            case "djxh":
                                                                getCustomerEntity.djxh = node.InnerText;
                                                                break;
                                                            case "sfxyh":
                                                                getCustomerEntity.sfxyh = node.InnerText;
                                                                break;
                                                            case "zsxh":
                                                                getCustomerEntity.ZSXH = node.InnerText;
                                                                break;
                                                            case "sssq_q":
                                                                getCustomerEntity.SSSQQ = node.InnerText;
                                                                break;
                                                            case "sssq_z":
                                                                getCustomerEntity.SSSQZ = node.InnerText;
                                                                break;
                                                            case "zsxm_dm":
                                                                getCustomerEntity.ZSXMDM = node.InnerText;
                                                                // Rule for the pay button: a zsxm_dm other than
                                                                // 10101 enables it; 10101 enables it only when this
                                                                // record's parent carried ybdBz "Y". Example: 10101
                                                                // with ybdbz "" stays disabled unless its pzzl_dm is
                                                                // BDA0610865.
                                                                if (getCustomerEntity.ZSXMDM == "10101")//如果是增值税
                                                                {
                                                                    if (ybdbz == "Y")//如果标识为Y则扣款按钮可用
                                                                    {

                                                                        getCustomerEntity.KKButton = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    getCustomerEntity.KKButton = true;
                                                                }
                                                                break;
                                                            case "zsxm_mc":
                                                                getCustomerEntity.ZSXMMC = node.InnerText;
                                                                break;
                                                            case "pzzl_dm":
                                                                getCustomerEntity.PZZLDM = node.InnerText;
                                                                if (getCustomerEntity.PZZLDM == "BDA0610865")
                                                                {
                                                                    getCustomerEntity.KKButton = true;
                                                                }
                                                                break;
                                                            case "zspm_dm":
                                                                getCustomerEntity.ZSPMDM = node.InnerText;
                                                                break;
                                                            case "se":
                                                                if (node.InnerText != null && node.InnerText != "")
                                                                {
                                                                    getCustomerEntity.SE = (node.InnerText);
                                                                }
                                                                break;
                                                            case "yzpzxh":
                                                                getCustomerEntity.YZPZXH = node.InnerText;
                                                                break;
                                                            case "yzpzmxxh":
                                                                getCustomerEntity.yzpzmxxh = node.InnerText;
                                                                break;
                                                            case "yzfsrq":
                                                                getCustomerEntity.YZFSRQ = node.InnerText;
                                                                break;
                                                            case "jkqx":
                                                                getCustomerEntity.JKQX = node.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                returnRef.Add(getCustomerEntity);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Second pass over every returnData/kkxxcx element adds only records reported
                    // as paid; these rows always have both action buttons off.
                    XmlNodeList other_business = doc.SelectNodes("taxML/business/returnData/kkxxcx");
                    if (other_business != null)
                    {
                        foreach (XmlNode child in other_business)
                        {
                            if (child.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode child1 in child)
                                {
                                    // Children named Ybdxx are skipped at this level and ybdBz at
                                    // the next, so flag elements are not read as records.
                                    if (child1.NodeType == XmlNodeType.Element && child1.Name != "Ybdxx")
                                    {
                                        foreach (XmlNode child2 in child1.ChildNodes)
                                        {
                                            if (child2.NodeType == XmlNodeType.Element && child2.Name != "ybdBz")
                                            {
                                                UC_YKPXXEntity getCustomerEntity = new UC_YKPXXEntity();
                                                foreach (XmlNode node in child2.ChildNodes)
                                                {
                                                    if (node.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (node.Name)
                                                        {
                                                            case "yzpzxh":
                                                                getCustomerEntity.YZPZXH = node.InnerText;
                                                                break;
                                                            case "sssq_q":
                                                                getCustomerEntity.SSSQQ = node.InnerText;
                                                                break;
                                                            case "sssq_z":
                                                                getCustomerEntity.SSSQZ = node.InnerText;
                                                                break;
                                                            case "yzfsrq":
                                                                getCustomerEntity.YZFSRQ = node.InnerText;
                                                                break;
                                                            case "kkse":
                                                                getCustomerEntity.SE = node.InnerText;
                                                                break;
                                                            case "zsxm_dm":
                                                                getCustomerEntity.ZSXMDM = node.InnerText;
                                                                break;
                                                            case "zsxm_mc":
                                                                getCustomerEntity.ZSXMMC = node.InnerText;
                                                                break;
                                                            case "pzzl_dm":
                                                                getCustomerEntity.PZZLDM = node.InnerText;
                                                                break;
                                                            case "nsrmc":
                                                                getCustomerEntity.nsrmc = node.InnerText;
                                                                break;
                                                            case "jkqx":
                                                                getCustomerEntity.JKQX = node.InnerText;
                                                                break;
                                                            case "jkrq":
                                                                // The jkrq value is stored in XSSR, and any record
                                                                // that has one makes the dtKKRQ element visible;
                                                                // nothing here hides it again on a later query.
                                                                getCustomerEntity.XSSR = node.InnerText;
                                                                dtKKRQ.Visibility = Visibility.Visible;
                                                                break;
                                                            case "iskk":
                                                                // An iskk of "Y" marks the row paid (ISKK No) and
                                                                // enables its receipt button; any other value, or no
                                                                // iskk element, leaves it unpaid (ISKK Yes), and
                                                                // such a row is dropped by the check below.
                                                                if (Convert.ToString(node.InnerText) == "Y")
                                                                {
                                                                    getCustomerEntity.ISKK = CategoryCl.No;
                                                                    getCustomerEntity.ReceiptButton = true;
                                                                }
                                                                else
                                                                {
                                                                    getCustomerEntity.ISKK = CategoryCl.Yes;
                                                                }
                                                                break;
                                                            case "sphm":
                                                                getCustomerEntity.SPHM = node.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                // Both action buttons are forced off after the
                                                // fields are read, whatever the record contained.
                                                getCustomerEntity.KKButton = false;
                                                getCustomerEntity.BNKKYYButton = false;
                                                if (getCustomerEntity.ISKK == CategoryCl.No)
                                                {
                                                    returnRef.Add(getCustomerEntity);
                                                }


                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto(strmessage);

                }
                // Re-enabled here on the normal path; the catch block does the same before
                // rethrowing.
                ButtonQuery.IsEnabled = true;
                btnBatchDeductions.IsEnabled = true;
                return search_Y_N;
            }
            catch (Exception ex)
            {
                ButtonQuery.IsEnabled = true;
                btnBatchDeductions.IsEnabled = true;
                // The exception goes to the calling handler, whose catch blocks log it and show
                // it.
                throw ex;
            }
        }
        #endregion
        #region 增值税扣款按钮
        /// <summary>
        ///  本方法用于执行扣款操作
        /// </summary>
        /// <returns></returns>
        public bool ReduceMoney(UC_YKPXXEntity KKEntity)
        {

            // Dispatcher.Invoke runs the action on the control's UI thread; this method is called
            // from Button_Click on that same thread, so the window is shown before the service
            // call starts.
            this.Dispatcher.Invoke(
              new Action(
            () => { ldwindow = new LoadlingWindow("正在执行缴款操作，请稍候……"); ldwindow.Topmost = true; ldwindow.Show(); }));

            try
            {
                // The request sends djxh, yzpzxh, sfxyh and the row's ZSXH value, the last under
                // the tag zsuuid.
                string guaranteeChangeInformationReport = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                 "<taxML comment=\"纳税人申报缴款请求报文\">" +
                                 "  <business>" +
                                 "       <djxh>" + KKEntity.djxh + "</djxh>" +
                                 "       <yzpzxh>" + KKEntity.YZPZXH + "</yzpzxh>" +
                                 "       <sfxyh>" + KKEntity.sfxyh + "</sfxyh>" +
                                 "       <zsuuid>" + KKEntity.ZSXH + "</zsuuid>" +
                              "  </business>" +
                                 "</taxML>";
                string strResult = Common.doServiceForNew("HXZG.ZS.NSRSBKK", guaranteeChangeInformationReport);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(strResult);
                string strmessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string strcode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                // The progress window is closed before any message box is shown, on both the
                // success and the failure path.
                this.Dispatcher.Invoke(new System.Action(() => { ldwindow.Close(); }));
                // The server message is stored on the row whatever the outcome, so the grid can
                // show it after Button_Click rebinds.
                KKEntity.msg = strmessage;
                if (strcode.Equals("100"))
                {
                    // For rows whose ZSXMDM is 10101, a successful payment also writes a usage
                    // record through Common.WriteData.
                    if (KKEntity.ZSXMDM == "10101")
                        Common.WriteData("点击增值税扣款按钮");
                    Common.ShowMesssgeBoxMibeto("扣款成功！");
                    return true;
                }
                else
                {
                    // On failure the server message is shown and false is returned, so
                    // Button_Click leaves the row unpaid with its button still enabled.
                    Common.ShowMesssgeBoxMibeto(strmessage);
                    return false;
                }


            }
            catch (Exception ex)
            {
                // Any exception, including a reply without returnCode or returnMessage, closes the
                // progress window before being rethrown to Button_Click.
                this.Dispatcher.Invoke(new System.Action(() => { ldwindow.Close(); }));

                throw ex;
            }
        }

        #endregion


    }
}
