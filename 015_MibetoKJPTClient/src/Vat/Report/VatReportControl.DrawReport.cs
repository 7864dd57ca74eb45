/*
 * Builds the VAT report data for one filing period and reports its fill state and linked document
 * key through ref parameters. The enterprise's filing status code selects the source: the national
 * tax bureau, the local store, the server, or an empty template. The local store is checked before
 * the server, and a missing server record falls back to the empty template.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Markup;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// Returns the loaded report dictionary and overwrites TBZT and CZWDBH only on the branches
        /// that set them. The caller's values stay as they were when the status is "02" or unknown,
        /// or when a detail record is missing.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT,ref string CZWDBH, DateTime SSKSSJ, DateTime SSJSSJ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();

                //加载企业申报状态
                string SBZT_DM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.str_ZZS_PZZLDM].SBZT_DM;
                // The status is looked up by the selected enterprise's QYSH and this control's
                // str_ZZS_PZZLDM, not by the QYSH parameter.
                switch (SBZT_DM)
                {
                    // Returns an empty dictionary and leaves both ref values untouched.
                    case "02"://国税申报完成
                        break;
                    case "00"://国税申报中
                        // CZWDBH is not changed on this branch.
                        TBZT = "3";
                        dReport = this.ReportLoadingFromNationalTaxBureau(taxCategoryCode, dTemplate);
                        break;
                    case "01":	
                        // The key depends only on str_ZZS_PZZLDM and the period bounds, so the
                        // local and server lookups share it.
                        string sGUID = Common.GetApplyReportKey(this.str_ZZS_PZZLDM, Convert.ToDateTime(SSKSSJ), Convert.ToDateTime(SSJSSJ));
                        //本地存在
                        UC_SB_SBZBEntity SBZB_local = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(sGUID);
                        // The server is queried only when no local master record exists.
                        if (SBZB_local != null)
                        {
                            UC_SB_YBNSR_ZZSSBBTEntity SB_YBNSR_ZZSSBBT_local = new UC_SB_YBNSR_ZZSSBBTBLL().QueryUC_SB_YBNSR_ZZSSBBTByGUID(SBZB_local.ZJ);

                            // A local master without a detail record sets nothing and does not
                            // fall back to the server.
                            if (SB_YBNSR_ZZSSBBT_local != null)
                            {
                                // A stored "0" is reported as "1". Any other value, such as "2",
                                // is passed through unchanged.
                                if (SB_YBNSR_ZZSSBBT_local.TBZT.Equals("0"))
                                {
                                    TBZT = "1";

                                }
                                else
                                {
                                    TBZT = SB_YBNSR_ZZSSBBT_local.TBZT;
                                }

                                CZWDBH = SB_YBNSR_ZZSSBBT_local.F_SQZB_ZJ;
                                dReport = this.ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            //获取服务端数据
                            SB_SBZBEntity SB_SBZBEntity_Oracle = ServerConfigManager.QuerySB_SBZBByGUID(sGUID);
                            if (SB_SBZBEntity_Oracle !=null)
                            {
                                SB_YBNSR_ZZSSBBTEntity SB_YBNSR_ZZSSBBTEntity_Oracle = this.QuerySB_YBNSR_ZZSSBBTByGUID(SB_SBZBEntity_Oracle.ZJ);
                                // A server master without a detail record leaves the dictionary
                                // empty and the ref values unchanged.
                                if (SB_YBNSR_ZZSSBBTEntity_Oracle != null)
                                {
                                    if (SB_YBNSR_ZZSSBBTEntity_Oracle.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = SB_YBNSR_ZZSSBBTEntity_Oracle.TBZT;
                                    }
                                    CZWDBH = SB_YBNSR_ZZSSBBTEntity_Oracle.F_SQZB_ZJ;
                                    dReport = this.ReportLoadingFromOracle(false, dTemplate);
                                }
                                
                            }
                            else
                            {
                                // With no record anywhere, the report starts blank with state "0"
                                // and no linked document.
                                TBZT = "0";
                                CZWDBH = null;
                                dReport = this.ReportLoadingFromNull(false, dTemplate);
                            }

                        }
                        break;
                    // Any other status code yields an empty dictionary.
                    default:
                        break;
                }

                return dReport;
            }
            catch (Exception e)
            {
                throw e;
            }

        }
    }
}
