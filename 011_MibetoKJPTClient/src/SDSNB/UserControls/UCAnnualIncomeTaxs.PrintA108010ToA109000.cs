/*
 * Builds print-preview entries for four annual income tax report forms by copying rows from the
 * control's grids into typed report tables. For the first three forms, each method keeps the grid
 * entities whose BES state is not None and writes one table row per entity, numbered from 1. It
 * then appends a 合计 row whose amounts are read from the grid's footer rather than summed here. The
 * fourth form copies every grid row as it stands, except that runs of spaces in the XM text are
 * shortened. Each method wraps its table as a dataset cell and passes the report's RDLC path to
 * AddRdlcToMemoryStream. It then adds a PrintPreviewEntity under the form code to the caller's
 * dictionary and returns that same dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs
    {

        /// <summary>
        /// 汇算清缴年度所得税纳税申报表A108010
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // The caller's dictionary is changed in place and also returned. Dictionary.Add throws
            // if the A108010 key is already present, so this method can run only once per
            // dictionary, and that exception leaves through the catch.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Entities whose BES state is None are left out of the print. ToList takes a
                // snapshot, so the count used by the loop below stays fixed while it runs. A null
                // DataSource makes Where throw ArgumentNullException.
                List<M_SB_SDSNBA108010Entity> SDSNBA108010 = rdgM_SB_SDSNBA108010.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.None).ToList();

                // A new typed table is made on each call, so Tables.Add further down always
                // receives a table that belongs to no DataSet yet.
                dsAnnualIncomeTax.A108010DataTableDataTable A108010DataTable = new dsAnnualIncomeTax.A108010DataTableDataTable();

                // The loop runs one step past the data to add the total row. Example: three kept
                // entities give detail rows with HC 1, 2 and 3 and a 合计 row with HC 4. With no
                // kept entities, only the 合计 row is written, with HC 1.
                for (int i = 0; i < SDSNBA108010.Count + 1; i++)
                {
                    DataRow dr = A108010DataTable.NewRow();

                    if (i < SDSNBA108010.Count)
                    {
                        // HC is the position in the filtered list, so numbering has no gaps even
                        // where entities in state None sit between kept ones in the grid.
                        dr["HC"] = (i + 1);
                        dr["GJDQ"] = SDSNBA108010[i].GJDQ;
                        dr["FZJGYNSD"] = SDSNBA108010[i].FZJGYNSD;
                        dr["GXHLDQYXTZSD"] = SDSNBA108010[i].GXHLDQYXTZSD;
                        dr["LXSD"] = SDSNBA108010[i].LXSD;
                        dr["ZJSD"] = SDSNBA108010[i].ZJSD;
                        dr["TXQSYHSD"] = SDSNBA108010[i].TXQSYHSD;
                        dr["CCZRSD"] = SDSNBA108010[i].CCZRSD;
                        dr["QTSD"] = SDSNBA108010[i].QTSD;
                        dr["JWSHSDXJ"] = SDSNBA108010[i].JWSHSDXJ;
                        dr["ZJJNDSDSE"] = SDSNBA108010[i].ZJJNDSDSE;
                        dr["JJFDDSDSE"] = SDSNBA108010[i].JJFDDSDSE;
                        dr["XSSSRRDMSE"] = SDSNBA108010[i].XSSSRRDMSE;
                        dr["JWSDKDMDSDSEXJ"] = SDSNBA108010[i].JWSDKDMDSDSEXJ;
                        dr["JWSQSD"] = SDSNBA108010[i].JWSQSD;
                        dr["JWFZJGYZCNSTZE"] = SDSNBA108010[i].JWFZJGYZCNSTZE;
                        dr["JWFZJGTZFTKCDYGCBFY"] = SDSNBA108010[i].JWFZJGTZFTKCDYGCBFY;
                        dr["JWSDTZDXGCPFYZC"] = SDSNBA108010[i].JWSDTZDXGCPFYZC;
                        dr["JWTZNSSD"] = SDSNBA108010[i].JWTZNSSD;
                    }
                    else
                    {
                        // This branch runs only on the last pass, where i equals Count, so HC here
                        // is always Count + 1.
                        dr["HC"] = (i + 1);
                        dr["GJDQ"] = "合计";
                        // Totals are copied from the grid footer, not added up from the filtered
                        // list, so changing the filter above does not change these figures. The
                        // first argument runs from "2" to "18", one per detail column after GJDQ,
                        // in the same order as the assignments above.
                        dr["FZJGYNSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("2", "0",true).ToString();
                        dr["GXHLDQYXTZSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("3", "0",true).ToString();
                        dr["LXSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("4", "0", true).ToString();
                        dr["ZJSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("5", "0", true).ToString();
                        dr["TXQSYHSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("6", "0", true).ToString();
                        dr["CCZRSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("7", "0", true).ToString();
                        dr["QTSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("8", "0", true).ToString();
                        dr["JWSHSDXJ"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("9", "0", true).ToString();
                        dr["ZJJNDSDSE"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("10", "0", true).ToString();
                        dr["JJFDDSDSE"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("11", "0", true).ToString();
                        dr["XSSSRRDMSE"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("12", "0", true).ToString();
                        dr["JWSDKDMDSDSEXJ"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("13", "0", true).ToString();
                        dr["JWSQSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("14", "0", true).ToString();
                        dr["JWFZJGYZCNSTZE"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("15", "0", true).ToString();
                        dr["JWFZJGTZFTKCDYGCBFY"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("16", "0", true).ToString();
                        dr["JWSDTZDXGCPFYZC"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("17", "0", true).ToString();
                        dr["JWTZNSSD"] = rdgM_SB_SDSNBA108010.GetFooterCellValue("18", "0", true).ToString();
                    }
                    A108010DataTable.Rows.Add(dr);
                }
                // The table is placed in a new DataSet and then read back as Tables[0], which is
                // the same table object built above.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(A108010DataTable);

                // The CellEntity marks the value as a dataset table with BG_DATASET and names it
                // A108010DataTable. The PrintPreviewEntity below carries this list.
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.BG_DATASET,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "A108010DataTable"
                });

                // The relative part has no leading separator, so the full path relies on
                // BaseDirectory ending in one.
                string rdlcPath =
                    AppDomain.CurrentDomain.BaseDirectory +
                    @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A108010.rdlc";

                // Called with the same path the entry below stores, and before the entry is added.
                // If it throws, nothing is added to the dictionary.
                AddRdlcToMemoryStream(rdlcPath);

                PrintPreviewEntity printPreview = new PrintPreviewEntity
                {
                    ReportPath = rdlcPath,
                    CellEntities = cellEntities,
                    ReportName = "A108010"
                };

                // The form code serves as both ReportName and the dictionary key.
                listReport.Add("A108010", printPreview);

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 汇算清缴年度所得税纳税申报表A108020
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108020(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Follows the same steps as FillSDSNBA108010, using the A108020 grid, typed table and
            // report file.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // Same BES filter as for A108010: entities in state None are neither printed nor
                // counted in HC.
                List<M_SB_SDSNBA108020Entity> SDSNBA108020 = rdgM_SB_SDSNBA108020.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.None).ToList();

                dsAnnualIncomeTax.A108020DataTableDataTable A108020DataTable = new dsAnnualIncomeTax.A108020DataTableDataTable();

                for (int i = 0; i < SDSNBA108020.Count + 1; i++)
                {
                    DataRow dr = A108020DataTable.NewRow();

                    // Example: with two kept entities, i = 0 and i = 1 fill detail rows HC 1 and
                    // 2. At i = 2 this test fails and the 合计 row is written with HC 3.
                    if (i < SDSNBA108020.Count)
                    {
                        dr["HC"] = (i + 1);
                        dr["GJDQ"] = SDSNBA108020[i].GJDQ;
                        dr["YQNDJZSWMBDFSJKSE"] = SDSNBA108020[i].YQNDJZSWMBDFSJKSE;
                        dr["BNFSDFSJKSE"] = SDSNBA108020[i].BNFSDFSJKSE;
                        dr["BNMBDYQNDFSJKSE"] = SDSNBA108020[i].BNMBDYQNDFSJKSE;
                        dr["JZYHNDMBDFSJKSE"] = SDSNBA108020[i].JZYHNDMBDFSJKSE;
                        dr["YQNDQWUN"] = SDSNBA108020[i].YQNDQWUN;
                        dr["YQNDQSIN"] = SDSNBA108020[i].YQNDQSIN;
                        dr["YQNDQSANN"] = SDSNBA108020[i].YQNDQSANN;
                        dr["YQNDQERN"] = SDSNBA108020[i].YQNDQERN;
                        dr["YQNDQYIN"] = SDSNBA108020[i].YQNDQYIN;
                        dr["YQNDXJ"] = SDSNBA108020[i].YQNDXJ;
                        dr["BNFSDSJKSE"] = SDSNBA108020[i].BNFSDSJKSE;
                        dr["BNMBDYQNDSJKSE"] = SDSNBA108020[i].BNMBDYQNDSJKSE;
                        dr["JZYHNDQSIN"] = SDSNBA108020[i].JZYHNDQSIN;
                        dr["JZYHNDQSANN"] = SDSNBA108020[i].JZYHNDQSANN;
                        dr["JZYHNDQERN"] = SDSNBA108020[i].JZYHNDQERN;
                        dr["JZYHNDQYIN"] = SDSNBA108020[i].JZYHNDQYIN;
                        dr["JZYHNDBN"] = SDSNBA108020[i].JZYHNDBN;
                        dr["JZYHNDXJ"] = SDSNBA108020[i].JZYHNDXJ;
                    }
                    else
                    {
                        dr["HC"] = (i + 1);
                        dr["GJDQ"] = "合计";
                        // Footer key "2" pairs with the first amount column after GJDQ, and each
                        // later key moves one column right, ending at "19" for JZYHNDXJ. That
                        // gives 18 totals for the 18 detail amounts.
                        dr["YQNDJZSWMBDFSJKSE"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("2", "0", true).ToString();
                        dr["BNFSDFSJKSE"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("3", "0", true).ToString();
                        dr["BNMBDYQNDFSJKSE"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("4", "0", true).ToString();
                        dr["JZYHNDMBDFSJKSE"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("5", "0", true).ToString();
                        dr["YQNDQWUN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("6", "0", true).ToString();
                        dr["YQNDQSIN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("7", "0", true).ToString();
                        dr["YQNDQSANN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("8", "0", true).ToString();
                        dr["YQNDQERN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("9", "0", true).ToString();
                        dr["YQNDQYIN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("10", "0", true).ToString();
                        dr["YQNDXJ"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("11", "0", true).ToString();
                        dr["BNFSDSJKSE"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("12", "0", true).ToString();
                        dr["BNMBDYQNDSJKSE"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("13", "0", true).ToString();
                        dr["JZYHNDQSIN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("14", "0", true).ToString();
                        dr["JZYHNDQSANN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("15", "0", true).ToString();
                        dr["JZYHNDQERN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("16", "0", true).ToString();
                        dr["JZYHNDQYIN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("17", "0", true).ToString();
                        dr["JZYHNDBN"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("18", "0", true).ToString();
                        dr["JZYHNDXJ"] = rdgM_SB_SDSNBA108020.GetFooterCellValue("19", "0", true).ToString();
                    }
                    A108020DataTable.Rows.Add(dr);
                }
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(A108020DataTable);

                // The parameter name follows the same pattern as the typed table, here
                // A108020DataTable.
                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.BG_DATASET,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "A108020DataTable"
                });

                string rdlcPath =
                    AppDomain.CurrentDomain.BaseDirectory +
                    @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A108020.rdlc";

                AddRdlcToMemoryStream(rdlcPath);

                PrintPreviewEntity printPreview = new PrintPreviewEntity
                {
                    ReportPath = rdlcPath,
                    CellEntities = cellEntities,
                    ReportName = "A108020"
                };

                // Adding this key a second time to the same dictionary throws ArgumentException.
                listReport.Add("A108020", printPreview);

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 汇算清缴年度所得税纳税申报表A108030
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA108030(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The filtered snapshot fixes both the number of detail rows and the HC of the
                // total row.
                List<M_SB_SDSNBA108030Entity> SDSNBA108030 = rdgM_SB_SDSNBA108030.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.None).ToList();

                dsAnnualIncomeTax.A108030DataTableDataTable A108030DataTable = new dsAnnualIncomeTax.A108030DataTableDataTable();

                // As in the other forms, Count + 1 passes give one row per kept entity plus the 合计
                // row.
                for (int i = 0; i < SDSNBA108030.Count + 1; i++)
                {
                    DataRow dr = A108030DataTable.NewRow();

                    if (i < SDSNBA108030.Count)
                    {
                        dr["HC"] = (i + 1);
                        dr["GJDQ"] = SDSNBA108030[i].GJDQ;
                        dr["QWNJWSDYJSDSWDMSEQWUN"] = SDSNBA108030[i].QWNJWSDYJSDSWDMSEQWUN;
                        dr["QWNJWSDYJSDSWDMSEQSIN"] = SDSNBA108030[i].QWNJWSDYJSDSWDMSEQSIN;
                        dr["QWNJWSDYJSDSWDMSEQSANN"] = SDSNBA108030[i].QWNJWSDYJSDSWDMSEQSANN;
                        dr["QWNJWSDYJSDSWDMSEQERN"] = SDSNBA108030[i].QWNJWSDYJSDSWDMSEQERN;
                        dr["QWNJWSDYJSDSWDMSEQYIN"] = SDSNBA108030[i].QWNJWSDYJSDSWDMSEQYIN;
                        dr["QWNJWSDYJSDSWDMSEXJ"] = SDSNBA108030[i].QWNJWSDYJSDSWDMSEXJ;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQWUN"] = SDSNBA108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQWUN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQSIN"] = SDSNBA108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQSIN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQSANN"] = SDSNBA108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQSANN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQERN"] = SDSNBA108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQERN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQYIN"] = SDSNBA108030[i].BNSJDMYQNDWDMDYQJWYJSDSEQYIN;
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEXJ"] = SDSNBA108030[i].BNSJDMYQNDWDMDYQJWYJSDSEXJ;
                        dr["JZYHNDDMDJWSDYJSDSEQSIN"] = SDSNBA108030[i].JZYHNDDMDJWSDYJSDSEQSIN;
                        dr["JZYHNDDMDJWSDYJSDSEQSANN"] = SDSNBA108030[i].JZYHNDDMDJWSDYJSDSEQSANN;
                        dr["JZYHNDDMDJWSDYJSDSEQYIN"] = SDSNBA108030[i].JZYHNDDMDJWSDYJSDSEQYIN;
                        dr["JZYHNDDMDJWSDYJSDSEBN"] = SDSNBA108030[i].JZYHNDDMDJWSDYJSDSEBN;
                        dr["JZYHNDDMDJWSDYJSDSEXJ"] = SDSNBA108030[i].JZYHNDDMDJWSDYJSDSEXJ;
                        // Assignment is by column name, so setting JZYHNDDMDJWSDYJSDSEQERN last
                        // has no effect on where the value lands in the row.
                        dr["JZYHNDDMDJWSDYJSDSEQERN"] = SDSNBA108030[i].JZYHNDDMDJWSDYJSDSEQERN;
                    }
                    else
                    {
                        dr["HC"] = (i + 1);
                        dr["GJDQ"] = "合计";
                        // Keys "2" to "19" cover the 18 amount columns after GJDQ. No footer value
                        // is read for GJDQ itself, which gets the fixed 合计 label.
                        dr["QWNJWSDYJSDSWDMSEQWUN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("2", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEQSIN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("3", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEQSANN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("4", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEQERN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("5", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEQYIN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("6", "0", true).ToString();
                        dr["QWNJWSDYJSDSWDMSEXJ"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("7", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQWUN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("8", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQSIN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("9", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQSANN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("10", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQERN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("11", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEQYIN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("12", "0", true).ToString();
                        dr["BNSJDMYQNDWDMDYQJWYJSDSEXJ"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("13", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEQSIN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("14", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEQSANN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("15", "0", true).ToString();
                        // Here JZYHNDDMDJWSDYJSDSEQERN reads key "16", between QSANN at "15" and
                        // QYIN at "17". This follows footer order, not the order of the detail
                        // assignments above.
                        dr["JZYHNDDMDJWSDYJSDSEQERN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("16", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEQYIN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("17", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEBN"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("18", "0", true).ToString();
                        dr["JZYHNDDMDJWSDYJSDSEXJ"] = rdgM_SB_SDSNBA108030.GetFooterCellValue("19", "0", true).ToString();
                    }
                    A108030DataTable.Rows.Add(dr);
                }
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(A108030DataTable);

                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.BG_DATASET,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "A108030DataTable"
                });

                string rdlcPath =
                    AppDomain.CurrentDomain.BaseDirectory +
                    @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A108030.rdlc";

                AddRdlcToMemoryStream(rdlcPath);

                PrintPreviewEntity printPreview = new PrintPreviewEntity
                {
                    ReportPath = rdlcPath,
                    CellEntities = cellEntities,
                    ReportName = "A108030"
                };

                // Keyed by A108030. The entry is added only after the table build and the RDLC
                // step have both completed.
                listReport.Add("A108030", printPreview);

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 汇算清缴年度所得税纳税申报表A109000
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA109000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Unlike the three forms above, this one prints every grid entity with no BES filter
            // and adds no 合计 row. It takes HC from each entity instead of numbering rows.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // DataSource is used directly, not copied. A null source makes Select throw
                // ArgumentNullException.
                List<M_SB_SDSNBA109000Entity> SDSNBA109000 = rdgM_SB_SDSNBA109000.DataSource;
                // xmList holds the XM texts in the same order as SDSNBA109000, so index i in both
                // loops below refers to the same entity.
                List<string> xmList = SDSNBA109000.Select(q => q.XM).ToList();

                for (int i = 0; i < SDSNBA109000.Count; i++)
                {
                    // This loop rewrites copies of XM held in a local list, so the entity objects
                    // in the grid's data source keep their original text. A null XM throws here,
                    // and the catch below rethrows it.
                    if (xmList[i].IndexOf("             ")>=0)
                    {
                        // Only the first matching rule applies, longest run first, because a
                        // 13-space run also contains 7- and 5-space runs. Replace changes every
                        // non-overlapping run from left to right: 13 spaces become 9, and 14
                        // spaces become 9 plus the leftover one, giving 10.
                        xmList[i] = xmList[i].Replace("             ","         ");
                    }
                    else if (xmList[i].IndexOf("       ") >= 0)
                    {
                        // Reached only when no 13-space run exists. Seven spaces become 3, and a
                        // longer run keeps its remainder: 10 spaces become 3 plus 3, giving 6.
                        xmList[i] = xmList[i].Replace("       ", "   ");
                    }
                    else if (xmList[i].IndexOf("     ") >= 0)
                    {
                        // Reached only when the longest run is 5 or 6 spaces: 5 become 3 and 6
                        // become 4. Text whose runs are at most 4 spaces is left unchanged.
                        xmList[i] = xmList[i].Replace("     ", "   ");
                    }
                    
                }

                dsAnnualIncomeTax.A109000DataTableDataTable A109000DataTable = new dsAnnualIncomeTax.A109000DataTableDataTable();

                // Builds one row per entity in source order. The count matches xmList because both
                // come from the same list.
                for (int i = 0; i < SDSNBA109000.Count; i++)
                {
                    DataRow dr = A109000DataTable.NewRow();

                    // HC comes from the entity, so numbering and any gaps follow the grid data as
                    // they are.
                    dr["HC"] = SDSNBA109000[i].HC;
                    // Only XM comes from the shortened copy. HC and JE are read straight from the
                    // entity.
                    dr["XM"] = xmList[i];
                    dr["JE"] = SDSNBA109000[i].JE;
           
                    A109000DataTable.Rows.Add(dr);
                }
                // As above, the typed table goes into a fresh DataSet and is read back as
                // Tables[0].
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(A109000DataTable);

                cellEntities.Add(new CellEntity
                {
                    CellDataType = DataType.BG_DATASET,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "A109000DataTable"
                });

                string rdlcPath =
                    AppDomain.CurrentDomain.BaseDirectory +
                    @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_A109000.rdlc";

                // Same RDLC step as the other forms, here with Rp_A109000.rdlc, done before the
                // entry is created.
                AddRdlcToMemoryStream(rdlcPath);

                PrintPreviewEntity printPreview = new PrintPreviewEntity
                {
                    ReportPath = rdlcPath,
                    CellEntities = cellEntities,
                    ReportName = "A109000"
                };

                // A109000 becomes both the dictionary key and the ReportName. A second call with
                // the same dictionary throws on this Add.
                listReport.Add("A109000", printPreview);

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
