/*
 * Part of the UCAnnualIncomeTaxs control that works out capped cell values from grid rows, builds
 * lookup dictionaries that leave out entries already chosen in two grids, and loads report data
 * for a filing. The two calculation methods read fixed row indices from grid DataSources and strip
 * commas before parsing. They return the smaller of 60% of one amount and 0.5% of a sum, formatted
 * as "N2". DrawReport tries a local record first, then the server, and finally a blank report
 * built from the template. It writes the ref arguments and the shared fields reportStatus and
 * annualIncomeTaxBaseDataEntity.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region CellValueChanged方法

        /// <summary>
        /// A101020CalCulateA105000_15H_2LCellValue
        /// </summary>
        /// <returns></returns>
        private string A101020CalCulateA105000_15H_2LCellValue()
        {
            try
            {
                // Index 14 is the fifteenth row of the A105000 grid. A null or empty ZZJE leaves
                // the amount at 0.
                double A105000_15H_1L = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105000.DataSource[14].ZZJE))
                {
                    // Commas are removed because stored values carry "N2" group separators, so
                    // "1,234.50" parses as 1234.5. A non-numeric string makes double.Parse throw,
                    // and the catch passes that on.
                    A105000_15H_1L = double.Parse(rdgM_SB_SDSNBA105000.DataSource[14].ZZJE.Replace(",", ""));
                }

                // Each addend defaults to 0 when its cell is null or empty, so a blank grid gives
                // a result of "0.00".
                double A101020_3H_7L = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA101020.DataSource[0].JE))
                {
                    A101020_3H_7L = double.Parse(rdgM_SB_SDSNBA101020.DataSource[0].JE.Replace(",", ""));
                }

                double A105010_3H_8L = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105010.DataSource[0].SSJE))
                {
                    A105010_3H_8L = double.Parse(rdgM_SB_SDSNBA105010.DataSource[0].SSJE.Replace(",", ""));
                }
                // Example: a row-15 amount of 1000 gives a cap of 600, while 100000 + 50000 gives
                // 750; the minimum is 600, returned as "600.00". Formatting follows the current
                // culture.
                string A101020_21H_nL = Math.Min((A105000_15H_1L * 0.6), (A101020_3H_7L + A105010_3H_8L) * 0.005).ToString("N2");
                return A101020_21H_nL;
            }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// A103000CalCulateA105000_15H_2LCellValue
        /// </summary>
        /// <returns></returns>
        private string A103000CalCulateA105000_15H_2LCellValue()
        {
            try
            {
                double A105000_15H_1L = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105000.DataSource[14].ZZJE))
                {
                    A105000_15H_1L = double.Parse(rdgM_SB_SDSNBA105000.DataSource[14].ZZJE.Replace(",", ""));
                }

                // Rows 1 and 10 of the A103000 grid are both added to the base, unlike the A101020
                // variant, which uses a single row.
                double A105010_3H_7L = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA103000.DataSource[0].JE))
                {
                    A105010_3H_7L = double.Parse(rdgM_SB_SDSNBA103000.DataSource[0].JE.Replace(",", ""));
                }

                double A105010_8H_8L = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA103000.DataSource[9].JE))
                {
                    A105010_8H_8L = double.Parse(rdgM_SB_SDSNBA103000.DataSource[9].JE.Replace(",", ""));
                }

                double A105010_3H_8L = 0;
                if (!string.IsNullOrEmpty(rdgM_SB_SDSNBA105010.DataSource[0].SSJE))
                {
                    A105010_3H_8L = double.Parse(rdgM_SB_SDSNBA105010.DataSource[0].SSJE.Replace(",", ""));
                }
                // Same rule as the A101020 variant: 0.6 times row 15 of A105000, capped against
                // 0.005 times the three-part sum.
                string A105010_21H_nL = Math.Min((A105000_15H_1L * 0.6), (A105010_3H_7L + A105010_8H_8L + A105010_3H_8L) * 0.005).ToString("N2");
                return A105010_21H_nL;
            }
            catch
            {
                throw;
            }
        }

        #endregion CellValueChanged方法

        #region 公用方法

        /// <summary>
        /// Returns the lookup without the JMXZDM|SWSXDM keys already used by rows of the A107010
        /// and A107040 grids. Only the key equal to strCellContent is kept, so the cell being
        /// edited still finds its own current choice.
        /// </summary>
        private Dictionary<string, string> dicRemoveNode(string strCellContent)
        {
            try
            {
                //去重
                Dictionary<string, string> dicMxzTemporary = QueryExemptionLookup();
                foreach (M_SB_SDSNBA107010Entity item in rdgM_SB_SDSNBA107010.DataSource)
                {
                    // Only rows whose XM contains "|" count as holding a chosen item. Their keys
                    // are built from JMXZDM and SWSXDM joined by "|".
                    if (item.XM.IndexOf("|") != -1)
                    {
                        string Key = item.JMXZDM + "|" + item.SWSXDM;
                        if (!strCellContent.Equals(Key))
                        {
                            if (dicMxzTemporary.ContainsKey(Key)) dicMxzTemporary.Remove(Key);
                        }
                    }
                }
                // The second grid is filtered the same way, so a key used in either grid is
                // removed.
                foreach (M_SB_2016SDSNBA107040Entity item in GridA107040.DataSource)
                {
                    if (item.XM.IndexOf("|") != -1)
                    {
                        string Key = item.JMXZDM + "|" + item.SWSXDM;
                        if (!strCellContent.Equals(Key))
                        {
                            if (dicMxzTemporary.ContainsKey(Key)) dicMxzTemporary.Remove(Key);
                        }
                    }
                }
                return dicMxzTemporary;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// This overload removes every used key with no exception, for use when no cell's own value
        /// has to stay selectable.
        /// </summary>
        private Dictionary<string, string> dicRemoveNode()
        {
            try
            {
                //去重
                Dictionary<string, string> dicMxzTemporary = QueryExemptionLookup();
                foreach (M_SB_SDSNBA107010Entity item in rdgM_SB_SDSNBA107010.DataSource)
                {
                    if (item.XM.IndexOf("|") != -1)
                    {
                        string Key = item.JMXZDM + "|" + item.SWSXDM;
                        if (dicMxzTemporary.ContainsKey(Key)) dicMxzTemporary.Remove(Key);
                    }
                }
                foreach (M_SB_2016SDSNBA107040Entity item in GridA107040.DataSource)
                {
                    if (item.XM.IndexOf("|") != -1)
                    {
                        string Key = item.JMXZDM + "|" + item.SWSXDM;
                        if (dicMxzTemporary.ContainsKey(Key)) dicMxzTemporary.Remove(Key);
                    }
                }
                return dicMxzTemporary;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only SBZTBM "01" is handled; any other code returns an empty dictionary and leaves TBZT
        /// and CZWDBH unchanged.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();

                switch (SBZTBM)
                {
                    case "01": //正常
                        {
                            //填充明细数据
                            string SBGUID = Common.GetApplyKey(App.SelectedQYXX.QYSH, voucherTypeCode, this.taxPeriodEnd);
                            UC_SB_SBZBEntity uc_Sb_SbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(SBGUID);
                            if (uc_Sb_SbzbEntity != null)
                            {
                                // Local data is tried first; the ref arguments are filled by
                                // ReportLoadingFromAccess.
                                dReport = ReportLoadingFromAccess(ref TBZT, ref CZWDBH, uc_Sb_SbzbEntity.ZJ);
                            }
                            // The server is queried only when there is no local record or the
                            // local record produced no entries.
                            if (dReport.Count == 0)
                            {
                                MibetoService.SB_SBZBEntity enterprise_Tax_ZbEntity = ServerConfigManager.QuerySB_SBZBByGUID(SBGUID);
                                if (enterprise_Tax_ZbEntity != null)
                                {
                                    dReport = ReportLoadingFromOracle(ref TBZT, ref CZWDBH, enterprise_Tax_ZbEntity.ZJ);
                                }
                            }
                            // When neither source has data, the report is treated as new. The
                            // status is set to "-2", the document number is cleared, and base data
                            // is reloaded for the period stored in App.EnterpriseReportStatusList.
                            if (dReport.Count == 0)
                            {
                                TBZT = "-2";
                                reportStatus = "-2";
                                CZWDBH = null;
                                annualIncomeTaxBaseDataEntity = GetReportBaseData.GetAnnualIncomeTaxBaseData_A000000(App.SelectedQYXX.QYSH, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ));
                                // The blank report is built from dTemplate, and the basic
                                // information tab is selected so that entry starts there.
                                dReport = ReportLoadingFromNull(false, dTemplate, dReport);
                                BasicInfoTab.IsSelected = true;
                            }
                            break;
                        }
                }

                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion 公用方法
    }
}
