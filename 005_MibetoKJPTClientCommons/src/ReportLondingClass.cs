/*
 * Fills report grid lists with saved or remote data, choosing a loader by data source and column
 * count. ReportloadingHistroyWindow looks up history rows for a key in the HistroyRecord.db SQLite
 * file and opens a HistoryWindow that lists them, handing it the caller's grids dictionary.
 * ReportLoadingHistroy walks that same dictionary, from tab page to template-and-grid pairs, and
 * calls ReportLonding for each grid. ReportLonding adjusts the column count and key for a few
 * templates, then dispatches on LondingFrom ("0", "1" or "2") and bbmb.Colunms (2 to 30) to one
 * Access_GY_nL or Oracle-named method, and returns the list it was given. The key transform
 * through Common.GetMD5Str is applied both in the history-window lookup and inside ReportLonding.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.CWBBService;
/**
 *  报表加载类
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;

using MibetoCommon = Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表加载类
    /// </summary>
    public static partial class ReportLondingClass
    {
        #region Method

        #region static void ReportloadingHistroyWindow(...dicLondingReports, string czwdbh)
        /// <summary>
        /// 载入历史菜单文件
        /// </summary>
        /// <param name="dicLondingReports"></param>
        public static void ReportloadingHistroyWindow(Dictionary<string, Dictionary<object, object>> dicLondingReports, string czwdbh, string title, bool isSmarReport = false)
        {
            // Both arguments are required; a null, empty or whitespace czwdbh or title makes the
            // method return without a query, message or window.
            try
            {
                //参数验证
                if (string.IsNullOrWhiteSpace(czwdbh) || string.IsNullOrWhiteSpace(title))
                    return;

                // For smart reports the lookup key is replaced by the result of Common.GetMD5Str,
                // so history rows are matched on the transformed value rather than the raw one.
                // ReportLonding applies the same transform for its listed MODENAME templates.
                if (isSmarReport)
                    czwdbh = Common.GetMD5Str(czwdbh);

                //查询历史记录
                List<UC_BCLSJLEntity> Hestroys = new List<UC_BCLSJLEntity>();
                // The DAL is cast to SqlLiteSbDBDAL to point it at HistroyRecord.db, the same file
                // name that ReportLonding passes as dbfile for LondingFrom "2". If bll.dal is any
                // other type, the cast throws InvalidCastException, which reaches the caller.
                var bll = new UC_BCLSJLBLL();
                ((SqlLiteSbDBDAL)bll.dal).SetSqlLiteConnString("HistroyRecord.db");
                // Filters history records by CZWDBH only, using the entity as a query template;
                // every other field is left at its default.
                Hestroys = bll.ScreenUC_BCLSJL(new UC_BCLSJLEntity { CZWDBH = czwdbh });
                // With no matching rows the user sees an information message and no window opens,
                // so the success message at the end is never shown.
                if (Hestroys == null || Hestroys.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "未查询到符合条件的历史记录数据。");
                    return;
                }
                // Maps each record's LSH to its GXSJ text for the window's list; the window
                // receives strings, not the entities themselves.
                Dictionary<string, string> dicsNameTime = new Dictionary<string, string>();
                foreach (var item in Hestroys)
                {
                    // Dictionary.Add throws ArgumentException on a duplicate LSH and
                    // ArgumentNullException on a null one. The exception leaves through the catch
                    // below, and no window is opened.
                    dicsNameTime.Add(item.LSH, item.GXSJ.ToString());
                }

                #region 加载 历史保存数据窗体
                // The window gets the same dicLondingReports the caller owns, so whatever it does
                // later acts on the caller's live grids rather than on a copy.
                var hw = new Windows.HistoryWindow(title, dicsNameTime, dicLondingReports);
                hw.Show();
                #endregion
                // Runs straight after Show returns, so the success message only means the window
                // was opened. It does not mean the user picked or loaded a record.
                Common.ShowMesssgeBoxMibeto("加载历史数据成功");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region static void ReportLoadingHistroy(dicLondingReports,CZWDBH)
        /// <summary>
        /// 载入历史菜单文件（用于加载柜面，加载如树历史保存数据库）
        /// </summary>
        /// <param name="dicLondingReports"></param>
        public static void ReportLoadingHistroy(Dictionary<string, Dictionary<object, object>> dicLondingReports, string CZWDBH, string LondingFrom = "2")
        {
            // Loads every grid in the dictionary from one source; LondingFrom defaults to "2",
            // which is the HistroyRecord.db branch of ReportLonding.
            try
            {
                // A missing key, missing source or empty dictionary is a silent no-op; nothing is
                // loaded and no message is shown.
                if (string.IsNullOrWhiteSpace(CZWDBH) ||
                    string.IsNullOrWhiteSpace(LondingFrom) ||
                    dicLondingReports == null||
                    dicLondingReports.Count==0)
                    return;

                //循环加载数据
                foreach (var tabpage in dicLondingReports)
                {
                    // Each inner entry pairs a report template (key) with its grid (value), one
                    // pair for each report on that tab page.
                    foreach (var grid in tabpage.Value)
                    {
                        // Values must be ReportDataGrid<SB_MBBEntity> and keys SB_BBMBEntity. With
                        // any other type, the `as` cast yields null and the member access on the
                        // next use throws NullReferenceException.
                        var gridView = grid.Value as ReportDataGrid<SB_MBBEntity>;

                        var bbmb = grid.Key as SB_BBMBEntity;

                        // The return value is discarded because ReportLonding returns the same
                        // list reference it receives, here the grid's own DataSource. If one grid
                        // throws, the loop stops and the grids after it are not loaded.
                        ReportLonding(gridView.DataSource, bbmb, CZWDBH, LondingFrom);
                    }
                }
            }
            catch (Exception)
            {
                // Only rethrows, so the caller sees the original exception from whichever grid
                // failed.
                throw;
            }
        }
        #endregion

        #region static List<SB_MBBEntity> ReportLonding(); //报表加载
        /// <summary>
        /// 报表加载
        /// </summary>
        /// <param name="ListReport"></param>
        /// <param name="bbmb"></param>
        /// <param name="CZWDBH"> </param>
        /// <param name="LondingFrom"></param>
        /// <returns></returns>
        public static List<SB_MBBEntity> ReportLonding(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string LondingFrom)
        {
            // Takes the list to fill, its template, the key and the source code, and returns the
            // same ListReport instance. For example, LondingFrom "2" with Colunms 12 ends in
            // Access_GY_12L(ListReport, bbmb, key, "HistroyRecord.db").
            try
            {
                var cc = CZWDBH;
                //表名
                switch (bbmb.ZJ)
                {
                    // The template with this ZJ always loads as 12 columns, whatever Colunms it
                    // arrived with. Because bbmb is the caller's object, the new value stays on it
                    // after the call.
                    case "b8197bbccf7941928368e33bd4a6689a":
                        // Must be set before the Colunms switches below. For example, a stored
                        // value of 6 would otherwise dispatch to a 6-column loader instead of the
                        // 12-column one.
                        bbmb.Colunms = 12;
                        break;
                    default:
                        break;
                }

                switch (bbmb.MODENAME)
                {
                    // For these six MODENAME templates the key is transformed through
                    // Common.GetMD5Str before any loader sees it, matching the smart-report
                    // transform in ReportloadingHistroyWindow.
                    case "Se624dfff2dc4f56a37c37963211b3ad":
                    case "Sa542dce9bef477b9a4ad715e80d5753":
                    case "S0684d03bffe470ba656faad1fbef094":
                    case "Sf7e5bd32f4d4c1285c3164b7e848193":
                    case "S76cb671138b432492bae1495fe01741":
                    case "S1167c69fe4b45f29799dcaa4b9fe67b":
                        // A null or empty key is passed on unchanged rather than transformed.
                        if (!string.IsNullOrEmpty(CZWDBH))
                        {
                            CZWDBH = Common.GetMD5Str(CZWDBH);
                        }
                        break;
                    default:
                        break;
                }

                // Any LondingFrom other than "0", "1" or "2" loads nothing and returns the list as
                // it came in.
                switch (LondingFrom)
                {
                    #region 从服务器加载过来

                    case "0":
                        // Every column count from 2 to 30 has its own loader; any other count,
                        // such as 1 or 31, falls to default and leaves the list untouched.
                        switch (bbmb.Colunms)
                        {
                            case 2:
                                // A null fourth argument is what separates this branch from
                                // LondingFrom "2", which calls the same Access_GY methods with the
                                // HistroyRecord.db file name.
                                Access_GY_2L(ListReport, bbmb, CZWDBH, null); //2栏
                                break;

                            case 3:
                                Access_GY_3L(ListReport, bbmb, CZWDBH, null); //3栏

                                break;

                            case 4: //4栏

                                Access_GY_4L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 5: //5栏

                                Access_GY_5L(ListReport, bbmb, CZWDBH, null);

                                break;

                            case 6: //6栏

                                Access_GY_6L(ListReport, bbmb, CZWDBH, null);

                                break;
                            case 7: //7栏

                                Access_GY_7L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 8: //8栏

                                Access_GY_8L(ListReport, bbmb, CZWDBH, null);

                                break;

                            case 9: //9栏

                                Access_GY_9L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 10: //10栏

                                Access_GY_10L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 11: //11栏
                                Access_GY_11L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 12: //12栏
                                // The ZJ-forced 12-column template lands here when loading from
                                // branch "0".
                                Access_GY_12L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 13: //13栏
                                Access_GY_13L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 14: //14栏

                                Access_GY_14L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 15: //15栏

                                Access_GY_15L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 16: //16栏

                                Access_GY_16L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 17: //17栏
                                Access_GY_17L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 18: //18栏

                                Access_GY_18L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 19: //19栏

                                Access_GY_19L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 20: //20栏

                                Access_GY_20L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 21: //21栏

                                Access_GY_21L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 22: //22栏

                                Access_GY_22L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 23: //23栏

                                Access_GY_23L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 24: //24栏

                                Access_GY_24L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 25: //25栏

                                Access_GY_25L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 26: //26栏

                                Access_GY_26L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 27: //27栏

                                Access_GY_27L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 28: //28栏

                                Access_GY_28L(ListReport, bbmb, CZWDBH, null);
                                break;
                            case 29: //29栏

                                Access_GY_29L(ListReport, bbmb, CZWDBH, null);
                                break;

                            case 30: //30栏

                                Access_GY_30L(ListReport, bbmb, CZWDBH, null);
                                break;

                            // Counts outside 2 to 30 are ignored without any error or message.
                            default:
                                break;
                        }
                        break;

                    #endregion 从服务器加载过来

                    #region 从本地SQLIter Dbs 加载过来

                    case "1":
                        // This branch uses a separate family of loaders that take no file
                        // argument, only the list, template and key.
                        switch (bbmb.Colunms)
                        {
                            case 2:
                                // Each case passes the possibly transformed CZWDBH, so loaders
                                // receive the key after the MODENAME handling above.
                                Oracle_GY_2L(ListReport, bbmb, CZWDBH); //2栏
                                break;

                            case 3:
                                Oracle_GY_3L(ListReport, bbmb, CZWDBH); //3栏
                                break;

                            case 4: //4栏

                                // Column count 4 goes to Orscle_GY_4LCOM, not to a method
                                // following the Oracle_GY_nL naming of the other cases.
                                Orscle_GY_4LCOM(ListReport, bbmb, CZWDBH);

                                break;

                            case 5: //5栏

                                Oracle_GY_5L(ListReport, bbmb, CZWDBH);
                                break;

                            case 6: //6栏

                                Oracle_GY_6L(ListReport, bbmb, CZWDBH);
                                break;
                            case 7: //7栏

                                Oracle_GY_7L(ListReport, bbmb, CZWDBH);
                                break;

                            case 8: //8栏

                                Oracle_GY_8L(ListReport, bbmb, CZWDBH);

                                break;

                            case 9: //9栏

                                Oracle_GY_9L(ListReport, bbmb, CZWDBH);
                                break;

                            case 10: //10栏

                                Oracle_GY_10L(ListReport, bbmb, CZWDBH);

                                break;
                            case 11: //11栏

                                Oracle_GY_11L(ListReport, bbmb, CZWDBH);
                                break;

                            case 12: //12栏
                                // The ZJ-forced 12-column template lands here when loading from
                                // branch "1".
                                Oracle_GY_12L(ListReport, bbmb, CZWDBH);

                                break;

                            case 13: //13栏
                                Oracle_GY_13L(ListReport, bbmb, CZWDBH);
                                break;
                            case 14: //14栏

                                Oracle_GY_14L(ListReport, bbmb, CZWDBH);
                                break;
                            case 15: //15栏

                                Oracle_GY_15L(ListReport, bbmb, CZWDBH);

                                break;

                            case 16: //16栏

                                Oracle_GY_16L(ListReport, bbmb, CZWDBH);
                                break;
                            case 17: //17栏
                                Oracle_GY_17L(ListReport, bbmb, CZWDBH);
                                break;
                            case 18: //18栏

                                Oracle_GY_18L(ListReport, bbmb, CZWDBH);
                                break;

                            case 19: //19栏

                                Oracle_GY_19L(ListReport, bbmb, CZWDBH);
                                break;

                            case 20: //20栏

                                Oracle_GY_20L(ListReport, bbmb, CZWDBH);
                                break;
                            case 21: //21栏

                                Oracle_GY_21L(ListReport, bbmb, CZWDBH);
                                break;

                            case 22: //22栏

                                Oracle_GY_22L(ListReport, bbmb, CZWDBH);

                                break;

                            case 23: //23栏

                                Oracle_GY_23L(ListReport, bbmb, CZWDBH);
                                break;
                            case 24: //24栏

                                Oracle_GY_24L(ListReport, bbmb, CZWDBH);
                                break;
                            case 25: //25栏

                                Oracle_GY_25L(ListReport, bbmb, CZWDBH);
                                break;

                            case 26: //26栏

                                Oracle_GY_26L(ListReport, bbmb, CZWDBH);
                                break;
                            case 27: //27栏
                                Oracle_GY_27L(ListReport, bbmb, CZWDBH);
                                break;
                            case 28: //28栏

                                Oracle_GY_28L(ListReport, bbmb, CZWDBH);

                                break;

                            case 29: //29栏

                                Oracle_GY_29L(ListReport, bbmb, CZWDBH);
                                break;

                            case 30: //30栏

                                Oracle_GY_30L(ListReport, bbmb, CZWDBH);

                                break;

                            // As in branch "0", column counts outside 2 to 30 load nothing.
                            default:
                                break;
                        }
                        break;

                    #endregion 从本地SQLIter Dbs 加载过来

                    #region 本地保存数据（树 历史数据） 存放在 HistroyRecord.db

                    // Branch "2" is the default used by ReportLoadingHistroy and reads from the
                    // same HistroyRecord.db that ReportloadingHistroyWindow queries.
                    case "2":
                        // The file name is passed to each Access_GY loader in place of the null
                        // used by branch "0", so the same loader set serves both sources.
                        string dbfile = "HistroyRecord.db";

                        switch (bbmb.Colunms)
                        {
                            // The case list mirrors branch "0" exactly, 2 through 30, so adding a
                            // column count means adding a case to each of the three branches.
                            case 2:
                                //2栏
                                Access_GY_2L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            case 3:
                                //3栏
                                Access_GY_3L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //4栏
                            case 4:
                                Access_GY_4L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //5栏
                            case 5:
                                Access_GY_5L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //6栏
                            case 6:
                                Access_GY_6L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //7栏
                            case 7:
                                Access_GY_7L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //8栏
                            case 8:
                                Access_GY_8L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //9栏
                            case 9:
                                Access_GY_9L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //10栏
                            case 10:
                                Access_GY_10L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //11栏
                            case 11:
                                Access_GY_11L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //12栏
                            case 12:
                                // The ZJ-forced 12-column template lands here when loading from
                                // HistroyRecord.db.
                                Access_GY_12L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //13栏
                            case 13:
                                Access_GY_13L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //14栏
                            case 14:
                                Access_GY_14L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //15栏
                            case 15:
                                Access_GY_15L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //16栏
                            case 16:
                                Access_GY_16L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //17栏
                            case 17:
                                Access_GY_17L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //18栏
                            case 18:
                                Access_GY_18L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //19栏
                            case 19:
                                Access_GY_19L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //20栏
                            case 20:
                                Access_GY_20L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //21栏
                            case 21:
                                Access_GY_21L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //22栏
                            case 22:
                                Access_GY_22L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //23栏
                            case 23:
                                Access_GY_23L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //24栏
                            case 24:
                                Access_GY_24L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //25栏
                            case 25:
                                Access_GY_25L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //26栏
                            case 26:
                                Access_GY_26L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //27栏
                            case 27:
                                Access_GY_27L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //28栏
                            case 28:
                                Access_GY_28L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //29栏
                            case 29:
                                Access_GY_29L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            //30栏
                            case 30:
                                Access_GY_30L(ListReport, bbmb, CZWDBH, dbfile);
                                break;
                            // Unsupported column counts fall through with the list unchanged.
                            default:
                                break;
                        }

                        break;

                    #endregion 本地保存数据（树 历史数据） 存放在 HistroyRecord.db

                    // Unknown source codes skip all loading; the method still returns the
                    // untouched ListReport.
                    default:
                        break;
                }

                CZWDBH = cc;
                // Returns the caller's own list reference, so callers that ignore the result, such
                // as ReportLoadingHistroy, still see any changes made to it.
                return ListReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion Method
    }
}
