/*
 * Lists the function-link rows for a single fixed form code and republishes the selected row's
 * report template when its generated XML has changed. Publishing rebuilds the table entity from
 * the service, hashes its XML with MD5 and compares that hash with the one stored on the link row.
 * Only when the two differ does it publish the table and then bump the row's version and hash. A
 * separate button passes the first listed row's F_GNZJ to ReportModeCheckClass.ReportModeInit, so
 * the list must be queried first.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// UCReportUpdate.xaml 的交互逻辑
    /// </summary>
    public partial class UCReportUpdate : UserControl
    {
        public UCReportUpdate()
        {
            InitializeComponent();
            Dictionary<string, string> resultList = new Dictionary<string, string>();
            // There is only one entry, so SelectedValue is always this key and the handlers never
            // see a null selection.
            resultList.Add("BDA0610994", "企业所得税年度纳税申报表（A类）- 2017");
            this.cbGNMC.ItemsSource = resultList;
            this.cbGNMC.DisplayMemberPath = "Value";
            this.cbGNMC.SelectedValuePath = "Key";
            this.cbGNMC.SelectedIndex = 0;
        }
        
        private void btScreenTable_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<SB_SBGNGLEntity> lstAllSB_SBGNGLEntity = new List<SB_SBGNGLEntity>();
                this.dg.ItemsSource = null;
                lstAllSB_SBGNGLEntity = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity { PZZLDM=cbGNMC.SelectedValue.ToString()});
                if (lstAllSB_SBGNGLEntity != null && lstAllSB_SBGNGLEntity.Count > 0)
                {
                    lstAllSB_SBGNGLEntity = lstAllSB_SBGNGLEntity.OrderBy(p=>p.F_GNZJ).ToList();
                    this.dg.ItemsSource = lstAllSB_SBGNGLEntity;
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("未查询到有效数据！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SB_SBGNGLEntity selectItem = this.dg.SelectedItem as SB_SBGNGLEntity;
                if (selectItem == null)
                {
                    return;
                }
                // The row's F_MBZJ names its template; when no template comes back, the link row
                // is deleted without any message and nothing is published.
                List<SB_BBMBEntity> lstAllSB_BBMBEntity = ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity { ZJ=selectItem.F_MBZJ  });
                if (lstAllSB_BBMBEntity == null || lstAllSB_BBMBEntity.Count == 0)
                {
                    ServerConfigManager.DeleteSB_SBGNGL(selectItem.ZJ);
                    return;
                }
                TableControlEntity entity = ServerConfigManager.TableControlScreenTable(cbGNMC.SelectedValue.ToString(), lstAllSB_BBMBEntity[0].MODENAME, null);
                List<TableControlEntity> lstEntity = new List<TableControlEntity>();
                lstEntity.Add(entity);
                //获取XML信息
                string xml = ReportHelper.GenerateXML(entity.ListSB_BBMB[0].MODENAME, ReportHelper.GenerateFormulaXML(lstEntity), entity);
                // The hash is set on the template before publishing, so the published entity
                // carries the new MD5 as well.
                entity.ListSB_BBMB[0].MD5 = Function.GetStringMD5Code(xml);
                if(entity.ListSB_BBMB[0].MD5==selectItem.MD5)
                {
                    Common.ShowMesssgeBoxMibeto("无修改!");
                    return;
                }
                // Version numbering: an empty BBH becomes 1 and "3" becomes 4; a non-numeric BBH
                // makes int.Parse throw, which the catch shows before anything is published.
                int bbh = 1;
                if (!string.IsNullOrEmpty(selectItem.BBH))
                {
                    bbh = int.Parse(selectItem.BBH)+1;
                }
                //发布消息
                ServerConfigManager.TableControlAddTable(App.loginResultEntity.userEntity, entity);
                // The link row takes the new MD5 and version only after the table is published,
                // so a failed publish leaves them as they were and a later attempt publishes again.
                selectItem.MD5 = entity.ListSB_BBMB[0].MD5;
                selectItem.BBH = bbh.ToString();
                ServerConfigManager.UpdateSB_SBGNGL(selectItem);
                Common.ShowMesssgeBoxMibeto("发布成功!");
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        private void btInsertToAccess_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // btScreenTable_Click assigns a source only when rows were found, so a non-null
                // source holds at least one row and index 0 is valid.
                if(this.dg.ItemsSource==null)
                {
                    Common.ShowErrorMesssgeBoxMibeto("请先查询数据");
                    return;
                }
                List<SB_SBGNGLEntity> lstEntity = this.dg.ItemsSource as List<SB_SBGNGLEntity>;
                // The list is sorted ascending by F_GNZJ, so this uses the smallest F_GNZJ shown.
                ReportModeCheckClass.ReportModeInit(lstEntity[0].F_GNZJ);
                Common.ShowMesssgeBoxMibeto("写入成功!");
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
