/*
 * Loads five consumption tax report grids for the current document number _CZWDBH and returns them
 * in a dictionary keyed by report name. One loader reads rows through the server service methods,
 * the other through the local BLL classes. For each of the first four reports, both loaders fetch
 * rows filtered by _CZWDBH and take a row list built from that report's template in dTemplate.
 * They copy each fetched field that has a value onto the row at the same position, mark that row
 * NoModified, and pass the list to ReportHelper.GenerateForm to build the grid. The JMSBMX report
 * is built by XFSCommon from the class fields JMSBMXModelName and dZSPMXX. Each loader first
 * clears the ReportHelper-wide dLoadingReports, so a load resets whatever an earlier load of
 * either source left there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using TLFB1Model = Mibeto.KJPT.ClientEntity.M_SB_XFS_TLFB1Entity;
using TLFB2Model = Mibeto.KJPT.ClientEntity.M_SB_XFS_TLFB2Entity;
using TLZBMX1Model = Mibeto.KJPT.ClientEntity.M_SB_XFS_TLZBMX1Entity;
using TLZBMX2Model = Mibeto.KJPT.ClientEntity.M_SB_XFS_TLZBMX2Entity;
using JMSBMXModel = Mibeto.KJPT.ClientEntity.LiquorJMSBMXEntity;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    ///消费税纳税申报报表填写
    /// </summary>
    public partial class UCTL : UserControl
    {
        #region 访问ORACLE数据操作
        /**
         * 从Oracle中加载报表数据
         */
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Server-backed loader. dTemplate must hold entries for M_SB_XFS_TLFB1,
            // M_SB_XFS_TLFB2, M_SB_XFS_TLZBMX1 and M_SB_XFS_TLZBMX2, because each is read by
            // indexer and a missing key throws KeyNotFoundException into the catch below.
            // IsReadOnly is passed unchanged to every GenerateForm call.
            try
            {
                // Done before any grid is generated, so this load starts with an empty
                // dLoadingReports.
                ReportHelper.dLoadingReports.Clear();
                // Maps each report name to its ReportDataGrid, typed as object because the five
                // grids use different row model types.
                Dictionary<string, object> d = new Dictionary<string, object>();

                #region M_SB_XFS_TLFB1
                //从服务器取数据
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_TLFB1Entity> EntityReport_TLFB1 = ScreenSB_XFS_TLFB1(new Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_TLFB1Entity { CZWDBH = _CZWDBH });

                //对Entity赋值并初始化
                List<TLFB1Model> ListReport_TLFB1 = ReportHelper.GetTemplate<TLFB1Model>("M_SB_XFS_TLFB1", dTemplate["M_SB_XFS_TLFB1"].MBNR);
                // When the fetch returns null the copy is skipped and the grid is built from the
                // template rows; the check after GenerateForm then empties it.
                if (EntityReport_TLFB1 != null)
                {
                    //预留服务端可能返回一条，无界面对应的数据做显示
                    while (ListReport_TLFB1.Count < EntityReport_TLFB1.Count)
                        ListReport_TLFB1.Add(new TLFB1Model());

                    // Fetched rows are matched to template rows by position alone, so fetched row
                    // i overwrites template row i. With 3 template rows and 4 fetched rows, the
                    // padding above appends one blank TLFB1Model, and row 3 holds only server
                    // data. With 5 template rows and 2 fetched, rows 2 to 4 keep their template
                    // content.
                    for (int i = 0; i < EntityReport_TLFB1.Count; i++)
                    {
                        // Fields are copied only when the server supplies a value (non-null, or
                        // non-empty for strings), so a missing value leaves the template's text
                        // instead of blanking it. This value is turned into text with ToString
                        // because the row model holds BQJMSE as a string.
                        if (EntityReport_TLFB1[i].BQJMSE != null)
                            ListReport_TLFB1[i].BQJMSE = EntityReport_TLFB1[i].BQJMSE.ToString();

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].BQJMSL))
                            ListReport_TLFB1[i].BQJMSL = EntityReport_TLFB1[i].BQJMSL;

                        if (EntityReport_TLFB1[i].BQJMXSE != null)
                            ListReport_TLFB1[i].BQJMXSE = EntityReport_TLFB1[i].BQJMXSE.ToString();

                        // The server's CZWDXH becomes the grid row's ID.
                        if ((int?)EntityReport_TLFB1[i].CZWDXH != null)
                            ListReport_TLFB1[i].ID = (int?)EntityReport_TLFB1[i].CZWDXH;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].SYSL))
                            ListReport_TLFB1[i].SYSL = EntityReport_TLFB1[i].SYSL;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].XM))
                            ListReport_TLFB1[i].XM = EntityReport_TLFB1[i].XM;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].ZJ))
                            ListReport_TLFB1[i].ZJ = EntityReport_TLFB1[i].ZJ;

                        // Every row at a fetched position is marked NoModified, even if none of
                        // its fields was copied. Rows beyond the fetched count keep whatever state
                        // the template gave them.
                        ListReport_TLFB1[i].BES = BaseEntity.BaseEntityState.NoModified;
                    }
                }
                //Grid模板
                ReportDataGrid<TLFB1Model> LReport1 = ReportHelper.GenerateForm<TLFB1Model>("M_SB_XFS_TLFB1", "MSBTLFB1", dTemplate["M_SB_XFS_TLFB1"].MBNR, ListReport_TLFB1, IsReadOnly);
                // With no fetched rows, the generated grid's data source is cleared and refreshed,
                // so TLFB1 shows no rows rather than the template's default ones. TLFB2 and
                // TLZBMX2 below have no such step and keep their template rows when nothing is
                // fetched.
                if (EntityReport_TLFB1 == null || EntityReport_TLFB1.Count == 0)
                {
                    LReport1.DataSource.Clear();
                    LReport1.Refresh();
                }
                // d.Add throws on a repeated key; each report is added once under its own name.
                d.Add("M_SB_XFS_TLFB1", LReport1);
                #endregion

                #region M_SB_XFS_TLFB2
                //从服务器取数据
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_TLFB2Entity> EntityReport_TLFB2 = ScreenSB_XFS_TLFB2(new Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_TLFB2Entity { CZWDBH = _CZWDBH });

                //对Entity赋值并初始化
                List<TLFB2Model> ListReport_TLFB2 = ReportHelper.GetTemplate<TLFB2Model>("M_SB_XFS_TLFB2", dTemplate["M_SB_XFS_TLFB2"].MBNR);
                if (EntityReport_TLFB2 != null)
                {
                    // TLFB2 has no padding step, so this loop relies on the template list having
                    // at least as many rows as the server returns.
                    for (int i = 0; i < EntityReport_TLFB2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(EntityReport_TLFB2[i].FJMSTL))
                            ListReport_TLFB2[i].FJMSTL = EntityReport_TLFB2[i].FJMSTL;

                        if ((int?)EntityReport_TLFB2[i].CZWDXH != null)
                            ListReport_TLFB2[i].ID = (int?)EntityReport_TLFB2[i].CZWDXH;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB2[i].JMSTL))
                            ListReport_TLFB2[i].JMSTL = EntityReport_TLFB2[i].JMSTL;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB2[i].XM))
                            ListReport_TLFB2[i].XM = EntityReport_TLFB2[i].XM;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB2[i].ZJ))
                            ListReport_TLFB2[i].ZJ = EntityReport_TLFB2[i].ZJ;

                        ListReport_TLFB2[i].BES = BaseEntity.BaseEntityState.NoModified;
                    }
                }
                //Grid模板
                ReportDataGrid<TLFB2Model> LReport2 = ReportHelper.GenerateForm<TLFB2Model>("M_SB_XFS_TLFB2", "MSBTLFB2", dTemplate["M_SB_XFS_TLFB2"].MBNR, ListReport_TLFB2, IsReadOnly);
                d.Add("M_SB_XFS_TLFB2", LReport2);
                #endregion

                #region M_SB_XFS_TLZBMX1
                //从服务器取数据
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_TLZBMX1Entity> EntityReport_TLZBMX1 = ScreenSB_XFS_TLZBMX1(new Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_TLZBMX1Entity { CZWDBH = _CZWDBH });

                //对Entity赋值并初始化
                List<TLZBMX1Model> ListReport_TLZBMX1 = ReportHelper.GetTemplate<TLZBMX1Model>("M_SB_XFS_TLZBMX1", dTemplate["M_SB_XFS_TLZBMX1"].MBNR);
                // Same padding and positional merge as TLFB1: fetched rows beyond the template
                // length get fresh TLZBMX1Model rows appended before the copy.
                if (EntityReport_TLZBMX1 != null)
                {
                    //预留服务端可能返回一条，无界面对应的数据做显示
                    while (ListReport_TLZBMX1.Count < EntityReport_TLZBMX1.Count)
                        ListReport_TLZBMX1.Add(new TLZBMX1Model());

                    for (int i = 0; i < EntityReport_TLZBMX1.Count; i++)
                    {
                        if ((int?)EntityReport_TLZBMX1[i].CZWDXH != null)
                            ListReport_TLZBMX1[i].ID = (int?)EntityReport_TLZBMX1[i].CZWDXH;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].SYSL))
                            ListReport_TLZBMX1[i].SYSL = EntityReport_TLZBMX1[i].SYSL;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].XM))
                            ListReport_TLZBMX1[i].XM = EntityReport_TLZBMX1[i].XM;

                        if (EntityReport_TLZBMX1[i].XSE != null)
                            ListReport_TLZBMX1[i].XSE = EntityReport_TLZBMX1[i].XSE.ToString();

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].XSSL))
                            ListReport_TLZBMX1[i].XSSL = EntityReport_TLZBMX1[i].XSSL;

                        //Oracle中YNSE为number类型，不允许为空串
                        if (EntityReport_TLZBMX1[i].YNSE != null)
                            ListReport_TLZBMX1[i].YNSE = EntityReport_TLZBMX1[i].YNSE.ToString();
                        
                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].ZJ))
                            ListReport_TLZBMX1[i].ZJ = EntityReport_TLZBMX1[i].ZJ;

                        // BBXMBM is copied without a check, so a null from the server replaces
                        // what the template row had; unlike the other fields it always follows the
                        // fetched row.
                        ListReport_TLZBMX1[i].BBXMBM = EntityReport_TLZBMX1[i].BBXMBM;
                        ListReport_TLZBMX1[i].BES = BaseEntity.BaseEntityState.NoModified;
                    }
                }

                //Grid模板
                ReportDataGrid<TLZBMX1Model> LReport3 = ReportHelper.GenerateForm<TLZBMX1Model>("M_SB_XFS_TLZBMX1", "MSBTLZBMX1", dTemplate["M_SB_XFS_TLZBMX1"].MBNR, ListReport_TLZBMX1, IsReadOnly);
                // As for TLFB1, a null or empty fetch leaves this grid with no rows instead of the
                // template's defaults.
                if (EntityReport_TLZBMX1 == null || EntityReport_TLZBMX1.Count == 0)
                {
                    LReport3.DataSource.Clear();
                    LReport3.Refresh();
                }
                d.Add("M_SB_XFS_TLZBMX1", LReport3);
                #endregion

                #region M_SB_XFS_TLZBMX2
                //从服务器取数据
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_TLZBMX2Entity> EntityReport_TLZBMX2 = ScreenSB_XFS_TLZBMX2(new Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_TLZBMX2Entity { CZWDBH = _CZWDBH });

                //对Entity赋值并初始化
                List<TLZBMX2Model> ListReport_TLZBMX2 = ReportHelper.GetTemplate<TLZBMX2Model>("M_SB_XFS_TLZBMX2", dTemplate["M_SB_XFS_TLZBMX2"].MBNR);
                if (EntityReport_TLZBMX2 != null)
                {
                    for (int i = 0; i < EntityReport_TLZBMX2.Count; i++)
                    {
                        // Like TLFB2, this report is not padded, so the template list must be at
                        // least as long as the fetched list.
                        if ((int?)EntityReport_TLZBMX2[i].CZWDXH != null)
                            ListReport_TLZBMX2[i].ID = (int?)EntityReport_TLZBMX2[i].CZWDXH;

                        // NR is turned into text with ToString only when the server value is
                        // non-null.
                        if (EntityReport_TLZBMX2[i].NR != null)
                            ListReport_TLZBMX2[i].NR = EntityReport_TLZBMX2[i].NR.ToString();

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX2[i].XM))
                            ListReport_TLZBMX2[i].XM = EntityReport_TLZBMX2[i].XM;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX2[i].ZJ))
                            ListReport_TLZBMX2[i].ZJ = EntityReport_TLZBMX2[i].ZJ;

                        ListReport_TLZBMX2[i].BES = BaseEntity.BaseEntityState.NoModified;
                    }
                }
                //Grid模板
                ReportDataGrid<TLZBMX2Model> LReport4 = ReportHelper.GenerateForm<TLZBMX2Model>("M_SB_XFS_TLZBMX2", "MSBTLZBMX2", dTemplate["M_SB_XFS_TLZBMX2"].MBNR, ListReport_TLZBMX2, IsReadOnly);
                d.Add("M_SB_XFS_TLZBMX2", LReport4);
                #endregion

                #region M_SB_XFS_JMSBMX
                // JMSBMX is handed to XFSCommon with the document number, the report key
                // JMSBMXModelName, the same templates and the class field dZSPMXX, and comes back
                // as a finished grid stored under that key.
                ReportDataGrid<JMSBMXModel> LReport5 = XFSCommon.ReportLoadingFromOralceForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate, dZSPMXX);
                d.Add(JMSBMXModelName, LReport5);
                #endregion

                // Holds one grid per report: the four literal keys plus JMSBMXModelName.
                return d;
            }
            catch (Exception ex)
            {
                // Any failure, from a missing template key to a failed fetch, is passed back to
                // the caller, so no partly filled dictionary is returned.
                throw ex;
            }
        }
        #endregion


        #region 访问ACCESS数据操作
        /**
         * 从Access中加载报表数据
         */
        private Dictionary<string, object> ReportLoadingFromAccess(
            bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Local-data counterpart of ReportLoadingFromOracle, with the same parameters, keys
            // and grids. Rows come from the UC_SB_XFS_* BLL classes, whose fields are already
            // strings, so fields are checked with IsNullOrEmpty and need no ToString.
            try
            {
                // Cleared for the same reason as in the server loader, before any grid of this
                // load is generated.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> d = new Dictionary<string, object>();

                #region M_SB_XFS_TLFB1
                // A new BLL object is created for this single query, filtered by _CZWDBH.
                List<UC_SB_XFS_TLFB1Entity> EntityReport_TLFB1 =
                    new UC_SB_XFS_TLFB1BLL().ScreenUC_SB_XFS_TLFB1(new UC_SB_XFS_TLFB1Entity { CZWDBH = _CZWDBH });

                //对Entity赋值并初始化
                List<TLFB1Model> ListReport_TLFB1 = ReportHelper.GetTemplate<TLFB1Model>("M_SB_XFS_TLFB1", dTemplate["M_SB_XFS_TLFB1"].MBNR);
                if (EntityReport_TLFB1 != null)
                {
                    //预留服务端可能返回一条，无界面对应的数据做显示
                    while (ListReport_TLFB1.Count < EntityReport_TLFB1.Count)
                        ListReport_TLFB1.Add(new TLFB1Model());

                    for (int i = 0; i < EntityReport_TLFB1.Count; i++)
                    {
                        // BQJMSE arrives here as a string, and an empty string is skipped just as
                        // a null is on the server side, so the template text stays.
                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].BQJMSE))
                            ListReport_TLFB1[i].BQJMSE = EntityReport_TLFB1[i].BQJMSE;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].BQJMSL))
                            ListReport_TLFB1[i].BQJMSL = EntityReport_TLFB1[i].BQJMSL;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].BQJMXSE))
                            ListReport_TLFB1[i].BQJMXSE = EntityReport_TLFB1[i].BQJMXSE;

                        // CZWDXH is converted with Convert.ToInt32, so a stored 7 gives ID 7. A
                        // value that Convert.ToInt32 cannot handle throws and ends in the catch
                        // below.
                        if (EntityReport_TLFB1[i].CZWDXH != null)
                            ListReport_TLFB1[i].ID = Convert.ToInt32(EntityReport_TLFB1[i].CZWDXH);

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].SYSL))
                            ListReport_TLFB1[i].SYSL = EntityReport_TLFB1[i].SYSL;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].XM))
                            ListReport_TLFB1[i].XM = EntityReport_TLFB1[i].XM;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB1[i].ZJ))
                            ListReport_TLFB1[i].ZJ = EntityReport_TLFB1[i].ZJ;

                        ListReport_TLFB1[i].BES = BaseEntity.BaseEntityState.NoModified;
                    }
                }

                //Grid模板
                ReportDataGrid<TLFB1Model> LReport1 = ReportHelper.GenerateForm<TLFB1Model>("M_SB_XFS_TLFB1", "MSBTLFB1", dTemplate["M_SB_XFS_TLFB1"].MBNR, ListReport_TLFB1, IsReadOnly);
                // Same empty-result rule as the server loader: no local rows means an empty TLFB1
                // grid rather than template rows.
                if (EntityReport_TLFB1 == null || EntityReport_TLFB1.Count == 0)
                {
                    LReport1.DataSource.Clear();
                    LReport1.Refresh();
                }
                d.Add("M_SB_XFS_TLFB1", LReport1);
                #endregion

                #region M_SB_XFS_TLFB2
                List<UC_SB_XFS_TLFB2Entity> EntityReport_TLFB2 =
                    new UC_SB_XFS_TLFB2BLL().ScreenUC_SB_XFS_TLFB2(new UC_SB_XFS_TLFB2Entity { CZWDBH = _CZWDBH });

                //对Entity赋值并初始化
                List<TLFB2Model> ListReport_TLFB2 = ReportHelper.GetTemplate<TLFB2Model>("M_SB_XFS_TLFB2", dTemplate["M_SB_XFS_TLFB2"].MBNR);
                if (EntityReport_TLFB2 != null)
                {
                    // No padding here either, so the local TLFB2 rows must not outnumber the
                    // template rows.
                    for (int i = 0; i < EntityReport_TLFB2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(EntityReport_TLFB2[i].FJMSTL))
                            ListReport_TLFB2[i].FJMSTL = EntityReport_TLFB2[i].FJMSTL;

                        if (EntityReport_TLFB2[i].CZWDXH != null)
                            ListReport_TLFB2[i].ID = Convert.ToInt32(EntityReport_TLFB2[i].CZWDXH);

                        if (!string.IsNullOrEmpty(EntityReport_TLFB2[i].JMSTL))
                            ListReport_TLFB2[i].JMSTL = EntityReport_TLFB2[i].JMSTL;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB2[i].XM))
                            ListReport_TLFB2[i].XM = EntityReport_TLFB2[i].XM;

                        if (!string.IsNullOrEmpty(EntityReport_TLFB2[i].ZJ))
                            ListReport_TLFB2[i].ZJ = EntityReport_TLFB2[i].ZJ;

                        ListReport_TLFB2[i].BES = BaseEntity.BaseEntityState.NoModified;
                    }
                }
                //Grid模板
                ReportDataGrid<TLFB2Model> LReport2 = ReportHelper.GenerateForm<TLFB2Model>("M_SB_XFS_TLFB2", "MSBTLFB2", dTemplate["M_SB_XFS_TLFB2"].MBNR, ListReport_TLFB2, IsReadOnly);
                d.Add("M_SB_XFS_TLFB2", LReport2);
                #endregion

                #region M_SB_XFS_TLZBMX1
                List<UC_SB_XFS_TLZBMX1Entity> EntityReport_TLZBMX1 =
                    new UC_SB_XFS_TLZBMX1BLL().ScreenUC_SB_XFS_TLZBMX1(new UC_SB_XFS_TLZBMX1Entity { CZWDBH = _CZWDBH });

                //对Entity赋值并初始化
                List<TLZBMX1Model> ListReport_TLZBMX1 = ReportHelper.GetTemplate<TLZBMX1Model>("M_SB_XFS_TLZBMX1", dTemplate["M_SB_XFS_TLZBMX1"].MBNR);
                if (EntityReport_TLZBMX1 != null)
                {
                    //预留服务端可能返回一条，无界面对应的数据做显示
                    while (ListReport_TLZBMX1.Count < EntityReport_TLZBMX1.Count)
                        ListReport_TLZBMX1.Add(new TLZBMX1Model());

                    for (int i = 0; i < EntityReport_TLZBMX1.Count; i++)
                    {
                        // Same conversion of CZWDXH into the row ID as for TLFB1.
                        if (EntityReport_TLZBMX1[i].CZWDXH != null)
                            ListReport_TLZBMX1[i].ID = Convert.ToInt32(EntityReport_TLZBMX1[i].CZWDXH);

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].SYSL))
                            ListReport_TLZBMX1[i].SYSL = EntityReport_TLZBMX1[i].SYSL;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].XM))
                            ListReport_TLZBMX1[i].XM = EntityReport_TLZBMX1[i].XM;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].XSE))
                            ListReport_TLZBMX1[i].XSE = EntityReport_TLZBMX1[i].XSE;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].XSSL))
                            ListReport_TLZBMX1[i].XSSL = EntityReport_TLZBMX1[i].XSSL;

                        // YNSE is skipped when empty here, as the server loader skips it when
                        // null, so in both paths a missing amount leaves the template value.
                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].YNSE))
                            ListReport_TLZBMX1[i].YNSE = EntityReport_TLZBMX1[i].YNSE;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX1[i].ZJ))
                            ListReport_TLZBMX1[i].ZJ = EntityReport_TLZBMX1[i].ZJ;

                        // As on the server side, BBXMBM is copied even when null or empty.
                        ListReport_TLZBMX1[i].BBXMBM = EntityReport_TLZBMX1[i].BBXMBM;
                        ListReport_TLZBMX1[i].BES = BaseEntity.BaseEntityState.NoModified;
                    }
                }

                //Grid模板
                ReportDataGrid<TLZBMX1Model> LReport3 = ReportHelper.GenerateForm<TLZBMX1Model>("M_SB_XFS_TLZBMX1", "MSBTLZBMX1", dTemplate["M_SB_XFS_TLZBMX1"].MBNR, ListReport_TLZBMX1, IsReadOnly);
                // Clears the TLZBMX1 grid when nothing was read locally, matching the server
                // loader.
                if (EntityReport_TLZBMX1 == null || EntityReport_TLZBMX1.Count == 0)
                {
                    LReport3.DataSource.Clear();
                    LReport3.Refresh();
                }
                d.Add("M_SB_XFS_TLZBMX1", LReport3);
                #endregion

                #region M_SB_XFS_TLZBMX2
                List<UC_SB_XFS_TLZBMX2Entity> EntityReport_TLZBMX2 =
                    new UC_SB_XFS_TLZBMX2BLL().ScreenUC_SB_XFS_TLZBMX2(
                    new UC_SB_XFS_TLZBMX2Entity { CZWDBH = _CZWDBH });

                //对Entity赋值并初始化
                List<TLZBMX2Model> ListReport_TLZBMX2 = ReportHelper.GetTemplate<TLZBMX2Model>("M_SB_XFS_TLZBMX2", dTemplate["M_SB_XFS_TLZBMX2"].MBNR);
                if (EntityReport_TLZBMX2 != null)
                {
                    for (int i = 0; i < EntityReport_TLZBMX2.Count; i++)
                    {
                        // The local TLZBMX2 list must also fit inside the template list, since
                        // there is no padding before this loop.
                        if (EntityReport_TLZBMX2[i].CZWDXH != null)
                            ListReport_TLZBMX2[i].ID = Convert.ToInt32(EntityReport_TLZBMX2[i].CZWDXH);

                        // NR is already text locally, so it is checked with IsNullOrEmpty rather
                        // than a null check and ToString.
                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX2[i].NR))
                            ListReport_TLZBMX2[i].NR = EntityReport_TLZBMX2[i].NR;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX2[i].XM))
                            ListReport_TLZBMX2[i].XM = EntityReport_TLZBMX2[i].XM;

                        if (!string.IsNullOrEmpty(EntityReport_TLZBMX2[i].ZJ))
                            ListReport_TLZBMX2[i].ZJ = EntityReport_TLZBMX2[i].ZJ;

                        ListReport_TLZBMX2[i].BES = BaseEntity.BaseEntityState.NoModified;
                    }
                }
                //Grid模板
                ReportDataGrid<TLZBMX2Model> LReport4 = ReportHelper.GenerateForm<TLZBMX2Model>("M_SB_XFS_TLZBMX2", "MSBTLZBMX2", dTemplate["M_SB_XFS_TLZBMX2"].MBNR, ListReport_TLZBMX2, IsReadOnly);
                d.Add("M_SB_XFS_TLZBMX2", LReport4);
                #endregion

                #region M_SB_XFS_JMSBMX
                // Local counterpart of the XFSCommon call above, taking the same arguments and
                // stored under the same key.
                ReportDataGrid<JMSBMXModel> LReport5 = XFSCommon.ReportLoadingFromAccessForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate, dZSPMXX);
                d.Add(JMSBMXModelName, LReport5);
                #endregion

                // Returns the same five keys as the server loader, so callers can use either
                // source interchangeably.
                return d;
            }
            catch (Exception ex)
            {
                // Passes any failure back to the caller, as the server loader does.
                throw ex;
            }
        }
        #endregion
    }
}
