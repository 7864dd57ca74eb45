/*
 * Builds the print-preview entries for three annual income tax forms from what the window holds:
 * the restructuring window's saved data, grids and text boxes. Each Fill method collects scalar
 * parameters and row tables as CellEntity items. It wraps each table in its own DataSet and
 * registers the form's RDLC template through AddRdlcToMemoryStream. It then adds one
 * PrintPreviewEntity under a fixed title to the dictionary it was given and returns that same
 * dictionary. Templates are cached in dReportStream by full path, and a later load replaces an
 * earlier one. The SSQQ and SSQZ arguments are not read by any of the three Fill methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using System.Xml;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// AnnualIncomeTaxShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        #region 企业重组所得税特殊性税务处理申报(企业分立)-财税[2009]59号文-企业重整适用)
        /// <summary>
        /// 企业重组所得税特殊性税务处理申报(企业分立)-财税[2009]59号文-企业重整适用)
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdstsxclbgbqyfl(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects every parameter and table that goes into the preview entry for this
                // form.
                List<CellEntity> listCell = new List<CellEntity>();//每张子表的信息
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable dt1 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable();
                dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable dt2 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable();
                dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable dt3 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable();
                dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable dt4 = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable();
                // Only the first header entry is used, and indexing fails if the collection is
                // empty.
                SB_SDSNBA_CZ_QYFL_BTEntity base_bt = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT[0];
                SB_SDSNBA_CZ_QYFL_FLXXEntity[] flxx = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX;//分立信息
                SB_SDSNBA_CZ_QYFL_GDXXEntity[] gdxx = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX;//股东信息
                SB_SDSNBA_CZ_QYFL_QYXXEntity[] qyxx = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX;//企业信息
                SB_SDSNBA_CZ_QYFL_BFLEntity[] bfl = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL;//被分立
                //封面
                DataRow row1 = dt1.NewRow();
                // The declaring company name comes from the first entry of a different list, the
                // CLBG list, not from the header entry.
                row1["SBQYMC"] = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[0].NSRMC;
                row1["BFLQYMC"] = base_bt.HBQYMC;
                row1["BFLQYNSSBH"] = base_bt.HBQYSH;
                row1["BFLQYSWJG"] = base_bt.HBQYSWJG;
                row1["BFLQYJSJCZC"] = base_bt.HBJYZFZE;
                row1["BFLQYJSJCFZ"] = base_bt.ZFZEBL;
                row1["BFLQYJSJCJZC"] = base_bt.GQZFE_GY;
                row1["BFLQYGYJZZC"] = base_bt.HBJYZFZE2;
                row1["BFLQYGYJZFZ"] = base_bt.ZFZEBL2;
                row1["BFLQYGYJZJZC"] = base_bt.GQZFE_GY2;
                // The FLXX rows work as labelled lines. NSRSBH and QYMC carry the captions of a
                // printed line, and JSJCZC and JSJCFZ carry its two amounts. Matching is exact
                // string equality on both captions, so any difference in wording or punctuation
                // leaves those cover fields at their default. If two rows match the same pair, the
                // later row overwrites the earlier one.
                foreach (SB_SDSNBA_CZ_QYFL_FLXXEntity fl in flxx)
                {
                    if (fl.NSRSBH == "分立交易的支付总额" && fl.QYMC == "股权支付额占交易支付总额的比例%")
                    {
                        row1["FLJYZFZE"] = fl.JSJCZC;
                        row1["GQZFEBL"] = fl.JSJCFZ;
                    }
                    // In every block the first caption's amount goes to JSJCZC and the second
                    // caption's amount goes to JSJCFZ.
                    if (fl.NSRSBH == "股权支付额（公允价值）" && fl.QYMC == "股权支付额（原计税基础）")
                    {
                        row1["GQZFE"] = fl.JSJCZC;
                        row1["GQZFEYJSJC"] = fl.JSJCFZ;
                    }
                    // The assignments are written in reverse order here, but the mapping still
                    // follows the same caption-to-column pattern as the other blocks.
                    if (fl.NSRSBH == "非股权支付额（公允价值）" && fl.QYMC == "非股权支付额（原计税基础）")
                    {
                        row1["FGQZFEYJSJC"] = fl.JSJCFZ;
                        row1["FGQZFE"] = fl.JSJCZC;
                    }
                    // This line has only one amount, so only JSJCZC is copied.
                    if (fl.NSRSBH == "非股权支付对应的资产转让所得或损失" && fl.QYMC == string.Empty)
                    {
                        row1["FGQZFZCZRSS"] = fl.JSJCZC;
                    }
                    if (fl.NSRSBH == "被分立企业分立资产公允价值" && fl.QYMC == "被分立企业全部资产公允价值")
                    {
                        row1["BFLQYGYJZ"] = fl.JSJCZC;
                        row1["BFLYQQBZCGYJZ"] = fl.JSJCFZ;
                    }
                    if (fl.NSRSBH == "被分立企业未超过法定弥补期限的亏损额" && fl.QYMC == "分立企业可弥补的被分立企业尚未弥补的亏损额")
                    {
                        row1["BFLQYKSE"] = fl.JSJCZC;
                        row1["BFLQYKMBKSE"] = fl.JSJCFZ;
                    }
                    if (fl.NSRSBH == "未确认的资产损失" && fl.QYMC == "分期确认的收入")
                    {
                        row1["WQRZCSS"] = fl.JSJCZC;
                        row1["FQQRDSR"] = fl.JSJCFZ;
                    }
                }
                // The cover table always ends up with exactly one row, whether or not any FLXX
                // caption matched.
                dt1.Rows.Add(row1);
                DataSet ds1 = new DataSet();
                // A DataTable can belong to only one DataSet. The tables here are created fresh
                // inside the method, so the Add succeeds.
                ds1.Tables.Add(dt1);
                // Tables[0] is dt1 itself, so the entry carries the filled table under its table
                // identifier.
                listCell.Add(new CellEntity() { CellDataType = DataType.类型_数据集, CellValue = ds1.Tables[0], ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_TITLE" });
                //被分立企业股东
                foreach (SB_SDSNBA_CZ_QYFL_GDXXEntity g in gdxx)
                {
                    DataRow dr = dt2.NewRow();
                    dr["GDMC"] = g.BFLGDMC;
                    dr["CGBL"] = g.CGBL;
                    dr["GQGYJZ"] = g.GQGYJZ;
                    dr["GQYJSJC"] = g.GQYJSJC;
                    dr["BFLQYSWJG"] = g.BFLSWJG;
                    dt2.Rows.Add(dr);
                }
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(dt2);
                listCell.Add(new CellEntity() { CellDataType = DataType.类型_数据集, CellValue = ds2.Tables[0], ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST1" });
                //分立企业情况
                foreach (SB_SDSNBA_CZ_QYFL_QYXXEntity qy in qyxx)
                {
                    DataRow dr = dt3.NewRow();
                    dr["FLQYMC"] = qy.QYMC;
                    dr["FLQYNSSBH"] = qy.NSRSBH;
                    dr["FLQYSSSWJG"] = qy.SWJG;
                    dr["JSJCZC"] = qy.JSJCZC;
                    dr["JSJCFZ"] = qy.JSJCFZ;
                    dr["JSJCJZC"] = qy.JSJCJZC;
                    dr["GYJZZC"] = qy.GYJZZC;
                    dr["GYJZFZ"] = qy.GYJZFZ;
                    dr["GYJZJZC"] = qy.GYJZJZC;
                    dt3.Rows.Add(dr);
                }
                DataSet ds3 = new DataSet();
                ds3.Tables.Add(dt3);
                listCell.Add(new CellEntity() { CellDataType = DataType.类型_数据集, CellValue = ds3.Tables[0], ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST2" });
                //被分立企业情况
                foreach (SB_SDSNBA_CZ_QYFL_BFLEntity bf in bfl)
                {
                    DataRow dr = dt4.NewRow();
                    dr["GDMC"] = bf.GDMC;
                    dr["XMMC"] = bf.XMMC;
                    dr["GYJZ"] = bf.GYJZ;
                    dr["JSJC"] = bf.JSJC;
                    dt4.Rows.Add(dr);
                }
                DataSet ds4 = new DataSet();
                ds4.Tables.Add(dt4);
                listCell.Add(new CellEntity() { CellDataType = DataType.类型_数据集, CellValue = ds4.Tables[0], ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST3" });
                // The template path is built from the application base directory using Windows
                // path separators.
                string newRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_qyczsdstsxclbgbqyfl.rdlc";
                // The template is loaded into the stream cache before the preview entry that
                // refers to it by the same path is added.
                AddRdlcToMemoryStream(newRdlcPath);
                // Dictionary.Add throws if the title is already a key, so this method can add its
                // form to a given dictionary only once.
                listReport.Add("企业重组所得税特殊性税务处理报告表(企业分立)", new PrintPreviewEntity() { ReportPath = newRdlcPath, CellEntities = listCell, ReportName = "企业重组所得税特殊性税务处理报告表(企业分立)" });
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region 研发项目可加计扣除研究开发费用情况归集表
        /// <summary>
        /// 研发项目可加计扣除研究开发费用情况归集表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillNb_YFXMKJJ(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();//每张子表的信息

                List<AnnualIncomeEntity> lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB;
                // The fixed-layout rows of the form come from this grid. The code below expects at
                // least 25 entries.
                lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB = mdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource;
                // Rows still in the new state are left out, so only existing rows of the second
                // grid are printed as detail lines.
                List<AnnualIncomeEntity> lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB_2 = this.annualIncomeGrid.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.新) .ToList();

                CellEntity c9 = new CellEntity();
                c9.ParameterName = "NSRSBH";
                c9.CellDataType = DataType.类型_字符串;
                c9.CellValue = txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRSBH.Content;
                CellEntity c10 = new CellEntity();
                c10.ParameterName = "NSRMC";
                c10.CellDataType = DataType.类型_字符串;
                c10.CellValue = txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRMC.Content;
                CellEntity c11 = new CellEntity();
                c11.ParameterName = "ND";
                c11.CellDataType = DataType.类型_数字;
                // ND is declared as a numeric parameter, but its value is the label's Content
                // object as it stands.
                c11.CellValue = txtQYSDS_YFXMKJKCYJKFFYQKGJB_SYND.Content;
                CellEntity c12 = new CellEntity();
                c12.ParameterName = "PRSexHJ";
                c12.CellDataType = DataType.类型_字符串;
                // The title value read from annualIncomeGrid with the arguments 2, 0 and false.
                c12.CellValue = annualIncomeGrid.GetTitleValue(2, 0, false);

                listCell.Add(c9);
                listCell.Add(c10);
                listCell.Add(c11);
                listCell.Add(c12);
                dsAnnualIncomeTax.DT_YFXMKJJ_1DataTable dt_YFXMKJJ_1 = new dsAnnualIncomeTax.DT_YFXMKJJ_1DataTable();
                dsAnnualIncomeTax.DT_YFXMKJJ_2DataTable dt_YFXMKJJ_2 = new dsAnnualIncomeTax.DT_YFXMKJJ_2DataTable();
                dsAnnualIncomeTax.DT_YFXMKJJ_3DataTable dt_YFXMKJJ_3 = new dsAnnualIncomeTax.DT_YFXMKJJ_3DataTable();

                // The first 25 entries fill table 1 with their own line codes. A list shorter than
                // 25 throws an index error here.
                for (int i = 0; i < 25; i++)
                {
                    DataRow dr = dt_YFXMKJJ_1.NewRow();

                    dr["XH"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB[i].HC;
                    dr["XM1"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB[i].XM1;
                    dr["XM2"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB[i].XM2;
                    dr["FSE"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB[i].FSE;

                    dt_YFXMKJJ_1.Rows.Add(dr);
                }
                // Numbers the detail rows in sequence under item 6. Three detail rows become 6.1,
                // 6.2 and 6.3, and a tenth would become 6.10.
                int temp_id = 1;
                for (int i = 0; i < lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB_2.Count; i++)
                {
                    DataRow dr = dt_YFXMKJJ_2.NewRow();

                    dr["XH"] = "6." + temp_id;
                    dr["XM"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB_2[i].XM1;
                    dr["FSE"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB_2[i].FSE;
                    temp_id = temp_id + 1;
                    dt_YFXMKJJ_2.Rows.Add(dr);
                }
                // Every entry from index 25 onward goes to table 3. With exactly 25 entries this
                // loop does not run and table 3 stays empty.
                for (int i = 25; i < lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.Count; i++)
                {
                    DataRow dr = dt_YFXMKJJ_3.NewRow();

                    dr["XH"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB[i].HC;
                    dr["XM1"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB[i].XM1;
                    dr["XM2"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB[i].XM2;
                    dr["FSE"] = lstM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB[i].FSE;

                    dt_YFXMKJJ_3.Rows.Add(dr);
                }

                // Each table gets its own DataSet, because a table cannot sit in two DataSets.
                DataSet ds4 = new DataSet();
                DataSet ds5 = new DataSet();
                DataSet ds6 = new DataSet();
                ds4.Tables.Add(dt_YFXMKJJ_1);
                ds5.Tables.Add(dt_YFXMKJJ_2);
                ds6.Tables.Add(dt_YFXMKJJ_3);

                // The three tables are passed in order, named DS_YFXMKJJ_1 to DS_YFXMKJJ_3.
                listCell.Add(new CellEntity() { CellDataType = DataType.类型_数据集, CellValue = ds4.Tables[0], ParameterName = "DS_YFXMKJJ_1" });
                listCell.Add(new CellEntity() { CellDataType = DataType.类型_数据集, CellValue = ds5.Tables[0], ParameterName = "DS_YFXMKJJ_2" });
                listCell.Add(new CellEntity() { CellDataType = DataType.类型_数据集, CellValue = ds6.Tables[0], ParameterName = "DS_YFXMKJJ_3" });
                string newRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Report_YFXMKJJ.rdlc";
                AddRdlcToMemoryStream(newRdlcPath);
                listReport.Add("研发项目可加计扣除研究开发费用情况归集表", new PrintPreviewEntity() { ReportPath = newRdlcPath, CellEntities = listCell, ReportName = "研发项目可加计扣除研究开发费用情况归集表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 汇总纳税企业分支机构已备案优惠事项情况报告表
        /// <summary>
        /// 汇总纳税企业分支机构已备案优惠事项情况报告表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillHZNSQYFZJGYBAYHSXQD(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();//每张子表的信息

                List<M_SB_SDSNBAHZNSYBAYHXXQDEntity> lstM_SB_SDSNBAHZNSYBAYHXXQD;


                // The branch entries are taken from the grid's current data source in display
                // order.
                lstM_SB_SDSNBAHZNSYBAYHXXQD = mdgM_SB_SDSNBAHZNSYBAYHXXQD.DataSource;
                dsAnnualIncomeTax.HZNSQYFZJGYBAYHSXQD_LISTDataTableDataTable lstReportPrintSource = new dsAnnualIncomeTax.HZNSQYFZJGYBAYHSXQD_LISTDataTableDataTable();


                // These four string parameters are taken from the header text boxes as typed,
                // without trimming or checks.
                CellEntity c1 = new CellEntity();
                CellEntity c2 = new CellEntity();
                CellEntity c3 = new CellEntity();
                CellEntity c4 = new CellEntity();
                c1.ParameterName = "NSRMC";
                c2.ParameterName = "NSRSBH";
                c3.ParameterName = "JBR";
                c4.ParameterName = "LXHM";
                c1.CellDataType = DataType.类型_字符串;
                c2.CellDataType = DataType.类型_字符串;
                c3.CellDataType = DataType.类型_字符串;
                c4.CellDataType = DataType.类型_字符串;
                c1.CellValue = txtZJGNSRMC.Text;
                c2.CellValue = txtZJGNSRSBH.Text;
                c3.CellValue = txtjbr.Text;
                c4.CellValue = txtzjglxdh.Text;

                listCell.Add(c1);
                listCell.Add(c2);
                listCell.Add(c3);
                listCell.Add(c4);

                // ID is a 1-based sequence number, so three branches are printed as 1, 2 and 3.
                // The branch name column FZJGMC is filled from NSRMC.
                for (int i = 0; i < lstM_SB_SDSNBAHZNSYBAYHXXQD.Count; i++)
                {
                    DataRow dr = lstReportPrintSource.NewRow();
                    dr["ID"] = i+1;
                    dr["NSRSBH"] = lstM_SB_SDSNBAHZNSYBAYHXXQD[i].NSRSBH;
                    dr["FZJGMC"] = lstM_SB_SDSNBAHZNSYBAYHXXQD[i].NSRMC;
                    dr["YHXM"] = lstM_SB_SDSNBAHZNSYBAYHXXQD[i].YHXMMC;
                    dr["FZJGZGSWJG"] = lstM_SB_SDSNBAHZNSYBAYHXXQD[i].FZJGZGSWJG;

                    lstReportPrintSource.Rows.Add(dr);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(lstReportPrintSource);
                // The only table of this form is passed under the parameter name "DataSet".
                listCell.Add(new CellEntity() { CellDataType = DataType.类型_数据集, CellValue = ds.Tables[0], ParameterName = "DataSet" });

                string newRdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\HZNSQYFZJGYBAYHSXQD.rdlc";
                AddRdlcToMemoryStream(newRdlcPath);
                // The dictionary key and the report name are the same title string, which ends in
                // 清单 rather than the 报告表 wording used in the region.
                listReport.Add("汇总纳税企业分支机构已备案优惠事项清单", new PrintPreviewEntity() { ReportPath = newRdlcPath, CellEntities = listCell, ReportName = "汇总纳税企业分支机构已备案优惠事项清单" });
                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 抽取MemoryStream
        /// <summary>
        /// Caches the template stream for a report path in dReportStream, loading it through
        /// PrintCommon.GetRdlc rather than the local GetRdlc. A path that is already cached gets a
        /// freshly loaded stream instead of a duplicate-key error, so calling the Fill methods
        /// again refreshes the templates.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // A path not yet cached is added under its full path, which is the same string
                // later stored as ReportPath.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    // The old stream for this path is replaced in the dictionary, not closed here.
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Loads an XML report definition from a manifest resource of the executing assembly and
        /// returns it as a new in-memory UTF-8 stream.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                // The argument is used as a manifest resource name, not a file path.
                // GetManifestResourceStream returns null when no resource has that name, and the
                // Load below then fails.
                Stream stream = myAssembly.GetManifestResourceStream(reportName);
                XmlDocument xd = new XmlDocument();
                // With no resolver, references to external documents such as DTDs are not fetched
                // while the XML loads.
                xd.XmlResolver = null;
                xd.Load(stream);
                // The document is written back out as XML text and encoded as UTF-8, so the caller
                // receives a stream separate from the resource stream.
                var byteData = Encoding.UTF8.GetBytes(xd.InnerXml);
                // A MemoryStream built from a byte array starts at position 0 and can be read at
                // once.
                return new MemoryStream(byteData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

    }
}
