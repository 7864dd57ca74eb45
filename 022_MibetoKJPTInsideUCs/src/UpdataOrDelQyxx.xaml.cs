/*
 * A WPF window that edits one stored record, keyed by the QYSH value passed to its constructor.
 * The constructor fills three combo boxes from fixed key/value dictionaries, preselects the
 * entries whose display text matches the passed query result, and then binds that result to the
 * Updata panel. On save, the user confirms, then Query looks the record up by key, copies the
 * non-empty form fields onto UpdataQyxx and sends the update through the service client. Query
 * returns 1 or 0, and Button_Click turns that into a success or failure message. The two other
 * buttons only close the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// UpdataOrDelQyxx.xaml 的交互逻辑
    /// </summary>
    public partial class UpdataOrDelQyxxWindow : BaseWindow
    {
        /// <summary>
        /// Key given to the constructor that Query uses to find the stored row. The check in Query
        /// is only against null, so an empty key still reaches the lookup.
        /// </summary>
        private string _qysh = "";

        /// <summary>
        /// One entity instance is reused across saves. Query assigns a field only when its box is
        /// non-empty, so values set in an earlier save stay in place when a box is later left
        /// blank.
        /// </summary>
        US_QYXXEntity UpdataQyxx = new US_QYXXEntity();

        public UpdataOrDelQyxxWindow(string QYSH, US_QueryQYXXEntity ReturnData)
        {
            // Named controls such as QYBZ and Updata exist only after InitializeComponent has run.
            InitializeComponent();
            _qysh = QYSH;
            // Updata has no binding source until ReturnData is assigned at the end, after the
            // combo boxes are configured.
            Updata.DataContext = null;
            Dictionary<string, string> mydic1 = new Dictionary<string, string>();
            mydic1.Add("0", "未启用");
            mydic1.Add("1", "启用");
            // The match is made on display text. The matching key is then parsed as a list
            // position, which works because each key equals its position in the dictionary as
            // listed. Example: QYBZ "启用" matches key "1", which gives SelectedIndex 1. When
            // nothing matches, the loop body never runs and nothing is selected.
            var item1 = mydic1.Where(p => p.Value == ReturnData.QYBZ);
            QYBZ.ItemsSource = mydic1;
            QYBZ.DisplayMemberPath = "Value";
            QYBZ.SelectedValuePath = "Key";
            foreach (var item in item1)
            {
                QYBZ.SelectedIndex = Convert.ToInt16(item.Key);
            }
            Dictionary<string, string> mydic2 = new Dictionary<string, string>();
            mydic2.Add("0", "是");
            mydic2.Add("1", "否");
            // Same scheme: "是" selects index 0 and "否" selects index 1, compared against
            // ReturnData.ISFWSKQY as given.
            var item2 = mydic2.Where(p => p.Value == ReturnData.ISFWSKQY);
            SFHWSK.ItemsSource = mydic2;
            SFHWSK.DisplayMemberPath = "Value";
            SFHWSK.SelectedValuePath = "Key";
            foreach (var item in item2)
            {
                SFHWSK.SelectedIndex = Convert.ToInt16(item.Key);
            }
            Dictionary<string, string> mydic3 = new Dictionary<string, string>();
            mydic3.Add("0", "企业会计准则");
            mydic3.Add("1", "小企业会计准则");
            mydic3.Add("2", "企业会计制度");
            mydic3.Add("3", "事业单位会计准则");
            mydic3.Add("4", "民间非营利组织会计制度");
            mydic3.Add("5", "村集体经济组织会计制度");
            mydic3.Add("6", "农民专业合作社财务会计制度（试行）");
            mydic3.Add("7", "其他");
            // Eight entries keyed "0" to "7". For example, a SYKJZDMC of "其他" selects index 7.
            var item3 = mydic3.Where(p => p.Value == ReturnData.SYKJZDMC);
            SYKJZDMC.ItemsSource = mydic3;
            SYKJZDMC.DisplayMemberPath = "Value";
            SYKJZDMC.SelectedValuePath = "Key";
            foreach (var item in item3)
            {
                SYKJZDMC.SelectedIndex = Convert.ToInt16(item.Key);
            }
            // QYKYSJ is filled directly rather than through the panel binding.
            QYKYSJ.Text = ReturnData.QYKYSJ;
            Updata.DataContext = ReturnData;
        }




        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private int Query()
        {
            // Any exception, whether from the lookup, date parsing or the update call, is shown as
            // a system error and yields 0.
            try
            {
                if (_qysh != null)
                {
                    UpdataQyxx.QYSH = _qysh;
                    // The lookup sends only the key. The first match supplies ZJ and QYBZZD_1,
                    // which the form does not edit but which are carried into the update.
                    var list = ScreenUS_QYXX(UpdataQyxx);
                    if (list != null && list.Count > 0)
                    {
                        UpdataQyxx.ZJ = list[0].ZJ;
                        // The updater and update time are stamped from the logged-in user's Guid
                        // and the server clock.
                        UpdataQyxx.GXR = App.loginResultEntity.userEntity.Guid;
                        UpdataQyxx.GXSJ = Common.GetServerDataTime();
                        UpdataQyxx.QYBZZD_1 = list[0].QYBZZD_1;
                        // Text is trimmed before it is stored. A box that is empty is skipped, not
                        // cleared.
                        if (!string.IsNullOrEmpty(QYSH.Text))
                        {
                            UpdataQyxx.QYSH = QYSH.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(QYMC.Text))
                        {
                            UpdataQyxx.QYMC = QYMC.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(YHZH.Text))
                        {
                            UpdataQyxx.YHZH = YHZH.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(LXDH.Text))
                        {
                            UpdataQyxx.LXDH = LXDH.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(LXR.Text))
                        {
                            UpdataQyxx.LXR = LXR.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(LXDZ.Text))
                        {
                            UpdataQyxx.LXDZ = LXDZ.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(YZBM.Text))
                        {
                            UpdataQyxx.YZBM = YZBM.Text.Trim();
                        }
                        // The mapping uses display text, not the combo key. "未启用" becomes 0, and
                        // any other non-empty text becomes 1.
                        if (!string.IsNullOrEmpty(QYBZ.Text))
                        {
                            if (QYBZ.Text == "未启用")
                            {
                                UpdataQyxx.QYBZ = 0;
                            }
                            else
                            {
                                UpdataQyxx.QYBZ = 1;
                            }
                        }
                        if (!string.IsNullOrEmpty(FRDB.Text))
                        {
                            UpdataQyxx.QYFRDB = FRDB.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(QYZCDZ.Text))
                        {
                            UpdataQyxx.QYZCDZ = QYZCDZ.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(SWJGBM.Text))
                        {
                            UpdataQyxx.SWJGBM = SWJGBM.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(HYLXBM.Text))
                        {
                            UpdataQyxx.HYLXBM = HYLXBM.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(HYLXMC.Text))
                        {
                            UpdataQyxx.HYLXMC = HYLXMC.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(KHYH.Text))
                        {
                            UpdataQyxx.KHYHMC = KHYH.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(DJLXBM.Text))
                        {
                            UpdataQyxx.DJLXBM = DJLXBM.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(DJLXMC.Text))
                        {
                            UpdataQyxx.DJLXMC = DJLXMC.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(SWJGMC.Text))
                        {
                            UpdataQyxx.SWJGMC = SWJGMC.Text.Trim();
                        }
                        // "是" is stored as "Y" and any other non-empty text as "N".
                        if (!string.IsNullOrEmpty(SFHWSK.Text))
                        {
                            if (SFHWSK.Text == "是")
                            {
                                UpdataQyxx.ISFWSKQY = "Y";
                            }
                            else
                            {
                                UpdataQyxx.ISFWSKQY = "N";
                            }
                        }
                        if (!string.IsNullOrEmpty(HYMXDM.Text))
                        {
                            UpdataQyxx.HYMX_DM = HYMXDM.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(HYMXMC.Text))
                        {
                            UpdataQyxx.HYMX_MC = HYMXMC.Text.Trim();
                        }
                        // The display name is stored as text. SYKJZDDM is read from its own box,
                        // not derived from this selection.
                        if (!string.IsNullOrEmpty(SYKJZDMC.Text))
                        {
                            UpdataQyxx.SYKJZDMC = SYKJZDMC.Text.Trim();
                        }
                        if (!string.IsNullOrEmpty(SYKJZDDM.Text))
                        {
                            UpdataQyxx.SYKJZDDM = SYKJZDDM.Text.Trim();
                        }
                        // QYKYSJ has no emptiness check. Empty or unparsable text makes
                        // Convert.ToDateTime throw, and the catch below turns that into an error
                        // dialog and a 0 result.
                        Convert.ToDateTime(QYKYSJ.Text.Trim());
                        UpdataQyxx.QYKYSJ = Convert.ToDateTime(QYKYSJ.Text.Trim());
                        if (!string.IsNullOrEmpty(BZ.Text))
                        {
                            UpdataQyxx.BZ = BZ.Text.Trim();
                        }
                        // A new service client is created for this single update and disposed when
                        // the block ends.
                        using (var cc = Common.GenerateMibetoServiceClient())
                        {
                            // The call's result is not inspected. Reaching the return means only
                            // that no exception was thrown.
                            cc.UpdateUS_QYXX(App.loginResultEntity.userEntity, UpdataQyxx);
                        }
                        return 1;
                    }
                    else
                    {
                        // With no stored row for the key, the user sees this message and then the
                        // caller's "保存失败！" as well.
                        Common.ShowMesssgeBoxMibeto("修改失败！");
                        return 0;
                    }
                }
                else
                {
                    // This branch is reached only when _qysh is null.
                    Common.ShowErrorMesssgeBoxMibeto("选中项无税号！");
                    return 0;
                }


            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return 0;
            }
        }


        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancelling the confirmation leaves UpdataQyxx and the stored record untouched.
                if (Common.ShowConfirmMesssgeBoxMibeto("是否确认确认修改？") == MibetoMessageResult.Cancel)
                {
                    return;
                }
                // Query shows its own error dialogs. A return of 0 additionally produces the
                // failure message below.
                Int32 RegFlag = Query();
                if (RegFlag == 1)
                {
                    Common.ShowMesssgeBoxMibeto("保存成功！");
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("保存失败！");
                    return;
                }
            }
            catch (Exception ex)
            {

                // Query catches its own exceptions, so this handler only sees failures from the
                // message boxes.
                throw ex;
            }
        }

        /// <summary>
        /// 查询登记信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_QYXXEntity> ScreenUS_QYXX(US_QYXXEntity entity)
        {
            try
            {
                using (var cc = Common.GenerateMibetoServiceClient())
                {
                    // The same service client type is used with the logged-in user's entity. A
                    // null response becomes a null list, which Query treats the same as an empty
                    // one.
                    var ReturnData = cc.ScreenUS_QYXX(App.loginResultEntity.userEntity, entity);
                    if (ReturnData != null)
                    {
                        return ReturnData.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {

                // Exceptions from creating the client or from the call propagate to the caller,
                // where Query's catch reports them.
                throw ex;
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing discards unsaved edits, because nothing is sent until Query runs.
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }



        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            try
            {
                // Behaves exactly like Button_Click_1, closing the window without saving.
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


    }
}
