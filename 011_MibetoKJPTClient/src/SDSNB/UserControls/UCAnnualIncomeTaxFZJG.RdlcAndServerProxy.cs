/*
 * Backs the branch-office annual income tax report control with four jobs: caching RDLC report
 * definitions, calling the remote service, writing base data into the report grids, and handling
 * the export, print and text-change events. RDLC definitions are stored in the control's
 * dReportStream dictionary, keyed by report path. Each service wrapper opens its own
 * MibetoServiceClient and passes the logged-in user entity ahead of its own arguments.
 * WriteReportBasicData fills the two report grids from a base-data entity and gathers the
 * coordinates returned by each cell write into a deduplicated list that the caller receives by
 * ref.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.MultiLanguage;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Text;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// 企业所得税年报分支机构申报表
    /// </summary>
    public partial class UCAnnualIncomeTaxFZJG : UserControl
    {
        #region ReportPrintCustom
        /// <summary>
        /// Reloads the definition through PrintCommon.GetRdlc on every call, so a path seen before
        /// gets a newly fetched stream in place of the old one; exceptions reach the caller
        /// unchanged.
        /// </summary>
        public void AddRdlcToMemoryStream(String ReportPath)
        {
            try
            {
                // The key check is needed because Dictionary.Add throws ArgumentException on a
                // duplicate key; an existing path is overwritten through the indexer instead.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads an embedded resource from the executing assembly by its manifest name, parses it
        /// as XML and returns the re-serialized text as UTF-8 bytes. If no resource has that name,
        /// GetManifestResourceStream returns null and the XML load fails, so the caller gets an
        /// exception rather than a null stream.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                Assembly a = Assembly.GetExecutingAssembly();
                Stream rptStream = a.GetManifestResourceStream(reportName);
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(rptStream);
                // A MemoryStream built over a byte array starts at position 0 and can be handed
                // straight to a reader, but it cannot grow. Its content is the reparsed InnerXml,
                // not the resource's original bytes.
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmldoc.InnerXml));
                return ms;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region ServerProxy

        // 查询SB_QYSDSNB_FZJG_2014_BT的单条信息
        public SB_QYSDSNB_FZJG_2014_BTEntity QuerySB_QYSDSNB_FZJG_2014_BTByGUID(string queryGUID)
        {
            try
            {
                // Every wrapper in this region follows the same pattern: a new proxy per call,
                // disposed by the using block once the call returns or throws, with
                // App.loginResultEntity.userEntity sent as the first argument.
                using (MibetoServiceClient clientProxy = Common.GenerateMibetoServiceClient())
                {
                    return clientProxy.QuerySB_QYSDSNB_FZJG_2014_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选年报表SB_QYSDSNB_FZJG_2014_01
        /// </summary>
        public List<SB_QYSDSNB_FZJG_2014_01Entity> ScreenSB_QYSDSNB_FZJG_2014_01(SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
            try
            {
                using (MibetoServiceClient clientProxy = Common.GenerateMibetoServiceClient())
                {
                    var result = clientProxy.ScreenSB_QYSDSNB_FZJG_2014_01(App.loginResultEntity.userEntity, entity);
                    // A null result from the service is passed back as null, not as an empty list,
                    // so callers must check for null before enumerating. A non-null result is
                    // copied into a new List.
                    return result == null ? null : result.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 筛选年报表SB_QYSDSNB_FZJG_2014_02
        /// </summary>
        public List<SB_QYSDSNB_FZJG_2014_02Entity> ScreenSB_QYSDSNB_FZJG_2014_02(SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            try
            {
                using (MibetoServiceClient clientProxy = Common.GenerateMibetoServiceClient())
                {
                    // Same null pass-through as the 01 screen: null stays null, otherwise the
                    // result is copied to a List.
                    var result = clientProxy.ScreenSB_QYSDSNB_FZJG_2014_02(App.loginResultEntity.userEntity, entity);
                    return result == null ? null : result.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询SB_QYSDSNB_FZJG_2014_ZB的多条信息的方法
        /// </summary>
        public List<SB_QYSDSNB_FZJG_2014_ZBEntity> ScreenSB_QYSDSNB_FZJG_2014_ZB(SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientProxy = Common.GenerateMibetoServiceClient())
                {
                    // Follows the same null-or-List rule as the other screen wrappers.
                    var result = clientProxy.ScreenSB_QYSDSNB_FZJG_2014_ZB(App.loginResultEntity.userEntity, entity);
                    return result == null ? null : result.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询SB_QYSDSNB_FZJG_2014_BT的多条信息的方法
        /// </summary>
        public List<SB_QYSDSNB_FZJG_2014_BTEntity> ScreenSB_QYSDSNB_FZJG_2014_BT(SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientProxy = Common.GenerateMibetoServiceClient())
                {
                    // Follows the same null-or-List rule as the other screen wrappers.
                    var result = clientProxy.ScreenSB_QYSDSNB_FZJG_2014_BT(App.loginResultEntity.userEntity, entity);
                    return result == null ? null : result.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public string SaveAnnualIncomeTaxFZJGReport(SaveAnnualIncomeTaxFZJGReportEntity listReport, bool isFirstSave)
        {
            try
            {
                using (MibetoServiceClient clientProxy = Common.GenerateMibetoServiceClient())
                {
                    // The string returned by the service and the isFirstSave flag are passed
                    // through untouched; their meaning is decided on the service side.
                    return clientProxy.SaveAnnualIncomeTaxFZJGReport(App.loginResultEntity.userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除年报的方法
        /// </summary>
        public bool DeleteAnnualIncomeTaxFZJGReport(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient clientProxy = Common.GenerateMibetoServiceClient())
                {
                    // Returns the service's boolean for the given SBZBZJ key as is; a failed call
                    // surfaces as an exception, not as false.
                    return clientProxy.DeleteAnnualIncomeTaxFZJGReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region WriteReportBasicData
        /// <summary>
        /// Returns the same dictionary instance it receives, after writing into its grids. The
        /// "QYSDSNB_FZJG_2014_01" grid gets five values with the second argument "1" to "5", and
        /// the "QYSDSNB_FZJG_2014_02" grid gets nine with "1" to "9"; the third argument is always
        /// "0". Each non-empty coordinate returned by SetCellValue goes into formulaCellNames.
        /// </summary>
        private Dictionary<String, object> WriteReportBasicData(Dictionary<String, object> reportDictionary, AnnualIncomeTaxFZJGBaseDataEntity AnnualIncomeTaxFZJGBaseDataEntity, ref List<String> formulaCellNames)
        {
            try
            {
                // A non-empty branchCode or a null base-data entity skips every write, including
                // the name text box; only the deduplication below still runs.
                if (AnnualIncomeTaxFZJGBaseDataEntity != null && String.IsNullOrEmpty(branchCode))
                {
                    String cellCoordinate = null;
                    // Grid writes happen only when isSnzjg is exactly "Y". Any other value,
                    // including null or lowercase "y", writes no cells but still sets the name
                    // text box.
                    if (AnnualIncomeTaxFZJGBaseDataEntity.isSnzjg == "Y")
                    {
                        // A missing key makes the indexer throw KeyNotFoundException. An entry of
                        // another type makes the as-cast yield null, and the first SetCellValue
                        // call then throws NullReferenceException; both reach the caller.
                        ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> QYSDSNB_FZJG_2014_01Entity = reportDictionary["QYSDSNB_FZJG_2014_01"] as ReportDataGrid<QYSDSNB_FZJG_2014_01Entity>;

                        cellCoordinate = QYSDSNB_FZJG_2014_01Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.zjgnsrsbh, "1", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_01Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.ynsdse, "2", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_01Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.zjgftsdse, "3", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_01Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.zjgczjzfpsdse, "4", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_01Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.fzjgftdsdse, "5", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }

                        ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> QYSDSNB_FZJG_2014_02Entity = reportDictionary["QYSDSNB_FZJG_2014_02"] as ReportDataGrid<QYSDSNB_FZJG_2014_02Entity>;

                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.fzjgnsrsbh, "1", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.fzjgmc, "2", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.fzjgsrze, "3", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.fzjggzze, "4", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.fzjgzcze, "5", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.fpbl, "6", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.xsdfjmfd, "7", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.xsdfjmje, "8", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                        cellCoordinate = QYSDSNB_FZJG_2014_02Entity.SetCellValue(AnnualIncomeTaxFZJGBaseDataEntity.fpse, "9", "0", true, true);
                        if (!String.IsNullOrEmpty(cellCoordinate)) { formulaCellNames.Add(cellCoordinate); }
                    }
                    // Runs for any isSnzjg value once the outer check passes, so the name is
                    // filled even when no cells were written.
                    branchNameTextBox.Text = AnnualIncomeTaxFZJGBaseDataEntity.zjgnsrsmc;
                }
                // Deduplicates via HashSet, for example ["A1","B2","A1"] becomes two entries.
                // HashSet enumeration order is not guaranteed to match insertion order. The ref
                // parameter always ends up pointing at a new List, even when nothing was added.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
       
        #region EventCustom
        //导出Excel
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name embeds the tax period as the start and end year-month in
                // "yyyy年MM月" format, joined by 至. A null or empty path from the save dialog skips
                // both the export and the success message.
                String excelName = Common.ExcelGetSavePath("企业所得税年报分支机构申报表(" + TaxPeriodStart.ToString("yyyy年MM月") + "至" + TaxPeriodEnd.ToString("yyyy年MM月") + ")");
                if (!String.IsNullOrEmpty(excelName))
                {
                    ExportExcel(excelName);
                    // The success message appears only after ExportExcel returns without throwing;
                    // any exception goes to the system error box instead.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception from PrintLoading is caught here and shown in the system error box
                // rather than leaving the event handler.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void txtQYSDS_FZJGSDSFPB_2014_NSRMC_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Every text change calls ChangeButtonStatus with "0". Unlike the other handlers,
                // this one rethrows exceptions out of the event instead of showing an error box.
                ChangeButtonStatus("0");
            }
            catch (Exception ex)
            { 
                throw ex; 
            }
        }

        #endregion
    }
}
