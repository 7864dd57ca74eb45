/*
 * Lets the user filter US_QYJSGXGLEntity records by a fixed role-name choice and a text entry,
 * shows them in dataGrid_QYJS, and opens insert and update windows or deletes the selected row.
 * The constructor loads listJSGL once through ServerConfigManager.ScreenUS_JSGL and fills the
 * filter combo box, and listJSGL later supplies the role choices of both edit windows.
 * btnQuery_Click builds the filter and calls FindBySql, which stores the server result in the
 * shared listQYJSGX field; it then adds display text to each record and binds a sorted copy.
 * Insert, update and a successful delete all end in Refresh_QYJSGX, which reruns the query with
 * whatever the filter controls hold at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.InsideUCs.QYXXManager
{
    /// <summary>
    /// UCFirmRoleRelational.xaml 的交互逻辑
    /// </summary>
    public partial class UCFirmRoleRelational : UserControl
    {
        /// <summary>
        /// Holds the last query result. FindBySql replaces it and btnQuery_Click reads it right
        /// after, so the two must run in that order; a null value means the server returned
        /// nothing.
        /// </summary>
        List<Mibeto.KJPT.Client.Server.MibetoService.US_QYJSGXGLEntity> listQYJSGX = new List<Client.Server.MibetoService.US_QYJSGXGLEntity>();

        /// <summary>
        /// Role records loaded once in the constructor. Their ZJ and JSMC become key and display
        /// text in the insert and update windows, so server-side changes appear only after the
        /// control is rebuilt.
        /// </summary>
        List<Mibeto.KJPT.Client.Server.MibetoService.US_JSGLEntity> listJSGL = new List<Client.Server.MibetoService.US_JSGLEntity>();
 
        public UCFirmRoleRelational()
        {
            InitializeComponent();
            listJSGL = ServerConfigManager.ScreenUS_JSGL(new Mibeto.KJPT.Client.Server.MibetoService.US_JSGLEntity());

            Dictionary<string, string> data = new Dictionary<string, string>();
            // The first entry has an empty key. btnQuery_Click copies whichever key is selected
            // into F_JSMC, so this choice sends an empty string rather than leaving F_JSMC unset.
            data.Add("", "——全部——");
            data.Add("金三企业角色", "金三企业角色");
            data.Add("非所得税年报", "非所得税年报");
            data.Add("网上申报功能", "网上申报功能");
            data.Add("中税员工功能", "中税员工功能");
            data.Add("中税企业开通角色", "中税企业开通角色");
            data.Add("（金三）中税员工功能", "（金三）中税员工功能");
            // Binding a Dictionary makes each item a KeyValuePair<string, string>, which is why
            // btnQuery_Click casts SelectedItem to that type. Selecting index 0 below means the
            // combo box starts with a selection.
            ComboBoxJSMC.ItemsSource = data;
            ComboBoxJSMC.DisplayMemberPath = "Value";
            ComboBoxJSMC.SelectedValuePath = "Key";
            ComboBoxJSMC.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows a wait window around the server call and stores the result in listQYJSGX. Errors
        /// are reported here and not rethrown, so the caller continues with whatever listQYJSGX
        /// then holds.
        /// </summary>
        public void FindBySql(Mibeto.KJPT.Client.Server.MibetoService.US_QYJSGXGLEntity us_QYJS)
        {
            try
            {
                ShowQueryWindow shQueryWindow = new ShowQueryWindow();
                shQueryWindow.Show();

                if (listQYJSGX != null)
                {
                    // Because of this clear, if the server call below throws, listQYJSGX is left
                    // empty rather than null, and btnQuery_Click then binds an empty grid without
                    // the no-data message. The grid shows a separate sorted copy, so the clear
                    // does not remove the rows on screen.
                    listQYJSGX.Clear();
                }

                listQYJSGX = ServerConfigManager.Admin_ScreenUS_QYJSGXGL(us_QYJS);  //得到查询结果列表

                shQueryWindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mibeto.KJPT.Client.Server.MibetoService.US_QYJSGXGLEntity querry_QYJS = new Mibeto.KJPT.Client.Server.MibetoService.US_QYJSGXGLEntity();
                var List_new = new List<Mibeto.KJPT.Client.Server.MibetoService.US_QYJSGXGLEntity>();

                //是否有角色名称
                if (ComboBoxJSMC.SelectedIndex != -1)
                {
                    querry_QYJS.F_JSMC = ((KeyValuePair<string, string>)ComboBoxJSMC.SelectedItem).Key;
                }

                // The text is trimmed both for the test and for the value, so a box holding only
                // spaces counts as no entry.
                if (txtQYName.Text.Trim() != "")
                {
                    querry_QYJS.F_QYSH = txtQYName.Text.Trim();
                }

                // The constructor selects index 0, so the combo box normally has a selection and
                // this branch runs whenever the text box is blank, limiting the query to the
                // current server month.
                if (ComboBoxJSMC.SelectedIndex != -1 && txtQYName.Text.Trim() == "")
                {
                    DateTime datetime =Common.GetServerDataTime();
                    string month = datetime.Month.ToString();
                    // dateS is the first day of the following month and dateE is one day before
                    // it, so the end date is the month's last day whatever the month's length.
                    // AddMonths carries December into January of the next year.
                    DateTime dateS = new DateTime(datetime.Year, datetime.Month, 1).AddMonths(1);
                    DateTime dateE = dateS.AddDays(-1);

                    // The month is not zero-padded, so March gives year + "/3/1". ZZSJ comes from
                    // ToShortDateString and so follows the current culture's short date format.
                    querry_QYJS.KSSJ = datetime.Year + "/" + month + "/1";
                    querry_QYJS.ZZSJ = dateE.ToShortDateString();
                }
               

                FindBySql(querry_QYJS);   //查询结果
               

                //绑定查询结果到界面
                if (listQYJSGX != null)
                {
                    // Each record gets display text. The three codes are looked up in named
                    // dictionaries from Common.BindingDictionary, and the three dates become
                    // yyyy年MM月dd日 strings. A failing lookup jumps to the catch block before the
                    // grid is rebound.
                    foreach (var searchCondition in listQYJSGX)
                    {
                        if (searchCondition.QYBZ != null)
                        {
                            
                            searchCondition.QYBZBY = Common.BindingDictionary("UsingMarkType")[searchCondition.QYBZ.ToString()];
                        }

                        if (searchCondition.GXLB != null)
                        {
                            
                            searchCondition.GXLBBY = Common.BindingDictionary("PublicRelationType")[searchCondition.GXLB.ToString()];
                        }

                        if (searchCondition.BCWZ != null)
                        {
                            
                            searchCondition.BCWZBY = Common.BindingDictionary("SaveLocation")[searchCondition.BCWZ.ToString()];
                        }

                        if (searchCondition.YXKSSJ.HasValue)
                        {
                            // KSSJ and ZZSJ served as query fields on the filter entity; on result
                            // records they are overwritten with display text.
                            searchCondition.KSSJ = Convert.ToDateTime(searchCondition.YXKSSJ).ToString("yyyy年MM月dd日");
                        }

                        if (searchCondition.YXZZSJ.HasValue)
                        {
                            searchCondition.ZZSJ = Convert.ToDateTime(searchCondition.YXZZSJ).ToString("yyyy年MM月dd日");
                        }

                        if (searchCondition.GXSJ.HasValue)
                        {
                            searchCondition.GXSSJ = Convert.ToDateTime(searchCondition.GXSJ).ToString("yyyy年MM月dd日");
                        }
                    }

                    // OrderBy is a stable sort on the nullable GXSJ, and records with no GXSJ come
                    // first.
                    List_new = listQYJSGX.OrderBy(p => p.GXSJ).ToList();

                    // Setting ItemsSource to null first detaches the old list before the new one
                    // is attached.
                    dataGrid_QYJS.ItemsSource = null;
                    dataGrid_QYJS.ItemsSource = List_new;
                }
                else
                {
                    // Only a null result reaches this message. An empty list binds an empty grid
                    // silently.
                    dataGrid_QYJS.ItemsSource = null;
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "对不起，无相关数据记录！");
                }
            }
            catch (Exception ex)
            {                  
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mibeto.KJPT.Client.Server.MibetoService.US_QYJSGXGLEntity one = new Client.Server.MibetoService.US_QYJSGXGLEntity();
                // The entity created on the line above is replaced at once. A null here means no
                // row is selected or the selected item is not a US_QYJSGXGLEntity.
                one = dataGrid_QYJS.SelectedItem as Mibeto.KJPT.Client.Server.MibetoService.US_QYJSGXGLEntity;
                
                if (one != null)
                {
                    UpdataQYJSGXWindow shUpdateWindow = new UpdataQYJSGXWindow(one);
                    Dictionary<string, string> data = new Dictionary<string, string>();

                    foreach (var item in listJSGL)
                    {
                        // Dictionary.Add throws on a duplicate or null ZJ. That exception goes to
                        // the catch block, and the window is never shown.
                        data.Add(item.ZJ, item.JSMC);
                    }
                    shUpdateWindow.cmbJSMC.ItemsSource = data;
                    shUpdateWindow.cmbJSMC.DisplayMemberPath = "Value";
                    shUpdateWindow.cmbJSMC.SelectedValuePath = "Key";

                    // The pair whose key equals the record's F_JSZJ becomes the selection. If none
                    // matches, the combo box opens with nothing selected.
                    foreach (var dic in data)
                    {
                        if (dic.Key == one.F_JSZJ)
                        {
                            shUpdateWindow.cmbJSMC.SelectedItem = dic;
                        }         
                    }

                    // The handler is attached before ShowDialog so the window can raise MyEvent
                    // while open to make this control requery. ShowDialog blocks until the window
                    // closes, and only then is the grid selection cleared.
                    shUpdateWindow.MyEvent += new EventHandler(Refresh_QYJSGX);
                    shUpdateWindow.ShowDialog();

                    dataGrid_QYJS.SelectedItems.Clear();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "对不起，未获取到选中项！");

                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                InsertQYJSGXWindow shInsertWindow = new InsertQYJSGXWindow();
                Dictionary<string, string> data = new Dictionary<string, string>();

                foreach (var item in listJSGL)
                {
                    data.Add(item.ZJ, item.JSMC);
                }
                shInsertWindow.cmbJSMC.ItemsSource = data;
                shInsertWindow.cmbJSMC.DisplayMemberPath = "Value";
                shInsertWindow.cmbJSMC.SelectedValuePath = "Key";
                // Preselects the first role loaded in the constructor.
                shInsertWindow.cmbJSMC.SelectedIndex = 0;

                shInsertWindow.MyEvent += new EventHandler(Refresh_QYJSGX);
                shInsertWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                  
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Refresh_QYJSGX(object sender, EventArgs e)
        {
            // btnQuery_Click does not read sender or e, so passing nulls reruns the query with the
            // filter controls as they stand now.
            this.btnQuery_Click(null, null);
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no selected row the method does nothing and shows no message.
                if (dataGrid_QYJS.SelectedIndex != -1)
                {
                    var kyRe = dataGrid_QYJS.SelectedItem as Client.Server.MibetoService.US_QYJSGXGLEntity;

                    if (kyRe != null)
                    {
                        if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该条数据？") == MibetoMessageResult.Ok)
                        {
                            // Deletes by the record's ZJ with the logged-in user. The returned
                            // count must be exactly 1 to count as success, so 0 or more than 1
                            // shows the failure message and skips the refresh.
                            var resultCount = Mibeto.KJPT.Client.Commons.ServerConfigManager.DeleteUS_QYJSGXGL(App.loginResultEntity.userEntity, kyRe.ZJ);

                            if (resultCount == 1)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "删除成功。");
                                Refresh_QYJSGX(null, null);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "删除失败。");
                           
                            }
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "对不起，未获取到选中项！");

                    }
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

    }
}
