/*
 * Looks up the summary of a financial filing for the currently selected enterprise during data
 * repair and returns it as nested dictionaries, or null when nothing matches. Both overloads fetch
 * candidate records through ServerConfigManager, keep those whose category code and period start
 * and end equal the requested ones, and pass the match to
 * ReportSummaryInformationsClass.ReportSummaryInformations. The first overload works from DateTime
 * periods and also hands back the matched entity by ref. The second parses string periods and
 * builds that entity from general filing records.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Windows;
using ThoughtWorks.QRCode.Codec;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using Mibeto.KJPT.Exceptions;
using System.Collections.ObjectModel;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.Client.Commons {
    /// <summary>
    /// 修复数据时调用
    /// </summary>
    public static class ReportUpdateAndRepairClass {
        #region 修复数据时调用
        /// <summary>
        /// 修复数据时，取得指定的财务申报信息
        /// </summary>
        public static Dictionary<string, Dictionary<object, object>> ReportUpdateSummaryInfo(DateTime startTime, DateTime endTime, string pzzldm, ref UC_JRQYCWGYXXFKEntity entity) {
            // Records are fetched for the enterprise held in App.SelectedQYXX, so one must be
            // selected before calling.
            List<UC_JRQYCWGYXXFKEntity> list_entity = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, startTime, endTime);
            if (list_entity != null && list_entity.Count > 0) {
                Dictionary<string, Dictionary<object, object>> dicPJH = new Dictionary<string, Dictionary<object, object>>();
                foreach (UC_JRQYCWGYXXFKEntity uc in list_entity) {
                    // When several records match, each overwrites the previous result, so the last
                    // match wins.
                    if (uc.CWBBLBDM.Equals(pzzldm) && System.Convert.ToDateTime(uc.SSSQQ) == startTime && System.Convert.ToDateTime(uc.SSSQZ) == endTime) {
                        dicPJH = ReportSummaryInformationsClass.ReportSummaryInformations(uc, "", false);
                        // The ref entity is assigned only on a match; otherwise the caller's value
                        // is left unchanged.
                        entity = uc;
                    }
                }
                // dicPJH starts empty, so no match, or an empty summary, yields null rather than
                // an empty dictionary.
                if (dicPJH != null && dicPJH.Count > 0) {
                    return dicPJH;
                }
            }
            return null;
        }

        /// <summary>
        /// 修复数据时，取得指定的财务申报信息
        /// </summary>
        public static Dictionary<string, Dictionary<object, object>> ReportUpdateSummaryInfo(string startTime, string endTime, string pzzldm, string zsxmdm) {
            ObservableCollection<UC_GYXXEntity> ucEntity = new ObservableCollection<UC_GYXXEntity>();
            // The call fills ucEntity in place; a false flag discards whatever it holds.
            bool flag = ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, zsxmdm, startTime, endTime, ucEntity);
            if (flag && ucEntity != null && ucEntity.Count > 0) {
                Dictionary<string, Dictionary<object, object>> dicPJH = new Dictionary<string, Dictionary<object, object>>();
                foreach (UC_GYXXEntity uc in ucEntity) {
                    // Both sides are parsed with Convert.ToDateTime, so differently formatted
                    // strings for the same date still match.
                    if (uc.PZZL.Equals(pzzldm) && System.Convert.ToDateTime(uc.SSSQQ) == System.Convert.ToDateTime(startTime)
                        && System.Convert.ToDateTime(uc.SSSQZ) == System.Convert.ToDateTime(endTime)) {
                        // The record's SBUUID is carried as CWBBXH on the built entity.
                        UC_JRQYCWGYXXFKEntity ucHeap = new UC_JRQYCWGYXXFKEntity() { CWBBLBDM = uc.PZZL, CWBBZLMC = uc.PZZLMC, SBRQ = uc.SBRQ,
                            SSSQQ = uc.SSSQQ, SSSQZ = uc.SSSQZ, CWBBXH = uc.SBUUID };
                        dicPJH = ReportSummaryInformationsClass.ReportSummaryInformations(ucHeap, "", false);
                    }
                }
                if (dicPJH != null && dicPJH.Count > 0) {
                    return dicPJH;
                }
            }
            return null;
        }
        #endregion
    }
}
