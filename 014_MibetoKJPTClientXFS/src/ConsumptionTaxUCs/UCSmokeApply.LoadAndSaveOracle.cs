/*
 * Loads and saves the cigarette consumption-tax report forms of UCSmokeApply.
 * ReportLoadingFromOracle takes stored rows from ServerConfigManager, and ReportLoadingFromAccess
 * takes them from local BLL classes. Both lay those rows over template rows parsed from dTemplate,
 * build one form per sheet with ReportHelper.GenerateForm, and return the forms in a dictionary
 * keyed by sheet name: SedanSmokeZB, SedanSmokeFB1, SedanSmokeFB2, SedanSmokeFB3 and
 * JMSBMXModelName. SaveReportToOracle works the other way. It builds header and record entities,
 * turns the forms back into server entities with ReportTemplateToReportOracleEntity, and sends
 * them in one save call. All three methods read the shared _CZWDBH field, and the save path treats
 * an empty _CZWDBH as the case that needs a new key.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 消费税卷烟适用
    /// </summary>
    public partial class UCSmokeApply : UserControl
    {
        #region 公共方法 Server

        /// <summary>
        /// 联机加载报表
        /// </summary>
        /// <param name="dTemplate">报表模板</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Stored rows fetched by _CZWDBH are merged by index into each sheet's template rows.
            // dTemplate must hold an entry for every sheet name used below, or its indexer throws
            // KeyNotFoundException before any form is returned.
            try
            {
                // Cleared before any form is generated, so the shared ReportHelper.dLoadingReports
                // starts empty for this load.
                ReportHelper.dLoadingReports.Clear();

                // Maps each sheet name to the form built for it. Keys must be unique, since
                // Dictionary.Add throws on a duplicate name.
                var dicReportDataSource = new Dictionary<string, object>();

                #region 适用税率
                // Fetches the stored rows of this report by _CZWDBH. A null result leaves the
                // template rows exactly as parsed.
                var data = ServerConfigManager.ScreenSB_XFS_YLZB(new SB_XFS_YLZBEntity { CZWDBH = _CZWDBH });
                // The template rows come from the same MBNR content that GenerateForm receives
                // below, so the merged list and the form layout match.
                var listSedanSmokeZBEntity = ReportHelper.GetTemplate<SedanSmokeZBEntity>("SedanSmokeZB", dTemplate["SedanSmokeZB"].MBNR);
                if (data != null)
                {
                    // Stored row i overwrites template row i, so the template needs at least
                    // data.Count rows, or indexing throws ArgumentOutOfRangeException. Example:
                    // with 5 template rows and 3 stored rows, rows 0 to 2 are filled and rows 3
                    // and 4 stay as the template defined them.
                    for (int i = 0; i < data.Count; i++)
                    {
                        // A value replaces template text only when it is present. Nullable numbers
                        // are written as their ToString text, and a missing value keeps the
                        // template's own text.
                        if (!string.IsNullOrEmpty(data[i].ZJ)) listSedanSmokeZBEntity[i].ZJ = data[i].ZJ;
                        if (data[i].DESL.HasValue) listSedanSmokeZBEntity[i].DESL = data[i].DESL.ToString();
                        if (data[i].BLSLS.HasValue) listSedanSmokeZBEntity[i].BLSLS = data[i].BLSLS.ToString();
                        if (data[i].XSSL.HasValue) listSedanSmokeZBEntity[i].XSSL = data[i].XSSL.ToString();
                        if (data[i].XSE.HasValue) listSedanSmokeZBEntity[i].XSE = data[i].XSE.ToString();
                        if (data[i].YNSE.HasValue) listSedanSmokeZBEntity[i].YNSE = data[i].YNSE.ToString();
                        // BBXMBM is copied without a check, so a null code here replaces the
                        // template's code.
                        listSedanSmokeZBEntity[i].BBXMBM = data[i].BBXMBM;
                        // Every row filled from stored data gets state Select. Template rows
                        // beyond data.Count keep whatever state the template gave them.
                        listSedanSmokeZBEntity[i].BES = BaseEntity.BaseEntityState.Select;
                    }
                }

                // The form is built from the same template content and the merged rows. IsReadOnly
                // is passed straight through to GenerateForm.
                var rgSedanSmokeZB = ReportHelper.GenerateForm<SedanSmokeZBEntity>("SedanSmokeZB", "rgSedanSmokeZB", dTemplate["SedanSmokeZB"].MBNR, listSedanSmokeZBEntity, IsReadOnly);
                dicReportDataSource.Add("SedanSmokeZB", rgSedanSmokeZB);
                #endregion

                #region 生产企业卷烟批发企业销售
                var dataFB1 = ServerConfigManager.ScreenSB_XFS_YLFB1(new SB_XFS_YLFB1Entity { CZWDBH = _CZWDBH });
                var listSedanSmokeFB1Entity = ReportHelper.GetTemplate<SedanSmokeFB1Entity>("SedanSmokeFB1", dTemplate["SedanSmokeFB1"].MBNR);
                if (dataFB1 != null)
                {
                    for (int i = 0; i < dataFB1.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataFB1[i].ZJ)) listSedanSmokeFB1Entity[i].ZJ = dataFB1[i].ZJ;
                        // HC is filled from BBXMBM, but the guard tests CZWDXH. Whenever CZWDXH is
                        // null, HC keeps its template value.
                        if (dataFB1[i].CZWDXH != null)
                            listSedanSmokeFB1Entity[i].HC = dataFB1[i].BBXMBM.ToString();
                        if (dataFB1[i].BBXMMC != null)
                            listSedanSmokeFB1Entity[i].Project = dataFB1[i].BBXMMC.ToString();
                        if (dataFB1[i].JE.HasValue) listSedanSmokeFB1Entity[i].JE = dataFB1[i].JE.ToString();
                        listSedanSmokeFB1Entity[i].BES = BaseEntity.BaseEntityState.Select;
                    }
                }
                var rgSedanSmokeFB1 = ReportHelper.GenerateForm<SedanSmokeFB1Entity>("SedanSmokeFB1", "rgSedanSmokeFB1", dTemplate["SedanSmokeFB1"].MBNR, listSedanSmokeFB1Entity, IsReadOnly);
                // Left-aligns three cells of the generated form, addressed as "1"/"0", "1"/"5" and
                // "1"/"10". The local loader repeats the same three calls.
                rgSedanSmokeFB1.SetCellAlignment("1", "0", TextAlignment.Left);
                rgSedanSmokeFB1.SetCellAlignment("1", "5", TextAlignment.Left);
                rgSedanSmokeFB1.SetCellAlignment("1", "10", TextAlignment.Left);

                dicReportDataSource.Add("SedanSmokeFB1", rgSedanSmokeFB1);
                #endregion

                #region 批发企业卷烟批发企业销售
                // Same index-by-index overlay as above. The template must have at least
                // dataFB2.Count rows.
                var dataFB2 = ServerConfigManager.ScreenSB_XFS_YLFB2(new SB_XFS_YLFB2Entity { CZWDBH = _CZWDBH });
                var listSedanSmokeFB2Entity = ReportHelper.GetTemplate<SedanSmokeFB2Entity>("SedanSmokeFB2", dTemplate["SedanSmokeFB2"].MBNR);
                if (dataFB2 != null)
                {
                    for (int i = 0; i < dataFB2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataFB2[i].ZJ)) listSedanSmokeFB2Entity[i].ZJ = dataFB2[i].ZJ;
                        if (dataFB2[i].BBXMMC != null)
                            listSedanSmokeFB2Entity[i].Project = dataFB2[i].BBXMMC.ToString();
                        if (dataFB2[i].BBXMMC1 != null)
                            listSedanSmokeFB2Entity[i].Project1 = dataFB2[i].BBXMMC1.ToString();
                        if (dataFB2[i].JY_56.HasValue) listSedanSmokeFB2Entity[i].JY_56 = dataFB2[i].JY_56.ToString();
                        if (dataFB2[i].JY_36.HasValue) listSedanSmokeFB2Entity[i].JY_36 = dataFB2[i].JY_36.ToString();
                        if (dataFB2[i].XJS.HasValue) listSedanSmokeFB2Entity[i].XJS = dataFB2[i].XJS.ToString();
                        if (dataFB2[i].YS.HasValue) listSedanSmokeFB2Entity[i].YS = dataFB2[i].YS.ToString();
                        if (dataFB2[i].HJ.HasValue) listSedanSmokeFB2Entity[i].HJ = dataFB2[i].HJ.ToString();
                        listSedanSmokeFB2Entity[i].BES = BaseEntity.BaseEntityState.Select;
                    }
                }
                var rgSedanSmokeFB2 = ReportHelper.GenerateForm<SedanSmokeFB2Entity>("SedanSmokeFB2", "rgSedanSmokeFB2", dTemplate["SedanSmokeFB2"].MBNR, listSedanSmokeFB2Entity, IsReadOnly);
                dicReportDataSource.Add("SedanSmokeFB2", rgSedanSmokeFB2);
                #endregion

                #region 生产企业小包卷烟消费税计算表
                // This sheet's row count is not fixed by its template, unlike the sheets above.
                var dataFB3 = ServerConfigManager.ScreenSB_XFS_YLFB3(new SB_XFS_YLFB3Entity { CZWDBH = _CZWDBH });
                var listSedanSmokeFB3Entity = ReportHelper.GetTemplate<SedanSmokeFB3Entity>("SedanSmokeFB3", dTemplate["SedanSmokeFB3"].MBNR);
                if (dataFB3 != null)
                {
                    // Blank entities are appended until the list is as long as the data, so the
                    // indexing below cannot run past the end. Example: a template with 2 rows and
                    // 5 stored rows gets 3 blank rows appended, and then all 5 are filled.
                    while (listSedanSmokeFB3Entity.Count < dataFB3.Count) { listSedanSmokeFB3Entity.Add(new SedanSmokeFB3Entity()); }
                    for (int i = 0; i < dataFB3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataFB3[i].ZJ)) listSedanSmokeFB3Entity[i].ZJ = dataFB3[i].ZJ;
                        if (!string.IsNullOrEmpty(dataFB3[i].BBXMMC))
                            listSedanSmokeFB3Entity[i].Project = dataFB3[i].BBXMMC;
                        if (!string.IsNullOrEmpty(dataFB3[i].BBXMMC1))
                            listSedanSmokeFB3Entity[i].Project1 = dataFB3[i].BBXMMC1;
                        if (dataFB3[i].CL.HasValue) listSedanSmokeFB3Entity[i].CL = dataFB3[i].CL.ToString();
                        if (dataFB3[i].XL.HasValue) listSedanSmokeFB3Entity[i].XL = dataFB3[i].XL.ToString();
                        if (dataFB3[i].XSJG.HasValue) listSedanSmokeFB3Entity[i].XSJG = dataFB3[i].XSJG.ToString();
                        if (dataFB3[i].TBJG.HasValue) listSedanSmokeFB3Entity[i].TBJG = dataFB3[i].TBJG.ToString();
                        if (dataFB3[i].XFSJSJG.HasValue) listSedanSmokeFB3Entity[i].XFSJSJG = dataFB3[i].XFSJSJG.ToString();
                        if (dataFB3[i].XSE.HasValue) listSedanSmokeFB3Entity[i].XSE = dataFB3[i].XSE.ToString();
                        if (!string.IsNullOrEmpty(dataFB3[i].BZ)) listSedanSmokeFB3Entity[i].BZ = dataFB3[i].BZ;
                        listSedanSmokeFB3Entity[i].BES = BaseEntity.BaseEntityState.Select;
                    }
                }
                var rgSedanSmokeFB3 = ReportHelper.GenerateForm<SedanSmokeFB3Entity>("SedanSmokeFB3", "rgSedanSmokeFB3", dTemplate["SedanSmokeFB3"].MBNR, listSedanSmokeFB3Entity, IsReadOnly);
                // With no stored rows at all, the form's data source is emptied and the form is
                // refreshed, so the template's own rows are not shown. An empty but non-null
                // result skips this branch, and the template rows remain.
                if (dataFB3 == null)
                {
                    rgSedanSmokeFB3.DataSource.Clear();
                    rgSedanSmokeFB3.Refresh();
                }
                dicReportDataSource.Add("SedanSmokeFB3", rgSedanSmokeFB3);
                #endregion

                #region 减免税备案明细表
                // XFSCommon builds the relief filing sheet from the same _CZWDBH, dTemplate and
                // dZSPMXX. JMSBMXModelName must differ from every key added above.
                var resultJMSBMX = XFSCommon.ReportLoadingFromOralceForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate, dZSPMXX);
                dicReportDataSource.Add(JMSBMXModelName, resultJMSBMX);
                #endregion
                // The caller receives five entries, one per sheet, only when every step above
                // succeeded.
                return dicReportDataSource;
            }
            catch (Exception ex)
            {
                // Any failure is passed on to the caller, such as a missing template key or a
                // stored list longer than its template. No partial dictionary is returned.
                throw ex;
            }
        }
        /// <summary>
        /// 本地加载报表
        /// </summary>
        /// <param name="dTemplate">报表模板</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Follows the same sheet order, keys and form building as ReportLoadingFromOracle, but
            // the rows come from local BLL Screen methods. When a sheet is added or renamed, both
            // loaders have to change together.
            try
            {
                // Cleared first here too, so a switch between the two loaders does not mix their
                // registered reports.
                ReportHelper.dLoadingReports.Clear();

                var dicReportDataSource = new Dictionary<string, object>();

                #region 适用税率
                // A null result leaves the template rows as parsed, as in the server loader.
                var data = new UC_SB_XFS_YLZBBLL().ScreenUC_SB_XFS_YLZB(new UC_SB_XFS_YLZBEntity { CZWDBH = _CZWDBH });
                var listSedanSmokeZBEntity = ReportHelper.GetTemplate<SedanSmokeZBEntity>("SedanSmokeZB", dTemplate["SedanSmokeZB"].MBNR);
                if (data != null)
                {
                    for (int i = 0; i < data.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(data[i].ZJ)) listSedanSmokeZBEntity[i].ZJ = data[i].ZJ;
                        // Local values are tested against null instead of HasValue. The outcome is
                        // the same: only present values replace template text.
                        if (data[i].DESL != null) listSedanSmokeZBEntity[i].DESL = data[i].DESL.ToString();
                        if (data[i].BLSLS != null) listSedanSmokeZBEntity[i].BLSLS = data[i].BLSLS.ToString();
                        if (data[i].XSSL != null) listSedanSmokeZBEntity[i].XSSL = data[i].XSSL.ToString();
                        if (data[i].XSE != null) listSedanSmokeZBEntity[i].XSE = data[i].XSE.ToString();
                        if (data[i].YNSE != null) listSedanSmokeZBEntity[i].YNSE = data[i].YNSE.ToString();
                        listSedanSmokeZBEntity[i].BBXMBM = data[i].BBXMBM;
                        // Rows filled from local data get state Select, as in the server loader.
                        listSedanSmokeZBEntity[i].BES = BaseEntity.BaseEntityState.Select;
                    }
                }

                var rgSedanSmokeZB = ReportHelper.GenerateForm<SedanSmokeZBEntity>("SedanSmokeZB", "rgSedanSmokeZB", dTemplate["SedanSmokeZB"].MBNR, listSedanSmokeZBEntity, IsReadOnly);
                dicReportDataSource.Add("SedanSmokeZB", rgSedanSmokeZB);
                #endregion

                #region 生产企业卷烟批发企业销售
                // The template must have at least dataFB1.Count rows, because nothing pads this
                // list.
                var dataFB1 = new UC_SB_XFS_YLFB1BLL().ScreenUC_SB_XFS_YLFB1(new UC_SB_XFS_YLFB1Entity { CZWDBH = _CZWDBH });
                var listSedanSmokeFB1Entity = ReportHelper.GetTemplate<SedanSmokeFB1Entity>("SedanSmokeFB1", dTemplate["SedanSmokeFB1"].MBNR);
                if (dataFB1 != null)
                {
                    for (int i = 0; i < dataFB1.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataFB1[i].ZJ)) listSedanSmokeFB1Entity[i].ZJ = dataFB1[i].ZJ;
                        // The same CZWDXH guard as in the server loader decides whether HC takes
                        // BBXMBM.
                        if (dataFB1[i].CZWDXH != null)
                            listSedanSmokeFB1Entity[i].HC = dataFB1[i].BBXMBM.ToString();
                        if (dataFB1[i].BBXMMC != null)
                            listSedanSmokeFB1Entity[i].Project = dataFB1[i].BBXMMC.ToString();
                        if (dataFB1[i].JE != null) listSedanSmokeFB1Entity[i].JE = dataFB1[i].JE.ToString();
                        listSedanSmokeFB1Entity[i].BES = BaseEntity.BaseEntityState.Select;
                    }
                }
                var rgSedanSmokeFB1 = ReportHelper.GenerateForm<SedanSmokeFB1Entity>("SedanSmokeFB1", "rgSedanSmokeFB1", dTemplate["SedanSmokeFB1"].MBNR, listSedanSmokeFB1Entity, IsReadOnly);
                // Same three left-aligned cells as in the server loader, so both sources give the
                // same layout.
                rgSedanSmokeFB1.SetCellAlignment("1", "0", TextAlignment.Left);
                rgSedanSmokeFB1.SetCellAlignment("1", "5", TextAlignment.Left);
                rgSedanSmokeFB1.SetCellAlignment("1", "10", TextAlignment.Left);
                dicReportDataSource.Add("SedanSmokeFB1", rgSedanSmokeFB1);
                #endregion

                #region 批发企业卷烟批发企业销售
                // Local rows for this sheet are merged index by index. The template row count is
                // the upper limit.
                var dataFB2 = new UC_SB_XFS_YLFB2BLL().ScreenUC_SB_XFS_YLFB2(new UC_SB_XFS_YLFB2Entity { CZWDBH = _CZWDBH });
                var listSedanSmokeFB2Entity = ReportHelper.GetTemplate<SedanSmokeFB2Entity>("SedanSmokeFB2", dTemplate["SedanSmokeFB2"].MBNR);
                if (dataFB2 != null)
                {
                    for (int i = 0; i < dataFB2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataFB2[i].ZJ)) listSedanSmokeFB2Entity[i].ZJ = dataFB2[i].ZJ;
                        if (dataFB2[i].BBXMMC != null)
                            listSedanSmokeFB2Entity[i].Project = dataFB2[i].BBXMMC.ToString();
                        if (dataFB2[i].BBXMMC1 != null)
                            listSedanSmokeFB2Entity[i].Project1 = dataFB2[i].BBXMMC1.ToString();
                        if (dataFB2[i].JY_56 != null) listSedanSmokeFB2Entity[i].JY_56 = dataFB2[i].JY_56.ToString();
                        if (dataFB2[i].JY_36 != null) listSedanSmokeFB2Entity[i].JY_36 = dataFB2[i].JY_36.ToString();
                        if (dataFB2[i].XJS != null) listSedanSmokeFB2Entity[i].XJS = dataFB2[i].XJS.ToString();
                        if (dataFB2[i].YS != null) listSedanSmokeFB2Entity[i].YS = dataFB2[i].YS.ToString();
                        if (dataFB2[i].HJ != null) listSedanSmokeFB2Entity[i].HJ = dataFB2[i].HJ.ToString();
                        listSedanSmokeFB2Entity[i].BES = BaseEntity.BaseEntityState.Select;
                    }
                }
                var rgSedanSmokeFB2 = ReportHelper.GenerateForm<SedanSmokeFB2Entity>("SedanSmokeFB2", "rgSedanSmokeFB2", dTemplate["SedanSmokeFB2"].MBNR, listSedanSmokeFB2Entity, IsReadOnly);
                dicReportDataSource.Add("SedanSmokeFB2", rgSedanSmokeFB2);
                #endregion

                #region 生产企业小包卷烟消费税计算表
                var dataFB3 = new UC_SB_XFS_YLFB3BLL().ScreenUC_SB_XFS_YLFB3(new UC_SB_XFS_YLFB3Entity { CZWDBH = _CZWDBH });
                var listSedanSmokeFB3Entity = ReportHelper.GetTemplate<SedanSmokeFB3Entity>("SedanSmokeFB3", dTemplate["SedanSmokeFB3"].MBNR);
                if (dataFB3 != null)
                {
                    // Pads the list with blank entities so every local row has a slot, as in the
                    // server loader.
                    while (listSedanSmokeFB3Entity.Count < dataFB3.Count) { listSedanSmokeFB3Entity.Add(new SedanSmokeFB3Entity()); }
                    for (int i = 0; i < dataFB3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataFB3[i].ZJ)) listSedanSmokeFB3Entity[i].ZJ = dataFB3[i].ZJ;
                        if (!string.IsNullOrEmpty(dataFB3[i].BBXMMC))
                            listSedanSmokeFB3Entity[i].Project = dataFB3[i].BBXMMC;
                        if (!string.IsNullOrEmpty(dataFB3[i].BBXMMC1))
                            listSedanSmokeFB3Entity[i].Project1 = dataFB3[i].BBXMMC1;
                        // In the local entities, CL, TBJG, XFSJSJG and XSE are strings. They are
                        // copied as they are when non-empty, while XL and XSJG go through
                        // ToString. An empty string leaves the template value.
                        if (!string.IsNullOrEmpty(dataFB3[i].CL)) listSedanSmokeFB3Entity[i].CL = dataFB3[i].CL;
                        if (dataFB3[i].XL != null) listSedanSmokeFB3Entity[i].XL = dataFB3[i].XL.ToString();
                        if (dataFB3[i].XSJG != null) listSedanSmokeFB3Entity[i].XSJG = dataFB3[i].XSJG.ToString();
                        if (!string.IsNullOrEmpty(dataFB3[i].TBJG))
                            listSedanSmokeFB3Entity[i].TBJG = dataFB3[i].TBJG;
                        if (!string.IsNullOrEmpty(dataFB3[i].XFSJSJG))
                            listSedanSmokeFB3Entity[i].XFSJSJG = dataFB3[i].XFSJSJG;
                        if (!string.IsNullOrEmpty(dataFB3[i].XSE))
                            listSedanSmokeFB3Entity[i].XSE = dataFB3[i].XSE;
                        if (!string.IsNullOrEmpty(dataFB3[i].BZ)) listSedanSmokeFB3Entity[i].BZ = dataFB3[i].BZ;
                        listSedanSmokeFB3Entity[i].BES = BaseEntity.BaseEntityState.Select;
                    }
                }
                var rgSedanSmokeFB3 = ReportHelper.GenerateForm<SedanSmokeFB3Entity>("SedanSmokeFB3", "rgSedanSmokeFB3", dTemplate["SedanSmokeFB3"].MBNR, listSedanSmokeFB3Entity, IsReadOnly);
                // With a null local result, the sheet is shown empty instead of with template
                // rows.
                if (dataFB3 == null)
                {
                    rgSedanSmokeFB3.DataSource.Clear();
                    rgSedanSmokeFB3.Refresh();
                }

                dicReportDataSource.Add("SedanSmokeFB3", rgSedanSmokeFB3);
                #endregion

                #region 减免税备案明细表
                // The local counterpart of the relief sheet loader, called with the same
                // arguments.
                var resultJMSBMX = XFSCommon.ReportLoadingFromAccessForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate, dZSPMXX);
                dicReportDataSource.Add(JMSBMXModelName, resultJMSBMX);
                #endregion

                return dicReportDataSource;
            }
            catch (Exception ex)
            {
                // Failures reach the caller unchanged in kind, as in the server loader.
                throw ex;
            }
        }
        /// <summary>
        /// 保存卷烟适用消费税纳税申报表
        /// </summary>
        /// <returns>报表请求标识</returns>
        private string SaveReportToOracle()
        {
            // Three related records are assembled, then joined to the form data and sent in one
            // call whose string result is returned.
            try
            {
                var sb_sbzb = new SB_SBZBEntity();
                // The key comes from the selected company's tax number, PZZLDM and SSJSRQ. It
                // becomes the header ZJ, the XFS table's CZWDBH and the record's F_SBZB_ZJ, which
                // links the three records.
                var zj = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                sb_sbzb.ZJ = zj;
                // The header's SBBLB takes PZZLDM, the same code the record uses below.
                sb_sbzb.SBBLB = PZZLDM;

                var sb_xfs_bt = new SB_XFS_BTEntity();
                sb_xfs_bt.CZWDBH = zj;
                // A report with an empty _CZWDBH gets a new key: a GUID in "N" format, which is 32
                // hex digits with no hyphens, in upper case. A report that already has _CZWDBH
                // reuses it.
                if (string.IsNullOrEmpty(_CZWDBH))
                    sb_xfs_bt.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                else
                    sb_xfs_bt.F_SQZB_ZJ = _CZWDBH;
                // Company tax number and name come from App.SelectedQYXX, which must be set before
                // saving.
                sb_xfs_bt.QYSH = App.SelectedQYXX.QYSH;
                sb_xfs_bt.QYMC = App.SelectedQYXX.QYMC;
                sb_xfs_bt.SSKSRQ = SSKSRQ;
                sb_xfs_bt.SSJSRQ = SSJSRQ;
                sb_xfs_bt.TBRQ = TBRQ;
                // GXR takes the logged-in user entity's Guid, while BCR below takes YHGLGUID. GXSJ
                // and BCSJ come from two separate Common.GetServerDataTime calls.
                sb_xfs_bt.GXR = App.loginResultEntity.userEntity.Guid;
                sb_xfs_bt.GXSJ = Common.GetServerDataTime();
                sb_xfs_bt.TBZT = _TBZT;

                var sb_sbjlb = new SB_SBJLBEntity();
                // The record's ZJ and CZWDBH both equal F_SQZB_ZJ, so new and existing reports are
                // keyed by the same value used for the XFS table.
                sb_sbjlb.ZJ = sb_xfs_bt.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_xfs_bt.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = zj;
                // NSRDZDAH is taken from QYBZZD_1 of the selected company.
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlb.PZZLDM = PZZLDM;
                // PZZLDM fills both PZZLDM and SBLBDM of the record.
                sb_sbjlb.SBLBDM = PZZLDM;
                sb_sbjlb.SSSQQ = SSKSRQ;
                sb_sbjlb.SSSQZ = SSJSRQ;
                // SBZT is always set to 1 by this method, whether the report is new or existing.
                sb_sbjlb.SBZT = 1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb.BCSJ = Common.GetServerDataTime();

                // Turns the forms into server entities stamped with F_SQZB_ZJ. The returned
                // dictionary must hold every key read below, since indexing a missing key throws
                // KeyNotFoundException.
                Dictionary<string, object> dicInstances = ReportTemplateToReportOracleEntity(sb_xfs_bt.F_SQZB_ZJ);

                var saveSmokeEntity = new SaveConsumptionTaxSmokeEntity();
                saveSmokeEntity.sb_sbzbentity = sb_sbzb;
                saveSmokeEntity.sb_xfs_btentity = sb_xfs_bt;
                saveSmokeEntity.sb_sbjlb = sb_sbjlb;
                // Each array is set only when the value is a List of the expected entity type. Any
                // other value, null included, leaves that array unset on the save entity.
                if (dicInstances["SedanSmokeZB"] is List<SB_XFS_YLZBEntity>) saveSmokeEntity.listSB_XFS_YLZBEntity = (dicInstances["SedanSmokeZB"] as List<SB_XFS_YLZBEntity>).ToArray();
                if (dicInstances["SedanSmokeFB1"] is List<SB_XFS_YLFB1Entity>) saveSmokeEntity.listSB_XFS_YLFB1Entity = (dicInstances["SedanSmokeFB1"] as List<SB_XFS_YLFB1Entity>).ToArray();
                if (dicInstances["SedanSmokeFB2"] is List<SB_XFS_YLFB2Entity>) saveSmokeEntity.listSB_XFS_YLFB2Entity = (dicInstances["SedanSmokeFB2"] as List<SB_XFS_YLFB2Entity>).ToArray();
                if (dicInstances["SedanSmokeFB3"] is List<SB_XFS_YLFB3Entity>) saveSmokeEntity.listSB_XFS_YLFB3Entity = (dicInstances["SedanSmokeFB3"] as List<SB_XFS_YLFB3Entity>).ToArray();
                if (dicInstances[JMSBMXModelName] is List<SB_XFS_JMSBMXEntity>) saveSmokeEntity.listSB_XFS_JMSBMXEntity = (dicInstances[JMSBMXModelName] as List<SB_XFS_JMSBMXEntity>).ToArray();

                // The flag is true exactly when _CZWDBH is empty, the same case that made a new
                // GUID above, and false when the existing key is reused.
                if (string.IsNullOrEmpty(_CZWDBH))
                    return ServerConfigManager.SaveConsumptionTaxReportForSmoke(saveSmokeEntity, true);
                else
                    return ServerConfigManager.SaveConsumptionTaxReportForSmoke(saveSmokeEntity, false);
            }
            catch (Exception ex)
            {

                // Failures from building the entities or from the server call reach the caller. No
                // report key is returned in that case.
                throw ex;
            }
        }
        #endregion
    }
}
