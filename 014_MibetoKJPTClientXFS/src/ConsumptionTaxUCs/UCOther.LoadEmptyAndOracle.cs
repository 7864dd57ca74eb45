/*
 * Builds the grid objects for one consumption tax return form: a header section (QTZB), four
 * schedule sections (QTFB1 to QTFB4) and a relief detail section keyed by JMSBMXModelName.
 * ReportLoadingFromNull builds each grid straight from its template text in dTemplate, giving
 * blank forms. ReportLoadingFromOracle first fetches saved rows with the ScreenSB_XFS_* calls
 * filtered by _CZWDBH and copies every present value onto the template rows before building the
 * grid. Both methods first clear ReportHelper.dLoadingReports, then add grids in the same fixed
 * order to a dictionary keyed by model code, and apply the same cell merges and alignments so that
 * both forms look the same. Both read the dZSPMXX field for the relief detail section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using Consumption = Mibeto.KJPT.Client.XFS;


namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 销售其他应税消费品消费税纳税申报表（二）
    /// </summary>
    public partial class UCOther : UserControl
    {
        /// <summary>
        /// 报表从空白表格加载
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly,
            Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception is caught and thrown again, so a missing template key or a failed grid
            // build reaches the caller and no partial dictionary is returned.
            try
            {
                //清空报表列表集合
                ReportHelper.dLoadingReports.Clear();
                // Maps each model code to its grid object; the caller gets the grids back in the
                // order they are added here.
                Dictionary<string, object> objList = new Dictionary<string, object>();
                #region 数据区域1 QTZB
                //头部栏填充
                var headerGrid = ReportHelper.GenerateForm<QTZBEntity>("QTZB", "QTZB", dTemplate["QTZB"].MBNR, IsReadOnly);
                // Every dTemplate lookup in this method needs that key present, or the indexer
                // throws KeyNotFoundException and stops the whole load.
                objList.Add("QTZB", headerGrid);
                #endregion
                #region 应纳税额计算1 QTFB1
                //应纳税额计算1
                var mainGrid1 = ReportHelper.GenerateForm<QTFB1Entity>("QTFB1", "QTFB1", dTemplate["QTFB1"].MBNR, IsReadOnly);
                // Joins row 0, columns 1 and 2 of the QTFB1 grid without the flag set;
                // ReportLoadingFromOracle makes the same call so that blank and filled forms share
                // one layout, and a change here must be made in both places.
                mainGrid1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 },
                       new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, false);
                objList.Add("QTFB1", mainGrid1);
                #endregion
                #region 应纳税额计算2 QTFB2
                // The title alignment and cell alignment that follow are repeated with the same
                // arguments in the filled path, so they must be kept in step there too.
                var mainGrid2 = ReportHelper.GenerateForm<QTFB2Entity>("QTFB2", "QTFB2", dTemplate["QTFB2"].MBNR, IsReadOnly);
                mainGrid2.SetTitleCellAlignment("1","1",TextAlignment.Left);
                mainGrid2.SetCellAlignment("21","5",TextAlignment.Right);
                objList.Add("QTFB2", mainGrid2);
                #endregion
                #region 代收代缴税款报告表（二） QTFB3
                var mainGrid3 = ReportHelper.GenerateForm<QTFB3Entity>("QTFB3", "QTFB3", dTemplate["QTFB3"].MBNR, IsReadOnly);
                // Clearing the data source and binding it again removes every template row, so in
                // the blank form this section shows no rows at all, unlike the other sections,
                // which keep their template rows.
                mainGrid3.DataSource.Clear();
                mainGrid3.DataBinding(mainGrid3.DataSource);
                objList.Add("QTFB3", mainGrid3);

                #endregion
                #region 税源信息 QTFB4
                // QTFB4 needs no extra formatting after it is generated, in this path and in the
                // filled path alike.
                var mainGrid4 = ReportHelper.GenerateForm<QTFB4Entity>("QTFB4", "QTFB4", dTemplate["QTFB4"].MBNR, IsReadOnly);
                objList.Add("QTFB4", mainGrid4);
                #endregion

                #region 加载税费信息报表 凭证附件
                // The relief detail rows are built from dZSPMXX, not from the template, and are
                // passed to the GenerateForm overload that takes a row list.
                List<LiquorJMSBMXEntity> targetList = Consumption.XFSCommon.InitXFSJMSBMXDataGrid(dZSPMXX);
               
                // JMSBMXModelName serves as both model code and dictionary key, and dTemplate must
                // also contain a template under that name.
                var mainGrid5 = ReportHelper.GenerateForm(JMSBMXModelName, JMSBMXModelName, dTemplate[JMSBMXModelName].MBNR, targetList, IsReadOnly);

                objList.Add(JMSBMXModelName, mainGrid5);
                // Returns the five section grids plus the relief detail grid, six entries in all.
                return objList;
                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds the same six grids as ReportLoadingFromNull but fills them with the rows saved
        /// under _CZWDBH; for each section it fetches the records, loads the template rows,
        /// overlays the records on them by index and only then generates the grid from the filled
        /// list.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly,
            Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // As in the blank path, any exception is thrown again to the caller after the catch.
            try
            {
                //清空报表列表集合
                ReportHelper.dLoadingReports.Clear();
                //报表ModelCode、报表对象
                Dictionary<string, object> objList = new Dictionary<string, object>();
                #region 数据区域1 QTZB
                //数据集
                List<SB_XFS_QTZBEntity> QTZB = ScreenSB_XFS_QTZB(new SB_XFS_QTZBEntity() { CZWDBH = _CZWDBH });
                //导入EXCEL的域值
                var TQTZB = ReportHelper.GetTemplate<QTZBEntity>("QTZB", dTemplate["QTZB"].MBNR);
                
                // If the fetch returns null, the template rows go into the grid unchanged, which
                // gives the same content as the blank form for this section.
                if (QTZB != null)
                {
                    // Record i overwrites template row i, so the template must hold at least as
                    // many rows as there are records, or TQTZB[i] throws; only QTFB3 below adds
                    // rows to cope with more records.
                    for (int i = 0; i < QTZB.Count; i++)
                    {
                        // Each field is copied only when the record has a value, so a missing
                        // value leaves the template's default text in place; nullable numbers
                        // become strings through ToString, which uses the current culture.
                        if (!string.IsNullOrEmpty(QTZB[i].ZJ))
                            TQTZB[i].ZJ = QTZB[i].ZJ;

                        if (QTZB[i].DZSL.HasValue)
                            TQTZB[i].DZSL = QTZB[i].DZSL.ToString();

                        if (QTZB[i].BLSLS.HasValue)
                            TQTZB[i].BLSLS = QTZB[i].BLSLS.ToString();

                        if (QTZB[i].XSSL.HasValue)
                            TQTZB[i].XSSL = QTZB[i].XSSL.ToString();

                        if (QTZB[i].XSE.HasValue)
                            TQTZB[i].XSE = QTZB[i].XSE.ToString();//销售

                        if (QTZB[i].YNSE.HasValue)
                            TQTZB[i].YNSE = QTZB[i].YNSE.ToString();//应纳

                        // The item code is copied with no check, so a null code in the record
                        // replaces the template's code.
                        TQTZB[i].BBXMBM= QTZB[i].BBXMBM;//项目编码

                        // Set after all fields are copied, so each filled row ends in the None
                        // state whatever state the assignments above left it in.
                        TQTZB[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                //datagrid
                var headerGrid = ReportHelper.GenerateForm<QTZBEntity>
                    ("QTZB", "QTZB", dTemplate["QTZB"].MBNR, TQTZB, IsReadOnly);
                // The grid is built from the overlaid template list TQTZB, not from the fetched
                // records.
                objList.Add("QTZB", headerGrid);
                #endregion
                #region 数据区域2 QTFB1
                //数据集
                List<SB_XFS_QTFB1Entity> QTFB1 = ScreenSB_XFS_QTFB1(new SB_XFS_QTFB1Entity() { CZWDBH = _CZWDBH });
                //导入EXCEL的域值
                var TQTFB1 = ReportHelper.GetTemplate<QTFB1Entity>("QTFB1", dTemplate["QTFB1"].MBNR);
                
                // QTFB1 follows the same per-index overlay as QTZB, with its own field list.
                if (QTFB1 != null)
                {
                    for (int i = 0; i < QTFB1.Count; i++)
                    {
                        // Every schedule key and numeric column is copied only when present; with
                        // a record whose HZP has a value and JYSS is null, only the HZP cell
                        // changes and the JYSS cell keeps its template value.
                        if (!string.IsNullOrEmpty(QTFB1[i].ZJ))
                            TQTFB1[i].ZJ = QTFB1[i].ZJ;

                        if (QTFB1[i].HZP.HasValue)
                            TQTFB1[i].HZP = QTFB1[i].HZP.ToString();

                        if (QTFB1[i].JYSS.HasValue)
                            TQTFB1[i].JYSS = QTFB1[i].JYSS.ToString();

                        if (QTFB1[i].GZSS10.HasValue)
                            TQTFB1[i].GZSS10 = QTFB1[i].GZSS10.ToString();

                        if (QTFB1[i].BPYH.HasValue)
                            TQTFB1[i].BPYH = QTFB1[i].BPYH.ToString();

                        if (QTFB1[i].QCLT.HasValue)
                            TQTFB1[i].QCLT = QTFB1[i].QCLT.ToString();

                        if (QTFB1[i].MTC250YX.HasValue)
                            TQTFB1[i].MTC250YX = QTFB1[i].MTC250YX.ToString();

                        if (QTFB1[i].MTC250YS.HasValue)
                            TQTFB1[i].MTC250YS = QTFB1[i].MTC250YS.ToString();

                        if (QTFB1[i].GRFQJQJ.HasValue)
                            TQTFB1[i].GRFQJQJ = QTFB1[i].GRFQJQJ.ToString();

                        if (QTFB1[i].GDSB.HasValue)
                            TQTFB1[i].GDSB = QTFB1[i].GDSB.ToString();

                        if (QTFB1[i].YT.HasValue)
                            TQTFB1[i].YT = QTFB1[i].YT.ToString();//游艇

                        if (QTFB1[i].MZYCXKZ.HasValue)
                            TQTFB1[i].MZYCXKZ = QTFB1[i].MZYCXKZ.ToString();//木制一次性

                        if (QTFB1[i].SMDB.HasValue)
                            TQTFB1[i].SMDB = QTFB1[i].SMDB.ToString();//实木地板

                        if (QTFB1[i].XJT.HasValue)
                            TQTFB1[i].XJT = QTFB1[i].XJT.ToString();

                        if (QTFB1[i].NT.HasValue)
                            TQTFB1[i].NT = QTFB1[i].NT.ToString();

                        if (QTFB1[i].XQSSJZBYS.HasValue)
                            TQTFB1[i].XQSSJZBYS = QTFB1[i].XQSSJZBYS.ToString();

                        if (QTFB1[i].JYHBJSS.HasValue)
                            TQTFB1[i].JYHBJSS = QTFB1[i].JYHBJSS.ToString();

                        if (QTFB1[i].GZSS5.HasValue)
                            TQTFB1[i].GZSS5 = QTFB1[i].GZSS5.ToString();

                        if (QTFB1[i].GDHFHFP.HasValue)
                            TQTFB1[i].GDHFHFP = QTFB1[i].GDHFHFP.ToString();

                        if (QTFB1[i].ZWXLT.HasValue)
                            TQTFB1[i].ZWXLT = QTFB1[i].ZWXLT.ToString();

                        // In QTFB1 the total HJ is a nullable number turned into text, while QTFB2
                        // below stores HJ as text already.
                        if (QTFB1[i].HJ.HasValue)
                            TQTFB1[i].HJ = QTFB1[i].HJ.ToString();//合计

                        // The three CHF fields are copied as they are, with no conversion,
                        // whenever they are not null.
                        if (QTFB1[i].CHFSYC != null)
                            TQTFB1[i].CHFSYC = QTFB1[i].CHFSYC;

                        if (QTFB1[i].CHFXQC != null)
                            TQTFB1[i].CHFXQC = QTFB1[i].CHFXQC;

                        if (QTFB1[i].CHFZQXSYKC != null)
                            TQTFB1[i].CHFZQXSYKC = QTFB1[i].CHFZQXSYKC;

                        TQTFB1[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                //datagrid
                var mainGrid1 = ReportHelper.GenerateForm<QTFB1Entity>
                    ("QTFB1", "QTFB1", dTemplate["QTFB1"].MBNR, TQTFB1, IsReadOnly);
                // Same merge as the blank path, applied after the filled data is bound.
                mainGrid1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 },
                        new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, false);
                objList.Add("QTFB1", mainGrid1);
                #endregion
                #region 数据区域3 QTFB2
                //数据集
                List<SB_XFS_QTFB2Entity> QTFB2 = ScreenSB_XFS_QTFB2(new SB_XFS_QTFB2Entity() { CZWDBH = _CZWDBH });
                //导入EXCEL的域值
                var TQTFB2 = ReportHelper.GetTemplate<QTFB2Entity>("QTFB2", dTemplate["QTFB2"].MBNR);
                
                // QTFB2 has the same overlay and indexing rule as QTFB1.
                if (QTFB2 != null)
                {
                    for (int i = 0; i < QTFB2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(QTFB2[i].ZJ))
                            TQTFB2[i].ZJ = QTFB2[i].ZJ;

                        if (QTFB2[i].HZP.HasValue)
                            TQTFB2[i].HZP = QTFB2[i].HZP.ToString();

                        if (QTFB2[i].JYSS.HasValue)
                            TQTFB2[i].JYSS = QTFB2[i].JYSS.ToString();

                        if (QTFB2[i].GZSS10.HasValue)
                            TQTFB2[i].GZSS10 = QTFB2[i].GZSS10.ToString();

                        if (QTFB2[i].BPYH.HasValue)
                            TQTFB2[i].BPYH = QTFB2[i].BPYH.ToString();

                        if (QTFB2[i].QCLT.HasValue)
                            TQTFB2[i].QCLT = QTFB2[i].QCLT.ToString();

                        if (QTFB2[i].MTC250YX.HasValue)
                            TQTFB2[i].MTC250YX = QTFB2[i].MTC250YX.ToString();

                        if (QTFB2[i].MTC250YS.HasValue)
                            TQTFB2[i].MTC250YS = QTFB2[i].MTC250YS.ToString();

                        if (QTFB2[i].GRFQJQJ.HasValue)
                            TQTFB2[i].GRFQJQJ = QTFB2[i].GRFQJQJ.ToString();

                        if (QTFB2[i].GDSB.HasValue)
                            TQTFB2[i].GDSB = QTFB2[i].GDSB.ToString();

                        if (QTFB2[i].YT.HasValue)
                            TQTFB2[i].YT = QTFB2[i].YT.ToString();//游艇

                        if (QTFB2[i].MZYCXKZ.HasValue)
                            TQTFB2[i].MZYCXKZ = QTFB2[i].MZYCXKZ.ToString();//木制一次性

                        if (QTFB2[i].SMDB.HasValue)
                            TQTFB2[i].SMDB = QTFB2[i].SMDB.ToString();//实木地板

                        if (QTFB2[i].XJT.HasValue)
                            TQTFB2[i].XJT = QTFB2[i].XJT.ToString();

                        if (QTFB2[i].NT.HasValue)
                            TQTFB2[i].NT = QTFB2[i].NT.ToString();

                        if (QTFB2[i].XQSSJZBYS.HasValue)
                            TQTFB2[i].XQSSJZBYS = QTFB2[i].XQSSJZBYS.ToString();

                        if (QTFB2[i].JYHBJSS.HasValue)
                            TQTFB2[i].JYHBJSS = QTFB2[i].JYHBJSS.ToString();

                        if (QTFB2[i].GZSS5.HasValue)
                            TQTFB2[i].GZSS5 = QTFB2[i].GZSS5.ToString();

                        if (QTFB2[i].GDHFHFP.HasValue)
                            TQTFB2[i].GDHFHFP = QTFB2[i].GDHFHFP.ToString();

                        if (QTFB2[i].ZWXLT.HasValue)
                            TQTFB2[i].ZWXLT = QTFB2[i].ZWXLT.ToString();

                        // Here HJ is a string, checked with IsNullOrEmpty and copied without
                        // conversion, so an empty total keeps the template value.
                        if (!string.IsNullOrEmpty(QTFB2[i].HJ))
                            TQTFB2[i].HJ = QTFB2[i].HJ;//合计

                        if (QTFB2[i].CHFSYC != null)
                            TQTFB2[i].CHFSYC = QTFB2[i].CHFSYC;

                        if (QTFB2[i].CHFXQC != null)
                            TQTFB2[i].CHFXQC = QTFB2[i].CHFXQC;

                        if (QTFB2[i].CHFZQXSYKC != null)
                            TQTFB2[i].CHFZQXSYKC = QTFB2[i].CHFZQXSYKC;

                        TQTFB2[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                //datagrid
                var mainGrid2 = ReportHelper.GenerateForm<QTFB2Entity>
                    ("QTFB2", "QTFB2", dTemplate["QTFB2"].MBNR, TQTFB2, IsReadOnly);
                // Same alignments as the blank path, so both forms format QTFB2 the same way.
                mainGrid2.SetTitleCellAlignment("1", "1", TextAlignment.Left);
                mainGrid2.SetCellAlignment("21", "5", TextAlignment.Right);
                objList.Add("QTFB2", mainGrid2);
                #endregion
                #region 数据区域4 QTFB3
                //数据集
                List<SB_XFS_QTFB3Entity> QTFB3 = ScreenSB_XFS_QTFB3(new SB_XFS_QTFB3Entity() { CZWDBH = _CZWDBH });
                //导入EXCEL的域值
                var TQTFB3 = ReportHelper.GetTemplate<QTFB3Entity>("QTFB3", dTemplate["QTFB3"].MBNR);

                // QTFB3 is a variable-length list, unlike the fixed-row sections, so the template
                // is extended to fit the records.
                if (QTFB3 != null)
                {
                    // Pads with blank entities until the counts match; with 2 template rows and 5
                    // records, 3 new QTFB3Entity rows are added, and surplus template rows are
                    // kept when records are fewer.
                    while (TQTFB3.Count < QTFB3.Count)
                    {
                        TQTFB3.Add(new QTFB3Entity());
                    }

                    // Because of the padding, TQTFB3[i] is always within range here.
                    for (int i = 0; i < QTFB3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(QTFB3[i].ZJ))
                            TQTFB3[i].ZJ = QTFB3[i].ZJ;

                        // The stored item name goes into ProjectValue, not a field of the same
                        // name.
                        if (!string.IsNullOrEmpty(QTFB3[i].BBXMMC))
                            TQTFB3[i].ProjectValue = QTFB3[i].BBXMMC;//项目名称

                        if (!string.IsNullOrEmpty(QTFB3[i].PZZL))
                            TQTFB3[i].PZZL = QTFB3[i].PZZL;//票证种类

                        if (!string.IsNullOrEmpty(QTFB3[i].PZHM))
                            TQTFB3[i].PZHM = QTFB3[i].PZHM;//票证号码

                        // The invoice date is turned into text with a fixed 24-hour pattern that
                        // includes seconds, so the text does not depend on culture, unlike the
                        // numeric fields.
                        if (QTFB3[i].KPRQ.HasValue)
                            TQTFB3[i].KPRQ = Convert.ToDateTime(QTFB3[i].KPRQ).ToString("yyyy-MM-dd HH:mm:ss");//开票日期

                        if (QTFB3[i].SLS.HasValue)
                            TQTFB3[i].SLS = QTFB3[i].SLS.ToString();

                        if (QTFB3[i].JE.HasValue)
                            TQTFB3[i].JE = QTFB3[i].JE.ToString();//金额

                        if (QTFB3[i].SYSL.HasValue)
                            TQTFB3[i].SYSL = QTFB3[i].SYSL.ToString();

                        if (QTFB3[i].XFSE.HasValue)
                            TQTFB3[i].XFSE = QTFB3[i].XFSE.ToString();//消费税额

                        TQTFB3[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                //datagrid
                var mainGrid3 = ReportHelper.GenerateForm<QTFB3Entity>
                    ("QTFB3", "QTFB3", dTemplate["QTFB3"].MBNR, TQTFB3, IsReadOnly);
                // Only a null result empties the grid, as in the blank path; an empty list that is
                // not null leaves the template rows showing.
                if (QTFB3 == null)
                {
                    mainGrid3.DataSource.Clear();
                    mainGrid3.DataBinding(mainGrid3.DataSource);
                }
                objList.Add("QTFB3", mainGrid3);
                #endregion
                #region 数据区域5 QTFB4
                //数据集
                List<SB_XFS_QTFB4Entity> QTFB4 = ScreenSB_XFS_QTFB4(new SB_XFS_QTFB4Entity() { CZWDBH = _CZWDBH });
                //导入EXCEL的域值
                var TQTFB4 = ReportHelper.GetTemplate<QTFB4Entity>("QTFB4", dTemplate["QTFB4"].MBNR);
                
                // QTFB4 uses the fixed-row overlay again, with no padding, so the template must
                // have at least as many rows as there are records.
                if (QTFB4 != null)
                {
                    for (int i = 0; i < QTFB4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(QTFB4[i].ZJ))
                            TQTFB4[i].ZJ = QTFB4[i].ZJ;

                        if (QTFB4[i].HZP.HasValue)
                            TQTFB4[i].HZP = QTFB4[i].HZP.ToString();

                        if (QTFB4[i].JYSS.HasValue)
                            TQTFB4[i].JYSS = QTFB4[i].JYSS.ToString();

                        if (QTFB4[i].GZSS10.HasValue)
                            TQTFB4[i].GZSS10 = QTFB4[i].GZSS10.ToString();

                        if (QTFB4[i].BPYH.HasValue)
                            TQTFB4[i].BPYH = QTFB4[i].BPYH.ToString();

                        if (QTFB4[i].QCLT.HasValue)
                            TQTFB4[i].QCLT = QTFB4[i].QCLT.ToString();

                        if (QTFB4[i].MTC250YX.HasValue)
                            TQTFB4[i].MTC250YX = QTFB4[i].MTC250YX.ToString();

                        if (QTFB4[i].MTC250YS.HasValue)
                            TQTFB4[i].MTC250YS = QTFB4[i].MTC250YS.ToString();

                        if (QTFB4[i].GRFQJQJ.HasValue)
                            TQTFB4[i].GRFQJQJ = QTFB4[i].GRFQJQJ.ToString();

                        if (QTFB4[i].GDSB.HasValue)
                            TQTFB4[i].GDSB = QTFB4[i].GDSB.ToString();

                        if (QTFB4[i].YT.HasValue)
                            TQTFB4[i].YT = QTFB4[i].YT.ToString();//游艇

                        if (QTFB4[i].MZYCXKZ.HasValue)
                            TQTFB4[i].MZYCXKZ = QTFB4[i].MZYCXKZ.ToString();//木制一次性

                        if (QTFB4[i].SMDB.HasValue)
                            TQTFB4[i].SMDB = QTFB4[i].SMDB.ToString();//实木地板

                        if (QTFB4[i].XJT.HasValue)
                            TQTFB4[i].XJT = QTFB4[i].XJT.ToString();

                        if (QTFB4[i].NT.HasValue)
                            TQTFB4[i].NT = QTFB4[i].NT.ToString();

                        if (QTFB4[i].XQSSJZBYS.HasValue)
                            TQTFB4[i].XQSSJZBYS = QTFB4[i].XQSSJZBYS.ToString();

                        if (QTFB4[i].JYHBJSS.HasValue)
                            TQTFB4[i].JYHBJSS = QTFB4[i].JYHBJSS.ToString();

                        if (QTFB4[i].GZSS5.HasValue)
                            TQTFB4[i].GZSS5 = QTFB4[i].GZSS5.ToString();

                        if (QTFB4[i].GDHFHFP.HasValue)
                            TQTFB4[i].GDHFHFP = QTFB4[i].GDHFHFP.ToString();

                        if (QTFB4[i].ZWXLT.HasValue)
                            TQTFB4[i].ZWXLT = QTFB4[i].ZWXLT.ToString();

                        // QTFB4 has no HJ total, but it copies the same three CHF fields as QTFB1
                        // and QTFB2.
                        if (QTFB4[i].CHFSYC != null)
                            TQTFB4[i].CHFSYC = QTFB4[i].CHFSYC;

                        if (QTFB4[i].CHFXQC != null)
                            TQTFB4[i].CHFXQC = QTFB4[i].CHFXQC;

                        if (QTFB4[i].CHFZQXSYKC != null)
                            TQTFB4[i].CHFZQXSYKC = QTFB4[i].CHFZQXSYKC;

                        TQTFB4[i].BES = BaseEntity.BaseEntityState.None;
                    }
                }

                //datagrid
                var mainGrid4 = ReportHelper.GenerateForm<QTFB4Entity>
                    ("QTFB4", "QTFB4", dTemplate["QTFB4"].MBNR, TQTFB4, IsReadOnly);
                // The grid is built from the overlaid list, with no extra formatting, as in the
                // blank path.
                objList.Add("QTFB4", mainGrid4);
                #endregion
                #region 数据区域6 减免明细

                //减免税明细报表数据加载
                var datagrid = Consumption.XFSCommon.ReportLoadingFromOralceForXFSJMSBMX(IsReadOnly, _CZWDBH,
                    JMSBMXModelName, dTemplate, dZSPMXX);

                // The relief detail grid comes from the shared helper, which loads its own saved
                // rows using _CZWDBH, the template set and dZSPMXX, in place of the row list the
                // blank path builds.
                objList.Add(JMSBMXModelName, datagrid);
                // The returned dictionary has the same six keys as the blank path, so callers can
                // treat both results alike.
                return objList;
                #endregion
            }
            catch (Exception e)
            {
                // The exception is thrown again here, as in the blank path, so the caller handles
                // any failure in fetching or building grids.
                throw e;
            }
        }
    }
}
