/*
 * Prepares a small-taxpayer VAT declaration for the selected enterprise by loading the current
 * period's base data, collecting the report templates and building the report grids. The methods
 * share state through static fields on FinanceInitData and App rather than through parameters.
 * SmallReportBaseDataEntity must run first, because it sets the period dates and the base data.
 * GetModel reads that base data's return code and fills FinanceInitData.dTemplate. The DrawReport
 * overloads then pass that template dictionary to the loading methods, which return grids keyed by
 * template name.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    public static partial class CommonSmallHelper
    {
        /// <summary>
        /// 获取基本数据
        /// </summary>
        /// <returns></returns>
        public static SmallReportBaseDataEntity SmallReportBaseDataEntity()
        {
            try
            {
                // The status entry is looked up by the selected enterprise's QYSH and then by
                // VoucherTypeCode, so a missing key at either level throws KeyNotFoundException.
                // Convert.ToDateTime turns a null string into DateTime.MinValue and throws
                // FormatException on text it cannot parse.
                FinanceInitData.dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][FinanceInitData.VoucherTypeCode].SBSSQQ);//本期申报时间始
                FinanceInitData.dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][FinanceInitData.VoucherTypeCode].SBSSQZ);//本期申报时间止
                VATBasicDataEntity vatBasicDataEntity = new VATBasicDataEntity();
                Dictionary<string, object> dStype = new Dictionary<string, object>();
                // PeriodStatus is reset before each load, so a value left from an earlier call
                // does not reach the PeriodStatus checks in DrawReport and ReportLoadingFromNull.
                FinanceInitData.PeriodStatus = 0;
                // The call gets an empty VATBasicDataEntity, false and a null UC_GYXXEntity.
                // dStype is filled by reference but never read afterwards.
                FinanceInitData.smallReportBaseDataEntity = GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, FinanceInitData.dtSSKSRQ, FinanceInitData.dtSSJSRQ, vatBasicDataEntity, false, (UC_GYXXEntity)null, ref dStype);
                FinanceInitData.smallReportBaseLSBC = FinanceInitData.smallReportBaseDataEntity;
                // The derived fields below are set only for return code "100". For any other code
                // they keep the values from an earlier call. A null returnCode throws
                // NullReferenceException here.
                if (FinanceInitData.smallReportBaseDataEntity.returnCode.Equals("100"))
                {
                    FinanceInitData.dtTBRQ = Convert.ToDateTime(FinanceInitData.smallReportBaseDataEntity.returnData.tbrq);   //填报日期                    
                    FinanceInitData.TaxTypeCode = FinanceInitData.smallReportBaseDataEntity.returnData.szlbDm;        //所章类别
                    // Only the exact string "Y" gives true, because == is case-sensitive; "y", "N"
                    // and null all give false. The two flags below follow the same rule.
                    FinanceInitData.CurrentAmountFlag = FinanceInitData.smallReportBaseDataEntity.returnData.dqdeBz == "Y" ? true : false;     //当前定额标志
                    FinanceInitData.IsMicroEnterprise = FinanceInitData.smallReportBaseDataEntity.returnData.isXW == "Y" ? true : false;       //是否小微
                    FinanceInitData.IsIndividualBusiness = FinanceInitData.smallReportBaseDataEntity.returnData.isGT == "Y" ? true : false;       //是否个体标识
                    // This line reads through Ybdgz without a null check, so returnData must carry
                    // that object whenever the code is "100".
                    FinanceInitData.InvoiceSystemTaxAmount = FinanceInitData.smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;//纳税人开具已申报普通发票最高开票金额
                }
                //返回结果
                return FinanceInitData.smallReportBaseDataEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到表样
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, UC_SB_BBMBEntity> GetModel()
        {
            try
            {
                // This needs SmallReportBaseDataEntity to have run first, or
                // smallReportBaseDataEntity is null and the check throws. For any code other than
                // "100" the method returns null and leaves dTemplate unchanged.
                if (FinanceInitData.smallReportBaseDataEntity.returnCode.Equals("100"))
                {
                    // Only template rows whose MBLB is "SmallVAT" are fetched.
                    List<UC_SB_BBMBEntity> tempIResult = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "SmallVAT" });
                    Dictionary<string, UC_SB_BBMBEntity> ditTemp = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (tempIResult != null)
                    {
                        foreach (UC_SB_BBMBEntity bbmbEntity in tempIResult)
                        {
                            // Templates are keyed by MBMC, and the first row with a given name
                            // wins. For example, if two rows are named "M_SMALL_ZZSSBTESTZB", the
                            // one returned first is kept and the later one is skipped.
                            if (!ditTemp.ContainsKey(bbmbEntity.MBMC))
                            {
                                ditTemp.Add(bbmbEntity.MBMC, bbmbEntity);
                            }
                        }
                    }
                    // dTemplate is replaced even when the query returned null or no rows. An empty
                    // dictionary makes ReportLoadingFromNull throw KeyNotFoundException on its
                    // first template lookup.
                    FinanceInitData.dTemplate = ditTemp;
                    return FinanceInitData.dTemplate;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表
        /// </summary>
        public static Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH)
        {
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                // The declaration status code picks the branch. For "00" or any code other than
                // "01", dReport stays empty and TBZT and CZWDBH keep their incoming values, but
                // those values are still written to FinanceInitData below.
                string sbztdm = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][FinanceInitData.VoucherTypeCode].SBZT_DM;
                switch (sbztdm)
                {
                    case "00":
                        break;
                    case "01":
                        //如果文件存在且未导入上报，读取文件中的获取填报状态
                        string applyGUID = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, FinanceInitData.VoucherTypeCode, FinanceInitData.dtSSJSRQ);
                        var model = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(applyGUID);
                        // The local record is used only when it exists and PeriodStatus is not 1.
                        // Otherwise control falls to the server lookup, even if a local record
                        // exists.
                        if (model != null && FinanceInitData.PeriodStatus != 1)
                        {
                            var modelSmall = new UC_SB_SMALL_ZZSSBTESTBTBLL().QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(model.ZJ);
                            // If the local header has no matching small-VAT record, nothing is
                            // loaded and dReport stays empty.
                            if (modelSmall != null)
                            {
                                // A stored status of "0" is shown as "1", and any other value
                                // passes through. For example, "0" becomes "1" and "2" stays "2".
                                // DeclarationMode always mirrors the TBZT that is handed back to
                                // the caller.
                                if (modelSmall.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                    FinanceInitData.DeclarationMode = "1";
                                }
                                else
                                {
                                    TBZT = modelSmall.TBZT;
                                    FinanceInitData.DeclarationMode = modelSmall.TBZT;
                                }
                                CZWDBH = modelSmall.F_SQZB_ZJ;
                                // CZWDBH, taken from the record's F_SQZB_ZJ, identifies which
                                // saved data to load into the editable grids.
                                dReport = ReportLoadingFromAccess(false, FinanceInitData.dTemplate, CZWDBH, TBZT);
                            }
                        }
                        else
                        {
                            //如果文件存在，则有填报状态;如果文件不存在，则说明是新增会计制度转小企业会计准则或者纳税人类型变更数据，默认为草稿
                            var info = ServerConfigManager.QuerySB_SBZBByGUID(applyGUID);
                            if (info != null)
                            {
                                // The server branch uses the same "0" to "1" mapping as the local
                                // branch, but it loads through ReportLoadingFromOracle.
                                var smallInfo = QuerySB_SMALL_ZZSSBBTByGUID(info.ZJ);
                                if (smallInfo != null)
                                {
                                    if (smallInfo.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                        FinanceInitData.DeclarationMode = "1";
                                    }
                                    else
                                    {
                                        TBZT = smallInfo.TBZT;
                                        FinanceInitData.DeclarationMode = smallInfo.TBZT;
                                    }
                                    CZWDBH = smallInfo.F_SQZB_ZJ;
                                    dReport = ReportLoadingFromOracle(false, FinanceInitData.dTemplate, CZWDBH, TBZT);
                                }
                            }
                            else
                            {
                                // With no server record, the report starts blank with status "0"
                                // and no document number.
                                TBZT = "0";
                                CZWDBH = null;
                                dReport = ReportLoadingFromNull(false, FinanceInitData.dTemplate, CZWDBH, TBZT);
                            }
                        }
                        break;
                    default:
                        break;
                }
                // These are written back on every branch, including the ones that loaded nothing.
                FinanceInitData.CZWDBH = CZWDBH;
                FinanceInitData.reportDictionary = dReport;
                return FinanceInitData.reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, object> DrawReport()
        {
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                // This overload always builds blank grids. It uses the server record only to
                // recover the document number.
                string applyGUID = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, FinanceInitData.VoucherTypeCode, FinanceInitData.dtSSJSRQ);
                var info = ServerConfigManager.QuerySB_SBZBByGUID(applyGUID);
                if (info != null)
                {
                    var smallInfo = QuerySB_SMALL_ZZSSBBTByGUID(info.ZJ);
                    if (smallInfo != null)
                    {
                        // CZWDBH changes only when both server lookups succeed. Otherwise the
                        // value left by an earlier call is passed on unchanged.
                        FinanceInitData.CZWDBH = smallInfo.F_SQZB_ZJ;
                    }
                }
                // The status is forced to "0" whatever was stored before.
                FinanceInitData.TBZT = "0";            
                dReport = ReportLoadingFromNull(false, FinanceInitData.dTemplate, FinanceInitData.CZWDBH, FinanceInitData.TBZT);                
                FinanceInitData.reportDictionary = dReport;
                return FinanceInitData.reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表加载(新增)
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="tbzt"></param>
        /// <returns></returns>
        public static Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string CZWDBH, string tbzt)
        {
            try
            {
                // Whatever the caller passes here overwrites the shared CZWDBH and TBZT, so both
                // DrawReport overloads end with the values they passed in.
                FinanceInitData.CZWDBH = CZWDBH;
                FinanceInitData.TBZT = tbzt;
                // The shared list of loaded reports is cleared before any form is generated, so
                // grids from a previous load do not remain registered.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                //主表
                string bbjx = dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR;
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdgM_SMALL_ZZSSBTESTZB = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", bbjx, IsReadOnly);
                //工作表单间横向分割及字体大小设置
                rdgM_SMALL_ZZSSBTESTZB.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                rdgM_SMALL_ZZSSBTESTZB.SetCellFontSize("3", "17", 11);
                // Dictionary keys repeat the template names. Each name is added once, so Add never
                // meets a duplicate here.
                dReport.Add("M_SMALL_ZZSSBTESTZB", rdgM_SMALL_ZZSSBTESTZB);

                //附表①明细（第1-4行）
                bbjx = dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR;
                // The grid is stored under M_SMALL_ZZSSBTESTFB1MX1 even though its variable name
                // ends in MX3. Consumers of dReport see only the key.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgM_SMALL_ZZSSBTESTFB1MX3 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", bbjx, IsReadOnly);
                dReport.Add("M_SMALL_ZZSSBTESTFB1MX1", rdgM_SMALL_ZZSSBTESTFB1MX3);

                //附表①明细（第5-9行）
                bbjx = dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR;
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rdgM_SMALL_ZZSSBTESTFB1MX4 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", bbjx, IsReadOnly);
                dReport.Add("M_SMALL_ZZSSBTESTFB1MX2", rdgM_SMALL_ZZSSBTESTFB1MX4);

                //附表①明细（第10行）
                bbjx = dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR;
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgM_SMALL_ZZSSBTESTFB1MX5 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", bbjx, IsReadOnly);
                dReport.Add("M_SMALL_ZZSSBTESTFB1MX3", rdgM_SMALL_ZZSSBTESTFB1MX5);

                //附表①明细（第11行）
                bbjx = dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR;
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rdgM_SMALL_ZZSSBTESTFB1MX6 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", bbjx, IsReadOnly);
                dReport.Add("M_SMALL_ZZSSBTESTFB1MX4", rdgM_SMALL_ZZSSBTESTFB1MX6);

                //附表②(减征项目)
                bbjx = dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR;
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", bbjx, IsReadOnly);
                // The rows from GenerateForm are cleared and the empty source is bound again, so
                // this list starts with no rows. When PeriodStatus is 1, the add and delete
                // buttons are also turned off.
                rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Clear();
                if (FinanceInitData.PeriodStatus == 1)
                {
                    rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.isAddAndDeleteButton = false;
                }
                rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataBinding(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource);
                dReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM);
                //附表②(免税项目)
                bbjx = dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR;
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", bbjx, IsReadOnly);
                // This list is handled the same way as the reduction list: it starts empty, and
                // its buttons are hidden when PeriodStatus is 1.
                rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataSource.Clear();
                if (FinanceInitData.PeriodStatus == 1)
                {
                    rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.isAddAndDeleteButton = false;
                }
                rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataBinding(rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataSource);
                dReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1);

                //附表②(免税项目明细)
                bbjx = dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR;
                // Unlike the two lists above, this grid keeps whatever data source GenerateForm
                // gave it, and its buttons are left as they are.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", bbjx, IsReadOnly);
                dReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2);

                // The result holds eight grids: the main sheet, four schedule-one detail parts and
                // three schedule-two parts.
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
