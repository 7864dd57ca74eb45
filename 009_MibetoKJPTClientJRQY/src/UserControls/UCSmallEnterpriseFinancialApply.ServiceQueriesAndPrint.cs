/*
 * Handles the notes report for small-enterprise accounting standards. It enables or disables the
 * report-date pickers by report category, calls the remote service to save the report, to screen
 * each of seven note tables and to fetch a header record, and builds the print preview and Excel
 * export. Every service method opens a new client from Common.GenerateMibetoServiceClient inside a
 * using block, passes the logged-in user entity from App.loginResultEntity, and disposes the
 * client when the call returns. The screen methods turn the returned array into a list and pass a
 * null array through as null. Printing fills one shared dictionary of preview entities through the
 * ReportPrintClass helpers, stamps every entry with the enterprise name, and then shows a modal
 * window. Export asks for a save path first and writes only when a path comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.JRQY.PrintWindow;
using Microsoft.Expression.Drawing.Core;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// 小企业会计准则报表（附注） 附件
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        #region 设置是否可用

        // 设置是否可用
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                // Only the category code "07" is handled, so any other CWBBLB_DM leaves all seven
                // pickers in their current state.
                switch (CWBBLB_DM)
                {
                    case "07":
                        {
                            // These seven pickers are the same report dates that PrintLoading
                            // reads later. A disabled picker still keeps its SelectedDate for
                            // printing.
                            this.dpDQTZDPL_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                            this.dpYSZKAZLJGPL_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                            this.dpCHPL_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                            this.dpGDZCPL_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                            this.dpYFZGXCMXB_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                            this.dpYJSFMXB_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                            this.dpLRFPB_XQYFZ_BBRQ.IsEnabled = IsEnabled;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 服务 SaveFinancialEnterprisesReport   保存小企业
        /// <summary>
        /// 保存小企业会计准则类附注和小企业会计准则类主表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveFinancialEnterprisesReport(SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                // A new client is created for each call and disposed by the using block, so no
                // connection is shared between the service methods below.
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    // The save sends the current CWBBLB_DM along with the entity and the
                    // IsFirstSave flag. The server's string result is returned unchanged to the
                    // caller.
                    return channel.SaveFinancialEnterprisesReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, CWBBLB_DM);
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)//捕获其他未知异常
            {
                throw ex;
            }
        }
        #endregion

        #region 服务 ScreenSB_JRQYCWBB

        /// <summary>
        /// 筛选 小企业会计准则类附注-存货披露
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_CHPLEntity> ScreenSB_JRQYCWBB_XQYFZ_CHPL(SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    // The filter entity goes to the server as given, together with the logged-in
                    // user's entity.
                    SB_JRQYCWBB_XQYFZ_CHPLEntity[] resultArray = channel.ScreenSB_JRQYCWBB_XQYFZ_CHPL(App.loginResultEntity.userEntity, entity);
                    // A null array from the service becomes a null list, not an empty one. Callers
                    // must check for null before iterating.
                    if (resultArray != null)
                    {
                        return resultArray.ToList();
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
        /// 筛选 小企业会计准则类附注-短期投资披露
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            try
            {
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    // Same flow as the inventory screen above, but for the short-term investment
                    // table and its own entity type.
                    SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[] resultArray = channel.ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(App.loginResultEntity.userEntity, entity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList();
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
        /// 筛选 小企业会计准则类附注-固定资产披露
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            try
            {
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    SB_JRQYCWBB_XQYFZ_GDZCPLEntity[] resultArray = channel.ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(App.loginResultEntity.userEntity, entity);
                    // A null result gives null here too. An empty array gives an empty list.
                    if (resultArray != null)
                    {
                        return resultArray.ToList();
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
        /// 筛选 小企业会计准则类附注-利润分配表
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> ScreenSB_JRQYCWBB_XQYFZ_LRFPB(SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            try
            {
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    // Same flow, for the profit distribution table.
                    SB_JRQYCWBB_XQYFZ_LRFPBEntity[] resultArray = channel.ScreenSB_JRQYCWBB_XQYFZ_LRFPB(App.loginResultEntity.userEntity, entity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList();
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
        /// 筛选 小企业会计准则类附注-应付职工薪酬明细表
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            try
            {
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    // Same flow, for the payroll payable detail table.
                    SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[] resultArray = channel.ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(App.loginResultEntity.userEntity, entity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList();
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
        /// 筛选 小企业会计准则类附注-应交税费明细表
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            try
            {
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    // Same flow, for the taxes payable detail table.
                    SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[] resultArray = channel.ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(App.loginResultEntity.userEntity, entity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList();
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
        /// 筛选 小企业会计准则类附注-应收账款按账龄结构披露
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            try
            {
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    // Same flow, for the receivables-by-aging table.
                    SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[] resultArray = channel.ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(App.loginResultEntity.userEntity, entity);
                    if (resultArray != null)
                    {
                        return resultArray.ToList();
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
        #endregion

        #region 服务 QuerySB_JRQYCWBBBT

        /// <summary>
        /// Fetches the single header record that matches the GUID. Whatever the service returns,
        /// including null, goes straight back to the caller.
        /// </summary>
        public SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(string queryGUID)
        {
            try
            {
                using (var channel = Common.GenerateMibetoServiceClient())
                {
                    return channel.QuerySB_JRQYCWBBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 打印相关方法

        //打印
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any failure while building the preview or showing the window surfaces here as a
                // system error message box, so it does not escape the click handler.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void PrintLoading()
        {
            try
            {
                // Each fill helper receives this dictionary and returns it. Reassigning the result
                // after every call lets entries from all seven tables build up in one collection.
                Dictionary<string, PrintPreviewEntity> printPreviewEntities = new Dictionary<string, PrintPreviewEntity>();
                // The new instance is replaced on the next line by a static member, so this
                // variable only holds the report class passed to each fill call.
                FinancePrintReportClassEntity frptCelss = new FinancePrintReportClassEntity();
                //------------短期投资披露
                frptCelss = FinancePrintReportClassEntity.XQYFZ_DQTZPL;
                // Short-term investment, inventory, fixed assets and profit distribution use the
                // "Four" helper. The other three tables use "Three". Convert.ToDateTime turns an
                // unselected date (null) into DateTime.MinValue, so an empty picker prints
                // 0001-01-01 rather than failing.
                printPreviewEntities = ReportPrintClass.FillXQYFZPrintDataForFour(printPreviewEntities, frptCelss,
                    rdgNotionsDQTZDPL, serverDate, "短期投资披露", Convert.ToDateTime(dpDQTZDPL_XQYFZ_BBRQ.SelectedDate), dReportStream);
                //------------应收账款按账龄结构披露
                frptCelss = FinancePrintReportClassEntity.XQYFZ_YSZKAZLJGPL;
                // Each call pairs the grid, the picker and the title for one table, so any new
                // table needs all three kept in step here.
                printPreviewEntities = ReportPrintClass.FillXQYFZPrintDataForThree(printPreviewEntities, frptCelss,
                    rdgNotionsYSZKAZLJGPL, serverDate, "应收账款按账龄结构披露", Convert.ToDateTime(dpYSZKAZLJGPL_XQYFZ_BBRQ.SelectedDate), dReportStream);
                //------------存货披露
                frptCelss = FinancePrintReportClassEntity.XQYFZ_CHPL;
                printPreviewEntities = ReportPrintClass.FillXQYFZPrintDataForFour(printPreviewEntities, frptCelss,
                    rdgNotionsCHPL, serverDate, "存货披露", Convert.ToDateTime(dpCHPL_XQYFZ_BBRQ.SelectedDate), dReportStream);
                //------------固定资产披露
                frptCelss = FinancePrintReportClassEntity.XQYFZ_GDZCPL;
                printPreviewEntities = ReportPrintClass.FillXQYFZPrintDataForFour(printPreviewEntities, frptCelss,
                    rdgNotionsGDZCPL, serverDate, "固定资产披露", Convert.ToDateTime(dpGDZCPL_XQYFZ_BBRQ.SelectedDate), dReportStream);
                //------------应付职工薪酬明细表
                frptCelss = FinancePrintReportClassEntity.XQYFZ_YFZGXCMXB;
                printPreviewEntities = ReportPrintClass.FillXQYFZPrintDataForThree(printPreviewEntities, frptCelss,
                    rdgNotionsYFZGXCMXB, serverDate, "应付职工薪酬明细表", Convert.ToDateTime(dpYFZGXCMXB_XQYFZ_BBRQ.SelectedDate), dReportStream);
                //------------应交税费明细表
                frptCelss = FinancePrintReportClassEntity.XQYFZ_YJSFMXB;
                printPreviewEntities = ReportPrintClass.FillXQYFZPrintDataForThree(printPreviewEntities, frptCelss,
                    rdgNotionsYJSFMXB, serverDate, "应交税费明细表", Convert.ToDateTime(dpYJSFMXB_XQYFZ_BBRQ.SelectedDate), dReportStream);
                //------------利润分配表
                frptCelss = FinancePrintReportClassEntity.XQYFZ_LRFPB;
                printPreviewEntities = ReportPrintClass.FillXQYFZPrintDataForFour(printPreviewEntities, frptCelss,
                    rdgNotionsLRFPB, serverDate, "利润分配表", Convert.ToDateTime(dpLRFPB_XQYFZ_BBRQ.SelectedDate), dReportStream);

                // The enterprise name is added after all fills finish, so every entry gets it no
                // matter which helper created that entry.
                foreach (KeyValuePair<string, PrintPreviewEntity> item in printPreviewEntities)
                {
                    // Each preview entity gets a string cell named P_BZDW that holds
                    // App.SelectedQYXX.QYMC. If the report template reads that parameter, it shows
                    // the enterprise name.
                    item.Value.CellEntities.Add(new CellEntity()
                    {
                        CellDataType = DataType.String,
                        ParameterName = "P_BZDW",
                        CellValue = App.SelectedQYXX.QYMC
                    });
                }
                // The same dReportStream given to the fill helpers is also passed to the window.
                // ShowDialog blocks until the user closes the preview.
                ReportPrintWindow reportPrintWindow = new ReportPrintWindow(printPreviewEntities, dReportStream);
                reportPrintWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name embeds SSJSRQ. For example, a date of 31 December 2013
                // gives "2013小企业会计准则类报表（附注）（2013年12月31日）".
                string saveFilePath = Common.ExcelGetSavePath("2013小企业会计准则类报表（附注）（" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                // An empty or null path skips both the export and the success message.
                if (!string.IsNullOrEmpty(saveFilePath))
                {
                    // The success message appears only if ExportExcel returns without throwing.
                    // Any exception jumps to the catch and shows the error box instead.
                    ExportExcel(saveFilePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.CorrectMibeto, "导出Excel成功。",
                        "温馨提示", MibetoMessageButtonType.OkMibeto,
                        new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
