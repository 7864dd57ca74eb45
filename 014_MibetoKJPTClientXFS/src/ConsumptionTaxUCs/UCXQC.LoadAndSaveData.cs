/*
 * Loads and saves the UCXQC declaration, which is made of three grids (SedanCarZB, SedanCarFB1,
 * SedanCarFB2) plus a JMSBMX detail grid. Each load method takes a template for each grid, fills
 * its rows by position from records stored under _CZWDBH, and wraps each list in a ReportDataGrid
 * under the keys XQCZB, XQCFB1, XQCFB2 and JMSBMXModelName. The two load methods differ only in
 * their source: ServerConfigManager entities with nullable values, or UC_ BLL entities whose
 * values are already strings. The save methods read the same keys back from
 * ReportTemplateToReportOracleEntity or ReportTemplateToReportAccessEntity. They build header and
 * record entities from the selected company and period, then insert when _CZWDBH is empty and
 * update otherwise.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using FabTab;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 小汽车申报主界面
    /// </summary>
    public partial class UCXQC : UserControl
    {
        #region 以标准格式读取小汽车报表数据
        /// <summary>
        /// 以标准格式读取小汽车报表数据
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Empties ReportHelper's shared dLoadingReports before any GenerateForm call, so
                // this load starts from an empty collection whatever an earlier load left there.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dResult = new Dictionary<string, object>();
                // Stored ZB rows for the current _CZWDBH. This may be null, and then the template
                // rows are shown as GetTemplate returned them.
                List<SB_XFS_XQCZBEntity> dSB_XFS_XQCZB = ServerConfigManager.ScreenSB_XFS_XQCZB(new SB_XFS_XQCZBEntity() { CZWDBH = _CZWDBH });

                #region 从模板获取报表数据，创建报表对象
                // The template decides how many rows exist. Stored rows only overwrite template
                // rows, and no rows are added.
                List<SedanCarZBEntity> SedanCarZBItemSource = ReportHelper.GetTemplate<SedanCarZBEntity>("SedanCarZB", dTemplate["SedanCarZB"].MBNR);
                if (dSB_XFS_XQCZB != null)
                {
                    // Stored row i fills template row i, so the stored list must be in template
                    // order and no longer than the template. With 5 template rows and 6 stored
                    // rows, index 5 throws ArgumentOutOfRangeException.
                    for (int i = 0; i < dSB_XFS_XQCZB.Count; i++)
                    {
                        // An empty or null ZJ keeps whatever ZJ the template row already had.
                        if (!string.IsNullOrEmpty(dSB_XFS_XQCZB[i].ZJ))
                        {
                            SedanCarZBItemSource[i].ZJ = dSB_XFS_XQCZB[i].ZJ;
                        }
                        // The stored numeric values are nullable and the grid entity holds text,
                        // so each one is converted with ToString only when it has a value. A null
                        // leaves the template's text in place.
                        if (dSB_XFS_XQCZB[i].DESL != null)
                        {
                            SedanCarZBItemSource[i].DESL = dSB_XFS_XQCZB[i].DESL.ToString();
                        }
                        if (dSB_XFS_XQCZB[i].BLSLS != null)
                        {
                            SedanCarZBItemSource[i].BLSLS = dSB_XFS_XQCZB[i].BLSLS.ToString();
                        }
                        if (dSB_XFS_XQCZB[i].XSSL != null)
                        {
                            SedanCarZBItemSource[i].XSSL = dSB_XFS_XQCZB[i].XSSL.ToString();
                        }
                        if (dSB_XFS_XQCZB[i].XSE != null)
                        {
                            SedanCarZBItemSource[i].XSE = dSB_XFS_XQCZB[i].XSE.ToString();
                        }
                        if (dSB_XFS_XQCZB[i].YNSE != null)
                        {
                            SedanCarZBItemSource[i].YNSE = dSB_XFS_XQCZB[i].YNSE.ToString();
                        }
                        // BBXMBM is copied without a check, so a null stored value replaces the
                        // template's BBXMBM on that row.
                        SedanCarZBItemSource[i].BBXMBM = dSB_XFS_XQCZB[i].BBXMBM;
                        // Marks each filled row Unchanged. Template rows past the stored count
                        // keep the state GetTemplate gave them.
                        SedanCarZBItemSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                // Builds the grid named rgXQCZB from the same template content and the filled
                // list, read-only when IsReadOnly is true.
                ReportDataGrid<SedanCarZBEntity> rgXQCZB = ReportHelper.GenerateForm<SedanCarZBEntity>("SedanCarZB", "rgXQCZB", dTemplate["SedanCarZB"].MBNR, SedanCarZBItemSource, IsReadOnly);
                // The save methods look up this same key in the dictionary returned by their
                // ReportTemplateTo methods, so renaming it here means renaming it there too.
                dResult.Add("XQCZB", rgXQCZB);
                #endregion

                #region 从模板获取报表数据，创建报表对象
                // FB1 rows are fetched with the same _CZWDBH filter as the ZB rows.
                List<SB_XFS_XQCFB1Entity> dSB_XFS_XQCFB1 = ServerConfigManager.ScreenSB_XFS_XQCFB1(new SB_XFS_XQCFB1Entity() { CZWDBH = _CZWDBH });
                // As with ZB, the template sets the row count, and stored rows are laid over it by
                // index.
                List<SedanCarFB1Entity> SedanCarFB1ItemSource = ReportHelper.GetTemplate<SedanCarFB1Entity>("SedanCarFB1", dTemplate["SedanCarFB1"].MBNR);
                if (dSB_XFS_XQCFB1 != null)
                {
                    for (int i = 0; i < dSB_XFS_XQCFB1.Count; i++)
                    {
                        // Same positional rule as the ZB loop: stored row i goes to template row
                        // i.
                        if (!string.IsNullOrEmpty(dSB_XFS_XQCFB1[i].ZJ))
                        {
                            SedanCarFB1ItemSource[i].ZJ = dSB_XFS_XQCFB1[i].ZJ;
                        }
                        // The CYC columns are nullable on this entity. Each is converted to text
                        // only when it has a value, so a null keeps the template cell.
                        if (dSB_XFS_XQCFB1[i].CYC10 != null)
                        {
                            SedanCarFB1ItemSource[i].CYC10 = dSB_XFS_XQCFB1[i].CYC10.ToString();
                        }
                        if (dSB_XFS_XQCFB1[i].CYC10_15 != null)
                        {
                            SedanCarFB1ItemSource[i].CYC10_15 = dSB_XFS_XQCFB1[i].CYC10_15.ToString();
                        }
                        if (dSB_XFS_XQCFB1[i].CYC15_20 != null)
                        {
                            SedanCarFB1ItemSource[i].CYC15_20 = dSB_XFS_XQCFB1[i].CYC15_20.ToString();
                        }
                        if (dSB_XFS_XQCFB1[i].CYC20_25 != null)
                        {
                            SedanCarFB1ItemSource[i].CYC20_25 = dSB_XFS_XQCFB1[i].CYC20_25.ToString();
                        }
                        if (dSB_XFS_XQCFB1[i].CYC25_30 != null)
                        {
                            SedanCarFB1ItemSource[i].CYC25_30 = dSB_XFS_XQCFB1[i].CYC25_30.ToString();
                        }
                        if (dSB_XFS_XQCFB1[i].CYC30_40 != null)
                        {
                            SedanCarFB1ItemSource[i].CYC30_40 = dSB_XFS_XQCFB1[i].CYC30_40.ToString();
                        }
                        if (dSB_XFS_XQCFB1[i].CYC40 != null)
                        {
                            SedanCarFB1ItemSource[i].CYC40 = dSB_XFS_XQCFB1[i].CYC40.ToString();
                        }
                        if (dSB_XFS_XQCFB1[i].ZQXSYKC != null)
                        {
                            SedanCarFB1ItemSource[i].ZQXSYKC = dSB_XFS_XQCFB1[i].ZQXSYKC.ToString();
                        }
                        // HJ is already a string here, so it is checked with IsNullOrEmpty instead
                        // of a null check. FB1 is the only grid that copies HJ.
                        if (!string.IsNullOrEmpty(dSB_XFS_XQCFB1[i].HJ))
                        {
                            SedanCarFB1ItemSource[i].HJ = dSB_XFS_XQCFB1[i].HJ;
                        }
                        // Only the first dSB_XFS_XQCFB1.Count rows are marked Unchanged.
                        SedanCarFB1ItemSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                // Grid rgXQCFB1, built from the FB1 template content and the filled list.
                ReportDataGrid<SedanCarFB1Entity> rgXQCFB1 = ReportHelper.GenerateForm<SedanCarFB1Entity>("SedanCarFB1", "rgXQCFB1", dTemplate["SedanCarFB1"].MBNR, SedanCarFB1ItemSource, IsReadOnly);
                dResult.Add("XQCFB1", rgXQCFB1);
                #endregion

                #region 从模板获取报表数据，创建报表对象
                // FB2 follows the FB1 steps except that no HJ column is copied.
                List<SB_XFS_XQCFB2Entity> dSB_XFS_XQCFB2 = ServerConfigManager.ScreenSB_XFS_XQCFB2(new SB_XFS_XQCFB2Entity() { CZWDBH = _CZWDBH });
                List<SedanCarFB2Entity> SedanCarFB2ItemSource = ReportHelper.GetTemplate<SedanCarFB2Entity>("SedanCarFB2", dTemplate["SedanCarFB2"].MBNR);
                if (dSB_XFS_XQCFB2 != null)
                {
                    for (int i = 0; i < dSB_XFS_XQCFB2.Count; i++)
                    {
                        // Stored row i overwrites template row i, so the stored list must not be
                        // longer than the template.
                        if (!string.IsNullOrEmpty(dSB_XFS_XQCFB2[i].ZJ))
                        {
                            SedanCarFB2ItemSource[i].ZJ = dSB_XFS_XQCFB2[i].ZJ;
                        }
                        if (dSB_XFS_XQCFB2[i].CYC10 != null)
                        {
                            SedanCarFB2ItemSource[i].CYC10 = dSB_XFS_XQCFB2[i].CYC10.ToString();
                        }
                        if (dSB_XFS_XQCFB2[i].CYC10_15 != null)
                        {
                            SedanCarFB2ItemSource[i].CYC10_15 = dSB_XFS_XQCFB2[i].CYC10_15.ToString();
                        }
                        if (dSB_XFS_XQCFB2[i].CYC15_20 != null)
                        {
                            SedanCarFB2ItemSource[i].CYC15_20 = dSB_XFS_XQCFB2[i].CYC15_20.ToString();
                        }
                        if (dSB_XFS_XQCFB2[i].CYC20_25 != null)
                        {
                            SedanCarFB2ItemSource[i].CYC20_25 = dSB_XFS_XQCFB2[i].CYC20_25.ToString();
                        }
                        if (dSB_XFS_XQCFB2[i].CYC25_30 != null)
                        {
                            SedanCarFB2ItemSource[i].CYC25_30 = dSB_XFS_XQCFB2[i].CYC25_30.ToString();
                        }
                        if (dSB_XFS_XQCFB2[i].CYC30_40 != null)
                        {
                            SedanCarFB2ItemSource[i].CYC30_40 = dSB_XFS_XQCFB2[i].CYC30_40.ToString();
                        }
                        if (dSB_XFS_XQCFB2[i].CYC40 != null)
                        {
                            SedanCarFB2ItemSource[i].CYC40 = dSB_XFS_XQCFB2[i].CYC40.ToString();
                        }
                        if (dSB_XFS_XQCFB2[i].ZQXSYKC != null)
                        {
                            SedanCarFB2ItemSource[i].ZQXSYKC = dSB_XFS_XQCFB2[i].ZQXSYKC.ToString();
                        }
                        // FB2 has no HJ assignment, so the HJ value from the template is kept.
                        SedanCarFB2ItemSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                // Grid rgXQCFB2, stored under XQCFB2.
                ReportDataGrid<SedanCarFB2Entity> rgXQCFB2 = ReportHelper.GenerateForm<SedanCarFB2Entity>("SedanCarFB2", "rgXQCFB2", dTemplate["SedanCarFB2"].MBNR, SedanCarFB2ItemSource, IsReadOnly);
                dResult.Add("XQCFB2", rgXQCFB2);
                #endregion

                //小汽车减免税明细
                ReportDataGrid<LiquorJMSBMXEntity> rdgZSPJMSBMX = XFSCommon.ReportLoadingFromOralceForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate, dZSPMXX);
                // The JMSBMX grid is loaded by XFSCommon from the same _CZWDBH and template set,
                // together with dZSPMXX. Dictionary.Add throws if JMSBMXModelName equals one of
                // the three keys used above.
                dResult.Add(JMSBMXModelName, rdgZSPJMSBMX);
                // The result holds four entries. Each value is a ReportDataGrid of a different
                // entity type, so callers must cast by key.
                return dResult;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region 以数据库格式读取小汽车报表数据
        /// <summary>
        /// 以数据库格式读取小汽车报表数据
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Clears the same shared ReportHelper collection as the other load method, for the
                // same reason.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dResult = new Dictionary<string, object>();
                // Same steps as ReportLoadingFromOracle, but the rows come from the UC_ BLL
                // classes instead of ServerConfigManager.
                List<UC_SB_XFS_XQCZBEntity> dUC_SB_XFS_XQCZB = new UC_SB_XFS_XQCZBBLL().ScreenUC_SB_XFS_XQCZB(new UC_SB_XFS_XQCZBEntity() { CZWDBH = _CZWDBH });

                #region 从模板获取报表数据，创建报表对象
                // The row count comes from the template, and stored rows overwrite template rows
                // by index.
                List<SedanCarZBEntity> SedanCarZBItemSource = ReportHelper.GetTemplate<SedanCarZBEntity>("SedanCarZB", dTemplate["SedanCarZB"].MBNR);
                if (dUC_SB_XFS_XQCZB != null)
                {
                    // Stored row i maps to template row i, so the stored list must not be longer
                    // than the template.
                    for (int i = 0; i < dUC_SB_XFS_XQCZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCZB[i].ZJ))
                        {
                            SedanCarZBItemSource[i].ZJ = dUC_SB_XFS_XQCZB[i].ZJ;
                        }
                        // The ZB numeric values on this entity are still nullable and go through
                        // ToString, unlike the FB columns below.
                        if (dUC_SB_XFS_XQCZB[i].DESL != null)
                        {
                            SedanCarZBItemSource[i].DESL = dUC_SB_XFS_XQCZB[i].DESL.ToString();
                        }
                        if (dUC_SB_XFS_XQCZB[i].BLSLS != null)
                        {
                            SedanCarZBItemSource[i].BLSLS = dUC_SB_XFS_XQCZB[i].BLSLS.ToString();
                        }
                        if (dUC_SB_XFS_XQCZB[i].XSSL != null)
                        {
                            SedanCarZBItemSource[i].XSSL = dUC_SB_XFS_XQCZB[i].XSSL.ToString();
                        }
                        if (dUC_SB_XFS_XQCZB[i].XSE != null)
                        {
                            SedanCarZBItemSource[i].XSE = dUC_SB_XFS_XQCZB[i].XSE.ToString();
                        }
                        if (dUC_SB_XFS_XQCZB[i].YNSE != null)
                        {
                            SedanCarZBItemSource[i].YNSE = dUC_SB_XFS_XQCZB[i].YNSE.ToString();
                        }
                        // As in the other loader, BBXMBM is copied even when null.
                        SedanCarZBItemSource[i].BBXMBM = dUC_SB_XFS_XQCZB[i].BBXMBM;
                        // Marks the filled row Unchanged. Rows past the stored count keep their
                        // template state.
                        SedanCarZBItemSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<SedanCarZBEntity> rgXQCZB = ReportHelper.GenerateForm<SedanCarZBEntity>("SedanCarZB", "rgXQCZB", dTemplate["SedanCarZB"].MBNR, SedanCarZBItemSource, IsReadOnly);
                dResult.Add("XQCZB", rgXQCZB);
                #endregion

                #region 从模板获取报表数据，创建报表对象
                // The FB1 values on this entity are strings, so they are copied as they are,
                // without conversion.
                List<UC_SB_XFS_XQCFB1Entity> dUC_SB_XFS_XQCFB1 = new UC_SB_XFS_XQCFB1BLL().ScreenUC_SB_XFS_XQCFB1(new UC_SB_XFS_XQCFB1Entity() { CZWDBH = _CZWDBH });
                List<SedanCarFB1Entity> SedanCarFB1ItemSource = ReportHelper.GetTemplate<SedanCarFB1Entity>("SedanCarFB1", dTemplate["SedanCarFB1"].MBNR);
                if (dUC_SB_XFS_XQCFB1 != null)
                {
                    for (int i = 0; i < dUC_SB_XFS_XQCFB1.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].ZJ))
                        {
                            SedanCarFB1ItemSource[i].ZJ = dUC_SB_XFS_XQCFB1[i].ZJ;
                        }
                        // An empty string counts the same as null here, so an empty CYC10 keeps
                        // the template value.
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].CYC10))
                        {
                            SedanCarFB1ItemSource[i].CYC10 = dUC_SB_XFS_XQCFB1[i].CYC10;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].CYC10_15))
                        {
                            SedanCarFB1ItemSource[i].CYC10_15 = dUC_SB_XFS_XQCFB1[i].CYC10_15;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].CYC15_20))
                        {
                            SedanCarFB1ItemSource[i].CYC15_20 = dUC_SB_XFS_XQCFB1[i].CYC15_20;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].CYC20_25))
                        {
                            SedanCarFB1ItemSource[i].CYC20_25 = dUC_SB_XFS_XQCFB1[i].CYC20_25;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].CYC25_30))
                        {
                            SedanCarFB1ItemSource[i].CYC25_30 = dUC_SB_XFS_XQCFB1[i].CYC25_30;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].CYC30_40))
                        {
                            SedanCarFB1ItemSource[i].CYC30_40 = dUC_SB_XFS_XQCFB1[i].CYC30_40;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].CYC40))
                        {
                            SedanCarFB1ItemSource[i].CYC40 = dUC_SB_XFS_XQCFB1[i].CYC40;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].ZQXSYKC))
                        {
                            SedanCarFB1ItemSource[i].ZQXSYKC = dUC_SB_XFS_XQCFB1[i].ZQXSYKC;
                        }
                        // HJ is copied only for FB1, the same as in the other loader.
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB1[i].HJ))
                        {
                            SedanCarFB1ItemSource[i].HJ = dUC_SB_XFS_XQCFB1[i].HJ;
                        }
                        // Only the rows that received stored data are marked Unchanged.
                        SedanCarFB1ItemSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<SedanCarFB1Entity> rgXQCFB1 = ReportHelper.GenerateForm<SedanCarFB1Entity>("SedanCarFB1", "rgXQCFB1", dTemplate["SedanCarFB1"].MBNR, SedanCarFB1ItemSource, IsReadOnly);
                dResult.Add("XQCFB1", rgXQCFB1);
                #endregion

                #region 从模板获取报表数据，创建报表对象
                // FB2 is read through its own BLL with the same _CZWDBH filter.
                List<UC_SB_XFS_XQCFB2Entity> dUC_SB_XFS_XQCFB2 = new UC_SB_XFS_XQCFB2BLL().ScreenUC_SB_XFS_XQCFB2(new UC_SB_XFS_XQCFB2Entity() { CZWDBH = _CZWDBH });
                List<SedanCarFB2Entity> SedanCarFB2ItemSource = ReportHelper.GetTemplate<SedanCarFB2Entity>("SedanCarFB2", dTemplate["SedanCarFB2"].MBNR);
                if (dUC_SB_XFS_XQCFB2 != null)
                {
                    for (int i = 0; i < dUC_SB_XFS_XQCFB2.Count; i++)
                    {
                        // Uses the same positional mapping and empty-string rule as FB1, with no
                        // HJ column.
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].ZJ))
                        {
                            SedanCarFB2ItemSource[i].ZJ = dUC_SB_XFS_XQCFB2[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].CYC10))
                        {
                            SedanCarFB2ItemSource[i].CYC10 = dUC_SB_XFS_XQCFB2[i].CYC10;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].CYC10_15))
                        {
                            SedanCarFB2ItemSource[i].CYC10_15 = dUC_SB_XFS_XQCFB2[i].CYC10_15;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].CYC15_20))
                        {
                            SedanCarFB2ItemSource[i].CYC15_20 = dUC_SB_XFS_XQCFB2[i].CYC15_20;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].CYC20_25))
                        {
                            SedanCarFB2ItemSource[i].CYC20_25 = dUC_SB_XFS_XQCFB2[i].CYC20_25;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].CYC25_30))
                        {
                            SedanCarFB2ItemSource[i].CYC25_30 = dUC_SB_XFS_XQCFB2[i].CYC25_30;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].CYC30_40))
                        {
                            SedanCarFB2ItemSource[i].CYC30_40 = dUC_SB_XFS_XQCFB2[i].CYC30_40;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].CYC40))
                        {
                            SedanCarFB2ItemSource[i].CYC40 = dUC_SB_XFS_XQCFB2[i].CYC40;
                        }
                        if (!string.IsNullOrEmpty(dUC_SB_XFS_XQCFB2[i].ZQXSYKC))
                        {
                            SedanCarFB2ItemSource[i].ZQXSYKC = dUC_SB_XFS_XQCFB2[i].ZQXSYKC;
                        }
                        // Marks the filled FB2 row Unchanged.
                        SedanCarFB2ItemSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<SedanCarFB2Entity> rgXQCFB2 = ReportHelper.GenerateForm<SedanCarFB2Entity>("SedanCarFB2", "rgXQCFB2", dTemplate["SedanCarFB2"].MBNR, SedanCarFB2ItemSource, IsReadOnly);
                dResult.Add("XQCFB2", rgXQCFB2);
                #endregion

                //小汽车减免税明细
                ReportDataGrid<LiquorJMSBMXEntity> rdgZSPJMSBMX = XFSCommon.ReportLoadingFromAccessForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate, dZSPMXX);
                // The JMSBMX grid is loaded through XFSCommon's Access-side counterpart, with the
                // same arguments as in the other loader.
                dResult.Add(JMSBMXModelName, rdgZSPJMSBMX);
                // Returns the same four keys as ReportLoadingFromOracle, so callers can use either
                // loader the same way.
                return dResult;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region 保存报表数据到Oracle
        /// <summary>
        /// 把报表数据存储到Oracle
        /// </summary>
        private string SaveReportToOracle()
        {
            try
            {
                // The SB_SBZB key comes from GetApplyKey over company tax id, PZZLDM and SSJSRQ.
                // The same company, type and period give the same key on every save.
                SB_SBZBEntity dApp = new SB_SBZBEntity();
                dApp.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                dApp.SBBLB = PZZLDM;

                SB_XFS_BTEntity dModel = new SB_XFS_BTEntity();
                // The header's CZWDBH links it to that SB_SBZB key.
                dModel.CZWDBH = dApp.ZJ;
                // An empty _CZWDBH is treated as a new report. Its F_SQZB_ZJ is a new GUID in "N"
                // format, which gives 32 hex digits without hyphens, made upper case.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    dModel.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    // An existing report keeps its key, so the update below targets the same
                    // records.
                    dModel.F_SQZB_ZJ = _CZWDBH;
                }
                dModel.QYSH = App.SelectedQYXX.QYSH;
                dModel.QYMC = App.SelectedQYXX.QYMC;
                dModel.SSKSRQ = SSKSRQ;
                dModel.SSJSRQ = SSJSRQ;
                dModel.TBRQ = TBRQ;
                // GXR comes from userEntity.Guid, while BCR below comes from YHGLGUID.
                dModel.GXR = App.loginResultEntity.userEntity.Guid;
                dModel.GXSJ = Common.GetServerDataTime();
                dModel.TBZT = _TBZT;

                // The record row reuses F_SQZB_ZJ as both its ZJ and its CZWDBH, and points to the
                // SB_SBZB key through F_SBZB_ZJ.
                SB_SBJLBEntity dSB_SBJLB = new SB_SBJLBEntity();
                dSB_SBJLB.ZJ = dModel.F_SQZB_ZJ;
                dSB_SBJLB.CZWDBH = dModel.F_SQZB_ZJ;
                dSB_SBJLB.F_SBZB_ZJ = dApp.ZJ;
                dSB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                dSB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                dSB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                dSB_SBJLB.PZZLDM = PZZLDM;
                dSB_SBJLB.SBLBDM = PZZLDM;
                dSB_SBJLB.SSSQQ = SSKSRQ;
                dSB_SBJLB.SSSQZ = SSJSRQ;
                dSB_SBJLB.SBZT = 1;
                dSB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                dSB_SBJLB.BCSJ = Common.GetServerDataTime();

                // The grid data is converted into entities keyed by F_SQZB_ZJ, so the detail rows
                // share the header's key. This must run after F_SQZB_ZJ is chosen.
                Dictionary<string, object> rg = ReportTemplateToReportOracleEntity(dModel.F_SQZB_ZJ);
                SaveConsumptionTaxLittleCarEntity ds = new SaveConsumptionTaxLittleCarEntity();
                ds.sb_sbzbentity = dApp;
                ds.sb_xfs_btentity = dModel;
                ds.sb_sbjlb = dSB_SBJLB;
                // Each list is sent only when the converter returned that exact list type. A null
                // or other type leaves the matching field unset. A missing key throws
                // KeyNotFoundException.
                if (rg["XQCZB"] is List<SB_XFS_XQCZBEntity>)
                {
                    // The lists are turned into arrays before they are attached to the save
                    // entity.
                    ds.listUC_SB_XFS_XQCZBEntity = (rg["XQCZB"] as List<SB_XFS_XQCZBEntity>).ToArray();
                }
                if (rg["XQCFB1"] is List<SB_XFS_XQCFB1Entity>)
                {
                    ds.listUC_SB_XFS_XQCFB1Entity = (rg["XQCFB1"] as List<SB_XFS_XQCFB1Entity>).ToArray();
                }
                if (rg["XQCFB2"] is List<SB_XFS_XQCFB2Entity>)
                {
                    ds.listUC_SB_XFS_XQCFB2Entity = (rg["XQCFB2"] as List<SB_XFS_XQCFB2Entity>).ToArray();
                }
                //小汽车减免税明细
                if (rg[JMSBMXModelName] is List<SB_XFS_JMSBMXEntity>)
                {
                    ds.listSB_XFS_JMSBMXEntity = (rg[JMSBMXModelName] as List<SB_XFS_JMSBMXEntity>).ToArray();
                }
                // The flag is true for a new report and false for an update, and it follows the
                // same _CZWDBH test used to choose the key.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return ServerConfigManager.SaveConsumptionTaxReportForLittleCar(ds, true);
                }
                else
                {
                    return ServerConfigManager.SaveConsumptionTaxReportForLittleCar(ds, false);
                }
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region 保存报表数据到Access
        /// <summary>
        /// 把报表数据存储到Access
        /// 返回操作结果
        /// </summary>
        /// <param name="oracleCZWDBH">存储位置=Oracle时，表示从SB_SBZB返回的报表ID</param>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                //存储区域
                int? nStorageLocation = App.dStorageLocation[typeof(UCXQC).ToString()];
                // Builds the same SB_SBZB key as SaveReportToOracle, so both saves agree for the
                // same company, type and period.
                UC_SB_SBZBEntity dUC_SB_SBZB = new UC_SB_SBZBEntity();
                dUC_SB_SBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                dUC_SB_SBZB.SBBLB = PZZLDM;

                UC_SB_XFS_BTEntity dModel = new UC_SB_XFS_BTEntity();
                dModel.CZWDBH = dUC_SB_SBZB.ZJ;
                // When the setting is 3 and a key is passed in, that key becomes F_SQZB_ZJ, so
                // these records carry the key given by the caller instead of a new or existing
                // one.
                if (nStorageLocation.HasValue &&
                    nStorageLocation == 3 &&
                    !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    dModel.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    // Otherwise the choice matches SaveReportToOracle: a new GUID for a new
                    // report, or _CZWDBH for an existing one.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        dModel.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        dModel.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                dModel.QYSH = App.SelectedQYXX.QYSH;
                dModel.QYMC = App.SelectedQYXX.QYMC;
                dModel.SSKSRQ = SSKSRQ;
                dModel.SSJSRQ = SSJSRQ;
                dModel.TBRQ = TBRQ;
                dModel.GXR = App.loginResultEntity.userEntity.Guid;
                dModel.GXSJ = Common.GetServerDataTime();
                dModel.TBZT = _TBZT;

                // Converts the grids to UC_ entities keyed by the chosen F_SQZB_ZJ, using the same
                // four keys as the loaders.
                Dictionary<string, object> rg = ReportTemplateToReportAccessEntity(dModel.F_SQZB_ZJ);

                SaveUCConsumptionTaxLittleCarEntity dSU = new SaveUCConsumptionTaxLittleCarEntity();
                dSU.uc_sb_sbzbentity = dUC_SB_SBZB;
                dSU.uc_sb_xfs_btentity = dModel;
                // Unlike the other save method, the lists are attached as they are, without
                // ToArray.
                if (rg["XQCZB"] is List<UC_SB_XFS_XQCZBEntity>)
                {
                    dSU.listUC_SB_XFS_XQCZBEntity = rg["XQCZB"] as List<UC_SB_XFS_XQCZBEntity>;
                }
                if (rg["XQCFB1"] is List<UC_SB_XFS_XQCFB1Entity>)
                {
                    dSU.listUC_SB_XFS_XQCFB1Entity = rg["XQCFB1"] as List<UC_SB_XFS_XQCFB1Entity>;
                }
                if (rg["XQCFB2"] is List<UC_SB_XFS_XQCFB2Entity>)
                {
                    dSU.listUC_SB_XFS_XQCFB2Entity = rg["XQCFB2"] as List<UC_SB_XFS_XQCFB2Entity>;
                }
                //小汽车减免税明细
                if (rg[JMSBMXModelName] is List<UC_SB_XFS_JMSBMXEntity>)
                {
                    dSU.listUC_SB_XFS_JMSBMX = rg[JMSBMXModelName] as List<UC_SB_XFS_JMSBMXEntity>;
                }

                // Holds the BLL result, which this method returns on both paths.
                string strResult = null;

                // Insert or update still depends only on _CZWDBH, even when the key came from
                // oracleCZWDBH.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    strResult = new UC_XFSSaveReportBLL().SaveConsumptionTaxReportForLittleCar(dSU, true);
                }
                else
                {
                    strResult = new UC_XFSSaveReportBLL().SaveConsumptionTaxReportForLittleCar(dSU, false);
                }

                // Same condition as the key choice above. In that case the method returns here,
                // and no SB_SBJLB record is written.
                if (nStorageLocation.HasValue &&
                    nStorageLocation == 3 &&
                    !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    return strResult;
                }
                // Otherwise an SB_SBJLB record is built with the same fields as in
                // SaveReportToOracle, keyed by F_SQZB_ZJ.
                SB_SBJLBEntity dSrc = new SB_SBJLBEntity();
                dSrc.ZJ = dModel.F_SQZB_ZJ;
                dSrc.CZWDBH = dModel.F_SQZB_ZJ;
                dSrc.F_SBZB_ZJ = dUC_SB_SBZB.ZJ;
                dSrc.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                dSrc.NSRSBH = App.SelectedQYXX.QYSH;
                dSrc.NSRMC = App.SelectedQYXX.QYMC;
                dSrc.PZZLDM = PZZLDM;
                dSrc.SBLBDM = PZZLDM;
                dSrc.SSSQQ = SSKSRQ;
                dSrc.SSSQZ = SSJSRQ;
                dSrc.SBZT = 1;
                dSrc.BCR = App.loginResultEntity.YHGLGUID;
                dSrc.BCSJ = Common.GetServerDataTime();
                // Uses the same new-or-existing test as the save call above, sent through
                // ServerConfigManager. A failure is rethrown after the local save has already run.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    //插入SBJLB记录
                    ServerConfigManager.InsertSB_SBJLB(dSrc);
                }
                else
                {
                    //更新SBJLB记录
                    ServerConfigManager.UpdateSB_SBJLB(dSrc);
                }
                // Returns the result of the UC_XFSSaveReportBLL save. The SB_SBJLB insert or
                // update call gives nothing back to this method.
                return strResult;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
