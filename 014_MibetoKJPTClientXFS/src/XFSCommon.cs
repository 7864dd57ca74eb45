/*
 * Builds, edits, checks and outputs the rows of a reduction/exemption detail grid, a
 * ReportDataGrid of LiquorJMSBMXEntity. Rows are loaded either through a local business-layer
 * query or a server service call keyed by CZWDBH, copied onto template entities and turned into a
 * grid by ReportHelper.GenerateForm. The mapping methods later turn the grid's DataSource back
 * into local or service entities and leave out the "— —" and "*" placeholder cells. That
 * DataSource list is the state every method shares. Rows whose BES is DeleteFromClient are still
 * mapped back with their state, but the XML, the sum check, the Excel export and the print data
 * skip them. The double-click, combo-box and row-add handlers edit the same list, and the combo
 * and row-add handlers then pass the grid to Common.SetJMMXBCJORCL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Reflection;
using System.Xml;

namespace Mibeto.KJPT.Client.XFS
{
    /// <summary>
    /// Stateless helper class: every member is static and works only on the grid, dictionaries and
    /// strings passed in, so callers must keep the same grid instance between loading, editing,
    /// checking and saving.
    /// </summary>
    public class XFSCommon
    {
        #region 获取减免税明细表excel模板
        /// <summary>
        /// Loads saved rows from the local business layer for one CZWDBH and builds the grid from
        /// the template named templateModelName. dTemplate must contain that name, or the indexer
        /// throws KeyNotFoundException. New rows get an empty item dictionary, so they carry no
        /// drop-down choices.
        /// </summary>
        public static ReportDataGrid<LiquorJMSBMXEntity> ReportLoadingFromAccessForXFSJMSBMX(bool IsReadOnly, string strCZWDBH, string templateModelName, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                UC_SB_XFS_JMSBMXBLL bll = new UC_SB_XFS_JMSBMXBLL();
                UC_SB_XFS_JMSBMXEntity queryEntity = new UC_SB_XFS_JMSBMXEntity();

                // The query entity is filtered only by CZWDBH; every other field is left at its
                // default.
                queryEntity.CZWDBH = strCZWDBH;
                List<UC_SB_XFS_JMSBMXEntity> listResult = bll.ScreenUC_SB_XFS_JMSBMX(queryEntity);
                // The template rows are read from the template content (MBNR), but below they are
                // discarded whenever the query returns a list, even an empty one.
                List<LiquorJMSBMXEntity> templateList = ReportHelper.GetTemplate<LiquorJMSBMXEntity>(templateModelName, dTemplate[templateModelName].MBNR);

                if (listResult != null)
                {
                    // Clearing first means the grid holds exactly the saved rows. For example, 2
                    // template rows and 3 results give 3 rows, and 0 results give an empty grid.
                    templateList.Clear();

                    // Pads the list with blank entities so that index i below always exists for
                    // each result row.
                    while (templateList.Count < listResult.Count)
                    {
                        templateList.Add(new LiquorJMSBMXEntity(new Dictionary<string, ZSPMXX>()));
                    }

                    for (int i = 0; i < listResult.Count; i++)
                    {
                        // Only non-empty saved values overwrite the row, so an empty database
                        // field keeps whatever the new entity defaulted to.
                        if (!string.IsNullOrEmpty(listResult[i].BBXMMC)) { templateList[i].BBXMMCValue = listResult[i].BBXMMC; }
                        if (!string.IsNullOrEmpty(listResult[i].JMXZDM)) { templateList[i].JMXZDM = listResult[i].JMXZDM; }
                        if (!string.IsNullOrEmpty(listResult[i].JMXMMC)) { templateList[i].JMXMMC = listResult[i].JMXMMC; }
                        if (!string.IsNullOrEmpty(listResult[i].JMJE)) { templateList[i].JMJE = listResult[i].JMJE; }
                        if (!string.IsNullOrEmpty(listResult[i].SYSL_CJDL)) { templateList[i].SYSL_CJDL = listResult[i].SYSL_CJDL; }
                        if (!string.IsNullOrEmpty(listResult[i].JMSL)) { templateList[i].JMSL = listResult[i].JMSL; }
                        if (!string.IsNullOrEmpty(listResult[i].SYSL_CLDL)) { templateList[i].SYSL_CLDL = listResult[i].SYSL_CLDL; }
                        if (!string.IsNullOrEmpty(listResult[i].JMSE)) { templateList[i].JMSE = listResult[i].JMSE; }
                        if (!string.IsNullOrEmpty(listResult[i].ZJ)) { templateList[i].ZJ = listResult[i].ZJ; }
                        // BBXMBM is copied even when it is null or empty, because the grouping
                        // check and the duplicate checks key on it.
                        templateList[i].BBXMBM = listResult[i].BBXMBM;
                        // Marks the loaded row as unchanged, so that a row the user never touches
                        // is reported with this state when the mapping methods copy BES back out.
                        templateList[i].BES = BaseEntity.BaseEntityState.SaveToClientUnchanged;
                    }
                }

                // The grid is generated from the filled list and the same template content;
                // IsReadOnly is passed straight through to the form.
                ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(templateModelName, templateModelName, dTemplate[templateModelName].MBNR, templateList, IsReadOnly);

                if (rdgDataGrid == null) { rdgDataGrid.DataSource.Clear(); rdgDataGrid.DataBinding(rdgDataGrid.DataSource); }

                return rdgDataGrid;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Server-service variant of the loader. It differs from the local one in three ways. The
        /// template rows are not cleared, so extra template rows stay after the result rows. The
        /// item name goes to BBXMMC instead of BBXMMCValue. The numeric fields arrive as non-string
        /// values and are turned into text.
        /// </summary>
        public static ReportDataGrid<LiquorJMSBMXEntity> ReportLoadingFromOralceForXFSJMSBMX(bool IsReadOnly, string strCZWDBH, string templateModelName, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The service is asked for rows whose CZWDBH matches; a null result skips the copy
                // and leaves the template rows untouched.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity> listResult = ServerConfigManager.ScreenSB_XFS_JMSBMX(new Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity() { CZWDBH = strCZWDBH });
                List<LiquorJMSBMXEntity> templateList = ReportHelper.GetTemplate<LiquorJMSBMXEntity>(templateModelName, dTemplate[templateModelName].MBNR);

                if (listResult != null)
                {
                    // Pads only when there are more results than template rows. With 5 template
                    // rows and 2 results, rows 0 and 1 are overwritten and rows 2 to 4 stay as
                    // they were in the template.
                    while (templateList.Count < listResult.Count)
                    {
                        templateList.Add(new LiquorJMSBMXEntity(new Dictionary<string, ZSPMXX>()));
                    }

                    for (int i = 0; i < listResult.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listResult[i].BBXMMC)) { templateList[i].BBXMMC = listResult[i].BBXMMC; }
                        if (!string.IsNullOrEmpty(listResult[i].JMXZDM)) { templateList[i].JMXZDM = listResult[i].JMXZDM; }
                        if (!string.IsNullOrEmpty(listResult[i].JMXMMC)) { templateList[i].JMXMMC = listResult[i].JMXMMC; }
                        // Numeric service fields are tested for null rather than emptiness; a zero
                        // value is still copied, as the text from ToString.
                        if (listResult[i].JMJE != null) { templateList[i].JMJE = listResult[i].JMJE.ToString(); }
                        if (listResult[i].SYSL_CJDL != null) { templateList[i].SYSL_CJDL = listResult[i].SYSL_CJDL.ToString(); }
                        if (listResult[i].JMSL != null) { templateList[i].JMSL = listResult[i].JMSL.ToString(); }
                        if (listResult[i].SYSL_CLDL != null) { templateList[i].SYSL_CLDL = listResult[i].SYSL_CLDL.ToString(); }
                        if (listResult[i].JMSE != null) { templateList[i].JMSE = listResult[i].JMSE.ToString(); }
                        if (!string.IsNullOrEmpty(listResult[i].ZJ)) { templateList[i].ZJ = listResult[i].ZJ; }
                        templateList[i].BBXMBM = listResult[i].BBXMBM;
                        templateList[i].BES = BaseEntity.BaseEntityState.SaveToClientUnchanged;
                    }
                }

                ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(templateModelName, templateModelName, dTemplate[templateModelName].MBNR, templateList, IsReadOnly);

                if (rdgDataGrid == null) { rdgDataGrid.DataSource.Clear(); rdgDataGrid.DataBinding(rdgDataGrid.DataSource); }

                return rdgDataGrid;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Local loader that also gives each new row the item dictionary diczspm, minus the entry
        /// keyed "101021699". That filtered dictionary supplies each row's choices, and rows get
        /// 1-based IDs.
        /// </summary>
        public static ReportDataGrid<LiquorJMSBMXEntity> ReportLoadingFromAccessForXFSJMSBMX(bool IsReadOnly, string strCZWDBH, string templateModelName, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, ZSPMXX> diczspm)
        {
            try
            {
                UC_SB_XFS_JMSBMXBLL bll = new UC_SB_XFS_JMSBMXBLL();
                UC_SB_XFS_JMSBMXEntity queryEntity = new UC_SB_XFS_JMSBMXEntity();

                queryEntity.CZWDBH = strCZWDBH;
                List<UC_SB_XFS_JMSBMXEntity> listResult = bll.ScreenUC_SB_XFS_JMSBMX(queryEntity);
                List<LiquorJMSBMXEntity> templateList = ReportHelper.GetTemplate<LiquorJMSBMXEntity>(templateModelName, dTemplate[templateModelName].MBNR);

                
                // A fresh dictionary is built for each call, so the caller's diczspm is never
                // changed. A null or empty diczspm gives an empty dictionary.
                Dictionary<string, ZSPMXX> diczspmbwsres = new Dictionary<string, ZSPMXX>();
                if (diczspm != null && diczspm.Count > 0)
                {
                    foreach (KeyValuePair<string, ZSPMXX> dic in diczspm)
                    {
                        // Only the entry whose key is exactly "101021699" is skipped; the
                        // comparison is ordinal and case-sensitive.
                        if (!dic.Key.Equals("101021699"))
                        {
                            diczspmbwsres.Add(dic.Key, dic.Value);
                        }
                    }
                }
                
                
                
                if (listResult != null)
                {
                    templateList.Clear();

                    while (templateList.Count < listResult.Count)
                    {
                        // Each new row is constructed with the same filtered dictionary instance.
                        templateList.Add(new LiquorJMSBMXEntity(diczspmbwsres));
                    }

                    for (int i = 0; i < listResult.Count; i++)
                    {
                        // IDs follow list order, so 3 results get IDs 1, 2 and 3. The mapping
                        // methods later turn ID into CZWDXH with Convert.ToInt16, which throws
                        // OverflowException above 32767.
                        templateList[i].ID = i + 1;
                        if (!string.IsNullOrEmpty(listResult[i].BBXMMC)) { templateList[i].BBXMMCValue = listResult[i].BBXMMC; }
                        if (!string.IsNullOrEmpty(listResult[i].JMXZDM)) { templateList[i].JMXZDM = listResult[i].JMXZDM; }
                        if (!string.IsNullOrEmpty(listResult[i].JMXMMC)) { templateList[i].JMXMMC = listResult[i].JMXMMC; }
                        if (!string.IsNullOrEmpty(listResult[i].JMJE)) { templateList[i].JMJE = listResult[i].JMJE; }
                        if (!string.IsNullOrEmpty(listResult[i].SYSL_CJDL)) { templateList[i].SYSL_CJDL = listResult[i].SYSL_CJDL; }
                        if (!string.IsNullOrEmpty(listResult[i].JMSL)) { templateList[i].JMSL = listResult[i].JMSL; }
                        if (!string.IsNullOrEmpty(listResult[i].SYSL_CLDL)) { templateList[i].SYSL_CLDL = listResult[i].SYSL_CLDL; }
                        if (!string.IsNullOrEmpty(listResult[i].JMSE)) { templateList[i].JMSE = listResult[i].JMSE; }
                        if (!string.IsNullOrEmpty(listResult[i].ZJ)) { templateList[i].ZJ = listResult[i].ZJ; }
                        templateList[i].BBXMBM = listResult[i].BBXMBM;
                        templateList[i].BES = BaseEntity.BaseEntityState.SaveToClientUnchanged;
                    }

                }

                ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(templateModelName, templateModelName, dTemplate[templateModelName].MBNR, templateList, IsReadOnly);

                if (rdgDataGrid == null) { rdgDataGrid.DataSource.Clear(); rdgDataGrid.DataBinding(rdgDataGrid.DataSource); }

                return rdgDataGrid;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Server-service loader with the filtered item dictionary. Like the local overload it
        /// clears the template rows, numbers them from 1 and writes the item name to BBXMMCValue.
        /// </summary>
        public static ReportDataGrid<LiquorJMSBMXEntity> ReportLoadingFromOralceForXFSJMSBMX(bool IsReadOnly, string strCZWDBH, string templateModelName, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, ZSPMXX> diczspm)
        {
            try
            {
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity> listResult = ServerConfigManager.ScreenSB_XFS_JMSBMX(new Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity() { CZWDBH = strCZWDBH });
                List<LiquorJMSBMXEntity> templateList = ReportHelper.GetTemplate<LiquorJMSBMXEntity>(templateModelName, dTemplate[templateModelName].MBNR);
                // Same filtering as the local overload: every item except the one keyed
                // "101021699" goes into a new dictionary.
                Dictionary<string, ZSPMXX> diczspmbwsres = new Dictionary<string, ZSPMXX>();
                if (diczspm != null && diczspm.Count > 0)
                {
                    foreach (KeyValuePair<string, ZSPMXX> dic in diczspm)
                    {
                        if (!dic.Key.Equals("101021699"))
                        {
                            diczspmbwsres.Add(dic.Key, dic.Value);
                        }
                    }
                }
                if (listResult != null)
                {
                    // Clearing here means that a non-null but empty service result leaves the grid
                    // with no data rows.
                    templateList.Clear();

                    while (templateList.Count < listResult.Count)
                    {
                        templateList.Add(new LiquorJMSBMXEntity(diczspmbwsres));
                    }

                    for (int i = 0; i < listResult.Count; i++)
                    {
                        templateList[i].ID = i + 1;
                        if (!string.IsNullOrEmpty(listResult[i].BBXMMC)) { templateList[i].BBXMMCValue = listResult[i].BBXMMC; }
                        if (!string.IsNullOrEmpty(listResult[i].JMXZDM)) { templateList[i].JMXZDM = listResult[i].JMXZDM; }
                        if (!string.IsNullOrEmpty(listResult[i].JMXMMC)) { templateList[i].JMXMMC = listResult[i].JMXMMC; }
                        // The service returns these amounts as non-string values; a null value
                        // leaves the row's default, and anything else is stored as its ToString
                        // text.
                        if (listResult[i].JMJE != null) { templateList[i].JMJE = listResult[i].JMJE.ToString(); }
                        if (listResult[i].SYSL_CJDL != null) { templateList[i].SYSL_CJDL = listResult[i].SYSL_CJDL.ToString(); }
                        if (listResult[i].JMSL != null) { templateList[i].JMSL = listResult[i].JMSL.ToString(); }
                        if (listResult[i].SYSL_CLDL != null) { templateList[i].SYSL_CLDL = listResult[i].SYSL_CLDL.ToString(); }
                        if (listResult[i].JMSE != null) { templateList[i].JMSE = listResult[i].JMSE.ToString(); }
                        if (!string.IsNullOrEmpty(listResult[i].ZJ)) { templateList[i].ZJ = listResult[i].ZJ; }
                        templateList[i].BBXMBM = listResult[i].BBXMBM;
                        templateList[i].BES = BaseEntity.BaseEntityState.SaveToClientUnchanged;
                    }
                }

                ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(templateModelName, templateModelName, dTemplate[templateModelName].MBNR, templateList, IsReadOnly);

                if (rdgDataGrid == null) { rdgDataGrid.DataSource.Clear(); rdgDataGrid.DataBinding(rdgDataGrid.DataSource); }

                return rdgDataGrid;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 税源明细模型映射
        /// <summary>
        /// Turns every row of the grid, including rows marked DeleteFromClient, into service
        /// entities for CZWDBH. The row state travels in BES, so the receiver can tell saved,
        /// changed and deleted rows apart.
        /// </summary>
        public static List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity> ReportTemplateToReportOracleEntityForXFSJMSBMX(ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid, string CZWDBH)
        {
            List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity> res = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity>();

            foreach (LiquorJMSBMXEntity gridEntity in rdgDataGrid.DataSource)
            {
                Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity entity = new Mibeto.KJPT.Client.Server.MibetoService.SB_XFS_JMSBMXEntity();
                // Every entity gets the caller's CZWDBH, not a value stored on the row.
                entity.CZWDBH = CZWDBH;
                entity.ZJ = gridEntity.ZJ;
                // ID becomes the sequence number. A row with no ID converts as 0, and an ID above
                // 32767 makes Convert.ToInt16 throw OverflowException.
                entity.CZWDXH = Convert.ToInt16(gridEntity.ID);
                // "— —" and "*" are placeholder texts shown in cells that take no value, so they
                // and empty strings leave the target field unset instead of being stored.
                if (!string.IsNullOrEmpty(gridEntity.BBXMMCValue) && !gridEntity.BBXMMCValue.Equals("— —") && !gridEntity.BBXMMCValue.Equals("*"))
                {
                    entity.BBXMMC = gridEntity.BBXMMCValue;
                }
                if (!string.IsNullOrEmpty(gridEntity.JMXZDM) && !gridEntity.JMXZDM.Equals("— —") && !gridEntity.JMXZDM.Equals("*"))
                {
                    entity.JMXZDM = gridEntity.JMXZDM;
                }
                if (!string.IsNullOrEmpty(gridEntity.JMXMMC) && !gridEntity.JMXMMC.Equals("— —") && !gridEntity.JMXMMC.Equals("*"))
                {
                    entity.JMXMMC = gridEntity.JMXMMC;
                }
                if (!string.IsNullOrEmpty(gridEntity.JMJE) && !gridEntity.JMJE.Equals("— —") && !gridEntity.JMJE.Equals("*"))
                {
                    // Convert.ToDecimal parses with the current culture. Text such as "12.50"
                    // becomes 12.50m, and non-numeric text throws FormatException, which escapes
                    // to the caller because this method has no catch.
                    entity.JMJE = Convert.ToDecimal(gridEntity.JMJE);
                }
                if (!string.IsNullOrEmpty(gridEntity.SYSL_CJDL) && !gridEntity.SYSL_CJDL.Equals("— —") && !gridEntity.SYSL_CJDL.Equals("*"))
                {
                    // The rate fields are parsed as double, while the amount and quantity fields
                    // are parsed as decimal.
                    entity.SYSL_CJDL = Convert.ToDouble(gridEntity.SYSL_CJDL);
                }
                if (!string.IsNullOrEmpty(gridEntity.JMSL) && !gridEntity.JMSL.Equals("— —") && !gridEntity.JMSL.Equals("*"))
                {
                    entity.JMSL = Convert.ToDecimal(gridEntity.JMSL);
                }
                if (!string.IsNullOrEmpty(gridEntity.SYSL_CLDL) && !gridEntity.SYSL_CLDL.Equals("— —") && !gridEntity.SYSL_CLDL.Equals("*"))
                {
                    entity.SYSL_CLDL = Convert.ToDouble(gridEntity.SYSL_CLDL);
                }
                if (!string.IsNullOrEmpty(gridEntity.JMSE) && !gridEntity.JMSE.Equals("— —") && !gridEntity.JMSE.Equals("*"))
                {
                    entity.JMSE = Convert.ToDecimal(gridEntity.JMSE);
                }
                entity.BBXMBM = gridEntity.BBXMBM;
                // The client-side state is converted into the service's own state type by
                // ToProxyState.
                entity.BES = gridEntity.BES.ToProxyState();
                res.Add(entity);
            }
            return res;
        }
        /// <summary>
        /// Local counterpart of the service mapping: it applies the same placeholder filter but
        /// keeps every value as text, so no parsing error can occur here.
        /// </summary>
        public static List<UC_SB_XFS_JMSBMXEntity> ReportTemplateToReportAccessEntityForXFSJMSBMX(ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid, string CZWDBH)
        {
            List<UC_SB_XFS_JMSBMXEntity> res = new List<UC_SB_XFS_JMSBMXEntity>();

            foreach (LiquorJMSBMXEntity gridEntity in rdgDataGrid.DataSource)
            {
                UC_SB_XFS_JMSBMXEntity entity = new UC_SB_XFS_JMSBMXEntity();

                entity.CZWDBH = CZWDBH;
                entity.ZJ = gridEntity.ZJ;
                entity.BBXMBM = gridEntity.BBXMBM;

                // As in the service mapping, an ID above 32767 throws OverflowException from
                // Convert.ToInt16.
                entity.CZWDXH = Convert.ToInt16(gridEntity.ID);
                if (!string.IsNullOrEmpty(gridEntity.BBXMMCValue) && !gridEntity.BBXMMCValue.Equals("— —") && !gridEntity.BBXMMCValue.Equals("*"))
                {
                    entity.BBXMMC = gridEntity.BBXMMCValue;
                }
                if (!string.IsNullOrEmpty(gridEntity.JMXZDM) && !gridEntity.JMXZDM.Equals("— —") && !gridEntity.JMXZDM.Equals("*"))
                {
                    entity.JMXZDM = gridEntity.JMXZDM;
                }
                if (!string.IsNullOrEmpty(gridEntity.JMXMMC) && !gridEntity.JMXMMC.Equals("— —") && !gridEntity.JMXMMC.Equals("*"))
                {
                    entity.JMXMMC = gridEntity.JMXMMC;
                }
                if (!string.IsNullOrEmpty(gridEntity.JMJE) && !gridEntity.JMJE.Equals("— —") && !gridEntity.JMJE.Equals("*"))
                {
                    entity.JMJE = gridEntity.JMJE;
                }
                if (!string.IsNullOrEmpty(gridEntity.SYSL_CJDL) && !gridEntity.SYSL_CJDL.Equals("— —") && !gridEntity.SYSL_CJDL.Equals("*"))
                {
                    entity.SYSL_CJDL = gridEntity.SYSL_CJDL;
                }
                if (!string.IsNullOrEmpty(gridEntity.JMSL) && !gridEntity.JMSL.Equals("— —") && !gridEntity.JMSL.Equals("*"))
                {
                    entity.JMSL = gridEntity.JMSL;
                }
                if (!string.IsNullOrEmpty(gridEntity.SYSL_CLDL) && !gridEntity.SYSL_CLDL.Equals("— —") && !gridEntity.SYSL_CLDL.Equals("*"))
                {
                    entity.SYSL_CLDL = gridEntity.SYSL_CLDL;
                }
                if (!string.IsNullOrEmpty(gridEntity.JMSE) && !gridEntity.JMSE.Equals("— —") && !gridEntity.JMSE.Equals("*"))
                {
                    entity.JMSE = gridEntity.JMSE;
                }
                // The state is copied unchanged, because the local entity uses the same
                // BaseEntityState type as the grid row.
                entity.BES = gridEntity.BES;

                res.Add(entity);
            }
            return res;
        }
        #endregion

        #region 增值税原算计明细列表
        /// <summary>
        /// Creates one row for each input item and sets only ZZSSLHZSL from its sl1. For example, 3
        /// items with sl1 values 13, 9 and 6 give rows with "13", "9" and "6". An empty list gives
        /// an empty result, and a null list throws.
        /// </summary>
        public static List<VATYGZSFFXCSMXBEntity> InitZZSYGZCSMXBDataGrid(List<VATYGJMXB> VATYGJMXB)
        {
            List<VATYGZSFFXCSMXBEntity> res = new List<VATYGZSFFXCSMXBEntity>();
            for (int i = 0; i < VATYGJMXB.Count; i++)
            {
                res.Add(new VATYGZSFFXCSMXBEntity() { ZZSSLHZSL = VATYGJMXB[i].sl1.ToString() });
            }

            return res;
        }
        #endregion

        #region 拼接减免税明细表XML
        /// <summary>
        /// 拼接减免税明细表XML
        /// </summary>
        /// <param name="sb"></param>
        /// <returns></returns>
        public static StringBuilder JointSubmitXMLForXFSJMSBMX(ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid, StringBuilder sb, Dictionary<string, ZSPMXX> dZSPMXX)
        {
            try
            {
                // Deleted rows are dropped first, so they never reach the XML.
                List<LiquorJMSBMXEntity> listAll = rdgDataGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteFromClient).ToList();

                // Writes one jmmxb element that holds an mxxx element for each remaining row; with
                // no rows it writes only the opening and closing tags.
                sb.Append("<jmmxb>" + Environment.NewLine);
                foreach (LiquorJMSBMXEntity entity in listAll)
                {
                    sb.Append("<mxxx>" + Environment.NewLine);

                    // The item code element takes BBXMMCKey, the code behind the selected item
                    // name, rather than the displayed BBXMMCValue.
                    sb.Append(Common.GetApplyRowForCommon(entity.BBXMMCKey, "zspmDm", true));
                    sb.Append(Common.GetApplyRowForCommon(entity.JMXZDM, "jmxzDm", true));
                    // The numeric elements pass an extra true flag to Common.GetApplyRowForCommon,
                    // which the code elements above do not.
                    sb.Append(Common.GetApplyRowForCommon(entity.JMJE, "jmje", true, true));
                    sb.Append(Common.GetApplyRowForCommon(entity.SYSL_CJDL, "cjdl", true, true));
                    sb.Append(Common.GetApplyRowForCommon(entity.JMSL, "jmsl", true, true));
                    sb.Append(Common.GetApplyRowForCommon(entity.SYSL_CLDL, "clde", true, true));
                    sb.Append(Common.GetApplyRowForCommon(entity.JMSE, "jmse", true, true));
                    // JMXMMC is expected in the form "code:text", and only the part before the
                    // first colon is sent. For example, "0001:abc" sends "0001". A value with no
                    // colon, or one that starts with a colon, writes no swsxDm element.
                    if (!string.IsNullOrEmpty(entity.JMXMMC) && entity.JMXMMC.IndexOf(":") > 0)
                    {
                        sb.Append(Common.GetApplyRowForCommon(entity.JMXMMC.Substring(0, entity.JMXMMC.IndexOf(":")), "swsxDm", true, true));
                    }

                    sb.Append("</mxxx>" + Environment.NewLine);
                }
                sb.Append("</jmmxb>" + Environment.NewLine);

                // The same StringBuilder is appended to and returned, so callers can chain further
                // sections onto it.
                return sb;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 减免税明细表初始化
        /// <summary>
        /// 按照征收品目进行减免税明细表列表的初始化
        /// </summary>
        /// <param name="dZSPMXX"></param>
        /// <returns></returns>
        public static List<LiquorJMSBMXEntity> InitXFSJMSBMXDataGrid(Dictionary<string, ZSPMXX> dZSPMXX)
        {
            List<LiquorJMSBMXEntity> listLiquorJMSBMX = new List<LiquorJMSBMXEntity>();
            // Items are copied into a new dictionary without the entry keyed "101021699"; a null
            // or empty input yields an empty grid list.
            Dictionary<string, ZSPMXX> diczspmbwsres = new Dictionary<string, ZSPMXX>();
            if (dZSPMXX != null && dZSPMXX.Count > 0)
            {
                foreach (KeyValuePair<string, ZSPMXX> dic in dZSPMXX)
                {
                    if (!dic.Key.Equals("101021699"))
                    {
                        diczspmbwsres.Add(dic.Key, dic.Value);
                    }
                }
            }
            // Builds one row for each remaining item, in the dictionary's enumeration order. For
            // example, 3 items where one is keyed "101021699" give 2 rows with IDs 1 and 2.
            for (int i = 0; i < diczspmbwsres.Count; i++)
            {
                KeyValuePair<string, ZSPMXX> item = diczspmbwsres.ElementAt(i);
                // Each row shows the item name, takes its two rates and its item code from the
                // item, gets a new GUID as its key ZJ, and is built with the filtered dictionary
                // as its choices.
                listLiquorJMSBMX.Add(new LiquorJMSBMXEntity(diczspmbwsres) { ID = (i + 1), BBXMMCValue = item.Value.ZSPMMC, ZJ = Guid.NewGuid().ToString(), SYSL_CJDL = item.Value.BLSL, SYSL_CLDL = item.Value.DESL, BBXMBM = item.Value.ZSPMDM });
            }
            return listLiquorJMSBMX;
        }
        /// <summary>
        /// Adds a row for each item in dZSPMXX whose name is not already in the grid, changing
        /// rdgDataGrid.DataSource in place. The returned list is that same DataSource, not a copy.
        /// Unlike the other overload, it does not skip the entry keyed "101021699".
        /// </summary>
        public static List<LiquorJMSBMXEntity> InitXFSJMSBMXDataGrid(ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid, Dictionary<string, ZSPMXX> dZSPMXX)
        {
            List<LiquorJMSBMXEntity> listLiquorJMSBMX = rdgDataGrid.DataSource;

            for (int i = 0; i < dZSPMXX.Count; i++)
            {
                KeyValuePair<string, ZSPMXX> item = dZSPMXX.ElementAt(i);

                // Because listLiquorJMSBMX is the DataSource itself, this empty branch can run
                // only for the first item. After one row is added the count is no longer 0, and
                // later items go through the existence check.
                if (listLiquorJMSBMX == null || listLiquorJMSBMX.Count() == 0)
                {
                    rdgDataGrid.DataSource.Add(new LiquorJMSBMXEntity(dZSPMXX) { BBXMMC = item.Value.ZSPMMC, ZJ = Guid.NewGuid().ToString() });
                }
                else
                {
                    bool isExistFlag = false;
                    for (int k = 0; k < rdgDataGrid.DataSource.Count(); k++)
                    {
                        // An item counts as present when column "1" of any row already shows its
                        // name, so matching is by displayed name and not by item code.
                        if (rdgDataGrid.GetCellValue("1", k.ToString(), false) == item.Value.ZSPMMC)
                        {
                            isExistFlag = true;
                            break;
                        }
                    }
                    if (!isExistFlag)
                    {
                        // New rows get only a name and a GUID key; their ID, rates and item code
                        // stay unset.
                        rdgDataGrid.DataSource.Add(new LiquorJMSBMXEntity(dZSPMXX) { BBXMMC = item.Value.ZSPMMC, ZJ = Guid.NewGuid().ToString() });
                    }
                }
            }

            return listLiquorJMSBMX;
        }
        #endregion

        #region 减免税明细表校验
        /// <summary>
        /// Scans each row and returns the first failure message, or null when every row passes.
        /// Only columns 4 and 6 are read in the outer scan, because columns 5 and 7 are skipped.
        /// The message arguments use the 1-based row number.
        /// </summary>
        public static NewMessageEntity CheckNullForJMSBMX(ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid)
        {
            for (int row = 0; row < rdgDataGrid.DataSource.Count; row++)
            {
                for (int col = 4; col < 8; col++)
                {
                    if (col == 5 || col == 7)
                    { continue; }

                    // Reads the raw cell text; double.Parse throws FormatException if such a cell
                    // holds non-numeric text.
                    string value = rdgDataGrid.GetCellValue(col.ToString(), row.ToString(), true);
                    // A non-zero amount in column 4 or 6 while column 2 is empty gives message
                    // "11022003". For example, 100 in column 4 with no code in column 2 on the
                    // first row gives the message with row 1.
                    if (!string.IsNullOrEmpty(value) && double.Parse(value) != 0 && string.IsNullOrEmpty(rdgDataGrid.GetCellValue("2", row.ToString(), true)))
                    {
                        return Common.NewMessageShow("11022003", row + 1);
                    }
                    // When column 2 has a value, column 4 must hold a non-zero number wherever it
                    // is editable; empty or 0 gives "11022204" with the row number and the row's
                    // BBXMMC.
                    if (!string.IsNullOrEmpty(rdgDataGrid.GetCellValue("2", row.ToString(), true)))
                    {
                        if (!rdgDataGrid.CellIsReadOnly("4", row.ToString()))
                        {
                            value = rdgDataGrid.GetCellValue("4", row.ToString(), true);
                            if (string.IsNullOrEmpty(value) || (!string.IsNullOrEmpty(value) && double.Parse(value) == 0))
                            { return Common.NewMessageShow("11022204", row + 1, rdgDataGrid.DataSource[row].BBXMMC);}
                        }
                        // The second check is switched by whether column 7 is editable, but it
                        // reads column 6 and applies the same empty-or-zero rule.
                        if (!rdgDataGrid.CellIsReadOnly("7", row.ToString()))
                        {
                            value = rdgDataGrid.GetCellValue("6", row.ToString(), true);
                            if (string.IsNullOrEmpty(value) || (!string.IsNullOrEmpty(value) && double.Parse(value) == 0))
                            { return Common.NewMessageShow("11022204", row + 1 , rdgDataGrid.DataSource[row].BBXMMC); }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Checks the non-deleted rows in two passes and returns the first failure. First, every
        /// row must have an item name. Then, for each item code, the sum of the rows' JMSE must not
        /// exceed the payable tax taken from the matching entry of ListXFSPubLic. A null grid, a
        /// null list or no remaining rows returns null at once.
        /// </summary>
        public static NewMessageEntity CompareJMJEWithYNSE(List<XFS_PublicEntity> ListXFSPubLic, ReportDataGrid<LiquorJMSBMXEntity> rdgDataGrid)
        {
            try
            {
                if (rdgDataGrid == null || ListXFSPubLic == null) { return null; }
                List<LiquorJMSBMXEntity> listJMSBMX = rdgDataGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteFromClient).ToList();
                if (listJMSBMX == null || listJMSBMX.Count == 0) { return null; }
                NewMessageEntity res = null;
                //校验征收品目不能为空
                for (int i = 0; i < listJMSBMX.Count; i++)
                {
                    // The number in message "11022223" is the position in the filtered list, so it
                    // matches the grid row only when no earlier row is deleted.
                    if (string.IsNullOrEmpty(listJMSBMX[i].BBXMMCValue))
                    {
                        res = Common.NewMessageShow("11022223", i + 1);
                        if (res != null) { return res; }
                    }
                }

                //校验本期减（免）税额是否大于应纳税额

                IEnumerable<IGrouping<string, LiquorJMSBMXEntity>> groupEntity = listJMSBMX.GroupBy(p => p.BBXMBM);

                double YNSE = 0;
                double SE = 0;
                string wl = "";

                if (groupEntity != null && groupEntity.Count() > 0)
                {
                    foreach (var item in groupEntity)
                    {
                        // Rows with a null or empty item code are left out of the tax comparison.
                        if (!string.IsNullOrEmpty(item.Key))
                        {
                            YNSE = 0; SE = 0;wl = "";
                            //计算出本科征收品目的应纳税额
                            List<XFS_PublicEntity> listLIQUORSB = ListXFSPubLic.Where(p => p.BBXMBM == item.Key).ToList();
                            if (listLIQUORSB != null && listLIQUORSB.Count > 0)
                            {
                                // Only the first public entry with this item code is used. A
                                // missing entry, an empty YNSE or "— —" leaves the payable tax at
                                // 0, so any positive reduction for that item then fails the check.
                                if(!string.IsNullOrEmpty(listLIQUORSB[0].YNSE) && listLIQUORSB[0].YNSE != "— —")
                                {
                                    YNSE = Math.Round(Convert.ToDouble(listLIQUORSB[0].YNSE), 2);
                                }
                            }

                            if (item.Count() > 0)
                            {
                                foreach (LiquorJMSBMXEntity entity in item)
                                {
                                    // Empty JMSE counts as 0; any other text is parsed with
                                    // double.Parse and throws if it is not numeric.
                                    if (!string.IsNullOrEmpty(entity.JMSE)) { SE += double.Parse(entity.JMSE); }
                                    // The name used in the message comes from the last row of the
                                    // group.
                                    wl = entity.BBXMMCValue;
                                }
                                // Both sides are compared at 2 decimals. For example, YNSE
                                // "100.004" becomes 100.00, and JMSE values of 60 and 40.01 add up
                                // to 100.01. Since 100.01 > 100.00, message "11022202" is
                                // returned.
                                if (Math.Round(SE, 2) > YNSE)
                                {
                                    res = Common.NewMessageShow("11022202", wl, SE.ToString("N2"), wl, YNSE.ToString("N2"));//本期填写的减免税金额之和大于应纳税额！
                                    if (res != null) { return res; }
                                }
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns message "11022203" when BQZYKCSE is a negative number, otherwise null. Empty
        /// text, "*" and "— —" are not parsed, so "-0.01" fails while "*" passes. Any other
        /// non-numeric text throws from double.Parse.
        /// </summary>
        public static NewMessageEntity CheckZBBQZYKCSE(string BQZYKCSE)
        {
            try
            {
                if (!string.IsNullOrEmpty(BQZYKCSE) && !BQZYKCSE.Equals("*") && !BQZYKCSE.Equals("— —") && double.Parse(BQZYKCSE) < 0)
                {
                    return Common.NewMessageShow("11022203");
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Compares two numeric strings after rounding both to 2 decimals, with empty or null
        /// treated as "0". For example, "1.004" and "1.00" are equal, "1.01" and "1" are not, and
        /// "" equals "0". Non-numeric text throws FormatException.
        /// </summary>
        public static bool CheckEqualValue(string checkValB, string checkValE)
        {
            if (string.IsNullOrEmpty(checkValB))
                checkValB = "0";
            if (string.IsNullOrEmpty(checkValE))
                checkValE = "0";

            if (Math.Round(double.Parse(checkValB), 2) == Math.Round(double.Parse(checkValE), 2))
                return true;

            return false;
        }
        #endregion

        #region XFS减免性质明细区根据"15减免性质码值表"获取 6个卷烟减免性质从码值表中取
        public static List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> GetJMXZLBForXFS(string xzType)
        {
            // Each supported type code selects a fixed parameter key, and the service then returns
            // the entries stored under that key.
            string cslj = "";
            // Codes other than "01", "03" and "04" match no case, so cslj keeps its initial value
            // and the query still runs.
            switch (xzType) // "15减免性质码值表"
            {
                case "01": //免征 
                    cslj = "579E414981B44D0ABD097785C3544D75";
                    break;
                case "03"://减征
                    cslj = "579E414981B44D0ABD097785C3544D76";
                    break;
                case "04"://核准减免
                    cslj = "579E414981B44D0ABD097785C3544D77";
                    break;
            }
            return ServerConfigManager.ScreenUS_CSGLJMMX(new Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity() { ZJ_CSLJGL = cslj });
        }
        #endregion

        #region 减免税明细区gridCell双击
        /// <summary>
        /// For each row, copies the current text of columns 2 and 3 into those cells' tooltips, so
        /// long values can be read on hover.
        /// </summary>
        public static void SetTooltipForFXSJMBBAppled(ReportDataGrid<LiquorJMSBMXEntity> rdgJMSBMX)
        {
            for (int row = 0; row < rdgJMSBMX.DataSource.Count; row++)
            {
                #region  减免性质选择
                string val = rdgJMSBMX.GetCellValue("2", row.ToString(), false);
                rdgJMSBMX.SetCellTooltip("2", row.ToString(), val);
                #endregion

                #region  备注
                string valBZ = rdgJMSBMX.GetCellValue("3", row.ToString(), false);
                rdgJMSBMX.SetCellTooltip("3", row.ToString(), valBZ);
                #endregion
            }
        }
        /// <summary>
        /// 减免性质及备注字段的鼠标提示
        /// </summary>
        /// <param name="rdgJMSBMX"></param>
        public static void SetTooltipForFXSJMBBBefApply(ReportDataGrid<LiquorJMSBMXEntity> rdgJMSBMX)
        {
            for (int row = 0; row < rdgJMSBMX.DataSource.Count; row++)
            {
                // Before values are applied, both cells show the same fixed tip that invites a
                // double-click to pick the reduction type.
                rdgJMSBMX.SetCellTooltip("2", row.ToString(), "双击选择减（免）性质相关内容！");
                rdgJMSBMX.SetCellTooltip("3", row.ToString(), "双击选择减（免）性质相关内容！");
            }
        }
        /// <summary>
        /// Handles a double-click on a grid cell. For columns 2 and 3 of a grid whose name contains
        /// "JMSBMX", it opens a modal picker and writes the chosen code and text back into the row.
        /// It returns true only when a choice was applied and the previous column-2 text differs
        /// from the chosen BZ. In every other case it returns null, including when an exception is
        /// caught and shown in an error box.
        /// </summary>
        public static bool? CellMouseDoubleClick(object sender, EventArgs e, ReportDataGrid<LiquorJMSBMXEntity> rdgJMSBMX)
        {
            try
            {
                if (sender is TextBlock)
                {
                    object tag = (sender as TextBlock).Tag;
                    // The TextBlock name must have at least four '_'-separated parts: part 1 is
                    // the column, part 2 the row and part 3 the table. A shorter name throws
                    // IndexOutOfRangeException, which the catch below turns into an error box.
                    string iRow = (sender as TextBlock).Name.Split('_')[2];
                    string iCol = (sender as TextBlock).Name.Split('_')[1];
                    string tableIndex = (sender as TextBlock).Name.Split('_')[3];
                    string fullName = (sender as TextBlock).Name;

                    // Column 2 is read before the dialog opens so that it can be compared with the
                    // new selection afterwards.
                    string jmxzdm = rdgJMSBMX.GetCellValue("2", iRow.ToString(), false);
                    // IndexOf > 0 requires "JMSBMX" to appear after the first character of the
                    // name, so a name that starts with it does not match.
                    if (fullName.IndexOf("JMSBMX") > 0)
                    {
                        if ((iCol == "2" || iCol == "3"))
                        {
                            List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> listUS_CSGL = new List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity>();
                            // The choices always come from the type code "03", whatever the
                            // current row holds.
                            listUS_CSGL = GetJMXZLBForXFS("03");
                            JMSBMXWindowForXFS jmw = new JMSBMXWindowForXFS(listUS_CSGL, jmxzdm);
                            jmw.ShowDialog();

                            if (jmw.isClickOK)
                            {
                                List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> dic = jmw.dicYFXZJG;
                                if (dic != null && dic.Count() > 0)
                                {
                                    LiquorJMSBMXEntity JMMX = tag as LiquorJMSBMXEntity;
                                    // Looks for non-deleted rows with the same item code that
                                    // already use the chosen code. The clicked row itself is
                                    // included, so choosing the code it already has also counts as
                                    // a duplicate and shows the message without changing anything.
                                    List<LiquorJMSBMXEntity> listJmsbmx = rdgJMSBMX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteFromClient && p.JMXZDM == dic[0].SCBM && JMMX.BBXMBM == p.BBXMBM).ToList();

                                    if (listJmsbmx == null || listJmsbmx.Count == 0)
                                    {
                                        // Only the first selected entry is used: its SCBM goes to
                                        // column 2 and its BZ to column 3.
                                        rdgJMSBMX.SetCellValue(dic.First().SCBM, "2", iRow, false);
                                        rdgJMSBMX.SetCellValue(dic.First().BZ, "3", iRow, false);

                                        if (jmxzdm != dic.First().BZ)
                                        {
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        Common.ShowMesssgeBoxMibeto("《本期减（免）税额明细表》同一征收品目减免性质不能重复选择！");
                                    }

                                }
                                else
                                {
                                    // Confirming the dialog with nothing selected clears both
                                    // cells.
                                    rdgJMSBMX.SetCellValue("", "2", iRow, false);
                                    rdgJMSBMX.SetCellValue("", "3", iRow, false);
                                }
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region 减免税明细区单元格值变动
        /// <summary>
        /// comboBox的SelectionChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="rdgJMSBMX"></param>
        /// <param name="diczspm"></param>
        public static void CellValueChange(object sender, ReportDataGrid<LiquorJMSBMXEntity> rdgJMSBMX, Dictionary<string, ZSPMXX> diczspm)
        {
            try
            {
                ComboBox ctl = sender as ComboBox;
                if (ctl != null)
                {
                    // Part 3 of the '_'-separated control name must exist, or Split indexing
                    // throws; the exception is rethrown to the caller.
                    string fullName = ctl.Name.Split('_')[3];
                    if (fullName.IndexOf("JMSBMX") != -1)
                    {
                        #region 联动赋值
                        if (ctl.SelectedValue != null)
                        {
                            string value = ctl.SelectedValue.ToString();
                            // Only keys present in diczspm are applied, and a null diczspm throws
                            // here. An unknown value leaves the row's rates and code unchanged.
                            if (diczspm.ContainsKey(value))
                            {
                                ZSPMXX xzpz = diczspm[value];
                                LiquorJMSBMXEntity JMMX = ctl.Tag as LiquorJMSBMXEntity;

                                JMMX.SYSL_CJDL = xzpz.BLSL;
                                JMMX.SYSL_CLDL = xzpz.DESL;
                                JMMX.BBXMBM = xzpz.ZSPMDM;

                                if (!string.IsNullOrEmpty(JMMX.JMXZDM))
                                {
                                    // The row itself matches its own filter, so a count above 1
                                    // means at least one other non-deleted row has the same item
                                    // code and reduction code.
                                    List<LiquorJMSBMXEntity> listJmsbmx = rdgJMSBMX.DataSource.Where(p => p.BBXMBM == JMMX.BBXMBM && p.JMXZDM == JMMX.JMXZDM && p.BES != BaseEntity.BaseEntityState.DeleteFromClient).ToList();
                                    if (listJmsbmx != null && listJmsbmx.Count > 1)
                                    {
                                        // Clears the clashing reduction code and its name on the
                                        // changed row, so the duplicate pair never stays in the
                                        // grid.
                                        JMMX.JMXZDM = "";
                                        JMMX.JMXMMC = "";
                                        Common.ShowMesssgeBoxMibeto("《本期减（免）税额明细表》同一征收品目减免性质不能重复选择！");
                                    }
                                }
                            }
                        }
                        #endregion

                        Common.SetJMMXBCJORCL(rdgJMSBMX, Common.GetPublicXFSEntity(rdgJMSBMX));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 行操作
        /// <summary>
        /// Runs after a row is added or removed. For "Add" it gives the newest row its item choices
        /// and, when there is only one choice, fills that item in. Every other action, and the end
        /// of "Add", passes the grid to Common.SetJMMXBCJORCL.
        /// </summary>
        public static void reportDataGrid_DeleteOrAddRow(string deleteoradd, ReportDataGrid<LiquorJMSBMXEntity> rdgJMSBMX, Dictionary<string, ZSPMXX> dZSPMXX)
        {
            try
            {
                switch (deleteoradd)
                {
                    case "Add":
                        // Builds the choices as item code to item name, skipping the entry keyed
                        // "101021699" and any later entry whose ZSPMDM has already been seen.
                        Dictionary<string, string> diczspmdmmc = new Dictionary<string, string>();
                        if (dZSPMXX != null && dZSPMXX.Count > 0)
                        {
                            foreach (KeyValuePair<string, ZSPMXX> dic in dZSPMXX)
                            {
                                if (!diczspmdmmc.ContainsKey(dic.Value.ZSPMDM) && !dic.Key.Equals("101021699"))
                                {
                                    diczspmdmmc.Add(dic.Value.ZSPMDM, dic.Value.ZSPMMC);
                                }
                            }
                        }

                        // The new row is found as the one whose ID equals the current row count.
                        // This only works if IDs run 1 to n, so 4 rows means the row with ID 4. If
                        // no row, or more than one row, has that ID, nothing is filled in.
                        List<LiquorJMSBMXEntity> listJMSBMX = rdgJMSBMX.DataSource.Where(p => p.ID == rdgJMSBMX.DataSource.Count).ToList();
                        if (listJMSBMX != null && listJMSBMX.Count == 1)
                        {
                            listJMSBMX[0].BBXMMCList = diczspmdmmc;
                            if (diczspmdmmc != null && diczspmdmmc.Count == 1)
                            {
                                // The single choice is filled in from the first entry of dZSPMXX,
                                // taking its name, both rates and its item code.
                                listJMSBMX[0].BBXMMCValue = dZSPMXX.First().Value.ZSPMMC;
                                listJMSBMX[0].SYSL_CJDL = dZSPMXX.First().Value.BLSL;
                                listJMSBMX[0].SYSL_CLDL = dZSPMXX.First().Value.DESL;
                                listJMSBMX[0].BBXMBM = dZSPMXX.First().Value.ZSPMDM;
                                List<LiquorJMSBMXEntity> listJmsbmx = rdgJMSBMX.DataSource.Where(p =>  p.BES != BaseEntity.BaseEntityState.DeleteFromClient).ToList();
                                // Writes "0" into column 1 of the last non-deleted row, using the
                                // extended SetCellValue overload with two false flags.
                                rdgJMSBMX.SetCellValue("0", "1", (listJmsbmx.Count - 1).ToString(), false, false);
                            }
                        }
                        Common.SetJMMXBCJORCL(rdgJMSBMX, Common.GetPublicXFSEntity(rdgJMSBMX));
                        break;
                    default:
                        Common.SetJMMXBCJORCL(rdgJMSBMX, Common.GetPublicXFSEntity(rdgJMSBMX));
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 导出到excel
        /// <summary>
        /// Fills the sheet "本期减（免）税额明细表" of whichever workbook is given, or removes the sheet when
        /// the detail tab is hidden. The sheet argument is overwritten, so its incoming value is
        /// ignored. If both workbooks are given, the XSSF sheet wins.
        /// </summary>
        public static void GetXFSExcel(NPOI.HSSF.UserModel.HSSFWorkbook hssfWorkbook,
            NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook, NPOI.SS.UserModel.ISheet sheet,
            ReportDataGrid<LiquorJMSBMXEntity> rdgXFSBQJMSEDX, 
            System.Windows.Controls.TabItem tiJMSBMX, string SKSSQ, string NSRMC, string NSRSBH, string TBRQ)
        {
            sheet = null;
            if (hssfWorkbook != null)
            {
                sheet = hssfWorkbook.GetSheet("本期减（免）税额明细表");
            }
            if (xssfworkbook != null)
            {
                sheet = xssfworkbook.GetSheet("本期减（免）税额明细表");
            }

            if (tiJMSBMX.Visibility == System.Windows.Visibility.Visible)
            {
                #region 表头信息及减免税明细表填充

                // Header text goes into fixed 0-based cells: row 2 column 0, row 3 columns 0 and
                // 4, and row 4 column 0. CREATE_NULL_AS_BLANK creates any missing cell instead of
                // returning null.
                sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：   " + SKSSQ);
                sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）：  " + NSRMC);
                sheet.GetRow(3).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：  " + NSRSBH);
                sheet.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：  " + TBRQ);

                // Only non-deleted rows are exported, in grid order.
                List<LiquorJMSBMXEntity> listJMSBMXAll = rdgXFSBQJMSEDX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteFromClient).ToList();

                var startRow = 8;
                for (int i = 0; i < listJMSBMXAll.Count; i++)
                {
                    // Row 8 already exists in the sheet. Each further data row is inserted through
                    // Common.ExcelAddRow, using row 8 as the model, so 3 rows fill sheet rows 8, 9
                    // and 10.
                    if (i > 0)
                    { Common.ExcelAddRow(sheet, i + startRow, startRow); }

                    sheet.GetRow(startRow + i).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listJMSBMXAll[i].BBXMMCValue);
                    sheet.GetRow(startRow + i).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listJMSBMXAll[i].JMXZDM);
                    sheet.GetRow(startRow + i).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listJMSBMXAll[i].JMXMMC);
                    sheet.GetRow(startRow + i).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listJMSBMXAll[i].JMJE);
                    sheet.GetRow(startRow + i).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listJMSBMXAll[i].SYSL_CJDL);
                    sheet.GetRow(startRow + i).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listJMSBMXAll[i].JMSL);
                    sheet.GetRow(startRow + i).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listJMSBMXAll[i].SYSL_CLDL);
                    sheet.GetRow(startRow + i).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listJMSBMXAll[i].JMSE);
                }

                // A total row is always added after the data, at 8 plus the count (row 11 for 3
                // rows), even when there are no data rows.
                Common.ExcelAddRow(sheet, startRow + listJMSBMXAll.Count, startRow);

                sheet.GetRow(startRow + listJMSBMXAll.Count).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                sheet.GetRow(startRow + listJMSBMXAll.Count).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                sheet.GetRow(startRow + listJMSBMXAll.Count).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                sheet.GetRow(startRow + listJMSBMXAll.Count).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                sheet.GetRow(startRow + listJMSBMXAll.Count).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                sheet.GetRow(startRow + listJMSBMXAll.Count).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                sheet.GetRow(startRow + listJMSBMXAll.Count).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                // Only the tax column carries a value in the total row, taken from the grid's
                // footer cell; every other column shows a dash.
                sheet.GetRow(startRow + listJMSBMXAll.Count).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgXFSBQJMSEDX.GetFooterCellValue("8", "0", false));

                #endregion
            }
            else
            {
                // Removes the detail sheet from whichever workbook holds it when the tab is not
                // visible.
                Common.ExcelRemoveSheet(hssfWorkbook, xssfworkbook, sheet);
            }
        }
        #endregion

        #region 打印预览
        /// <summary>
        /// Stores a freshly loaded report stream under ReportPath, replacing any earlier stream for
        /// the same path, so each call reloads the file through PrintCommon.GetRdlc.
        /// </summary>
        public static void AddRdlcToMemoryStream(string ReportPath, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Loads an embedded resource named reportName as XML and returns its text as a UTF-8
        /// MemoryStream positioned at 0. A missing resource gives a null stream, and
        /// XmlDocument.Load then throws.
        /// </summary>
        private static MemoryStream GetRdlc(string reportName)
        {
            try
            {
                Assembly vv = Assembly.GetExecutingAssembly();
                Stream rdcsrm = vv.GetManifestResourceStream(reportName);

                XmlDocument xdoc = new XmlDocument();
                // A null XmlResolver stops the document from fetching external resources such as
                // referenced DTDs or entities while it loads.
                xdoc.XmlResolver = null;
                xdoc.Load(rdcsrm);

                return new MemoryStream(Encoding.UTF8.GetBytes(xdoc.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the print-preview entry for the detail table: four header parameters, one data
        /// table made of the non-deleted rows plus a total row, and the report stream. The entry is
        /// added to listReport under a fixed name, and the same dictionary is returned.
        /// </summary>
        public static Dictionary<string, PrintPreviewEntity> GetXFSDY(Dictionary<string, PrintPreviewEntity> listReport, ReportDataGrid<LiquorJMSBMXEntity> rdgXSFJMSBMX, string SKSSQ, string NSRMC, string NSRSBH, string TBRQ, Dictionary<string, MemoryStream> dReportStream)
        {
            List<CellEntity> cellList = new List<CellEntity>();
            // Each header parameter is created even when its text is empty; empty text just leaves
            // CellValue unset.
            CellEntity swjgzzjgmcEntity = new CellEntity() { ParameterName = "rpNSRSBH", CellDataType = DataType.STRING };
            if (!string.IsNullOrEmpty(NSRSBH))
            {
                swjgzzjgmcEntity.CellValue = NSRSBH;
            }

            CellEntity gmfEntity = new CellEntity() { ParameterName = "rpNSRMC", CellDataType = DataType.STRING };
            if (!string.IsNullOrEmpty(NSRMC))
            {
                gmfEntity.CellValue = NSRMC;
            }

            CellEntity gmfskssqqEntity = new CellEntity() { ParameterName = "rpSKSSQ", CellDataType = DataType.STRING };
            if (!string.IsNullOrEmpty(SKSSQ))
            {
                gmfskssqqEntity.CellValue = SKSSQ;
            }

            CellEntity gmfskssqzEntity = new CellEntity() { ParameterName = "rpTBRQ", CellDataType = DataType.STRING };
            if (!string.IsNullOrEmpty(TBRQ))
            {
                gmfskssqzEntity.CellValue = TBRQ;
            }

            cellList.Add(swjgzzjgmcEntity);
            cellList.Add(gmfEntity);
            cellList.Add(gmfskssqqEntity);
            cellList.Add(gmfskssqzEntity);

            #region 数据集

            List<LiquorJMSBMXEntity> listJMSBMXEntity = rdgXSFJMSBMX.DataSource;
            PrintWindow.dsConsumption.DataTable2015_XFS_BQJMSEDataTable itemTable = new PrintWindow.dsConsumption.DataTable2015_XFS_BQJMSEDataTable();

            // num counts deleted rows; it is used below to tell whether any row was printed.
            int num = 0;
            int i;
            if (listJMSBMXEntity.Count > 0)
            {
                for (i = 0; i < listJMSBMXEntity.Count; i++)
                {
                    // Deleted rows are counted and skipped, so they never appear in the printed
                    // table.
                    if (listJMSBMXEntity[i].BES == BaseEntity.BaseEntityState.DeleteFromClient)
                    {
                        num++;
                        continue;
                    }

                    DataRow dr = itemTable.NewRow();
                    dr["Project"] = listJMSBMXEntity[i].BBXMMCValue;
                    dr["XZDM"] = listJMSBMXEntity[i].JMXZDM;
                    dr["XMMC"] = listJMSBMXEntity[i].JMXMMC;
                    dr["JE"] = listJMSBMXEntity[i].JMJE;
                    dr["SYSL_CJDE"] = listJMSBMXEntity[i].SYSL_CJDL;
                    dr["SL"] = listJMSBMXEntity[i].JMSL;
                    dr["SYSL_CLDE"] = listJMSBMXEntity[i].SYSL_CLDL;
                    dr["SE"] = listJMSBMXEntity[i].JMSE;

                    itemTable.Rows.Add(dr);

                    // The total row is added after the last entry that is not deleted. The case
                    // where all rows are deleted is handled below.
                    if (i == listJMSBMXEntity.FindLastIndex(p => p.BES != BaseEntity.BaseEntityState.DeleteFromClient))
                    {
                        DataRow dri = itemTable.NewRow();
                        dri["Project"] = "合  计";
                        dri["XZDM"] = "——";
                        dri["XMMC"] = "——";
                        dri["JE"] = "——";
                        dri["SYSL_CJDE"] = "——";
                        dri["SL"] = "——";
                        dri["SYSL_CLDE"] = "——";
                        dri["SE"] = listJMSBMXEntity.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteFromClient).Sum(p => Convert.ToDouble(p.JMSE == "" ? "0" : p.JMSE)).ToString("N2");
                        itemTable.Rows.Add(dri);
                    }
                }
            }

            // When the list is empty or every row is deleted, num equals the count and no total
            // was written inside the loop, so a lone total row of 0 is added here.
            if (listJMSBMXEntity.Count < 0 || num == listJMSBMXEntity.Count)
            {
                DataRow dri = itemTable.NewRow();
                dri["Project"] = "合  计";
                dri["XZDM"] = "——";
                dri["XMMC"] = "——";
                dri["JE"] = "——";
                dri["SYSL_CJDE"] = "——";
                dri["SL"] = "——";
                dri["SYSL_CLDE"] = "——";
                dri["SE"] = listJMSBMXEntity.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteFromClient).Sum(p => Convert.ToDouble(p.JMSE == "" ? "0" : p.JMSE)).ToString("N2");
                itemTable.Rows.Add(dri);
            }
            #endregion

            DataSet ds = new DataSet();

            ds.Tables.Add(itemTable);
            // The single table is passed to the report as the data parameter "Data2015_XFSSBB".
            cellList.Add(new CellEntity() { CellValue = ds.Tables[0], CellDataType = DataType.REPORT, ParameterName = "Data2015_XFSSBB" });

            // The report file is looked up under the application base directory, in the
            // PrintWindow folder.
            string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\2015_XFS_BQJJMSE.rdlc";
            AddRdlcToMemoryStream(ReportPath, dReportStream);
            // Dictionary.Add throws ArgumentException if listReport already holds an entry under
            // this name, so each call needs a dictionary without it.
            listReport.Add("本期减（免）税额明细表", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = cellList, ReportName = "本期减（免）税额明细表" });



            return listReport;
        }
        #endregion
    }
}
