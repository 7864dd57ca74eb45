/*
 * Builds print-preview entries for five report forms (A105091, A105100, A105110, A105120 and
 * A106000) from the rows held in this control's grids. Each Fill method copies grid entities into
 * typed tables from dsAnnualIncomeTax and puts each table in its own DataSet. It passes each table
 * on as a CellEntity under a fixed ParameterName. It then builds the .rdlc path under the
 * application base directory, passes it to AddRdlcToMemoryStream, adds a PrintPreviewEntity to the
 * caller's dictionary under the form code, and returns that same dictionary. Apart from the grids
 * and that dictionary, the methods share no state. Each form code can be added only once per
 * dictionary, because Dictionary.Add throws on a duplicate key.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 取得A105091表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105091(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> parameterList = new List<CellEntity>();
                #region   数据源
                // Rows marked Deleted are dropped from all five detail grids, so only the
                // remaining rows are printed and numbered. mxxja holds MX5 even though it is read
                // first, and mxza to mxcia hold MX1 to MX4 in order.
                List<M_SB_SDSNBA105091MX5Entity> mxxja = rdgM_SB_SDSNBA105091MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                List<M_SB_SDSNBA105091MX1Entity> mxza = rdgM_SB_SDSNBA105091MX1.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                List<M_SB_SDSNBA105091MX2Entity> mxxma = rdgM_SB_SDSNBA105091MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                List<M_SB_SDSNBA105091MX3Entity> mxba = rdgM_SB_SDSNBA105091MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                List<M_SB_SDSNBA105091MX4Entity> mxcia = rdgM_SB_SDSNBA105091MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                #endregion
                
                // There is one typed table for each of the five detail sections. ds6 carries a
                // single row that holds the subtotals of sections 1 to 4.
                dsAnnualIncomeTax.A105091MX1DataTableDataTable ds1 = new dsAnnualIncomeTax.A105091MX1DataTableDataTable();
                dsAnnualIncomeTax.A105091MX2DataTableDataTable ds2 = new dsAnnualIncomeTax.A105091MX2DataTableDataTable();
                dsAnnualIncomeTax.A105091MX3DataTableDataTable ds3 = new dsAnnualIncomeTax.A105091MX3DataTableDataTable();
                dsAnnualIncomeTax.A105091MX4DataTableDataTable ds4 = new dsAnnualIncomeTax.A105091MX4DataTableDataTable();
                dsAnnualIncomeTax.A105091MX5DataTableDataTable ds5 = new dsAnnualIncomeTax.A105091MX5DataTableDataTable();
                dsAnnualIncomeTax.A105091_XJDataTableDataTable ds6 = new dsAnnualIncomeTax.A105091_XJDataTableDataTable();

                #region   用表格中的数据填充dataset
                // Each section's details get a line number (HC). An empty section still gets one
                // blank placeholder row so the report keeps a line for it, and the numbering of
                // the next section treats that placeholder as one occupied row.
                if (mxza.Count != 0)
                {
                    for (int i = 0; i < mxza.Count; i++)
                    {
                        DataRow defRow = ds1.NewRow();
                        defRow["HC"] = i + 2;//行次从0开始 加1行后为2
                        defRow["XM"] = mxza[i].XM;
                        defRow["ZZJE"] = mxza[i].ZZJE;
                        defRow["CZSR"] = mxza[i].CZSR;
                        defRow["PCSR"] = mxza[i].PCSR;
                        defRow["JSJC"] = mxza[i].JSJC;
                        defRow["SSJE"] = mxza[i].SSJE;
                        defRow["NSTZJE"] = mxza[i].NSTZJE;
                        ds1.Rows.Add(defRow);
                    }
                }
                else
                {
                    DataRow defRow = ds1.NewRow();
                    defRow["HC"] = "2";
                    defRow["XM"] = "";
                    defRow["ZZJE"] = "";
                    defRow["CZSR"] = "";
                    defRow["PCSR"] = "";
                    defRow["JSJC"] = "";
                    defRow["SSJE"] = "";
                    defRow["NSTZJE"] = "";
                    ds1.Rows.Add(defRow);
                }

                // h1 is the line number of section 2's subtotal, which comes right after section
                // 1's last detail row. Three rows (2 to 4) give h1 = 5, and the single placeholder
                // row 2 gives h1 = 3.
                int h1 = mxza.Count + 2;
                if (mxza.Count == 0)
                {
                    h1 = 3;
                }

                if (mxxma.Count != 0)
                {
                    for (int i = 0; i < mxxma.Count; i++)
                    {
                        DataRow defRow = ds2.NewRow();
                        // Section 2's details follow its subtotal line. With h1 = 5 they are
                        // numbered 6, 7 and onward.
                        defRow["HC"] = h1 + 1 + i;
                        defRow["XM"] = mxxma[i].XM;
                        defRow["ZZJE"] = mxxma[i].ZZJE;
                        defRow["CZSR"] = mxxma[i].CZSR;
                        defRow["PCSR"] = mxxma[i].PCSR;
                        defRow["JSJC"] = mxxma[i].JSJC;
                        defRow["SSJE"] = mxxma[i].SSJE;
                        defRow["NSTZJE"] = mxxma[i].NSTZJE;
                        ds2.Rows.Add(defRow);
                    }
                }
                else
                {
                    DataRow defRow = ds2.NewRow();
                    defRow["HC"] = h1 + 1;
                    defRow["XM"] = "";
                    defRow["ZZJE"] = "";
                    defRow["CZSR"] = "";
                    defRow["PCSR"] = "";
                    defRow["JSJC"] = "";
                    defRow["SSJE"] = "";
                    defRow["NSTZJE"] = "";
                    ds2.Rows.Add(defRow);
                }
                // h2 is section 3's subtotal line, one past the last section 2 detail: h1 + count
                // + 1. An empty section counts as its one placeholder row, which gives h1 + 2.
                // With h1 = 5 and two rows (6, 7), h2 = 8.
                int h2 = h1 + mxxma.Count + 1;
                if (mxxma.Count == 0)
                {
                    h2 = h1 + 2;
                }

                if (mxba.Count != 0)
                {
                    for (int i = 0; i < mxba.Count; i++)
                    {
                        DataRow defRow = ds3.NewRow();
                        defRow["HC"] = h2 + 1 + i;
                        defRow["XM"] = mxba[i].XM;
                        defRow["ZZJE"] = mxba[i].ZZJE;
                        defRow["CZSR"] = mxba[i].CZSR;
                        defRow["PCSR"] = mxba[i].PCSR;
                        defRow["JSJC"] = mxba[i].JSJC;
                        defRow["SSJE"] = mxba[i].SSJE;
                        defRow["NSTZJE"] = mxba[i].NSTZJE;
                        ds3.Rows.Add(defRow);
                    }
                }
                else
                {
                    DataRow defRow = ds3.NewRow();
                    defRow["HC"] = h2 + 1;
                    defRow["XM"] = "";
                    defRow["ZZJE"] = "";
                    defRow["CZSR"] = "";
                    defRow["PCSR"] = "";
                    defRow["JSJC"] = "";
                    defRow["SSJE"] = "";
                    defRow["NSTZJE"] = "";
                    ds3.Rows.Add(defRow);
                }
                // h3, the subtotal line of section 4, follows the same rule: one past section 3's
                // last detail, or its placeholder.
                int h3 = h2 + mxba.Count + 1;
                if (mxba.Count == 0)
                {
                    h3 = h2 + 2;
                }

                if (mxcia.Count != 0)
                {

                    for (int i = 0; i < mxcia.Count; i++)
                    {
                        DataRow defRow = ds4.NewRow();
                        defRow["HC"] = h3 + 1 + i;
                        defRow["XM"] = mxcia[i].XM;
                        defRow["ZZJE"] = mxcia[i].ZZJE;
                        defRow["CZSR"] = mxcia[i].CZSR;
                        defRow["PCSR"] = mxcia[i].PCSR;
                        defRow["JSJC"] = mxcia[i].JSJC;
                        defRow["SSJE"] = mxcia[i].SSJE;
                        defRow["NSTZJE"] = mxcia[i].NSTZJE;
                        ds4.Rows.Add(defRow);
                    }
                }
                else
                {
                    DataRow defRow = ds4.NewRow();
                    defRow["HC"] = h3 + 1;
                    defRow["XM"] = "";
                    defRow["ZZJE"] = "";
                    defRow["CZSR"] = "";
                    defRow["PCSR"] = "";
                    defRow["JSJC"] = "";
                    defRow["SSJE"] = "";
                    defRow["NSTZJE"] = "";
                    ds4.Rows.Add(defRow);
                }
                // h4 is the line after the last section 4 detail. Traced through: 3, 0, 1 and 2
                // rows in sections 1 to 4 give details 2–4, placeholder 6, detail 8 and details
                // 10–11. The subtotal lines are 1, 5, 7 and 9, and h4 = 12.
                int h4 = h3 + mxcia.Count + 1;
                if (mxcia.Count == 0)
                {
                    h4 = h3 + 2;
                }

                // Every section 5 row gets the same line number, h4. Unlike sections 1 to 4,
                // section 5 gets no placeholder, so ds5 stays empty when its grid has no live
                // rows.
                for (int i = 0; i < mxxja.Count; i++)
                {
                    DataRow defRow = ds5.NewRow();
                    defRow["HC"] = h4;
                    defRow["XM"] = mxxja[i].XM;
                    defRow["ZZJE"] = mxxja[i].ZZJE;
                    defRow["CZSR"] = mxxja[i].CZSR;
                    defRow["PCSR"] = mxxja[i].PCSR;
                    defRow["JSJC"] = mxxja[i].JSJC;
                    defRow["SSJE"] = mxxja[i].SSJE;
                    defRow["NSTZJE"] = mxxja[i].NSTZJE;
                    ds5.Rows.Add(defRow);

                }
                // Subtotals are taken from each grid's footer cells, columns "2" to "7", and are
                // not summed from the filtered lists above. Each section's HC is its subtotal
                // line: 1, h1, h2 and h3. Section 5 has no subtotal here.
                DataRow defRow_5 = ds6.NewRow();
                defRow_5["XM_1_HC"] = "1";//该表只有一行
                defRow_5["XM_1_ZZJE"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("2", "0", true).ToString();
                defRow_5["XM_1_CZSR"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("3", "0", true).ToString(); ;
                defRow_5["XM_1_PCSR"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("4", "0", true).ToString(); ;
                defRow_5["XM_1_JSJC"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("5", "0", true).ToString(); ;
                defRow_5["XM_1_SSJE"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("6", "0", true).ToString(); ;
                defRow_5["XM_1_NSTZJE"] = rdgM_SB_SDSNBA105091MX1.GetFooterCellValue("7", "0", true).ToString(); ;

                defRow_5["XM_2_HC"] = h1;
                defRow_5["XM_2_ZZJE"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("2", "0", true).ToString(); ;
                defRow_5["XM_2_CZSR"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("3", "0", true).ToString(); ;
                defRow_5["XM_2_PCSR"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("4", "0", true).ToString(); ;
                defRow_5["XM_2_JSJC"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("5", "0", true).ToString(); ;
                defRow_5["XM_2_SSJE"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("6", "0", true).ToString(); ;
                defRow_5["XM_2_NSTZJE"] = rdgM_SB_SDSNBA105091MX2.GetFooterCellValue("7", "0", true).ToString(); ;

                defRow_5["XM_3_HC"] = h2;
                defRow_5["XM_3_ZZJE"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("2", "0", true).ToString(); ;
                defRow_5["XM_3_CZSR"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("3", "0", true).ToString(); ;
                defRow_5["XM_3_PCSR"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("4", "0", true).ToString(); ;
                defRow_5["XM_3_JSJC"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("5", "0", true).ToString(); ;
                defRow_5["XM_3_SSJE"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("6", "0", true).ToString(); ;
                defRow_5["XM_3_NSTZJE"] = rdgM_SB_SDSNBA105091MX3.GetFooterCellValue("7", "0", true).ToString(); ;

                defRow_5["XM_4_HC"] = h3;
                defRow_5["XM_4_ZZJE"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("2", "0", true).ToString(); ;
                defRow_5["XM_4_CZSR"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("3", "0", true).ToString(); ;
                defRow_5["XM_4_PCSR"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("4", "0", true).ToString(); ;
                defRow_5["XM_4_JSJC"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("5", "0", true).ToString(); ;
                defRow_5["XM_4_SSJE"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("6", "0", true).ToString(); ;
                defRow_5["XM_4_NSTZJE"] = rdgM_SB_SDSNBA105091MX4.GetFooterCellValue("7", "0", true).ToString(); ;

                ds6.Rows.Add(defRow_5);
                #endregion


                // Each table goes into its own new DataSet. The Tables[0] read below is the same
                // table object that was just added.
                DataSet myDS1 = new DataSet();
                DataSet myDS2 = new DataSet();
                DataSet myDS3 = new DataSet();
                DataSet myDS4 = new DataSet();
                DataSet myDS5 = new DataSet();
                DataSet myDS6 = new DataSet();

                myDS1.Tables.Add(ds1);
                myDS2.Tables.Add(ds2);
                myDS3.Tables.Add(ds3);
                myDS4.Tables.Add(ds4);
                myDS5.Tables.Add(ds5);
                myDS6.Tables.Add(ds6);

                //传递数据至打印
                parameterList.Add(new CellEntity() {CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A105091MX1DataTable" });
                // Every table is handed on under a ParameterName that matches its typed table's
                // name, in section order, with the subtotal table last.
                parameterList.Add(new CellEntity() {CellDataType = DataType.String, CellValue = myDS2.Tables[0], ParameterName = "A105091MX2DataTable" });
                parameterList.Add(new CellEntity() {CellDataType = DataType.String, CellValue = myDS3.Tables[0], ParameterName = "A105091MX3DataTable" });
                parameterList.Add(new CellEntity() {CellDataType = DataType.String, CellValue = myDS4.Tables[0], ParameterName = "A105091MX4DataTable" });
                parameterList.Add(new CellEntity() {CellDataType = DataType.String, CellValue = myDS5.Tables[0], ParameterName = "A105091MX5DataTable" });
                parameterList.Add(new CellEntity() {CellDataType = DataType.String, CellValue = myDS6.Tables[0], ParameterName = "A105091_XJDataTable" });

                // The path is built from the application base directory, so the report file has to
                // be present under PrintWindow\SDSNBRdlc\AnnualIncomeTax next to the running
                // program.
                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105091.rdlc";
                AddRdlcToMemoryStream(rdlcFile);
                // Dictionary.Add throws ArgumentException if "A105091" is already a key, so this
                // method can be run only once per dictionary. The caller's dictionary is changed
                // in place, and the same instance is returned.
                listReport.Add("A105091", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A105091" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得A105100表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105100(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> parameterList = new List<CellEntity>();
                // Rows come straight from secondReportGrid with no filter on entity state, unlike
                // A105091. XM must not be null, because IndexOf is called on it directly.
                List<M_SB_SDSNBA105100Entity> mxA = secondReportGrid.DataSource;

                dsAnnualIncomeTax.A105100DataTableDataTable ds = new dsAnnualIncomeTax.A105100DataTableDataTable();
                #region   用表格中的数据填充dataset
                for (int i = 0; i < mxA.Count; i++)
                {
                    string originalXM = mxA[i].XM;
                    // The longer space run is tested first, and the else-if means a name that
                    // contains it gets only that replacement. Replace rewrites every matching run
                    // in XM, not only the leading one.
                    if (mxA[i].XM.IndexOf("                ") >= 0)
                    {
                        // The entity in the grid gets its original text back once the row is
                        // filled, so calling this again gives the same output.
                        mxA[i].XM = mxA[i].XM.Replace("                ", "          ");
                    }
                    else if (mxA[i].XM.IndexOf("       ") >= 0)
                    {
                        mxA[i].XM = mxA[i].XM.Replace("       ", "    ");
                    }
                    DataRow defRow = ds.NewRow();
                    // HC is copied from the entity as it stands. It is not renumbered as in
                    // A105091.
                    defRow["HC"] = mxA[i].HC;
                    defRow["XM"] = mxA[i].XM;
                    mxA[i].XM = originalXM;
                    defRow["ZZJEYBXSWCL"] = mxA[i].ZZJEYBXSWCL;
                    defRow["SSJEYBXSWCL"] = mxA[i].SSJEYBXSWCL;
                    defRow["NSTZJEYBXSWCL"] = mxA[i].NSTZJEYBXSWCL;
                    defRow["ZZJETSXSWCL"] = mxA[i].ZZJETSXSWCL;
                    defRow["SSJETSXSWCL"] = mxA[i].SSJETSXSWCL;
                    defRow["NSTZJETSXSWCL"] = mxA[i].NSTZJETSXSWCL;
                    defRow["NSTZJE"] = mxA[i].NSTZJE;
                    ds.Rows.Add(defRow);
                }
                #endregion

                DataSet myDS1 = new DataSet();
                myDS1.Tables.Add(ds);

                //传递数据至打印
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A105100DataTable" });

                // The report file is resolved the same way as for A105091, and the dictionary key
                // "A105100" must not already be present.
                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105100.rdlc";
                AddRdlcToMemoryStream(rdlcFile);
                listReport.Add("A105100", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A105100" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得A105110表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105110(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> parameterList = new List<CellEntity>();
                // As in A105100, rows are read unfiltered from the grid, and XM must not be null.
                List<M_SB_SDSNBA105110Entity> mxA = rdgM_SB_SDSNBA105110.DataSource;

                dsAnnualIncomeTax.A105110DataTableDataTable ds = new dsAnnualIncomeTax.A105110DataTableDataTable();
                #region   用表格中的数据填充dataset
                for (int i = 0; i < mxA.Count; i++)
                {
                    string originalXM = mxA[i].XM;
                    // There are four indent widths, tested from longest to shortest. Only the
                    // first match is applied, so each name is shortened by a single rule. A name
                    // with none of these runs prints unchanged.
                    if (mxA[i].XM.IndexOf("                ") >= 0)
                    {
                        // As in A105100, the grid's own entity gets its original text back.
                        mxA[i].XM = mxA[i].XM.Replace("                ", "          ");
                    }
                    else if (mxA[i].XM.IndexOf("             ") >= 0)
                    {
                        mxA[i].XM = mxA[i].XM.Replace("             ", "       ");
                    }
                    else if (mxA[i].XM.IndexOf("       ") >= 0)
                    {
                        mxA[i].XM = mxA[i].XM.Replace("       ", "    ");
                    }
                    else if (mxA[i].XM.IndexOf("     ") >= 0)
                    {
                        mxA[i].XM = mxA[i].XM.Replace("     ", "   ");
                    }
                    DataRow defRow = ds.NewRow();
                    defRow["HC"] = mxA[i].HC;
                    defRow["XM"] = mxA[i].XM;
                    mxA[i].XM = originalXM;
                    // This form carries a single amount column, JE, beside the line number and the
                    // item text.
                    defRow["JE"] = mxA[i].JE;
                    ds.Rows.Add(defRow);
                }
                #endregion

                DataSet myDS1 = new DataSet();
                myDS1.Tables.Add(ds);

                //传递数据至打印
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A105110DataTable" });

                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105110.rdlc";
                AddRdlcToMemoryStream(rdlcFile);
                // Adding "A105110" a second time to the same dictionary throws ArgumentException.
                listReport.Add("A105110", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A105110" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得A105120表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105120(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> parameterList = new List<CellEntity>();
                // Rows are taken unfiltered from rdgM_SB_SDSNBA105120, and XM must not be null.
                List<M_SB_SDSNBA105120Entity> mxA = rdgM_SB_SDSNBA105120.DataSource;

                dsAnnualIncomeTax.A105120DataTableDataTable ds = new dsAnnualIncomeTax.A105120DataTableDataTable();
                #region   用表格中的数据填充dataset
                for (int i = 0; i < mxA.Count; i++)
                {
                    string originalXM = mxA[i].XM;
                    // Three widths are tested, longest first, and only the first width that
                    // matches is rewritten. The later assignment from originalXM puts the grid's
                    // text back after the row has taken the shortened copy.
                    if (mxA[i].XM.IndexOf("                         ") >= 0)
                    {
                        mxA[i].XM = mxA[i].XM.Replace("                         ", "              ");
                    }
                    else if (mxA[i].XM.IndexOf("               ") >= 0)
                    {
                        mxA[i].XM = mxA[i].XM.Replace("               ", "        ");
                    }
                    else if (mxA[i].XM.IndexOf("     ") >= 0)
                    {
                        mxA[i].XM = mxA[i].XM.Replace("     ", "   ");
                    }
                    DataRow defRow = ds.NewRow();
                    defRow["HC"] = mxA[i].HC;
                    defRow["XM"] = mxA[i].XM;
                    mxA[i].XM = originalXM;
                    // ZZJE, SSJE and NSTZJE are copied as they are, with no conversion or
                    // totalling.
                    defRow["ZZJE"] = mxA[i].ZZJE;
                    defRow["SSJE"] = mxA[i].SSJE;
                    defRow["NSTZJE"] = mxA[i].NSTZJE;
                    ds.Rows.Add(defRow);
                }
                #endregion

                DataSet myDS1 = new DataSet();
                myDS1.Tables.Add(ds);

                //传递数据至打印
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A105120DataTable" });

                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105120.rdlc";
                AddRdlcToMemoryStream(rdlcFile);
                // The key "A105120" must be new to listReport, or Dictionary.Add throws.
                listReport.Add("A105120", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A105120" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得A106000表单数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA106000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> parameterList = new List<CellEntity>();
                // The list needs at least seven rows. Indexes 0 to 5 are printed as detail rows
                // and index 6 as the total line. Fewer rows throw ArgumentOutOfRangeException from
                // the list indexer, and rows past index 6 are not printed.
                List<M_SB_SDSNBA106000Entity> mxA = rdgM_SB_SDSNBA106000.DataSource;

                dsAnnualIncomeTax.A106000DataTableDataTable ds = new dsAnnualIncomeTax.A106000DataTableDataTable();
                dsAnnualIncomeTax.A106000HJDataTableDataTable dsHJ = new dsAnnualIncomeTax.A106000HJDataTableDataTable();
                #region   用表格中的数据填充dataset
                // The count of six is fixed, not taken from mxA.Count.
                for (int i = 0; i < 6; i++)
                {
                    DataRow defRow = ds.NewRow();
                    defRow["HC"] = mxA[i].HC;
                    defRow["XM"] = mxA[i].XM;
                    defRow["ND"] = mxA[i].ND;
                    defRow["NSTZHSD"] = mxA[i].NSTZHSD;
                    defRow["HBFLZRKMBDKSE"] = mxA[i].HBFLZRKMBDKSE;
                    defRow["DNKMBDKSE"] = mxA[i].DNKMBDKSE;
                    defRow["QSIND"] = mxA[i].QSIND;
                    defRow["QSANND"] = mxA[i].QSANND;
                    defRow["QERND"] = mxA[i].QERND;
                    defRow["QYIND"] = mxA[i].QYIND;
                    defRow["HJ"] = mxA[i].HJ;
                    defRow["BNSJMBDYQNDKSE"] = mxA[i].BNSJMBDYQNDKSE;
                    defRow["KJZYHNDMBDKSE"] = mxA[i].KJZYHNDMBDKSE;
                    ds.Rows.Add(defRow);

                }
                // Row 6 supplies only HC and XM to the total table. Its amount is recomputed below
                // instead of being copied.
                DataRow defRow1 = dsHJ.NewRow();
                defRow1["BYHC"] = mxA[6].HC;
                defRow1["BYXM"] = mxA[6].XM;
                double total = 0.00;
                // The loop starts at 1, so row 0's KJZYHNDMBDKSE is left out of BYHJ. For example,
                // rows 1 to 5 holding "100", "", "50.5", "0" and "" give a total of 150.5.
                for (int i = 1; i < 6; i++)
                {
                    double temp = 0.00;
                    string test = mxA[i].KJZYHNDMBDKSE;
                    if (test != "")
                    {
                        temp = Convert.ToDouble( test);
                        total = total + temp;
                    }
                   
                }
                // BYHJ is stored as a double, while the detail amounts are copied as the entity
                // holds them.
                defRow1["BYHJ"] = total;
                dsHJ.Rows.Add(defRow1);
                #endregion

                DataSet myDS1 = new DataSet();
                DataSet myDS2 = new DataSet();
                
                myDS1.Tables.Add(ds);
                myDS2.Tables.Add(dsHJ);
                //传递数据至打印
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS1.Tables[0], ParameterName = "A106000DataTable" });
                // The report gets two tables: the six detail rows and the one-row total.
                parameterList.Add(new CellEntity() { CellDataType = DataType.String, CellValue = myDS2.Tables[0], ParameterName = "A106000HJDataTable" });

                string rdlcFile = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A106000.rdlc";
                AddRdlcToMemoryStream(rdlcFile);
                // "A106000" is added to the caller's dictionary, which throws ArgumentException if
                // the key is already there.
                listReport.Add("A106000", new PrintPreviewEntity() { ReportPath = rdlcFile, CellEntities = parameterList, ReportName = "A106000" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
    }
}
