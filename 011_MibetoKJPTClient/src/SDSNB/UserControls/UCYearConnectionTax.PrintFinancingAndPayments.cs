/*
 * Builds the print-preview entries for two tables of the yearly related-party report: the
 * financing table (seven) and the outbound payments table (nine). Each builder reads the rows
 * bound to this control's report grids and copies them into typed DataTables, adding display
 * formatting such as date ranges, check-box glyphs and a placeholder row for an empty list. It
 * wraps each table in a CellEntity, caches the report definition through AddRdlcToMemoryStream in
 * the shared dReportStream dictionary, and adds a PrintPreviewEntity to the caller's dictionary
 * under the table's title. The dictionary is changed in place and also returned, so builders can
 * be called one after another on the same instance.
 */
#region Namespaces

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;


#endregion

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    #region 年度关联业务往来报告表

    /// <summary>
    /// 年度关联业务往来报告表
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        #region 融通资金表(表七)、对外支付款项情况表(表九)


        /// <summary>
        /// 目录：融通资金表(表七)
        /// </summary>
        /// <param name="listReport">打印实体集合</param>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> BuildTable7Report(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> CellEntities = new List<CellEntity>();

                // Detail lists 2 and 4 are used as they come from the grids, and their order
                // matters. Below, the position of a row decides which of two tables it lands in,
                // so any reordering moves rows between the body and tail sections.
                List<M_SB_NDGLYWWL007MX2Entity> activityList2 = ReportGrid007Detail2.DataSource;
                List<M_SB_NDGLYWWL007MX4Entity> activityList4 = ReportGrid007Detail4.DataSource;
                // 过滤已删除行
                List<M_SB_NDGLYWWL007MX1Entity> activityList1 = ReportGrid007Detail1.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                // Where drops rows marked Deleted, and ToList makes a new list. The Count checks
                // and index loops below therefore see only live rows.
                List<M_SB_NDGLYWWL007MX3Entity> activityList3 = ReportGrid007Detail3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                #region 定义DataTable

                // Six tables are built here, and each later becomes its own data source. The MX2
                // and MX4 sources are split into a body table and a "_1" tail table, and the tail
                // table has a different set of columns.
                List_7MX1DataTableDataTable List_7MX1DataTable = new List_7MX1DataTableDataTable();
                List_7MX2DataTableDataTable List_7MX2DataTable = new List_7MX2DataTableDataTable();
                List_7MX3DataTableDataTable List_7MX3DataTable = new List_7MX3DataTableDataTable();
                List_7MX4DataTableDataTable List_7MX4DataTable = new List_7MX4DataTableDataTable();
                List_7MX2_1DataTableDataTable List_7MX2_1DataTable = new List_7MX2_1DataTableDataTable();
                List_7MX4_1DataTableDataTable List_7MX4_1DataTable = new List_7MX4_1DataTableDataTable();
                #endregion

                // With no live rows, one blank row is still added so the section prints an empty
                // line. Its period shows the full-width placeholder, which differs from the ASCII
                // "--" used for missing dates in real rows.
                if (activityList1.Count == 0)
                {
                    DataRow dr = List_7MX1DataTable.NewRow();
                    dr["JWGLFMC"] = "";
                    dr["GJDQ"] = "";
                    dr["CurrencyValue"] = "";

                    dr["RRJE"] = "";
                    dr["RCJE"] = "";
                    dr["LL"] = "";
                    dr["RZQZSJ"] = "－－至－－";

                    dr["YJLXZC"] = "";
                    dr["YJLXSR"] = "";
                    dr["DBFMC"] = "";

                    dr["DBF"] = "";
                    dr["DBFL"] = "";
                    List_7MX1DataTable.Rows.Add(dr);
                }
                for (int i = 0; i < activityList1.Count; i++)
                {
                    // Each end of the period defaults to "--". A filled value is parsed with
                    // Convert.ToDateTime and reformatted. For example, a start of "2020-01-05"
                    // with an empty end prints "2020/01/05至--". Text that cannot be parsed throws
                    // a FormatException out of the method.
                    string RQQZSJ_Q = "--";
                    string RQQZSJ_Z = "--";
                    if ((activityList1[i].RZQZSJ_Q != "") && (activityList1[i].RZQZSJ_Q != null))
                    { RQQZSJ_Q = Convert.ToDateTime(activityList1[i].RZQZSJ_Q).ToString("yyyy/MM/dd"); }
                    if ((activityList1[i].RZQZSJ_Z != "") && (activityList1[i].RZQZSJ_Z != null))
                    { RQQZSJ_Z = Convert.ToDateTime(activityList1[i].RZQZSJ_Z).ToString("yyyy/MM/dd"); }

                    DataRow dr = List_7MX1DataTable.NewRow();
                    dr["JWGLFMC"] = activityList1[i].JWGLFMC;
                    dr["GJDQ"] = activityList1[i].GJDQ;//国家地区
                    dr["CurrencyValue"] = activityList1[i].CurrencyValue;

                    dr["RRJE"] = activityList1[i].RRJE;//融入金额（外币）
                    dr["RCJE"] = activityList1[i].RCJE;//融出金额（外币）
                    dr["LL"] = activityList1[i].LL;//利率

                    // The two ends are joined with 至 into the single RZQZSJ column, because the
                    // row has no separate start and end fields.
                    dr["RZQZSJ"] = RQQZSJ_Q + "至" + RQQZSJ_Z;//融资期限
                    dr["YJLXZC"] = activityList1[i].YJLXZC;
                    dr["YJLXSR"] = activityList1[i].YJLXSR;

                    dr["DBFMC"] = activityList1[i].DBFMC;//担保方名称
                    dr["DBF"] = activityList1[i].DBF;//担保方
                    dr["DBFL"] = activityList1[i].DBFL;//担保方类别

                    List_7MX1DataTable.Rows.Add(dr);
                }

                // Every row except the last goes to List_7MX2DataTable, and the last one goes to
                // List_7MX2_1DataTable. For example, 5 rows send indexes 0–3 to the body and index
                // 4 to the tail. A single row goes only to the tail, and an empty list adds
                // nothing, because unlike list 1 it gets no placeholder.
                for (int i = 0; i < activityList2.Count; i++)
                {
                    if (i < activityList2.Count - 1)
                    {
                        DataRow dr = List_7MX2DataTable.NewRow();
                        dr["JWGLFMC"] = activityList2[i].JWGLFMC;
                        dr["GJDQ"] = activityList2[i].GJDQ;
                        // CurrencyValue is always printed as a full-width dash for these rows,
                        // whatever the entity holds.
                        dr["CurrencyValue"] = "－－";
                        dr["RRJE"] = activityList2[i].RRJE;
                        dr["RCJE"] = activityList2[i].RCJE;
                        dr["LL"] = activityList2[i].LL;
                        // Only the start field RZQZSJ_Q is printed, copied as raw text without the
                        // date reformatting used for lists 1 and 3.
                        dr["RZQZSJ"] = activityList2[i].RZQZSJ_Q;
                        dr["YJLXZC"] = activityList2[i].YJLXZC;
                        dr["YJLXSR"] = activityList2[i].YJLXSR;
                        dr["DBFMC"] = activityList2[i].DBFMC;
                        dr["DBF"] = activityList2[i].DBF;
                        dr["DBFL"] = activityList2[i].DBFL;
                        List_7MX2DataTable.Rows.Add(dr);
                    }
                    else
                    {
                        // The tail row sets no JWGLFMC, so that column keeps its default in
                        // List_7MX2_1DataTable.
                        DataRow dr = List_7MX2_1DataTable.NewRow();
                        dr["GJDQ"] = activityList2[i].GJDQ;
                        dr["CurrencyValue"] = "－－";
                        dr["RRJE"] = activityList2[i].RRJE;
                        dr["RCJE"] = activityList2[i].RCJE;
                        dr["LL"] = activityList2[i].LL;
                        dr["RZQZSJ"] = activityList2[i].RZQZSJ_Q;
                        dr["YJLXZC"] = activityList2[i].YJLXZC;
                        dr["YJLXSR"] = activityList2[i].YJLXSR;
                        dr["DBFMC"] = activityList2[i].DBFMC;
                        dr["DBF"] = activityList2[i].DBF;
                        dr["DBFL"] = activityList2[i].DBFL;
                        List_7MX2_1DataTable.Rows.Add(dr);
                    }
                }

                // The same blank placeholder rule as list 1 applies, so the section still prints
                // one empty line with the placeholder period.
                if (activityList3.Count == 0)
                {
                    DataRow dr = List_7MX3DataTable.NewRow();
                    dr["JWGLFMC"] = "";
                    dr["GJDQ"] = "";
                    dr["CurrencyValue"] = "";

                    dr["RRJE"] = "";
                    dr["RCJE"] = "";
                    dr["LL"] = "";
                    dr["RZQZSJ"] = "－－至－－";

                    dr["YJLXZC"] = "";
                    dr["YJLXSR"] = "";
                    dr["DBFMC"] = "";

                    dr["DBF"] = "";
                    dr["DBFL"] = "";
                    List_7MX3DataTable.Rows.Add(dr);

                }
                for (int i = 0; i < activityList3.Count; i++)
                {
                    string RQQZSJ_Q = "--";
                    string RQQZSJ_Z = "--";
                    // Both null and empty leave "--" in place. A set value is parsed and printed
                    // as yyyy/MM/dd.
                    if ((activityList3[i].RZQZSJ_Q != "") && (activityList3[i].RZQZSJ_Q != null))
                    { RQQZSJ_Q = Convert.ToDateTime(activityList3[i].RZQZSJ_Q).ToString("yyyy/MM/dd"); }
                    if ((activityList3[i].RZQZSJ_Z != "") && (activityList3[i].RZQZSJ_Z != null))
                    { RQQZSJ_Z = Convert.ToDateTime(activityList3[i].RZQZSJ_Z).ToString("yyyy/MM/dd"); }

                    // Rows are mapped the same way as list 1, and the period is built with the
                    // same null and empty handling.
                    DataRow dr = List_7MX3DataTable.NewRow();
                    dr["JWGLFMC"] = activityList3[i].JWGLFMC;
                    dr["GJDQ"] = activityList3[i].GJDQ;//国家地区
                    dr["CurrencyValue"] = activityList3[i].CurrencyValue;

                    dr["RRJE"] = activityList3[i].RRJE;//融入金额（外币）
                    dr["RCJE"] = activityList3[i].RCJE;//融出金额（外币）
                    dr["LL"] = activityList3[i].LL;//利率

                    dr["RZQZSJ"] = RQQZSJ_Q + "至" + RQQZSJ_Z;//融资期限
                    dr["YJLXZC"] = activityList3[i].YJLXZC;
                    dr["YJLXSR"] = activityList3[i].YJLXSR;

                    dr["DBFMC"] = activityList3[i].DBFMC;//担保方名称
                    dr["DBF"] = activityList3[i].DBF;//担保方
                    dr["DBFL"] = activityList3[i].DBFL;//担保方类别

                    List_7MX3DataTable.Rows.Add(dr);
                }

                // All rows except the last two go to List_7MX4DataTable, and the last two go to
                // List_7MX4_1DataTable. For example, 6 rows send indexes 0–3 to the body and 4–5
                // to the tail. With 2 rows or 1 row, Count − 2 is 0 or −1, so every row goes to
                // the tail.
                for (int i = 0; i < activityList4.Count; i++)
                {
                    // Because the threshold is Count − 2, a row's position decides its table. A
                    // filtered or reordered source list would move rows between sections.
                    if (i < activityList4.Count - 2)
                    {
                        DataRow dr = List_7MX4DataTable.NewRow();
                        dr["JWGLFMC"] = activityList4[i].JWGLFMC;
                        dr["GJDQ"] = activityList4[i].GJDQ;
                        dr["CurrencyValue"] = "－－";
                        dr["RRJE"] = activityList4[i].RRJE;
                        dr["RCJE"] = activityList4[i].RCJE;
                        dr["LL"] = activityList4[i].LL;
                        dr["RZQZSJ"] = activityList4[i].RZQZSJ_Q;
                        dr["YJLXZC"] = activityList4[i].YJLXZC;
                        dr["YJLXSR"] = activityList4[i].YJLXSR;
                        dr["DBFMC"] = activityList4[i].DBFMC;
                        dr["DBF"] = activityList4[i].DBF;
                        dr["DBFL"] = activityList4[i].DBFL;
                        List_7MX4DataTable.Rows.Add(dr);
                    }
                    else
                    {
                        DataRow dr = List_7MX4_1DataTable.NewRow();
                        // Tail rows carry DQRZ in place of JWGLFMC.
                        dr["DQRZ"] = activityList4[i].DQRZ;
                        dr["GJDQ"] = activityList4[i].GJDQ;
                        dr["CurrencyValue"] = "－－";
                        dr["RRJE"] = activityList4[i].RRJE;
                        dr["RCJE"] = activityList4[i].RCJE;
                        dr["LL"] = activityList4[i].LL;
                        dr["RZQZSJ"] = activityList4[i].RZQZSJ_Q;
                        dr["YJLXZC"] = activityList4[i].YJLXZC;
                        dr["YJLXSR"] = activityList4[i].YJLXSR;
                        dr["DBFMC"] = activityList4[i].DBFMC;
                        dr["DBF"] = activityList4[i].DBF;
                        dr["DBFL"] = activityList4[i].DBFL;
                        // QYXTZBL is read from the adjustment-ratio text box and trimmed. The same
                        // text is written on each tail row, so up to two rows share it. Empty text
                        // prints empty.
                        dr["QYXTZBL"] = this.EnterpriseAdjustmentRatioBox.Text.Trim().ToString();
                        List_7MX4_1DataTable.Rows.Add(dr);
                    }
                }

                // Each table gets its own DataSet. A DataTable can belong to only one DataSet, so
                // putting all six into one set would be the alternative to separate sets.
                // Tables[0] below is simply the table that was just added.
                DataSet dsSource = new DataSet();
                DataSet dsSource2 = new DataSet();
                DataSet dsSource3 = new DataSet();
                DataSet dsSource4 = new DataSet();
                DataSet dsSource5 = new DataSet();
                DataSet dsSource6 = new DataSet();

                dsSource.Tables.Add(List_7MX1DataTable);
                dsSource2.Tables.Add(List_7MX2DataTable);
                dsSource3.Tables.Add(List_7MX3DataTable);
                dsSource4.Tables.Add(List_7MX4DataTable);
                dsSource5.Tables.Add(List_7MX2_1DataTable);
                dsSource6.Tables.Add(List_7MX4_1DataTable);

                // Each entry pairs a table with the name it is passed under. DataType.DataSource
                // marks the value as a whole table rather than a single cell value.
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource.Tables[0], ParameterName = "List_7MX1DataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource2.Tables[0], ParameterName = "List_7MX2DataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource3.Tables[0], ParameterName = "List_7MX3DataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource4.Tables[0], ParameterName = "List_7MX4DataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource5.Tables[0], ParameterName = "List_7MX2_1DataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource6.Tables[0], ParameterName = "List_7MX4_1DataTable" });

                // The report definition is cached before the entry is added. If loading it throws,
                // nothing is added to listReport for this table.
                string ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_7_PATH;
                AddRdlcToMemoryStream(ReportPath);
                // Dictionary.Add throws an ArgumentException if this title is already a key, so
                // building table seven twice into the same dictionary fails.
                listReport.Add("融通资金表(表七)", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = CellEntities, ReportName = "融通资金表(表七)" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the same dictionary instance that was passed in, now holding one more entry.
            return listReport;
        }
        /// <summary>
        /// 目录：对外支付款项情况表(表九)
        /// </summary>
        /// <param name="listReport">打印实体集合</param>
        /// <param name="SSQQ">所属期起</param>
        /// <param name="SSQZ">所属期止</param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> BuildTable9Report(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> CellEntities = new List<CellEntity>();

                // The main and totals lists are not filtered for deleted rows. Only the third
                // list, below, drops them.
                List<M_SB_NDGLYWWL009Entity> activityList = ReportGrid009.DataSource;
                List<M_SB_NDGLYWWL009HJEntity> activityList1 = ReportGrid009Total.DataSource;
                // 过滤已删除行
                List<M_SB_NDGLYWWL009QZEntity> activityList2 = ReportGrid009Qz.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                #region 定义DataTable

                // Three sources are built: main rows, the rows from the third grid, and totals.
                // They are registered below in that order.
                List_9DataTableDataTable List_9DataTable = new List_9DataTableDataTable();
                List_9QZDataTableDataTable List_9QZDataTable = new List_9QZDataTableDataTable();
                List_9HJDataTableDataTable List_9HJDataTable = new List_9HJDataTableDataTable();
                #endregion

                #region 报表

                // Each main-grid row becomes one printed row. Amount fields are copied as they
                // are.
                for (int i = 0; i < activityList.Count; i++)
                {
                    DataRow dr = List_9DataTable.NewRow();
                    dr["XM"] = activityList[i].XM;//一级项目
                    dr["BNDXJWZFKXJE"] = activityList[i].BNDXJWZFKXJE;//本年度现金外支付款项小计（US$）
                    dr["XJWGLQYZFKXJE"] = activityList[i].XJWGLQYZFKXJE;//现金外关联企业支付款项小计（US$）
                    dr["YKJQYSDSJE"] = activityList[i].YKJQYSDSJE;//预扣缴企业所得税金额（US$）
                    // The item "17.其他" prints the treaty-benefit column blank instead of a box.
                    // The match is exact, so any other spelling of the item gets a box.
                    if (activityList[i].XM == "17.其他")
                    {
                        dr["SFXSSSXDYH"] = "";//是否享受税收协定优惠
                    }
                    else
                    {
                        // The value's text form is compared with "True", which a boolean true
                        // produces. Any other text prints the empty box □.
                        if (activityList[i].SFXSSSXDYH.ToString()=="True")
                        {
                            dr["SFXSSSXDYH"] = "☑";//是否享受税收协定优惠
                        }
                        else
                        {
                            dr["SFXSSSXDYH"] = "□";//是否享受税收协定优惠
                        }
                    }

                    List_9DataTable.Rows.Add(dr);
                }

                // Totals rows copy the amounts, and the treaty-benefit column is always blank for
                // them.
                for (int i = 0; i < activityList1.Count; i++)
                {
                    DataRow dr = List_9HJDataTable.NewRow();
                    dr["XM"] = activityList1[i].XM;//一级项目
                    dr["BNDXJWZFKXJE"] = activityList1[i].BNDXJWZFKXJE;//本年度现金外支付款项小计（US$）
                    dr["XJWGLQYZFKXJE"] = activityList1[i].XJWGLQYZFKXJE;//现金外关联企业支付款项小计（US$）
                    dr["YKJQYSDSJE"] = activityList1[i].YKJQYSDSJE;//预扣缴企业所得税金额（US$）
                    dr["SFXSSSXDYH"] = "";//是否享受税收协定优惠

                    List_9HJDataTable.Rows.Add(dr);
                }

                // With no live rows, one placeholder row is printed with empty amounts and an
                // unchecked box, so the section never renders empty.
                if (activityList2.Count == 0)
                {
                    DataRow dr = List_9QZDataTable.NewRow();
                    dr["XM"] = "";//一级项目
                    dr["BNDXJWZFKXJE"] = "";//本年度现金外支付款项小计（US$）
                    dr["XJWGLQYZFKXJE"] = "";//现金外关联企业支付款项小计（US$）
                    dr["YKJQYSDSJE"] = "";//预扣缴企业所得税金额（US$）
                    dr["SFXSSSXDYH"] = "□";//是否享受税收协定优惠

                    List_9QZDataTable.Rows.Add(dr);
                }
                // Live rows print a checked ☑ or empty □ box using the same "True" text test.
                // Unlike the main table, no item is exempt from the box here.
                for (int i = 0; i < activityList2.Count; i++)
                {
                    DataRow dr = List_9QZDataTable.NewRow();
                    dr["XM"] = activityList2[i].XM;//一级项目
                    dr["BNDXJWZFKXJE"] = activityList2[i].BNDXJWZFKXJE;//本年度现金外支付款项小计（US$）
                    dr["XJWGLQYZFKXJE"] = activityList2[i].XJWGLQYZFKXJE;//现金外关联企业支付款项小计（US$）
                    dr["YKJQYSDSJE"] = activityList2[i].YKJQYSDSJE;//预扣缴企业所得税金额（US$）

                    if (activityList2[i].SFXSSSXDYH.ToString()=="True")
                    {
                        dr["SFXSSSXDYH"] = "☑";//是否享受税收协定优惠
                    }
                    else
                    {
                        dr["SFXSSSXDYH"] = "□";//是否享受税收协定优惠
                    }

                    List_9QZDataTable.Rows.Add(dr);
                }
                #endregion

                // Each table gets its own DataSet, for the same single-owner reason as in table
                // seven.
                DataSet dsSource = new DataSet();
                DataSet dsSource2 = new DataSet();
                DataSet dsSource3 = new DataSet();

                dsSource.Tables.Add(List_9DataTable);
                dsSource2.Tables.Add(List_9QZDataTable);
                dsSource3.Tables.Add(List_9HJDataTable);

                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource.Tables[0], ParameterName = "List_9DataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource2.Tables[0], ParameterName = "List_9QZDataTable" });
                CellEntities.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = dsSource3.Tables[0], ParameterName = "List_9HJDataTable" });

                // As in table seven, the definition is cached before the entry is added. A
                // duplicate title key makes the Add throw.
                string ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_PATH;
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("对外支付款项情况表(表九)", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = CellEntities, ReportName = "对外支付款项情况表(表九)" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the caller's dictionary, now holding the table nine entry.
            return listReport;
        }
        #endregion

        #region 报表文件缓存

        /// <summary>
        /// 把报表文件内容缓存到内存流字典
        /// </summary>
        /// <param name="ReportPath"></param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            // Holds loaded report definitions keyed by report path in dReportStream, which the
            // class shares across both builders.
            try
            {
                // Both branches store a freshly loaded stream from PrintCommon.GetRdlc. An
                // existing entry is overwritten rather than reused, so every call reloads the
                // definition.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {

                // Rethrows with the original stack trace intact, so a failure to load the
                // definition reaches the builder and then its caller.
                throw;
            }
        }
        /// <summary>
        /// 把当前Rdlc文件内容转换成一个内存流
        /// </summary>
        /// <param name="reportName">报表全路径</param>
        /// <returns>内存流</returns>
        private MemoryStream GetRdlc(string reportName)
        {
            // Loads the embedded resource with this name from the executing assembly, parses it as
            // XML and returns its text as a new UTF-8 MemoryStream.
            try
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // If the assembly has no resource by that name, GetManifestResourceStream returns
                // null and the Load call below fails with an exception.
                Stream reportpath = assembly.GetManifestResourceStream(reportName);
                XmlDocument xmldoc = new XmlDocument();
                // Setting XmlResolver to null stops the parser from fetching external DTDs or
                // entities referenced by the file.
                xmldoc.XmlResolver = null;
                xmldoc.Load(reportpath);

                // The document is serialized again through InnerXml, encoded as UTF-8 bytes and
                // wrapped in a stream that starts at position zero.
                return new MemoryStream(Encoding.UTF8.GetBytes(xmldoc.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
    #endregion
}
