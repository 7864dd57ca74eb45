/*
 * Builds the report data for a declaration only when SBZTBM is "01". It derives one key from the
 * selected company, the voucher type and the period end, and first looks for a main record through
 * UC_SB_SBZBBLL. If none is found, it asks ServerConfigManager, and if that also has none it loads
 * a blank report. TBZT and CZWDBH are passed by ref, so the caller gets the fill status and
 * document number along with the returned dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using NPOI.SS.Formula.Eval;
using NPOI.SS.Formula;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Data.OleDb;
using SB_SBZBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity;

namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl : UserControl
    {
        #region 基础类方法

        //绘制报表
        private Dictionary<string, Object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, UC_SB_BBMBEntity> GLB_dTemplate, string SBZTBM)
        {
            // Starts empty, so any SBZTBM other than "01" returns an empty dictionary and leaves
            // TBZT and CZWDBH as the caller passed them.
            Dictionary<string, Object> oDictionary = new System.Collections.Generic.Dictionary<string, object>();

            try
            {
                switch (SBZTBM)
                {
                    case "01":
                        {
                            #region 申报表数据加载

                            // The key uses App.SelectedQYXX.QYSH rather than the QYSH parameter,
                            // and the same GUID serves both the local and the server lookups
                            // below.
                            String GUID = Common.GetApplyKey(App.SelectedQYXX.QYSH, voucherTypeCode, this.periodEndDate);
                            #region 通过Access加载
                            UC_SB_SBZBEntity aaUC_SB_SBZBEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(GUID);
                            if (aaUC_SB_SBZBEntity != null)
                            {
                                #region 申报表基本数据加载
                                // The local header is fetched by the main record's ZJ, not by
                                // GUID; if it is null, nothing is loaded and the empty dictionary
                                // is returned.
                                UC_SB_GN2016BTEntity accUC_SB_GN2016BTEntity = new UC_SB_GN2016BTBLL().QueryUC_SB_GN2016BTByGUID(aaUC_SB_SBZBEntity.ZJ);
                                if (accUC_SB_GN2016BTEntity != null)
                                {
                                    // Statuses "-1" and "0" both become "1", for example stored
                                    // "0" gives TBZT "1" while stored "2" stays "2"; so a found
                                    // record never reports "0".
                                    if (accUC_SB_GN2016BTEntity.TBZT.Equals("-1") || accUC_SB_GN2016BTEntity.TBZT.Equals("0"))
                                        TBZT = "1";
                                    else
                                        TBZT = accUC_SB_GN2016BTEntity.TBZT;
                                    CZWDBH = accUC_SB_GN2016BTEntity.CZWDBH;

                                    //报表显示
                                    oDictionary = ReportLoadingFromAccess(false, dTemplate, accUC_SB_GN2016BTEntity, oDictionary);//重新加载
                                }
                                #endregion
                            }
                            #endregion
                            #region 通过Oracle加载
                            else
                            {
                                // Reached only when no local main record exists for the key.
                                SB_SBZBEntity accbSB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(GUID);
                                if (accbSB_SBZBEntity != null)
                                {
                                    // Unlike the local path, the server header is queried by GUID
                                    // directly; a null header leaves the dictionary empty.
                                    SB_GN2016BTEntity oraUC_SB_GN2016BTEntity = ServerConfigManager.QuerySB_GN2016BTByGUID(GUID);
                                    if (oraUC_SB_GN2016BTEntity != null)
                                    {
                                        #region 申报表基本数据加载
                                        // Here TBZT is numeric, but the same mapping applies
                                        // before it is turned into a string.
                                        if (oraUC_SB_GN2016BTEntity.TBZT == -1 || oraUC_SB_GN2016BTEntity.TBZT == 0)
                                            TBZT = "1";
                                        else
                                            TBZT = oraUC_SB_GN2016BTEntity.TBZT.ToString();
                                        CZWDBH = oraUC_SB_GN2016BTEntity.CZWDBH;

                                        //报表显示
                                        oDictionary = ReportLoadingFromOracle(false, dTemplate, oraUC_SB_GN2016BTEntity, oDictionary);//重新加载
                                        #endregion
                                    }
                                }
                                else
                                {
                                    // "0" is the only way TBZT becomes "0", marking that no record
                                    // was found anywhere.
                                    TBZT = "0";
                                    CZWDBH = null;

                                    //报表显示
                                    oDictionary = ReportLoadingFromNull(false, dTemplate, oDictionary);//重新加载
                                }
                            }
                            #endregion
                            #endregion
                            break;
                        }
                }
                return oDictionary;
            }
            catch (Exception ex)
            {
                // Passes any lookup or loading error to the caller; TBZT and CZWDBH may already
                // have been changed by then.
                throw ex;
            }
        }
        #endregion
    }
}
