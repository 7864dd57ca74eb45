/*
 * Links a function node to a report template by inserting a link record. The constructor fills
 * three combo boxes: functions fetched with a fixed JDSX filter, either the single template passed
 * in or all templates, and an enabled/closed flag. Save_Click refuses a function/template pair
 * that already exists. It asks for confirmation when the function's REMARK differs from the
 * template's PZZLDM, then inserts the record with a new key, the current user and the current
 * time.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// ReportFromFunCtionAlloctionWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportFromFunCtionAlloctionWindow : BaseWindow
    {
        /// <summary>
        /// Set only by Close_Click, so it stays false when Save_Click closes after inserting.
        /// </summary>
        public bool IsCloseWindow = false;

        #region 构造方法
        /// <summary>
        /// Kept so Save_Click can find the selected function's REMARK without fetching again.
        /// </summary>
        List<US_GNGLEntity> ListGngl;
        /// <summary>
        /// When set, it is the only template offered, and Save_Click uses it directly.
        /// </summary>
        SB_BBMBEntity _sbbb;
        public ReportFromFunCtionAlloctionWindow(SB_BBMBEntity sbbb)
        {
            InitializeComponent();
            _sbbb = sbbb;
            Dictionary<string, string> dicSSGN = new Dictionary<string, string>();
            ListGngl = ServerConfigManager.ScreenUS_GNGLForManager(new US_GNGLEntity() { JDSX = "NewControl=" });

            foreach (US_GNGLEntity ng in ListGngl)
            {
                // Duplicate keys are skipped, so the first entry for a key gives the name shown.
                if (!dicSSGN.ContainsKey(ng.ZJ))
                {
                    dicSSGN.Add(ng.ZJ,ng.JDMC);
                }
            }
            this.cbSSGN.ItemsSource = dicSSGN;
            this.cbSSGN.DisplayMemberPath = "Value";
            this.cbSSGN.SelectedValuePath = "Key";
            this.cbSSGN.SelectedIndex = 0;
            Dictionary<string, string> listreoprt = new Dictionary<string, string>();
            if (sbbb != null)
            {
                listreoprt.Add(sbbb.ZJ,sbbb.ITEMNANE);
            }
            else
            {
                List<SB_BBMBEntity> listSBBB = ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity());

                foreach (SB_BBMBEntity sb in listSBBB)
                {
                    if (!listreoprt.ContainsKey(sb.ZJ))
                    {
                        listreoprt.Add(sb.ZJ, sb.ITEMNANE);
                    }
                }
            }
            this.cbBBMC.ItemsSource = listreoprt;
            this.cbBBMC.DisplayMemberPath = "Value";
            this.cbBBMC.SelectedValuePath = "Key";
            this.cbBBMC.SelectedIndex = 0;
            Dictionary<string, string> dicQYBZ = new Dictionary<string, string>();
            // "1" is the first item, so new links default to enabled.
            dicQYBZ.Add("1", "启用");
            dicQYBZ.Add("0", "关闭");
            this.cbQYBZ.ItemsSource = dicQYBZ;
            this.cbQYBZ.DisplayMemberPath = "Value";
            this.cbQYBZ.SelectedValuePath = "Key";
            this.cbQYBZ.SelectedIndex = 0;
            
        }
        # endregion

        #region 事件

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {


                // Any existing record for this function/template pair stops the save. Its GNMC
                // names the function that already has the report.
                List<SB_SBGNGLEntity> listGNGL = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity() { F_GNZJ = this.cbSSGN.SelectedValue.ToString(), F_MBZJ = this.cbBBMC.SelectedValue.ToString() });
                if (listGNGL != null && listGNGL.Count > 0)
                {
                    Common.ShowErrorMesssgeBoxMibeto(listGNGL[0].GNMC + "已添加该申报报表！");
                    return;
                }

                US_GNGLEntity  us = ListGngl.Find(p => p.ZJ == this.cbSSGN.SelectedValue.ToString());
                // Without a passed-in template, all templates are fetched again and the selected
                // one is found by key. If Find returns null here, or for us above, the comparison
                // below throws and the catch shows the message.
                SB_BBMBEntity sbbb = _sbbb ?? ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity()).Find(p => p.ZJ == this.cbBBMC.SelectedValue.ToString());

                // A mismatch only asks for confirmation; answering Yes still inserts.
                if (us.REMARK != sbbb.PZZLDM)
                {
                    if ((Common.ShowMesssgeBoxMibeto(MibetoMessageType.Ask, "你即将分配的功能与报表的种类不一致，请确定是否继续？", "提示", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "是", noMessage = "否" })) == MibetoMessageResult.No)
                    {
                        return;
                    }
                }
                // GNMC and BBMC are stored from the displayed names; PZZLDM and MD5 come from the
                // template passed in, or from the selected one when none was passed.
                ServerConfigManager.InsertSB_SBGNGL(new SB_SBGNGLEntity() { ZJ = Guid.NewGuid().ToString("N"), F_GNZJ = this.cbSSGN.SelectedValue.ToString(), F_MBZJ=this.cbBBMC.SelectedValue.ToString(), GNMC=this.cbSSGN.Text,BBMC=this.cbBBMC.Text,GXR=App.loginResultEntity.userEntity.DLID,GXSJ=DateTime.Now,QYBZ=this.cbQYBZ.SelectedValue.ToString(),PZZLDM=sbbb.PZZLDM,MD5=sbbb.MD5});
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsCloseWindow = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #endregion
    }
}
