/*
 * Lets the user filter message-code records (SB_XXGLEntity) by three text boxes and a message
 * type, show them in a grid, and add, edit, view, check and delete them. The type combo is filled
 * from a lookup dictionary at construction. QueryListXXGL builds a filter entity from the inputs,
 * asks ServerConfigManager for matching rows and binds them to dgMessageMaintain. The field
 * listXXGL keeps that last result: the row checkboxes and the select-all box set IsChecked on
 * those same objects, and deletion collects the checked rows from the grid items. Insert, update
 * and delete re-run the query after a reported change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.InsideUCs.GeneralWindow.BasisManageWindows;
using Mibeto.KJPT.ClientBLL;


namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// MessageMaintainUC.xaml 的交互逻辑
    /// </summary>
    public partial class MessageMaintainUC : UserControl
    {
        //实例化实体对象
        SB_XXGLEntity varXXGL = null;
        //实例化列表
        List<SB_XXGLEntity> listXXGL = null;
        //字段转换dictionary
        Dictionary<string, string> dicXXLX = new Dictionary<string, string>();
        Dictionary<string, string> dicXXDJ = new Dictionary<string, string>();
        /// <summary>
        /// Fills the message-type combo at construction so that QueryListXXGL has a type key to
        /// read.
        /// </summary>
        public MessageMaintainUC()
        {
            InitializeComponent();
            Initialization();
        }
        /// <summary>
        /// 初始化列表
        /// </summary>
        private void Initialization()
        {
            try
            {
                dicXXLX = Common.BindingDictionary("XXGL_XXLX");
                dicXXDJ = Common.BindingDictionary("XXGL_XXDJ");
                // The combo binds to the dictionary itself, so each item is a key/value pair:
                // "Value" is the text shown and "Key" becomes SelectedValue, the code string.
                cmbXXLX.ItemsSource = dicXXLX;
                cmbXXLX.DisplayMemberPath = "Value";
                cmbXXLX.SelectedValuePath = "Key";
                // Selecting the first entry means a query run without touching the combo still
                // filters by that first type.
                cmbXXLX.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // If the dictionary load fails, the combo stays empty and SelectedValue is null,
                // which Convert.ToInt16 turns into 0 in QueryListXXGL.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            QueryListXXGL();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void QueryListXXGL()
        {
            try
            {
                // The header select-all box is cleared because the rows about to be loaded are new
                // objects that its earlier state does not describe.
                allCheck.IsChecked = false;
                // A fresh filter entity is built on each query, so a text box emptied since the
                // last query leaves its property unset instead of keeping the old value.
                varXXGL = new SB_XXGLEntity();
                if (txtXXBM.Text != "" || !string.IsNullOrEmpty(txtXXBM.Text))
                {
                    // Only non-empty boxes set a filter property, and the text is trimmed; txtBBMC
                    // feeds SSGN and txtBDMC feeds SSBB.
                    varXXGL.XXBM = txtXXBM.Text.Trim();
                }
                if (txtBBMC.Text != "" || !string.IsNullOrEmpty(txtBBMC.Text))
                {
                    varXXGL.SSGN = txtBBMC.Text.Trim();
                }
                if (txtBDMC.Text != "" || !string.IsNullOrEmpty(txtBDMC.Text))
                {
                    varXXGL.SSBB = txtBDMC.Text.Trim();
                }

                // SelectedValue is the combo's dictionary key string, so a key "2" gives 2.
                varXXGL.XXLX = Convert.ToInt16(cmbXXLX.SelectedValue);

                listXXGL = new List<SB_XXGLEntity>();
                // A null result means no matching rows; a non-null list replaces the grid source
                // and becomes the list the checkbox handlers work on.
                listXXGL = ServerConfigManager.ScreenSB_XXGL(varXXGL);
                if (listXXGL != null)
                {
                    // Clearing ItemsSource first makes the grid drop the previous rows before it
                    // binds the new list.
                    dgMessageMaintain.ItemsSource = null;
                    dgMessageMaintain.ItemsSource = listXXGL;
                    listXXGL.OrderBy(q => q.XXBM);
                    txtListCount.Text = "列表数据：" + listXXGL.Count.ToString() + "条";
                    // The status line shows the XXBM of the final row, in the order the service
                    // returned the rows.
                    txtMessage.Text = "当前消息编码已汇编至：" + listXXGL[listXXGL.Count - 1].XXBM;
                }
                else
                {
                    dgMessageMaintain.ItemsSource = null;
                    Common.ShowMesssgeBoxMibeto("对不起，无相关数据记录！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        /// <summary>
        /// 消息列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnList_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the message list window modally; the grid is not refreshed afterwards.
                InsertMessageListWindow frm = new InsertMessageListWindow();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 添加消息码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            // Created outside the try so that the catch can close it if showing it throws.
            MessageMaintainWindow frm = new MessageMaintainWindow("insert");
            try
            {   
                frm.ShowDialog();
                // isUpdated is read after the modal dialog closes, and the grid is re-queried only
                // when the window reports a change, so cancelling keeps the current rows and check
                // marks.
                if (frm.isUpdated)
                {
                    QueryListXXGL();
                }
            }
            catch (Exception ex)
            {
                frm.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 修改消息码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This local hides the varXXGL field, so opening a row for editing leaves the last
                // query filter untouched.
                SB_XXGLEntity varXXGL = dgMessageMaintain.SelectedItem as SB_XXGLEntity;
                if (varXXGL != null)
                {
                    // The shared maintenance window gets the selected entity and the "update"
                    // mode; double-click opens the same window with "query".
                    MessageMaintainWindow frm = new MessageMaintainWindow(varXXGL, "update");
                    frm.ShowDialog();
                    if (frm.isUpdated)
                    {
                        QueryListXXGL();
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 双击查看详细信息提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgMessageMaintain_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                SB_XXGLEntity varXXGL = dgMessageMaintain.SelectedItem as SB_XXGLEntity;
                if (varXXGL != null)
                {
                    // Opened in "query" mode for viewing only, and the grid is not refreshed
                    // afterwards.
                    MessageMaintainWindow frm = new MessageMaintainWindow(varXXGL, "query");
                    frm.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        #region 删除消息
        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<SB_XXGLEntity> listXXGLs = new List<SB_XXGLEntity>();
                // Walks every row item in the grid and keeps those whose IsChecked flag was set by
                // cbCheck_Click or allCheck_Click; the grid selection plays no part here.
                for (int i = 0; i < dgMessageMaintain.Items.Count; i++)
                {
                    SB_XXGLEntity varCheck = dgMessageMaintain.Items[i] as SB_XXGLEntity;
                    if (varCheck.IsChecked == true)
                    {
                        listXXGLs.Add(varCheck);
                    }
                }

                // With nothing checked, the user is told so and no confirmation or server call
                // happens.
                if (listXXGLs.Count != 0)
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("是否要删除选中数据？") == MibetoMessageResult.OK)
                    {
                        //删除操作
                        int iResult = ServerConfigManager.DeleteSB_XXGLByList(listXXGLs.ToArray());
                        // Only a return value of 1 counts as success; any other value reports
                        // failure and leaves the grid and its check marks as they were.
                        if (iResult == 1)
                        {
                            Common.ShowMesssgeBoxMibeto("删除成功。");
                            QueryListXXGL();
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("删除失败。");
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("未选取删除数据！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 选中
        /// <summary>
        /// checkbox选中事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void cbCheck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The flag is written to the grid's selected item rather than to the checkbox's
                // own row, so it relies on the click having selected that row first.
                SB_XXGLEntity varUpdateCheck = dgMessageMaintain.SelectedItem as SB_XXGLEntity;
                if (varUpdateCheck != null)
                {
                    CheckBox cbOp = sender as CheckBox;
                    varUpdateCheck.IsChecked = cbOp.IsChecked.Value;
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// checkbox全选事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void allCheck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox cbOp = sender as CheckBox;
                // Applies the header box's state to every object in listXXGL, the list from the
                // last query that the grid is bound to, so btnDelete_Click reads the same flags.
                if (cbOp.IsChecked.Value)
                {
                    foreach (SB_XXGLEntity listXXGLs in listXXGL)
                    {
                        listXXGLs.IsChecked = true;
                    }
                }
                else
                {
                    foreach (SB_XXGLEntity listXXGls in listXXGL)
                    {
                        listXXGls.IsChecked = false;
                    }
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// 消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The selected row's XXBM picks the message template to show.
                SB_XXGLEntity varXXGL = dgMessageMaintain.SelectedItem as SB_XXGLEntity;
                string xxbm = varXXGL.XXBM;
                // The text in txtJYCS is split on ';' to give the values for the template's
                // placeholders.
                string[] xxzdlist = txtJYCS.Text.Split(';');
                object[] array = new object[] { };
                // An empty argument array is passed, so the lookup gets only the code.
                NewMessageEntity newmess = Common.NewMessageShow(xxbm, array);
                if (newmess != null)
                {
                    // A string[] is accepted as the params object[] argument, so each part fills
                    // one placeholder: with txtJYCS "A;B" and XXNR "Field {0} and {1}" the result
                    // is "Field A and B"; a template with more placeholders than parts throws
                    // FormatException.
                    string str = string.Format(newmess.XXNR, xxzdlist);

                    // Shown as a verification message with an OK button, and the entity's XXDM is
                    // passed along.
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VERIFY, str, "校验错误",MibetoMessageButtonType.OK,newmess.XXDM);
                }
            }
            catch (Exception ex)
            {
                // Any failure here shows only the exception text, not the system error box used by
                // the other handlers.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void cmbXXLX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
