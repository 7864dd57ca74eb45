/*
 * Builds print-preview entries for the annual income tax schedules A105010 through A105081, with
 * one private method per schedule. Each method reads the items bound to its schedule's grid and
 * copies chosen fields, by column name, into a new typed DataTable. It wraps that table in a
 * CellEntity named after the schedule and calls AddRdlcToMemoryStream with the schedule's .rdlc
 * path under the application base directory. It then adds a PrintPreviewEntity to the caller's
 * dictionary under the schedule code and returns that same dictionary instance. Each schedule code
 * can be added only once per dictionary, because Dictionary.Add throws on a duplicate key.
 */
using Mibeto.KJPT.Client.Commons;
using static Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class AnnualIncomeTaxShowWindow:BaseWindow
    {
        /// <summary>
        /// A105010: copies HC, XM, SSJE and NSTZJE from each grid item into one table row per item,
        /// keeping the grid's order.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();               
                // DataSource is read with no filter, so every item becomes a row. An empty source
                // yields an empty table, and the entry is still added to the dictionary.
                var data = mdgM_SB_SDSNBA105010.DataSource;
                var dataTable = new A105010DataTableDataTable();                
                for (int i = 0; i < data.Count; i++)
                {                    
                    // NewRow gives a detached row with the typed table's schema, and the row joins
                    // the table only at Rows.Add. Naming a column the table lacks makes the
                    // indexer throw ArgumentException.
                    DataRow row = dataTable.NewRow();                    
                    row["HC"] = data[i].HC;
                    // XM passes through Replace, defined elsewhere in this partial class, on its
                    // way into the row. The grid item's own XM is not reassigned.
                    row["XM"] = Replace(data[i].XM);
                    row["SSJE"] =data[i].SSJE;
                    row["NSTZJE"] = data[i].NSTZJE;
                    dataTable.Rows.Add(row);                    
                }
                var set = new DataSet();
                set.Tables.Add(dataTable);               
                // set.Tables[0] is the same dataTable instance added just above. The parameter
                // name follows the pattern of schedule code plus "DataTable".
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105010DataTable" });
                // The path is plain string concatenation onto the application base directory,
                // using backslash separators, and ends in Rp_ plus the schedule code plus .rdlc.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105010.rdlc";
                // This runs before the dictionary entry is added, so if it throws, listReport is
                // left unchanged. If the Add below throws on a duplicate key, this call has
                // already taken effect.
                AddRdlcToMemoryStream(reportPath);
                // Dictionary.Add throws ArgumentException if "A105010" is already a key, so
                // filling this schedule twice into one dictionary fails. The key and ReportName
                // are the same code.
                listReport.Add("A105010", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105010" });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, including one from AddRdlcToMemoryStream or the
                // dictionary Add, reaches the caller, and no entry is added for this schedule.
                throw ex;
            }
        }
        /// <summary>
        /// A105020: same flow as A105010, with the HTJE, ZZJEBN, ZZJELJ, SSJEBN, SSJELJ and NSTZJE
        /// columns.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();
                var data = mdgM_SB_SDSNBA105020.DataSource;
                var dataTable = new A105020DataTableDataTable();
                for (int i = 0; i < data.Count; i++)
                {
                    DataRow row = dataTable.NewRow();
                    row["HC"] = data[i].HC;
                     // As in A105010, XM goes through Replace, while the other fields are copied
                     // unchanged.
                     row["XM"] = Replace(data[i].XM);
                    row["HTJE"] = data[i].HTJE;
                    row["ZZJEBN"] = data[i].ZZJEBN;
                    row["ZZJELJ"] = data[i].ZZJELJ;
                    row["SSJEBN"] = data[i].SSJEBN;
                    row["SSJELJ"] = data[i].SSJELJ;
                    row["NSTZJE"] = data[i].NSTZJE;
                    dataTable.Rows.Add(row);

                }
                var set = new DataSet();
                set.Tables.Add(dataTable);
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105020DataTable" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105020.rdlc";
                AddRdlcToMemoryStream(reportPath);
                // The same duplicate-key rule applies here, with the key "A105020".
                listReport.Add("A105020", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105020" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A105030: same flow, but XM is copied exactly as stored, without Replace, so any leading
        /// spaces in it reach the report unchanged.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105030(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();
                var data = mdgM_SB_SDSNBA105030.DataSource;              
                var dataTable = new A105030DataTableDataTable();                
                for (int i = 0; i < data.Count; i++)
                {                    
                    DataRow row = dataTable.NewRow();
                    row["HC"] = data[i].HC;
                    row["XM"] = data[i].XM;
                    row["ZZJE"] = data[i].ZZJE;
                    row["SSJE"] = data[i].SSJE;
                    row["NSTZJECYSY"] = data[i].NSTZJECYSY;
                    row["KJQRDCZSR"] = data[i].KJQRDCZSR;
                    row["SSJSDCZSR"] = data[i].SSJSDCZSR;
                    row["CZTZDZMJZ"] = data[i].CZTZDZMJZ;
                    row["CZTZDJSJC"] = data[i].CZTZDJSJC;
                    row["KJQRDCZSDFSS"] = data[i].KJQRDCZSDFSS;
                    row["SSJSDCZSD"] = data[i].SSJSDCZSD;
                    row["NSTZJECZSY"] = data[i].NSTZJECZSY;
                    row["NSTZJE"] = data[i].NSTZJE;
                    dataTable.Rows.Add(row);

                }
                var set = new DataSet();
                set.Tables.Add(dataTable);
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105030DataTable" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105030.rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("A105030", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105030" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A105040: same flow, with one row's label overridden after copying.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105040(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();
                var data = mdgM_SB_SDSNBA105040.DataSource;
                var dataTable = new A105040DataTableDataTable();                
                for (int i = 0; i < data.Count; i++)
                {                    
                    DataRow row = dataTable.NewRow();
                    row["HC"] = data[i].HC;
                    // XM is copied without Replace, and row seven's value is overwritten further
                    // down.
                    row["XM"] = data[i].XM;
                    row["QDND"] = data[i].QDND;
                    row["CZXZJ"] = data[i].CZXZJ;
                    row["JE"] = data[i].JE;
                    row["JRBNSYDJE"] = data[i].JRBNSYDJE;
                    row["QWUND"] = data[i].QWUND;
                    row["QSIND"] = data[i].QSIND;
                    row["QSANND"] = data[i].QSANND;
                    row["QERND"] = data[i].QERND;
                    row["QYIND"] = data[i].QYIND;
                    row["ZCJE"] = data[i].ZCJE;
                    row["FYHZCJE"] = data[i].FYHZCJE;
                    row["JYJE"] = data[i].JYJE;
                    row["SJCZJE"] = data[i].SJCZJE;
                    row["YJRBNYNSJE"] = data[i].YJRBNYNSJE;
                    // Index 6 is the seventh grid item. Its XM is replaced after being copied, so
                    // whatever the grid holds there is never printed; the new label reads as a
                    // total of items 1 to 6. With fewer than seven items no row is relabelled, and
                    // with more only the seventh is.
                    if (i == 6)
                    {
                        row["XM"] = "合计(1+2+3+4+5+6)";
                    }
                    dataTable.Rows.Add(row);

                }
                var set = new DataSet();
                set.Tables.Add(dataTable);
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105040DataTable" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105040.rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("A105040", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105040" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A105050: same flow, with runs of spaces inside XM shortened for the printed row only.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105050(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();
                var data = mdgM_SB_SDSNBA105050.DataSource;
                var dataTable = new A105050DataTableDataTable();                
                for (int i = 0; i < data.Count; i++)
                {
                    // The original text is saved so the bound grid item can be restored once the
                    // adjusted text has been copied into the row.
                    string originalXM = data[i].XM;
                    #region 调整长度
                    // Only the first matching branch runs. If XM holds the long run of spaces,
                    // every occurrence of it is replaced by a shorter run. Since the long run
                    // contains the short one, the else branch runs only when no long run exists,
                    // and it then shortens the short runs. A null XM throws NullReferenceException
                    // here.
                    if (data[i].XM.IndexOf("                 ") >= 0)
                    {
                        data[i].XM = data[i].XM.Replace("                 ", "          ");
                    }
                    else if (data[i].XM.IndexOf("       ") >= 0)
                    {
                        data[i].XM = data[i].XM.Replace("       ", "    ");
                    }
                    #endregion  
                    DataRow row = dataTable.NewRow();
                    row["HC"] = data[i].HC;
                    row["XM"] = data[i].XM;
                    // The original is written back after the row has its copy, so the shortened
                    // text exists only in the printed table. Moving this line above the XM
                    // assignment would print the unadjusted text.
                    data[i].XM = originalXM;
                    row["ZZJE"] = data[i].ZZJE;
                    row["SSGDKCL"] = data[i].SSGDKCL;
                    row["YQNDZKCE"] = data[i].YQNDZKCE;
                    row["SSJE"] = data[i].SSJE;
                    row["NSTZJE"] = data[i].NSTZJE;
                    row["LJJZYHNDKCE"] = data[i].LJJZYHNDKCE;
                    dataTable.Rows.Add(row);

                }
                var set = new DataSet();
                set.Tables.Add(dataTable);
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105050DataTable" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105050.rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("A105050", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105050" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A105060: same flow with only HC, XM through Replace, and JE.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105060(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();
                var data = mdgM_SB_SDSNBA105060.DataSource;
                var dataTable = new A105060DataTableDataTable();               
                for (int i = 0; i < data.Count; i++)
                {                    
                    DataRow row = dataTable.NewRow();
                    row["HC"] = data[i].HC;
                    row["XM"] = Replace(data[i].XM);                   
                    row["JE"] = data[i].JE;                    
                    dataTable.Rows.Add(row);
                }
                var set = new DataSet();
                set.Tables.Add(dataTable);
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105060DataTable" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105060.rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("A105060", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105060" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A105070: fills a main table and a separate detail table, each handed over as its own
        /// CellEntity.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105070(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();
                // Items whose BES is Deleted are dropped and the rest are copied into a new list,
                // so data.Count counts only the remaining items. The detail source on the next
                // line is not filtered.
                var data = mdgM_SB_SDSNBA105070.DataSource.Where(p=>p.BES!= BaseEntity.BaseEntityState.Deleted).ToList();
                var data2 = mdgM_SB_SDSNBA105070MX.DataSource;
                var dataTable = new A105070DataTableDataTable();
                var dataTable2 = new A105070MXDataTableDataTable();
                // With no remaining items, one row of empty strings is added, so the main table
                // holds a single blank row rather than none.
                if (data.Count == 0)
                {
                    DataRow row2 = dataTable.NewRow();
                    row2["HC"] ="";
                    row2["SZDWMC"] = "";
                    row2["ZZJEGYXJZ"] = "";
                    row2["ASSGDDKCXE"] = "";
                    row2["SSJE"] = "";
                    row2["NSTZJEGYXJZ"] = "";
                    row2["ZZJEFGYXJZ"] = "";                    
                    row2["NSTZJE"] = "";
                    dataTable.Rows.Add(row2);
                }
                for (int i = 0; i < data.Count; i++)
                {
                    DataRow row = dataTable.NewRow();
                    // HC is numbered from the position in the filtered list, not taken from the
                    // item. Three remaining items get HC 1, 2 and 3.
                    row["HC"] =i+1;
                    row["SZDWMC"] = data[i].SZDWMC;
                    row["ZZJEGYXJZ"] = data[i].ZZJEGYXJZ;
                    row["ASSGDDKCXE"] = data[i].ASSGDDKCXE;
                    row["SSJE"] = data[i].SSJE;
                    row["NSTZJEGYXJZ"] = data[i].NSTZJEGYXJZ;
                    row["ZZJEFGYXJZ"] = data[i].ZZJEFGYXJZ;
                    row["NSTZJE"] = data[i].NSTZJE;
                    dataTable.Rows.Add(row);

                }
                for (int i = 0; i < data2.Count; i++)
                {
                    DataRow row = dataTable2.NewRow();
                    // Every detail row gets the same HC, one past the main item count. With three
                    // main items each detail row gets 4; with none, each gets 1 even though the
                    // blank row exists.
                    row["HC"] = data.Count + 1;
                    row["SZDWMC"] =data2[i].SZDWMC;
                    row["ZZJEGYXJZ"] = data2[i].ZZJEGYXJZ;
                    row["ASSGDDKCXE"] = data2[i].ASSGDDKCXE;
                    row["SSJE"] = data2[i].SSJE;
                    row["NSTZJEGYXJZ"] = data2[i].NSTZJEGYXJZ;
                    row["ZZJEFGYXJZ"] = data2[i].ZZJEFGYXJZ;
                    row["NSTZJE"] = data2[i].NSTZJE;
                    dataTable2.Rows.Add(row);
                }
                // Each table goes into its own DataSet. Both entities go into one list, main table
                // first, then the detail table.
                var set = new DataSet();
                var set2 = new DataSet();
                set.Tables.Add(dataTable);
                set2.Tables.Add(dataTable2);
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105070DataTable" });
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set2.Tables[0], ParameterName = "A105070MXDataTable" });
                // Only one report path is used; both tables are passed to that single
                // Rp_A105070.rdlc entry.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105070.rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("A105070", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105070" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A105080: same flow, with XM through Replace and TZYY copied among the amount columns.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105080(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();
                var data = mdgM_SB_SDSNBA105080.DataSource;
                var dataTable = new A105080DataTableDataTable();                
                for (int i = 0; i < data.Count; i++)
                {                    
                    DataRow row = dataTable.NewRow();
                    row["HC"] = data[i].HC;
                    row["XM"] = Replace(data[i].XM);
                    row["ZCZZJE"] = data[i].ZCZZJE;
                    row["BNZJTXE"] = data[i].BNZJTXE;
                    row["LJZJTXEZZJE"] = data[i].LJZJTXEZZJE;
                    row["ZCJSJC"] = data[i].ZCJSJC;
                    row["ZJTXE"] = data[i].ZJTXE;
                    row["BNJSZJE"] = data[i].BNJSZJE;
                    row["GDZCJSZJE"] = data[i].GDZCJSZJE;
                    row["LJZJTXESSJE"] = data[i].LJZJTXESSJE;
                    row["JE"] = data[i].JE;
                    row["TZYY"] = data[i].TZYY;
                    dataTable.Rows.Add(row);

                }
                var set = new DataSet();
                set.Tables.Add(dataTable);
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105080DataTable" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105080.rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("A105080", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105080" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A105081: same flow, with XM passed through CompactIndentSpacesB instead of Replace.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA105081(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                var entities = new List<CellEntity>();
                var data = mdgM_SB_SDSNBA105081.DataSource;
                var dataTable = new A105081DataTableDataTable();
                for (int i = 0; i < data.Count; i++)
                {
                    // This uses a different compaction than the other schedules, so its result
                    // should not be assumed to match Replace.
                    DataRow row = dataTable.NewRow();
                    row["HC"] = data[i].HC;
                    row["XM"] = CompactIndentSpacesB(data[i].XM);                                       
                    // Each remaining column takes the item property of the same name, so every one
                    // of these names must exist in A105081DataTableDataTable. The GJ group has
                    // four time columns, split into ZCSJ and JSSJ, where the other groups have
                    // BJSJ and LJSJ.
                    row["FWJZWYZ"] = data[i].FWJZWYZ;
                    row["FWJZWBJSJ"] = data[i].FWJZWBJSJ;
                    row["FWJZWLJSJ"] = data[i].FWJZWLJSJ;
                    row["FJHCLCJQJXHJTSCSBYZ"] = data[i].FJHCLCJQJXHJTSCSBYZ;
                    row["FJHCLCJQJXHJTSCSBBJSJ"] = data[i].FJHCLCJQJXHJTSCSBBJSJ;
                    row["FJHCLCJQJXHJTSCSBLJSJ"] = data[i].FJHCLCJQJXHJTSCSBLJSJ;
                    row["YSCJYHDYGDQJGJGJYZ"] = data[i].YSCJYHDYGDQJGJGJYZ;
                    row["YSCJYHDYGDQJGJGJBJSJ"] = data[i].YSCJYHDYGDQJGJGJBJSJ;
                    row["YSCJYHDYGDQJGJGJLJSJ"] = data[i].YSCJYHDYGDQJGJGJLJSJ;
                    row["FJHCLCYWDYSGJYZ"] = data[i].FJHCLCYWDYSGJYZ;
                    row["FJHCLCYWDYSGJBJSJ"] = data[i].FJHCLCYWDYSGJBJSJ;
                    row["FJHCLCYWDYSGJLJSJ"] = data[i].FJHCLCYWDYSGJLJSJ;
                    row["DZSBYZ"] = data[i].DZSBYZ;
                    row["DZSBBJSJ"] = data[i].DZSBBJSJ;
                    row["DZSBLJSJ"] = data[i].DZSBLJSJ;
                    row["GJYZ"] = data[i].GJYZ;
                    row["GJBJSJZCSJ"] = data[i].GJBJSJZCSJ;
                    row["GJBJSJJSSJ"] = data[i].GJBJSJJSSJ;
                    row["GJLJSJZCSJ"] = data[i].GJLJSJZCSJ;
                    row["GJLJSJJSSJ"] = data[i].GJLJSJJSSJ;
                    dataTable.Rows.Add(row);

                }
                var set = new DataSet();
                set.Tables.Add(dataTable);
                entities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = set.Tables[0], ParameterName = "A105081DataTable" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A105081.rdlc";
                AddRdlcToMemoryStream(reportPath);
                // The same duplicate-key rule applies here, with the key "A105081", and the same
                // ordering relative to AddRdlcToMemoryStream.
                listReport.Add("A105081", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = entities, ReportName = "A105081" });
                return listReport;
            }
            catch (Exception ex)
            {
                // As in the other methods, any failure reaches the caller, and no entry is added
                // for this schedule.
                throw ex;
            }
        }
    }
}
