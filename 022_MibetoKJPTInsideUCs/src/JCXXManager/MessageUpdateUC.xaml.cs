/*
 * Loads the configuration records of one fixed group from ServerConfigManager and shows them in
 * dataGridMessageUpdate. Each record becomes a display row, with lookup text in place of its codes
 * and fields unpacked from its BZ string. The three dictionaries are loaded when the control is
 * constructed and are used only in that conversion. Insert, update and view open
 * MessageUpdateWindow in a mode string and subscribe Refresh to its MyEvent, so the window can
 * trigger a full reload; delete reloads directly after a success.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.InsideUCs.GeneralWindow.BasisManageWindows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;  
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// MessageUpdateUC.xaml 的交互逻辑
    /// </summary>
    public partial class MessageUpdateUC : UserControl
    {
        /// <summary>
        /// Code-to-text maps for the SYLX, ZSMS and QYBZ columns, filled once per control instance
        /// by field initializers before the constructor body runs.
        /// </summary>
        Dictionary<string, string> dicQYBZ = Common.BindingDictionary("UsingMarkType");
        Dictionary<string, string> dicSYLX = Common.BindingDictionary("SuitScope");
        Dictionary<string, string> dicZSMS = Common.BindingDictionary("ShowModel");
        public MessageUpdateUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询信息列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            // The waiting window is shown modelessly so the query below runs while it is visible;
            // it is closed after binding or in the catch.
            ShowQueryWindow frm = new ShowQueryWindow();
            try
            {
                frm.Show();
                // Reads every record under one fixed ZJ_CSLJGL value; the other filter properties
                // stay unset.
                List<US_CSGLEntity> list = ServerConfigManager.ScreenUS_SYXXWH(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "579E414981B44D0ABD097785C3541D75"
                });
                List<UC_CSGLEntity> temp = new List<UC_CSGLEntity>();
                // Two specific records, matched by ZJ, are dropped from what the grid shows.
                list.RemoveAll(q => q.ZJ == "PZZL00000000000000000PZZLMC00014");
                list.RemoveAll(q => q.ZJ == "PZZL00000000000000000PZZLMC00015");

                if (list != null)
                {
                    // Each server record becomes a new UC_CSGLEntity, and its ZJ is kept as
                    // ZJ_CSGL so that update and delete can reach the original record.
                    foreach (US_CSGLEntity ucs in list)
                    {
                        UC_CSGLEntity us = new UC_CSGLEntity();
                        us.ZJ_CSGL = ucs.ZJ;
                        us.ZJ_CSLJGL = ucs.ZJ_CSLJGL;
                        if (!string.IsNullOrEmpty(ucs.SCBM))
                        {
                            // SCBM is a code looked up in dicSYLX; a code missing from the
                            // dictionary throws KeyNotFoundException, which ends the whole load in
                            // the catch without rebinding any rows.
                            us.SYLX = dicSYLX[ucs.SCBM];
                        }
                        if (!string.IsNullOrEmpty(ucs.SCMC))
                        {
                            // SCMC is turned into display text through dicZSMS in the same way.
                            us.ZSMS = dicZSMS[ucs.SCMC];
                        }
                        if (!string.IsNullOrEmpty(ucs.SCSJ))
                        {
                            // SCSJ and SCBYSJ are copied unchanged into SYFW_DM and XZLJ.
                            us.SYFW_DM = ucs.SCSJ;
                        }
                        if (!string.IsNullOrEmpty(ucs.SCBYSJ))
                        {
                            us.XZLJ = ucs.SCBYSJ;
                        }
                        if (!string.IsNullOrEmpty(ucs.QYBZ.ToString()))
                        {
                            // The string form of QYBZ is the key into dicQYBZ.
                            us.QYBZ = dicQYBZ[ucs.QYBZ.ToString()];
                        }
                        if (!string.IsNullOrEmpty(ucs.BZ))
                        {
                            // BZ packs named values that ResolveString splits into name/value
                            // entries; only XXNR, SYFW, SYSJ_Q and SYSJ_Z are copied and other
                            // names are ignored, and when a name repeats the last one wins.
                            List<ResolveResultEntity> reslist = Common.ResolveString(ucs.BZ);
                            if (reslist.Count != 0)
                            {
                                foreach (ResolveResultEntity restemp in reslist)
                                {
                                    if (restemp.Name == "XXNR")
                                    {
                                        us.XXNR = restemp.Value;
                                    }
                                    else if (restemp.Name == "SYFW")
                                    {
                                        us.SYFW = restemp.Value;
                                    }
                                    else if (restemp.Name == "SYSJ_Q")
                                    {
                                        us.SYSJ_Q = restemp.Value;
                                    }
                                    else if (restemp.Name == "SYSJ_Z")
                                    {
                                        us.SYSJ_Z = restemp.Value;
                                    }
                                }

                            }
                        }
                        temp.Add(us);
                    }
                    // Clearing ItemsSource first makes the grid drop the old rows before the new
                    // list is bound.
                    dataGridMessageUpdate.ItemsSource = null;
                    dataGridMessageUpdate.ItemsSource = temp;
                    frm.Close(); //关闭查询等待窗口
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                frm.Close();
            }
        }

        /// <summary>
        /// 添加信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MessageUpdateWindow frm = new MessageUpdateWindow("insert");
                // Subscribing before ShowDialog lets the window raise MyEvent while it is open,
                // and each time the grid reloads through Refresh.
                frm.MyEvent += Refresh;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Refresh(object sender, EventArgs e)
        {
            // btnQuery_Click ignores its arguments, so null sender and event args are enough; each
            // call shows the waiting window again.
            btnQuery_Click(null, null);
        }


        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                UC_CSGLEntity varus = dataGridMessageUpdate.SelectedItem as UC_CSGLEntity;
                if (varus != null)
                {
                    // The selected display row goes to the window in "update" mode and carries
                    // ZJ_CSGL back to the original record.
                    MessageUpdateWindow frm = new MessageUpdateWindow(varus, "update");
                    frm.MyEvent += Refresh;
                    frm.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.PROMPT, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                UC_CSGLEntity varus = dataGridMessageUpdate.SelectedItem as UC_CSGLEntity;
                if (varus != null)
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该条数据？") == MibetoMessageResult.OK) //提示信息确定按钮
                    {
                        // Deletes by ZJ_CSGL, the original record's ZJ copied during loading; only
                        // a return of 1 counts as success and triggers a reload.
                        int iResult = ServerConfigManager.DeleteUS_CSGL(varus.ZJ_CSGL);
                        if (iResult == 1)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.PROMPT, "删除成功。");
                            //刷新列表数据
                            btnQuery_Click(null, null);
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.ERROR, "删除失败。");
                        }

                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.PROMPT, "对不起，未获取到选中项！");
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 双击查看详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridMessageUpdate_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                UC_CSGLEntity varus = dataGridMessageUpdate.SelectedItem as UC_CSGLEntity;
                if (varus != null)
                {
                    // Opened in "query" mode, but still subscribed to Refresh, so any MyEvent from
                    // that window reloads the list.
                    MessageUpdateWindow frm = new MessageUpdateWindow(varus, "query");
                    frm.MyEvent += Refresh;
                    frm.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.PROMPT, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
