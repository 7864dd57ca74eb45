/*
 * Turns the annual income tax forms on this window into print preview entries. Each Fill method
 * reads one grid's DataSource list, and the basic information form also reads text boxes and
 * checkboxes. It copies the data into a new typed DataTable and wraps that table in a CellEntity
 * under the report's dataset name. It then picks an .rdlc path under the application folder,
 * registers it with AddRdlcToMemoryStream, adds a PrintPreviewEntity under a fixed key to the
 * caller's dictionary and returns that same dictionary. Several forms narrow runs of indent spaces
 * in the item text for printing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;

using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// AnnualIncomeTaxShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : Mibeto.KJPT.Client.Commons.BaseWindow
    {
        #region 企业基础信息表

        /// <summary>
        /// 报表填充
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA000000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Any exception from reading the grids or controls, building the tables or adding to
            // the dictionary goes to the catch below and is rethrown to the caller.
            try
            {

                #region 数据填充
                // This list collects the DataTable parameters for this one report. It becomes
                // CellEntities of the single preview entry added at the end.
                List<CellEntity> CellEntities = new List<CellEntity>();
                // This is the empty box glyph the report prints for an unticked choice. It is used
                // for the filing-type boxes in the last table.
                string sCheckBox = "□";

                // The grid's DataSource is read directly. An empty grid gives an empty table, and
                // the report still prints its fixed cells.
                List<M_SB_SDSNBA000000MX1Entity> M1 = this.mdgM_SB_SDSNBA000000MX1.DataSource;
                // The investment list comes from the second grid in the same way. Both lists are
                // only read here and are never changed.
                List<M_SB_SDSNBA000000MX2Entity> M2 = this.mdgM_SB_SDSNBA000000MX2.DataSource;
                // All four typed tables are created anew on every call. Running the preview again
                // therefore starts from empty tables instead of adding rows to old ones.
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A000000MX1DataTableDataTable dtMX1 = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A000000MX1DataTableDataTable();
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A000000MX2DataTableDataTable dtMX2 = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A000000MX2DataTableDataTable();
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A000000DataTableMX3DataTable dtMX3 = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A000000DataTableMX3DataTable();
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A000000DataTableMX4DataTable dtMX4 = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A000000DataTableMX4DataTable();

                // Adds one row for each shareholder entity, in grid order. The ZJZL column is
                // filled from the entity's ZJZLValue property, while the other five columns copy
                // properties with the same names.
                for (int a = 0; a < M1.Count; a++)
                {
                    // NewRow only gives a row with this table's columns. The row is not part of
                    // the table until Rows.Add, and any field left unset stays DBNull.
                    DataRow drow = dtMX1.NewRow();
                    drow["GDMC"] = M1[a].GDMC;
                    drow["ZJZL"] = M1[a].ZJZLValue;
                    drow["ZJHM"] = M1[a].ZJHM;
                    drow["JJXZ"] = M1[a].JJXZ;
                    drow["TZBL"] = M1[a].TZBL;
                    drow["GJZCD"] = M1[a].GJZCD;
                    dtMX1.Rows.Add(drow);
                }
                // Does the same copy for the investment grid: one row for each entity, with six
                // columns named after the entity properties.
                for (int i = 0; i < M2.Count; i++)
                {
                    DataRow drow = dtMX2.NewRow();
                    drow["BTZZMC"] = M2[i].BTZZMC;
                    drow["NSRSBH"] = M2[i].NSRSBH;
                    drow["JJXZ"] = M2[i].JJXZ;
                    drow["TZBL"] = M2[i].TZBL;
                    drow["TZJE"] = M2[i].TZJE;
                    drow["ZCDZ"] = M2[i].ZCDZ;
                    dtMX2.Rows.Add(drow);
                }

                // Exactly one row holds every single-value cell and checkbox of the form. The
                // checkbox controls supply their display text rather than a bool.
                DataRow drowMX3 = dtMX3.NewRow();
                // Each checkbox group maps to numbered columns in screen order. For example, the
                // three 101 choices go to XM_101_1, XM_101_2 and XM_101_3, so swapping two
                // controls here swaps where their marks print.
                drowMX3["XM_101_1"] = A000000_101_ISZJG.Text;
                drowMX3["XM_101_2"] = A000000_101_ISABLJNZJG.Text;
                drowMX3["XM_101_3"] = A000000_101_NOT.Text;
                // Text box values are trimmed of leading and trailing spaces before printing,
                // while checkbox text is copied as it is.
                drowMX3["XM_102"] = txtA000000_102_ZCZB.Text.Trim();
                drowMX3["XM_103"] = txtA000000_103_SSHYMXDM.Text.Trim();
                drowMX3["XM_104"] = txtA000000_104_CYRS.Text.Trim();
                drowMX3["XM_105"] = txtA000000_105_ZCZE.Text.Trim();
                drowMX3["XM_106_1"] = A000000_106_ISJWZZKGJMQY.Text;
                drowMX3["XM_106_2"] = A000000_106_NOTJWZZKGJMQY.Text;
                drowMX3["XM_107_1"] = A000000_107_ISCSGJFXZHJZHY.Text;
                drowMX3["XM_107_2"] = A000000_107_NOCSGJFXZHJZHY.Text;
                drowMX3["XM_108_1"] = A000000_108_ISCZJWGLJY.Text;
                drowMX3["XM_108_2"] = A000000_108_NOTCZJWGLJY.Text;
                drowMX3["XM_109_1"] = A000000_109_ISSSGSJN.Text;
                drowMX3["XM_109_2"] = A000000_109_ISSSGSJW.Text;
                drowMX3["XM_109_3"] = A000000_109_NOTSSGS.Text;
                drowMX3["XM_201_1"] = A000000_201_ISYBQY.Text;
                drowMX3["XM_201_2"] = A000000_201_ISYH.Text;
                drowMX3["XM_201_3"] = A000000_201_ISZJ.Text;
                drowMX3["XM_201_4"] = A000000_201_ISBX.Text;
                drowMX3["XM_201_5"] = A000000_201_ISDB.Text;
                drowMX3["XM_201_6"] = A000000_201_ISXQYKJZZ.Text;
                drowMX3["XM_201_7"] = A000000_201_ISQYKJZD.Text;
                drowMX3["XM_201_8"] = A000000_201_ISSYDWKJZD.Text;
                drowMX3["XM_201_9"] = A000000_201_ISKXSYDWKJZD.Text;
                drowMX3["XM_201_10"] = A000000_201_ISYYKJZD.Text;
                drowMX3["XM_201_11"] = A000000_201_ISGDXXKJZD.Text;
                drowMX3["XM_201_12"] = A000000_201_ISZXXKJZD.Text;
                drowMX3["XM_201_13"] = A000000_201_ISCPJGKJZD.Text;
                drowMX3["XM_201_14"] = A000000_201_ISMJFYLZZKJZD.Text;
                drowMX3["XM_201_15"] = A000000_201_ISCJTJJZZKJZD.Text;
                drowMX3["XM_201_16"] = A000000_201_ISLCZYHZSCWKJZD.Text;
                drowMX3["XM_201_17"] = A000000_201_ISQT.Text;
                drowMX3["XM_202"] = txtA000000_202_KJDACFD.Text.Trim();
                drowMX3["XM_203"] = txtA000000_203_KJHSRJ.Text.Trim();
                drowMX3["XM_204_1"] = A000000_204_ISRMB.Text;
                drowMX3["XM_204_2"] = A000000_204_NORMB.Text;
                drowMX3["XM_205_1"] = A000000_205_ISKJZCHGJFSBF.Text;
                drowMX3["XM_205_2"] = A000000_205_NOTKJZCHGJFSBF.Text;
                drowMX3["XM_206_1"] = A000000_206_NXPJF.Text;
                drowMX3["XM_206_2"] = A000000_206_GZLF.Text;
                drowMX3["XM_206_3"] = A000000_206_SBYEDJF.Text;
                drowMX3["XM_206_4"] = A000000_206_NSZHF.Text;
                drowMX3["XM_206_5"] = A000000_206_QT.Text;
                drowMX3["XM_207_1"] = A000000_207_XJXCF.Text;
                drowMX3["XM_207_2"] = A000000_207_YDJQPJF.Text;
                drowMX3["XM_207_3"] = A000000_207_YMYCJQPJF.Text;
                drowMX3["XM_207_4"] = A000000_207_GBJJF.Text;
                drowMX3["XM_207_5"] = A000000_207_MLLF.Text;
                drowMX3["XM_207_6"] = A000000_207_LSJF.Text;
                drowMX3["XM_207_7"] = A000000_207_JFCBF.Text;
                drowMX3["XM_207_8"] = A000000_207_QT.Text;
                drowMX3["XM_208_1"] = A000000_208_BDF.Text;
                drowMX3["XM_208_2"] = A000000_208_ZJHXF.Text;
                drowMX3["XM_209_1"] = A000000_209_YFSKF.Text;
                drowMX3["XM_209_2"] = A000000_209_ZCFZBZWF.Text;
                drowMX3["XM_209_3"] = A000000_209_QT.Text;
                dtMX3.Rows.Add(drowMX3);


                // Periods ending strictly after the cutoff take the newer layout; a period ending
                // exactly on the cutoff date still gets the older one. This comparison must stay
                // the same as the one that picks the .rdlc file below, or the table and the layout
                // will disagree.
                if (periodEndDate > reformCutoffDate)
                {
                    DataRow drowMX4 = dtMX4.NewRow();
                    drowMX4["ZCSB"] = A000000ZCSB.Text;
                    // The correction and supplementary filing boxes are always printed unticked,
                    // whatever the screen shows; only the first-filing box takes its value from
                    // the form.
                    drowMX4["GZSB"] = sCheckBox;
                    drowMX4["BCSB"] = sCheckBox;
                    // KJZGMC is copied from the tbkjzgmc text box without trimming, unlike the
                    // trimmed text boxes in the MX3 row.
                    drowMX4["KJZGMC"] = tbkjzgmc.Text;
                    // Only the newer layout gets a FDDBR column. The older branch leaves it out,
                    // so the older report must not depend on that field.
                    drowMX4["FDDBR"] = FDDBR;
                    dtMX4.Rows.Add(drowMX4);

                }
                else
                {
                    DataRow drowMX4 = dtMX4.NewRow();
                    drowMX4["ZCSB"] = A000000ZCSB.Text;
                    drowMX4["GZSB"] = sCheckBox;
                    drowMX4["BCSB"] = sCheckBox;
                    drowMX4["KJZGMC"] = tbkjzgmc.Text;
                    dtMX4.Rows.Add(drowMX4);

                }
                // Each typed table goes into its own DataSet and is passed to the report by
                // parameter name. Those names must match the dataset names in the .rdlc exactly.
                DataSet ds = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds4 = new DataSet();
                // Each DataSet gets a freshly built table. A DataTable that already belongs to one
                // DataSet cannot be added to another, so each table is added only once.
                ds.Tables.Add(dtMX1);
                ds2.Tables.Add(dtMX2);
                ds3.Tables.Add(dtMX3);
                ds4.Tables.Add(dtMX4);
                // The parameter names do not follow one pattern. MX1 and MX2 use
                // "A000000MX…DataTable", while MX3 and MX4 use "A000000DataTableMX…", in the same
                // way as the typed table class names.
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A000000MX1DataTable" });
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds2.Tables[0], ParameterName = "A000000MX2DataTable" });
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds3.Tables[0], ParameterName = "A000000DataTableMX3" });
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds4.Tables[0], ParameterName = "A000000DataTableMX4" });
                #endregion
                // realpath starts empty and is then set by one of the two branches, so it is never
                // empty when it is used.
                string realpath = "";
                // This must use the same test as the one that built MX4 above, so that the layout
                // that includes FDDBR is only loaded when that column was filled.
                if (periodEndDate > reformCutoffDate)
                {
                    // The path is the application base folder plus a fixed relative path. The
                    // _2016 file is the layout that contains the FDDBR field.
                    realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A000000_2016.rdlc";
                }
                else
                {
                    realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A000000.rdlc";
                }
                // The layout is registered before its entry is added to the preview list.
                this.AddRdlcToMemoryStream(realpath);
                // Dictionary.Add throws on a duplicate key, so this method may run only once for
                // each listReport.
                listReport.Add("企业基础信息表", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "企业基础信息表" });
                // The dictionary passed in is returned with one more entry, so calls can be
                // chained or the return value can be ignored.
                return listReport;
            }
            catch (Exception err)
            {
                // Rethrowing with "throw err" resets the stack trace to this line.
                throw err;
            }
        }

        #endregion

        #region A100000 中华人民共和国企业所得税年度纳税申报表(A类)

        /// <summary>
        /// 报表填充
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA100000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                #region 数据填充
                List<CellEntity> CellEntities = new List<CellEntity>();
                // If DataSource is null, M.Count throws a NullReferenceException, which the catch
                // rethrows. An empty list gives a table with no rows.
                List<M_SB_SDSNBA100000Entity> M = this.mdgM_SB_SDSNBA100000.DataSource;
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A100000DataTableDataTable dt = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A100000DataTableDataTable();
                for (int i = 0; i < M.Count; i++)
                {
                    DataRow drow = dt.NewRow();
                    drow["HC"] = M[i].HC;
                    // Only XM goes through this class's Replace helper. HC and JE are copied as
                    // they are.
                    drow["XM"] = Replace(M[i].XM);
                    drow["JE"] = M[i].JE;
                    // The LB column carries the vertical group labels printed down the side of the
                    // form. Each label is split into two-character pieces and put on consecutive
                    // rows. The fixed indexes assume the grid rows come in the standard form order
                    // starting at index 0, so a grid with rows added, removed or reordered will
                    // put the labels beside the wrong lines. Rows not listed here leave LB as
                    // DBNull.
                    if (i == 5)
                    {
                        // Rows 5 to 7 read down the side as 利润总额计算.
                        drow["LB"] = "利润";
                    }
                    if (i == 6)
                    {
                        drow["LB"] = "总额";
                    }
                    if (i == 7)
                    {
                        drow["LB"] = "计算";
                    }

                    // Rows 16 to 19 read down as 应纳税所得额计算, in the pieces 应纳, 税所, 得额 and 计算.
                    if (i == 16)
                    {
                        drow["LB"] = "应纳";
                    }
                    if (i == 17)
                    {
                        drow["LB"] = "税所";
                    }
                    if (i == 18)
                    {
                        drow["LB"] = "得额";
                    }
                    if (i == 19)
                    {
                        drow["LB"] = "计算";
                    }

                    // Rows 28 to 30 read down as 应纳税额计算.
                    if (i == 28)
                    {
                        drow["LB"] = "应纳";
                    }
                    if (i == 29)
                    {
                        drow["LB"] = "税额";
                    }
                    if (i == 30)
                    {
                        drow["LB"] = "计算";
                    }


                    // Rows 36 and 37 read down as 附列资料. Grid rows after index 37 get no label.
                    if (i == 36)
                    {
                        drow["LB"] = "附列";
                    }
                    if (i == 37)
                    {
                        drow["LB"] = "资料";
                    }
                    dt.Rows.Add(drow);
                }




                // The table is placed in its own DataSet and then read back as Tables[0], which is
                // the same object as dt.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A100000DataTable" });


                #endregion
                // This form has only one layout, so no date test is needed here, unlike the basic
                // information form.
                string realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A100000.rdlc";
                this.AddRdlcToMemoryStream(realpath);
                // Dictionary.Add throws if "A100000" is already present, so each form is added
                // only once for each listReport.
                listReport.Add("A100000", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "A100000" });

                return listReport;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion

        #region A101010 一般企业收入明细表

        /// <summary>
        /// A101010 一般企业收入明细表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA101010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                #region 数据填充
                List<CellEntity> CellEntities = new List<CellEntity>();
                // The copy works like A100000 but has no LB labels. XM goes through Replace, and
                // HC and JE are copied directly.
                List<M_SB_SDSNBA101010Entity> M = this.mdgM_SB_SDSNBA101010.DataSource;
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A101010DataTableDataTable dt = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A101010DataTableDataTable();
                for (int i = 0; i < M.Count; i++)
                {
                    DataRow drow = dt.NewRow();
                    drow["HC"] = M[i].HC;
                    drow["XM"] = Replace(M[i].XM);
                    drow["JE"] = M[i].JE;
                    dt.Rows.Add(drow);
                }


                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A101010DataTable" });


                #endregion
                string realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A101010.rdlc";
                this.AddRdlcToMemoryStream(realpath);
                // A second call with the same dictionary throws an ArgumentException on the
                // duplicate "A101010" key.
                listReport.Add("A101010", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "A101010" });

                return listReport;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion

        #region A101020 金融企业收入明细表

        /// <summary>
        /// A101020 金融企业收入明细表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA101020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                #region 数据填充
                List<CellEntity> CellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA101020Entity> M = this.mdgM_SB_SDSNBA101020.DataSource;
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A101020DataTableDataTable dt = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A101020DataTableDataTable();
                for (int i = 0; i < M.Count; i++)
                {
                    // Saves the entity's text so it can be put back at the end of the row, because
                    // the narrowing below writes into the grid's own entity.
                    string originalXM = M[i].XM;
                    // The longest run is tested first because a shorter run also matches inside a
                    // longer one. Only the first matching branch is applied, and every occurrence
                    // of that run in the text is replaced. For example, 14 leading spaces become 9
                    // here, while a 5-space indent becomes 3. Reordering these branches changes
                    // which indent wins.
                    if (M[i].XM.IndexOf("              ") >= 0)
                    {
                        // Replace changes every occurrence, from left to right without overlap, so
                        // a longer run is narrowed in pieces. For example, 20 spaces match this
                        // test: the first 14 become 9 and the remaining 6 stay, giving 15.
                        M[i].XM = M[i].XM.Replace("              ", "         ");
                    }
                    else if (M[i].XM.IndexOf("             ") >= 0)
                    {
                        M[i].XM = M[i].XM.Replace("             ", "        ");
                    }
                    else if (M[i].XM.IndexOf("            ") >= 0)
                    {
                        M[i].XM = M[i].XM.Replace("            ", "       ");
                    }
                    else if (M[i].XM.IndexOf("           ") >= 0)
                    {
                        // Both 12 and 11 spaces become 7. For example, 11 spaces fail the 14, 13
                        // and 12 tests, then match here and print as 7.
                        M[i].XM = M[i].XM.Replace("           ", "       ");
                    }
                    else if (M[i].XM.IndexOf("     ") >= 0)
                    {
                        // Runs of 6 to 10 spaces also land here. For example, 8 spaces become 3
                        // plus the 3 left over, giving 6.
                        M[i].XM = M[i].XM.Replace("     ", "   ");
                    }
                    DataRow drow = dt.NewRow();
                    drow["HC"] = M[i].HC;
                    drow["XM"] = M[i].XM;
                    // Restoring the text right after XM is copied leaves the grid text unchanged.
                    // Repeated previews therefore start from the screen text, and the screen keeps
                    // its full indent.
                    M[i].XM = originalXM;
                    drow["JE"] = M[i].JE;
                    dt.Rows.Add(drow);
                }


                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A101020DataTable" });


                #endregion
                string realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A101020.rdlc";
                this.AddRdlcToMemoryStream(realpath);
                listReport.Add("A101020", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "A101020" });

                return listReport;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion

        #region A102010 一般企业成本支出明细表

        /// <summary>
        /// A102010 一般企业成本支出明细表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA102010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                #region 数据填充
                List<CellEntity> CellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA102010Entity> M = this.mdgM_SB_SDSNBA102010.DataSource;
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A102010DataTableDataTable dt = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A102010DataTableDataTable();
                for (int i = 0; i < M.Count; i++)
                {
                    // Saves the grid entity's text before the narrowing below changes it, so the
                    // text can be restored once the row has its copy.
                    string originalXM = M[i].XM;
                    // The indentation is narrowed from the screen width to the print width by the
                    // same longest-first rule. Only three indent levels are recognised here, and
                    // any other run of five or more spaces falls through to the 5→3 case.
                    if (M[i].XM.IndexOf("              ") >= 0)
                    {
                        M[i].XM = M[i].XM.Replace("              ", "         ");
                    }
                    else if (M[i].XM.IndexOf("            ") >= 0)
                    {
                        // For example, 13 spaces miss the 14-space test and match this one: the 12
                        // become 7 plus the 1 left over, giving 8.
                        M[i].XM = M[i].XM.Replace("            ", "       ");
                    }
                    else if (M[i].XM.IndexOf("     ") >= 0)
                    {
                        // Runs of 10 spaces are narrowed twice by this one Replace call, so 10
                        // spaces become 3 plus 3, giving 6.
                        M[i].XM = M[i].XM.Replace("     ", "   ");
                    }
                    DataRow drow = dt.NewRow();
                    drow["HC"] = M[i].HC;
                    drow["XM"] = M[i].XM;
                    // Puts the saved text back on the entity so the screen still shows the
                    // original indent.
                    M[i].XM = originalXM;
                    drow["JE"] = M[i].JE;
                    dt.Rows.Add(drow);
                }


                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A102010DataTable" });
                #endregion

                string realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A102010.rdlc";
                this.AddRdlcToMemoryStream(realpath);
                listReport.Add("A102010", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "A102010" });

                return listReport;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion

        #region A102020 金融企业支出明细表

        /// <summary>
        /// A102020 金融企业支出明细表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA102020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                #region 数据填充
                List<CellEntity> CellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA102020Entity> M = this.mdgM_SB_SDSNBA102020.DataSource;
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A102020DataTableDataTable dt = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A102020DataTableDataTable();
                for (int i = 0; i < M.Count; i++)
                {
                    string originalXM = M[i].XM;
                    // The rules are the same as in A102010: 14→9, then 12→7, then 5→3, with the
                    // longest match first, and the grid entity gets its text back after its row.
                    if (M[i].XM.IndexOf("              ") >= 0)
                    {
                        // For example, 26 spaces match here. The first 14 become 9, and the
                        // remaining 12 are left alone because only this branch runs, giving 21.
                        M[i].XM = M[i].XM.Replace("              ", "         ");
                    }
                    else if (M[i].XM.IndexOf("            ") >= 0)
                    {
                        M[i].XM = M[i].XM.Replace("            ", "       ");
                    }
                    else if (M[i].XM.IndexOf("     ") >= 0)
                    {
                        M[i].XM = M[i].XM.Replace("     ", "   ");
                    }
                    DataRow drow = dt.NewRow();
                    drow["HC"] = M[i].HC;
                    drow["XM"] = M[i].XM;
                    M[i].XM = originalXM;
                    drow["JE"] = M[i].JE;
                    dt.Rows.Add(drow);
                }


                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A102020DataTable" });
                #endregion

                string realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A102020.rdlc";
                this.AddRdlcToMemoryStream(realpath);
                listReport.Add("A102020", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "A102020" });

                return listReport;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion



        #region A103000

        /// <summary>
        /// A103000
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA103000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                #region 数据填充
                List<CellEntity> CellEntities = new List<CellEntity>();
                List<M_SB_SDSNBA103000Entity> M = this.mdgM_SB_SDSNBA103000.DataSource;
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A103000DataTableDataTable dt = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A103000DataTableDataTable();
                for (int i = 0; i < M.Count; i++)
                {
                    // Saves the text so the grid entity can be restored after its narrowed copy
                    // goes into the row.
                    string originalXM = M[i].XM;
                    // The 24-space level must be tested before the 15-space one because it
                    // contains it. For example, 24 spaces become 14 and 15 spaces become 8.
                    if (M[i].XM.IndexOf("                        ") >= 0)
                    {
                        // For example, 30 spaces become 14 plus the 6 left over, giving 20. The
                        // shorter runs are not tested once this branch matches.
                        M[i].XM = M[i].XM.Replace("                        ", "              ");
                    }
                    else if (M[i].XM.IndexOf("               ") >= 0)
                    {
                        // For example, 20 spaces miss the 24-space test and match here: the 15
                        // become 8 and the 5 left over stay, giving 13. Those 5 are not narrowed
                        // again because only one branch runs.
                        M[i].XM = M[i].XM.Replace("               ", "        ");
                    }
                    else if (M[i].XM.IndexOf("     ") >= 0)
                    {
                        // Runs of 5 to 14 spaces end up here. For example, 10 spaces become 3 plus
                        // 3, giving 6.
                        M[i].XM = M[i].XM.Replace("     ", "   ");
                    }
                    DataRow drow = dt.NewRow();
                    drow["HC"] = M[i].HC;
                    drow["XM"] = M[i].XM;
                    // The saved text goes back on the entity before the next row is read.
                    M[i].XM = originalXM;
                    drow["JE"] = M[i].JE;
                    dt.Rows.Add(drow);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A103000DataTable" });


                #endregion
                string realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A103000.rdlc";
                this.AddRdlcToMemoryStream(realpath);
                listReport.Add("A103000", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "A103000" });

                return listReport;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion

        #region A104000 期间费用明细表

        /// <summary>
        /// A104000
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA104000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                #region 数据填充
                List<CellEntity> CellEntities = new List<CellEntity>();
                // XM is copied unchanged, with neither Replace nor any narrowing. The six expense
                // columns come from properties with the same names.
                List<M_SB_SDSNBA104000Entity> M = this.mdgM_SB_SDSNBA104000.DataSource;
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A104000DataTableDataTable dt = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A104000DataTableDataTable();
                for (int i = 0; i < M.Count; i++)
                {
                    DataRow drow = dt.NewRow();
                    drow["HC"] = M[i].HC;
                    drow["XM"] = M[i].XM;
                    drow["XSFY"] = M[i].XSFY;
                    drow["JWZFXSFY"] = M[i].JWZFXSFY;
                    drow["GLFY"] = M[i].GLFY;
                    drow["JWZFGLFY"] = M[i].JWZFGLFY;
                    drow["CWFY"] = M[i].CWFY;
                    drow["JWZFCWFY"] = M[i].JWZFCWFY;
                    dt.Rows.Add(drow);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A104000DataTable" });
                #endregion
                string realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A104000.rdlc";
                this.AddRdlcToMemoryStream(realpath);
                listReport.Add("A104000", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "A104000" });

                return listReport;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion

        #region A105000 纳税调整项目明细表


        /// <summary>
        /// A105000
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                #region 数据填充
                List<CellEntity> CellEntities = new List<CellEntity>();
                // A null DataSource makes M.Count throw. An empty list gives a report with no
                // rows.
                List<M_SB_SDSNBA105000Entity> M = this.mdgM_SB_SDSNBA105000.DataSource;
                Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105000DataTableDataTable dt = new Client.SDSNB.PrintWindow.dsAnnualIncomeTax.A105000DataTableDataTable();
                for (int i = 0; i < M.Count; i++)
                {
                    DataRow drow = dt.NewRow();
                    drow["HC"] = M[i].HC;
                    drow["XM"] = M[i].XM;
                    drow["ZZJE"] = M[i].ZZJE;
                    drow["SSJE"] = M[i].SSJE;
                    drow["TZJE"] = M[i].TZJE;
                    drow["TJJE"] = M[i].TJJE;
                    // Unlike the other forms, only the DataRow gets the narrowed text. The grid
                    // entity keeps its original indentation, so printing again does not compound
                    // the change. This runs after XM was already assigned above and overwrites it.
                    if (M[i].XM.IndexOf("                  ") >= 0)
                    {
                        // For example, 18 spaces become 12, and 20 spaces become 12 plus the 2
                        // left over, giving 14.
                        drow["XM"] = M[i].XM.Replace("                  ", "            ");
                    }
                    else if (M[i].XM.IndexOf("               ") >= 0)
                    {
                        // Runs of 15 to 17 spaces land here. For example, 16 spaces become 10 plus
                        // 1, giving 11.
                        drow["XM"] = M[i].XM.Replace("               ", "          ");
                    }
                    else if (M[i].XM.IndexOf("     ") >= 0)
                    {
                        // Five spaces become four here, where the other forms use three. The
                        // report layout for this form expects that spacing.
                        drow["XM"] = M[i].XM.Replace("     ", "    ");
                    }
                    // The row holds either the narrowed XM or, when the text has no run of five
                    // spaces, the unchanged text copied earlier.
                    dt.Rows.Add(drow);

                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "A105000DataTable" });
                #endregion
                string realpath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105000.rdlc";
                this.AddRdlcToMemoryStream(realpath);
                // The entry is added under "A105000". A second call with the same dictionary
                // throws before the method returns.
                listReport.Add("A105000", new PrintPreviewEntity { ReportPath = realpath, CellEntities = CellEntities, ReportName = "A105000" });

                return listReport;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion
    }
}
