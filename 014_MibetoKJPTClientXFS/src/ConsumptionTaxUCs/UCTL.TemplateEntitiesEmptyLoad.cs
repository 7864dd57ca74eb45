/*
 * Turns the five grids of a consumption-tax report form into entity lists for saving, and builds
 * those grids empty from templates when a report is first loaded. Both save methods walk the same
 * grids in the same order and return a dictionary keyed by model name; they differ only in the
 * target entity types and in how values are typed. The Oracle path converts amounts to decimal and
 * row ids to Int16, while the Access path copies the grid strings as they are. The load method
 * fills a dictionary of new grids under the same keys that the save methods use.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    public partial class UCTL : UserControl
    {
        #region 辅助功能
        /// <summary>
        /// 【Oracle数据库】将Grid中的DataSource转换为相应的实体类
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Any failure in the conversion, such as a non-numeric amount or an id out of range,
            // is caught below and rethrown unchanged, so the caller never receives a partial
            // dictionary.
            try
            {
                Dictionary<string, object> dReporsEntity = new Dictionary<string, object>();

                #region 附1
                // Each grid row becomes one new entity, so an empty grid still yields an empty
                // list under its key rather than a missing key.
                List<SB_XFS_TLFB1Entity> listTLFB1 = new List<SB_XFS_TLFB1Entity>();
                foreach (var item in rdgM_SB_XFS_TLFB1.DataSource)
                {
                    SB_XFS_TLFB1Entity entityTLFB1 = new SB_XFS_TLFB1Entity();
                    // Every row gets the caller's CZWDBH, while ZJ is copied unconditionally, with
                    // no placeholder check.
                    entityTLFB1.CZWDBH = CZWDBH;
                    entityTLFB1.ZJ = item.ZJ;

                    // A cell that is null, empty, "— —" or "*" is treated as having no value and
                    // leaves the entity property at its default. For example, "1234.50" becomes
                    // 1234.50m, while "— —" is skipped instead of reaching Convert.ToDecimal,
                    // which would throw on it.
                    if (!string.IsNullOrEmpty(item.BQJMSE) && !item.BQJMSE.Equals("— —") && !item.BQJMSE.Equals("*"))
                    {
                        // Convert.ToDecimal(string) parses with the current culture, so any other
                        // non-numeric text in the cell throws a FormatException and aborts the
                        // whole conversion.
                        entityTLFB1.BQJMSE = Convert.ToDecimal(item.BQJMSE);
                    }

                    // The rate field is copied as a string rather than parsed, unlike the two
                    // amount fields on either side of it.
                    if (!string.IsNullOrEmpty(item.BQJMSL) && !item.BQJMSL.Equals("— —") && !item.BQJMSL.Equals("*"))
                    {
                        entityTLFB1.BQJMSL = item.BQJMSL;
                    }

                    if (!string.IsNullOrEmpty(item.BQJMXSE) && !item.BQJMXSE.Equals("— —") && !item.BQJMXSE.Equals("*"))
                    {
                        entityTLFB1.BQJMXSE = Convert.ToDecimal(item.BQJMXSE);
                    }

                    if (item.ID != null)
                    {
                        // Convert.ToInt16 throws an OverflowException for an id above 32767 or
                        // below -32768, so row ids must stay within the Int16 range for this path.
                        entityTLFB1.CZWDXH = Convert.ToInt16(item.ID);
                    }

                    if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —") && !item.SYSL.Equals("*"))
                    {
                        entityTLFB1.SYSL = item.SYSL;
                    }

                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entityTLFB1.XM = item.XM;
                    }

                    // ToProxyState converts the grid row's BES value into the type that the
                    // Oracle-side entity expects, whereas the Access method assigns it directly.
                    entityTLFB1.BES = item.BES.ToProxyState();
                    listTLFB1.Add(entityTLFB1);
                }
                // The key strings must match those used by ReportLoadingFromNull and
                // ReportTemplateToReportAccessEntity, and Dictionary.Add would throw if any key
                // were added twice.
                dReporsEntity.Add("M_SB_XFS_TLFB1", listTLFB1);
                #endregion

                #region 附2
                List<SB_XFS_TLFB2Entity> listTLFB2 = new List<SB_XFS_TLFB2Entity>();
                foreach (var item in rdgM_SB_XFS_TLFB2.DataSource)
                {
                    SB_XFS_TLFB2Entity entityTLFB2 = new SB_XFS_TLFB2Entity();
                    entityTLFB2.CZWDBH = CZWDBH;
                    entityTLFB2.ZJ = item.ZJ;

                    // The second attachment holds only string fields apart from the row id, so
                    // this section performs no decimal parsing.
                    if (!string.IsNullOrEmpty(item.FJMSTL) && !item.FJMSTL.Equals("— —") && !item.FJMSTL.Equals("*"))
                    {
                        entityTLFB2.FJMSTL = item.FJMSTL;
                    }

                    if (item.ID != null)
                    {
                        entityTLFB2.CZWDXH = Convert.ToInt16(item.ID);
                    }

                    if (!string.IsNullOrEmpty(item.JMSTL) && !item.JMSTL.Equals("— —") && !item.JMSTL.Equals("*"))
                    {
                        entityTLFB2.JMSTL = item.JMSTL;
                    }

                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entityTLFB2.XM = item.XM;
                    }

                    entityTLFB2.BES = item.BES.ToProxyState();
                    listTLFB2.Add(entityTLFB2);
                }
                dReporsEntity.Add("M_SB_XFS_TLFB2", listTLFB2);
                #endregion

                #region 主表明细1
                List<SB_XFS_TLZBMX1Entity> listZBMX1 = new List<SB_XFS_TLZBMX1Entity>();
                foreach (var item in rdgM_SB_XFS_TLZBMX1.DataSource)
                {
                    SB_XFS_TLZBMX1Entity entityZBMX1 = new SB_XFS_TLZBMX1Entity();
                    entityZBMX1.CZWDBH = CZWDBH;
                    // BBXMBM is copied even when it is empty or a placeholder, because unlike the
                    // value columns it has no guard.
                    entityZBMX1.BBXMBM =item.BBXMBM;
                    entityZBMX1.ZJ = item.ZJ;

                    if (item.ID != null)
                    {
                        entityZBMX1.CZWDXH = Convert.ToInt16(item.ID);
                    }
                    if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —") && !item.SYSL.Equals("*"))
                    {
                        entityZBMX1.SYSL = item.SYSL;
                    }

                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entityZBMX1.XM = item.XM;
                    }

                    if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —") && !item.XSE.Equals("*"))
                    {
                        // XSE and YNSE are parsed to decimal, while SYSL and XSSL stay strings, so
                        // only these two fields can fail on bad text in this section.
                        entityZBMX1.XSE = Convert.ToDecimal(item.XSE);
                    }

                    if (!string.IsNullOrEmpty(item.XSSL) && !item.XSSL.Equals("— —") && !item.XSSL.Equals("*"))
                    {
                        entityZBMX1.XSSL = item.XSSL;
                    }

                    if (!string.IsNullOrEmpty(item.YNSE) && !item.YNSE.Equals("— —") && !item.YNSE.Equals("*"))
                    {
                        entityZBMX1.YNSE = Convert.ToDecimal(item.YNSE);
                    }

                    entityZBMX1.BES = item.BES.ToProxyState();
                    listZBMX1.Add(entityZBMX1);
                }
                dReporsEntity.Add("M_SB_XFS_TLZBMX1", listZBMX1);
                #endregion

                #region 主表明细2
                List<SB_XFS_TLZBMX2Entity> listZBMX2 = new List<SB_XFS_TLZBMX2Entity>();
                foreach (var item in rdgM_SB_XFS_TLZBMX2.DataSource)
                {
                    SB_XFS_TLZBMX2Entity entityZBMX2 = new SB_XFS_TLZBMX2Entity();
                    entityZBMX2.CZWDBH = CZWDBH;
                    entityZBMX2.ZJ = item.ZJ;

                    if (item.ID != null)
                    {
                        entityZBMX2.CZWDXH = Convert.ToInt16(item.ID);
                    }
                    if (!string.IsNullOrEmpty(item.NR) && !item.NR.Equals("— —") && !item.NR.Equals("*"))
                    {
                        // NR is the only parsed value in the second main-table detail section, and
                        // it goes through the same decimal parse as the other amounts.
                        entityZBMX2.NR = Convert.ToDecimal(item.NR);
                    }

                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entityZBMX2.XM = item.XM;
                    }

                    entityZBMX2.BES = item.BES.ToProxyState();
                    listZBMX2.Add(entityZBMX2);
                }
                dReporsEntity.Add("M_SB_XFS_TLZBMX2", listZBMX2);
                #endregion

                #region 减免税
                // The reduction and exemption detail grid is converted by the shared XFSCommon
                // helper and stored under JMSBMXModelName instead of a literal key, matching the
                // key under which ReportLoadingFromNull creates that grid.
                dReporsEntity.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportOracleEntityForXFSJMSBMX(rdgM_SB_XFS_TLJMSBMX, CZWDBH));
                #endregion

                return dReporsEntity;

            }
            catch (Exception ex)
            {
                
                // The caught exception is rethrown as is, so callers see the original exception
                // type.
                throw ex;
            }
        }

        /// <summary>
        /// 【Access数据库】将Grid中的DataSource转换为相应的实体类
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Walks the same five grids as the Oracle method, but each guarded cell is stored as
            // the original string, so "1234.50" stays "1234.50" and no parsing or range error can
            // arise here.
            try
            {
                Dictionary<string, object> dReporsEntity = new Dictionary<string, object>();

                #region 附1
                List<UC_SB_XFS_TLFB1Entity> listTLFB1 = new List<UC_SB_XFS_TLFB1Entity>();
                foreach (var item in rdgM_SB_XFS_TLFB1.DataSource)
                {
                    UC_SB_XFS_TLFB1Entity entityTLFB1 = new UC_SB_XFS_TLFB1Entity();
                    entityTLFB1.CZWDBH = CZWDBH;
                    entityTLFB1.ZJ = item.ZJ;

                    if (!string.IsNullOrEmpty(item.BQJMSE) && !item.BQJMSE.Equals("— —") && !item.BQJMSE.Equals("*"))
                    {
                        entityTLFB1.BQJMSE = item.BQJMSE;
                    }

                    if (!string.IsNullOrEmpty(item.BQJMSL) && !item.BQJMSL.Equals("— —") && !item.BQJMSL.Equals("*"))
                    {
                        entityTLFB1.BQJMSL = item.BQJMSL;
                    }

                    if (!string.IsNullOrEmpty(item.BQJMXSE) && !item.BQJMXSE.Equals("— —") && !item.BQJMXSE.Equals("*"))
                    {
                        entityTLFB1.BQJMXSE = item.BQJMXSE;
                    }

                    if (item.ID != null)
                    {
                        // The id is assigned without conversion, so the entity receives the grid's
                        // value as it stands rather than an Int16.
                        entityTLFB1.CZWDXH = item.ID;
                    }

                    if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —") && !item.SYSL.Equals("*"))
                    {
                        entityTLFB1.SYSL = item.SYSL;
                    }

                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entityTLFB1.XM = item.XM;
                    }

                    // BES is copied directly, with no proxy-state conversion, because the Access
                    // entities take the grid's own value.
                    entityTLFB1.BES = item.BES;
                    listTLFB1.Add(entityTLFB1);
                }
                dReporsEntity.Add("M_SB_XFS_TLFB1", listTLFB1);
                #endregion

                #region 附2
                List<UC_SB_XFS_TLFB2Entity> listTLFB2 = new List<UC_SB_XFS_TLFB2Entity>();
                foreach (var item in rdgM_SB_XFS_TLFB2.DataSource)
                {
                    UC_SB_XFS_TLFB2Entity entityTLFB2 = new UC_SB_XFS_TLFB2Entity();
                    entityTLFB2.CZWDBH = CZWDBH;
                    entityTLFB2.ZJ = item.ZJ;

                    if (!string.IsNullOrEmpty(item.FJMSTL) && !item.FJMSTL.Equals("— —") && !item.FJMSTL.Equals("*"))
                    {
                        entityTLFB2.FJMSTL = item.FJMSTL;
                    }

                    if (item.ID != null)
                    {
                        entityTLFB2.CZWDXH = item.ID;
                    }

                    if (!string.IsNullOrEmpty(item.JMSTL) && !item.JMSTL.Equals("— —") && !item.JMSTL.Equals("*"))
                    {
                        entityTLFB2.JMSTL = item.JMSTL;
                    }

                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entityTLFB2.XM = item.XM;
                    }

                    entityTLFB2.BES = item.BES;
                    listTLFB2.Add(entityTLFB2);
                }
                dReporsEntity.Add("M_SB_XFS_TLFB2", listTLFB2);
                #endregion

                #region 主表明细1
                List<UC_SB_XFS_TLZBMX1Entity> listZBMX1 = new List<UC_SB_XFS_TLZBMX1Entity>();
                foreach (var item in rdgM_SB_XFS_TLZBMX1.DataSource)
                {
                    UC_SB_XFS_TLZBMX1Entity entityZBMX1 = new UC_SB_XFS_TLZBMX1Entity();
                    entityZBMX1.CZWDBH = CZWDBH;
                    entityZBMX1.BBXMBM = item.BBXMBM;
                    entityZBMX1.ZJ = item.ZJ;

                    if (item.ID != null)
                    {
                        entityZBMX1.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —") && !item.SYSL.Equals("*"))
                    {
                        entityZBMX1.SYSL = item.SYSL;
                    }

                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entityZBMX1.XM = item.XM;
                    }

                    if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —") && !item.XSE.Equals("*"))
                    {
                        entityZBMX1.XSE = item.XSE;
                    }

                    if (!string.IsNullOrEmpty(item.XSSL) && !item.XSSL.Equals("— —") && !item.XSSL.Equals("*"))
                    {
                        entityZBMX1.XSSL = item.XSSL;
                    }

                    if (!string.IsNullOrEmpty(item.YNSE) && !item.YNSE.Equals("— —") && !item.YNSE.Equals("*"))
                    {
                        entityZBMX1.YNSE = item.YNSE;
                    }

                    entityZBMX1.BES = item.BES;
                    listZBMX1.Add(entityZBMX1);
                }
                dReporsEntity.Add("M_SB_XFS_TLZBMX1", listZBMX1);
                #endregion

                #region 主表明细2
                List<UC_SB_XFS_TLZBMX2Entity> listZBMX2 = new List<UC_SB_XFS_TLZBMX2Entity>();
                foreach (var item in rdgM_SB_XFS_TLZBMX2.DataSource)
                {
                    UC_SB_XFS_TLZBMX2Entity entityZBMX2 = new UC_SB_XFS_TLZBMX2Entity();
                    entityZBMX2.CZWDBH = CZWDBH;
                    entityZBMX2.ZJ = item.ZJ;

                    if (item.ID != null)
                    {
                        entityZBMX2.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.NR) && !item.NR.Equals("— —") && !item.NR.Equals("*"))
                    {
                        entityZBMX2.NR = item.NR;
                    }

                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entityZBMX2.XM = item.XM;
                    }

                    entityZBMX2.BES = item.BES;
                    listZBMX2.Add(entityZBMX2);
                }
                dReporsEntity.Add("M_SB_XFS_TLZBMX2", listZBMX2);
                #endregion

                #region 减免税
                // The Access variant of the shared helper produces the reduction and exemption
                // detail list stored under JMSBMXModelName.
                dReporsEntity.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportAccessEntityForXFSJMSBMX(rdgM_SB_XFS_TLJMSBMX, CZWDBH));
                #endregion

                return dReporsEntity;
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }
        #endregion

        #region 加载报表
        /// <summary>
        /// 报表加载，为空
        /// </summary>
        /// <param name="dTemplate"></param>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Every grid is built from a template body looked up in dTemplate by model name, so
            // dTemplate must contain all five keys or the indexer throws a KeyNotFoundException.
            try
            {
                // The shared dLoadingReports collection is cleared before any grid is generated,
                // so entries from an earlier load do not remain alongside the new grids.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dDisplay = new Dictionary<string, object>();

                // The first four grids are created without initial rows, from the template content
                // in MBNR, and honour IsReadOnly. Each is stored under the same model name that
                // the save methods later read back.
                ReportDataGrid<M_SB_XFS_TLFB1Entity> rdgZBMX1Temp = ReportHelper.GenerateForm<M_SB_XFS_TLFB1Entity>("M_SB_XFS_TLFB1", "MSBTLFB1", dTemplate["M_SB_XFS_TLFB1"].MBNR, IsReadOnly);
                dDisplay.Add("M_SB_XFS_TLFB1", rdgZBMX1Temp);

                ReportDataGrid<M_SB_XFS_TLFB2Entity> rdgZBMX2Temp = ReportHelper.GenerateForm<M_SB_XFS_TLFB2Entity>("M_SB_XFS_TLFB2", "MSBTLFB2", dTemplate["M_SB_XFS_TLFB2"].MBNR, IsReadOnly);
                dDisplay.Add("M_SB_XFS_TLFB2", rdgZBMX2Temp);

                ReportDataGrid<M_SB_XFS_TLZBMX1Entity> rdgZBMX3Temp = ReportHelper.GenerateForm<M_SB_XFS_TLZBMX1Entity>("M_SB_XFS_TLZBMX1", "MSBTLZBMX1", dTemplate["M_SB_XFS_TLZBMX1"].MBNR, IsReadOnly);
                dDisplay.Add("M_SB_XFS_TLZBMX1", rdgZBMX3Temp);

                ReportDataGrid<M_SB_XFS_TLZBMX2Entity> rdgZBMX4Temp = ReportHelper.GenerateForm<M_SB_XFS_TLZBMX2Entity>("M_SB_XFS_TLZBMX2", "MSBTLZBMX2", dTemplate["M_SB_XFS_TLZBMX2"].MBNR, IsReadOnly);
                dDisplay.Add("M_SB_XFS_TLZBMX2", rdgZBMX4Temp);

                // Unlike the other four grids, the reduction and exemption detail grid is
                // pre-filled with rows built from dZSPMXX, so it shows default entries even on an
                // empty load.
                List<LiquorJMSBMXEntity> lstInFP = XFSCommon.InitXFSJMSBMXDataGrid(dZSPMXX);//减免税明细默认要填充出来
                // This overload of GenerateForm also takes the prepared row list, and
                // JMSBMXModelName serves both as the dictionary key and as the model names passed
                // to it.
                ReportDataGrid<LiquorJMSBMXEntity> rdgZBMX5Temp = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(JMSBMXModelName, JMSBMXModelName, dTemplate[JMSBMXModelName].MBNR, lstInFP, IsReadOnly);
                dDisplay.Add(JMSBMXModelName, rdgZBMX5Temp);

                // The returned dictionary maps each model name to its new grid, in the order FB1,
                // FB2, ZBMX1, ZBMX2, then the reduction and exemption grid.
                return dDisplay;
            }
            catch (Exception ex)
            {
                
                // The failure is passed to the caller unchanged.
                throw ex;
            }
        }
        #endregion
    }
}
