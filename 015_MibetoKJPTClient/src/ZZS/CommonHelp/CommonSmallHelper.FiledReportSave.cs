/*
 * Prepares the small-taxpayer declaration data held in FinanceInitData for a report save. It
 * builds a lookup key from the selected company's QYSH, the voucher type code and dtSSJSRQ, loads
 * the matching SB_SBZB record, then loads the SB_SMALL_ZZSSBTESTBT record keyed by its ZJ. Only
 * when both records exist does it mark each row bound to the report grids as MODIFIED, and, given
 * a non-empty CZWDBH, delete two sets of stored detail rows by that value. App.SelectedQYXX and
 * FinanceInitData.ReportData must be populated before the call.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.ServiceModel;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Controls;
using System.Windows;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    public static partial class CommonSmallHelper
    {

        /// <summary>
        /// 上报保存
        /// </summary>
        public static void ISSaveReport()
        {
            try
            {
                //获取申报表主表
                string key = Common.GetApplyKey(App.SelectedQYXX.QYSH, FinanceInitData.VoucherTypeCode, FinanceInitData.dtSSJSRQ);
                // A null result means no main declaration exists for this key, and the method
                // returns without changing any row.
                SB_SBZBEntity zbEntity = ServerConfigManager.QuerySB_SBZBByGUID(key);
                if (zbEntity != null)
                {
                    // The main record's ZJ is the key for the attached record; when that lookup
                    // returns null, no row state changes either.
                    SB_SMALL_ZZSSBTESTBTEntity fbEntity = QuerySB_SMALL_ZZSSBBTByGUID(zbEntity.ZJ);

                    if (fbEntity != null)
                    {
                        //主表
                        foreach (M_SMALL_ZZSSBTESTZBEntity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource)
                        {
                            // The foreach casts each DataSource row to the named entity type, so a
                            // row of another type throws InvalidCastException, which reaches the
                            // catch.
                            item.BES = BaseEntity.BaseEntityState.MODIFIED;
                        }


                        //附表
                        foreach (M_SMALL_ZZSSBTESTFB1MX2Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.MODIFIED;
                        }
                        foreach (M_SMALL_ZZSSBTESTFB1MX4Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.MODIFIED;
                        }
                        foreach (M_SMALL_ZZSSBTESTFB1MX1Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.MODIFIED;
                        }
                        foreach (M_SMALL_ZZSSBTESTFB1MX3Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.MODIFIED;
                        }
                        // Both deletes run only for a non-null, non-empty CZWDBH, and they run
                        // before the last grid's rows are marked.
                        if (FinanceInitData.CZWDBH != null && FinanceInitData.CZWDBH != "")
                        {
                            //先删后增
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(FinanceInitData.CZWDBH);
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(FinanceInitData.CZWDBH);
                        }
                        foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.MODIFIED;
                        }
                    }

                }
            }
            catch (Exception ex)
            {

                // Any failure, including one from the service lookups or deletes, is passed on to
                // the caller.
                throw ex;
            }
        }


    }
}
