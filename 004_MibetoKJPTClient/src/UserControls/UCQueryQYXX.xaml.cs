/*
 * Searches company records through the service, converts each result into a display row and binds
 * the rows to DeductionDataGrid; it also opens a modify window for the selected row and deletes
 * the selected company. ButtonQuery_Click builds a US_QYXXEntity filter from the text boxes and
 * passes it to ScreenUS_QYXX. The display rows collect in the shared returndate list, which is the
 * grid's source. Delete_Click queries again by the selected row's QYSH to get full service
 * entities, because the grid rows hold text labels rather than the service fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.ClientBLL.BLLUtilities;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.UserControls
{
    /// <summary>
    /// 企业信息查询及删除修改显示
    /// </summary>
    public partial class UCQueryQyxx : UserControl
    {
        string dStartTime = "";
        string dEndTime = "";
        /// <summary>
        /// Display rows behind DeductionDataGrid; cleared and refilled by every query, and the grid
        /// is rebound afterwards.
        /// </summary>
        List<US_QueryQYXXEntity> returndate = new List<US_QueryQYXXEntity>();
        public UCQueryQyxx()
        {
            InitializeComponent();
        }
        private void ButtonQuery_Click(object sender, RoutedEventArgs e)
        {
            US_QYXXEntity tax = new US_QYXXEntity();
            List<US_QYXXEntity> returnquery = new List<US_QYXXEntity>();
            ShowQueryWindow w = new ShowQueryWindow();
            try
            {

                w.Show();
                returndate.Clear();
                // The date boxes count here too, so if only one date is filled in, the else branch
                // runs with no date filter and may send a fully empty filter.
                if (string.IsNullOrEmpty(TextBoxTaxNumber.Text) && string.IsNullOrEmpty(TextBoxnameNumber.Text) && string.IsNullOrEmpty(TextBoxSSHY.Text) && string.IsNullOrEmpty(deStartTime.Text) && string.IsNullOrEmpty(deEndTime.Text))
                {
                    // With no criteria, the query covers the current month by server time. On the
                    // 15th of December, AddMonths(1) rolls into January, so dtime2 is January 1
                    // and dtime3 is December 31.
                    DateTime dtime = Common.GetServerDataTime();
                    DateTime dtime1 = new DateTime(dtime.Year, dtime.Month, 1);
                    DateTime dtime2 = new DateTime(dtime.AddMonths(1).Year, dtime.AddMonths(1).Month, 1);
                    DateTime dtime3 = dtime2.AddDays(-1);
                    tax.KYSJ_KS = dtime1;
                    // KYSJ_JS is midnight at the start of the month's last day.
                    tax.KYSJ_JS = dtime3;
                    returnquery = ScreenUS_QYXX(tax);
                }
                else
                {
                    if (!string.IsNullOrEmpty(TextBoxTaxNumber.Text))
                    {
                        tax.QYSH = TextBoxTaxNumber.Text;
                    }
                    if (!string.IsNullOrEmpty(TextBoxnameNumber.Text))
                    {
                        tax.QYMC = TextBoxnameNumber.Text;
                    }
                    if(!string.IsNullOrEmpty(TextBoxSSHY.Text))
                    {
                        tax.HYMX_MC = TextBoxSSHY.Text.Trim();
                    }
                    // A date range is sent only when both boxes are filled; Convert.ToDateTime
                    // throws on unparsable text, and the catch below reports it.
                    if (!string.IsNullOrEmpty(deStartTime.Text) && !string.IsNullOrEmpty(deEndTime.Text))
                    {
                        tax.KYSJ_KS = Convert.ToDateTime(deStartTime.Text);
                        tax.KYSJ_JS = Convert.ToDateTime(deEndTime.Text);
                    }
                    returnquery = ScreenUS_QYXX(tax);
                }
                if (returnquery != null)
                {
                    foreach (US_QYXXEntity v in returnquery)
                    {
                        US_QueryQYXXEntity One = new US_QueryQYXXEntity();
                        // A null entry still adds a row with every field left at its default.
                        if (v != null)
                        {
                            One.QYSH = v.QYSH;
                            One.QYMC = v.QYMC;
                            One.YHZH = v.YHZH;
                            One.LXDH = v.LXDH;
                            One.LXR = v.LXR;
                            One.LXDZ = v.LXDZ;
                            One.YZBM = v.YZBM;
                            // QYBZ of 1 gets the first label and any other value the second; null
                            // leaves the field unset.
                            if (v.QYBZ != null)
                            {
                                if (v.QYBZ == 1)
                                {
                                    One.QYBZ = "启用";
                                }
                                else
                                {
                                    One.QYBZ = "未启用";
                                }
                            }
                            One.BZ = v.BZ;
                            One.QYFRDB = v.QYFRDB;
                            One.QYZCDZ = v.QYZCDZ;
                            One.SWJGBM = v.SWJGBM;
                            One.KHYHMC = v.KHYHMC;
                            One.DJLXBM = v.DJLXBM;
                            One.DJLXMC = v.DJLXMC;
                            One.HYLXMC = v.HYLXMC;
                            One.HYLXBM = v.HYLXBM;
                            if (v.ISFWSKQY != null)
                            {
                                // Only "Y", after trimming, gets the first label; any other
                                // non-null value gets the second.
                                if (v.ISFWSKQY.Trim() == "Y")
                                {
                                    One.ISFWSKQY = "是";
                                }
                                else
                                {
                                    One.ISFWSKQY = "否";
                                }                                
                            }
                            One.SWJGMC = v.SWJGMC;
                            One.HYMX_DM = v.HYMX_DM;
                            One.HYMX_MC = v.HYMX_MC;
                            One.SYKJZDDM = v.SYKJZDDM;
                            One.SYKJZDMC = v.SYKJZDMC;
                            // The start time is formatted as text, so the grid sorts this column
                            // as strings; this format sorts in time order.
                            One.QYKYSJ = Convert.ToDateTime(v.QYKYSJ).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        returndate.Add(One);
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有符合的数据！");
                }
                // returndate is the same List instance each time and raises no change events, so
                // the source is reset to null to make the grid read it again.
                DeductionDataGrid.ItemsSource = null;
                DeductionDataGrid.ItemsSource = returndate;
                w.Close();
            }
            catch (Exception cj)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(cj);
            }
        }
        /// <summary>
        /// 修改企业信息按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonQueryQYXX_Click(object sender, RoutedEventArgs e)
        {
            if (DeductionDataGrid.SelectedIndex != -1)
            {


                US_QueryQYXXEntity US_QYXXentity = new US_QueryQYXXEntity();
                US_QYXXentity = DeductionDataGrid.SelectedItem as US_QueryQYXXEntity;
                // Opened without blocking (Show), so this grid is not refreshed when that window
                // saves.
                UpdataOrDelQyxxWindow w = new UpdataOrDelQyxxWindow(US_QYXXentity.QYSH.ToString(), US_QYXXentity);
                w.Show();
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("没有选中修改对象！");
            }
        }
        /// <summary>
        /// 删除企业信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            if (DeductionDataGrid.SelectedIndex != -1)
            {


                US_QueryQYXXEntity US_QYXXentity = new US_QueryQYXXEntity();
                US_QYXXentity = DeductionDataGrid.SelectedItem as US_QueryQYXXEntity;


                // Only QYSH is set, so the service matches by company tax number; every returned
                // record goes into one delete call.
                US_QYXXEntity e1 = new US_QYXXEntity();
                e1.QYSH = US_QYXXentity.QYSH;
                List<US_QYXXEntity> list = ScreenUS_QYXX(e1);
                bool b = false;
                // When the lookup returns null, nothing is deleted and no message is shown.
                if (list != null)
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否继续删除" + US_QYXXentity.QYMC + "的企业信息！") == MibetoMessageResult.NO)
                    {
                        return;
                    }
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // Sends the logged-in user, all matched records and App.YhglGUID; success
                        // is reported only when the service returns true, and the grid keeps the
                        // old rows.
                        b = client.DELETEQYXX(App.loginResultEntity.userEntity, list.ToArray(),App.YhglGUID);
                    }
                    if (b)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "数据删除成功。");
                    }
                }
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("没有选中修改对象！");
            }
        }
        /// <summary>
        /// 调用企业信息查询服务
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private List<US_QYXXEntity> ScreenUS_QYXX(US_QYXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The service client is created per call and disposed by the using block; a
                    // null array becomes null, which callers check.
                    US_QYXXEntity[] list = client.ScreenUS_QYXX((App.loginResultEntity.userEntity), entity);

                    if (list != null)
                    {
                        return list.ToList();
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
        /// Same pattern as ScreenUS_QYXX, but with no filter, so it returns every company the
        /// service gives this user.
        /// </summary>
        public List<US_QYXXEntity> QueryUS_QYXXAll()
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    US_QYXXEntity[] list = client.QueryUS_QYXXAll(App.loginResultEntity.userEntity);
                    if (list != null)
                    {
                        return list.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
