/*
 * Queries US_QYXXEntity records from the service, turns each into a US_QueryQYXXEntity carrying
 * display text, and shows them in DeductionDataGrid, with handlers to open an edit window for the
 * selected row or to delete it. ButtonQuery_Click reads five filter boxes, falls back to the
 * current server month when all are empty, and passes the filter to ScreenUS_QYXX. Delete_Click
 * does not send grid rows: it queries the service again by the selected row's QYSH and passes
 * those service entities to DELETEQYXX. Each service call opens its own client inside a using
 * block, so no connection is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.InsideUCs.QYXXManager
{
    /// <summary>
    /// UCQueryQyxx.xaml 的交互逻辑
    /// </summary>
    public partial class UCQueryQyxx : UserControl
    {
        /// <summary>
        /// Display rows bound to DeductionDataGrid. Each query clears and refills this same list
        /// instance instead of creating a new one.
        /// </summary>
        List<US_QueryQYXXEntity> returndate = new List<US_QueryQYXXEntity>();

        public UCQueryQyxx()
        {
            InitializeComponent();
        }

        private void ButtonQuery_Click(object sender, RoutedEventArgs e)
        {
            Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity entity = new KJPT.Client.Server.MibetoService.US_QYXXEntity();
            var dickjlb = new List<Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity>();
            // The wait window is created before the try block so the catch block can close it as
            // well.
            ShowQueryWindow shQueryWindow = new ShowQueryWindow();
            try
            {
                shQueryWindow.Show();
                this.returndate.Clear();
                // No trimming here, so a box holding only spaces counts as filled and skips the
                // month default. In the other branch only non-empty fields are set on the filter.
                if (string.IsNullOrEmpty(TextBoxTaxNumber.Text) && string.IsNullOrEmpty(TextBoxnameNumber.Text)
                    && string.IsNullOrEmpty(TextBoxSSHY.Text) && string.IsNullOrEmpty(deStartTime.Text) && string.IsNullOrEmpty(deEndTime.Text))
                { 
                    DateTime dt_now =Common.GetServerDataTime();
                    // The range runs from the first day of the current server month to the day
                    // before the first day of the next month, i.e. the last day of this month. For
                    // a 30-day month that is day 1 to day 30, both at midnight.
                    DateTime dt_monthFirstDay = new DateTime(dt_now.Year, dt_now.Month, 1);
                    DateTime dt_monthfirstDateS = dt_monthFirstDay.AddMonths(1);
                    DateTime dt_monthfirstDatee = dt_monthfirstDateS.AddDays(-1);
                    entity.KYSJ_KS = dt_monthFirstDay;
                    entity.KYSJ_JS = dt_monthfirstDatee;
                    dickjlb = this.ScreenUS_QYXX(entity);
                }
                else
                { 
                if (!string.IsNullOrEmpty(TextBoxTaxNumber.Text))
                {
                    entity.QYSH = this.TextBoxTaxNumber.Text;
                }
                if (!string.IsNullOrEmpty(TextBoxnameNumber.Text))
                {
                    entity.QYMC = this.TextBoxnameNumber.Text;
                }
                if (!string.IsNullOrEmpty(TextBoxSSHY.Text))
                {
                    entity.HYMX_MC = this.TextBoxSSHY.Text.Trim();
                }
                // A date range is sent only when both dates are filled; a single date is ignored.
                // Convert.ToDateTime parses with the current culture and throws on unreadable
                // text, which the catch block reports.
                if (!string.IsNullOrEmpty(this.deStartTime.Text) && !string.IsNullOrEmpty(this.deEndTime.Text))
                {
                    entity.KYSJ_KS = Convert.ToDateTime(this.deStartTime.Text);
                    entity.KYSJ_JS = Convert.ToDateTime(this.deEndTime.Text);
                }
                dickjlb = this.ScreenUS_QYXX(entity);
                }

                US_QueryQYXXEntity qcxx;
                if (dickjlb != null)
                {
                    foreach (var temp in dickjlb)
                    {
                        // A display row is added for every result, even a null one, which stays
                        // empty.
                        qcxx = new US_QueryQYXXEntity();
                        if (temp != null)
                        {
                            qcxx.QYSH = temp.QYSH;
                            qcxx.QYMC = temp.QYMC;
                            qcxx.YHZH = temp.YHZH;
                            qcxx.LXDH = temp.LXDH;
                            qcxx.LXR = temp.LXR;
                            qcxx.LXDZ = temp.LXDZ;
                            qcxx.YZBM = temp.YZBM;
                            if (temp.QYBZ != null)
                            {
                                // A QYBZ of 1 shows 启用 and any other value shows 未启用. A null QYBZ
                                // leaves the display field unset.
                                if (temp.QYBZ == 1 && temp.QYBZ != null)
                                {
                                    qcxx.QYBZ = "启用";
                                }
                                else
                                {
                                    qcxx.QYBZ = "未启用";
                                }
                            }
                            
                            qcxx.BZ = temp.BZ;
                            qcxx.QYFRDB = temp.QYFRDB;
                            qcxx.QYZCDZ = temp.QYZCDZ;
                            qcxx.SWJGBM = temp.SWJGBM;
                            qcxx.KHYHMC = temp.KHYHMC;
                            qcxx.DJLXBM = temp.DJLXBM;
                            qcxx.DJLXMC = temp.DJLXMC;
                            qcxx.HYLXMC = temp.HYLXMC;
                            qcxx.HYLXBM = temp.HYLXBM;
                            if (temp.ISFWSKQY != null)
                            {
                                // ISFWSKQY is trimmed first, so "Y " still shows 是, and any other
                                // text shows 否. A null leaves the field unset.
                                if (temp.ISFWSKQY.Trim() == "Y")
                                {
                                    qcxx.ISFWSKQY = "是";
                                }
                                else
                                {
                                    qcxx.ISFWSKQY = "否";
                                }
                            }
                            qcxx.SWJGMC = temp.SWJGMC;
                            qcxx.HYMX_DM = temp.HYMX_DM;
                            qcxx.HYMX_MC = temp.HYMX_MC;
                            qcxx.SYKJZDDM = temp.SYKJZDDM;
                            qcxx.SYKJZDMC = temp.SYKJZDMC;
                            // A null QYKYSJ becomes DateTime.MinValue.
                            qcxx.QYKYSJ = Convert.ToDateTime(temp.QYKYSJ).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        returndate.Add(qcxx);
                    }
                }
                else
                {
                    // After this message the grid is still rebound below, to the now empty list.
                    KJPT.Client.Commons.Common.ShowErrorMesssgeBoxMibeto("没有符合的数据！");
                }
                // The list instance is the same one as before, so ItemsSource is first set to null
                // to make the grid read it again.
                this.DeductionDataGrid.ItemsSource = null;
                this.DeductionDataGrid.ItemsSource = this.returndate;
                // The catch block closes the wait window if an exception skips this line.
                shQueryWindow.Close();
            }
            catch (Exception ex)
            {
                shQueryWindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void ButtonQueryQYXX_Click(object sender, RoutedEventArgs e)
        {
            if (this.DeductionDataGrid.SelectedIndex != -1)
            {
                US_QueryQYXXEntity entity = new US_QueryQYXXEntity();
                entity = this.DeductionDataGrid.SelectedItem as US_QueryQYXXEntity;
                // Opens the edit window non-modally with the row's QYSH and the display row
                // itself. This control does not requery afterwards.
                UpdataOrDelQyxxWindow uodbank = new UpdataOrDelQyxxWindow(entity.QYSH.ToString(), entity);
                uodbank.Show();
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("没有选中修改对象！");
            }
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            if (this.DeductionDataGrid.SelectedIndex != -1)
            {
                US_QueryQYXXEntity entity = new US_QueryQYXXEntity();
                entity = this.DeductionDataGrid.SelectedItem as US_QueryQYXXEntity;
                Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity queryEntity = new KJPT.Client.Server.MibetoService.US_QYXXEntity();
                queryEntity.QYSH = entity.QYSH;
                // Re-fetching by QYSH yields the service entities that the display rows cannot
                // supply. Every record the service returns for that QYSH is passed to the delete
                // call.
                var kjjtdics = this.ScreenUS_QYXX(queryEntity);
                bool flag = false;
                if (kjjtdics != null)
                {
                    // Only Cancel stops here; any other result continues to the delete.
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否继续删除" + entity.QYMC + "的企业信息！") == MibetoMessageResult.Cancel)
                    {
                        return;
                    }
                    using (var sr = Common.GenerateMibetoServiceClient())
                    {
                        // The user entity and App.YhglGUID travel with the records. A false result
                        // shows no message.
                        flag = sr.DELETEQYXX(App.loginResultEntity.userEntity, kjjtdics.ToArray(), App.YhglGUID);
                    }
                    if (flag == true)
                    {
                        Common.ShowMesssgeBoxMibeto(Client.Commons.MibetoMessageType.Information, "数据删除成功。");
                    }
                }
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("没有选中修改对象！");
            }
        }


        /// <summary>
        /// Returns null rather than an empty list when the service returns null, so callers can
        /// tell the two cases apart. Exceptions reach the caller.
        /// </summary>
        private List<Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity> ScreenUS_QYXX(Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity entity)
        {
            try
            {

                using (var sr = Common.GenerateMibetoServiceClient())
                {
                    var re = sr.ScreenUS_QYXX(App.loginResultEntity.userEntity, entity);
                    if (re != null)
                    {
                        return re.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Follows the same pattern as ScreenUS_QYXX but sends no filter entity, only the logged-in
        /// user.
        /// </summary>
        public List<Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity> QueryUS_QYXXAll()
        {
            try
            {
                using (var sr = Common.GenerateMibetoServiceClient())
                {
                    var re = sr.QueryUS_QYXXAll(App.loginResultEntity.userEntity);

                    if (re != null)
                    {
                        return re.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
