/*
 * Turns the rows of on-screen report grids into storage entities and saves them through a local
 * BLL, through ServerConfigManager, or both, and also writes a history snapshot. SaveReport is the
 * entry point: it runs the recombination steps for one form code, then calls SaveReportHistory,
 * then picks SaveReportToAccess and/or SaveReportToOracle by storage location. Both savers walk
 * every grid in the nested report dictionary and work out a document key for each grid. They pass
 * each grid to a copier chosen by column count, which appends one entity per grid row to a shared
 * aggregate; the aggregate is then saved in a single call. TermSaveReport sets derived checkboxes
 * before a save, and the remaining methods reset grids from templates or copy properties by
 * reflection.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using ClientBES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Static helpers that hold no state between calls; every method takes its report dictionary
    /// and keys as arguments.
    /// </summary>
    public static class ReportSaveClass
    {
        /// <summary>
        /// Adjusts grid contents for two form codes before a save; any other code leaves the grids
        /// untouched. For BDA0611033 it reads cell values and the base data to decide which of two
        /// checkboxes in grid A200000_6 ends up checked. For BDA0610994 it gives every grid, keyed
        /// by item name, to CellValueChangeClass.
        /// </summary>
        public static void TermSaveReport(string PZZLDM, string TBZT, DateTime dtSSKSRQ, DateTime dtSSJSRQ, int Location, Dictionary<string, Dictionary<object, object>> dicReports, object ReportDataBase)
        {
            switch (PZZLDM)
            {
                // Each case repeats its own code in a Contains test and also needs non-null base
                // data, so a null ReportDataBase skips all work.
                case "BDA0611033":
                    // The period passes when it spans several months, or when start and end share
                    // a month that ends a quarter. Example: 1 to 3 gives a difference of 2 and
                    // passes; 4 to 4 is one month that is not 3, 6, 9 or 12 and fails; 6 to 6
                    // passes. Only months are compared, so the same month number in different
                    // years counts as one month.
                    if (PZZLDM.Contains("BDA0611033") && ReportDataBase != null &&
                        ((dtSSJSRQ.Month - dtSSKSRQ.Month == 0 && (dtSSJSRQ.Month == 3 || dtSSJSRQ.Month == 6 || dtSSJSRQ.Month == 9 || dtSSJSRQ.Month == 12))
                        || (dtSSJSRQ.Month - dtSSKSRQ.Month != 0)))
                    {
                        // Indexes the grids by ITEMNANE across all forms. The first grid seen for
                        // a name wins and later duplicates are ignored. Every lookup below assumes
                        // the needed names exist; a missing one throws KeyNotFoundException.
                        Dictionary<string, ReportDataGrid<SB_MBBEntity>> runtimeDictionaryAA = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                        foreach (KeyValuePair<string, Dictionary<object, object>> form in dicReports)
                        {
                            foreach (KeyValuePair<object, object> item in form.Value)
                            {
                                SB_BBMBEntity bbmb = item.Key as SB_BBMBEntity;
                                if (!runtimeDictionaryAA.ContainsKey(bbmb.ITEMNANE))
                                {
                                    ReportDataGrid<SB_MBBEntity> rdgTag = item.Value as ReportDataGrid<SB_MBBEntity>;
                                    runtimeDictionaryAA.Add(bbmb.ITEMNANE, rdgTag);
                                }
                            }
                        }

                        // The base data must be this 2018 entity type; any other object ends the
                        // method with the checkboxes unchanged, even though the period check
                        // passed.
                        CorporateIncomeTaxABaseData2018Entity taxCorporateIncomeTaxAA = ReportDataBase as CorporateIncomeTaxABaseData2018Entity;
                        if (taxCorporateIncomeTaxAA == null) return;

                        // Becomes true only when one of the nested threshold tests below passes;
                        // nothing resets it, so either test alone is enough.
                        bool AA = false;
                        double SelectYBQ = 0.0;
                        double SelectBQ = 0.0;
                        double SelectYYSR = 0.0;
                        // TryParse leaves 0 when a cell is empty or not numeric, so blank cells
                        // count as zero in the averages that follow.
                        double.TryParse(runtimeDictionaryAA["A200000_6"].GetCellValue("2", "3"), out SelectYBQ);
                        double.TryParse(runtimeDictionaryAA["A200000_6"].GetCellValue("5", "3"), out SelectBQ);
                        double.TryParse(taxCorporateIncomeTaxAA.QYSDS_A_YJD2018_JCSJ.ysbJds, out SelectYYSR);
                        // Average of the two cells in column 3, rows 2 and 5; for example 100 and
                        // 200 give 150.
                        double SelectFYJict = (SelectYBQ + SelectBQ)/2; 
                        double SelectTxt = 0.0;
                        double.TryParse(taxCorporateIncomeTaxAA.QYSDS_A_YJD2018_JCSJ.cyrsPjsLjs, out SelectTxt);
                        // Adds the base-data count to the average and divides by the base value
                        // plus one, which keeps the divisor at least 1 when that value is 0 or
                        // missing. Example: (150 + 50) / (1 + 1) = 100.
                        double SelectMax = (SelectFYJict + SelectTxt) / (SelectYYSR + 1);
                        // A ratio above 300 skips every inner test, so AA stays false and the else
                        // branch below checks the second box of the pair.
                        if (SelectMax <= 300)
                        {
                            double SelectSrYBQ = 0.0;
                            double SelectSrBQ = 0.0;
                            double SelectZczeYYSR = 0.0;
                            double.TryParse(runtimeDictionaryAA["A200000_6"].GetCellValue("2", "4"), out SelectSrYBQ);
                            double.TryParse(runtimeDictionaryAA["A200000_6"].GetCellValue("5", "4"), out SelectSrBQ);
                            double.TryParse(taxCorporateIncomeTaxAA.QYSDS_A_YJD2018_JCSJ.zczePjsLjs, out SelectZczeYYSR);
                            // Same averaging as above, applied to column 4 of rows 2 and 5.
                            double SelectFYSrict = (SelectSrYBQ + SelectSrBQ) / 2;
                            // Example: cells 4000 and 6000 average to 5000, the base total adds
                            // 1000 to give 6000, and divided by (1 + 1) this is 3000, which passes
                            // the 5000 limit.
                            double SelectSrMax = (SelectFYSrict + SelectZczeYYSR) / (SelectYYSR + 1);
                            if (SelectSrMax <= 5000)
                            {
                                // This checkbox gates both yearly tests. IsChecked is a nullable
                                // bool, so an indeterminate (null) state counts as unchecked in
                                // the comparison with true.
                                CheckBox cb5 = runtimeDictionaryAA["A200000_6"].GetCheckBox("3", "5");
                                if (cb5.IsChecked == true)
                                {
                                    // Either checkbox in rows 2 or 3 of A200000 enables the yearly
                                    // test on cell (3, 8) of A200000_1.
                                    if (runtimeDictionaryAA["A200000"].GetCheckBox("2", "0").IsChecked == true || runtimeDictionaryAA["A200000"].GetCheckBox("3", "0").IsChecked == true)
                                    {
                                        double SelectMaxYearFYjck = 0.0;
                                        string yearmax = runtimeDictionaryAA["A200000_1"].GetCellValue("3", "8");
                                        // Unlike the ratio inputs, a value that does not parse
                                        // fails this test, because the parse result is part of the
                                        // condition. A value of exactly 3,000,000 still passes.
                                        if (double.TryParse(yearmax, out SelectMaxYearFYjck) && SelectMaxYearFYjck <= 3000000)
                                        {
                                            AA = true;
                                        }

                                    }
                                    // Runs whatever the result of the previous test, so a checked
                                    // row 4 can set AA even when the row 2 and 3 test failed.
                                    if (runtimeDictionaryAA["A200000"].GetCheckBox("4", "0").IsChecked == true)
                                    {
                                        double YearName = 0.0;
                                        double YearRate = 0.0;
                                        double.TryParse(runtimeDictionaryAA["A200000_1"].GetCellValue("3", "12"), out YearName);
                                        double.TryParse(runtimeDictionaryAA["A200000_1"].GetCellValue("3", "14"), out YearRate);
                                        // The two cells are summed before the limit is applied.
                                        // Example: 100,000 + 150,000 = 250,000 passes; 250,001
                                        // fails.
                                        if (YearName + YearRate <= 250000)
                                        {
                                            AA = true; 
                                            
                                        }
                                    }
                                } 
                            }
                        }
                        // Keeps the pair exclusive: exactly one of the boxes in rows 5 and 6,
                        // column 5, is checked after every run of this branch.
                        if (AA == true)
                        {
                            runtimeDictionaryAA["A200000_6"].GetCheckBox("5", "5").IsChecked = true;
                            runtimeDictionaryAA["A200000_6"].GetCheckBox("6", "5").IsChecked = false;
                        }
                        else
                        {
                            runtimeDictionaryAA["A200000_6"].GetCheckBox("6", "5").IsChecked = true;
                            runtimeDictionaryAA["A200000_6"].GetCheckBox("5", "5").IsChecked = false;
                        }
                    }
                    break;
                case "BDA0610994":
                    if (PZZLDM.Contains("BDA0610994") && ReportDataBase != null)
                    {
                        // Built the same way as the BDA0611033 index: the first grid per ITEMNANE
                        // wins.
                        Dictionary<string, ReportDataGrid<SB_MBBEntity>> runtimeDictionaryCorporateIncomeTax = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                        foreach (KeyValuePair<string, Dictionary<object, object>> form in dicReports)
                        {
                            foreach (KeyValuePair<object, object> item in form.Value)
                            {
                                SB_BBMBEntity bbmb = item.Key as SB_BBMBEntity;
                                if (!runtimeDictionaryCorporateIncomeTax.ContainsKey(bbmb.ITEMNANE))
                                {
                                    ReportDataGrid<SB_MBBEntity> rdgTag = item.Value as ReportDataGrid<SB_MBBEntity>;
                                    runtimeDictionaryCorporateIncomeTax.Add(bbmb.ITEMNANE, rdgTag);
                                }
                            }
                        }
                        // Any further recalculation for this form happens inside
                        // CellValueChangeClass and uses this name-to-grid map.
                        CellValueChangeClass.CellValueChange_NewA000000_109(runtimeDictionaryCorporateIncomeTax);
                    }
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Returns false only when a BDA0610994 recombination step reports failure; otherwise it
        /// returns true after the history save and the chosen storage saves. Exceptions from any
        /// step close the loading window and propagate to the caller. StorageLocation 1 selects the
        /// Access path, 2 the Oracle path, 3 both; null or any other value writes only the history
        /// snapshot.
        /// </summary>
        public static bool SaveReport(int? StorageLocation, string PZZLDM, string CZWDBH, string GNZJ, DateTime StartTime, DateTime EndTime, Dictionary<string, Dictionary<object, object>> dicReports, bool isShowmessage = true, YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None)
        {
            // The window is created every time but shown only when isShowmessage is true; the
            // close calls below run in either case.
            LoadlingWindow loadWindow = new LoadlingWindow("正在保存报表，请稍后...");
            try
            {
                if (isShowmessage)
                {
                    loadWindow.Show();
                }
                // Only BDA0610994 needs preprocessing: three recombination passes, each with its
                // own template code. They run in order, and the first one that fails stops the
                // save before anything is written.
                switch (PZZLDM)
                {
                    case "BDA0610994":
                        bool resultRecombine;
                        // Each failure path closes the window itself, because the return skips the
                        // close at the end of the try block.
                        resultRecombine = ReportRecombineClass.RecombineSaveReport(dicReports, "BDA0610994C");
                        if (!resultRecombine)
                        {
                            loadWindow.Close();
                            return resultRecombine;
                        }

                        resultRecombine = ReportResidentClass.RecombineSaveReport(dicReports, "S8905d7373a194c3cbac2d988d72d8fd");
                        if (!resultRecombine)
                        {
                            loadWindow.Close();
                            return resultRecombine;
                        }

                        resultRecombine = ReportResidentClass.RecombineSaveReport(dicReports, "S0c51f07b1e124e778a25b94ba09a2e6");
                        if (!resultRecombine)
                        {
                            loadWindow.Close();
                            return resultRecombine;
                        }
                        break;
                    default:
                        break;
                }
                // The history snapshot is written before the main save and whatever
                // StorageLocation is, so a later failure in the main save still leaves a history
                // record.
                SaveReportHistory(PZZLDM, CZWDBH, GNZJ, StartTime, EndTime, dicReports, YearSaveStatus);
                switch (StorageLocation)
                {
                    case 1:
                        SaveReportToAccess(PZZLDM, CZWDBH, GNZJ, StartTime, EndTime, dicReports, YearSaveStatus);
                        break;
                    case 2:
                        SaveReportToOracle(PZZLDM, CZWDBH, GNZJ, StartTime, EndTime, dicReports, YearSaveStatus);
                        break;
                    // Location 3 writes through the Oracle path first; if it throws, the Access
                    // save is never attempted.
                    case 3:
                        SaveReportToOracle(PZZLDM, CZWDBH, GNZJ, StartTime, EndTime, dicReports, YearSaveStatus);
                        SaveReportToAccess(PZZLDM, CZWDBH, GNZJ, StartTime, EndTime, dicReports, YearSaveStatus);
                        break;
                    default:
                        break;
                }
                // Mirrors the conditional Show above, so a window that was never shown is not
                // closed here.
                if (isShowmessage)
                {
                    loadWindow.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Closes the window on any failure, even one thrown before Show or when the window
                // was never shown.
                loadWindow.Close();
                throw ex;
            }
        }
        
        #region 报表历史功能
        /// <summary>
        /// 申报流水号
        /// </summary>
        /// <returns></returns>
        private static string ReportHistorySerialNumber()
        {
            // Builds a 32-character serial from a 14-digit server-independent local timestamp and
            // a random number. Returns null if formatting throws.
            string result;
            try
            {
                // A new Random instance is created for each call.
                Random rmd = new Random();
                // Next(999999999) yields 0 to 999,999,998, so the unpadded text is 15 to 23
                // characters and PadLeft always adds at least 9 leading zeros. Example: a random
                // value of 5 gives 15 characters, padded with 17 zeros.
                string number = string.Format("{0}{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), rmd.Next(999999999)).PadLeft(32, '0');
                result = number;
            }
            catch
            {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// 随意查询申报历史记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        public static Dictionary<object, object> QueryReportHistory(string CZWDBH, string PZZLDM, string GNZJ)
        {
            // Runs the full history query through the BLL and discards the result; the method
            // always returns null, and exceptions from the query are rethrown.
            try
            {
                UC_BCLSJLBLL bll = new UC_BCLSJLBLL();
                bll.QueryUC_BCLSJLAll();
            }
            catch (Exception e)
            {
                throw e;
            }
            return null;
        }
        /// <summary>
        /// 保存申报记录
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="GNZj"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="dicReports"></param>
        public static void SaveReportHistory(string PZZLDM, string CZWDBH, string GNZj, DateTime StartTime, DateTime EndTime, Dictionary<string, Dictionary<object, object>> dicReports, YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None)
        {
            // Saves a complete copy of the report data into the history database under a fresh
            // serial number, then inserts one index row that links that serial to the real
            // document key, form code and save status. Both outcomes are logged through
            // MibetoUserRecord. A failure is logged with its message and rethrown, which makes
            // SaveReport fail before the main save.
            try
            {
                // Server time, not local time, stamps the index row; the serial number itself uses
                // local time.
                DateTime dtime = Common.GetServerDataTime();
                // If the serial comes back null, SaveReportToAccess treats the key as blank and
                // falls back to the apply key, so the snapshot and the index row would not share a
                // key.
                string LSH = ReportHistorySerialNumber();
                // The serial takes the place of the document key, so every history snapshot is
                // stored under its own key and does not overwrite earlier saves of the same
                // report.
                SaveReportToAccess(PZZLDM, LSH, GNZj, StartTime, EndTime, dicReports, YearSaveStatus, "HistroyRecord.db");
                UC_BCLSJLEntity entity = new UC_BCLSJLEntity();
                // The index row gets its own uppercase 32-hex GUID key, separate from the serial.
                entity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                entity.LSH = LSH;
                entity.GXSJ = dtime;
                entity.CZWDBH = CZWDBH;
                entity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                entity.PZZLDM = PZZLDM;
                // The enum name (for example "AllReportSave" or "None") is stored as text in the
                // status column.
                entity.BCZT = YearSaveStatus.ToString();
                // The DAL's SQLite connection is switched to the history database before the
                // insert, so the index row goes to the same file as the snapshot.
                UC_BCLSJLBLL bll = new UC_BCLSJLBLL();
                ((SqlLiteSbDBDAL)bll.dal).SetSqlLiteConnString("HistroyRecord.db");
                bll.InsertUC_BCLSJL(entity);
                ServerConfigManager.MibetoUserRecord("申报数据历史记录保存", "成功", "");
            }
            catch (Exception ex)
            {
                ServerConfigManager.MibetoUserRecord("申报数据历史记录保存", ex.Message, "");
                throw ex;
            }
        }
        #endregion

        #region 报表保存

        /// <summary>
        /// 保存报表数据到Access
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="GNZj"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="dicReports"></param>
        private static string SaveReportToAccess(string PZZLDM, string CZWDBH, string GNZj, DateTime StartTime, DateTime EndTime, Dictionary<string, Dictionary<object, object>> dicReports, YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None, string dbname = null)
        {
            // Builds one UCGYSaveFinancialStatementEntity with a main-table row, a header and
            // per-width row lists, then saves it in one BLL call. dbname comes from the caller:
            // null from SaveReport, the history file name from SaveReportHistory. The return value
            // is always null.
            try
            {
                DateTime dtime = Common.GetServerDataTime();
                UCGYSaveFinancialStatementEntity entity = new UCGYSaveFinancialStatementEntity();
                //申报主表
                UC_SB_GY_SBZBEntity UC_SB_GY_SBZBEntity = new UC_SB_GY_SBZBEntity();
                // A blank key is replaced by an apply key made from company tax id, form code and
                // period, so repeated saves of the same period share one key.
                if (string.IsNullOrWhiteSpace(CZWDBH))
                    CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, StartTime, EndTime);
                // The main-table key, the header's document key and the header's parent key all
                // hold this same value.
                UC_SB_GY_SBZBEntity.ZJ = CZWDBH;
                UC_SB_GY_SBZBEntity.SBBLB = PZZLDM;
                entity.UC_SB_GY_SBZBEntity = UC_SB_GY_SBZBEntity;
                #region 报表表头
                UC_SB_GY_BTEntity UC_SB_GY_BTEntity = new UC_SB_GY_BTEntity();
                UC_SB_GY_BTEntity.CZWDBH = UC_SB_GY_SBZBEntity.ZJ;
                UC_SB_GY_BTEntity.F_SQZB_ZJ = UC_SB_GY_BTEntity.CZWDBH;
                UC_SB_GY_BTEntity.QYSH = App.SelectedQYXX.QYSH;
                UC_SB_GY_BTEntity.QYMC = App.SelectedQYXX.QYMC;
                // Dates are stored as yyyy-MM-dd text here, whereas the Oracle path stores
                // DateTime values.
                UC_SB_GY_BTEntity.SSKSRQ = StartTime.ToString("yyyy-MM-dd");
                UC_SB_GY_BTEntity.SSJSRQ = EndTime.ToString("yyyy-MM-dd");
                UC_SB_GY_BTEntity.TBRQ = dtime.ToString("yyyy-MM-dd");
                UC_SB_GY_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                UC_SB_GY_BTEntity.GXSJ = dtime.ToString();
                UC_SB_GY_BTEntity.TBZT = "1";
                entity.UC_SB_GY_BT = UC_SB_GY_BTEntity;
                #endregion
                // Keeps the base key because some templates below replace CZWDBH with a derived
                // key; it is restored after every grid.
                string tempCZWDBH = CZWDBH;
                foreach (KeyValuePair<string, Dictionary<object, object>> form in dicReports)
                {
                    foreach (KeyValuePair<object, object> item in form.Value)
                    {
                        SB_BBMBEntity bbmb = item.Key as SB_BBMBEntity;
                        ReportDataGrid<SB_MBBEntity> rdg = item.Value as ReportDataGrid<SB_MBBEntity>;
                        // Form-specific adjustments that run before each grid's column dispatch;
                        // for other form codes every grid is saved under the base key with its own
                        // column count.
                        switch (PZZLDM)
                        {
                            // Forces one template to 12 columns so its rows go to the 12-column
                            // list. The change is made on the shared template object, so it stays
                            // for later saves and for the Oracle pass that runs in the same
                            // SaveReport call.
                            case "BDA0610794":
                                if (bbmb.ZJ == "b8197bbccf7941928368e33bd4a6689a")
                                {
                                    bbmb.Colunms = 12;
                                }
                                break;
                            case "BDA0610611":
                                // Only for this one template in BDA0610611, a collapsed grid is
                                // skipped completely. A visible grid is stored under an MD5 of the
                                // base key, so its rows do not share the main document key.
                                // Collapsed grids of other templates are still saved.
                                if (bbmb.MODENAME == "S1167c69fe4b45f29799dcaa4b9fe67b")
                                {
                                    if (ReportInitClass.GetTableItemVisibility(rdg) == Visibility.Collapsed)
                                    {
                                        // Skipping here also skips the key restore, which is
                                        // harmless because CZWDBH has not changed yet for this
                                        // grid.
                                        continue;
                                    }
                                    else
                                    {
                                        CZWDBH = Common.GetMD5Str(CZWDBH);
                                    }
                                }
                                break;
                            case "BDA0610994":
                                // Five templates of BDA0610994 follow the same rule as above:
                                // skipped when collapsed, otherwise stored under the MD5 of the
                                // base key.
                                if (bbmb.MODENAME == "Se624dfff2dc4f56a37c37963211b3ad" 
                                        || bbmb.MODENAME == "Sa542dce9bef477b9a4ad715e80d5753" 
                                        || bbmb.MODENAME == "S0684d03bffe470ba656faad1fbef094" 
                                        || bbmb.MODENAME == "Sf7e5bd32f4d4c1285c3164b7e848193" 
                                        || bbmb.MODENAME == "S76cb671138b432492bae1495fe01741")
                                {
                                    if (ReportInitClass.GetTableItemVisibility(rdg) == Visibility.Collapsed)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        CZWDBH = Common.GetMD5Str(CZWDBH);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        // Picks the copier by the template's declared column count. Counts outside
                        // 2 to 30, including null, add no data rows, though the Access_GY call
                        // below still runs.
                        switch (bbmb.Colunms)
                        {
                            case 2:
                                Access_GY_2L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 3:
                                Access_GY_3L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 4:
                                Access_GY_4L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 5:
                                Access_GY_5L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 6:
                                Access_GY_6L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 7:
                                Access_GY_7L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 8:
                                Access_GY_8L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 9:
                                Access_GY_9L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 10:
                                Access_GY_10L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 11:
                                Access_GY_11L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 12:
                                Access_GY_12L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 13:
                                Access_GY_13L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 14:
                                Access_GY_14L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 15:
                                Access_GY_15L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 16:
                                Access_GY_16L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 17:
                                Access_GY_17L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 18:
                                Access_GY_18L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 19:
                                Access_GY_19L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 20:
                                Access_GY_20L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 21:
                                Access_GY_21L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 22:
                                Access_GY_22L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 23:
                                Access_GY_23L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 24:
                                Access_GY_24L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 25:
                                Access_GY_25L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 26:
                                Access_GY_26L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 27:
                                Access_GY_27L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 28:
                                Access_GY_28L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 29:
                                Access_GY_29L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 30:
                                Access_GY_30L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                        }
                        // Runs for every grid after the width copier. It only adds a row for one
                        // 13-column template, so it must follow Access_GY_13L, which has already
                        // created the list it extends.
                        Access_GY(bbmb.Colunms, CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                        // Restores the base key so a derived key never carries over to the next
                        // grid.
                        CZWDBH = tempCZWDBH;
                    }
                }
                UC_CWBBSaveReportBLL bll = new UC_CWBBSaveReportBLL();
                // Saves header, main row and every accumulated row list together, after all grids
                // have been collected.
                bll.GYSaveFinancialStatementReport(entity, true, dbname);
                // Dispose is called on the success path only.
                bll.Dispose();
                //序报记录表
                SB_SBJLBEntity SB_SBJLBEntity = new SB_SBJLBEntity();
                SB_SBJLBEntity.ZJ = UC_SB_GY_BTEntity.CZWDBH;
                SB_SBJLBEntity.CZWDBH = UC_SB_GY_BTEntity.CZWDBH;
                SB_SBJLBEntity.F_SBZB_ZJ = UC_SB_GY_BTEntity.F_SQZB_ZJ;
                SB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                SB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                SB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                SB_SBJLBEntity.PZZLDM = PZZLDM;
                SB_SBJLBEntity.SBLBDM = PZZLDM;
                SB_SBJLBEntity.SSSQQ = StartTime;
                SB_SBJLBEntity.SSSQZ = EndTime;
                SB_SBJLBEntity.SBZT = 1;
                SB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                SB_SBJLBEntity.BCSJ = Common.GetServerDataTime();
                switch (YearSaveStatus)
                {
                    case YearSaveStatusEnum.BasicsDataReportSave:
                        SB_SBJLBEntity.BYZD5 = YearSaveStatusEnum.BasicsDataReportSave.ToString();
                        break;
                    case YearSaveStatusEnum.ChooseReportSave:
                        SB_SBJLBEntity.BYZD5 = YearSaveStatusEnum.ChooseReportSave.ToString();
                        break;
                    case YearSaveStatusEnum.AllReportSave:
                        SB_SBJLBEntity.BYZD5 = YearSaveStatusEnum.AllReportSave.ToString();
                        break;
                    default:
                        break;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 报表保存到Access

        /// <summary>
        /// 共有表数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY(short? Column, string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // Adds one extra row for one specific 13-column grid, holding three title values, to
            // the 13-column list that already has that grid's data rows. Any other column count or
            // grid name changes nothing.
            try
            {
                switch (Column)
                {
                    case 13:
                        List<UC_SB_GY_13LEntity> GY_13LList = new List<UC_SB_GY_13LEntity>();
                        // Copies the existing list so that earlier rows are kept when the list is
                        // replaced below.
                        if (save.listUC_SB_GY_13L != null)
                            GY_13LList = save.listUC_SB_GY_13L.ToList();
                        switch (rdg.Name)
                        {
                            case "S110ee44c9a3473eae3bca4ae9307c47":
                                {
                                    UC_SB_GY_13LEntity newEntity = new UC_SB_GY_13LEntity();
                                    newEntity.CZWDBH = CZWDBH;
                                    // The header row always uses sequence 1 and a new uppercase
                                    // GUID key, so it does not reuse any grid row's key.
                                    newEntity.CZWDXH = 1;
                                    newEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                                    // The template name is stored hashed with MD5Encrypt, which
                                    // keeps this row apart from the data rows saved under the
                                    // plain template name.
                                    newEntity.MBMC = Common.MD5Encrypt(MBMC);
                                    newEntity.F_GNZJ = GNZJ;
                                    newEntity.L1 = "表头数据";
                                    // Title cells at (5, 2), (6, 2) and (7, 2) go into columns L2
                                    // to L4; L1 holds a fixed label.
                                    newEntity.L2 = rdg.GetTitleValue(5, 2);
                                    newEntity.L3 = rdg.GetTitleValue(6, 2);
                                    newEntity.L4 = rdg.GetTitleValue(7, 2);
                                    // Always marked as a new row, whatever state the grid rows
                                    // have.
                                    newEntity.BES = UC_SB_GY_13LEntity.BaseEntityState.ADD;
                                    GY_13LList.Add(newEntity);
                                    save.listUC_SB_GY_13L = GY_13LList;
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表2列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_2L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // Appends one 2-column entity per grid row to the aggregate's 2-column list. Several
            // grids with two columns share this list and are told apart by template name and
            // document key.
            try
            {
                // The first 2-column grid of a save creates the list; later grids append to it.
                if (save.listUC_SB_GY_2L == null)
                {
                    save.listUC_SB_GY_2L = new List<UC_SB_GY_2LEntity>();
                }
                // An empty grid adds nothing, but the list is still created above.
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_2LEntity newEntity = new UC_SB_GY_2LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The row's ID becomes the sequence number; a numeric string such as "7" gives
                    // 7, null gives 0, and text that is not numeric throws FormatException.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    // The grid row's own key is reused, so saving a row again keeps its key.
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    // The state crosses enum types by name: the source value's name must exist,
                    // with the same case, in the client enum, or Enum.Parse throws
                    // ArgumentException.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_2L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack; SaveReport's handler then closes the loading
                // window.
                throw;
            }
        }
        /// <summary>
        /// 报表3列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_3L(string CZWDBH, string MBMC,string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // Same copy as the 2-column version, with L1 to L3 copied. Example: a 3-column grid
            // with 10 rows adds 10 entities to the 3-column list.
            try
            {
                // Created lazily by the first 3-column grid in this save.
                if (save.listUC_SB_GY_3L == null)
                {
                    save.listUC_SB_GY_3L = new List<UC_SB_GY_3LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_3LEntity newEntity = new UC_SB_GY_3LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence number comes from the row ID and is read as a 32-bit integer.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    // The state is converted by its enum name; a name missing from the client enum
                    // throws.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_3L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表4列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_4L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // Copies every row of a 4-column grid, L1 to L4, into the 4-column list. Columns the
            // row may have beyond L4 are not read.
            try
            {
                // The list is shared by every 4-column grid in the save, so one call never clears
                // rows added by another.
                if (save.listUC_SB_GY_4L == null)
                {
                    save.listUC_SB_GY_4L = new List<UC_SB_GY_4LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_4LEntity newEntity = new UC_SB_GY_4LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // An ID that does not convert to Int32 stops the whole save with an exception.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    // The name-based enum conversion keeps the row's add, update or other state
                    // for the BLL.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_4L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表5列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_5L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // Appends 5-column rows, L1 to L5, keyed by the document key the caller chose for this
            // grid, which may be the MD5-derived key.
            try
            {
                // The null check makes the first 5-column grid create the list.
                if (save.listUC_SB_GY_5L == null)
                {
                    save.listUC_SB_GY_5L = new List<UC_SB_GY_5LEntity>();
                }
                // Rows are added in DataSource order, so list order follows grid order.
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_5LEntity newEntity = new UC_SB_GY_5LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The sequence comes from ID, not from the row's position in the grid.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    // Enum.Parse matching is case-sensitive by name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_5L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表6列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_6L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 6-column copy: each grid row becomes one entity with L1 to L6, template name,
            // function key and document key.
            try
            {
                // Lazy creation; an aggregate with no 6-column grids keeps this list null.
                if (save.listUC_SB_GY_6L == null)
                {
                    save.listUC_SB_GY_6L = new List<UC_SB_GY_6LEntity>();
                }
                // Example: two 6-column grids of 5 and 8 rows leave 13 entities in the list, in
                // that order.
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_6LEntity newEntity = new UC_SB_GY_6LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Convert.ToInt32 turns a null ID into 0.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    // The state name is carried over; for example a row in Update state keeps
                    // Update if the client enum has that name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_6L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表7列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_7L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // Copies the 7-column rows L1 to L7 into the 7-column list of the shared aggregate.
            try
            {
                // Only the first 7-column grid allocates the list.
                if (save.listUC_SB_GY_7L == null)
                {
                    save.listUC_SB_GY_7L = new List<UC_SB_GY_7LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_7LEntity newEntity = new UC_SB_GY_7LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence numbers are not checked for uniqueness here; duplicate IDs are
                    // passed on unchanged.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    // A state name missing from the client enum aborts the whole save.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_7L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表8列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_8L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 8-column variant: L1 to L8 per row. MBMC holds the template name passed in by
            // SaveReportToAccess.
            try
            {
                // Allocated on first use, then shared with the other 8-column grids.
                if (save.listUC_SB_GY_8L == null)
                {
                    save.listUC_SB_GY_8L = new List<UC_SB_GY_8LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_8LEntity newEntity = new UC_SB_GY_8LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID read as Int32; values up to 2,147,483,647 fit.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    // State converted by name between the grid enum and the client enum.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_8L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表9列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_9L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 9-column variant: copies L1 to L9 from each grid row and appends the result.
            try
            {
                // Create-on-first-use keeps rows from earlier 9-column grids.
                if (save.listUC_SB_GY_9L == null)
                {
                    save.listUC_SB_GY_9L = new List<UC_SB_GY_9LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_9LEntity newEntity = new UC_SB_GY_9LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // A non-numeric ID throws FormatException and the save stops.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    // The state conversion goes through the enum's text name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_9L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表10列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_10L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 10-column variant: L1 to L10 per row, plus document key, template name and function
            // key.
            try
            {
                // The first 10-column grid creates the list; others append.
                if (save.listUC_SB_GY_10L == null)
                {
                    save.listUC_SB_GY_10L = new List<UC_SB_GY_10LEntity>();
                }
                // Example: a 10-column grid with 3 rows adds 3 entities whose L1 to L10 match the
                // grid cells.
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_10LEntity newEntity = new UC_SB_GY_10LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // ID conversion as in the other widths; null becomes 0.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    // Name-based state mapping into the client enum.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_10L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表11列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_11L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 11-column variant: copies L1 to L11 per row into the shared 11-column list.
            try
            {
                // Created only when the first 11-column grid arrives.
                if (save.listUC_SB_GY_11L == null)
                {
                    save.listUC_SB_GY_11L = new List<UC_SB_GY_11LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_11LEntity newEntity = new UC_SB_GY_11LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int32 sequence from the row ID.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    // Throws if the state name has no counterpart in the client enum.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_11L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表12列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_12L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 12-column variant: copies L1 to L12. BDA0610794's forced template reaches this
            // method because SaveReportToAccess sets its column count to 12.
            try
            {
                // Lazily created, then shared by every 12-column grid.
                if (save.listUC_SB_GY_12L == null)
                {
                    save.listUC_SB_GY_12L = new List<UC_SB_GY_12LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_12LEntity newEntity = new UC_SB_GY_12LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The sequence number is taken from the row ID.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    // The state is converted through its name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_12L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表13列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_13L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 13-column variant: copies L1 to L13 per row. For one specific grid, Access_GY then
            // adds a header row to this same list, so this method must run first.
            try
            {
                // Creating the list here gives Access_GY an existing list to copy and extend.
                if (save.listUC_SB_GY_13L == null)
                {
                    save.listUC_SB_GY_13L = new List<UC_SB_GY_13LEntity>();
                }
                // The data rows go in first, so the header row added later always comes after
                // them.
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_13LEntity newEntity = new UC_SB_GY_13LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Data rows take their sequence from ID; the extra header row always uses 1,
                    // so it can share a sequence number with a data row whose ID is 1.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    // The data rows keep their own state; only the header row is forced to ADD.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_13L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表14列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_14L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 14-column variant: L1 to L14 per row, appended to the 14-column list.
            try
            {
                // Allocated by the first 14-column grid in the save.
                if (save.listUC_SB_GY_14L == null)
                {
                    save.listUC_SB_GY_14L = new List<UC_SB_GY_14LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_14LEntity newEntity = new UC_SB_GY_14LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID to Int32; a null ID gives 0.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    // State carried across by enum name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_14L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表15列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_15L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 15-column variant: copies L1 to L15 for every grid row.
            try
            {
                // Created on first use so rows from several 15-column grids accumulate.
                if (save.listUC_SB_GY_15L == null)
                {
                    save.listUC_SB_GY_15L = new List<UC_SB_GY_15LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_15LEntity newEntity = new UC_SB_GY_15LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // A non-numeric ID throws and ends the save.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    // The source state's name must exist in the client enum.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_15L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表16列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_16L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 16-column variant: L1 to L16 per row, stored under the document key chosen for this
            // grid.
            try
            {
                // The list persists across grids of the same width within one save.
                if (save.listUC_SB_GY_16L == null)
                {
                    save.listUC_SB_GY_16L = new List<UC_SB_GY_16LEntity>();
                }
                // Example: an empty 16-column grid creates the list but adds no rows.
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_16LEntity newEntity = new UC_SB_GY_16LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence from the row ID as Int32.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    // Name-based conversion of the row state.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_16L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表17列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_17L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 17-column variant: copies L1 to L17 per row into the 17-column list.
            try
            {
                // Lazy creation of the shared list.
                if (save.listUC_SB_GY_17L == null)
                {
                    save.listUC_SB_GY_17L = new List<UC_SB_GY_17LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_17LEntity newEntity = new UC_SB_GY_17LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID converted with Convert.ToInt32.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    // State mapped by name into the client enum.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_17L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表18列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_18L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 18-column variant: L1 to L18 per row, appended in grid order.
            try
            {
                // First 18-column grid creates the list.
                if (save.listUC_SB_GY_18L == null)
                {
                    save.listUC_SB_GY_18L = new List<UC_SB_GY_18LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_18LEntity newEntity = new UC_SB_GY_18LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Null ID gives 0, non-numeric text throws.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    // Case-sensitive name match for the state.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_18L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表19列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_19L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 19-column variant: copies L1 to L19 per row into the shared 19-column list.
            try
            {
                // Created only when needed.
                if (save.listUC_SB_GY_19L == null)
                {
                    save.listUC_SB_GY_19L = new List<UC_SB_GY_19LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_19LEntity newEntity = new UC_SB_GY_19LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence taken from the row ID.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    // The state is converted by name; no match throws ArgumentException.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_19L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表20列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_20L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 20-column variant: L1 to L20 per row. Example: a grid with 4 rows adds 4 entities,
            // each with 20 cell values.
            try
            {
                // Allocation on first use.
                if (save.listUC_SB_GY_20L == null)
                {
                    save.listUC_SB_GY_20L = new List<UC_SB_GY_20LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_20LEntity newEntity = new UC_SB_GY_20LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int32 sequence from ID.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    // Name-based enum conversion.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_20L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表21列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_21L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 21-column variant: copies L1 to L21 from each row.
            try
            {
                // The first 21-column grid creates the list.
                if (save.listUC_SB_GY_21L == null)
                {
                    save.listUC_SB_GY_21L = new List<UC_SB_GY_21LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_21LEntity newEntity = new UC_SB_GY_21LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID to sequence number.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    // Keeps the row state by matching its name in the client enum.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_21L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表22列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_22L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 22-column variant: L1 to L22 per row into the 22-column list.
            try
            {
                // Lazily created, then appended to.
                if (save.listUC_SB_GY_22L == null)
                {
                    save.listUC_SB_GY_22L = new List<UC_SB_GY_22LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_22LEntity newEntity = new UC_SB_GY_22LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // A non-numeric ID throws FormatException.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    // State name carried into the client enum.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_22L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表23列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_23L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 23-column variant: copies L1 to L23 per grid row.
            try
            {
                // Created on the first 23-column grid.
                if (save.listUC_SB_GY_23L == null)
                {
                    save.listUC_SB_GY_23L = new List<UC_SB_GY_23LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_23LEntity newEntity = new UC_SB_GY_23LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int32 sequence from ID; null gives 0.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    // Enum conversion by name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_23L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表24列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_24L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 24-column variant: L1 to L24 per row, appended to the shared list.
            try
            {
                // Allocated by the first grid of this width.
                if (save.listUC_SB_GY_24L == null)
                {
                    save.listUC_SB_GY_24L = new List<UC_SB_GY_24LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_24LEntity newEntity = new UC_SB_GY_24LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID becomes the sequence number.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    // State mapped by its name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_24L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表25列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_25L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 25-column variant: copies L1 to L25 for every row.
            try
            {
                // First-use allocation.
                if (save.listUC_SB_GY_25L == null)
                {
                    save.listUC_SB_GY_25L = new List<UC_SB_GY_25LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_25LEntity newEntity = new UC_SB_GY_25LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence from row ID via Convert.ToInt32.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    // A state name missing from the client enum throws.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_25L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表26列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_26L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 26-column variant: L1 to L26 per row into the 26-column list.
            try
            {
                // Created when the first 26-column grid arrives.
                if (save.listUC_SB_GY_26L == null)
                {
                    save.listUC_SB_GY_26L = new List<UC_SB_GY_26LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_26LEntity newEntity = new UC_SB_GY_26LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // ID to Int32 sequence.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    // Name-based state conversion.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_26L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 报表27列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_27L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 27-column variant: copies L1 to L27 per row.
            try
            {
                // Lazy list creation.
                if (save.listUC_SB_GY_27L == null)
                {
                    save.listUC_SB_GY_27L = new List<UC_SB_GY_27LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_27LEntity newEntity = new UC_SB_GY_27LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The sequence number comes from the row ID.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.L27 = entity.L27;
                    // State carried over by enum name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_27L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表28列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_28L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 28-column variant: L1 to L28 per row, appended in grid order.
            try
            {
                // The first 28-column grid allocates the list.
                if (save.listUC_SB_GY_28L == null)
                {
                    save.listUC_SB_GY_28L = new List<UC_SB_GY_28LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_28LEntity newEntity = new UC_SB_GY_28LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Null ID gives 0; non-numeric text throws.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.L27 = entity.L27;
                    newEntity.L28 = entity.L28;
                    // Case-sensitive name mapping of the state.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_28L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表29列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_29L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // 29-column variant: copies L1 to L29 for each grid row.
            try
            {
                // Created on first use.
                if (save.listUC_SB_GY_29L == null)
                {
                    save.listUC_SB_GY_29L = new List<UC_SB_GY_29LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_29LEntity newEntity = new UC_SB_GY_29LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID converted to Int32.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.L27 = entity.L27;
                    newEntity.L28 = entity.L28;
                    newEntity.L29 = entity.L29;
                    // State converted by its name.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_29L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表30列数据保存到Access
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Access_GY_30L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, UCGYSaveFinancialStatementEntity save)
        {
            // Widest variant: copies L1 to L30. Templates declaring more than 30 columns match no
            // case in the dispatch and save no data rows.
            try
            {
                // The first 30-column grid creates the list.
                if (save.listUC_SB_GY_30L == null)
                {
                    save.listUC_SB_GY_30L = new List<UC_SB_GY_30LEntity>();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    UC_SB_GY_30LEntity newEntity = new UC_SB_GY_30LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The sequence is the row ID as Int32.
                    newEntity.CZWDXH = Convert.ToInt32(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.L27 = entity.L27;
                    newEntity.L28 = entity.L28;
                    newEntity.L29 = entity.L29;
                    newEntity.L30 = entity.L30;
                    // Name-based conversion into the client enum.
                    newEntity.BES = (ClientBES)Enum.Parse(typeof(ClientBES), entity.BES.ToString());
                    save.listUC_SB_GY_30L.Add(newEntity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #endregion

        #region 报表保存到Oracle

        /// <summary>
        /// 保存报表至Oracle
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="GNZj"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="dicReports"></param>
        private static string SaveReportToOracle(string PZZLDM, string CZWDBH, string GNZj, DateTime StartTime, DateTime EndTime, Dictionary<string, Dictionary<object, object>> dicReports, YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None)
        {
            // Builds a CommonSaveFinancialStatementEntity (main row, header, filing record and
            // per-width row arrays) and sends it in one ServerConfigManager call. Unlike the
            // Access path, the filing record is attached to the aggregate. The return value is
            // always null.
            try
            {
                DateTime dtime = Common.GetServerDataTime();
                CommonSaveFinancialStatementEntity entity = new CommonSaveFinancialStatementEntity();
                //申报主表
                SB_SBZBEntity SB_SBZBEntity = new SB_SBZBEntity();
                // Same apply-key fallback as the Access path, so both stores use the same base key
                // for one period.
                if (string.IsNullOrWhiteSpace(CZWDBH))
                    CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, StartTime, EndTime);
                SB_SBZBEntity.ZJ = CZWDBH;
                SB_SBZBEntity.SBBLB = PZZLDM;
                entity.SB_SBZBEntity = SB_SBZBEntity;
                #region 报表表头
                SB_CWBB_GY_BTEntity SB_CWBB_GY_BTEntity = new SB_CWBB_GY_BTEntity();
                SB_CWBB_GY_BTEntity.CZWDBH = SB_SBZBEntity.ZJ;
                SB_CWBB_GY_BTEntity.F_SQZB_ZJ = SB_CWBB_GY_BTEntity.CZWDBH;
                SB_CWBB_GY_BTEntity.QYSH = App.SelectedQYXX.QYSH;
                SB_CWBB_GY_BTEntity.QYMC = App.SelectedQYXX.QYMC;
                // Dates are kept as DateTime values and the server time is used for both the fill
                // date and the update time.
                SB_CWBB_GY_BTEntity.SSKSRQ = StartTime;
                SB_CWBB_GY_BTEntity.SSJSRQ = EndTime;
                SB_CWBB_GY_BTEntity.TBRQ = dtime;
                SB_CWBB_GY_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                SB_CWBB_GY_BTEntity.GXSJ = dtime;
                SB_CWBB_GY_BTEntity.TBZT = "1";
                entity.SB_CWBB_GY_BT = SB_CWBB_GY_BTEntity;
                #endregion

                #region 申报记录
                //序报记录表
                SB_SBJLBEntity SB_SBJLBEntity = new SB_SBJLBEntity();
                // The filing record's key, document key and parent key all equal the base document
                // key.
                SB_SBJLBEntity.ZJ = SB_CWBB_GY_BTEntity.F_SQZB_ZJ;
                SB_SBJLBEntity.CZWDBH = SB_CWBB_GY_BTEntity.F_SQZB_ZJ;
                SB_SBJLBEntity.F_SBZB_ZJ = SB_SBZBEntity.ZJ;
                SB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                SB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                SB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                SB_SBJLBEntity.PZZLDM = PZZLDM;
                SB_SBJLBEntity.SBLBDM = PZZLDM;
                SB_SBJLBEntity.SSSQQ = StartTime;
                SB_SBJLBEntity.SSSQZ = EndTime;
                SB_SBJLBEntity.SBZT = 1;
                SB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                SB_SBJLBEntity.BCSJ = dtime;
                // Records the save status by name; this path also covers SmallZNSBSave, and None
                // leaves BYZD5 unset.
                switch (YearSaveStatus)
                {
                    case YearSaveStatusEnum.BasicsDataReportSave:
                        SB_SBJLBEntity.BYZD5 = YearSaveStatusEnum.BasicsDataReportSave.ToString();
                        break;
                    case YearSaveStatusEnum.ChooseReportSave:
                        SB_SBJLBEntity.BYZD5 = YearSaveStatusEnum.ChooseReportSave.ToString();
                        break;
                    case YearSaveStatusEnum.AllReportSave:
                        SB_SBJLBEntity.BYZD5 = YearSaveStatusEnum.AllReportSave.ToString();
                        break;
                    case YearSaveStatusEnum.SmallZNSBSave:
                        SB_SBJLBEntity.BYZD5 = YearSaveStatusEnum.SmallZNSBSave.ToString();
                        break;
                    default:
                        break;
                }
                // Attached before the grid loop because the loop can still set BYZD1 on this same
                // object.
                entity.sb_sbjlb = SB_SBJLBEntity;
                #endregion

                // Base key kept so each grid can start from it again after a derived key is used.
                string tempCZWDBH = CZWDBH;
                foreach (KeyValuePair<string, Dictionary<object, object>> form in dicReports)
                {
                    foreach (KeyValuePair<object, object> item in form.Value)
                    {
                        SB_BBMBEntity bbmb = item.Key as SB_BBMBEntity;
                        ReportDataGrid<SB_MBBEntity> rdg = item.Value as ReportDataGrid<SB_MBBEntity>;
                        switch (PZZLDM)
                        {
                            // Same 12-column override as the Access path, made on the shared
                            // template object.
                            case "BDA0610794":
                                if (bbmb.ZJ == "b8197bbccf7941928368e33bd4a6689a")
                                {
                                    bbmb.Colunms = 12;
                                }
                                break;
                            case "BDA0610611":
                                // For BDA0610611 every collapsed grid is skipped on this path, not
                                // only the one template as in the Access path.
                                if (ReportInitClass.GetTableItemVisibility(rdg) == Visibility.Collapsed)
                                {
                                    continue;
                                }
                                // The named template gets the MD5-derived key and also marks the
                                // filing record with BYZD1 = "Y".
                                if (bbmb.MODENAME == "S1167c69fe4b45f29799dcaa4b9fe67b")
                                {
                                    CZWDBH = Common.GetMD5Str(CZWDBH);
                                    SB_SBJLBEntity.BYZD1 = "Y";
                                }
                                break;
                            case "BDA0610994":
                                // Same five BDA0610994 templates as the Access path: skipped when
                                // collapsed, otherwise stored under the MD5 of the base key.
                                if (bbmb.MODENAME == "Se624dfff2dc4f56a37c37963211b3ad"
                                        || bbmb.MODENAME == "Sa542dce9bef477b9a4ad715e80d5753"
                                        || bbmb.MODENAME == "S0684d03bffe470ba656faad1fbef094"
                                        || bbmb.MODENAME == "Sf7e5bd32f4d4c1285c3164b7e848193"
                                        || bbmb.MODENAME == "S76cb671138b432492bae1495fe01741")
                                {
                                    if (ReportInitClass.GetTableItemVisibility(rdg) == Visibility.Collapsed)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        CZWDBH = Common.GetMD5Str(CZWDBH);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        // Dispatch on declared width; values outside 2 to 30, including null, add
                        // no data rows.
                        switch (bbmb.Colunms)
                        {
                            case 2:
                                Oracle_GY_2L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 3:
                                Oracle_GY_3L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 4:
                                Oracle_GY_4L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 5:
                                Oracle_GY_5L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 6:
                                Oracle_GY_6L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 7:
                                Oracle_GY_7L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 8:
                                Oracle_GY_8L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 9:
                                Oracle_GY_9L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 10:
                                Oracle_GY_10L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 11:
                                Oracle_GY_11L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 12:
                                Oracle_GY_12L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 13:
                                Oracle_GY_13L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 14:
                                Oracle_GY_14L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 15:
                                Oracle_GY_15L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 16:
                                Oracle_GY_16L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 17:
                                Oracle_GY_17L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 18:
                                Oracle_GY_18L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 19:
                                Oracle_GY_19L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 20:
                                Oracle_GY_20L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 21:
                                Oracle_GY_21L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 22:
                                Oracle_GY_22L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 23:
                                Oracle_GY_23L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 24:
                                Oracle_GY_24L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 25:
                                Oracle_GY_25L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 26:
                                Oracle_GY_26L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 27:
                                Oracle_GY_27L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 28:
                                Oracle_GY_28L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 29:
                                Oracle_GY_29L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                            case 30:
                                Oracle_GY_30L(CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                                break;
                        }
                        // Runs after the width copier so the 13-column array already holds the
                        // grid's data rows before the header row is added.
                        Oracle_GY(bbmb.Colunms, CZWDBH, bbmb.MODENAME, GNZj, rdg, entity);
                        // Restores the base key before the next grid.
                        CZWDBH = tempCZWDBH;
                    }
                }
                // One call sends the whole aggregate after every grid has been collected.
                ServerConfigManager.GYSaveFinancialStatementReport(entity, true);
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 报表保存到Oracle

        /// <summary>
        /// 共有表数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY(short? Column, string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // Oracle-side counterpart of Access_GY: for one specific 13-column grid it appends a
            // header row holding three title cells. The arrays are rebuilt because the aggregate
            // holds arrays here, not lists.
            try
            {
                switch (Column)
                {
                    case 13:
                        List<SB_CWBB_GY_13LEntity> SB_CWBB_GY_13LEntityList = new List<SB_CWBB_GY_13LEntity>();
                        // ToList copies the current array so earlier rows are kept when the
                        // property is replaced.
                        if (save.listSB_CWBB_GY_13L != null)
                            SB_CWBB_GY_13LEntityList = save.listSB_CWBB_GY_13L.ToList();
                        switch (rdg.Name)
                        {
                            case "S110ee44c9a3473eae3bca4ae9307c47":
                                {
                                    SB_CWBB_GY_13LEntity newEntity = new SB_CWBB_GY_13LEntity();
                                    newEntity.CZWDBH = CZWDBH;
                                    // Fixed sequence 1 and a new uppercase GUID key for the header
                                    // row.
                                    newEntity.CZWDXH = 1;
                                    newEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                                    // The template name is hashed here too, so the header row is
                                    // not mixed up with the data rows.
                                    newEntity.MBMC = Common.MD5Encrypt(MBMC);
                                    newEntity.F_GNZJ = GNZJ;
                                    newEntity.L1 = "表头数据";
                                    newEntity.L2 = rdg.GetTitleValue(5, 2);
                                    newEntity.L3 = rdg.GetTitleValue(6, 2);
                                    newEntity.L4 = rdg.GetTitleValue(7, 2);
                                    // Always a new row; this enum spells the value Add, where the
                                    // Access path uses ADD.
                                    newEntity.BES = SB_CWBB_GY_13LEntity.BaseEntityState.Add;
                                    SB_CWBB_GY_13LEntityList.Add(newEntity);
                                    // Writes back an array that holds the previous rows plus this
                                    // header row.
                                    save.listSB_CWBB_GY_13L = SB_CWBB_GY_13LEntityList.ToArray();
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表2列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_2L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // Appends one 2-column entity per grid row to the aggregate's array. The array is
            // copied to a list, extended and written back, so earlier grids' rows survive.
            try
            {
                // Starts empty for the case where no 2-column grid has been saved yet.
                List<SB_CWBB_GY_2LEntity> SB_CWBB_GY_2LEntityList = new List<SB_CWBB_GY_2LEntity>();

                // A non-null array means an earlier 2-column grid already stored rows; they are
                // copied in first.
                if (save.listSB_CWBB_GY_2L != null)
                {
                    SB_CWBB_GY_2LEntityList = save.listSB_CWBB_GY_2L.ToList();
                }
                // Example: an existing array of 5 rows and a grid of 3 rows leave an array of 8.
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_2LEntity newEntity = new SB_CWBB_GY_2LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The sequence is Int16 on this path: IDs above 32,767, such as "32768", throw
                    // OverflowException, and a null ID gives 0.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    // The state is assigned directly, with none of the name conversion the Access
                    // path uses.
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_2LEntityList.Add(newEntity);
                }
                // Even an empty grid writes back an array, so a null property becomes a
                // zero-length array.
                save.listSB_CWBB_GY_2L = SB_CWBB_GY_2LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表3列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_3L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 3-column version: rows with L1 to L3 are appended to the aggregate's 3-column array.
            try
            {
                // Empty list used when no earlier 3-column rows exist.
                List<SB_CWBB_GY_3LEntity> SB_CWBB_GY_3LEntityList = new List<SB_CWBB_GY_3LEntity>();

                // Earlier rows are kept by copying the array first.
                if (save.listSB_CWBB_GY_3L != null)
                {
                    SB_CWBB_GY_3LEntityList = save.listSB_CWBB_GY_3L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_3LEntity newEntity = new SB_CWBB_GY_3LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 sequence; IDs must lie between -32,768 and 32,767.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_3LEntityList.Add(newEntity);
                }
                // Replaces the array with the old rows plus this grid's rows.
                save.listSB_CWBB_GY_3L = SB_CWBB_GY_3LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表4列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_4L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 4-column version: L1 to L4 per row, merged into the 4-column array.
            try
            {
                // Working list, filled from the current array if it exists.
                List<SB_CWBB_GY_4LEntity> SB_CWBB_GY_4LEntityList = new List<SB_CWBB_GY_4LEntity>();

                // The copy keeps rows from earlier 4-column grids.
                if (save.listSB_CWBB_GY_4L != null)
                {
                    SB_CWBB_GY_4LEntityList = save.listSB_CWBB_GY_4L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_4LEntity newEntity = new SB_CWBB_GY_4LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID read as Int16; larger values throw OverflowException.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    // The state is copied unchanged from the grid row.
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_4LEntityList.Add(newEntity);
                }
                // The whole array is rebuilt on every call.
                save.listSB_CWBB_GY_4L = SB_CWBB_GY_4LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表5列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_5L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 5-column version: L1 to L5 per row, stored under the key passed in, which may be the
            // MD5-derived key.
            try
            {
                // Empty start for the first grid of this width.
                List<SB_CWBB_GY_5LEntity> SB_CWBB_GY_5LEntityList = new List<SB_CWBB_GY_5LEntity>();

                // Earlier rows come first in the rebuilt array.
                if (save.listSB_CWBB_GY_5L != null)
                {
                    SB_CWBB_GY_5LEntityList = save.listSB_CWBB_GY_5L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_5LEntity newEntity = new SB_CWBB_GY_5LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 sequence from the row ID.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_5LEntityList.Add(newEntity);
                }
                // Writes back the combined array.
                save.listSB_CWBB_GY_5L = SB_CWBB_GY_5LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表6列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_6L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 6-column version: copies L1 to L6 per row into the 6-column array.
            try
            {
                // Working list for this call.
                List<SB_CWBB_GY_6LEntity> SB_CWBB_GY_6LEntityList = new List<SB_CWBB_GY_6LEntity>();

                // Copies the existing array so nothing added before is lost.
                if (save.listSB_CWBB_GY_6L != null)
                {
                    SB_CWBB_GY_6LEntityList = save.listSB_CWBB_GY_6L.ToList();
                }
                // Example: grids of 2 and 4 rows saved in turn leave an array of 6 rows, ordered
                // by grid and row.
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_6LEntity newEntity = new SB_CWBB_GY_6LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence limited to the Int16 range.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_6LEntityList.Add(newEntity);
                }
                // Array reassigned even when no rows were added.
                save.listSB_CWBB_GY_6L = SB_CWBB_GY_6LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表7列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_7L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 7-column version: L1 to L7 per row, merged with existing rows.
            try
            {
                // Working list, empty until filled from the array.
                List<SB_CWBB_GY_7LEntity> SB_CWBB_GY_7LEntityList = new List<SB_CWBB_GY_7LEntity>();

                // Existing rows are copied in before appending.
                if (save.listSB_CWBB_GY_7L != null)
                {
                    SB_CWBB_GY_7LEntityList = save.listSB_CWBB_GY_7L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_7LEntity newEntity = new SB_CWBB_GY_7LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // IDs above 32,767 throw OverflowException here.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    // The state passes straight through.
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_7LEntityList.Add(newEntity);
                }
                // The combined rows go back as an array.
                save.listSB_CWBB_GY_7L = SB_CWBB_GY_7LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表8列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_8L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 8-column version: copies L1 to L8 per row.
            try
            {
                // Starts empty for the first 8-column grid.
                List<SB_CWBB_GY_8LEntity> SB_CWBB_GY_8LEntityList = new List<SB_CWBB_GY_8LEntity>();

                // Keeps earlier 8-column rows.
                if (save.listSB_CWBB_GY_8L != null)
                {
                    SB_CWBB_GY_8LEntityList = save.listSB_CWBB_GY_8L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_8LEntity newEntity = new SB_CWBB_GY_8LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 sequence; a null ID gives 0.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_8LEntityList.Add(newEntity);
                }
                // Rebuilt array stored on the aggregate.
                save.listSB_CWBB_GY_8L = SB_CWBB_GY_8LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表9列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_9L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 9-column version: L1 to L9 per row into the 9-column array.
            try
            {
                // Working list for the merge.
                List<SB_CWBB_GY_9LEntity> SB_CWBB_GY_9LEntityList = new List<SB_CWBB_GY_9LEntity>();

                // Copies rows from earlier grids.
                if (save.listSB_CWBB_GY_9L != null)
                {
                    SB_CWBB_GY_9LEntityList = save.listSB_CWBB_GY_9L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_9LEntity newEntity = new SB_CWBB_GY_9LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID converted to a 16-bit sequence.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    // Same state enum as the grid rows, copied directly.
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_9LEntityList.Add(newEntity);
                }
                // Array written back.
                save.listSB_CWBB_GY_9L = SB_CWBB_GY_9LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表10列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_10L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 10-column version: copies L1 to L10 per row and merges the result.
            try
            {
                // Empty until the existing array is copied in.
                List<SB_CWBB_GY_10LEntity> SB_CWBB_GY_10LEntityList = new List<SB_CWBB_GY_10LEntity>();

                // A null array means this is the first 10-column grid.
                if (save.listSB_CWBB_GY_10L != null)
                {
                    SB_CWBB_GY_10LEntityList = save.listSB_CWBB_GY_10L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_10LEntity newEntity = new SB_CWBB_GY_10LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 range applies to the sequence.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_10LEntityList.Add(newEntity);
                }
                // Stores the combined array.
                save.listSB_CWBB_GY_10L = SB_CWBB_GY_10LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表11列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_11L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 11-column version: L1 to L11 per row into the 11-column array.
            try
            {
                // Working list.
                List<SB_CWBB_GY_11LEntity> SB_CWBB_GY_11LEntityList = new List<SB_CWBB_GY_11LEntity>();

                // Earlier rows copied first.
                if (save.listSB_CWBB_GY_11L != null)
                {
                    SB_CWBB_GY_11LEntityList = save.listSB_CWBB_GY_11L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_11LEntity newEntity = new SB_CWBB_GY_11LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence from ID as Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_11LEntityList.Add(newEntity);
                }
                // Array reassigned with old and new rows.
                save.listSB_CWBB_GY_11L = SB_CWBB_GY_11LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表12列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_12L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 12-column version: copies L1 to L12 per row. BDA0610794's forced template lands
            // here.
            try
            {
                // Empty start.
                List<SB_CWBB_GY_12LEntity> SB_CWBB_GY_12LEntityList = new List<SB_CWBB_GY_12LEntity>();

                // Keeps previously stored 12-column rows.
                if (save.listSB_CWBB_GY_12L != null)
                {
                    SB_CWBB_GY_12LEntityList = save.listSB_CWBB_GY_12L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_12LEntity newEntity = new SB_CWBB_GY_12LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // IDs outside the Int16 range throw.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_12LEntityList.Add(newEntity);
                }
                // Combined array written back.
                save.listSB_CWBB_GY_12L = SB_CWBB_GY_12LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 报表13列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_13L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 13-column version: copies L1 to L13 per row. Oracle_GY may then add a header row to
            // the same array, which is why it runs after this method.
            try
            {
                // Working list for the merge.
                List<SB_CWBB_GY_13LEntity> SB_CWBB_GY_13LEntityList = new List<SB_CWBB_GY_13LEntity>();

                // Rows from earlier 13-column grids are kept.
                if (save.listSB_CWBB_GY_13L != null)
                {
                    SB_CWBB_GY_13LEntityList = save.listSB_CWBB_GY_13L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_13LEntity newEntity = new SB_CWBB_GY_13LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 sequence; the header row added later always uses 1.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    // Data rows keep the grid's state; only the header row is forced to Add.
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_13LEntityList.Add(newEntity);
                }
                // Oracle_GY reads this array back to append its header row.
                save.listSB_CWBB_GY_13L = SB_CWBB_GY_13LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表14列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_14L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            try
            {
                // Working list, empty until filled.
                List<SB_CWBB_GY_14LEntity> SB_CWBB_GY_14LEntityList = new List<SB_CWBB_GY_14LEntity>();

                // Copies rows already stored.
                if (save.listSB_CWBB_GY_14L != null)
                {
                    SB_CWBB_GY_14LEntityList = save.listSB_CWBB_GY_14L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_14LEntity newEntity = new SB_CWBB_GY_14LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The sequence is the row ID as Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_14LEntityList.Add(newEntity);
                }
                // Writes back the combined array.
                save.listSB_CWBB_GY_14L = SB_CWBB_GY_14LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表15列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_15L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 15-column version: copies L1 to L15 per row.
            try
            {
                // Empty start for the first grid of this width.
                List<SB_CWBB_GY_15LEntity> SB_CWBB_GY_15LEntityList = new List<SB_CWBB_GY_15LEntity>();

                // Earlier rows retained.
                if (save.listSB_CWBB_GY_15L != null)
                {
                    SB_CWBB_GY_15LEntityList = save.listSB_CWBB_GY_15L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_15LEntity newEntity = new SB_CWBB_GY_15LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 range for the row ID.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_15LEntityList.Add(newEntity);
                }
                // Array rebuilt and stored.
                save.listSB_CWBB_GY_15L = SB_CWBB_GY_15LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表16列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_16L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 16-column version: L1 to L16 per row into the 16-column array.
            try
            {
                // Working list.
                List<SB_CWBB_GY_16LEntity> SB_CWBB_GY_16LEntityList = new List<SB_CWBB_GY_16LEntity>();

                // Copies the current array if present.
                if (save.listSB_CWBB_GY_16L != null)
                {
                    SB_CWBB_GY_16LEntityList = save.listSB_CWBB_GY_16L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_16LEntity newEntity = new SB_CWBB_GY_16LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // IDs above 32,767 throw OverflowException.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_16LEntityList.Add(newEntity);
                }
                // Stores old and new rows together.
                save.listSB_CWBB_GY_16L = SB_CWBB_GY_16LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表17列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_17L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 17-column version: copies L1 to L17 per row.
            try
            {
                // Empty start.
                List<SB_CWBB_GY_17LEntity> SB_CWBB_GY_17LEntityList = new List<SB_CWBB_GY_17LEntity>();

                // Earlier rows kept.
                if (save.listSB_CWBB_GY_17L != null)
                {
                    SB_CWBB_GY_17LEntityList = save.listSB_CWBB_GY_17L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_17LEntity newEntity = new SB_CWBB_GY_17LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence read as Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_17LEntityList.Add(newEntity);
                }
                // Array reassigned.
                save.listSB_CWBB_GY_17L = SB_CWBB_GY_17LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表18列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_18L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 18-column version: L1 to L18 per row, merged with existing rows.
            try
            {
                // Working list.
                List<SB_CWBB_GY_18LEntity> SB_CWBB_GY_18LEntityList = new List<SB_CWBB_GY_18LEntity>();

                // Copies rows from earlier grids.
                if (save.listSB_CWBB_GY_18L != null)
                {
                    SB_CWBB_GY_18LEntityList = save.listSB_CWBB_GY_18L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_18LEntity newEntity = new SB_CWBB_GY_18LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 sequence; null ID gives 0.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_18LEntityList.Add(newEntity);
                }
                // Combined array written back.
                save.listSB_CWBB_GY_18L = SB_CWBB_GY_18LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表19列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_19L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 19-column version: copies L1 to L19 per row.
            try
            {
                // Empty until the array is copied.
                List<SB_CWBB_GY_19LEntity> SB_CWBB_GY_19LEntityList = new List<SB_CWBB_GY_19LEntity>();

                // Previously saved rows stay first.
                if (save.listSB_CWBB_GY_19L != null)
                {
                    SB_CWBB_GY_19LEntityList = save.listSB_CWBB_GY_19L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_19LEntity newEntity = new SB_CWBB_GY_19LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID to Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_19LEntityList.Add(newEntity);
                }
                // Stores the merged array.
                save.listSB_CWBB_GY_19L = SB_CWBB_GY_19LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表20列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_20L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 20-column version: L1 to L20 per row into the 20-column array.
            try
            {
                // Working list.
                List<SB_CWBB_GY_20LEntity> SB_CWBB_GY_20LEntityList = new List<SB_CWBB_GY_20LEntity>();

                // Earlier rows copied in.
                if (save.listSB_CWBB_GY_20L != null)
                {
                    SB_CWBB_GY_20LEntityList = save.listSB_CWBB_GY_20L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_20LEntity newEntity = new SB_CWBB_GY_20LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 range applies.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_20LEntityList.Add(newEntity);
                }
                // Array rebuilt.
                save.listSB_CWBB_GY_20L = SB_CWBB_GY_20LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表21列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_21L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 21-column version: copies L1 to L21 per row.
            try
            {
                // Empty start.
                List<SB_CWBB_GY_21LEntity> SB_CWBB_GY_21LEntityList = new List<SB_CWBB_GY_21LEntity>();

                // Keeps earlier 21-column rows.
                if (save.listSB_CWBB_GY_21L != null)
                {
                    SB_CWBB_GY_21LEntityList = save.listSB_CWBB_GY_21L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_21LEntity newEntity = new SB_CWBB_GY_21LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence as Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_21LEntityList.Add(newEntity);
                }
                // Combined array stored.
                save.listSB_CWBB_GY_21L = SB_CWBB_GY_21LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表22列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_22L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 22-column version: L1 to L22 per row, merged.
            try
            {
                // Working list.
                List<SB_CWBB_GY_22LEntity> SB_CWBB_GY_22LEntityList = new List<SB_CWBB_GY_22LEntity>();

                // Copies the existing array.
                if (save.listSB_CWBB_GY_22L != null)
                {
                    SB_CWBB_GY_22LEntityList = save.listSB_CWBB_GY_22L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_22LEntity newEntity = new SB_CWBB_GY_22LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // IDs above 32,767 throw.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_22LEntityList.Add(newEntity);
                }
                // Writes back the array.
                save.listSB_CWBB_GY_22L = SB_CWBB_GY_22LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表23列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_23L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 23-column version: copies L1 to L23 per row.
            try
            {
                // Empty start.
                List<SB_CWBB_GY_23LEntity> SB_CWBB_GY_23LEntityList = new List<SB_CWBB_GY_23LEntity>();

                // Earlier rows retained.
                if (save.listSB_CWBB_GY_23L != null)
                {
                    SB_CWBB_GY_23LEntityList = save.listSB_CWBB_GY_23L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_23LEntity newEntity = new SB_CWBB_GY_23LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID as a 16-bit sequence.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_23LEntityList.Add(newEntity);
                }
                // Array reassigned.
                save.listSB_CWBB_GY_23L = SB_CWBB_GY_23LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表24列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_24L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 24-column version: L1 to L24 per row into the 24-column array.
            try
            {
                // Working list.
                List<SB_CWBB_GY_24LEntity> SB_CWBB_GY_24LEntityList = new List<SB_CWBB_GY_24LEntity>();

                // Copies rows already present.
                if (save.listSB_CWBB_GY_24L != null)
                {
                    SB_CWBB_GY_24LEntityList = save.listSB_CWBB_GY_24L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_24LEntity newEntity = new SB_CWBB_GY_24LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 sequence; null gives 0.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_24LEntityList.Add(newEntity);
                }
                // Stores the merged array.
                save.listSB_CWBB_GY_24L = SB_CWBB_GY_24LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表25列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_25L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 25-column version: copies L1 to L25 per row.
            try
            {
                // Empty start.
                List<SB_CWBB_GY_25LEntity> SB_CWBB_GY_25LEntityList = new List<SB_CWBB_GY_25LEntity>();

                // Earlier rows kept.
                if (save.listSB_CWBB_GY_25L != null)
                {
                    SB_CWBB_GY_25LEntityList = save.listSB_CWBB_GY_25L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_25LEntity newEntity = new SB_CWBB_GY_25LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The ID must fit in Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_25LEntityList.Add(newEntity);
                }
                // Combined array written back.
                save.listSB_CWBB_GY_25L = SB_CWBB_GY_25LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表26列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_26L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 26-column version: L1 to L26 per row, merged.
            try
            {
                // Working list.
                List<SB_CWBB_GY_26LEntity> SB_CWBB_GY_26LEntityList = new List<SB_CWBB_GY_26LEntity>();

                // Copies the existing array.
                if (save.listSB_CWBB_GY_26L != null)
                {
                    SB_CWBB_GY_26LEntityList = save.listSB_CWBB_GY_26L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_26LEntity newEntity = new SB_CWBB_GY_26LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Sequence as Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_26LEntityList.Add(newEntity);
                }
                // Array rebuilt.
                save.listSB_CWBB_GY_26L = SB_CWBB_GY_26LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表27列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_27L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 27-column version: copies L1 to L27 per row.
            try
            {
                // Empty start.
                List<SB_CWBB_GY_27LEntity> SB_CWBB_GY_27LEntityList = new List<SB_CWBB_GY_27LEntity>();

                // Earlier rows retained.
                if (save.listSB_CWBB_GY_27L != null)
                {
                    SB_CWBB_GY_27LEntityList = save.listSB_CWBB_GY_27L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_27LEntity newEntity = new SB_CWBB_GY_27LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // IDs outside the Int16 range throw.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.L27 = entity.L27;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_27LEntityList.Add(newEntity);
                }
                // Stores the merged array.
                save.listSB_CWBB_GY_27L = SB_CWBB_GY_27LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表28列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_28L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 28-column version: L1 to L28 per row into the 28-column array.
            try
            {
                // Working list.
                List<SB_CWBB_GY_28LEntity> SB_CWBB_GY_28LEntityList = new List<SB_CWBB_GY_28LEntity>();

                // Copies previously stored rows.
                if (save.listSB_CWBB_GY_28L != null)
                {
                    SB_CWBB_GY_28LEntityList = save.listSB_CWBB_GY_28L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_28LEntity newEntity = new SB_CWBB_GY_28LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Row ID to Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.L27 = entity.L27;
                    newEntity.L28 = entity.L28;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_28LEntityList.Add(newEntity);
                }
                // Array written back.
                save.listSB_CWBB_GY_28L = SB_CWBB_GY_28LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表29列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_29L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // 29-column version: copies L1 to L29 per row.
            try
            {
                // Empty start.
                List<SB_CWBB_GY_29LEntity> SB_CWBB_GY_29LEntityList = new List<SB_CWBB_GY_29LEntity>();

                // Keeps rows from earlier grids.
                if (save.listSB_CWBB_GY_29L != null)
                {
                    SB_CWBB_GY_29LEntityList = save.listSB_CWBB_GY_29L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_29LEntity newEntity = new SB_CWBB_GY_29LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // Int16 sequence.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.L27 = entity.L27;
                    newEntity.L28 = entity.L28;
                    newEntity.L29 = entity.L29;
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_29LEntityList.Add(newEntity);
                }
                // Combined array stored.
                save.listSB_CWBB_GY_29L = SB_CWBB_GY_29LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表30列数据保存到Oracle
        /// </summary>
        /// <param name="MBMC"></param>
        /// <param name="rdg"></param>
        /// <param name="save"></param>
        private static void Oracle_GY_30L(string CZWDBH, string MBMC, string GNZJ, ReportDataGrid<SB_MBBEntity> rdg, CommonSaveFinancialStatementEntity save)
        {
            // Widest version: copies L1 to L30. Wider templates match no dispatch case and store
            // no data rows.
            try
            {
                // Working list for the merge.
                List<SB_CWBB_GY_30LEntity> SB_CWBB_GY_30LEntityList = new List<SB_CWBB_GY_30LEntity>();

                // Earlier 30-column rows copied first.
                if (save.listSB_CWBB_GY_30L != null)
                {
                    SB_CWBB_GY_30LEntityList = save.listSB_CWBB_GY_30L.ToList();
                }
                foreach (SB_MBBEntity entity in rdg.DataSource)
                {
                    SB_CWBB_GY_30LEntity newEntity = new SB_CWBB_GY_30LEntity();
                    newEntity.CZWDBH = CZWDBH;
                    // The ID must fit in Int16.
                    newEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    newEntity.ZJ = entity.ZJ;
                    newEntity.MBMC = MBMC;
                    newEntity.F_GNZJ = GNZJ;
                    newEntity.L1 = entity.L1;
                    newEntity.L2 = entity.L2;
                    newEntity.L3 = entity.L3;
                    newEntity.L4 = entity.L4;
                    newEntity.L5 = entity.L5;
                    newEntity.L6 = entity.L6;
                    newEntity.L7 = entity.L7;
                    newEntity.L8 = entity.L8;
                    newEntity.L9 = entity.L9;
                    newEntity.L10 = entity.L10;
                    newEntity.L11 = entity.L11;
                    newEntity.L12 = entity.L12;
                    newEntity.L13 = entity.L13;
                    newEntity.L14 = entity.L14;
                    newEntity.L15 = entity.L15;
                    newEntity.L16 = entity.L16;
                    newEntity.L17 = entity.L17;
                    newEntity.L18 = entity.L18;
                    newEntity.L19 = entity.L19;
                    newEntity.L20 = entity.L20;
                    newEntity.L21 = entity.L21;
                    newEntity.L22 = entity.L22;
                    newEntity.L23 = entity.L23;
                    newEntity.L24 = entity.L24;
                    newEntity.L25 = entity.L25;
                    newEntity.L26 = entity.L26;
                    newEntity.L27 = entity.L27;
                    newEntity.L28 = entity.L28;
                    newEntity.L29 = entity.L29;
                    newEntity.L30 = entity.L30;
                    // State copied directly from the grid row.
                    newEntity.BES = entity.BES;
                    SB_CWBB_GY_30LEntityList.Add(newEntity);
                }
                // Final array stored on the aggregate.
                save.listSB_CWBB_GY_30L = SB_CWBB_GY_30LEntityList.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 报表数据清除
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="tax"></param>
        public static void ReportClearValue(Dictionary<string, Dictionary<object, object>> dicReports, TaxType tax, List<TableControlEntity> ListTableAccess)
        {
            // Resets grids for one tax type, SDSANB; any other type does nothing. If the form key
            // is absent, or its entry holds no grid, nothing is cleared.
            ReportDataGrid<SB_MBBEntity> rdgChiceTable = null;
            switch (tax)
            {
                case TaxType.SDSANB:
                    if (dicReports.ContainsKey("594eddd5ab8e4462b9deafa1f4944762"))
                    {
                        // Every entry is visited, so the last grid in this form's dictionary
                        // becomes the choice table.
                        foreach (var rdg in dicReports["594eddd5ab8e4462b9deafa1f4944762"])
                        {
                            rdgChiceTable = rdg.Value as ReportDataGrid<SB_MBBEntity>;
                        }

                        // A null here means the form had no entries or its last value was not a
                        // ReportDataGrid of SB_MBBEntity.
                        if (rdgChiceTable != null)
                        {
                            SDSANBClearValue(dicReports, rdgChiceTable, ListTableAccess);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For each choice-table row not marked "True" in L3, finds the grids whose item name
        /// contains the row's L1 or L2 code and resets them to a freshly loaded template. Grids
        /// with as many rows as the template get the template's values copied in and are marked
        /// Update. Grids with more rows than the template have rows removed from the top and are
        /// refreshed. Grids with fewer rows are left as they are.
        /// </summary>
        private static void SDSANBClearValue(Dictionary<string, Dictionary<object, object>> dicReports, ReportDataGrid<SB_MBBEntity> rdgChiceTable, List<TableControlEntity> ListTableAccess)
        {
            try
            {           
                foreach (SB_MBBEntity rdgData in rdgChiceTable.DataSource)
                {
                    // The compare is exact and case-sensitive: only the text "True" keeps a row's
                    // tables; "true", empty or null all clear them.
                    if (rdgData.L3 != "True")
                    {
                        foreach (KeyValuePair<string, Dictionary<object, object>> form in dicReports)
                        {
                            foreach (KeyValuePair<object, object> item in form.Value)
                            {
                                SB_BBMBEntity bbmb = item.Key as SB_BBMBEntity;
                                // The match is on substrings, so a code such as A200000 matches
                                // item names A200000, A200000_1 and A200000_6. Blank codes are
                                // ignored, so they do not match every name.
                                if ((!string.IsNullOrWhiteSpace(rdgData.L1) && bbmb.ITEMNANE.Contains(rdgData.L1)) ||
                                   (!string.IsNullOrWhiteSpace(rdgData.L2) && bbmb.ITEMNANE.Contains(rdgData.L2)))
                                {
                                    // Finds the control entry whose first template has exactly
                                    // this item name; each entry must have at least one template.
                                    List<TableControlEntity> results = ListTableAccess.Where(p => p.ListSB_BBMB[0].ITEMNANE.Equals(bbmb.ITEMNANE)).ToList();
                                    if (results != null && results.Count > 0)
                                    {
                                        // Loads the template rows for the template name and its
                                        // update time. GXSJ must parse with DateTime.Parse under
                                        // the current culture, or the clear throws.
                                        var TableData = ReportHelper.GetTemplate<SB_MBBEntity>(results[0].ListSB_BBMB[0].MODENAME, 
                                            ServerConfigManager.ScreenReportBusiness(results[0].ListSB_BBMB[0].MODENAME, 
                                            DateTime.Parse(results[0].ListSB_BBMB[0].GXSJ)));
                                        ReportDataGrid<SB_MBBEntity> rdg = item.Value as ReportDataGrid<SB_MBBEntity>;
                                        // Same row count: each row takes the template's values in
                                        // place, so grid rows and template rows pair by index.
                                        if (rdg.DataSource.Count == TableData.Count)
                                        {
                                            for (int i = 0; i < TableData.Count; i++)
                                            {
                                                // Example: a template of 12 rows and a grid of 12
                                                // rows means 12 copies, each followed by a state
                                                // change to Update.
                                                Common.CopyToAll<SB_MBBEntity>(TableData[i], rdg.DataSource[i]);
                                                // Set after the copy, so the row is saved as an
                                                // update even if the template row had another state.
                                                rdg.DataSource[i].BES = SB_MBBEntity.BaseEntityState.Update;
                                            }
                                        }
                                        else if (rdg.DataSource.Count > TableData.Count)
                                        {
                                            for (int i = 0; i < rdg.DataSource.Count; i++)
                                            {
                                                // Always removes index 0, so rows go from the top
                                                // while the loop limit is read again from the
                                                // current count.
                                                rdg.DeleteRow(0);
                                            }
                                            rdg.Refresh();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses reflection to set every public property of t to null, except the five key
        /// properties F_BBMB_ZJ, ZJ, BES, CZWDBH and ID. Properties that are already null are not
        /// written. A property whose value is not null but that has no setter makes SetValue throw.
        /// </summary>
        public static void ReportClearValue<T>(T t)
        {
            try
            {
                PropertyInfo[] pi = t.GetType().GetProperties();
                foreach (PropertyInfo pro in pi)
                {
                    // These names hold identity, state and ownership, so clearing them would
                    // detach the object from its template and record.
                    if (pro.Name != "F_BBMB_ZJ" && pro.Name != "ZJ" && pro.Name != "BES" && pro.Name != "CZWDBH" && pro.Name != "ID")
                    {
                        if (pro.GetValue(t, null) != null)
                            pro.SetValue(t, null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 实体间变量赋值
        /// </summary>
        /// <param name="objold">旧实体</param>
        /// <param name="objnew">新实体</param>
        public static void EntityToEntity(object objold, object objnew)
        {
            // Copies every public property value from objold to objnew, but only when both have
            // exactly the same runtime type; any other pair returns without changing anything.
            // Reference-type values are assigned, so both objects then point to the same
            // instances. A null argument throws from GetType, and a property without a setter
            // throws from SetValue.
            try
            {
                Type oldobj = objold.GetType();//获取A类对象
                Type newobj = objnew.GetType();//获取B类对象
                PropertyInfo oldField = null;
                // Exact type equality: a derived instance and its base type do not match, so
                // nothing is copied between them.
                if (oldobj == newobj)
                {
                    PropertyInfo[] oldpro = oldobj.GetProperties();
                    for (int i = 0; i < oldpro.Length; i++)
                    {
                        // Reads the property list again on each pass and takes entry i, relying on
                        // GetProperties returning the same order as the array fetched above.
                        oldField = objold.GetType().GetProperties()[i];
                        oldField.SetValue(objnew, oldField.GetValue(objold, null), null);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
