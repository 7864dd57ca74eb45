/*
 * Builds the window for the 2015 type A enterprise income tax quarterly report, with a main report
 * and attached reports on separate tabs. The constructor takes a dictionary of report data from
 * the caller. It first hides the tabs whose report keys are absent from that dictionary. It then
 * fills the header fields from the "TableHeader" entry, loads the report templates of category
 * "IncomeTaxAFor2015" into dTemplate, and hands an empty parameter dictionary to ReportShow. Both
 * SetVisAndHid and ReportFormLoading read dicReportData, so it must be assigned before either
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Threading;
using System.IO;
using Mibeto.KJPT.Client.Server;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.SDSJB.Windows
{
    /*
     * 报表主窗体
     * 功能描述：企业所得2015企业报表主界面，主报表，附报表
     */
    public partial class SDSA2015ShowWindow : BaseWindow
    {
        #region 字段
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Keyed by report name, and the presence of a key decides whether that report's tab is
        /// shown. It must hold a "TableHeader" entry, which the header code casts to
        /// UC_TableHeaderEntity.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        private Dictionary<string, Dictionary<string, string>> dicSDSACSFL = new Dictionary<string, Dictionary<string, string>>();
        private Dictionary<string, string> dicAll = new Dictionary<string, string>();   //将自用字典缓存到全局字典中，方便全局调用
        /// <summary>
        /// Keyed by the template's MBMC. Adding two templates with the same name throws
        /// ArgumentException, which escapes ReportFormLoading and makes construction fail.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();  //报表模板，用于模板导出
        /// <summary>
        /// Static, so one value is shared by every instance, and each new window overwrites it with
        /// its own declaration date.
        /// </summary>
        public static DateTime SBRQ;//申报日期
        private bool IsFZJG;//税款计算登记表是否为分支机构
        private int IntervalTime;//提示倒计时的时间变量
        private bool IsNew = false;
        #endregion

        #region
        private ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> mdgIncomeTaxAllocationTable2014MX1Entity;
        private ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> mdgIncomeTaxAllocationTable2014MX2Entity;
        //季报报表
        private ReportDataGrid<QuarterlyReportA2014Entity> mdgQuarterlyReportA2015Entity;
        private ReportDataGrid<QuarterlyReportA2015FB1Entity> mdgQuarterlyReportA2015FB1Entity;
        private ReportDataGrid<QuarterlyReportA2015FB2Entity> mdgQuarterlyReportA2015FB2Entity;
        private ReportDataGrid<QuarterlyReportA2015FB3Entity> mdgQuarterlyReportA2015FB3Entity;
        private ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> rdgJMQYCGWGQYXXBGB_MX1;
        private ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> rdgJMQYCGWGQYXXBGB_MX2;
        private ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> rdgJMQYCGWGQYXXBGB_MX3;
        private ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> rdgJMQYCGWGQYXXBGB_MX4;
        #endregion

        #region SDSA2015ShowWindow(Dictionary<string, object> _dicReportData.. 报表主窗体构造函数
        /*
         * 函数名称：SDSA2015ShowWindow
         * 函数功能：报表主窗体构造函数
         * 输入参数：_dicReportData：后台传过来的字典
         *           temp：判断数据类型的标志
         * 输出参数：无
         * 函数返回值：无
         */
        /// <summary>
        /// 报表主窗体构造函数
        /// </summary>
        public SDSA2015ShowWindow(Dictionary<string, object> _dicReportData, bool temp = false)
        {
            InitializeComponent();
            // Replaces the empty initial dictionary. A null argument makes the ContainsKey calls
            // in SetVisAndHid throw NullReferenceException.
            dicReportData = _dicReportData;
            SetVisAndHid();
            ReportFormLoading();
            dicAll = Common.BindingDictionary("JMXMLX_SDS");
            Common.IconUri();
            // Set only after loading, so IsNew still holds its initial false while SetVisAndHid
            // and ReportFormLoading run.
            IsNew = temp;
        } 
        #endregion

        #region private void SetVisAndHid().. 栏目是否显示
        /// <summary>
        /// 栏目是否显示
        /// </summary>
        private void SetVisAndHid()
        {
            try
            {
                // The tab is collapsed, not removed. The allocation tab depends only on the MX1
                // key, whatever the MX2 data holds.
                if (!dicReportData.ContainsKey("IncomeTaxAllocationTable2014MX1"))
                    tiIncomeTaxAllocationTable2014MX.Visibility = System.Windows.Visibility.Collapsed;
                if (!dicReportData.ContainsKey("QuarterlyReportA2015FB1"))
                    tiQuarterlyReportA2015FB1.Visibility = System.Windows.Visibility.Collapsed;
                if (!dicReportData.ContainsKey("QuarterlyReportA2015FB2"))
                    tiQuarterlyReportA2015FB2.Visibility = System.Windows.Visibility.Collapsed;
                if (!dicReportData.ContainsKey("QuarterlyReportA2015FB3"))
                    tiQuarterlyReportA2015FB3.Visibility = System.Windows.Visibility.Collapsed;
                // This tab is hidden when the "JMQYCGWGQYXXBGB_BT" key is missing, even if its MX1
                // to MX4 keys are present.
                if (!dicReportData.ContainsKey("JMQYCGWGQYXXBGB_BT"))
                    tiM_SB_JMQYCGWGQYXXBGB.Visibility = System.Windows.Visibility.Collapsed;

            }
            catch (Exception)
            {

                throw;
            }
            
        } 
        #endregion
            
        #region ReportFormLoading().. 主体内容加载(报表头部信息主体内容加载)
        /*
         * 函数名称：ReportFormLoading
         * 函数功能：主体内容加载(报表头部信息主体内容加载)
         * 输入参数：无
         * 输出参数：无
         * 函数返回值：无
         */
        /// <summary>
        /// 主体内容加载(报表头部信息主体内容加载)
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // A missing key throws KeyNotFoundException. A value of another type gives null
                // through the as cast, and the later property reads then throw.
                UC_TableHeaderEntity tableHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                List<UC_SB_BBMBEntity> listTemp = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "IncomeTaxAFor2015" });
                // When the template query returns null, the header fields stay unfilled and
                // ReportShow is never called.
                if (listTemp != null)
                {
                    foreach (var item in listTemp)
                    {
                        dTemplate.Add(item.MBMC, item);
                    }

                    Dictionary<string, object> dParams = new Dictionary<string, object>();
                    tableHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                    tbQYSDS_YJD_A_2014_NSRSBH.Text = tableHeader.QYSH;
                    tbQYSDS_YJD_A_2014_NSRMC.Text = tableHeader.QYMC;
                    txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = tableHeader.ZJGMC;
                    zjgmc = tableHeader.ZJGMC;
                    SBRQ = Convert.ToDateTime(tableHeader.SBRQ);
                    // For example, SSSQQ 2015-01-01 and SSSQZ 2015-03-31 give
                    // "2015年01月01日至2015年03月31日".
                    tbQYSDS_YJD_A_2014_SKSSQ.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    // The += appends to whatever content the label already has, so its existing
                    // text stays in front of the period.
                    lbSSRQ.Content += Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    tbSSKSSJZ.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJZ.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    if (dicReportData.ContainsKey("XWBZ"))
                    {
                        // Equals compares the stored object with the string "Y". Only that value
                        // checks XW, and any other value checks FXW. When the key is absent,
                        // neither box is set.
                        if (dicReportData["XWBZ"].Equals("Y")) XW.IsChecked = true;
                        else FXW.IsChecked = true;

                    }
                   
                    // dParams is still empty at this point, since nothing is added to it above.
                    ReportShow(dParams);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        } 
        #endregion

    }
    
}
