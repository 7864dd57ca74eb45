/*
 * Builds the print-preview entries for the 2015 quarterly A report and its three detail tables.
 * Each Fill method walks the DataSource of one of the window's grid entities and copies chosen
 * rows into a typed dsSDSJB DataTable. It packs that table and any text values into a list of
 * CellEntity parameters, caches the RDLC layout through AddRdlcToMemoryStream, and adds a
 * PrintPreviewEntity to the caller's dictionary under a fixed title, returning that same
 * dictionary. The methods share the grid entities, dicReportData, dicSDSACSFL and the
 * dReportStream cache. Each title is added with Dictionary.Add, so each method can run only once
 * per dictionary, and Fill2015SDS_A_MX2 and Fill2015SDS_A_MX2_After use the same title, so only
 * one of them can go into a given dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSJB.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
namespace Mibeto.KJPT.Client.SDSJB.Windows
{
    /// <summary>
    /// SDSA2015ShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SDSA2015ShowWindow : BaseWindow
    {
        #region 填充2015SDS_A报表数据源
        /// <summary>
        /// Gives the main report three text parameters, two check-mark parameters and four table
        /// parameters, each table filled from one band of grid positions. Returns the listReport
        /// instance passed in, after adding one entry to it.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill2015SDS_A(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                List<CellEntity> listCellEntity;

                //SKSSQ参数
                CellEntity SKSSQ_CellEntity;

                //纳税人识别号参数
                CellEntity NSRSBH_CellEntity;


                //纳税人识别名称参数
                CellEntity NSRMC_CellEntity;

                // All four tables use the 2014A typed schemas even though they are bound as
                // SDS2015A_1 to SDS2015A_4. Each is created fresh on every call, so no rows carry
                // over between prints.
                SDSJB.PrintWindow.dsSDSJB.DataTable2014A_1DataTable DataTable2014A_1 = new PrintWindow.dsSDSJB.DataTable2014A_1DataTable();
                SDSJB.PrintWindow.dsSDSJB.DataTable2014A_2DataTable DataTable2014A_2 = new PrintWindow.dsSDSJB.DataTable2014A_2DataTable();
                SDSJB.PrintWindow.dsSDSJB.DataTable2014A_3DataTable DataTable2014A_3 = new PrintWindow.dsSDSJB.DataTable2014A_3DataTable();
                SDSJB.PrintWindow.dsSDSJB.DataTable2014A_4DataTable DataTable2014A_4 = new PrintWindow.dsSDSJB.DataTable2014A_4DataTable();


                listCellEntity = new List<CellEntity>();

                // The period parameter falls back to a single space only when SKSSQ is null, so
                // rpSKSSQJ always carries a non-null string; an empty SKSSQ is passed through
                // unchanged.
                SKSSQ_CellEntity = new CellEntity();
                SKSSQ_CellEntity.CellDataType = DataType.文本;
                SKSSQ_CellEntity.ParameterName = "rpSKSSQJ";
                if (SKSSQ != null)
                {
                    SKSSQ_CellEntity.CellValue = SKSSQ;
                }
                else
                {
                    SKSSQ_CellEntity.CellValue = " ";
                }
                listCellEntity.Add(SKSSQ_CellEntity);


                NSRSBH_CellEntity = new CellEntity();
                NSRSBH_CellEntity.CellDataType = DataType.文本;
                NSRSBH_CellEntity.ParameterName = "rpNSRSBH";
                // A null SelectedQYXX and an empty QYSH both give a single space, so the
                // tax-number parameter is never null or empty.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                {
                    NSRSBH_CellEntity.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    NSRSBH_CellEntity.CellValue = " ";
                }
                listCellEntity.Add(NSRSBH_CellEntity);


                NSRMC_CellEntity = new CellEntity();
                NSRMC_CellEntity.CellDataType = DataType.文本;
                NSRMC_CellEntity.ParameterName = "rpNSRMC";
                // Same fallback for the name: a missing SelectedQYXX or an empty QYMC prints one
                // space.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    NSRMC_CellEntity.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    NSRMC_CellEntity.CellValue = " ";
                }
                listCellEntity.Add(NSRMC_CellEntity);


                // i is the 1-based position of each grid row, and the bands below pick rows by
                // position only, not by any field. Positions 1, 18, 25, 27 and anything past 34 go
                // into no table. With a 34-row grid, table 1 gets 16 rows (2–17), table 2 gets 6
                // (19–24), table 3 gets 1 (26) and table 4 gets 7 (28–34). A shorter grid leaves
                // the later tables short or empty.
                int i = 1;
                foreach (var item in mdgQuarterlyReportA2015Entity.DataSource)
                {
                    if (i >= 2 && i <= 17)
                    {
                        DataRow tempRow1 = DataTable2014A_1.NewRow();
                        tempRow1["Program"] = item.Project1;
                        tempRow1["Row"] = item.Field;
                        // BNJE is written into the BQJE column here and in every band below.
                        tempRow1["BQJE"] = item.BNJE;
                        tempRow1["LJJE"] = item.LJJE;
                        DataTable2014A_1.Rows.Add(tempRow1);
                    }
                    if (i >= 19 && i <= 24)
                    {
                        DataRow tempRow2 = DataTable2014A_2.NewRow();
                        tempRow2["Program"] = item.Project1;
                        tempRow2["Row"] = item.Field;
                        tempRow2["BQJE"] = item.BNJE;
                        tempRow2["LJJE"] = item.LJJE;
                        DataTable2014A_2.Rows.Add(tempRow2);
                    }
                    // Position 26 is the only row that reaches table 3.
                    if (i == 26)
                    {
                        DataRow tempRow3 = DataTable2014A_3.NewRow();
                        tempRow3["Program"] = item.Project1;
                        tempRow3["Row"] = item.Field;
                        tempRow3["BQJE"] = item.BNJE;
                        tempRow3["LJJE"] = item.LJJE;
                        DataTable2014A_3.Rows.Add(tempRow3);
                    }
                    // Positions 28–34 all land in table 4 and take Project2 instead of Project1.
                    // Program1 is set on exactly two of them: position 31 gets "总机构" and position
                    // 32 gets "分支机构". The other five rows leave that column at its default.
                    if (i >= 28 && i <= 31)
                    {
                        DataRow tempRow4 = DataTable2014A_4.NewRow();
                        tempRow4["Program"] = item.Project2;
                        if (i == 31)
                        {
                            tempRow4["Program1"] = "总机构";
                        }
                        tempRow4["Row"] = item.Field;
                        tempRow4["BQJE"] = item.BNJE;
                        tempRow4["LJJE"] = item.LJJE;
                        DataTable2014A_4.Rows.Add(tempRow4);
                    }
                    if (i >= 32 && i <= 34)
                    {
                        DataRow tempRow4 = DataTable2014A_4.NewRow();
                        tempRow4["Program"] = item.Project2;
                        if (i == 32)
                        {
                            tempRow4["Program1"] = "分支机构";
                        }
                        tempRow4["Row"] = item.Field;
                        tempRow4["BQJE"] = item.BNJE;
                        tempRow4["LJJE"] = item.LJJE;
                        DataTable2014A_4.Rows.Add(tempRow4);
                    }
                    i += 1;
                }


                // rpYes and rpNO are a pair of check marks whose values are always chosen together
                // below.
                CellEntity tempXWBZ_was = new CellEntity();
                tempXWBZ_was.ParameterName = "rpYes";
                tempXWBZ_was.CellDataType = DataType.文本;

                CellEntity tempXWBZ_wasNot = new CellEntity();
                tempXWBZ_wasNot.ParameterName = "rpNO";
                tempXWBZ_wasNot.CellDataType = DataType.文本;

                // Only the exact string "Y" ticks rpYes. Any other stored value, such as "N" or
                // lower-case "y", ticks rpNO instead. With no XWBZ key, both boxes stay empty (□).
                if (dicReportData.ContainsKey("XWBZ"))
                {
                    if (dicReportData["XWBZ"].Equals("Y"))
                    {
                        tempXWBZ_was.CellValue = "☑";
                        tempXWBZ_wasNot.CellValue = "□";
                    }
                    else
                    {
                        tempXWBZ_wasNot.CellValue = "☑";
                        tempXWBZ_was.CellValue = "□";
                    }
                }
                else
                {
                    tempXWBZ_wasNot.CellValue = "□";
                    tempXWBZ_was.CellValue = "□";
                }
                listCellEntity.Add(tempXWBZ_was);
                listCellEntity.Add(tempXWBZ_wasNot);

                // The DataTable objects themselves are passed as parameter values, under the names
                // SDS2015A_1 to SDS2015A_4.
                listCellEntity.Add(new CellEntity { CellValue = DataTable2014A_1, CellDataType = DataType.数据集, ParameterName = "SDS2015A_1" });
                listCellEntity.Add(new CellEntity { CellValue = DataTable2014A_2, CellDataType = DataType.数据集, ParameterName = "SDS2015A_2" });
                listCellEntity.Add(new CellEntity { CellValue = DataTable2014A_3, CellDataType = DataType.数据集, ParameterName = "SDS2015A_3" });
                listCellEntity.Add(new CellEntity { CellValue = DataTable2014A_4, CellDataType = DataType.数据集, ParameterName = "SDS2015A_4" });
                // ReportPath serves both as the cache key in dReportStream and as the entry's
                // ReportPath, so the two always name the same layout.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDS_2015Report\2015SDS_A_Y.rdlc";
                // The layout is loaded before the entry is added, so if loading throws, nothing is
                // added to listReport.
                AddRdlcToMemoryStream(ReportPath);
                // Dictionary.Add throws ArgumentException when this title is already a key. The
                // title is also used as ReportName.
                listReport.Add("中华人民共和国企业所得税月(季)度预缴纳税申报表(A类，2015年版)", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "中华人民共和国企业所得税月(季)度预缴纳税申报表(A类，2015年版)" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 填充2015SDS_A_MX1报表数据源
        /// <summary>
        /// Copies every row of the MX1 grid, in order, into one table, with no positional
        /// filtering.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_MX1(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                List<CellEntity> listCellEntity;
                listCellEntity = new List<CellEntity>();

                SDSJB.PrintWindow.dsSDSJB.DataTable2014A_1DataTable DataTable2018A_1 = new PrintWindow.dsSDSJB.DataTable2014A_1DataTable();
                foreach (var item in mdgQuarterlyReportA2015FB1Entity.DataSource)
                {

                    DataRow tempRow = DataTable2018A_1.NewRow();
                    // "ROW" still reaches the schema's "Row" column, because DataColumnCollection
                    // falls back to a case-insensitive name match when there is no exact match.
                    tempRow["ROW"] = item.HC;

                    //新增收入类项目检查20130325 在以下行次收入中要将减免类型打印出来 

                    if (item.ID == 12 || item.ID == 13 || item.ID == 28 || item.ID == 29 || item.ID == 18 || item.ID == 32 || item.ID == 33 || item.ID == 34)
                    {
                        tempRow["Program"] = item.XM + "|" + item.JMXZDM;
                    }
                    else
                    {
                        tempRow["Program"] = item.XM;
                    }
                    tempRow["BQJE"] = item.BQJE;
                    tempRow["LJJE"] = item.LJJE;
                    DataTable2018A_1.Rows.Add(tempRow);
                }

                // Tables[0] is the table just added, so the parameter gets DataTable2018A_1
                // itself, now owned by DataSet2018A_1. A table can belong to only one DataSet,
                // which holds here because the table was created in this call.
                DataSet DataSet2018A_1 = new DataSet();
                DataSet2018A_1.Tables.Add(DataTable2018A_1);
                listCellEntity.Add(new CellEntity { CellValue = DataSet2018A_1.Tables[0], CellDataType = DataType.数据集, ParameterName = "DATASDS_MX1" });

                // Unlike the main report, MX1 passes no text parameters; its single parameter is
                // the table.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDS_2015Report\2015_SDS_A_Y_MX1.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("不征税收入和税基类减免应纳税所得额明细表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "不征税收入和税基类减免应纳税所得额明细表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        
        #region 填充2015SDS_A_MX2报表数据源
        /// <summary>
        /// Rebuilds the fixed-asset detail by 0-based grid index. Indices 0, 4, 7, 8, 9, 11 and 14
        /// each add one row with a hard-coded printed HC, except index 0, which keeps the item's
        /// HC. Index 1 expands into one row per industry code, and every other index adds nothing.
        /// Row 11 is computed from grid cells instead of being copied from one item.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_MX2(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                List<CellEntity> listCellEntity;
                listCellEntity = new List<CellEntity>();

                // i counts from 0 here, unlike the 1-based counter in Fill2015SDS_A, and the case
                // labels below rely on that.
                int i = 0;

                SDSJB.PrintWindow.dsSDSJB.DataTable2015_SDS_A_Y_GDZCDataTable DataTable2018A_2 = new PrintWindow.dsSDSJB.DataTable2015_SDS_A_Y_GDZCDataTable();
                foreach (var item in mdgQuarterlyReportA2015FB2Entity.DataSource)
                {
                    DataRow tempRow2 = DataTable2018A_2.NewRow();
                    // HCSAVE starts false, so the row made at the top of each pass is dropped
                    // unless a case sets it. Case 1 leaves it false because it adds its own rows.
                    bool HCSAVE = false;
                    switch (i)
                    {
                        case 0:
                            // Index 0 keeps the item's HC but replaces XM with a fixed title.
                            // Indices 4, 8, 9 and 11 also use fixed titles, while 7 and 14 print
                            // XM.
                            HCSAVE = true;
                            tempRow2["HC"] = item.HC.ToString();
                            tempRow2["Project"] = "一、重要行业固定资产";  tempRow2["JZ_YZ"] = item.FWJZWYZ; tempRow2["JZ_BQZJ"] = item.FWJZWBQZJE; tempRow2["JZ_LJZJ"] = item.FWJZWLJZJE;
                            tempRow2["JQSB_YZ"] = item.JQSBHQTGDZCYZ; tempRow2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE; tempRow2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                            tempRow2["HJ_YZ"] = item.HJYZ;
                            tempRow2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE; tempRow2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE; tempRow2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE; tempRow2["BQZJE_NATZE"] = item.HJBQZJENSTZE; tempRow2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                            tempRow2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE; tempRow2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE; tempRow2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE; tempRow2["LJZJE_NSTZE"] = item.HJLJZJENSTZE; tempRow2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
                            break;
                        case 1:
                            // Reads a code from grid cell ("3", "2") and compares it with the
                            // Value of each entry in dicSDSACSFL["SDSALDHYDM"], in the
                            // collection's enumeration order, numbering rows from 2. For example,
                            // values "a", "b", "c" with the cell "b" give row 2 "a" blank, row 3
                            // "b" with this item's amounts, and row 4 "c" blank. With no match,
                            // every row is blank. With six entries, the numbers run 2–7, just
                            // before index 4's fixed 8.
                            string HC = mdgQuarterlyReportA2015FB2Entity.GetCellValue("3", "2", false);
                            int k = 2;
                            foreach (var row in dicSDSACSFL["SDSALDHYDM"])
                            {
                                if (row.Value == HC)
                                {
                                    // The matched row takes the code string itself as its title
                                    // and is filled from the current item, grid index 1.
                                    tempRow2 = InitValueRowNameFor2015SDS_A_FB2(DataTable2018A_2.NewRow(), HC, k.ToString(), item);
                                }
                                else
                                {
                                    tempRow2 = IninNullRowNameFor2015SDS_A_FB2(DataTable2018A_2.NewRow(), row.Value, k.ToString());
                                }
                                DataTable2018A_2.Rows.Add(tempRow2);
                                // k advances for matched and blank rows alike, so the numbering
                                // depends only on how many entries there are.
                                k += 1;
                            }
                            break;
                        case 4:
                            HCSAVE = true;
                            tempRow2["HC"] = "8";
                            tempRow2["Project"] = "二、其他行业研发设备";tempRow2["JZ_YZ"] = item.FWJZWYZ; tempRow2["JZ_BQZJ"] = item.FWJZWBQZJE; tempRow2["JZ_LJZJ"] = item.FWJZWLJZJE;
                            tempRow2["JQSB_YZ"] = item.JQSBHQTGDZCYZ; tempRow2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE; tempRow2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                            tempRow2["HJ_YZ"] = item.HJYZ;
                            tempRow2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE; tempRow2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE; tempRow2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE; tempRow2["BQZJE_NATZE"] = item.HJBQZJENSTZE; tempRow2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                            tempRow2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE; tempRow2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE; tempRow2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE; tempRow2["LJZJE_NSTZE"] = item.HJLJZJENSTZE; tempRow2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
                            break;
                        case 7:
                            HCSAVE = true;
                            tempRow2["HC"] = "9";
                            tempRow2["Project"] = item.XM; tempRow2["JZ_YZ"] = item.FWJZWYZ; tempRow2["JZ_BQZJ"] = item.FWJZWBQZJE; tempRow2["JZ_LJZJ"] = item.FWJZWLJZJE;
                            tempRow2["JQSB_YZ"] = item.JQSBHQTGDZCYZ; tempRow2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE; tempRow2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                            tempRow2["HJ_YZ"] = item.HJYZ;
                            tempRow2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE; tempRow2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE; tempRow2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE; tempRow2["BQZJE_NATZE"] = item.HJBQZJENSTZE; tempRow2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                            tempRow2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE; tempRow2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE; tempRow2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE; tempRow2["LJZJE_NSTZE"] = item.HJLJZJENSTZE; tempRow2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
                            break;
                        case 8:
                            HCSAVE = true;
                            tempRow2["HC"] = "10";
                            tempRow2["Project"] = "   （一）单位价值不超过100万元的研发仪器、设备";tempRow2["JZ_YZ"] = item.FWJZWYZ; tempRow2["JZ_BQZJ"] = item.FWJZWBQZJE; tempRow2["JZ_LJZJ"] = item.FWJZWLJZJE;
                            tempRow2["JQSB_YZ"] = item.JQSBHQTGDZCYZ; tempRow2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE; tempRow2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                            tempRow2["HJ_YZ"] = item.HJYZ;
                            tempRow2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE; tempRow2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE; tempRow2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE; tempRow2["BQZJE_NATZE"] = item.HJBQZJENSTZE; tempRow2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                            tempRow2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE; tempRow2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE; tempRow2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE; tempRow2["LJZJE_NSTZE"] = item.HJLJZJENSTZE; tempRow2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
                            break;
                        // Line 11 is not copied from one grid row. For each grid column from 5 to
                        // 21, it adds the cell in row i (9) to the cell in row i+1 (10), then
                        // formats the sum with "N". For example, 1200.5 + 300 gives "1,500.50"
                        // with the current culture's separators.
                        case 9:
                            // temp only collects the computed strings for the row printed as 11;
                            // it is not added to the grid.
                            QuarterlyReportA2015FB2Entity temp = new QuarterlyReportA2015FB2Entity();
                            for (int itemcount = 5; itemcount <= 21; itemcount++)
                            {
                                // Both cells go through double.Parse with the current culture, so
                                // an empty or non-numeric cell throws FormatException and the
                                // whole method fails. Columns 5–7 are parsed too, even though
                                // their results are replaced by "*". No case handles index 10.
                                double HJ_YZ = double.Parse(mdgQuarterlyReportA2015FB2Entity.GetCellValue((itemcount).ToString(), i.ToString(), false));
                                double JQSB_YZ = double.Parse(mdgQuarterlyReportA2015FB2Entity.GetCellValue((itemcount).ToString(), (i + 1).ToString(), false));
                                string jltn = (HJ_YZ + JQSB_YZ).ToString("N");//归并计算；
                                switch (itemcount)
                                {
                                    case 5:
                                        temp.FWJZWYZ = "*";
                                        break;
                                    case 6:
                                        temp.FWJZWBQZJE = "*";
                                        break;
                                    case 7:
                                        temp.FWJZWLJZJE = "*";
                                        break;
                                    case 8:
                                        temp.JQSBHQTGDZCYZ = jltn;
                                        break;
                                    case 9:
                                        temp.JQSBHQTGDZCBQZJE = jltn;
                                        break;
                                    case 10:
                                        temp.JQSBHQTGDZCLJZJE = jltn;
                                        break;
                                    case 11:
                                        temp.HJYZ = jltn;
                                        break;
                                    case 12:
                                        temp.HJBQZJEKJZJE = jltn;
                                        break;
                                    case 13:
                                        temp.HJBQZJEZCZJE = jltn;
                                        break;
                                    case 14:
                                        temp.HJBQZJESSJSZJE = jltn;
                                        break;
                                    case 15:
                                        temp.HJBQZJENSTZE = jltn;
                                        break;
                                    case 16:
                                        temp.HJBQZJEJSZJYHTJE = jltn;
                                        break;
                                    case 17:
                                        temp.HJLJZJEKJZJE = jltn;
                                        break;
                                    case 18:
                                        temp.HJLJZJEZCZJE = jltn;
                                        break;
                                    case 19:
                                        temp.HJLJZJESSJSZJE = jltn;
                                        break;
                                    case 20:
                                        temp.HJLJZJENSTZE = jltn;
                                        break;
                                    case 21:
                                        temp.HJLJZJEJSZJTJE = jltn;
                                        break;
                                }
                            }
                            // This row prints values from temp, not from the item at index 9.
                            HCSAVE = true;
                            tempRow2["HC"] = "11";
                            tempRow2["Project"] = "   其中：六大行业小型微利企业研发和生产经营共用的仪器、设备";tempRow2["JZ_YZ"] = temp.FWJZWYZ; tempRow2["JZ_BQZJ"] = temp.FWJZWBQZJE; tempRow2["JZ_LJZJ"] = temp.FWJZWLJZJE;
                            tempRow2["JQSB_YZ"] = temp.JQSBHQTGDZCYZ; tempRow2["JQSB_BQZJ"] = temp.JQSBHQTGDZCBQZJE; tempRow2["JQSB_LJZJ"] = temp.JQSBHQTGDZCLJZJE;
                            tempRow2["HJ_YZ"] = temp.HJYZ;
                            tempRow2["BQZJE_KJZJE"] = temp.HJBQZJEKJZJE; tempRow2["BQZJE_ZCZJE"] = temp.HJBQZJEZCZJE; tempRow2["BQZJE_SSJSZJE"] = temp.HJBQZJESSJSZJE; tempRow2["BQZJE_NATZE"] = temp.HJBQZJENSTZE; tempRow2["BQZJE_JSZJYHTJE"] = temp.HJBQZJEJSZJYHTJE;
                            tempRow2["LJZJE_KJZJE"] = temp.HJLJZJEKJZJE; tempRow2["LJZJE_ZCZJE"] = temp.HJLJZJEZCZJE; tempRow2["LJZJE_SSJSZJE"] = temp.HJLJZJESSJSZJE; tempRow2["LJZJE_NSTZE"] = temp.HJLJZJENSTZE; tempRow2["LJEJE_JSZJYHTJE"] = temp.HJLJZJEJSZJTJE;
                            break;
                        case 11:
                            HCSAVE = true;
                            tempRow2["HC"] = "12";
                            tempRow2["Project"] = "   （二）单位价值不超过5000元的固定资产";tempRow2["JZ_YZ"] = item.FWJZWYZ; tempRow2["JZ_BQZJ"] = item.FWJZWBQZJE; tempRow2["JZ_LJZJ"] = item.FWJZWLJZJE;
                            tempRow2["JQSB_YZ"] = item.JQSBHQTGDZCYZ; tempRow2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE; tempRow2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                            tempRow2["HJ_YZ"] = item.HJYZ;
                            tempRow2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE; tempRow2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE; tempRow2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE; tempRow2["BQZJE_NATZE"] = item.HJBQZJENSTZE; tempRow2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                            tempRow2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE; tempRow2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE; tempRow2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE; tempRow2["LJZJE_NSTZE"] = item.HJLJZJENSTZE; tempRow2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
                            break;
                        case 14:
                            HCSAVE = true;
                            tempRow2["HC"] = "13";
                            tempRow2["Project"] = item.XM;tempRow2["JZ_YZ"] = item.FWJZWYZ; tempRow2["JZ_BQZJ"] = item.FWJZWBQZJE; tempRow2["JZ_LJZJ"] = item.FWJZWLJZJE;
                            tempRow2["JQSB_YZ"] = item.JQSBHQTGDZCYZ; tempRow2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE; tempRow2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                            tempRow2["HJ_YZ"] = item.HJYZ;
                            tempRow2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE; tempRow2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE; tempRow2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE; tempRow2["BQZJE_NATZE"] = item.HJBQZJENSTZE; tempRow2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                            tempRow2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE; tempRow2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE; tempRow2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE; tempRow2["LJZJE_NSTZE"] = item.HJLJZJENSTZE; tempRow2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
                            break;
                    }
                    // Appends the per-item row only for cases that filled it; index 1's rows were
                    // already added inside its own loop.
                    if (HCSAVE)
                    {
                        DataTable2018A_2.Rows.Add(tempRow2);
                    }
                    // i advances on every pass, including skipped indices, so the case labels stay
                    // tied to grid positions.
                    i += 1;
                }

                // As in MX1, Tables[0] is the same table, handed to the report as Data2015_GDZC.
                DataSet DataSet2018A_2 = new DataSet();
                DataSet2018A_2.Tables.Add(DataTable2018A_2);
                listCellEntity.Add(new CellEntity { CellValue = DataSet2018A_2.Tables[0], CellDataType = DataType.数据集, ParameterName = "Data2015_GDZC" });


                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDS_2015Report\2015_SDS_A_MX2.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                // Uses the same title as Fill2015SDS_A_MX2_After, so Dictionary.Add throws if both
                // run into one dictionary.
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "固定资产加速折旧(扣除)明细表" });

                return listReport;
                
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 填充2015SDS_A_MX3报表数据源
        /// <summary>
        /// Copies every row of the MX3 grid, in order, keeping HC, XM, BQJE and LJJE, into one
        /// table bound as DATASDS_MX3.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_MX3(Dictionary<string, PrintPreviewEntity> listReport, string SKSSQ)
        {
            try
            {
                List<CellEntity> listCellEntity;


                listCellEntity = new List<CellEntity>();


                SDSJB.PrintWindow.dsSDSJB.DataTable2014A_1DataTable DataTable2018A_1 = new PrintWindow.dsSDSJB.DataTable2014A_1DataTable();
                foreach (var item in mdgQuarterlyReportA2015FB3Entity.DataSource)
                {
                    DataRow tempRow = DataTable2018A_1.NewRow();
                    // As in MX1, "ROW" resolves to the "Row" column through the case-insensitive
                    // lookup.
                    tempRow["ROW"] = item.HC;
                    tempRow["Program"] = item.XM;
                    tempRow["BQJE"] = item.BQJE;
                    tempRow["LJJE"] = item.LJJE;
                    DataTable2018A_1.Rows.Add(tempRow);
                }

                DataSet DataSet2018A_1 = new DataSet();
                DataSet2018A_1.Tables.Add(DataTable2018A_1);
                //报表数据源
                listCellEntity.Add(new CellEntity { CellValue = DataSet2018A_1.Tables[0], CellDataType = DataType.数据集, ParameterName = "DATASDS_MX3" });

                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDS_2015Report\2015_SDS_A_Y_MX3.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("减免所得税额明细表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "减免所得税额明细表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 行填充方式
        /// <summary>
        /// Writes the project name, the HC and 17 amount columns from item onto the row passed in,
        /// using the same column mapping as the inline cases, and returns that same row. It does
        /// not add the row to any table; the caller does.
        /// </summary>
        private static System.Data.DataRow InitValueRowNameFor2015SDS_A_FB2(System.Data.DataRow tempMx2, string ProjectName, string HC, QuarterlyReportA2015FB2Entity item)
        {
            tempMx2["Project"] = ProjectName;
            tempMx2["HC"] = HC;
            tempMx2["JZ_YZ"] = item.FWJZWYZ;
            tempMx2["JZ_BQZJ"] = item.FWJZWBQZJE;
            tempMx2["JZ_LJZJ"] = item.FWJZWLJZJE;
            tempMx2["JQSB_YZ"] = item.JQSBHQTGDZCYZ;
            tempMx2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE;
            tempMx2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
            tempMx2["HJ_YZ"] = item.HJYZ;
            tempMx2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE;
            tempMx2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE;
            tempMx2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE;
            tempMx2["BQZJE_NATZE"] = item.HJBQZJENSTZE;
            tempMx2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
            tempMx2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE;
            tempMx2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE;
            tempMx2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE;
            tempMx2["LJZJE_NSTZE"] = item.HJLJZJENSTZE;
            tempMx2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
            return tempMx2;
        }
        #endregion

        #region 打印统计方式
        /// <summary>
        /// Prints every MX2 grid row as it stands, with HC renumbered by position and Project taken
        /// from XM, instead of the index-driven layout of Fill2015SDS_A_MX2. It shares that
        /// method's layout file, parameter name and title, so only one of the two can go into a
        /// given dictionary.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_MX2_After(Dictionary<string, PrintPreviewEntity> listReport, string p)
        {
            try
            {
                List<CellEntity> listCellEntity;
                listCellEntity = new List<CellEntity>();
                SDSJB.PrintWindow.dsSDSJB.DataTable2015_SDS_A_Y_GDZCDataTable DataTable2018A_2 = new PrintWindow.dsSDSJB.DataTable2015_SDS_A_Y_GDZCDataTable();
                int i = 1;
                foreach (var item in mdgQuarterlyReportA2015FB2Entity.DataSource)
                {
                    DataRow tempRow2 = DataTable2018A_2.NewRow();
                    // The printed HC comes from i, not item.HC, so a 14-row grid prints 1–14
                    // whatever HC values the items hold.
                    tempRow2["HC"] = i.ToString();
                    tempRow2["Project"] = item.XM;
                    tempRow2["JZ_YZ"] = item.FWJZWYZ;
                    tempRow2["JZ_BQZJ"] = item.FWJZWBQZJE;
                    tempRow2["JZ_LJZJ"] = item.FWJZWLJZJE;
                    tempRow2["JQSB_YZ"] = item.JQSBHQTGDZCYZ;
                    tempRow2["JQSB_BQZJ"] = item.JQSBHQTGDZCBQZJE;
                    tempRow2["JQSB_LJZJ"] = item.JQSBHQTGDZCLJZJE;
                    tempRow2["HJ_YZ"] = item.HJYZ;
                    tempRow2["BQZJE_KJZJE"] = item.HJBQZJEKJZJE;
                    tempRow2["BQZJE_ZCZJE"] = item.HJBQZJEZCZJE;
                    tempRow2["BQZJE_SSJSZJE"] = item.HJBQZJESSJSZJE;
                    tempRow2["BQZJE_NATZE"] = item.HJBQZJENSTZE;
                    tempRow2["BQZJE_JSZJYHTJE"] = item.HJBQZJEJSZJYHTJE;
                    tempRow2["LJZJE_KJZJE"] = item.HJLJZJEKJZJE;
                    tempRow2["LJZJE_ZCZJE"] = item.HJLJZJEZCZJE;
                    tempRow2["LJZJE_SSJSZJE"] = item.HJLJZJESSJSZJE;
                    tempRow2["LJZJE_NSTZE"] = item.HJLJZJENSTZE;
                    tempRow2["LJEJE_JSZJYHTJE"] = item.HJLJZJEJSZJTJE;
                    DataTable2018A_2.Rows.Add(tempRow2);
                    i += 1;
                }
                DataSet DataSet2018A_2 = new DataSet();
                DataSet2018A_2.Tables.Add(DataTable2018A_2);
                listCellEntity.Add(new CellEntity { CellValue = DataSet2018A_2.Tables[0], CellDataType = DataType.数据集, ParameterName = "Data2015_GDZC" });


                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDS_2015Report\2015_SDS_A_MX2.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("固定资产加速折旧(扣除)明细表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "固定资产加速折旧(扣除)明细表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
        
        /// <summary>
        /// Fills the row passed in with the project name, the HC and an empty string in each of the
        /// 17 amount columns, so blank industry rows print as empty text instead of the column
        /// defaults. Returns the same row without adding it to a table.
        /// </summary>
        private static System.Data.DataRow IninNullRowNameFor2015SDS_A_FB2(System.Data.DataRow tempMx2, string ProjectName, string HC)
        {
            string tempStr = "";
            tempMx2["Project"] = ProjectName;
            tempMx2["HC"] = HC;
            tempMx2["JZ_YZ"] = tempStr;
            tempMx2["JZ_BQZJ"] = tempStr ;
            tempMx2["JZ_LJZJ"] = tempStr;
            tempMx2["JQSB_YZ"] = tempStr;
            tempMx2["JQSB_BQZJ"] = tempStr;
            tempMx2["JQSB_LJZJ"] = tempStr ;
            tempMx2["HJ_YZ"] = tempStr;
            tempMx2["BQZJE_KJZJE"] = tempStr;
            tempMx2["BQZJE_ZCZJE"] = tempStr;
            tempMx2["BQZJE_SSJSZJE"] = tempStr;
            tempMx2["BQZJE_NATZE"] = tempStr ;
            tempMx2["BQZJE_JSZJYHTJE"] = tempStr;
            tempMx2["LJZJE_KJZJE"] = tempStr;
            tempMx2["LJZJE_ZCZJE"] = tempStr;
            tempMx2["LJZJE_SSJSZJE"] = tempStr ;
            tempMx2["LJZJE_NSTZE"] = tempStr;
            tempMx2["LJEJE_JSZJYHTJE"] = tempStr ;
            return tempMx2;
        }

        #region 存储RDLC文件流
        /// <summary>
        /// 存储RDLC文件流
        /// </summary>
        /// <param name="ReportPath"></param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            // Each call reloads the layout through PrintCommon.GetRdlc and stores it under the
            // path, replacing any cached entry, so dReportStream holds the latest load. If the
            // load throws, the cached entry for that path is left as it was.
            try
            {
                //2017-05-08 将Rdlc存储到字典
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Reads the embedded resource named reportName from the executing assembly, parses it as
        /// XML, and returns a new MemoryStream over the UTF-8 bytes of its InnerXml, positioned at
        /// 0.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                System.Reflection.Assembly currentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null when no resource has this exact manifest
                // name, and Load then throws, so reportName must match the manifest name exactly.
                Stream s = currentAssembly.GetManifestResourceStream(reportName);
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the
                // document refers to.
                doc.XmlResolver = null;
                doc.Load(s);
                // The stream holds the XML re-serialized as UTF-8 text, not the raw resource
                // bytes, and it belongs to the caller.
                MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(doc.InnerXml));
                return stream;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
