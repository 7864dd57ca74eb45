/*
 * Loads and saves one set of six grid reports: QTZB, QTFB1, QTFB2, QTFB3, QTFB4, and a sixth one
 * keyed by JMSBMXModelName. ReportLoadingFromAccess reads the stored rows for the document in
 * _CZWDBH through each BLL's Screen method and lays them over template rows built from dTemplate.
 * It then returns one ReportDataGrid per report, keyed by report name. SaveReportToOracle and
 * SaveReportToAccess build main-table, header and record entities from the shared period, type and
 * status fields and from App.SelectedQYXX. They collect grid rows through the matching
 * ReportTemplateToReport...Entity call under the same keys and pass everything to a save call. An
 * empty _CZWDBH makes both saves mint a new document key and pass true as the insert flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.MibetoService;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 其他【用户控件】
    /// </summary>
    public partial class UCOther : UserControl
    {
        #region 字段区...
        /// <summary>
        /// Key of the document being edited. It filters every load query. When null or empty, each
        /// save generates a new key and passes true to its save call; otherwise the key is reused
        /// and false is passed.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Status value copied unchanged into the header TBZT of both saves.
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// Fill-in date copied into the header TBRQ of both saves.
        /// </summary>
        private DateTime TBRQ;
        /// <summary>
        /// Period start, copied into header SSKSRQ and record SSSQQ.
        /// </summary>
        private DateTime SSKSRQ;
        /// <summary>
        /// Period end. It is copied into header SSJSRQ and record SSSQZ, and is also one of the
        /// three inputs to Common.GetApplyKey.
        /// </summary>
        private DateTime SSJSRQ;
        /// <summary>
        /// Form type code. It feeds Common.GetApplyKey and the main table's SBBLB; the record
        /// entity's PZZLDM is set from a fixed literal instead.
        /// </summary>
        private string PZZLDM;
        /// <summary>
        /// Dictionary key for the sixth report. It is used both when adding its grid on load and
        /// when reading its rows on save, so it must differ from the five fixed keys, or the Add
        /// call throws on the duplicate.
        /// </summary>
        private string JMSBMXModelName;
        #endregion

        #region 方法区...
        /// <summary>
        /// 从Access中读取网格报表数据
        /// </summary>
        private Dictionary<string, dynamic> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception from a query, template lookup or grid build is caught and rethrown to
            // the caller; nothing is handled here.
            try
            {
                // Empties the shared ReportHelper.dLoadingReports collection at the start of each
                // load, before any GenerateForm call in this method runs.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, dynamic> dShowReports = new Dictionary<string, dynamic>();
                #region 其它-表一主表
                // Stored rows whose CZWDBH equals _CZWDBH. A null result skips the overlay loop,
                // so the grid shows the template rows unchanged.
                List<UC_SB_XFS_QTZBEntity> listUC_SB_XFS_QTZB =
                    new UC_SB_XFS_QTZBBLL().ScreenUC_SB_XFS_QTZB(new UC_SB_XFS_QTZBEntity() { CZWDBH = _CZWDBH });

                // Template rows are parsed from the MBNR text of the "QTZB" entry; dTemplate must
                // contain that key, or the indexer throws KeyNotFoundException.
                List<QTZBEntity> listQTZBEntity =
                    ReportHelper.GetTemplate<QTZBEntity>("QTZB", dTemplate["QTZB"].MBNR);
                
                // Stored row i is laid over template row i purely by position, so the template
                // must have at least as many rows as the query returned, or listQTZBEntity[i]
                // throws ArgumentOutOfRangeException.
                if (listUC_SB_XFS_QTZB != null)
                    for (int i = 0; i < listUC_SB_XFS_QTZB.Count; i++)
                    {
                        // A null or empty stored value leaves the template's own value in the
                        // cell. For example, a stored ZJ of "" keeps whatever ZJ the template row
                        // had.
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTZB[i].ZJ))
                        {
                            listQTZBEntity[i].ZJ = listUC_SB_XFS_QTZB[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTZB[i].DZSL))
                        {
                            listQTZBEntity[i].DZSL = listUC_SB_XFS_QTZB[i].DZSL;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTZB[i].BLSLS))
                        {
                            listQTZBEntity[i].BLSLS = listUC_SB_XFS_QTZB[i].BLSLS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTZB[i].XSSL))
                        {
                            listQTZBEntity[i].XSSL = listUC_SB_XFS_QTZB[i].XSSL;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTZB[i].XSE))
                        {
                            listQTZBEntity[i].XSE = listUC_SB_XFS_QTZB[i].XSE;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTZB[i].YNSE))
                        {
                            listQTZBEntity[i].YNSE = listUC_SB_XFS_QTZB[i].YNSE;
                        }
                        // Unlike the value columns, BBXMBM is copied without an emptiness check,
                        // so an empty stored code replaces the template's code.
                        listQTZBEntity[i].BBXMBM = listUC_SB_XFS_QTZB[i].BBXMBM;
                        // Only rows that received stored data are marked Old. Template rows beyond
                        // the stored count keep whatever state GetTemplate gave them.
                        listQTZBEntity[i].BES = BaseEntity.BaseEntityState.Old;
                    }
                // The same report name is passed twice, along with the template text, the overlaid
                // rows and the read-only flag.
                ReportDataGrid<QTZBEntity> QTZBReportDataGrid =
                    ReportHelper.GenerateForm<QTZBEntity>("QTZB", "QTZB", dTemplate["QTZB"].MBNR, listQTZBEntity, IsReadOnly);
                // Keys added here are the ones SaveReportToOracle and SaveReportToAccess expect
                // back from their conversion calls.
                dShowReports.Add("QTZB", QTZBReportDataGrid);

                #endregion
                #region 其它-表二主表
                // Same positional overlay as QTZB, applied to the QTFB1 rows of the same document.
                List<UC_SB_XFS_QTFB1Entity> listUC_SB_XFS_QTFB1 =
                    new UC_SB_XFS_QTFB1BLL().ScreenUC_SB_XFS_QTFB1(new UC_SB_XFS_QTFB1Entity() { CZWDBH = _CZWDBH });

                List<QTFB1Entity> listQTFB1Entity =
                    ReportHelper.GetTemplate<QTFB1Entity>("QTFB1", dTemplate["QTFB1"].MBNR);
                if (listUC_SB_XFS_QTFB1 != null)
                    for (int i = 0; i < listUC_SB_XFS_QTFB1.Count; i++)
                    {
                        // Each column is copied only when non-empty, so a partially filled stored
                        // row keeps template defaults in its blank columns.
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].ZJ))
                        {
                            listQTFB1Entity[i].ZJ = listUC_SB_XFS_QTFB1[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].HZP))
                        {
                            listQTFB1Entity[i].HZP = listUC_SB_XFS_QTFB1[i].HZP;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].JYSS))
                        {
                            listQTFB1Entity[i].JYSS = listUC_SB_XFS_QTFB1[i].JYSS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].GZSS10))
                        {
                            listQTFB1Entity[i].GZSS10 = listUC_SB_XFS_QTFB1[i].GZSS10;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].BPYH))
                        {
                            listQTFB1Entity[i].BPYH = listUC_SB_XFS_QTFB1[i].BPYH;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].QCLT))
                        {
                            listQTFB1Entity[i].QCLT = listUC_SB_XFS_QTFB1[i].QCLT;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].MTC250YX))
                        {
                            listQTFB1Entity[i].MTC250YX = listUC_SB_XFS_QTFB1[i].MTC250YX;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].MTC250YS))
                        {
                            listQTFB1Entity[i].MTC250YS = listUC_SB_XFS_QTFB1[i].MTC250YS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].GRFQJQJ))
                        {
                            listQTFB1Entity[i].GRFQJQJ = listUC_SB_XFS_QTFB1[i].GRFQJQJ;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].GDSB))
                        {
                            listQTFB1Entity[i].GDSB = listUC_SB_XFS_QTFB1[i].GDSB;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].YT))
                        {
                            listQTFB1Entity[i].YT = listUC_SB_XFS_QTFB1[i].YT;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].MZYCXKZ))
                        {
                            listQTFB1Entity[i].MZYCXKZ = listUC_SB_XFS_QTFB1[i].MZYCXKZ;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].SMDB))
                        {
                            listQTFB1Entity[i].SMDB = listUC_SB_XFS_QTFB1[i].SMDB;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].XJT))
                        {
                            listQTFB1Entity[i].XJT = listUC_SB_XFS_QTFB1[i].XJT;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].NT))
                        {
                            listQTFB1Entity[i].NT = listUC_SB_XFS_QTFB1[i].NT;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].XQSSJZBYS))
                        {
                            listQTFB1Entity[i].XQSSJZBYS = listUC_SB_XFS_QTFB1[i].XQSSJZBYS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].JYHBJSS))
                        {
                            listQTFB1Entity[i].JYHBJSS = listUC_SB_XFS_QTFB1[i].JYHBJSS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].GZSS5))
                        {
                            listQTFB1Entity[i].GZSS5 = listUC_SB_XFS_QTFB1[i].GZSS5;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].GDHFHFP))
                        {
                            listQTFB1Entity[i].GDHFHFP = listUC_SB_XFS_QTFB1[i].GDHFHFP;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].ZWXLT))
                        {
                            listQTFB1Entity[i].ZWXLT = listUC_SB_XFS_QTFB1[i].ZWXLT;
                        }
                        // HJ is carried over only in this block; the QTFB4 loop below copies the
                        // same column set without it.
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB1[i].HJ))
                        {
                            listQTFB1Entity[i].HJ = listUC_SB_XFS_QTFB1[i].HJ;
                        }

                        // Every row with stored data is marked Old after its columns are copied,
                        // even if every column was empty.
                        listQTFB1Entity[i].BES = BaseEntity.BaseEntityState.Old;
                    }
                ReportDataGrid<QTFB1Entity> QTFB1ReportDataGrid =
                    ReportHelper.GenerateForm<QTFB1Entity>("QTFB1", "QTFB1", dTemplate["QTFB1"].MBNR, listQTFB1Entity, IsReadOnly);
                // Merges the row-0 cells in columns 1 and 2 of the generated grid before it is
                // stored in the dictionary.
                QTFB1ReportDataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, false);
                dShowReports.Add("QTFB1", QTFB1ReportDataGrid);
                #endregion
                #region 其它-表二附表一
                List<UC_SB_XFS_QTFB2Entity> listUC_SB_XFS_QTFB2 =
                    new UC_SB_XFS_QTFB2BLL().ScreenUC_SB_XFS_QTFB2(new UC_SB_XFS_QTFB2Entity() { CZWDBH = _CZWDBH });

                List<QTFB2Entity> listQTFB2Entity =
                    ReportHelper.GetTemplate<QTFB2Entity>("QTFB2", dTemplate["QTFB2"].MBNR);
                if (listUC_SB_XFS_QTFB2 != null)
                    for (int i = 0; i < listUC_SB_XFS_QTFB2.Count; i++)
                    {
                        // For QTFB2 only ZJ is taken from storage; all other cell contents come
                        // from the template.
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB2[i].ZJ))
                        {
                            listQTFB2Entity[i].ZJ = listUC_SB_XFS_QTFB2[i].ZJ;
                        }
                        listQTFB2Entity[i].BES = BaseEntity.BaseEntityState.Old;
                    }
                ReportDataGrid<QTFB2Entity> QTFB2ReportDataGrid =
                    ReportHelper.GenerateForm<QTFB2Entity>("QTFB2", "QTFB2", dTemplate["QTFB2"].MBNR, listQTFB2Entity, IsReadOnly);
                // Left-aligns one title cell addressed by the string indexes "1" and "1".
                QTFB2ReportDataGrid.SetTitleCellAlignment("1", "1", TextAlignment.Left);
                // Right-aligns the body cell addressed by "21" and "5"; the grid must have that
                // cell for the call to apply.
                QTFB2ReportDataGrid.SetCellAlignment("21", "5", TextAlignment.Right);
                dShowReports.Add("QTFB2", QTFB2ReportDataGrid);
                #endregion
                #region 其它-表四
                // QTFB3 differs from the fixed-row reports: its row count follows the stored data
                // rather than the template.
                List<UC_SB_XFS_QTFB3Entity> listUC_SB_XFS_QTFB3 =
                    new UC_SB_XFS_QTFB3BLL().ScreenUC_SB_XFS_QTFB3(new UC_SB_XFS_QTFB3Entity() { CZWDBH = _CZWDBH });

                List<QTFB3Entity> listQTFB3Entity =
                    ReportHelper.GetTemplate<QTFB3Entity>("QTFB3", dTemplate["QTFB3"].MBNR);
                if (listUC_SB_XFS_QTFB3 != null)
                {
                    // Pads the template with blank entities until it matches the stored count, so
                    // the positional overlay cannot run past the end. With 1 template row and 4
                    // stored rows, three blank rows are appended. If the template already has more
                    // rows, nothing is removed.
                    while (listQTFB3Entity.Count < listUC_SB_XFS_QTFB3.Count)
                    {
                        listQTFB3Entity.Add(new QTFB3Entity());
                    }
                    for (int i = 0; i < listUC_SB_XFS_QTFB3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].ZJ))
                        {
                            listQTFB3Entity[i].ZJ = listUC_SB_XFS_QTFB3[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].BBXMMC))
                        {
                            // The stored BBXMMC goes into ProjectValue; this entity has no column
                            // of the same name.
                            listQTFB3Entity[i].ProjectValue = listUC_SB_XFS_QTFB3[i].BBXMMC;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].PZZL))
                        {
                            listQTFB3Entity[i].PZZL = listUC_SB_XFS_QTFB3[i].PZZL;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].PZHM))
                        {
                            listQTFB3Entity[i].PZHM = listUC_SB_XFS_QTFB3[i].PZHM;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].KPRQ))
                        {
                            // KPRQ is parsed and rewritten as "yyyy-MM-dd HH:mm:ss", giving every
                            // row the same date text format. Text Convert.ToDateTime cannot parse
                            // throws FormatException, which ends the whole load through the catch
                            // below.
                            listQTFB3Entity[i].KPRQ = Convert.ToDateTime(listUC_SB_XFS_QTFB3[i].KPRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].SLS))
                        {
                            listQTFB3Entity[i].SLS = listUC_SB_XFS_QTFB3[i].SLS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].JE))
                        {
                            listQTFB3Entity[i].JE = listUC_SB_XFS_QTFB3[i].JE;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].SYSL))
                        {
                            listQTFB3Entity[i].SYSL = listUC_SB_XFS_QTFB3[i].SYSL;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB3[i].XFSE))
                        {
                            listQTFB3Entity[i].XFSE = listUC_SB_XFS_QTFB3[i].XFSE;
                        }
                        // Each overlaid or padded row is marked Old, including the blank rows
                        // added by the padding loop.
                        listQTFB3Entity[i].BES = BaseEntity.BaseEntityState.Old;
                    }
                }
                // The grid is built from the padded and overlaid list.
                ReportDataGrid<QTFB3Entity> QTFB3ReportDataGrid =
                    ReportHelper.GenerateForm<QTFB3Entity>("QTFB3", "QTFB3", dTemplate["QTFB3"].MBNR, listQTFB3Entity, IsReadOnly);
                // With no stored QTFB3 rows, the template rows just placed in the grid are removed
                // and the grid redrawn, so this report opens empty instead of showing template
                // content.
                if (listUC_SB_XFS_QTFB3 == null)
                {
                    QTFB3ReportDataGrid.DataSource.Clear();
                    QTFB3ReportDataGrid.Refresh();
                }
                dShowReports.Add("QTFB3", QTFB3ReportDataGrid);
                #endregion
                #region 其它-表五
                // Same overlay pattern for QTFB4, with the QTFB1 column set minus HJ.
                List<UC_SB_XFS_QTFB4Entity> listUC_SB_XFS_QTFB4 =
                    new UC_SB_XFS_QTFB4BLL().ScreenUC_SB_XFS_QTFB4(new UC_SB_XFS_QTFB4Entity() { CZWDBH = _CZWDBH });
                List<QTFB4Entity> listQTFB4Entity =
                   ReportHelper.GetTemplate<QTFB4Entity>("QTFB4", dTemplate["QTFB4"].MBNR);
                // As in the other fixed reports, the template must have at least as many rows as
                // the query returns.
                if (listUC_SB_XFS_QTFB4 != null)
                    for (int i = 0; i < listUC_SB_XFS_QTFB4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].ZJ))
                        {
                            listQTFB4Entity[i].ZJ = listUC_SB_XFS_QTFB4[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].HZP))
                        {
                            listQTFB4Entity[i].HZP = listUC_SB_XFS_QTFB4[i].HZP;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].JYSS))
                        {
                            listQTFB4Entity[i].JYSS = listUC_SB_XFS_QTFB4[i].JYSS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].GZSS10))
                        {
                            listQTFB4Entity[i].GZSS10 = listUC_SB_XFS_QTFB4[i].GZSS10;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].BPYH))
                        {
                            listQTFB4Entity[i].BPYH = listUC_SB_XFS_QTFB4[i].BPYH;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].QCLT))
                        {
                            listQTFB4Entity[i].QCLT = listUC_SB_XFS_QTFB4[i].QCLT;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].MTC250YX))
                        {
                            listQTFB4Entity[i].MTC250YX = listUC_SB_XFS_QTFB4[i].MTC250YX;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].MTC250YS))
                        {
                            listQTFB4Entity[i].MTC250YS = listUC_SB_XFS_QTFB4[i].MTC250YS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].GRFQJQJ))
                        {
                            listQTFB4Entity[i].GRFQJQJ = listUC_SB_XFS_QTFB4[i].GRFQJQJ;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].GDSB))
                        {
                            listQTFB4Entity[i].GDSB = listUC_SB_XFS_QTFB4[i].GDSB;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].YT))
                        {
                            listQTFB4Entity[i].YT = listUC_SB_XFS_QTFB4[i].YT;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].MZYCXKZ))
                        {
                            listQTFB4Entity[i].MZYCXKZ = listUC_SB_XFS_QTFB4[i].MZYCXKZ;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].SMDB))
                        {
                            listQTFB4Entity[i].SMDB = listUC_SB_XFS_QTFB4[i].SMDB;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].XJT))
                        {
                            listQTFB4Entity[i].XJT = listUC_SB_XFS_QTFB4[i].XJT;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].NT))
                        {
                            listQTFB4Entity[i].NT = listUC_SB_XFS_QTFB4[i].NT;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].XQSSJZBYS))
                        {
                            listQTFB4Entity[i].XQSSJZBYS = listUC_SB_XFS_QTFB4[i].XQSSJZBYS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].JYHBJSS))
                        {
                            listQTFB4Entity[i].JYHBJSS = listUC_SB_XFS_QTFB4[i].JYHBJSS;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].GZSS5))
                        {
                            listQTFB4Entity[i].GZSS5 = listUC_SB_XFS_QTFB4[i].GZSS5;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].GDHFHFP))
                        {
                            listQTFB4Entity[i].GDHFHFP = listUC_SB_XFS_QTFB4[i].GDHFHFP;
                        }
                        if (!string.IsNullOrEmpty(listUC_SB_XFS_QTFB4[i].ZWXLT))
                        {
                            listQTFB4Entity[i].ZWXLT = listUC_SB_XFS_QTFB4[i].ZWXLT;
                        }
                        // Marks the overlaid row Old, matching the other reports.
                        listQTFB4Entity[i].BES = BaseEntity.BaseEntityState.Old;
                    }
                ReportDataGrid<QTFB4Entity> QTFB4ReportDataGrid =
                    ReportHelper.GenerateForm<QTFB4Entity>("QTFB4", "QTFB4", dTemplate["QTFB4"].MBNR, listQTFB4Entity, IsReadOnly);
                dShowReports.Add("QTFB4", QTFB4ReportDataGrid);
                #endregion
                #region 其它-表六
                // The sixth grid is built entirely by ReportCommon from the same read-only flag,
                // document key, model name and template dictionary, rather than by an inline
                // overlay loop.
                ReportDataGrid<LiquorJMSBMXEntity> QTJMSBMXReportDataGrid =
                    ReportCommon.ReportLoadingFromAccessForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate);
                dShowReports.Add(JMSBMXModelName, QTJMSBMXReportDataGrid);
                #endregion

                // On success the dictionary holds six grids, under the five fixed names and
                // JMSBMXModelName.
                return dShowReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存网格报表数据到Oracle中
        /// </summary>
        private string SaveReportToOracle()
        {
            // Builds the three header-level entities plus per-report row arrays, then hands them
            // to SaveConsumptionTaxReport in one request.
            try
            {
                //申报主表
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                // The main-table key is derived from the enterprise tax number, the form type and
                // the period end through Common.GetApplyKey.
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                sb_sbzbEntity.SBBLB = PZZLDM;

                //表头表
                SB_XFS_BTEntity sb_xfs_btEntity = new SB_XFS_BTEntity();
                // The header's CZWDBH points at the main-table key, while F_SQZB_ZJ below carries
                // this document's own key.
                sb_xfs_btEntity.CZWDBH = sb_sbzbEntity.ZJ;
                // Chooses between a fresh key for a new document and the existing _CZWDBH for an
                // update.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // Guid format "N" yields 32 hex digits with no hyphens, here upper-cased.
                    sb_xfs_btEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    sb_xfs_btEntity.F_SQZB_ZJ = _CZWDBH;
                }
                sb_xfs_btEntity.QYSH = App.SelectedQYXX.QYSH;
                sb_xfs_btEntity.QYMC = App.SelectedQYXX.QYMC;
                sb_xfs_btEntity.SSKSRQ = SSKSRQ;
                sb_xfs_btEntity.SSJSRQ = SSJSRQ;
                sb_xfs_btEntity.TBRQ = TBRQ;
                // The header's updater comes from userEntity.Guid, while the record's BCR below
                // uses YHGLGUID.
                sb_xfs_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The server time is fetched separately for the header and for the record, so the
                // two timestamps come from two calls.
                sb_xfs_btEntity.GXSJ = Common.GetServerDataTime();
                sb_xfs_btEntity.TBZT = _TBZT;

                //申报记录表
                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                // Both ZJ and CZWDBH of the record equal the header's F_SQZB_ZJ, linking the
                // record to this document, and F_SBZB_ZJ links it to the main table.
                sb_sbjlbEntity.ZJ = sb_xfs_btEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.CZWDBH = sb_xfs_btEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                // Fixed codes are used here rather than the PZZLDM field; "005" is also the code
                // passed to the save call below.
                sb_sbjlbEntity.PZZLDM = "293";
                sb_sbjlbEntity.SBLBDM = "005";
                sb_sbjlbEntity.SSSQQ = SSKSRQ;
                sb_sbjlbEntity.SSSQZ = SSJSRQ;
                // The record is always written with status 1 from this method.
                sb_sbjlbEntity.SBZT = 1;
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                // Converts the on-screen grids into storage entities keyed by the same names used
                // when loading, stamped with this document's key.
                Dictionary<string, dynamic> listUC_Reports = ReportTemplateToReportOracleEntity(sb_xfs_btEntity.F_SQZB_ZJ);
                //上报数据
                SaveConsumptionTaxReportEntity SaveConsumptionTaxReportEntity = new SaveConsumptionTaxReportEntity();
                SaveConsumptionTaxReportEntity.sb_sbzbentity = sb_sbzbEntity;
                SaveConsumptionTaxReportEntity.sb_xfs_btentity = sb_xfs_btEntity;
                SaveConsumptionTaxReportEntity.sb_sbjlb = sb_sbjlbEntity;
                // Each list is attached only if the dictionary value is a List of the expected
                // entity type; null or any other type leaves that array unset. A missing key
                // throws KeyNotFoundException.
                if (listUC_Reports["QTZB"] is List<SB_XFS_QTZBEntity>)
                    SaveConsumptionTaxReportEntity.listSB_XFS_QTZB =
                        (listUC_Reports["QTZB"] as List<SB_XFS_QTZBEntity>).ToArray();
                if (listUC_Reports["QTFB1"] is List<SB_XFS_QTFB1Entity>)
                    SaveConsumptionTaxReportEntity.listSB_XFS_QTFB1 =
                        (listUC_Reports["QTFB1"] as List<SB_XFS_QTFB1Entity>).ToArray();
                if (listUC_Reports["QTFB2"] is List<SB_XFS_QTFB2Entity>)
                    SaveConsumptionTaxReportEntity.listSB_XFS_QTFB2 =
                        (listUC_Reports["QTFB2"] as List<SB_XFS_QTFB2Entity>).ToArray();
                if (listUC_Reports["QTFB3"] is List<SB_XFS_QTFB3Entity>)
                    SaveConsumptionTaxReportEntity.listSB_XFS_QTFB3 =
                        (listUC_Reports["QTFB3"] as List<SB_XFS_QTFB3Entity>).ToArray();
                if (listUC_Reports["QTFB4"] is List<SB_XFS_QTFB4Entity>)
                    SaveConsumptionTaxReportEntity.listSB_XFS_QTFB4 =
                        (listUC_Reports["QTFB4"] as List<SB_XFS_QTFB4Entity>).ToArray();
                // The sixth report is read back under JMSBMXModelName, the same key used on load.
                if (listUC_Reports[JMSBMXModelName] is List<SB_XFS_JMSBMXEntity>)
                    SaveConsumptionTaxReportEntity.listSB_XFS_JMSBMXEntity =
                        (listUC_Reports[JMSBMXModelName] as List<SB_XFS_JMSBMXEntity>).ToArray();

                // The boolean marks a new document, chosen from the same _CZWDBH test that decided
                // the key above.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity, true, "005");
                }
                else
                {
                    return SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity, false, "005");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存主报表数据到Access中
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // Mirrors SaveReportToOracle with the UC_ entity types, plus a storage-location rule
            // for the document key and for writing the record.
            try
            {
                // Looks up the storage location by this control's full type name; the indexer
                // throws KeyNotFoundException if App.dStorageLocation has no entry for it.
                int? iStorageLocation = App.dStorageLocation[this.GetType().ToString()];
                UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBEntity();
                // The same GetApplyKey inputs as the remote save, so both paths compute the
                // main-table key from identical values.
                sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                sbzbEntity.SBBLB = PZZLDM;

                UC_SB_XFS_BTEntity sbxfsbtEntity = new UC_SB_XFS_BTEntity();
                sbxfsbtEntity.CZWDBH = sbzbEntity.ZJ;
                // When the location is 3 and a non-empty oracleCZWDBH was passed in, that key is
                // reused, so this save shares the document key from the remote save. Otherwise the
                // key follows the same new-or-existing rule as SaveReportToOracle.
                if (iStorageLocation.HasValue && iStorageLocation == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                    sbxfsbtEntity.F_SQZB_ZJ = oracleCZWDBH;
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        sbxfsbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        sbxfsbtEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                sbxfsbtEntity.QYSH = App.SelectedQYXX.QYSH;
                sbxfsbtEntity.QYMC = App.SelectedQYXX.QYMC;
                sbxfsbtEntity.SSKSRQ = SSKSRQ;
                sbxfsbtEntity.SSJSRQ = SSJSRQ;
                sbxfsbtEntity.TBRQ = TBRQ;
                sbxfsbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sbxfsbtEntity.GXSJ = Common.GetServerDataTime();
                sbxfsbtEntity.TBZT = _TBZT;
                // Same conversion step as the remote save, but producing the UC_ entity lists.
                Dictionary<string, dynamic> listUC_Reports = ReportTemplateToReportAccessEntity(sbxfsbtEntity.F_SQZB_ZJ);
                UC_SaveConsumptionTaxReportEntity SaveConsumptionTaxReportEntity = new UC_SaveConsumptionTaxReportEntity();
                SaveConsumptionTaxReportEntity.uc_sb_sbzbentity = sbzbEntity;
                SaveConsumptionTaxReportEntity.uc_sb_xfs_btentity = sbxfsbtEntity;
                // Lists are attached directly rather than copied to arrays; a value of any other
                // type leaves that list unset.
                if (listUC_Reports["QTZB"] is List<UC_SB_XFS_QTZBEntity>)
                    SaveConsumptionTaxReportEntity.listUC_SB_XFS_QTZB =
                        listUC_Reports["QTZB"] as List<UC_SB_XFS_QTZBEntity>;
                if (listUC_Reports["QTFB1"] is List<UC_SB_XFS_QTFB1Entity>)
                    SaveConsumptionTaxReportEntity.listUC_SB_XFS_QTFB1 =
                        listUC_Reports["QTFB1"] as List<UC_SB_XFS_QTFB1Entity>;
                if (listUC_Reports["QTFB2"] is List<UC_SB_XFS_QTFB2Entity>)
                    SaveConsumptionTaxReportEntity.listUC_SB_XFS_QTFB2 =
                        listUC_Reports["QTFB2"] as List<UC_SB_XFS_QTFB2Entity>;
                if (listUC_Reports["QTFB3"] is List<UC_SB_XFS_QTFB3Entity>)
                    SaveConsumptionTaxReportEntity.listUC_SB_XFS_QTFB3 =
                        listUC_Reports["QTFB3"] as List<UC_SB_XFS_QTFB3Entity>;
                if (listUC_Reports["QTFB4"] is List<UC_SB_XFS_QTFB4Entity>)
                    SaveConsumptionTaxReportEntity.listUC_SB_XFS_QTFB4 =
                        listUC_Reports["QTFB4"] as List<UC_SB_XFS_QTFB4Entity>;
                if (listUC_Reports[JMSBMXModelName] is List<UC_SB_XFS_JMSBMXEntity>)
                    SaveConsumptionTaxReportEntity.listUC_SB_XFS_JMSBMX =
                        listUC_Reports[JMSBMXModelName] as List<UC_SB_XFS_JMSBMXEntity>;

                // The method returns the value from the BLL save call, not the F_SQZB_ZJ computed
                // above.
                string sReturnCZWDBH = null;
                // An empty _CZWDBH sends true as the insert flag; otherwise false.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sReturnCZWDBH = new UC_SaveReportBLL().SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity, true, "005");
                }
                else
                {
                    sReturnCZWDBH = new UC_SaveReportBLL().SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity, false, "005");
                }
                // The record entity is written through ServerConfigManager only when the key did
                // not come from oracleCZWDBH under location 3. In that case SaveReportToOracle has
                // already put a record entity into its own request.
                if (!(iStorageLocation.HasValue && iStorageLocation == 3 && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                    sb_sbjlbEntity.ZJ = sbxfsbtEntity.F_SQZB_ZJ;
                    sb_sbjlbEntity.CZWDBH = sbxfsbtEntity.F_SQZB_ZJ;
                    sb_sbjlbEntity.F_SBZB_ZJ = sbzbEntity.ZJ;
                    sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlbEntity.PZZLDM = "293";
                    sb_sbjlbEntity.SBLBDM = "005";
                    sb_sbjlbEntity.SSSQQ = SSKSRQ;
                    sb_sbjlbEntity.SSSQZ = SSJSRQ;
                    sb_sbjlbEntity.SBZT = 1;
                    sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                    // A new document inserts the record and an existing one updates it, following
                    // the same _CZWDBH test as the BLL save.
                    if (string.IsNullOrEmpty(_CZWDBH))
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlbEntity);
                    else
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);
                }
                // If the BLL returns null, null is returned unchanged.
                return sReturnCZWDBH;
            }
            catch (Exception ex)
            {
                // Any failure from the lookup, conversion, BLL save or record write is rethrown to
                // the caller.
                throw ex;
            }
        }


        #endregion

    }
}
