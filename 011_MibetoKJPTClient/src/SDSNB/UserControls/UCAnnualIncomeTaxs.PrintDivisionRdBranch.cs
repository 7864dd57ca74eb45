/*
 * Builds three printable annual income tax reports. Each method collects header values and row
 * data into typed DataTables and wraps each table in a CellEntity under a parameter name. It
 * passes the RDLC template path to AddRdlcToMemoryStream and then adds a PrintPreviewEntity to the
 * caller's dictionary, keyed by the report title. The reorganisation report reads the
 * ReorgWindow.SaveNBSDS collections. The other two read grid DataSource lists and labels or text
 * boxes on this control. Each method returns the dictionary it was given, and the same dictionary
 * can take each report only once because Dictionary.Add rejects a repeated key.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.UserControls;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Data;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region

        /// <summary>
        /// 企业发生符合特殊性税务重组条件的重组行为时的处理
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdstsxclbgbqyfl(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cel = new List<CellEntity>();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable NRQ1_title = new PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable List1_DataTable = new PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable List2_DataTable = new PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable List3_DataTable = new PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable();
                #region
                // Only the first header entry is used; an empty collection makes this indexer
                // throw, and the exception propagates out of the method.
                SB_SDSNBA_CZ_QYFL_BTEntity title = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT[0];
                // These four collections are enumerated directly by the loops below, so each must
                // be non-null; an empty one simply yields an empty table.
                SB_SDSNBA_CZ_QYFL_FLXXEntity[] FLXX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX;
                SB_SDSNBA_CZ_QYFL_GDXXEntity[] GDXX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX;
                SB_SDSNBA_CZ_QYFL_QYXXEntity[] QYXX = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX;
                SB_SDSNBA_CZ_QYFL_BFLEntity[] BFL = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL;
                #endregion

                #region

                DataRow title_dr = NRQ1_title.NewRow();
                // The company name comes from the first CLBG entry rather than from the
                // reorganisation header read above.
                title_dr["SBQYMC"] = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[0].NSRMC;
                title_dr["BFLQYMC"] = title.HBQYMC;
                title_dr["BFLQYNSSBH"] = title.HBQYSH;
                title_dr["BFLQYSWJG"] = title.HBQYSWJG;
                // The header row takes two groups of three values from title, with the second
                // group read from the fields suffixed 2.
                title_dr["BFLQYJSJCZC"] = title.HBJYZFZE;
                title_dr["BFLQYJSJCFZ"] = title.ZFZEBL;
                title_dr["BFLQYJSJCJZC"] = title.GQZFE_GY;

                title_dr["BFLQYGYJZZC"] = title.HBJYZFZE2;
                title_dr["BFLQYGYJZFZ"] = title.ZFZEBL2;
                title_dr["BFLQYGYJZJZC"] = title.GQZFE_GY2;


                // FLXX rows are matched by the pair of labels held in NSRSBH and QYMC, not by
                // position. A matched row puts JSJCZC into the column for the first label and
                // JSJCFZ into the column for the second. Rows matching no pair are ignored. If
                // several rows match the same pair, the last one wins because each assignment
                // overwrites. Columns whose pair never appears keep their default value.
                foreach (var item in FLXX)
                {
                    //分立交易的支付总额  股权支付额占交易支付总额的比例 %
                    if (item.NSRSBH == "分立交易的支付总额" && item.QYMC == "股权支付额占交易支付总额的比例%")
                    {
                        title_dr["FLJYZFZE"] = item.JSJCZC;
                        title_dr["GQZFEBL"] = item.JSJCFZ;
                    }
                    //股权支付额（公允价值）        股权支付额（原计税基础）
                    if (item.NSRSBH == "股权支付额（公允价值）" && item.QYMC == "股权支付额（原计税基础）")
                    {
                        title_dr["GQZFE"] = item.JSJCZC;
                        title_dr["GQZFEYJSJC"] = item.JSJCFZ;
                    }
                    #region
                    if (item.NSRSBH == "非股权支付额（公允价值）" && item.QYMC == "非股权支付额（原计税基础）")
                    {
                        // Assignment order differs from the other branches, but the pattern holds:
                        // JSJCFZ goes with the second label and JSJCZC with the first.
                        title_dr["FGQZFEYJSJC"] = item.JSJCFZ;
                        title_dr["FGQZFE"] = item.JSJCZC;
                    }
                    // Only the first column is filled here; QYMC must equal string.Empty exactly,
                    // so a null QYMC does not match this branch.
                    if (item.NSRSBH == "非股权支付对应的资产转让所得或损失" && item.QYMC == string.Empty)
                    {
                        title_dr["FGQZFZCZRSS"] = item.JSJCZC;
                    }

                    if (item.NSRSBH == "被分立企业分立资产公允价值" && item.QYMC == "被分立企业全部资产公允价值")
                    {
                        title_dr["BFLQYGYJZ"] = item.JSJCZC;
                        title_dr["BFLYQQBZCGYJZ"] = item.JSJCFZ;
                    }
                    if (item.NSRSBH == "被分立企业未超过法定弥补期限的亏损额" && item.QYMC == "分立企业可弥补的被分立企业尚未弥补的亏损额")
                    {
                        title_dr["BFLQYKSE"] = item.JSJCZC;
                        title_dr["BFLQYKMBKSE"] = item.JSJCFZ;
                    }
                    if (item.NSRSBH == "未确认的资产损失" && item.QYMC == "分期确认的收入")
                    {
                        title_dr["WQRZCSS"] = item.JSJCZC;
                        title_dr["FQQRDSR"] = item.JSJCFZ;
                    }

                    #endregion 
                }
                #endregion
                // The row is added only after the loop, so the single header row carries every
                // value matched above.
                NRQ1_title.Rows.Add(title_dr);

                // Each table gets its own new DataSet before being handed over as Tables[0]. The
                // tables are created fresh in this call, so none already belongs to another
                // DataSet.
                DataSet titleDS = new DataSet();
                titleDS.Tables.Add(NRQ1_title);
                // The ParameterName is the name under which the report receives this table.
                CellEntity titleEntity = new CellEntity() { CellDataType = DataType.DataSet, CellValue = titleDS.Tables[0], ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_TITLE" };
                cel.Add(titleEntity);


                #region
                // One row per shareholder entry; BFLGDMC maps to GDMC and BFLSWJG maps to
                // BFLQYSWJG, while the other fields keep their names.
                foreach (var item in GDXX)
                {

                    DataRow List1_DataRow = List1_DataTable.NewRow();
                    List1_DataRow["GDMC"] = item.BFLGDMC;
                    List1_DataRow["CGBL"] = item.CGBL;
                    List1_DataRow["GQGYJZ"] = item.GQGYJZ;
                    List1_DataRow["GQYJSJC"] = item.GQYJSJC;
                    List1_DataRow["BFLQYSWJG"] = item.BFLSWJG;
                    List1_DataTable.Rows.Add(List1_DataRow);
                }

                DataSet List1DS = new DataSet();
                List1DS.Tables.Add(List1_DataTable);
                CellEntity List1Entity = new CellEntity() { CellDataType = DataType.DataSet, CellValue = List1DS.Tables[0], ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST1" };
                cel.Add(List1Entity);
                #endregion

                #region
                // One row per entry, with the nine fields copied unchanged into columns of the
                // same or prefixed names.
                foreach (var item in QYXX)
                {

                    DataRow List2_DataRow = List2_DataTable.NewRow();
                    List2_DataRow["FLQYMC"] = item.QYMC;
                    List2_DataRow["FLQYNSSBH"] = item.NSRSBH;
                    List2_DataRow["FLQYSSSWJG"] = item.SWJG;
                    List2_DataRow["JSJCZC"] = item.JSJCZC;
                    List2_DataRow["JSJCFZ"] = item.JSJCFZ;
                    List2_DataRow["JSJCJZC"] = item.JSJCJZC;
                    List2_DataRow["GYJZZC"] = item.GYJZZC;
                    List2_DataRow["GYJZFZ"] = item.GYJZFZ;
                    List2_DataRow["GYJZJZC"] = item.GYJZJZC;
                    List2_DataTable.Rows.Add(List2_DataRow);
                }
                DataSet ListResDS = new DataSet();
                ListResDS.Tables.Add(List2_DataTable);
                CellEntity ListResEntity = new CellEntity() { CellDataType = DataType.DataSet, CellValue = ListResDS.Tables[0], ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST2" };
                cel.Add(ListResEntity);
                #endregion

                #region
                // One row per BFL entry, four fields copied as-is.
                foreach (var item in BFL)
                {
                    DataRow List3_DataRow = List3_DataTable.NewRow();
                    List3_DataRow["GDMC"] = item.GDMC;
                    List3_DataRow["XMMC"] = item.XMMC;
                    List3_DataRow["GYJZ"] = item.GYJZ;
                    List3_DataRow["JSJC"] = item.JSJC;
                    List3_DataTable.Rows.Add(List3_DataRow);
                }
                DataSet List3DS = new DataSet();
                List3DS.Tables.Add(List3_DataTable);
                CellEntity List3Entity = new CellEntity() { CellDataType = DataType.DataSet, CellValue = List3DS.Tables[0], ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST3" };
                cel.Add(List3Entity);
                #endregion





                // The template path is resolved relative to the application's base directory.
                string filepath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Nb_qyczsdstsxclbgbqyfl.rdlc";

                AddRdlcToMemoryStream(filepath);
                // The dictionary key and ReportName are the same title; Add throws
                // ArgumentException if this title is already present.
                listReport.Add("企业重组所得税特殊性税务处理报告表(企业分立)", new PrintPreviewEntity { ReportPath = filepath, CellEntities = cel, ReportName = "企业重组所得税特殊性税务处理报告表(企业分立)" });
                return listReport;

            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 研发项目可加计扣除研究开发费用情况归集表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillNb_YFXMKJJ(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cel = new List<CellEntity>();
                // DS1 is the grid's full list. DS2 leaves out expense rows whose BES state is New,
                // so rows still in the New state are not printed.
                List<AnnualIncomeEntity> DS1 = this.rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource;
                List<AnnualIncomeEntity> DS2 = this.DevelopmentExpenseGrid.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.New).ToList();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.DT_YFXMKJJ_1DataTable List1 = new PrintWindow.dsAnnualIncomeTax.DT_YFXMKJJ_1DataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.DT_YFXMKJJ_2DataTable List2 = new PrintWindow.dsAnnualIncomeTax.DT_YFXMKJJ_2DataTable();
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.DT_YFXMKJJ_3DataTable List3 = new PrintWindow.dsAnnualIncomeTax.DT_YFXMKJJ_3DataTable();
                #region  声明CellEntity

                // Header parameters are read from the labels' Content objects as they stand.
                CellEntity nsrsbh = new CellEntity() { ParameterName = "NSRSBH", CellDataType = DataType.String ,CellValue= this.txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRSBH.Content };
                CellEntity nsrmc = new CellEntity() { ParameterName = "NSRMC", CellDataType = DataType.String, CellValue = this.txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRMC.Content };
                CellEntity nd = new CellEntity() { ParameterName = "ND", CellDataType = DataType.Int, CellValue = this.txtQYSDS_YFXMKJKCYJKFFYQKGJB_SYND .Content};
                // The total is read from the expense grid's title through GetTitleValue(2, 0,
                // false).
                CellEntity prsexHJ = new CellEntity() { ParameterName = "PRSexHJ", CellDataType = DataType.String,CellValue=this.DevelopmentExpenseGrid.GetTitleValue(2, 0, false)};
                cel.Add(nsrsbh);
                cel.Add(nsrmc);
                cel.Add(nd);
                cel.Add(prsexHJ);
                #endregion

                // DS1 is split at a fixed index: rows 0 to 24 go to table 1 and rows from 25
                // onward go to table 3. DS1 must hold at least 25 items, otherwise DS1[i] throws
                // ArgumentOutOfRangeException. For example, 30 items give 25 rows in table 1 and 5
                // in table 3, while 20 items throw.
                int List1_Length = 25;


                for (int i = 0; i < List1_Length; i++)
                {
                    DataRow List1_DataRow = List1.NewRow();
                    List1_DataRow["XH"] = DS1[i].HC;
                    List1_DataRow["XM1"] = DS1[i].XM1;
                    List1_DataRow["XM2"] = DS1[i].XM2;
                    List1_DataRow["FSE"] = DS1[i].FSE;
                    List1.Rows.Add(List1_DataRow);
                }


                //研发支出项目
                int num = 1;

                for (int i = 0; i < DS2.Count; i++)
                {


                    DataRow List2_DataRow = List2.NewRow();
                    // Numbering uses num, which starts at 1 and rises after each row. Three DS2
                    // rows become "6.1", "6.2" and "6.3".
                    List2_DataRow["XH"] = "6." + num;
                    List2_DataRow["XM"] = DS2[i].XM1;
                    List2_DataRow["FSE"] = DS2[i].FSE;
                    num++;
                    List2.Rows.Add(List2_DataRow);
                }

                // Starting at 25 keeps table 3 from repeating table 1's rows; when DS1 has exactly
                // 25 items this loop adds nothing.
                for (int i = 25; i < DS1.Count; i++)
                {
                    DataRow List3_DataRow = List3.NewRow();
                    List3_DataRow["XH"] = DS1[i].HC;
                    List3_DataRow["XM1"] = DS1[i].XM1;
                    List3_DataRow["XM2"] = DS1[i].XM2;
                    List3_DataRow["FSE"] = DS1[i].FSE;
                    List3.Rows.Add(List3_DataRow);
                }

                // Separate DataSets are used so that each table can be handed to its own
                // CellEntity.
                DataSet List1DS = new DataSet();
                DataSet List2DS = new DataSet();
                DataSet List3DS = new DataSet();
                List1DS.Tables.Add(List1);
                List2DS.Tables.Add(List2);
                List3DS.Tables.Add(List3);

                CellEntity List1Entity = new CellEntity() { CellDataType = DataType.DataSet, CellValue = List1DS.Tables[0], ParameterName = "DS_YFXMKJJ_1" };
                CellEntity List2Entity = new CellEntity() { CellDataType = DataType.DataSet, CellValue = List2DS.Tables[0], ParameterName = "DS_YFXMKJJ_2" };
                CellEntity List3Entity = new CellEntity() { CellDataType = DataType.DataSet, CellValue = List3DS.Tables[0], ParameterName = "DS_YFXMKJJ_3" };
                cel.Add(List1Entity);
                cel.Add(List2Entity);
                cel.Add(List3Entity);

                string filepath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Report_YFXMKJJ.rdlc";
                AddRdlcToMemoryStream(filepath);
                listReport.Add("研发项目可加计扣除研究开发费用情况归集表", new PrintPreviewEntity { ReportPath = filepath, CellEntities = cel, ReportName = "研发项目可加计扣除研究开发费用情况归集表" });
                return listReport;

            }
            catch (Exception ex)
            {

                throw ex;
            }


        }

        /// <summary>
        /// 汇总纳税企业分支机构已备案优惠事项清单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillHZNSQYFZJGYBAYHSXQD(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {

            try
            {
                List<CellEntity> cel = new List<CellEntity>();
                // Rows come straight from the grid's DataSource in display order, with no
                // filtering by state.
                List<M_SB_SDSNBAHZNSYBAYHXXQDEntity> DS = this.rdgM_SB_SDSNBAHZNSYBAYHXXQD.DataSource;
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.HZNSQYFZJGYBAYHSXQD_LISTDataTableDataTable List = new PrintWindow.dsAnnualIncomeTax.HZNSQYFZJGYBAYHSXQD_LISTDataTableDataTable();
                #region  声明CellEntity

                // Header parameters come from the text boxes' Text values at print time.
                CellEntity nsrmc = new CellEntity() { ParameterName = "NSRMC", CellDataType = DataType.String, CellValue = this.txtZJGNSRMC.Text };
                CellEntity nsrsbh = new CellEntity() { ParameterName = "NSRSBH", CellDataType = DataType.String,  CellValue = this.txtZJGNSRSBH.Text };
                CellEntity jbr = new CellEntity() { ParameterName = "JBR", CellDataType = DataType.String, CellValue = this.txtjbr.Text };
                CellEntity lxhm = new CellEntity() { ParameterName = "LXHM", CellDataType = DataType.String,CellValue=this.txtzjglxdh .Text};

       
                cel.Add(nsrmc);
                cel.Add(nsrsbh);
                cel.Add(jbr);
                cel.Add(lxhm);

                #endregion
                for (int i = 0; i < DS.Count; i++)
                {
                    DataRow List_DataRow = List.NewRow();
                    // ID is a 1-based sequence following list order, so the first entry gets 1.
                    List_DataRow["ID"] = i + 1;
                    List_DataRow["NSRSBH"] = DS[i].NSRSBH;
                    List_DataRow["FZJGMC"] = DS[i].NSRMC;
                    List_DataRow["YHXM"] = DS[i].YHXMMC;
                    List_DataRow["FZJGZGSWJG"] = DS[i].FZJGZGSWJG;
                    List.Rows.Add(List_DataRow);
                }
                DataSet ListDS = new DataSet();
                ListDS.Tables.Add(List);
                // This table is passed under the parameter name "DataSet", unlike the
                // table-specific names used by the other reports.
                CellEntity ListEntity = new CellEntity() { CellDataType = DataType.DataSet, CellValue = ListDS.Tables[0], ParameterName = "DataSet" };

                cel.Add(ListEntity);


                string filepath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\HZNSQYFZJGYBAYHSXQD.rdlc";

                AddRdlcToMemoryStream(filepath);
                // The report is keyed by its title, so a second call with the same dictionary
                // throws ArgumentException.
                listReport.Add("汇总纳税企业分支机构已备案优惠事项清单", new PrintPreviewEntity { ReportPath = filepath, CellEntities = cel, ReportName = "汇总纳税企业分支机构已备案优惠事项清单" });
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
