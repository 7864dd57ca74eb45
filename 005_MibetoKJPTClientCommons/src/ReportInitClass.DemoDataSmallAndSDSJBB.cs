/*
 * Prefills declaration report grids with baseline data before the user edits them. Each method
 * first flattens the nested dicReports into one grid per ITEMNANE, then looks grids up by fixed
 * names and writes values into set DataSource rows and L-columns. Some writes go straight to the
 * row objects, and others go through SetCellValue, whose non-empty return is a calculation message
 * gathered into blist. Source data comes from the shared ReportDataBase plus App.SelectedQYXX and
 * App.EnterpriseReportStatusList. Coded flags go into columns such as L30 and L31, and most
 * methods end by re-running the grid formulas.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表初始数据的报表状态
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 写入小报表 
        /// </summary>
        static void WriteDemoDatabaseSmall(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string TBZT, object SpecialReportDataBase = null, string _TBZTZNSB = "")
        {
            // A required grid name missing from the flattened dictionary raises
            // KeyNotFoundException here, and the catch below rethrows it to the caller.
            try
            {
                // Grids from every report group are merged into one lookup keyed by item name, so
                // later code can reach any sheet by name alone.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> allReportDataGrids = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                #region 声明变量
                foreach (KeyValuePair<string, Dictionary<object, object>> reports in dicReports)
                {
                    foreach (KeyValuePair<object, object> rptDataGrids in reports.Value)
                    {
                        // The key is cast with as, so a key that is not an SB_BBMBEntity gives
                        // null here and the ITEMNANE access below throws.
                        SB_BBMBEntity rd = rptDataGrids.Key as SB_BBMBEntity;
                        // When two groups hold an item with the same name, the first grid met is
                        // kept and later ones are ignored.
                        if (!allReportDataGrids.ContainsKey(rd.ITEMNANE))
                        {
                            // The value is also cast with as, so a value of another type is stored
                            // as null under that name.
                            ReportDataGrid<SB_MBBEntity> cvs = rptDataGrids.Value as ReportDataGrid<SB_MBBEntity>;
                            allReportDataGrids.Add(rd.ITEMNANE, cvs);
                        }
                    }
                }
                #endregion

                // Collects every non-empty message returned by SetCellValue, and is later handed
                // to PerformFormula on the attachment grid.
                List<string> blist = new List<string>();
                string calculateisnull = null;  //计算错误状态的返回信息

                // Reads the shared ReportDataBase. If it is not a SmallReportBaseDataEntity, the
                // whole prefill block is skipped and only the re-submit of cell ("5","9") at the
                // end runs.
                SmallReportBaseDataEntity data = ReportDataBase as SmallReportBaseDataEntity;
                if (data != null)
                {
                    // Both lookups use the indexer, so a missing "主表1" or "附表一" grid throws before
                    // any value is written.
                    ReportDataGrid<SB_MBBEntity> dgMbb = allReportDataGrids["主表1"];
                    ReportDataGrid<SB_MBBEntity> dgFb = allReportDataGrids["附表一"];

                    //外币计价
                    if (!string.IsNullOrEmpty(data.returnData.yqwrdzzsybnsrBz))
                        dgMbb.DataSource[15].L8 = data.returnData.yqwrdzzsybnsrBz == "Y" ? "1" : "0";

                    //用抵扣的营改增试点纳税人差额纳税（服务、不动产和无形资产）
                    if (!string.IsNullOrEmpty(data.returnData.ydkzyfpje))
                        dgMbb.DataSource[7].L12 = data.returnData.ydkzyfpje;

                    //服务、不动产和无形资产扣除项目本期实际扣除
                    if (!string.IsNullOrEmpty(data.returnData.ysfwFpdkbhsxse))
                        dgMbb.DataSource[23].L8 = data.returnData.ysfwFpdkbhsxse;

                    //征收率标识
                    if (!string.IsNullOrEmpty(data.returnData.szlbDm))
                        dgMbb.DataSource[3].L11 = data.returnData.szlbDm;

                    // Y/N markers become "1" for "Y" and "0" for anything else, and an empty
                    // marker leaves the cell untouched.
                    if (!string.IsNullOrEmpty(data.returnData.dqdeBz))
                        dgMbb.DataSource[5].L11 = Convert.ToString(data.returnData.dqdeBz == "Y" ? "1" : "0");

                    if (!string.IsNullOrEmpty(data.returnData.isXW))
                        dgMbb.DataSource[6].L11 = Convert.ToString(data.returnData.isXW == "Y" ? "1" : "0");

                    // Unlike the neighbouring flags, a non-"Y" value here maps to "2" rather than
                    // "0".
                    if (!string.IsNullOrEmpty(data.returnData.isGT))
                        dgMbb.DataSource[7].L11 = Convert.ToString(data.returnData.isGT == "Y" ? "1" : "2");

                    // zsl goes to row 6 and zsl1 to row 7. Rows 3 to 5 receive zsl below without
                    // the empty check.
                    if (!string.IsNullOrEmpty(data.returnData.zsl))
                        dgMbb.DataSource[6].L8 = data.returnData.zsl;

                    if (!string.IsNullOrEmpty(data.returnData.zsl1))
                        dgMbb.DataSource[7].L8 = data.returnData.zsl1;

                    //服务、不动产和无形资产扣除项目期初余额
                    if (!string.IsNullOrEmpty(data.returnData.Ybdgz.fwskptfpje))
                        dgMbb.DataSource[22].L11 = data.returnData.Ybdgz.fwskptfpje;

                    // The same yqwrdzzsybnsrBz marker written to row 15 L8 above is also stored as
                    // a flag in row 23 L11.
                    if (!string.IsNullOrEmpty(data.returnData.yqwrdzzsybnsrBz))
                        dgMbb.DataSource[23].L11 = Convert.ToString(data.returnData.yqwrdzzsybnsrBz == "Y" ? "1" : "0");

                    //服务、不动产和无形资产扣除项目本期实际扣除5
                    if (!string.IsNullOrEmpty(data.returnData.ysfwFpdkbhsxse5))
                        dgMbb.DataSource[22].L12 = data.returnData.ysfwFpdkbhsxse5;

                    // These three writes run without the empty check, so a null or empty zsl is
                    // copied into rows 3, 4 and 5 as-is.
                    dgMbb.DataSource[3].L8 = data.returnData.zsl;
                    dgMbb.DataSource[4].L8 = data.returnData.zsl;
                    dgMbb.DataSource[5].L8 = data.returnData.zsl;

                    // Grid row index i-1 pairs with ZbJcxx key i as a string; for example i = 1
                    // reads row 0 and key "1", and i = 24 reads row 23 and key "24".
                    if (data.returnData.ZbJcxx != null)
                    {
                        for (int i = 1; i <= 24; i++)
                        {
                            // A cell counts only when column "6" shows a value and L6 is not the
                            // "——" placeholder. The cumulative amounts go into L9 and L10 here,
                            // beside the visible columns.
                            string txt = dgMbb.GetCellValue("6", (i - 1).ToString(), false);
                            if (!string.IsNullOrEmpty(txt) && dgMbb.DataSource[i - 1].L6 != "——")
                                dgMbb.DataSource[i - 1].L9 = data.returnData.ZbJcxx[i.ToString()].yshwlw_ljje;

                            txt = dgMbb.GetCellValue("7", (i - 1).ToString(), false);
                            if (!string.IsNullOrEmpty(txt) && dgMbb.DataSource[i - 1].L7 != "——")
                                dgMbb.DataSource[i - 1].L10 = data.returnData.ZbJcxx[i.ToString()].ysfw_ljje;
                        }
                    }
                    //起征点
                    dgMbb.DataSource[22].L8 = data.returnData.zzsqzd;

                    // The same zzsqzd value is written to both row 22 L8 and row 4 L11.
                    dgMbb.DataSource[4].L11 = data.returnData.zzsqzd;

                    // Runs only when the caller passed VAT special data, and then it also needs a
                    // grid named "主表", a different key from "主表1".
                    if (SpecialReportDataBase is VATYBSBReportBaseDataEntity)
                    {
                        ReportDataGrid<SB_MBBEntity> dgMbbFB1 = allReportDataGrids["主表"];
                        dgMbbFB1.DataSource[0].L30 = (SpecialReportDataBase as VATYBSBReportBaseDataEntity).bdcxse;
                    }

                    // When TBZT is "0", the visible cells are filled through SetCellValue as well,
                    // so the grid processes the values and returns calculation messages. The
                    // direct DataSource writes above produce no such messages.
                    if (TBZT == "0")
                    {
                        //取表期本年累计数据
                        if (data.returnData.ZbJcxx != null)
                        {
                            for (int i = 1; i <= 24; i++)
                            {
                                // Uses the same row and placeholder tests as the loop above, but
                                // writes into columns "6" and "7" themselves and collects any
                                // message.
                                string txt = dgMbb.GetCellValue("6", (i - 1).ToString(), false);
                                if (!string.IsNullOrEmpty(txt) && dgMbb.DataSource[i - 1].L6 != "——")
                                {
                                    calculateisnull = dgMbb.SetCellValue(data.returnData.ZbJcxx[i.ToString()].yshwlw_ljje, "6", (i - 1).ToString(), true, true);
                                    if (!string.IsNullOrEmpty(calculateisnull))
                                        blist.Add(calculateisnull);
                                }
                                txt = dgMbb.GetCellValue("7", (i - 1).ToString(), false);
                                if (!string.IsNullOrEmpty(txt) && dgMbb.DataSource[i - 1].L7 != "——")
                                {
                                    calculateisnull = dgMbb.SetCellValue(data.returnData.ZbJcxx[i.ToString()].ysfw_ljje, "7", (i - 1).ToString(), true, true);
                                    if (!string.IsNullOrEmpty(calculateisnull))
                                        blist.Add(calculateisnull);
                                }
                            }
                        }

                        //用抵扣的营改增试点纳税人差额纳税（服务、不动产和无形资产）
                        if (!string.IsNullOrEmpty(data.returnData.ydkzyfpje))
                            dgMbb.SetCellValue(data.returnData.ydkzyfpje, "4", "1", true, true);

                        //服务、不动产和无形资产扣除项目本期实际扣除
                        if (!string.IsNullOrEmpty(data.returnData.ysfwFpdkbhsxse))
                            dgMbb.SetCellValue(data.returnData.ysfwFpdkbhsxse, "5", "1", true, true);

                        // ysfwFpdkbhsxse5 is written into column "5", row "4" only while that cell
                        // is read-only.
                        if (dgMbb.CellIsReadOnly("5", "4"))
                            dgMbb.SetCellValue(data.returnData.ysfwFpdkbhsxse5, "5", "4", true, true);

                        // SetCellValue takes the value, then the column, then the row index. The
                        // messages returned by these fixed-cell writes are not added to blist.
                        dgMbb.SetCellValue(data.returnData.yshwyjs, "4", "22", true, true);

                        dgMbb.SetCellValue(data.returnData.ysfwYjs, "5", "22", true, true);

                        dgMbb.SetCellValue(data.returnData.dqdeYshwlwHdxse, "4", "14", true, true);
                        dgMbb.SetCellValue(data.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                        dgMbb.SetCellValue(data.returnData.dqdeYshwlwHdynse, "4", "16", true, true);
                        dgMbb.SetCellValue(data.returnData.dqdeYsfwHdynse, "5", "16", true, true);

                        // Opening balances for the attachment go in with the third argument false,
                        // unlike the main-grid writes, and only when the source value is
                        // non-empty.
                        if (!string.IsNullOrEmpty(data.returnData.Fb1Jcxx.qcye))
                        {
                            calculateisnull = dgFb.SetCellValue(data.returnData.Fb1Jcxx.qcye, "1", "1", false, true);
                            if (!string.IsNullOrEmpty(calculateisnull))
                                blist.Add(calculateisnull);
                        }
                        if (!string.IsNullOrEmpty(data.returnData.Fb1Jcxx.flzlqcye5))
                        {
                            calculateisnull = dgFb.SetCellValue(data.returnData.Fb1Jcxx.flzlqcye5, "1", "9", false, true);
                            if (!string.IsNullOrEmpty(calculateisnull))
                                blist.Add(calculateisnull);
                        }

                        // Re-runs the attachment grid's formulas once both opening balances are in
                        // place, passing the messages gathered so far.
                        dgFb.PerformFormula(blist);

                        // Fills the reduction detail sheet only when the list has entries; an
                        // empty or null list leaves that grid as it is.
                        if (data.returnData.listVATZZSJMMXB != null && data.returnData.listVATZZSJMMXB.Count > 0)
                        {
                            ReportDataGrid<SB_MBBEntity> dgSJMB = allReportDataGrids["减免税申报明细表"];
                            // Adds rows until the grid has at least one per entry. For example, 3
                            // existing rows and 5 entries trigger 2 AddRow calls, followed by one
                            // Refresh.
                            while (dgSJMB.DataSource.Count() < data.returnData.listVATZZSJMMXB.Count())
                                dgSJMB.AddRow();
                            dgSJMB.Refresh();
                            // hs is the next grid row to fill. It advances only when an entry is
                            // written, so skipped entries leave no gap.
                            int hs = 0;
                            foreach (var item in data.returnData.listVATZZSJMMXB)
                            {
                            	// An entry whose jsxzdm already appears in any row's L1 is not
                            	// written again.
                            	bool addflag = true;
                                foreach (var row in dgSJMB.DataSource)
                                {
                                	if(!string.IsNullOrEmpty(row.L1) && row.L1.Equals(item.jsxzdm))
                                	{
                                		addflag = false;
                                	}
                                }
                                if(addflag)
                                {
                                    // Code, name and opening balance go into columns 1, 2 and 3 of
                                    // row hs.
                                    dgSJMB.SetCellValue(item.jsxzdm, "1", hs.ToString(), true, true);
                                    dgSJMB.SetCellValue(item.jsxzmc, "2", hs.ToString(), true, true);
                                    dgSJMB.SetCellValue(item.qcye.ToString(), "3", hs.ToString(), true, true);
                                    hs++;
                                }
                             }
                        }
                   }
                    // A separate fill flag from TBZT, which defaults to "", so this block runs
                    // only when a caller passes "0".
                    if (_TBZTZNSB == "0")
                    {
                        // This grid is optional, so it is checked with ContainsKey rather than
                        // read with the indexer.
                        if (allReportDataGrids.ContainsKey("企业基础数据表"))
                        {
                            ReportDataGrid<SB_MBBEntity> dgDataGrid1 = allReportDataGrids["企业基础数据表"];
                            
                            //如果填报状态为0，并且传入了增值税报表特有的数据，则写入企业基础数据表
                            if (SpecialReportDataBase is VATYBSBReportBaseDataEntity && GetTableItemVisibility(dgDataGrid1) == System.Windows.Visibility.Visible)
                            {
                                // Eight VAT fields map to columns "3" and "4" of rows 3, 4, 6, 10
                                // and 11. This happens only when the grid is visible according to
                                // GetTableItemVisibility.
                                dgDataGrid1.SetCellValue((SpecialReportDataBase as VATYBSBReportBaseDataEntity).ybjszyfphwlwxse_3, "3", "3", true, true);
                                dgDataGrid1.SetCellValue((SpecialReportDataBase as VATYBSBReportBaseDataEntity).ybjsqtfphwlwxse_3, "4", "3", true, true);
                                dgDataGrid1.SetCellValue((SpecialReportDataBase as VATYBSBReportBaseDataEntity).ybjszyfpysfwxse_3, "3", "4", true, true);
                                dgDataGrid1.SetCellValue((SpecialReportDataBase as VATYBSBReportBaseDataEntity).jyzsqtfpysfwxse_3, "4", "4", true, true);
                                dgDataGrid1.SetCellValue((SpecialReportDataBase as VATYBSBReportBaseDataEntity).ybjszyfpysfwxse_5, "3", "6", true, true);
                                dgDataGrid1.SetCellValue((SpecialReportDataBase as VATYBSBReportBaseDataEntity).jyzsqtfpysfwxse_5, "4", "6", true, true);
                                dgDataGrid1.SetCellValue((SpecialReportDataBase as VATYBSBReportBaseDataEntity).msqtfphwlwxse, "4", "10", true, true);
                                dgDataGrid1.SetCellValue((SpecialReportDataBase as VATYBSBReportBaseDataEntity).msqtfpysfwse, "4", "11", true, true);
                            }
                        }
                    }
                }
                // Runs whether or not the small-report data was present. When data was present,
                // the lookup at the top has already required this key.
                if (allReportDataGrids.ContainsKey("主表1"))
                {
                    ReportDataGrid<SB_MBBEntity> dgMbb1 = allReportDataGrids["主表1"];
                    if (dgMbb1 != null)
                    {
                        // Passes the current value of cell ("5","9") back through SetCellValue, so
                        // that cell gets the same SetCellValue handling as the writes above.
                        dgMbb1.SetCellValue(dgMbb1.GetCellValue("5", "9", false), "5", "9", true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure above, including a missing grid name or an invalid cast, is passed
                // on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 写入小报表-财务报表及现金流量
        /// </summary>
        static void WriteDemoDatabaseCWBBBX(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase)
        {
            // Sets year-comparison flags on the balance sheet and income statement for two PZZLDM
            // codes; any other code leaves the grids unchanged.
            try
            {
                // Same flattening by ITEMNANE as in the other methods, keeping the first grid for
                // each name.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> allReportDataGrids = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                #region 声明变量
                foreach (KeyValuePair<string, Dictionary<object, object>> reports in dicReports)
                {
                    foreach (KeyValuePair<object, object> rptDataGrids in reports.Value)
                    {
                        SB_BBMBEntity rd = rptDataGrids.Key as SB_BBMBEntity;
                        if (!allReportDataGrids.ContainsKey(rd.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> cvs = rptDataGrids.Value as ReportDataGrid<SB_MBBEntity>;
                            allReportDataGrids.Add(rd.ITEMNANE, cvs);
                        }
                    }
                }
                #endregion
                // Only the two codes listed act; the default case does nothing.
                switch (PZZLDM)
                {
                    case "NZL1001020":
                    case "ZL1001020":
                        {
                            #region 资产负债表
                            ReportDataGrid<SB_MBBEntity> dgMbbFB1 = allReportDataGrids["资产负债表"];
                            // GetSZSJ can return null, and both checks below handle that case.
                            DateTime? szsj = CWBBProcedureHandle.GetSZSJ();
                            // Reads the period-end date for the selected enterprise (by QYSH) and
                            // this report code; a missing entry throws from the lookups.
                            DateTime sbssqz = Convert.ToDateTime((App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM]).SBSSQZ);
                            // The balance sheet flag is "1" when no date is known or its year is
                            // the same as or later than the period-end year, and "0" for an
                            // earlier year.
                            if ((szsj == null) || (Convert.ToDateTime(szsj).Year >= sbssqz.Year))
                                dgMbbFB1.DataSource[2].L30 = "1";
                            else
                                dgMbbFB1.DataSource[2].L30 = "0";
                            #endregion
                            #region 利润表
                            ReportDataGrid<SB_MBBEntity> dgMbbFB2 = allReportDataGrids["利润表"];
                            // Comparing a null DateTime? gives false, so a null date sets "1". The
                            // flag is "0" only when the date is more than one year before the
                            // period end.
                            if (szsj < sbssqz.AddYears(-1))
                                dgMbbFB2.DataSource[2].L30 = "0";
                            else
                                dgMbbFB2.DataSource[2].L30 = "1";
                            #endregion
                            break;
                        }
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 写入小报表 
        /// </summary>
        static void WriteDemoDatabaseSDSJBB(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase)
        {
            // Prefills the quarterly income-tax prepayment grids from the shared ReportDataBase
            // and sets the collection-method flags read by later logic.
            try
            {
                string calculateisnull = null;  //计算错误状态的返回信息
                List<string> blist = new List<string>();
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> allReportDataGrids = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                #region 声明变量
                foreach (KeyValuePair<string, Dictionary<object, object>> reports in dicReports)
                {
                    foreach (KeyValuePair<object, object> rptDataGrids in reports.Value)
                    {
                        SB_BBMBEntity rd = rptDataGrids.Key as SB_BBMBEntity;
                        if (!allReportDataGrids.ContainsKey(rd.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> cvs = rptDataGrids.Value as ReportDataGrid<SB_MBBEntity>;
                            allReportDataGrids.Add(rd.ITEMNANE, cvs);
                        }
                    }
                }
                #endregion
                //企业所得税月（季）度预缴纳税申报表(A类)(B100000)
                ReportDataGrid<SB_MBBEntity> dgSDSYJJB = allReportDataGrids["B100000"];
                // All three grids are read with the indexer, so if any of "B100000", "B100000_1"
                // or "B100000_3" is missing, the method throws.
                ReportDataGrid<SB_MBBEntity> dgMbbFB1 = allReportDataGrids["B100000_1"];
                //B100000-3
                ReportDataGrid<SB_MBBEntity> dgMbb_101602 = allReportDataGrids["B100000_3"];

                // When the data or its QYSDSB_2018_JCSJ part is null, prefilling is skipped. The
                // flag blocks below still run on whatever the grid already holds.
                SDSJBBBaseData2018Entity data = ReportDataBase as SDSJBBBaseData2018Entity;
                if (data != null && data.QYSDSB_2018_JCSJ != null)
                {
                    // Code "403" marks row 0 L2 and "404" marks row 0 L3, while "402" marks row 1
                    // L2. Any other code leaves all three unchanged, and checkbox flags use the
                    // string "True".
                    if (data.QYSDSB_2018_JCSJ.zsfsDm == "403")//核定征收
                    {
                        dgSDSYJJB.DataSource[0].L2 = "True";
                    }
                    else if (data.QYSDSB_2018_JCSJ.zsfsDm == "404")//核定应纳所得税额
                    {
                        dgSDSYJJB.DataSource[0].L3 = "True";
                    }
                    else if (data.QYSDSB_2018_JCSJ.zsfsDm == "402")//查账征收
                    {
                        dgSDSYJJB.DataSource[1].L2 = "True";
                    }

                    dgMbbFB1.DataSource[10].L3 = Convert.ToDouble(data.QYSDSB_2018_JCSJ.yssdl).ToString("N6");

                    // nhdsdse is copied without conversion into row 16 L38.
                    dgMbbFB1.DataSource[16].L38 = data.QYSDSB_2018_JCSJ.nhdsdse;

                    // When the row 1 L2 flag is set, cell ("3","15") is forced to "0.00".
                    // Otherwise it holds the sum of three prior amounts, for example 100 + 50 + 0
                    // written as "150".
                    if (dgSDSYJJB.DataSource[1].L2 == "True")
                    {
                        calculateisnull = dgMbbFB1.SetCellValue("0.00", "3", "15", true, true);
                    }
                    else
                    {
                        calculateisnull = dgMbbFB1.SetCellValue((Getstringdouble(data.QYSDSB_2018_JCSJ.sqyjje) + Getstringdouble(data.QYSDSB_2018_JCSJ.yyyjje) + Getstringdouble(data.QYSDSB_2018_JCSJ.kyyjye)).ToString(), "3", "15", true, true);
                        if (!string.IsNullOrEmpty(calculateisnull))
                            blist.Add(calculateisnull);
                    }

                    // For either row 0 flag with this report code, the industry code and name are
                    // stored as "code|name" in the B100000_3 grid.
                    if ((dgSDSYJJB.DataSource[0].L2 == "True" || dgSDSYJJB.DataSource[0].L3 == "True")
                        && PZZLDM.Equals("NBDA0611038"))
                    {
                        dgMbb_101602.DataSource[0].L3 = App.SelectedQYXX.HYLXBM + "|" + App.SelectedQYXX.HYLXMC;
                    }
                    else if (dgSDSYJJB.DataSource[1].L2 == "True"/*查账征收*/)
                    {
                        //判断是否第四季度
                        DateTime dt = Convert.ToDateTime((App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM]).SBSSQZ);
                        if (dt.Month == 12)
                        {
                            dgMbb_101602.DataSource[0].L3 = App.SelectedQYXX.HYLXBM + "|" + App.SelectedQYXX.HYLXMC;
                        }
                    }
                }

                //征收方式选择
                if (dgSDSYJJB.DataSource[0].L2 == "True" || dgSDSYJJB.DataSource[0].L3 == "True")
                {
                    dgMbbFB1.DataSource[16].L30 = "1";
                }
                else if (dgSDSYJJB.DataSource[1].L2 == "True")
                {
                    dgMbbFB1.DataSource[16].L30 = "2";
                }

                // L31 is "0" for this one report code and "1" for every other code.
                if (PZZLDM.Equals("NBDA0611038"))
                {
                    dgMbbFB1.DataSource[16].L31 = "0";
                }
                else
                {
                    dgMbbFB1.DataSource[16].L31 = "1";
                }


                // Checks run in order, so when row 0 L2 and L3 are both "True", L2 wins and L30
                // becomes "1".
                if (dgSDSYJJB.DataSource[0].L2 == "True")
                {
                    dgSDSYJJB.DataSource[0].L30 = "1";
                }
                else if (dgSDSYJJB.DataSource[0].L3 == "True")
                {
                    dgSDSYJJB.DataSource[0].L30 = "2";
                }
                else if (dgSDSYJJB.DataSource[1].L2 == "True")
                {
                    dgSDSYJJB.DataSource[0].L30 = "3";
                }

                // Recalculates FB1 after all of its cells and flags have been set.
                dgMbbFB1.RepeatComputationalFormula();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 写入小报表 
        /// 修改2019年最新的企业预缴企业所得税
        /// </summary>
        static void WriteDemoDatabaseSDSJBB_2019(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, string _TBZT, object DataBase)
        {
            // Same prefill as the quarterly method, plus employee and asset figures on the 2019
            // grid. There L31 reflects whether the period ends at a quarter end.
            try
            {
                string calculateisnull = null;  //计算错误状态的返回信息
                List<string> blist = new List<string>();
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> allReportDataGrids = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                #region 声明变量
                foreach (KeyValuePair<string, Dictionary<object, object>> reports in dicReports)
                {
                    foreach (KeyValuePair<object, object> rptDataGrids in reports.Value)
                    {
                        SB_BBMBEntity rd = rptDataGrids.Key as SB_BBMBEntity;
                        if (!allReportDataGrids.ContainsKey(rd.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> cvs = rptDataGrids.Value as ReportDataGrid<SB_MBBEntity>;
                            allReportDataGrids.Add(rd.ITEMNANE, cvs);
                        }
                    }
                }
                #endregion

                //企业所得税月（季）度预缴纳税申报表(A类)(B100000)
                ReportDataGrid<SB_MBBEntity> dgSDSYJJB = allReportDataGrids["B100000"];

                ReportDataGrid<SB_MBBEntity> dgMbbFB1 = allReportDataGrids["B100000_1"];
                // The 2019 grid is fetched with the indexer too, so a missing name throws. The
                // null check below only catches a null stored under that name.
                ReportDataGrid<SB_MBBEntity> dgMbbFB2 = allReportDataGrids["B100000_2019_2"];

                // Without data, only the flag blocks and FB2 checkbox codes below run.
                SDSJBBBaseData2018Entity data = ReportDataBase as SDSJBBBaseData2018Entity;
                if (data != null && data.QYSDSB_2018_JCSJ != null)
                {
                    if (data.QYSDSB_2018_JCSJ.zsfsDm == "403")//核定征收
                    {
                        dgSDSYJJB.DataSource[0].L2 = "True";
                    }
                    else if (data.QYSDSB_2018_JCSJ.zsfsDm == "404")//核定应纳所得税额
                    {
                        dgSDSYJJB.DataSource[0].L3 = "True";
                    }
                    else if (data.QYSDSB_2018_JCSJ.zsfsDm == "402")//查账征收
                    {
                        dgSDSYJJB.DataSource[1].L2 = "True";
                    }

                    // Same rate formatting as the quarterly method: six decimals, with null read
                    // as 0.
                    dgMbbFB1.DataSource[10].L3 = Convert.ToDouble(data.QYSDSB_2018_JCSJ.yssdl).ToString("N6");

                    dgMbbFB1.DataSource[16].L38 = data.QYSDSB_2018_JCSJ.nhdsdse;

                    // Same rule for cell ("3","15"): "0.00" under the row 1 flag, otherwise the
                    // sum of the three prior amounts.
                    if (dgSDSYJJB.DataSource[1].L2 == "True")
                    {
                        calculateisnull = dgMbbFB1.SetCellValue("0.00", "3", "15", true, true);
                    }
                    else
                    {
                        calculateisnull = dgMbbFB1.SetCellValue((Getstringdouble(data.QYSDSB_2018_JCSJ.sqyjje) 
                            + Getstringdouble(data.QYSDSB_2018_JCSJ.yyyjje) 
                            + Getstringdouble(data.QYSDSB_2018_JCSJ.kyyjye)).ToString(), "3", "15", true, true);
                        if (!string.IsNullOrEmpty(calculateisnull))
                            blist.Add(calculateisnull);
                    }

                    //取填报属期
                    DateTime dtSqq = Convert.ToDateTime((App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM]).SBSSQQ);
                    // Only month numbers are compared, and the year is ignored.
                    DateTime dtSqz = Convert.ToDateTime((App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM]).SBSSQZ);
                    int differenceOfMonth = dtSqz.Month - dtSqq.Month;
                    // Skipped only for a January to March period, where the difference is 2. An
                    // April to June period or a single month with difference 0 still fills the two
                    // cells.
                    if ((!(differenceOfMonth == 2 && dtSqq.Month == 1 && dtSqz.Month == 3)))
                    {
                        // Period-end headcount and total assets are written only when _TBZT is
                        // "0".
                        if (dgMbbFB2 != null && _TBZT == "0")
                        {
                            dgMbbFB2.DataSource[1].L2 = data.QYSDSB_2018_JCSJ.qmcyrs;
                            dgMbbFB2.DataSource[2].L2 = data.QYSDSB_2018_JCSJ.qmzcze;
                        }
                    }
                }

                //征收方式选择
                if (dgSDSYJJB.DataSource[0].L2 == "True" || dgSDSYJJB.DataSource[0].L3 == "True")
                {
                    dgMbbFB1.DataSource[16].L30 = "1";
                }
                else if (dgSDSYJJB.DataSource[1].L2 == "True")
                {
                    dgMbbFB1.DataSource[16].L30 = "2";
                }

                // L31 is "0" for this report code. For other codes it is "1" when the period ends
                // in month 3, 6, 9 or 12, and "2" otherwise; for example, month 5 gives "2".
                if (PZZLDM.Equals("NBDA0611038"))
                {
                    dgMbbFB1.DataSource[16].L31 = "0";
                }
                else
                {
                    //填报属期
                    DateTime dt = Convert.ToDateTime((App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM]).SBSSQZ);
                    //季末
                    if (dt.Month == 3 || dt.Month == 6 || dt.Month == 9 || dt.Month == 12)
                    {
                        dgMbbFB1.DataSource[16].L31 = "1";
                    }
                    else
                    {
                        dgMbbFB1.DataSource[16].L31 = "2";
                    }
                }


                // Same priority as the quarterly method: row 0 L2 gives "1", then row 0 L3 gives
                // "2", then row 1 L2 gives "3".
                if (dgSDSYJJB.DataSource[0].L2 == "True")
                {
                    dgSDSYJJB.DataSource[0].L30 = "1";
                }
                else if (dgSDSYJJB.DataSource[0].L3 == "True")
                {
                    dgSDSYJJB.DataSource[0].L30 = "2";
                }
                else if (dgSDSYJJB.DataSource[1].L2 == "True")
                {
                    dgSDSYJJB.DataSource[0].L30 = "3";
                }
                
                // The FB2 row 3 checkbox pair becomes code "1" or "2" in L30, and neither ticked
                // leaves L30 unchanged.
                if (dgMbbFB2.DataSource[3].L2 == "True")
                {
                    dgMbbFB2.DataSource[3].L30 = "1";

                }
                else if (dgMbbFB2.DataSource[3].L3 == "True")
                {
                    dgMbbFB2.DataSource[3].L30 = "2";

                }
                if (data != null && data.QYSDSB_2018_JCSJ != null)
                {
                    // Row 1 L30 to L32 take the cumulative averages and count from the source data
                    // whatever the period or _TBZT.
                    dgMbbFB2.DataSource[1].L30 = data.QYSDSB_2018_JCSJ.cyrsPjsLjs;
                    dgMbbFB2.DataSource[1].L31 = data.QYSDSB_2018_JCSJ.zczePjsLjs;
                    dgMbbFB2.DataSource[1].L32 = data.QYSDSB_2018_JCSJ.ysbJds;
                }

                // Recalculates FB1 after every value and flag above is in place.
                dgMbbFB1.RepeatComputationalFormula();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
