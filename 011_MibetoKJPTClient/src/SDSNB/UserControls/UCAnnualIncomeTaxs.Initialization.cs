/*
 * Prepares the control in one pass. It fills the grid's context menu, reads the server time, shows
 * the tax period, puts the company name and id into the two schedule headers and loads the
 * industry code dictionary.
 */
using System;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs
    {
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                #region datagrid右键显示信息
                // The list is cleared first so that a second call does not duplicate the menu
                // entries.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "打印报表" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导出Excel" });
                this.lbPullDownMenu.ItemsSource = menuList;
                #endregion
                #region 获取申报起始结束日期
                // reportDate comes from the server clock, not the local one.
                reportDate = Common.GetServerDataTime();
                #endregion
                #region 初始化本期申报主要信息
                // taxPeriodStart and taxPeriodEnd must already be set, since this label is built
                // from them.
                this.lbQYSDS_A109010_SKSSQ.Content = taxPeriodStart.ToLongDateString() + " 至 " + taxPeriodEnd.ToLongDateString();
                #endregion
                //初始化附表1和附表7的信息
                this.txtQYSDS_FHBTZDYNSTZB_NSRMC.Content = App.SelectedQYXX.QYMC;
                this.txtQYSDS_FHBTZDYNSTZB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                this.txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC.Content = App.SelectedQYXX.QYMC;
                this.txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                dicHYDM = Common.QueryHXDMMX();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown to the caller, and steps already done, such as the menu
                // entries, stay in place.
                throw ex;
            }
        }
    }
}
