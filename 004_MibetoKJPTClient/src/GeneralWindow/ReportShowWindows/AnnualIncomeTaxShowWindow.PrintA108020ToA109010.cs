/*
 * Builds print-preview data for four annual income tax report sheets, A108020, A108030, A109000
 * and A109010, from the grids of this window. Each method copies grid entities into a typed table
 * from dsAnnualIncomeTax, puts each table in its own DataSet, wraps it in a CellEntity with a
 * parameter name, and adds a PrintPreviewEntity under the report code to the caller's dictionary.
 * Each method returns that same dictionary, so calls can be chained. Totals are taken from the
 * grids' footer cells rather than summed here. Because Dictionary.Add rejects an existing key,
 * each method can add its report only once per dictionary.
 */
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    public partial class AnnualIncomeTaxShowWindow
    {
        /// <summary>
        /// A108020关联企业利息费用支出明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Collects the tables handed to the report; this sheet uses only one.
                List<CellEntity> lstCell = new List<CellEntity>();

                // Entities marked Delete are left out, so rows pending deletion in the grid are
                // not printed; ToList takes a snapshot so later grid edits do not change the loop
                // count.
                List<M_SB_SDSNBA108020Entity> tableM_SB_SDSNBA108020 = mdgM_SB_SDSNBA108020.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                dsAnnualIncomeTax.A108020DataTableDataTable tableA108020 = new dsAnnualIncomeTax.A108020DataTableDataTable();

                // The loop runs one more time than there are entities, and the extra pass writes
                // the total row. With 3 live entities, k is 0 to 2 for detail rows and k = 3 gives
                // the total row; with none, only the total row is produced.
                for (int k = 0; k < tableM_SB_SDSNBA108020.Count + 1; k++)
                {
                    DataRow dr = tableA108020.NewRow();

                    // Indexes below Count are detail rows; the single index equal to Count is the
                    // total row.
                    if (k < tableM_SB_SDSNBA108020.Count)
                    {
                        // Row numbers follow position in the filtered list, not any stored number.
                        // If 1 of 4 entities is marked Delete, the rows are numbered 1 to 3 with
                        // no gap, and the total row is 4.
                        dr["HC"] = k + 1;
                        dr["GJDQ"] = tableM_SB_SDSNBA108020[k].GJDQ;
                        dr["YQNDJZSWMBDFSJKSE"] = tableM_SB_SDSNBA108020[k].YQNDJZSWMBDFSJKSE;
                        dr["BNFSDFSJKSE"] = tableM_SB_SDSNBA108020[k].BNFSDFSJKSE;
                        dr["BNMBDYQNDFSJKSE"] = tableM_SB_SDSNBA108020[k].BNMBDYQNDFSJKSE;
                        dr["JZYHNDMBDFSJKSE"] = tableM_SB_SDSNBA108020[k].JZYHNDMBDFSJKSE;
                        dr["YQNDQWUN"] = tableM_SB_SDSNBA108020[k].YQNDQWUN;
                        dr["YQNDQSIN"] = tableM_SB_SDSNBA108020[k].YQNDQSIN;
                        dr["YQNDQSANN"] = tableM_SB_SDSNBA108020[k].YQNDQSANN;
                        dr["YQNDQERN"] = tableM_SB_SDSNBA108020[k].YQNDQERN;
                        dr["YQNDQYIN"] = tableM_SB_SDSNBA108020[k].YQNDQYIN;
                        dr["YQNDXJ"] = tableM_SB_SDSNBA108020[k].YQNDXJ;
                        dr["BNFSDSJKSE"] = tableM_SB_SDSNBA108020[k].BNFSDSJKSE;
                        dr["BNMBDYQNDSJKSE"] = tableM_SB_SDSNBA108020[k].BNMBDYQNDSJKSE;
                        dr["JZYHNDQSIN"] = tableM_SB_SDSNBA108020[k].JZYHNDQSIN;
                        dr["JZYHNDQSANN"] = tableM_SB_SDSNBA108020[k].JZYHNDQSANN;
                        dr["JZYHNDQERN"] = tableM_SB_SDSNBA108020[k].JZYHNDQERN;
                        dr["JZYHNDQYIN"] = tableM_SB_SDSNBA108020[k].JZYHNDQYIN;
                        dr["JZYHNDBN"] = tableM_SB_SDSNBA108020[k].JZYHNDBN;
                        dr["JZYHNDXJ"] = tableM_SB_SDSNBA108020[k].JZYHNDXJ;
                    }
                    else
                    {
                        // The total row continues the numbering, so its HC is always one more than
                        // the number of detail rows.
                        dr["HC"] = k + 1;
                        // The total row puts its caption in the GJDQ column, where detail rows
                        // hold their own GJDQ value.
                        dr["GJDQ"] = "合计";
                        // Footer columns "2" to "19" line up with the amount fields in the same
                        // order as the detail rows. If a grid column is added or moved, these
                        // indexes must move with it, or totals land under the wrong heading.
                        dr["YQNDJZSWMBDFSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("2", "0", true).ToString();
                        dr["BNFSDFSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("3", "0", true).ToString();
                        dr["BNMBDYQNDFSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("4", "0", true).ToString();
                        dr["JZYHNDMBDFSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("5", "0", true).ToString();
                        dr["YQNDQWUN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("6", "0", true).ToString();
                        dr["YQNDQSIN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("7", "0", true).ToString();
                        dr["YQNDQSANN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("8", "0", true).ToString();
                        dr["YQNDQERN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("9", "0", true).ToString();
                        dr["YQNDQYIN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("10", "0", true).ToString();
                        dr["YQNDXJ"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("11", "0", true).ToString();
                        dr["BNFSDSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("12", "0", true).ToString();
                        dr["BNMBDYQNDSJKSE"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("13", "0", true).ToString();
                        dr["JZYHNDQSIN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("14", "0", true).ToString();
                        dr["JZYHNDQSANN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("15", "0", true).ToString();
                        dr["JZYHNDQERN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("16", "0", true).ToString();
                        dr["JZYHNDQYIN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("17", "0", true).ToString();
                        dr["JZYHNDBN"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("18", "0", true).ToString();
                        dr["JZYHNDXJ"] = mdgM_SB_SDSNBA108020.GetFooterCellValue("19", "0", true).ToString();
                    }

                    // NewRow only creates a row matching the schema; it is not part of the table
                    // until Rows.Add.
                    tableA108020.Rows.Add(dr);
                }

                // The table is placed in a new DataSet before being passed on; a DataTable can
                // belong to only one DataSet, so this table cannot be added to a second one.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(tableA108020);

                // ds.Tables[0] is the same table built above, not a copy.
                lstCell.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "A108020DataTable"
                });

                // ReportPath is a plain resource name string, so renaming the report definition
                // must be matched here by hand. Add throws if "A108020" is already a key, and then
                // nothing is added.
                listReport.Add("A108020", new PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108020.rdlc",
                    CellEntities = lstCell,
                    ReportName = "A108020"
                });

                // The caller's dictionary is returned, with the new entry added to it.
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure goes back to the caller. listReport is only changed by the final
                // Add, so a failure earlier leaves it as it was.
                throw ex;
            }
        }

        /// <summary>
        /// A108030境外所得已缴纳所得税抵免计算明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108030(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> lstCell = new List<CellEntity>();

                // As with A108020, entities marked Delete are dropped before rows are built, and
                // HC numbering follows this filtered list.
                List<M_SB_SDSNBA108030Entity> tableM_SB_SDSNBA108030 = mdgM_SB_SDSNBA108030.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                dsAnnualIncomeTax.A108030DataTableDataTable tableA108030 = new dsAnnualIncomeTax.A108030DataTableDataTable();

                // Same Count + 1 pattern: the last pass writes the total row.
                for (int k = 0; k < tableM_SB_SDSNBA108030.Count + 1; k++)
                {
                    DataRow dr = tableA108030.NewRow();

                    if (k < tableM_SB_SDSNBA108030.Count)
                    {
                        dr["HC"] = k + 1;
                        dr["GJDQ"] = tableM_SB_SDSNBA108030[k].GJDQ;
                        dr["QWNJWSDYJSDSWDMSEQWUN"] = tableM_SB_SDSNBA108030[k].QWNJWSDYJSDSWDMSEQWUN;
                        dr["QWNJWSDYJSDSWDMSEQSIN"] = tableM_SB_SDSNBA108030[k].QWNJWSDYJSDSWDMSEQSIN;
                        dr["QWNJWSDYJSDSWDMSEQSANN"] = tableM_SB_SDSNBA108030[k].QWNJWSDYJSDSWDMSEQSANN;
                        dr["QWNJWSDYJSDSWDMSEQERN"] = tableM_SB_SDSNBA108030[k].QWNJWSDYJSDSWDMSEQERN;
                        dr["QWNJWSDYJSDSWDMSEQYIN"] = tableM_SB_SDSNBA108030[k].QWNJWSDYJSDSWDMSEQYIN;
                        dr["QWNJWSDYJSDSWDMSEXJ"] = tableM_SB_SDSNBA108030[k].QWNJWSDYJSDSWDMSEXJ;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQWUN"] = tableM_SB_SDSNBA108030[k].BNSJDMYQNDWDMDYQJWYJSDSEQWUN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQSIN"] = tableM_SB_SDSNBA108030[k].BNSJDMYQNDWDMDYQJWYJSDSEQSIN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQSANN"] = tableM_SB_SDSNBA108030[k].BNSJDMYQNDWDMDYQJWYJSDSEQSANN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQERN"] = tableM_SB_SDSNBA108030[k].BNSJDMYQNDWDMDYQJWYJSDSEQERN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQYIN"] = tableM_SB_SDSNBA108030[k].BNSJDMYQNDWDMDYQJWYJSDSEQYIN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEXJ"] = tableM_SB_SDSNBA108030[k].BNSJDMYQNDWDMDYQJWYJSDSEXJ;
                        dr["JZYHNDDMDJWSDYJSDSEQSIN"] = tableM_SB_SDSNBA108030[k].JZYHNDDMDJWSDYJSDSEQSIN;
                        dr["JZYHNDDMDJWSDYJSDSEQSANN"] = tableM_SB_SDSNBA108030[k].JZYHNDDMDJWSDYJSDSEQSANN;
                        dr["JZYHNDDMDJWSDYJSDSEQYIN"] = tableM_SB_SDSNBA108030[k].JZYHNDDMDJWSDYJSDSEQYIN;
                        dr["JZYHNDDMDJWSDYJSDSEBN"] = tableM_SB_SDSNBA108030[k].JZYHNDDMDJWSDYJSDSEBN;
                        dr["JZYHNDDMDJWSDYJSDSEXJ"] = tableM_SB_SDSNBA108030[k].JZYHNDDMDJWSDYJSDSEXJ;
                        // This field is set last here, but its total comes from footer column
                        // "16", between the "15" and "17" fields. What counts is the footer
                        // column, not the order of assignment.
                        dr["JZYHNDDMDJWSDYJSDSEQERN"] = tableM_SB_SDSNBA108030[k].JZYHNDDMDJWSDYJSDSEQERN;
                    }
                    else
                    {
                        // The total row uses the next number after the detail rows and puts its
                        // caption in the GJDQ column.
                        dr["HC"] = k + 1;
                        dr["GJDQ"] = "合计";
                        // Footer indexes run from "2" to "19", one per amount field, in the grid's
                        // column order.
                        dr["QWNJWSDYJSDSWDMSEQWUN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("2", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEQSIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("3", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEQSANN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("4", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEQERN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("5", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEQYIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("6", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEXJ"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("7", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQWUN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("8", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQSIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("9", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQSANN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("10", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQERN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("11", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQYIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("12", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEXJ"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("13", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEQSIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("14", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEQSANN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("15", "0", true).ToString();
                        // Read from footer "16". This order differs from the detail block above,
                        // so keep it matched to the grid column, not to the assignment order.
                        dr["JZYHNDDMDJWSDYJSDSEQERN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("16", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEQYIN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("17", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEBN"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("18", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEXJ"] = mdgM_SB_SDSNBA108030.GetFooterCellValue("19", "0", true).ToString();
                    }

                    tableA108030.Rows.Add(dr);
                }

                // Only this sheet's table goes into the DataSet, and it is passed on as Tables[0].
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(tableA108030);

                lstCell.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "A108030DataTable"
                });

                // Added under the key "A108030"; a second call with the same dictionary throws on
                // the duplicate key.
                listReport.Add("A108030", new PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A108030.rdlc",
                    CellEntities = lstCell,
                    ReportName = "A108030"
                });

                // The returned dictionary now has this report added.
                return listReport;
            }
            catch (Exception ex)
            {
                // Exceptions go back to the caller; listReport stays unchanged if anything before
                // the final Add fails.
                throw ex;
            }
        }

        /// <summary>
        /// A109000企业所得税捐赠支出及纳税调整额明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA109000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> lstCell = new List<CellEntity>();

                // Unlike the other grids, there is no Delete filter here, so every entity in the
                // grid is printed.
                List<M_SB_SDSNBA109000Entity> tableM_SB_SDSNBA109000 = mdgM_SB_SDSNBA109000.DataSource;

                dsAnnualIncomeTax.A109000DataTableDataTable tableA109000 = new dsAnnualIncomeTax.A109000DataTableDataTable();

                // The XM text is rewritten on a local copy, not on the grid's own entities, so
                // the source list keeps its original indent.
                for (int k = 0; k < tableM_SB_SDSNBA109000.Count; k++)
                {
                    //处理空格数量
                    string xm = tableM_SB_SDSNBA109000[k].XM;
                    // Only one branch runs per row, and the longest run is checked first, since a
                    // 13-space run also contains the 7- and 5-space runs. Replace changes every
                    // non-overlapping match from left to right. For example, 13 spaces become 9, 7
                    // become 3, 6 become 4 (5 become 3, plus 1 left over), and 15 become 11. A
                    // null XM would throw at IndexOf.
                    if (xm.IndexOf("             ") >= 0)
                        xm = xm.Replace("             ", "         ");
                    else if (xm.IndexOf("       ") >= 0)
                        xm = xm.Replace("       ", "   ");
                    else if (xm.IndexOf("     ") >= 0)
                        xm = xm.Replace("     ", "   ");
                    // This sheet has no total row; each row copies one grid entity.
                    DataRow dr = tableA109000.NewRow();

                    // HC comes from the entity itself, not from the loop index, so the printed
                    // numbering is whatever the grid holds.
                    dr["HC"] = tableM_SB_SDSNBA109000[k].HC;
                    dr["XM"] = xm;
                    dr["JE"] = tableM_SB_SDSNBA109000[k].JE;

                    tableA109000.Rows.Add(dr);
                }

                // The single table is wrapped in its own DataSet before being handed over.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(tableA109000);

                lstCell.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "A109000DataTable"
                });

                // Added under "A109000"; Add throws if that key is already in the dictionary.
                listReport.Add("A109000", new PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A109000.rdlc",
                    CellEntities = lstCell,
                    ReportName = "A109000"
                });

                // The dictionary is returned to the caller.
                return listReport;
            }
            catch (Exception ex)
            {
                // Exceptions go back to the caller; listReport only changes at the final Add.
                throw ex;
            }
        }

        /// <summary>
        /// A109010企业所得税弥补亏损明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA109010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // If the MX1 grid does not exist, the dictionary is returned with no "A109010"
                // entry at all. Only MX1 is checked; the MX2 grid is used without a null check
                // further down.
                if (mdgM_SB_SDSNBA109010MX1 == null)
                {
                    return listReport;
                }
                // This sheet passes three tables: MX1 detail, MX2 detail, and a one-row totals
                // table.
                List<CellEntity> lstCell = new List<CellEntity>();
                // MX1 entities are taken as they are, with no Delete filter. MX2 below does filter
                // them out.
                List<M_SB_SDSNBA109010MX1Entity> tableM_SB_SDSNBA109010MX1 = mdgM_SB_SDSNBA109010MX1.DataSource;
                List<M_SB_SDSNBA109010MX2Entity> tableM_SB_SDSNBA109010MX2 = mdgM_SB_SDSNBA109010MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                dsAnnualIncomeTax.A109010MX1DataTableDataTable tableA109010MX1 = new dsAnnualIncomeTax.A109010MX1DataTableDataTable();
                dsAnnualIncomeTax.A109010MX2DataTableDataTable tableA109010MX2 = new dsAnnualIncomeTax.A109010MX2DataTableDataTable();
                dsAnnualIncomeTax.A109010HJDataTableDataTable tableA109010HJ = new dsAnnualIncomeTax.A109010HJDataTableDataTable();

                // One MX1 table row per MX1 entity, copying its five fields with no totals.
                for (int k = 0; k < tableM_SB_SDSNBA109010MX1.Count; k++)
                {

                    DataRow dr = tableA109010MX1.NewRow();
                    dr["ZJGNSRSBH"] = tableM_SB_SDSNBA109010MX1[k].ZJGNSRSBH;
                    dr["YNSDSE"] = tableM_SB_SDSNBA109010MX1[k].YNSDSE;
                    dr["ZJGFTSDSE"] = tableM_SB_SDSNBA109010MX1[k].ZJGFTSDSE;
                    dr["ZJGCZJZFPSDSE"] = tableM_SB_SDSNBA109010MX1[k].ZJGCZJZFPSDSE;
                    dr["FJZGFTSDSE"] = tableM_SB_SDSNBA109010MX1[k].FJZGFTSDSE;
                    tableA109010MX1.Rows.Add(dr);
                }
                //如果为空则添加一行
                if (tableM_SB_SDSNBA109010MX2.Count == 0)
                {
                    DataRow dr1 = tableA109010MX2.NewRow();
                    dr1["BYZD"] = "分支机构情况";
                    dr1["FZJGNSRSBH"] = "";
                    dr1["FZJGMC"] = "";
                    dr1["YYSR"] = "";
                    dr1["ZGXC"] = "";
                    dr1["ZCZE"] = "";
                    dr1["FPBL"] = "";
                    dr1["FPSDSE"] = "";
                    tableA109010MX2.Rows.Add(dr1);

                }
                // Every MX2 row gets the same BYZD caption; the other fields come straight from
                // the filtered entity.
                for (int k = 0; k < tableM_SB_SDSNBA109010MX2.Count; k++)
                {
                    DataRow dr1 = tableA109010MX2.NewRow();
                    dr1["BYZD"] = "分支机构情况";
                    dr1["FZJGNSRSBH"] = tableM_SB_SDSNBA109010MX2[k].FZJGNSRSBH;
                    dr1["FZJGMC"] = tableM_SB_SDSNBA109010MX2[k].FZJGMC;
                    dr1["YYSR"] = tableM_SB_SDSNBA109010MX2[k].YYSR;
                    dr1["ZGXC"] = tableM_SB_SDSNBA109010MX2[k].ZGXC;
                    dr1["ZCZE"] = tableM_SB_SDSNBA109010MX2[k].ZCZE;
                    dr1["FPBL"] = tableM_SB_SDSNBA109010MX2[k].FPBL;
                    dr1["FPSDSE"] = tableM_SB_SDSNBA109010MX2[k].FPSDSE;
                    tableA109010MX2.Rows.Add(dr1);
                }

                // The totals table always has exactly one row, built whether or not MX2 had
                // entities.
                DataRow dr2 = tableA109010HJ.NewRow();
                // MX2 totals come from footer columns "3" to "7" of the MX2 grid, in the order
                // YYSR, ZGXC, ZCZE, the ratio (BLHJ) and FPSDSE. Column shifts in that grid must
                // be mirrored here.
                dr2["YYSRHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("3", "0", true).ToString();
                dr2["ZGXCHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("4", "0", true).ToString();
                dr2["ZCZEHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("5", "0", true).ToString();
                dr2["BLHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("6", "0", true).ToString();
                dr2["FPSDEHJ"] = mdgM_SB_SDSNBA109010MX2.GetFooterCellValue("7", "0", true).ToString();

                // The period text comes from the label's Content, so Content must be set before
                // printing, or ToString throws on null.
                dr2["SKSSQJ"] = lbQYSDS_A109010_SKSSQ.Content.ToString();
                // The name is read from the text box with surrounding spaces trimmed.
                dr2["ZJGMC"] = txtQYSDS_A109010_NSRMC.Text.Trim().ToString();
                tableA109010HJ.Rows.Add(dr2);

                // Each table gets its own DataSet, so the three can be passed on separately as
                // Tables[0].
                DataSet dsA109010MX1 = new DataSet();
                DataSet dsA109010MX2 = new DataSet();
                DataSet dsA109010HJ = new DataSet();

                dsA109010MX1.Tables.Add(tableA109010MX1);
                dsA109010MX2.Tables.Add(tableA109010MX2);
                dsA109010HJ.Tables.Add(tableA109010HJ);

                // The CellEntity items are added in the order MX1, MX2, HJ; each is told apart by
                // its ParameterName.
                lstCell.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dsA109010MX1.Tables[0],
                    ParameterName = "A109010MX1DataTable"
                });

                lstCell.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dsA109010MX2.Tables[0],
                    ParameterName = "A109010MX2DataTable"
                });

                lstCell.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = dsA109010HJ.Tables[0],
                    ParameterName = "A109010HJDataTable"
                });


                // Added under "A109010" only when the MX1 grid exists; Add throws if the key is
                // already present.
                listReport.Add("A109010", new PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A109010.rdlc",
                    CellEntities = lstCell,
                    ReportName = "A109010"
                });

                // The same dictionary goes back to the caller, now holding this report's three
                // tables.
                return listReport;
            }
            catch (Exception ex)
            {
                // Exceptions go back to the caller; listReport only changes at the final Add or
                // not at all.
                throw ex;
            }
        }
    }
}
