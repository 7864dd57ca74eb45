/*
 * Builds the print data for three annual report forms from the controls of this window. Each Fill
 * method loads its RDLC definition into the shared dReportStream dictionary and copies text boxes,
 * check-mark controls and grid rows into typed DataTables. It wraps those tables and some
 * preformatted strings as CellEntity parameters and adds one PrintPreviewEntity, keyed by report
 * name, to the dictionary it is given. It then returns that same dictionary. Because
 * Dictionary.Add throws on a duplicate key, each method can run only once against a given
 * dictionary, so callers must pass a fresh or unrelated one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// GLYWWLReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        #region 填充一般企业年度关联业务往来报告表打印数据源
        /// <summary>
        /// 填充一般企业年度关联业务往来报告表打印数据源
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG000000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Any exception raised while loading the report or filling the tables reaches the
            // caller. listReport.Add is the last real step, so a failure earlier leaves the
            // dictionary unchanged.
            try
            {
                #region Rdlc
                // The same string serves as the key into dReportStream and as the ReportPath
                // stored in the PrintPreviewEntity, so both stay in step only while they are built
                // from this one variable.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G000000.rdlc";
                // Both branches end with a freshly loaded stream under this key: the first call
                // adds it, and later calls overwrite the cached entry instead of reusing it.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
                // Collects every dataset and parameter for this report. Each entry pairs a value
                // with the ParameterName string under which it is handed on.
                var CellEntities = new List<CellEntity>();
                // str1 is the checked glyph and str2 the unchecked one. Every mark control below
                // is compared with the checked glyph exactly, so any other Text, including empty,
                // is stored as str2.
                var str1 = "☑";
                var str2 = "□";

                // Each Tag set here is read back when dr1 is filled further down. This block must
                // therefore run first; otherwise the row would receive whatever Tag the control
                // held before.
                if (G000000ZCBGTB.Text == "☑")
                {
                    G000000ZCBGTB.Tag = str1;
                }
                else
                {
                    G000000ZCBGTB.Tag = str2;
                }


                if (G000000GZBGTB.Text == "☑")
                {
                    G000000GZBGTB.Tag = str1;
                }
                else
                {
                    G000000GZBGTB.Tag = str2;
                }
                if (G000000BCBGTB.Text == "☑")
                {
                    G000000BCBGTB.Tag = str1;
                }
                else
                {
                    G000000BCBGTB.Tag = str2;
                }



                // These four controls come in pairs whose Tags are written to TF112_1/TF112_2 and
                // TF114_1/TF114_2. Each control is normalised on its own, so both or neither of a
                // pair may print as checked.
                if (G000000DLFRS.Text == "☑")
                {
                    G000000DLFRS.Tag = str1;
                }
                else
                {
                    G000000DLFRS.Tag = str2;
                }


                if (G000000DLFRF.Text == "☑")
                {
                    G000000DLFRF.Tag = str1;
                }
                else
                {
                    G000000DLFRF.Tag = str2;
                }
                if (G000000DLHSS.Text == "☑")
                {
                    G000000DLHSS.Tag = str1;
                }
                else
                {
                    G000000DLHSS.Tag = str2;
                }
                if (G000000DLHSF.Text == "☑")
                {
                    G000000DLHSF.Tag = str1;
                }
                else
                {
                    G000000DLHSF.Tag = str2;
                }
                // This run of seventeen controls, from ybqy to qt, fills TF115_1 through TF115_17
                // in the same order. Reordering one block here without the matching dr1 line swaps
                // which box prints as ticked.
                if (ybqy.Text == "☑")
                {
                    ybqy.Tag = str1;
                }
                else
                {
                    ybqy.Tag = str2;
                }
                if (yh.Text == "☑")
                {
                    yh.Tag = str1;
                }
                else
                {
                    yh.Tag = str2;
                }
                if (zq.Text == "☑")
                {
                    zq.Tag = str1;
                }
                else
                {
                    zq.Tag = str2;
                }
                if (bx.Text == "☑")
                {
                    bx.Tag = str1;
                }
                else
                {
                    bx.Tag = str2;
                }
                if (db.Text == "☑")
                {
                    db.Tag = str1;
                }
                else
                {
                    db.Tag = str2;
                }
                if (xqyhjzz.Text == "☑")
                {
                    xqyhjzz.Tag = str1;
                }
                else
                {
                    xqyhjzz.Tag = str2;
                }
                if (qyhjzd.Text == "☑")
                {
                    qyhjzd.Tag = str1;
                }
                else
                {
                    qyhjzd.Tag = str2;
                }
                if (sydwhjzd.Text == "☑")
                {
                    sydwhjzd.Tag = str1;
                }
                else
                {
                    sydwhjzd.Tag = str2;
                }
                if (kxsydwhjzd.Text == "☑")
                {
                    kxsydwhjzd.Tag = str1;
                }
                else
                {
                    kxsydwhjzd.Tag = str2;
                }
                if (yyhjzd.Text == "☑")
                {
                    yyhjzd.Tag = str1;
                }
                else
                {
                    yyhjzd.Tag = str2;
                }
                if (gdxxhjzd.Text == "☑")
                {
                    gdxxhjzd.Tag = str1;
                }
                else
                {
                    gdxxhjzd.Tag = str2;
                }
                if (zxxxhjzd.Text == "☑")
                {
                    zxxxhjzd.Tag = str1;
                }
                else
                {
                    zxxxhjzd.Tag = str2;
                }
                if (cpjghjzd.Text == "☑")
                {
                    cpjghjzd.Tag = str1;
                }
                else
                {
                    cpjghjzd.Tag = str2;
                }
                if (mjfylzzhjzd.Text == "☑")
                {
                    mjfylzzhjzd.Tag = str1;
                }
                else
                {
                    mjfylzzhjzd.Tag = str2;
                }
                if (cjtjjzzhjzd.Text == "☑")
                {
                    cjtjjzzhjzd.Tag = str1;
                }
                else
                {
                    cjtjjzzhjzd.Tag = str2;
                }
                if (nmzyhzs.Text == "☑")
                {
                    nmzyhzs.Tag = str1;
                }
                else
                {
                    nmzyhzs.Tag = str2;
                }
                if (qt.Text == "☑")
                {
                    qt.Tag = str1;
                }
                else
                {
                    qt.Tag = str2;
                }

                // The remaining mark controls follow the same pattern. Their Tags feed the TF116,
                // TF120, TF123, TF124, TF125 and TF126 columns.
                if (G000000SSGSS.Text == "☑")
                {
                    G000000SSGSS.Tag = str1;
                }
                else
                {
                    G000000SSGSS.Tag = str2;
                }


                if (G000000SSGSF.Text == "☑")
                {
                    G000000SSGSF.Tag = str1;
                }
                else
                {
                    G000000SSGSF.Tag = str2;
                }
                if (G000000QYJTZZKGQYS.Text == "☑")
                {
                    G000000QYJTZZKGQYS.Tag = str1;
                }
                else
                {
                    G000000QYJTZZKGQYS.Tag = str2;
                }
                if (G000000QYJTZZKGQYF.Text == "☑")
                {
                    G000000QYJTZZKGQYF.Tag = str1;
                }
                else
                {
                    G000000QYJTZZKGQYF.Tag = str2;
                }
                if (G000000BZDBSQYS.Text == "☑")
                {
                    G000000BZDBSQYS.Tag = str1;
                }
                else
                {
                    G000000BZDBSQYS.Tag = str2;
                }
                if (G000000BZDBSQYF.Text == "☑")
                {
                    G000000BZDBSQYF.Tag = str1;
                }
                else
                {
                    G000000BZDBSQYF.Tag = str2;
                }
                if (G000000ZTWD.Text == "☑")
                {
                    G000000ZTWD.Tag = str1;
                }
                else
                {
                    G000000ZTWD.Tag = str2;
                }
                if (G000000BDWD.Text == "☑")
                {
                    G000000BDWD.Tag = str1;
                }
                else
                {
                    G000000BDWD.Tag = str2;
                }
                if (G000000TSSXWD.Text == "☑")
                {
                    G000000TSSXWD.Tag = str1;
                }
                else
                {
                    G000000TSSXWD.Tag = str2;
                }
                if (G000000wu.Text == "☑")
                {
                    G000000wu.Tag = str1;
                }
                else
                {
                    G000000wu.Tag = str2;
                }
                if (G000000ZXYYDJAPS.Text == "☑")
                {
                    G000000ZXYYDJAPS.Tag = str1;
                }
                else
                {
                    G000000ZXYYDJAPS.Tag = str2;
                }
                if (G000000ZXYYDJAPF.Text == "☑")
                {
                    G000000ZXYYDJAPF.Tag = str1;
                }
                else
                {
                    G000000ZXYYDJAPF.Tag = str2;
                }
                if (G000000QDHZXXYS.Text == "☑")
                {
                    G000000QDHZXXYS.Tag = str1;
                }
                else
                {
                    G000000QDHZXXYS.Tag = str2;
                }
                if (G000000QDHZXXYF.Text == "☑")
                {
                    G000000QDHZXXYF.Tag = str1;
                }
                else
                {
                    G000000QDHZXXYF.Tag = str2;
                }



                // A single-row table holds all header fields of this form. Assigning to a column
                // name that the typed table lacks throws ArgumentException, so the names below
                // must match the table definition.
                var dt1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG000000_1DataTable();
                var dr1 = dt1.NewRow();

                // After the normalising blocks above, these Tag values are always either str1 or
                // str2.
                dr1["zhengchang"] = G000000ZCBGTB.Tag;
                dr1["gengzheng"] = G000000GZBGTB.Tag;
                dr1["buchong"] = G000000BCBGTB.Tag;
                // Text values are copied as they stand, with no trimming, parsing or validation,
                // so empty boxes print as empty cells.
                dr1["YM100_1"] = txtG000000NSRMC.Text;
                dr1["YM100_2"] = txtG000000ZCDZGJDQ.Text;
                dr1["YM100_3"] = txtG000000ZCDZSF.Text;
                dr1["YM100_4"] = txtG000000ZCDZDJS.Text;
                dr1["YM100_5"] = txtG000000NSRSBH.Text;
                dr1["YM100_6"] = txtG000000JYDZGJDQ.Text;
                dr1["YM100_7"] = txtG000000JYDZSF.Text;
                dr1["YM100_8"] = txtG000000JYDZDJS.Text;
                dr1["YM100_9"] = txtG000000JYFW.Text;
                dr1["YM100_10"] = txtG000000ZGGSJG.Text;
                dr1["YM100_11"] = txtG000000ZCZBBZ.Text;
                dr1["YM100_12"] = txtG000000ZCZBJE.Text;
                dr1["YM100_13"] = txtG000000DJZCLX.Text;
                dr1["YM100_14"] = txtG000000ZGDSJG.Text;
                dr1["YM100_15"] = txtG000000TZZEBZ.Text;
                dr1["YM100_16"] = txtG000000TZZEJE.Text;
                dr1["YM100_17"] = txtG000000SSHY.Text;
                dr1["YM100_18"] = txtG000000FDDBR.Text;
                dr1["YM100_19"] = txtG000000SSGPDM.Text;
                dr1["YM100_20"] = txtG000000SSJYS.Text;
                dr1["YM100_21"] = txtG000000JZBWB.Text;
                dr1["YM100_22"] = txtG000000QYJTZZKGQYMC.Text;
                dr1["YM100_23"] = txtG000000QYJTKGSZD.Text;

                // The check-mark Tags for the TF columns, matching the normalising blocks one for
                // one.
                dr1["TF112_1"] = G000000DLFRS.Tag;
                dr1["TF112_2"] = G000000DLFRF.Tag;
                dr1["TF114_1"] = G000000DLHSS.Tag;
                dr1["TF114_2"] = G000000DLHSF.Tag;
                dr1["TF115_1"] = ybqy.Tag;
                dr1["TF115_2"] = yh.Tag;
                dr1["TF115_3"] = zq.Tag;
                dr1["TF115_4"] = bx.Tag;
                dr1["TF115_5"] = db.Tag;
                dr1["TF115_6"] = xqyhjzz.Tag;
                dr1["TF115_7"] = qyhjzd.Tag;
                dr1["TF115_8"] = sydwhjzd.Tag;
                dr1["TF115_9"] = kxsydwhjzd.Tag;
                dr1["TF115_10"] = yyhjzd.Tag;
                dr1["TF115_11"] = gdxxhjzd.Tag;
                dr1["TF115_12"] = zxxxhjzd.Tag;
                dr1["TF115_13"] = cpjghjzd.Tag;
                dr1["TF115_14"] = mjfylzzhjzd.Tag;
                dr1["TF115_15"] = cjtjjzzhjzd.Tag;
                dr1["TF115_16"] = nmzyhzs.Tag;
                dr1["TF115_17"] = qt.Tag;
                dr1["TF116_1"] = G000000SSGSS.Tag;
                dr1["TF116_2"] = G000000SSGSF.Tag;
                dr1["TF120_1"] = G000000QYJTZZKGQYS.Tag;
                dr1["TF120_2"] = G000000QYJTZZKGQYF.Tag;
                dr1["TF123_1"] = G000000BZDBSQYS.Tag;
                dr1["TF123_2"] = G000000BZDBSQYF.Tag;
                dr1["TF124_1"] = G000000ZTWD.Tag;
                dr1["TF124_2"] = G000000BDWD.Tag;
                dr1["TF124_3"] = G000000TSSXWD.Tag;
                dr1["TF124_4"] = G000000wu.Tag;
                dr1["TF125_1"] = G000000ZXYYDJAPS.Tag;
                dr1["TF125_2"] = G000000ZXYYDJAPF.Tag;
                dr1["TF126_1"] = G000000QDHZXXYS.Tag;
                dr1["TF126_2"] = G000000QDHZXXYF.Tag;

                // NewRow only creates a row bound to the table's schema. Without Rows.Add the row
                // would not be part of dt1 and would not print.
                dt1.Rows.Add(dr1);
                // The table is placed in a new DataSet and read back through Tables[0], so
                // CellValue ends up being the same dt1 instance.
                var dataSetG000000_1 = new DataSet();
                dataSetG000000_1.Tables.Add(dt1);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dataSetG000000_1.Tables[0], ParameterName = "DS_GLBBG000000_1" });


                // Rows whose BES state is Delete are left out so that pending deletions do not
                // print. HC counts only the kept rows: grid rows A, B (Delete) and C print as 1 A
                // and 2 C.
                var list2 = rdgG000000_200.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var dt2 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG000000_2DataTable();
                int HC2 = 1;
                foreach (var row in list2)
                {
                    var dr = dt2.NewRow();
                    // HC is the print position assigned here, not a value stored on the entity.
                    dr["HC"] = HC2;
                    dr["BMMC_201"] = row.BMMC;
                    dr["YWLC_202"] = row.ZZFW;
                    dr["YGSL_203"] = row.YGSL;
                    dr["SYJBMMC_204"] = row.SJBMMC;
                    dt2.Rows.Add(dr);
                    HC2++;
                }
                var dataSetG000000_2 = new DataSet();
                dataSetG000000_2.Tables.Add(dt2);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dataSetG000000_2.Tables[0], ParameterName = "DS_GLBBG000000_2" });


                // Same filtering and numbering as the previous grid, this time over the 300 grid.
                // Its dates are copied without any formatting.
                var list3 = rdgG000000_300.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var dt3 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG000000_3DataTable();
                int HC3 = 1;
                foreach (var row in list3)
                {
                    var dr = dt3.NewRow();
                    dr["HC"] = HC3;
                    dr["ZWMC_301"] = row.ZWMC;
                    dr["XM_302"] = row.XM;
                    dr["GJ_303"] = row.GJDQ;
                    dr["SFZJMC_304"] = row.ZJMC;
                    dr["SFZJHM_305"] = row.ZJHM;
                    dr["RZQSRQ_306"] = row.QSRQ;
                    dr["RZJZRQ_307"] = row.JZRQ;
                    dr["WRFMC_308"] = row.WRFMC;
                   
                    dt3.Rows.Add(dr);
                    HC3++;
                }
                var dataSetG000000_3 = new DataSet();
                dataSetG000000_3.Tables.Add(dt3);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dataSetG000000_3.Tables[0], ParameterName = "DS_GLBBG000000_3" });
               
                // Same pattern over the 400 grid. Each kept row becomes one numbered line of the
                // fourth dataset.
                var list4 = rdgG000000_400.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var dt4 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG000000_4DataTable();
                int HC4 = 1;
                foreach (var row in list4)
                {
                    var dr = dt4.NewRow();
                    dr["HC"] = HC4;
                    dr["GDMC_401"] = row.GDMC;
                    dr["GDLX_402"] = row.GDLX;
                    dr["GJ_403"] = row.GJDQ;
                    dr["DJZCLX_404"] = row.ZCLX;
                    dr["ZJZL_405"] = row.ZJZL;
                    dr["NSRSBH_406"] = row.ZJHM;
                    dr["CGQZRQ_407"] = row.CGQSRQ;
                    dr["CGBL_408"] = row.CGBL;
                    dt4.Rows.Add(dr);
                    HC4++;
                }
                var dataSetG000000_4 = new DataSet();
                dataSetG000000_4.Tables.Add(dt4);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dataSetG000000_4.Tables[0], ParameterName = "DS_GLBBG000000_4" });

                // Throws ArgumentException if this report name is already a key in listReport, for
                // example when the method is called twice with the same dictionary.
                listReport.Add("报告企业信息表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = CellEntities, ReportName = "报告企业信息表" });
                #endregion


                // The caller gets back the same dictionary it passed in, now holding one more
                // entry.
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 填充特殊企业年度关联业务往来报告表打印数据源
        /// <summary>
        /// 填充特殊企业年度关联业务往来报告表打印数据源
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG100000(Dictionary<string, PrintPreviewEntity> listReport)
        {


            try
            {
                #region Rdlc
                // The path is built and the stream cached or replaced exactly as for the first
                // report, but under this report's own file name.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G100000.rdlc";
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
                var CellEntities = new List<CellEntity>();



                // Unlike the other grids, this one is printed in full with no Delete filter. HC is
                // taken from each row's own HC property rather than from the counter.
                var list1 = rdgG100000_100.DataSource;
                var dt1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG100000DataTable();
                int HC1 = 1;
                foreach (var row in list1)
                {
                    var dr = dt1.NewRow();
                    dr["HC"] = row.HC;
                    dr["GLJYLX"] = row.GLJYLX;
                    dr["JWGLJYJE"] = row.JWGLJYJE;
                    dr["JLGLJYJE"] = row.JNGLJYJE;
                    dr["GLJYHJ"] = row.GLJYHJ;
                    dr["JYZJE"] = row.JYZJE;
                    dt1.Rows.Add(dr);
                    HC1++;
                }

                // A one-row table built from three text boxes, copied without conversion.
                var dt2 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG100000GLZZXXDataTable();
                var dr2 = dt2.NewRow();
                dr2["PJGLZQTZ"] = txtG100000ZQJE.Text;
                dr2["PJQYTZ"] = txtG100000QYJE.Text;
                dr2["ZZBL"] = txtG100000ZZBL.Text;
                dt2.Rows.Add(dr2);


                // Passed as a preformatted string parameter rather than as a table column. Only
                // the two consistent states tick a box: S checked with F unchecked gives the first
                // string, and the reverse gives the second. Both checked, both unchecked or any
                // other Text gives two empty boxes.
                var CellEntity3 = new CellEntity();
                CellEntity3.ParameterName = "TorF";
                CellEntity3.CellDataType = DataType.String;
                if (G100000FTXYS.Text == "☑" && G100000FTXYF.Text == "□")
                {
                    CellEntity3.CellValue = "是☑      否□";
                }
                else if (G100000FTXYS.Text == "□" && G100000FTXYF.Text == "☑")
                {
                    CellEntity3.CellValue = "是□      否☑";
                }
                else
                {
                    CellEntity3.CellValue = "是□      否□";
                }
                CellEntities.Add(CellEntity3);


                // A one-row table whose three generic columns take three text boxes in order.
                var dt3 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG100000CBFTXYXXDataTable();
                var dr3 = dt3.NewRow();
                dr3["DataColumn1"] = txtG100000CBJE.Text;
                dr3["DataColumn2"] = txtG100000ZFJE.Text;
                dr3["DataColumn3"] = txtG100000BCJE.Text;
                dt3.Rows.Add(dr3);

                // Another preformatted string. The checks run in a fixed order and the first
                // control showing ☑ wins, so if both rbG100000BDWD and rbG100000TSWD are checked,
                // only the second label is ticked. If none is checked, all four boxes print empty.
                var CellEntity4 = new CellEntity();
                CellEntity4.ParameterName = "TQZL";
                CellEntity4.CellDataType = DataType.String;
                if (rbG100000ZTWD.Text == "☑")
                {
                    CellEntity4.CellValue = "主体文档☑　本地文档□　特殊事项文档□　无□";
                }
                else if (rbG100000BDWD.Text == "☑")
                {
                    CellEntity4.CellValue = "主体文档□　本地文档☑　特殊事项文档□　无□";
                }
                else if (rbG100000TSWD.Text == "☑")
                {
                    CellEntity4.CellValue = "主体文档□　本地文档□　特殊事项文档☑　无□";
                }
                else if (rbG100000W.Text == "☑")
                {
                    CellEntity4.CellValue = "主体文档□　本地文档□　特殊事项文档□　无☑";
                }
                else
                {
                    CellEntity4.CellValue = "主体文档□　本地文档□　特殊事项文档□　无□";
                }
                CellEntities.Add(CellEntity4);


                // The three tables are added after the two string parameters and are passed
                // directly as CellValue, without being wrapped in a DataSet.
                CellEntities.Add(new CellEntity { CellValue = dt1, CellDataType = DataType.DataTable, ParameterName = "DS_GLBB" });
                CellEntities.Add(new CellEntity { CellValue = dt2, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG100000GLZZXX" });
                CellEntities.Add(new CellEntity { CellValue = dt3, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG100000CBFTXYXX" });
                // Adding under a report name that already exists throws, just as in the other Fill
                // methods.
                listReport.Add("中华人民共和国企业年度关联业务往来汇总表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = CellEntities, ReportName = "中华人民共和国企业年度关联业务往来汇总表" });
                #endregion

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 填充关联关系表打印数据源
        /// <summary>
        /// 填充关联关系表打印数据源
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG101000(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                #region Rdlc
                // The same load-and-replace step for this report's RDLC file.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G101000.rdlc";
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
                var CellEntities = new List<CellEntity>();
                // Rows marked Delete are dropped before printing, and HC numbers the kept rows
                // consecutively from 1.
                var list1 = rdgG101000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var dt1 = new PrintWindow.dsPrintGLYWWL.DT_GLBBG101000_1DataTable();
                int HC = 1;
                foreach (var row in list1)
                {
                    var dr = dt1.NewRow();
                    // A running position, so gaps left by deleted rows do not appear in the
                    // printout.
                    dr["HC"] = HC;
                    dr["GLFMC"] = row.GLFMC;
                    dr["GLFLX"] = row.GLFLX;
                    dr["GJDQ"] = row.GJDQ;
                    dr["ZJZL"] = row.ZJZL;
                    dr["NSRSBH"] = row.ZJHM;
                    dr["GLGXLX"] = row.GLGXLX;
                    dr["QSRQ"] = row.QSRQ;
                    dr["JZRQ"] = row.JZRQ;
                    dt1.Rows.Add(dr);
                    HC++;
                }
                // This report has a single dataset and no string parameters.
                CellEntities.Add(new CellEntity { CellValue = dt1, CellDataType = DataType.DataTable, ParameterName = "DS_GLBBG101000_1" });
                // The report name is both the dictionary key and ReportName, so a second call with
                // the same dictionary throws here.
                listReport.Add("关联关系表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = CellEntities, ReportName = "关联关系表" });
                #endregion



                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

    }
}
