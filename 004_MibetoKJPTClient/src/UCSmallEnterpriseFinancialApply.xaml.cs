/*
 * Builds the grids for the seven small-enterprise statement reports of category code "07" by
 * laying saved row data over each report's template rows. Both loaders follow the same steps and
 * differ only in where the rows come from: ReportLoadingFromOracle calls this control's ScreenSB_
 * methods, and ReportLoadingFromAccess calls a new UC_ BLL object for each report. For each
 * report, the rows filtered by _CZWDBH overwrite template rows from ReportHelper.GetTemplate by
 * position, then ReportHelper.GenerateForm turns the merged list into a ReportDataGrid stored
 * under the report key. Both loaders first clear ReportHelper.dLoadingReports and read the
 * control's CWBBLB_DM and _CZWDBH when called.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Microsoft.Practices.Prism.Commands;
using System.ServiceModel;
using Microsoft.Reporting.WinForms;
using QuickMark;
namespace Mibeto.KJPT.Client
{
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        #region ReportLoading

        /// <summary>
        /// 报表加载
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The result maps each of the seven report keys to its ReportDataGrid<T>. Values are
            // typed object so that grids with different row types fit in one dictionary. If
            // CWBBLB_DM is anything but "07", no case runs and an empty dictionary is returned.
            Dictionary<string, object> dicData = new Dictionary<string, object>();
            // Everything that can fail sits inside this try, so a missing template key, a data
            // list longer than its template, or a failing Screen call ends the method with an
            // exception and no dictionary.
            try
            {
                // The shared ReportHelper.dLoadingReports collection is emptied before any report
                // is built. This happens even when CWBBLB_DM matches no case.
                ReportHelper.dLoadingReports.Clear();

                // Only category "07" is handled. Its seven reports are built one after another in
                // a fixed order, and each one reads its own entry from dTemplate.
                switch (CWBBLB_DM)
                {

                    #region 小企业财务报表

                    #region 限时报表07
                    // Each block in this case repeats one pattern: fetch saved rows for _CZWDBH,
                    // build template rows from the block's MBNR text, overwrite the template rows
                    // by index, and pass the merged list to GenerateForm. dTemplate[...] throws
                    // KeyNotFoundException for an absent key, so dTemplate must hold all seven
                    // keys used here.
                    case "07":
                        #region NotionsDQTZDPLEntity
                        // The filter object sets only CZWDBH from _CZWDBH; the Screen method gets
                        // nothing else to narrow the rows by. Its result may be null, which the
                        // check below allows for.
                        List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> lstNotionsDQTZDPLEntityData = ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(new SB_JRQYCWBB_XQYFZ_DQTZDPLEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        // The grid is built from this template list. Saved data only changes
                        // fields of rows already in it and never adds or removes rows, so the
                        // template decides how many rows the grid has.
                        List<NotionsDQTZDPLEntity> lstNotionsDQTZDPLEntity = ReportHelper.GetTemplate<NotionsDQTZDPLEntity>("NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR);

                        // When the fetch returns null, the template rows go to GenerateForm
                        // unchanged and none of them is marked Update.
                        if (lstNotionsDQTZDPLEntityData != null)
                        {
                            // Rows are matched by position, not by any key. With 3 data rows and
                            // 10 template rows, rows 0 to 2 are overwritten and marked Update,
                            // while rows 3 to 9 keep their template values. If the data has more
                            // rows than the template, lstNotionsDQTZDPLEntity[i] throws
                            // ArgumentOutOfRangeException.
                            for (int i = 0; i < lstNotionsDQTZDPLEntityData.Count; i++)
                            {
                                // ZJ is copied only when the saved value is non-empty, so a blank
                                // or null saved ZJ leaves the template's ZJ as it was.
                                if (!string.IsNullOrEmpty(lstNotionsDQTZDPLEntityData[i].ZJ))
                                    lstNotionsDQTZDPLEntity[i].ZJ = lstNotionsDQTZDPLEntityData[i].ZJ;

                                // A value is copied as its ToString() text only when it is not
                                // null. A null saved value keeps the template's text instead of
                                // blanking the cell.
                                if (lstNotionsDQTZDPLEntityData[i].QMZMYE != null)
                                    lstNotionsDQTZDPLEntity[i].QMZMYE = lstNotionsDQTZDPLEntityData[i].QMZMYE.ToString();

                                // QMSJ follows the same null-skip rule, checked separately, so one
                                // null column does not stop the other columns of the row from
                                // being copied.
                                if (lstNotionsDQTZDPLEntityData[i].QMSJ != null)
                                    lstNotionsDQTZDPLEntity[i].QMSJ = lstNotionsDQTZDPLEntityData[i].QMSJ.ToString();

                                // QMZMYEYQMSJDCE is taken from the saved row as stored. It is not
                                // worked out here from QMZMYE and QMSJ.
                                if (lstNotionsDQTZDPLEntityData[i].QMZMYEYQMSJDCE != null)
                                    lstNotionsDQTZDPLEntity[i].QMZMYEYQMSJDCE = lstNotionsDQTZDPLEntityData[i].QMZMYEYQMSJDCE.ToString();

                                // BES becomes Update for every template row that had a matching
                                // data row, whatever was copied. A data row whose fields are all
                                // null or empty still marks its template row as Update.
                                lstNotionsDQTZDPLEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        // The report key is passed twice, and the MBNR text is passed again with
                        // the merged list. IsReadOnly is forwarded unchanged to the grid.
                        ReportDataGrid<NotionsDQTZDPLEntity> rdgNotionsDQTZDPLEntity = ReportHelper.GenerateForm<NotionsDQTZDPLEntity>("NotionsDQTZDPL", "NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR, lstNotionsDQTZDPLEntity, IsReadOnly);
                        // Add would throw on a duplicate key, but the dictionary is new for each
                        // call and each key is added only once.
                        dicData.Add("NotionsDQTZDPL", rdgNotionsDQTZDPLEntity);
                        #endregion

                        #region NotionsYSZKAZLJGPLEntity
                        // YSZKAZLJGPL data carries ZJ, QMZMYE and NCZMYE. Only those are laid over
                        // the template, and any other template columns keep their template text.
                        List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> lstNotionsYSZKAZLJGPLEntityData = ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(new SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        // This template comes from the "NotionsYSZKAZLJGPL" entry of dTemplate,
                        // and the same key is used for the grid and the result entry.
                        List<NotionsYSZKAZLJGPLEntity> lstNotionsYSZKAZLJGPLEntity = ReportHelper.GetTemplate<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR);

                        if (lstNotionsYSZKAZLJGPLEntityData != null)
                        {
                            // Same index pairing as above: the template must have at least as many
                            // rows as the data returned for this report.
                            for (int i = 0; i < lstNotionsYSZKAZLJGPLEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsYSZKAZLJGPLEntityData[i].ZJ))
                                    lstNotionsYSZKAZLJGPLEntity[i].ZJ = lstNotionsYSZKAZLJGPLEntityData[i].ZJ;

                                if (lstNotionsYSZKAZLJGPLEntityData[i].QMZMYE != null)
                                    lstNotionsYSZKAZLJGPLEntity[i].QMZMYE = lstNotionsYSZKAZLJGPLEntityData[i].QMZMYE.ToString();

                                // NCZMYE uses the same non-null test as QMZMYE, so either column
                                // can be copied without the other.
                                if (lstNotionsYSZKAZLJGPLEntityData[i].NCZMYE != null)
                                    lstNotionsYSZKAZLJGPLEntity[i].NCZMYE = lstNotionsYSZKAZLJGPLEntityData[i].NCZMYE.ToString();

                                // Marked Update even when only ZJ or neither column was copied.
                                lstNotionsYSZKAZLJGPLEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsYSZKAZLJGPLEntity> rdgNotionsYSZKAZLJGPLEntity = ReportHelper.GenerateForm<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", "NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR, lstNotionsYSZKAZLJGPLEntity, IsReadOnly);
                        // Stored under the same key that was used to look up its template.
                        dicData.Add("NotionsYSZKAZLJGPL", rdgNotionsYSZKAZLJGPLEntity);
                        #endregion

                        #region NotionsCHPLEntity
                        // CHPL uses the same four columns as DQTZDPL: ZJ, QMZMYE, QMSJ and
                        // QMZMYEYQMSJDCE.
                        List<SB_JRQYCWBB_XQYFZ_CHPLEntity> lstNotionsCHPLEntityData = ScreenSB_JRQYCWBB_XQYFZ_CHPL(new SB_JRQYCWBB_XQYFZ_CHPLEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsCHPLEntity> lstNotionsCHPLEntity = ReportHelper.GetTemplate<NotionsCHPLEntity>("NotionsCHPL", dTemplate["NotionsCHPL"].MBNR);

                        if (lstNotionsCHPLEntityData != null)
                        {
                            // With a non-null but empty list the loop does not run, so the grid
                            // shows the bare template, as it does after a null fetch.
                            for (int i = 0; i < lstNotionsCHPLEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsCHPLEntityData[i].ZJ))
                                    lstNotionsCHPLEntity[i].ZJ = lstNotionsCHPLEntityData[i].ZJ;

                                if (lstNotionsCHPLEntityData[i].QMZMYE != null)
                                    lstNotionsCHPLEntity[i].QMZMYE = lstNotionsCHPLEntityData[i].QMZMYE.ToString();

                                if (lstNotionsCHPLEntityData[i].QMSJ != null)
                                    lstNotionsCHPLEntity[i].QMSJ = lstNotionsCHPLEntityData[i].QMSJ.ToString();

                                if (lstNotionsCHPLEntityData[i].QMZMYEYQMSJDCE != null)
                                    lstNotionsCHPLEntity[i].QMZMYEYQMSJDCE = lstNotionsCHPLEntityData[i].QMZMYEYQMSJDCE.ToString();

                                // Marking is per row, so rows past the end of the saved data keep
                                // whatever BES state the template gave them.
                                lstNotionsCHPLEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsCHPLEntity> rdgNotionsCHPLEntity = ReportHelper.GenerateForm<NotionsCHPLEntity>("NotionsCHPL", "NotionsCHPL", dTemplate["NotionsCHPL"].MBNR, lstNotionsCHPLEntity, IsReadOnly);
                        dicData.Add("NotionsCHPL", rdgNotionsCHPLEntity);
                        #endregion

                        #region NotionsGDZCPLEntity
                        // GDZCPL copies three value columns besides ZJ: YJ, LJZJ and QMZMJZ. It
                        // shares none of its value columns with the other reports.
                        List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> lstNotionsGDZCPLEntityData = ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(new SB_JRQYCWBB_XQYFZ_GDZCPLEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsGDZCPLEntity> lstNotionsGDZCPLEntity = ReportHelper.GetTemplate<NotionsGDZCPLEntity>("NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR);

                        if (lstNotionsGDZCPLEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsGDZCPLEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsGDZCPLEntityData[i].ZJ))
                                    lstNotionsGDZCPLEntity[i].ZJ = lstNotionsGDZCPLEntityData[i].ZJ;

                                // YJ, LJZJ and QMZMJZ each pass through their own null test. A row
                                // with only LJZJ saved changes just LJZJ and ZJ.
                                if (lstNotionsGDZCPLEntityData[i].YJ != null)
                                    lstNotionsGDZCPLEntity[i].YJ = lstNotionsGDZCPLEntityData[i].YJ.ToString();

                                if (lstNotionsGDZCPLEntityData[i].LJZJ != null)
                                    lstNotionsGDZCPLEntity[i].LJZJ = lstNotionsGDZCPLEntityData[i].LJZJ.ToString();

                                if (lstNotionsGDZCPLEntityData[i].QMZMJZ != null)
                                    lstNotionsGDZCPLEntity[i].QMZMJZ = lstNotionsGDZCPLEntityData[i].QMZMJZ.ToString();

                                lstNotionsGDZCPLEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        // The GDZCPL grid gets the same IsReadOnly flag as every other grid built
                        // in this call.
                        ReportDataGrid<NotionsGDZCPLEntity> rdgNotionsGDZCPLEntity = ReportHelper.GenerateForm<NotionsGDZCPLEntity>("NotionsGDZCPL", "NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR, lstNotionsGDZCPLEntity, IsReadOnly);
                        dicData.Add("NotionsGDZCPL", rdgNotionsGDZCPLEntity);
                        #endregion

                        #region NotionsYFZGXCMXBEntity
                        // YFZGXCMXB copies ZJ, QMZMYE and NCZMYE, the same column set as
                        // YSZKAZLJGPL.
                        List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> lstNotionsYFZGXCMXBEntityData = ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(new SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsYFZGXCMXBEntity> lstNotionsYFZGXCMXBEntity = ReportHelper.GetTemplate<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR);

                        if (lstNotionsYFZGXCMXBEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsYFZGXCMXBEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsYFZGXCMXBEntityData[i].ZJ))
                                    lstNotionsYFZGXCMXBEntity[i].ZJ = lstNotionsYFZGXCMXBEntityData[i].ZJ;

                                if (lstNotionsYFZGXCMXBEntityData[i].QMZMYE != null)
                                    lstNotionsYFZGXCMXBEntity[i].QMZMYE = lstNotionsYFZGXCMXBEntityData[i].QMZMYE.ToString();

                                if (lstNotionsYFZGXCMXBEntityData[i].NCZMYE != null)
                                    lstNotionsYFZGXCMXBEntity[i].NCZMYE = lstNotionsYFZGXCMXBEntityData[i].NCZMYE.ToString();

                                lstNotionsYFZGXCMXBEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        // Built from the merged YFZGXCMXB rows after the loop has marked the
                        // overwritten ones as Update.
                        ReportDataGrid<NotionsYFZGXCMXBEntity> rdgNotionsYFZGXCMXBEntity = ReportHelper.GenerateForm<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", "NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR, lstNotionsYFZGXCMXBEntity, IsReadOnly);
                        dicData.Add("NotionsYFZGXCMXB", rdgNotionsYFZGXCMXBEntity);
                        #endregion

                        #region NotionsYJSFMXBEntity
                        // YJSFMXB pairs QMZMYE with QCZMYE rather than NCZMYE.
                        List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> lstNotionsYJSFMXBEntityData = ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(new SB_JRQYCWBB_XQYFZ_YJSFMXBEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsYJSFMXBEntity> lstNotionsYJSFMXBEntity = ReportHelper.GetTemplate<NotionsYJSFMXBEntity>("NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR);

                        if (lstNotionsYJSFMXBEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsYJSFMXBEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsYJSFMXBEntityData[i].ZJ))
                                    lstNotionsYJSFMXBEntity[i].ZJ = lstNotionsYJSFMXBEntityData[i].ZJ;

                                if (lstNotionsYJSFMXBEntityData[i].QMZMYE != null)
                                    lstNotionsYJSFMXBEntity[i].QMZMYE = lstNotionsYJSFMXBEntityData[i].QMZMYE.ToString();

                                // QCZMYE is copied only when it is not null, the same as the other
                                // value columns.
                                if (lstNotionsYJSFMXBEntityData[i].QCZMYE != null)
                                    lstNotionsYJSFMXBEntity[i].QCZMYE = lstNotionsYJSFMXBEntityData[i].QCZMYE.ToString();

                                lstNotionsYJSFMXBEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsYJSFMXBEntity> rdgNotionsYJSFMXBEntity = ReportHelper.GenerateForm<NotionsYJSFMXBEntity>("NotionsYJSFMXB", "NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR, lstNotionsYJSFMXBEntity, IsReadOnly);
                        dicData.Add("NotionsYJSFMXB", rdgNotionsYJSFMXBEntity);
                        #endregion

                        #region NotionsLRFPBEntity
                        // LRFPB copies ZJ, BNJE and SNJE only.
                        List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> lstNotionsLRFPBEntityData = ScreenSB_JRQYCWBB_XQYFZ_LRFPB(new SB_JRQYCWBB_XQYFZ_LRFPBEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsLRFPBEntity> lstNotionsLRFPBEntity = ReportHelper.GetTemplate<NotionsLRFPBEntity>("NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR);

                        if (lstNotionsLRFPBEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsLRFPBEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsLRFPBEntityData[i].ZJ))
                                    lstNotionsLRFPBEntity[i].ZJ = lstNotionsLRFPBEntityData[i].ZJ;

                                // BNJE and SNJE are tested and converted separately. A saved row
                                // with only SNJE leaves the template's BNJE text in place.
                                if (lstNotionsLRFPBEntityData[i].BNJE != null)
                                    lstNotionsLRFPBEntity[i].BNJE = lstNotionsLRFPBEntityData[i].BNJE.ToString();

                                if (lstNotionsLRFPBEntityData[i].SNJE != null)
                                    lstNotionsLRFPBEntity[i].SNJE = lstNotionsLRFPBEntityData[i].SNJE.ToString();

                                lstNotionsLRFPBEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsLRFPBEntity> rdgNotionsLRFPBEntity = ReportHelper.GenerateForm<NotionsLRFPBEntity>("NotionsLRFPB", "NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR, lstNotionsLRFPBEntity, IsReadOnly);
                        // This is the seventh and last entry, so a successful "07" load returns a
                        // dictionary with exactly seven keys.
                        dicData.Add("NotionsLRFPB", rdgNotionsLRFPBEntity);
                        #endregion
                        // Ends case "07". No other category has a case, so no other category adds
                        // entries.
                        break;
                    #endregion

                        #endregion

                }
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so callers see the same exception type and
                // message that was raised inside the try.
                throw ex;
            }
            // Reached only after all seven blocks succeed or when no case matched.
            return dicData;
        }
     
        /// <summary>
        /// 报表加载
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Builds the same seven-entry dictionary as ReportLoadingFromOracle, with the same
            // keys, templates and column overlays. Only the row source differs: each report gets a
            // new UC_ BLL object whose ScreenUC_ method receives a UC_ filter entity. A change to
            // a report's column mapping has to be made in both loaders for the two sources to give
            // the same grid.
            Dictionary<string, object> dicData = new Dictionary<string, object>();
            try
            {
                // Cleared at the start of this loader as well, before any report is built and
                // whether or not CWBBLB_DM matches a case.
                ReportHelper.dLoadingReports.Clear();

                // Keyed by the same CWBBLB_DM field as the other loader. Only "07" produces
                // entries.
                switch (CWBBLB_DM)
                {

                    #region 小企业财务报表

                    #region 限时报表07
                    // The seven blocks below match those of ReportLoadingFromOracle block for
                    // block, so dTemplate needs the same seven keys.
                    case "07":
                        #region NotionsDQTZDPLEntity
                        // A new BLL instance is created for this one call and then dropped. Its
                        // UC_ filter entity sets only CZWDBH from _CZWDBH.
                        List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> lstNotionsDQTZDPLEntityData = new UC_SB_JRQYCWBB_XQYFZ_DQTZDPLBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(new UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        // The template is built from the dTemplate entry, just as in the other
                        // loader. Only the data rows come from a different source.
                        List<NotionsDQTZDPLEntity> lstNotionsDQTZDPLEntity = ReportHelper.GetTemplate<NotionsDQTZDPLEntity>("NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR);

                        if (lstNotionsDQTZDPLEntityData != null)
                        {
                            // Data row i overwrites template row i. The template must have at
                            // least as many rows as the returned list, or indexing throws.
                            for (int i = 0; i < lstNotionsDQTZDPLEntityData.Count; i++)
                            {
                                // A null or empty ZJ in the saved row keeps the template's ZJ.
                                if (!string.IsNullOrEmpty(lstNotionsDQTZDPLEntityData[i].ZJ))
                                    lstNotionsDQTZDPLEntity[i].ZJ = lstNotionsDQTZDPLEntityData[i].ZJ;

                                if (lstNotionsDQTZDPLEntityData[i].QMZMYE != null)
                                    lstNotionsDQTZDPLEntity[i].QMZMYE = lstNotionsDQTZDPLEntityData[i].QMZMYE.ToString();

                                if (lstNotionsDQTZDPLEntityData[i].QMSJ != null)
                                    lstNotionsDQTZDPLEntity[i].QMSJ = lstNotionsDQTZDPLEntityData[i].QMSJ.ToString();

                                if (lstNotionsDQTZDPLEntityData[i].QMZMYEYQMSJDCE != null)
                                    lstNotionsDQTZDPLEntity[i].QMZMYEYQMSJDCE = lstNotionsDQTZDPLEntityData[i].QMZMYEYQMSJDCE.ToString();

                                // Every row reached by the loop is marked Update, even if none of
                                // its columns were copied.
                                lstNotionsDQTZDPLEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsDQTZDPLEntity> rdgNotionsDQTZDPLEntity = ReportHelper.GenerateForm<NotionsDQTZDPLEntity>("NotionsDQTZDPL", "NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR, lstNotionsDQTZDPLEntity, IsReadOnly);
                        // Keys match those of the other loader, so code that reads the result
                        // works the same with either source.
                        dicData.Add("NotionsDQTZDPL", rdgNotionsDQTZDPLEntity);
                        #endregion

                        #region NotionsYSZKAZLJGPLEntity
                        // YSZKAZLJGPL again overlays ZJ, QMZMYE and NCZMYE, now from
                        // UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity rows.
                        List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> lstNotionsYSZKAZLJGPLEntityData = new UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(new UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsYSZKAZLJGPLEntity> lstNotionsYSZKAZLJGPLEntity = ReportHelper.GetTemplate<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR);

                        if (lstNotionsYSZKAZLJGPLEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsYSZKAZLJGPLEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsYSZKAZLJGPLEntityData[i].ZJ))
                                    lstNotionsYSZKAZLJGPLEntity[i].ZJ = lstNotionsYSZKAZLJGPLEntityData[i].ZJ;

                                if (lstNotionsYSZKAZLJGPLEntityData[i].QMZMYE != null)
                                    lstNotionsYSZKAZLJGPLEntity[i].QMZMYE = lstNotionsYSZKAZLJGPLEntityData[i].QMZMYE.ToString();

                                if (lstNotionsYSZKAZLJGPLEntityData[i].NCZMYE != null)
                                    lstNotionsYSZKAZLJGPLEntity[i].NCZMYE = lstNotionsYSZKAZLJGPLEntityData[i].NCZMYE.ToString();

                                lstNotionsYSZKAZLJGPLEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsYSZKAZLJGPLEntity> rdgNotionsYSZKAZLJGPLEntity = ReportHelper.GenerateForm<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", "NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR, lstNotionsYSZKAZLJGPLEntity, IsReadOnly);
                        dicData.Add("NotionsYSZKAZLJGPL", rdgNotionsYSZKAZLJGPLEntity);
                        #endregion

                        #region NotionsCHPLEntity
                        // CHPL overlays ZJ, QMZMYE, QMSJ and QMZMYEYQMSJDCE, the same as DQTZDPL.
                        List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> lstNotionsCHPLEntityData = new UC_SB_JRQYCWBB_XQYFZ_CHPLBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_CHPL(new UC_SB_JRQYCWBB_XQYFZ_CHPLEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsCHPLEntity> lstNotionsCHPLEntity = ReportHelper.GetTemplate<NotionsCHPLEntity>("NotionsCHPL", dTemplate["NotionsCHPL"].MBNR);

                        if (lstNotionsCHPLEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsCHPLEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsCHPLEntityData[i].ZJ))
                                    lstNotionsCHPLEntity[i].ZJ = lstNotionsCHPLEntityData[i].ZJ;

                                if (lstNotionsCHPLEntityData[i].QMZMYE != null)
                                    lstNotionsCHPLEntity[i].QMZMYE = lstNotionsCHPLEntityData[i].QMZMYE.ToString();

                                if (lstNotionsCHPLEntityData[i].QMSJ != null)
                                    lstNotionsCHPLEntity[i].QMSJ = lstNotionsCHPLEntityData[i].QMSJ.ToString();

                                if (lstNotionsCHPLEntityData[i].QMZMYEYQMSJDCE != null)
                                    lstNotionsCHPLEntity[i].QMZMYEYQMSJDCE = lstNotionsCHPLEntityData[i].QMZMYEYQMSJDCE.ToString();

                                lstNotionsCHPLEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsCHPLEntity> rdgNotionsCHPLEntity = ReportHelper.GenerateForm<NotionsCHPLEntity>("NotionsCHPL", "NotionsCHPL", dTemplate["NotionsCHPL"].MBNR, lstNotionsCHPLEntity, IsReadOnly);
                        dicData.Add("NotionsCHPL", rdgNotionsCHPLEntity);
                        #endregion

                        #region NotionsGDZCPLEntity
                        // GDZCPL overlays ZJ, YJ, LJZJ and QMZMJZ.
                        List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> lstNotionsGDZCPLEntityData = new UC_SB_JRQYCWBB_XQYFZ_GDZCPLBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_GDZCPL(new UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsGDZCPLEntity> lstNotionsGDZCPLEntity = ReportHelper.GetTemplate<NotionsGDZCPLEntity>("NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR);

                        if (lstNotionsGDZCPLEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsGDZCPLEntityData.Count; i++)
                            {
                                // Same non-empty test on ZJ as every other block.
                                if (!string.IsNullOrEmpty(lstNotionsGDZCPLEntityData[i].ZJ))
                                    lstNotionsGDZCPLEntity[i].ZJ = lstNotionsGDZCPLEntityData[i].ZJ;

                                if (lstNotionsGDZCPLEntityData[i].YJ != null)
                                    lstNotionsGDZCPLEntity[i].YJ = lstNotionsGDZCPLEntityData[i].YJ.ToString();

                                if (lstNotionsGDZCPLEntityData[i].LJZJ != null)
                                    lstNotionsGDZCPLEntity[i].LJZJ = lstNotionsGDZCPLEntityData[i].LJZJ.ToString();

                                if (lstNotionsGDZCPLEntityData[i].QMZMJZ != null)
                                    lstNotionsGDZCPLEntity[i].QMZMJZ = lstNotionsGDZCPLEntityData[i].QMZMJZ.ToString();

                                lstNotionsGDZCPLEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsGDZCPLEntity> rdgNotionsGDZCPLEntity = ReportHelper.GenerateForm<NotionsGDZCPLEntity>("NotionsGDZCPL", "NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR, lstNotionsGDZCPLEntity, IsReadOnly);
                        dicData.Add("NotionsGDZCPL", rdgNotionsGDZCPLEntity);
                        #endregion

                        #region NotionsYFZGXCMXBEntity
                        // YFZGXCMXB overlays ZJ, QMZMYE and NCZMYE.
                        List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> lstNotionsYFZGXCMXBEntityData = new UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(new UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsYFZGXCMXBEntity> lstNotionsYFZGXCMXBEntity = ReportHelper.GetTemplate<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR);

                        if (lstNotionsYFZGXCMXBEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsYFZGXCMXBEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsYFZGXCMXBEntityData[i].ZJ))
                                    lstNotionsYFZGXCMXBEntity[i].ZJ = lstNotionsYFZGXCMXBEntityData[i].ZJ;

                                if (lstNotionsYFZGXCMXBEntityData[i].QMZMYE != null)
                                    lstNotionsYFZGXCMXBEntity[i].QMZMYE = lstNotionsYFZGXCMXBEntityData[i].QMZMYE.ToString();

                                if (lstNotionsYFZGXCMXBEntityData[i].NCZMYE != null)
                                    lstNotionsYFZGXCMXBEntity[i].NCZMYE = lstNotionsYFZGXCMXBEntityData[i].NCZMYE.ToString();

                                lstNotionsYFZGXCMXBEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsYFZGXCMXBEntity> rdgNotionsYFZGXCMXBEntity = ReportHelper.GenerateForm<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", "NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR, lstNotionsYFZGXCMXBEntity, IsReadOnly);
                        dicData.Add("NotionsYFZGXCMXB", rdgNotionsYFZGXCMXBEntity);
                        #endregion

                        #region NotionsYJSFMXBEntity
                        // YJSFMXB overlays ZJ, QMZMYE and QCZMYE.
                        List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> lstNotionsYJSFMXBEntityData = new UC_SB_JRQYCWBB_XQYFZ_YJSFMXBBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(new UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsYJSFMXBEntity> lstNotionsYJSFMXBEntity = ReportHelper.GetTemplate<NotionsYJSFMXBEntity>("NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR);

                        if (lstNotionsYJSFMXBEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsYJSFMXBEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsYJSFMXBEntityData[i].ZJ))
                                    lstNotionsYJSFMXBEntity[i].ZJ = lstNotionsYJSFMXBEntityData[i].ZJ;

                                if (lstNotionsYJSFMXBEntityData[i].QMZMYE != null)
                                    lstNotionsYJSFMXBEntity[i].QMZMYE = lstNotionsYJSFMXBEntityData[i].QMZMYE.ToString();

                                if (lstNotionsYJSFMXBEntityData[i].QCZMYE != null)
                                    lstNotionsYJSFMXBEntity[i].QCZMYE = lstNotionsYJSFMXBEntityData[i].QCZMYE.ToString();

                                lstNotionsYJSFMXBEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsYJSFMXBEntity> rdgNotionsYJSFMXBEntity = ReportHelper.GenerateForm<NotionsYJSFMXBEntity>("NotionsYJSFMXB", "NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR, lstNotionsYJSFMXBEntity, IsReadOnly);
                        dicData.Add("NotionsYJSFMXB", rdgNotionsYJSFMXBEntity);
                        #endregion

                        #region NotionsLRFPBEntity
                        // LRFPB overlays ZJ, BNJE and SNJE.
                        List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> lstNotionsLRFPBEntityData = new UC_SB_JRQYCWBB_XQYFZ_LRFPBBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_LRFPB(new UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity()
                        {
                            CZWDBH = _CZWDBH
                        });
                        List<NotionsLRFPBEntity> lstNotionsLRFPBEntity = ReportHelper.GetTemplate<NotionsLRFPBEntity>("NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR);

                        if (lstNotionsLRFPBEntityData != null)
                        {
                            for (int i = 0; i < lstNotionsLRFPBEntityData.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(lstNotionsLRFPBEntityData[i].ZJ))
                                    lstNotionsLRFPBEntity[i].ZJ = lstNotionsLRFPBEntityData[i].ZJ;

                                if (lstNotionsLRFPBEntityData[i].BNJE != null)
                                    lstNotionsLRFPBEntity[i].BNJE = lstNotionsLRFPBEntityData[i].BNJE.ToString();

                                if (lstNotionsLRFPBEntityData[i].SNJE != null)
                                    lstNotionsLRFPBEntity[i].SNJE = lstNotionsLRFPBEntityData[i].SNJE.ToString();

                                // As in every block, rows without a matching data row keep their
                                // template BES state.
                                lstNotionsLRFPBEntity[i].BES = ClientEntity.BaseEntity.BaseEntityState.Update;
                            }
                        }

                        ReportDataGrid<NotionsLRFPBEntity> rdgNotionsLRFPBEntity = ReportHelper.GenerateForm<NotionsLRFPBEntity>("NotionsLRFPB", "NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR, lstNotionsLRFPBEntity, IsReadOnly);
                        // Last of the seven entries for category "07".
                        dicData.Add("NotionsLRFPB", rdgNotionsLRFPBEntity);
                        #endregion
                        // Ends case "07". Any other CWBBLB_DM leaves the dictionary empty.
                        break;
                    #endregion

                        #endregion

                }
            }
            catch (Exception ex)
            {
                // Any failure from a BLL call, a missing template key or an index past the
                // template's end is rethrown to the caller.
                throw ex;
            }
            // Returned only after all seven reports are built, or empty when no case matched.
            return dicData;
        }
        #endregion
    }
}
