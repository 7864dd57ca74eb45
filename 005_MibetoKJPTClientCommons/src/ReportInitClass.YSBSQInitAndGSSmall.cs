/*
 * Prefills report grid sheets for a filing from two sources. Each public method first flattens the
 * nested report dictionary into a lookup from each template entity's ITEMNANE to its
 * ReportDataGrid. ReportYSBSQInit asks the server for earlier filings in a date window, picks the
 * newest one that matches the requested type, loads its detail XML and copies a few fields into
 * fixed cells. GetGSSmall clears and refills the main, attached and reduction sheets from a
 * SmallReportBaseDataEntity. It then derives amounts from the basic-data sheet and runs one of
 * three mutually exclusive branches chosen by comparing two sums against a threshold read from the
 * main sheet.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using GoodAccountingInterface;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Xml;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {

        /// <summary>
        /// gnzj selects the branch; any value other than the two matched keys leaves every sheet
        /// untouched. PZZLDM filters the server's filing list, and dicReports supplies the grids
        /// that get written.
        /// </summary>
        public static void ReportYSBSQInit(string gnzj, DateTime dtSSKSRQ, DateTime dtSSJSRQ, string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            #region 公共变量初始化

            Dictionary<string, Dictionary<object, object>> dicLondingReports = dicReports;
            ReportDataGrid<SB_MBBEntity> SB_MBBEntity = null;
            SB_BBMBEntity SB_BBMBEntity = null;
            // Lookup from sheet name to grid. Every key in the inner dictionaries must be an
            // SB_BBMBEntity, because the `as` cast yields null for anything else and reading
            // ITEMNANE on null throws.
            Dictionary<string, ReportDataGrid<SB_MBBEntity>> listDs = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
            foreach (var dics in dicLondingReports)
            {
                foreach (var dic in dics.Value)
                {
                    SB_BBMBEntity = dic.Key as SB_BBMBEntity;
                    // When two templates share an ITEMNANE, the first one met is kept and later
                    // grids under that name are ignored.
                    if (!listDs.ContainsKey(SB_BBMBEntity.ITEMNANE))
                    {
                        SB_MBBEntity = dic.Value as ReportDataGrid<SB_MBBEntity>;
                        listDs.Add(SB_BBMBEntity.ITEMNANE, SB_MBBEntity);
                    }
                }
            }
            string _dtSSKSRQ = "";
            string _dtSSJSRQ = "";
            // The query window starts three months before the start date.
            _dtSSKSRQ = Convert.ToDateTime(dtSSKSRQ).AddMonths(-3).ToString("yyyy-MM-dd");
            // The end date becomes the last day of the month before dtSSJSRQ. For day 30 of a
            // month, AddDays(1 - 30) gives day 1, and AddDays(-1) then gives the previous month's
            // final day.
            _dtSSJSRQ = Convert.ToDateTime(dtSSJSRQ).AddDays(1 - Convert.ToDateTime(dtSSJSRQ).Day).AddDays(-1).ToString("yyyy-MM-dd");

            #endregion
            try
            {

                    ObservableCollection<UC_GYXXEntity> listUC_GYXXEntity = new ObservableCollection<UC_GYXXEntity>();
                    bool bq = false;
                    // Both cases repeat the same lookup pattern and differ only in the detail
                    // request name, the XML path and the target cells.
                    switch (gnzj)
                    {
                        case  "S87669e7b8acf44a3a501e79c81a114c":
                // listUC_GYXXEntity is passed in empty. The branch continues only when the call
                // returns true and the collection then holds entries.
                bq = ServerConfigManager.ReportSummaryInformess(App.SelectedQYXX.QYBZZD_1, "10104", _dtSSKSRQ, _dtSSJSRQ, listUC_GYXXEntity);
                if (bq && listUC_GYXXEntity != null && listUC_GYXXEntity.Count > 0)
                {
                    // Only filings whose PZZL equals PZZLDM are considered.
                    List<UC_GYXXEntity> listSBXX = listUC_GYXXEntity.Where(p => p.PZZL == PZZLDM).ToList();
                    if (listSBXX != null && listSBXX.Count > 0)
                    {
                        // The filing with the greatest SSSQQ wins, so the newest period seeds the
                        // new report. First() cannot throw here because the count was checked just
                        // above.
                        UC_GYXXEntity sbxx = listSBXX.OrderByDescending(p => p.SSSQQ).First();
                        // The detail XML is requested by the chosen filing's SBUUID.
                        string strXml = Common.ReportDetailXML("HXZG.SDS.JDSDSA2018SBMX", sbxx.SBUUID, "所得税A类月季报");
                        XmlDocument xmlDoc = new XmlDocument();
                        // With no resolver, LoadXml will not fetch external DTDs or entities that
                        // the returned text might reference.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(strXml);
                        // Both nodes must be present; if SelectSingleNode finds nothing, it
                        // returns null and reading InnerText throws, which ends up in the catch
                        // below.
                        string returnMessage = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                        string returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                        // Fields are copied only when the code is "100" and the form node exists,
                        // so any other response leaves the sheets as they were.
                        if (returnCode.Equals("100") && xmlDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd/sbbxxForm") != null)
                        {
                            //期末从业人数
                            string qmcyrs = xmlDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd/sbbxxForm/qmcyrs").InnerText;
                            // The sheet names used here must exist in the lookup, or the indexer
                            // throws KeyNotFoundException.
                            ReportDataGrid<SB_MBBEntity> sheetA5 = listDs["A200000_5"];
                            sheetA5.DataSource[0].L2 = qmcyrs;

                            ReportDataGrid<SB_MBBEntity> sheetA4 = listDs["A200000_4"];
                            string sfkjxzxqy = xmlDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd/sbbxxForm/sfkjxzxqy").InnerText;
                            // Each Y/N flag maps onto a pair of opposite "True"/"False" cells in
                            // one row: Y sets the first cell true and the second false, N does the
                            // reverse, and any other value leaves both cells unchanged.
                            if (sfkjxzxqy == "Y")
                            {
                                sheetA4.DataSource[0].L5 = "True";
                                sheetA4.DataSource[0].L6 = "False";
                            }
                            else if (sfkjxzxqy == "N")
                            {
                                sheetA4.DataSource[0].L5 = "False";
                                sheetA4.DataSource[0].L6 = "True";
                            }

                            string sfgxjsqy = xmlDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd/sbbxxForm/sfgxjsqy").InnerText;
                            // The second and third flags write to row 1 of sheet A200000_4, in
                            // columns L2/L3 and L5/L6 respectively.
                            if (sfgxjsqy == "Y")
                            {
                                sheetA4.DataSource[1].L2 = "True";
                                sheetA4.DataSource[1].L3 = "False";
                            }
                            else if (sfgxjsqy == "N")
                            {
                                sheetA4.DataSource[1].L2 = "False";
                                sheetA4.DataSource[1].L3 = "True";
                            }

                            string sffsjsrgdynssx = xmlDoc.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd/sbbxxForm/sffsjsrgdynssx").InnerText;
                            if (sffsjsrgdynssx == "Y")
                            {
                                sheetA4.DataSource[1].L5 = "True";
                                sheetA4.DataSource[1].L6 = "False";
                            }
                            else if (sffsjsrgdynssx == "N")
                            {
                                sheetA4.DataSource[1].L5 = "False";
                                sheetA4.DataSource[1].L6 = "True";
                            }
                        }
                    }
                }
                break;
            case "Se9ac1ba00a204c07babf024a5c14252":
                // Same flow as the case above, with a different detail request and path. Only the
                // period-end headcount is copied, into row 0, column L6 of B100000_2.
                bq = ServerConfigManager.ReportSummaryInformess(App.SelectedQYXX.QYBZZD_1, "10104", _dtSSKSRQ, _dtSSJSRQ, listUC_GYXXEntity);
                if (bq && listUC_GYXXEntity != null && listUC_GYXXEntity.Count > 0)
                {
                    List<UC_GYXXEntity> listSBXX = listUC_GYXXEntity.Where(p => p.PZZL == PZZLDM).ToList();
                    if (listSBXX != null && listSBXX.Count > 0)
                    {
                        UC_GYXXEntity sbxx = listSBXX.OrderByDescending(p => p.SSSQQ).First();
                        string strXml = Common.ReportDetailXML("HXZG.SDS.JDSDSB2018SBMX", sbxx.SBUUID, "所得税B类月季报");
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(strXml);
                        string returnMessage = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                        string returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                        // Here the presence check targets the qmcyrs node itself rather than its
                        // parent form.
                        if (returnCode.Equals("100") && xmlDoc.SelectSingleNode("taxML/business/returnData/jdsdsb2018sbmx/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/qysdsyddhndnssbbblFrom/qmcyrs") != null)
                        {
                            //期末从业人数
                            string qmcyrs = xmlDoc.SelectSingleNode("taxML/business/returnData/jdsdsb2018sbmx/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/qysdsyddhndnssbbblFrom/qmcyrs").InnerText;
                            ReportDataGrid<SB_MBBEntity> sheetB2 = listDs["B100000_2"];
                            sheetB2.DataSource[0].L6 = qmcyrs;
                        }
                    }
                }
                break;
            default:
                break;
        }
                }
            catch (Exception ex)
            {
                // Any failure, including a missing node or sheet, is rethrown to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 获取小规模企业申报数据 
        /// </summary>
        /// <param name="ReportDataBase"></param>
        public static void GetGSSmall(Dictionary<string, Dictionary<object, object>> dicLondingReports, object ReportDataBase)
        {
            // ReportDataBase is expected to be a SmallReportBaseDataEntity. Any other object skips
            // the server prefill, but the calculations from the basic-data sheet still run.
            try
            {

                #region 公共变量
                // Same first-wins name lookup as in ReportYSBSQInit, with the same requirement
                // that every key be an SB_BBMBEntity.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> listDs = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                SB_BBMBEntity SB_BBMBEntity = null;
                ReportDataGrid<SB_MBBEntity> SB_MBBEntity = null;
                foreach (var dics in dicLondingReports)
                {
                    foreach (var dic in dics.Value)
                    {
                        SB_BBMBEntity = dic.Key as SB_BBMBEntity;
                        if (!listDs.ContainsKey(SB_BBMBEntity.ITEMNANE))
                        {
                            SB_MBBEntity = dic.Value as ReportDataGrid<SB_MBBEntity>;
                            listDs.Add(SB_BBMBEntity.ITEMNANE, SB_MBBEntity);
                        }
                    }
                }

                // Nothing happens unless the basic-data sheet is present. Once it is, the other
                // five sheet names below must also exist, or the indexer throws.
                if (listDs.ContainsKey("企业基础数据表"))
                {
                ReportDataGrid<SB_MBBEntity> MainSheet2 = listDs["主表1"];
                ReportDataGrid<SB_MBBEntity> IndexSheet = listDs["主表"];
                ReportDataGrid<SB_MBBEntity> BasicSheet = listDs["企业基础数据表"];
                ReportDataGrid<SB_MBBEntity> SubSheet1 = listDs["附表一"];
                ReportDataGrid<SB_MBBEntity> IncomeTaxSheet1 = listDs["减免税申报明细表1"];
                ReportDataGrid<SB_MBBEntity> IncomeTaxSheet = listDs["减免税申报明细表"];


                // The threshold comes from row 4, column L11 of the main sheet. If that cell is
                // empty, it stays 0, so any positive computed sum falls into the over-threshold
                // branches.
                double Thresholds = 0;
                if (MainSheet2.DataSource[4].L11 != null && MainSheet2.DataSource[4].L11 != "")
                {
                    Thresholds = Convert.ToDouble(MainSheet2.DataSource[4].L11);
                }
                //提醒信息预让使用1
                string TXRADDJZBZ = "";
                // This flag from row 3, column L11 is compared only against "01". When it equals
                // "01", the attached sheet is neither cleared nor recalculated, and GetSmallFB1 is
                // skipped.
                if (MainSheet2.DataSource[3].L11 != null && MainSheet2.DataSource[3].L11 != "")
                {
                    TXRADDJZBZ = MainSheet2.DataSource[3].L11;

                }
                #endregion

                // 设定按小规模企业申报表向自动计算数据
                //所属行业
                IndexSheet.DataSource[0].L2 = "";// 列表第一行第二个值 所属行
                //清空数据

                for (int i = 0; i < MainSheet2.DataSource.Count; i++)
                {
                    // Columns 4 and 5 are cleared on every main-sheet row except cells that hold
                    // the "——" marker, so the branches below start from blanks.
                    if (MainSheet2.DataSource[i].L4 != "——")
                    {
                        MainSheet2.SetCellValue("", "4", i.ToString(), true, true);
                    }
                    if (MainSheet2.DataSource[i].L5 != "——")
                    {
                        MainSheet2.SetCellValue("", "5", i.ToString(), true, true);
                    }
                }

                if (TXRADDJZBZ != "01")
                {
                    if (SubSheet1 != null)
                    {
                        for (int i = 0; i < SubSheet1.DataSource.Count; i++)
                        {
                            // These are the same attached-sheet cells refilled further down (rows
                            // 1 and 9 in columns 2 and 3, rows 5 and 13 in column 1). Clearing
                            // them first keeps old values from surviving when that refill is
                            // skipped.
                            if (i == 1 || i == 9)
                            {
                                SubSheet1.SetCellValue("", "2", i.ToString(), true, true);
                                SubSheet1.SetCellValue("", "3", i.ToString(), true, true);
                            }

                            if (i == 5 || i == 13)
                            {
                                SubSheet1.SetCellValue("", "1", i.ToString(), true, true);
                            }

                        }
                    }
                }
                SmallReportBaseDataEntity SBXX = ReportDataBase as SmallReportBaseDataEntity;

                if (SBXX != null)
                {
                    // Server values go straight into main-sheet cells, given as column then row.
                    // Row 4 of column 5 is written only when that cell is read-only.
                    MainSheet2.SetCellValue(SBXX.returnData.ydkzyfpje, "4", "1", true, true);

                    if (MainSheet2.CellIsReadOnly("5", "4"))
                    {
                        MainSheet2.SetCellValue(SBXX.returnData.ysfwFpdkbhsxse5, "5", "4", true, true);
                    }
                    MainSheet2.SetCellValue(SBXX.returnData.yshwyjs, "4", "22", true, true);
                    MainSheet2.SetCellValue(SBXX.returnData.ysfwYjs, "5", "22", true, true);

                    MainSheet2.SetCellValue(SBXX.returnData.dqdeYshwlwHdxse, "4", "14", true, true);
                    MainSheet2.SetCellValue(SBXX.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                    MainSheet2.SetCellValue(SBXX.returnData.dqdeYshwlwHdynse, "4", "16", true, true);
                    MainSheet2.SetCellValue(SBXX.returnData.dqdeYsfwHdynse, "5", "16", true, true);


                    // Opening balances for rows 1 and 9 of the attached sheet are written only
                    // when the server supplies a non-empty value, so existing contents are
                    // otherwise kept.
                    if (!string.IsNullOrEmpty(SBXX.returnData.Fb1Jcxx.qcye))
                    {
                        SubSheet1.SetCellValue(SBXX.returnData.Fb1Jcxx.qcye, "1", "1", false, true);
                    }
                    if (!string.IsNullOrEmpty(SBXX.returnData.Fb1Jcxx.flzlqcye5))
                    {
                        SubSheet1.SetCellValue(SBXX.returnData.Fb1Jcxx.flzlqcye5, "1", "9", false, true);
                    }
                }


                if (IncomeTaxSheet1 != null)
                {
                    //清空数据

                    foreach (SB_MBBEntity item in IncomeTaxSheet1.DataSource)
                    {
                        // Rows are marked Deleted rather than removed from DataSource, and Refresh
                        // is called afterwards so the grid picks up the new state.
                        item.BES = BaseEntity.BaseEntityState.Deleted;
                    }
                    IncomeTaxSheet1.Refresh();

                }
                if (IncomeTaxSheet != null)
                {
                    //清空数据

                    foreach (SB_MBBEntity item in IncomeTaxSheet.DataSource)
                    {
                        item.BES = BaseEntity.BaseEntityState.Deleted;
                    }
                    IncomeTaxSheet.Refresh();

                    if (SBXX != null)
                    {
                        // rd is looked up by the same name as IncomeTaxSheet, so both refer to the
                        // same grid. Rows are added until there are at least as many rows as
                        // server entries.
                        if (SBXX.returnData.listVATZZSJMMXB != null && SBXX.returnData.listVATZZSJMMXB.Count > 0)
                        {
                            ReportDataGrid<SB_MBBEntity> rd = listDs["减免税申报明细表"];
                            while (rd.DataSource.Count() < SBXX.returnData.listVATZZSJMMXB.Count())
                            {
                                IncomeTaxSheet.AddRow();
                            }
                            IncomeTaxSheet.Refresh();
                            int dd = 0;
                            // Entries are written to consecutive rows starting at row 0. An entry
                            // is skipped when any row already holds its jsxzdm in L1. Because each
                            // written row stores its code in L1, a second entry with the same code
                            // is also skipped. For example, three entries with codes X, Y, X fill
                            // rows 0 and 1 only.
                            foreach (var cell in SBXX.returnData.listVATZZSJMMXB)
                            {
                                bool cz = true;
                                foreach (var cell1 in rd.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(cell1.L1) && cell1.L1.Equals(cell.jsxzdm))
                                    {
                                        cz = false;
                                    }
                                }
                                if (cz)
                                {
                                    IncomeTaxSheet.SetCellValue(cell.jsxzdm, "1", dd.ToString(), true, true);
                                    IncomeTaxSheet.SetCellValue(cell.jsxzmc, "2", dd.ToString(), true, true);
                                    rd.SetCellValue(cell.qcye.ToString(), "3", dd.ToString(), true, true);
                                    dd = dd + 1;
                                }
                            }
                        }
                    }
                }



                #region 计算小微企业
                // The basic-data values are read from rows 3 to 11, in columns L3 to L5, through
                // Getstringdouble. Rows 10 and 11 supply only L4 and L5.
                double cell41 = Getstringdouble(BasicSheet.DataSource[3].L3);
                double cell42 = Getstringdouble(BasicSheet.DataSource[3].L4);
                double cell43 = Getstringdouble(BasicSheet.DataSource[3].L5);

                double cell51 = Getstringdouble(BasicSheet.DataSource[4].L3);
                double cell52 = Getstringdouble(BasicSheet.DataSource[4].L4);
                double cell53 = Getstringdouble(BasicSheet.DataSource[4].L5);

                double cell61 = Getstringdouble(BasicSheet.DataSource[5].L3);
                double cell62 = Getstringdouble(BasicSheet.DataSource[5].L4);
                double cell63 = Getstringdouble(BasicSheet.DataSource[5].L5);


                double cell71 = Getstringdouble(BasicSheet.DataSource[6].L3);
                double cell72 = Getstringdouble(BasicSheet.DataSource[6].L4);
                double cell73 = Getstringdouble(BasicSheet.DataSource[6].L5);

                double cell81 = Getstringdouble(BasicSheet.DataSource[7].L3);
                double cell82 = Getstringdouble(BasicSheet.DataSource[7].L4);
                double cell83 = Getstringdouble(BasicSheet.DataSource[7].L5);


                double cell91 = Getstringdouble(BasicSheet.DataSource[8].L3);
                double cell92 = Getstringdouble(BasicSheet.DataSource[8].L4);
                double cell93 = Getstringdouble(BasicSheet.DataSource[8].L5);

                double cell_A10102 = Getstringdouble(BasicSheet.DataSource[9].L3);
                double cell_A11202 = Getstringdouble(BasicSheet.DataSource[9].L4);
                double cell_A11203 = Getstringdouble(BasicSheet.DataSource[9].L5);

                double cell_A10103 = Getstringdouble(BasicSheet.DataSource[10].L4);
                double cell_A11204 = Getstringdouble(BasicSheet.DataSource[10].L5);

                double cell_A10104 = Getstringdouble(BasicSheet.DataSource[11].L4);
                double cell_A11205 = Getstringdouble(BasicSheet.DataSource[11].L5);


                //计算金额
                double SJJE = cell41 + cell42 + cell43 + cell51 - cell61 / 1.03 + cell52 - cell62 / 1.03 + cell53 - cell63 / 1.03 + cell71 - cell81 / 1.05 + cell72 - cell82 / 1.05 + cell73 - cell83 / 1.05 + cell91 - cell_A10102 / 1.05 + cell92 - cell_A11202 / 1.05 + cell93 - cell_A11203 / 1.05 + cell_A10103 + cell_A11204 + cell_A10104 + cell_A11205;
                //计算本期实际应纳金额
                double SJJE_SJ = cell41 + cell42 + cell43 + cell51 - cell61 / 1.03 + cell52 - cell62 / 1.03 + cell53 - cell63 / 1.03 + cell71 - cell81 / 1.05 + cell72 - cell82 / 1.05 + cell73 - cell83 / 1.05 + cell_A10103 + cell_A11204 + cell_A10104 + cell_A11205;

                // SJJE and SJJE_SJ differ only by the row 8 minus row 9 terms, so SJJE minus
                // SJJE_SJ equals (cell91 + cell92 + cell93) minus (cell_A10102 + cell_A11202 +
                // cell_A11203) / 1.05. The /1.03 and /1.05 terms remove an included rate: cell61 =
                // 103 contributes minus 100. Results are rounded away from zero to two places and
                // formatted with N2, which also inserts group separators.
                string sds42 = (Math.Round(cell42 + cell43 + cell_A10103 + cell_A11204, 2, MidpointRounding.AwayFromZero).ToString("N2"));
                string sds41 = (Math.Round(cell51 - cell61 / 1.03, 2, MidpointRounding.AwayFromZero).ToString("N2"));
                // When row 0, column L3 of the basic-data sheet reads "True", the attached sheet
                // is filled from basic-data totals. For example, cell51 + cell52 + cell53 = 100
                // puts 103.00 into row 5, column L1.
                if (BasicSheet.DataSource[0].L3 == "True" && TXRADDJZBZ != "01")
                {
                    SubSheet1.DataSource[1].L2 = (Math.Round(cell61 + cell62 + cell63, 2, MidpointRounding.AwayFromZero)).ToString("N2");
                    SubSheet1.DataSource[1].L3 = SubSheet1.DataSource[1].L2;
                    SubSheet1.DataSource[5].L1 = (Math.Round(((cell51 + cell52 + cell53) * 1.03), 2, MidpointRounding.AwayFromZero)).ToString("N2");
                    SubSheet1.DataSource[9].L2 = (Math.Round(cell81 + cell82 + cell83 + cell_A10102 + cell_A11202 + cell_A11203, 2, MidpointRounding.AwayFromZero)).ToString("N2");
                    SubSheet1.DataSource[9].L3 = SubSheet1.DataSource[9].L2;
                    SubSheet1.DataSource[13].L1 = (Math.Round(((cell71 + cell72 + cell73 + cell91 + cell92 + cell93) * 1.05), 2, MidpointRounding.AwayFromZero)).ToString("N2");
                }

                // These three main-sheet cells are written whatever branch follows.
                MainSheet2.DataSource[1].L4 = (cell41).ToString("N2");
                MainSheet2.DataSource[1].L5 = (cell51).ToString("N2");

                MainSheet2.DataSource[4].L5 = (Math.Round(cell71 + cell91, 2, MidpointRounding.AwayFromZero).ToString("N2"));
                //本期是否适用小微企业普惠性税收减免政策 Y 情况二  ，N 基本情况
                if (SJJE <= Thresholds)
                {
                    // Branch for SJJE at or below the threshold. Whichever of rows 9 and 10 in
                    // column 4 is read-only decides the target: if row 9 is read-only the value
                    // goes to index 10, otherwise if row 10 is read-only it goes to index 9, and
                    // if neither is, nothing is written.
                    MainSheet2.DataSource[0].L4 = (cell41).ToString("N2");
                    if (MainSheet2.GetCellIsReadOnly("4", "9"))
                    {
                        MainSheet2.DataSource[10].L4 = sds42;
                    }
                    else if (MainSheet2.GetCellIsReadOnly("4", "10"))
                    {
                        MainSheet2.DataSource[9].L4 = sds42;
                    }

                    MainSheet2.DataSource[0].L5 = sds41;
                    MainSheet2.DataSource[3].L5 = (Math.Round((cell71 - cell81 / 1.05 + cell91 - cell_A10102 / 1.05), 2, MidpointRounding.AwayFromZero)).ToString("N2");
                    string sds52 = (Math.Round((cell52 - cell62 / 1.03 + cell72 - cell82 / 1.05 + cell92 - cell_A11202 / 1.05 + cell_A10104 + cell53 - cell63 / 1.03 + cell73 - cell83 / 1.05 + cell93 - cell_A11203 / 1.05 + cell_A11205), 2, MidpointRounding.AwayFromZero)).ToString("N2");

                    if (MainSheet2.GetCellIsReadOnly("5", "9"))
                    {
                        MainSheet2.DataSource[10].L5 = sds52;
                    }
                    else if (MainSheet2.GetCellIsReadOnly("5", "10"))
                    {
                        MainSheet2.DataSource[9].L5 = sds52;
                    }
                    // Math.Round with no digit count rounds to a whole number using banker's
                    // rounding. The outer call therefore changes nothing. For example, cell62 =
                    // 103.5 gives 100.485..., which becomes 100.
                    double A10202 = Math.Round(Math.Round(cell62 / 1.03));
                    double A10203 = Math.Round(Math.Round(cell63 / 1.03));
                    // For example, cell52 = 1000 with cell62 = 103 gives A10202 = 100, so the
                    // rate-3 part is (1000 - 100) * 0.03 = 27, before the rate-5 part is added.
                    double sds_sj = (cell52 - A10202 + cell53 - A10203 + cell_A10104 + cell_A11205) * 0.03;
                    double sds_hj = (cell72 - cell82 / 1.05 + cell92 - cell_A11202 / 1.05 + cell73 - cell83 / 1.05 + cell93 - cell_A11203 / 1.05) * 0.05;
                    double sds = Math.Round(sds_sj + sds_hj, 2, MidpointRounding.AwayFromZero);
                    // The same figure goes to row 18, and to row 20 or row 19 in column 5,
                    // following the same read-only test as above.
                    MainSheet2.DataSource[18].L5 = sds.ToString("N2");
                    if (MainSheet2.GetCellIsReadOnly("5", "9"))
                    {
                        MainSheet2.DataSource[20].L5 = sds.ToString("N2");
                    }
                    else if (MainSheet2.GetCellIsReadOnly("5", "10"))
                    {
                        MainSheet2.DataSource[19].L5 = sds.ToString("N2");
                    }
                }
                //情况三
                if ((SJJE > Thresholds) && (SJJE_SJ <= Thresholds))
                {
                    // Branch for SJJE above the threshold with SJJE_SJ at or below it. Column 4 is
                    // filled as in the first branch, but row 3 of column 5 here also includes the
                    // cell92 and cell93 terms.
                    MainSheet2.DataSource[0].L4 = (cell41).ToString("N2");
                    if (MainSheet2.GetCellIsReadOnly("4", "9"))
                    {
                        MainSheet2.DataSource[10].L4 = sds42;
                    }
                    else if (MainSheet2.GetCellIsReadOnly("4", "10"))
                    {
                        MainSheet2.DataSource[9].L4 = sds42;
                    }
                    MainSheet2.DataSource[0].L5 = sds41;

                    MainSheet2.DataSource[3].L5 = (Math.Round((cell71 - cell81 / 1.05 + cell91 - cell_A10102 / 1.05 + cell92 - cell_A11202 / 1.05 + cell93 - cell_A11203 / 1.05), 2, MidpointRounding.AwayFromZero)).ToString("N2");

                    MainSheet2.DataSource[5].L5 = (cell92).ToString("N2");
                    //截止当期预缴含减免
                    string A41000 = Math.Round((cell52 - cell62 / 1.03 + cell72 - cell82 / 1.05 + cell_A10104 + cell53 - cell63 / 1.03 + cell73 - cell83 / 1.05 + cell_A11205), 2, MidpointRounding.AwayFromZero).ToString("N2");

                    if (MainSheet2.GetCellIsReadOnly("5", "9"))
                    {
                        MainSheet2.DataSource[10].L5 = A41000;
                    }
                    else if (MainSheet2.GetCellIsReadOnly("5", "10"))
                    {
                        MainSheet2.DataSource[9].L5 = A41000;
                    }
                    //A40400
                    double A40400_SJ = (cell52 - cell62 / 1.03 + cell53 - cell63 / 1.03 + cell_A10104 + cell_A11205) * 0.03;
                    // Unlike the first branch, the rate-3 part here divides cell62 and cell63 by
                    // 1.03 without rounding to whole numbers, and the rate-5 part leaves out the
                    // row 8 and row 9 terms.
                    double A40400_HJ = (cell72 - cell82 / 1.05 + cell73 - cell83 / 1.05) * 0.05;
                    double sds = Math.Round(A40400_SJ + A40400_HJ, 2, MidpointRounding.AwayFromZero);
                    if (MainSheet2.GetCellIsReadOnly("5", "9"))
                    {
                        MainSheet2.DataSource[20].L5 = sds.ToString("N2");
                    }
                    else if (MainSheet2.GetCellIsReadOnly("5", "10"))
                    {
                        MainSheet2.DataSource[19].L5 = sds.ToString("N2");
                    }
                    MainSheet2.DataSource[18].L5 = sds.ToString("N2");
                }

                //情况四
                if ((SJJE > Thresholds) && SJJE_SJ > Thresholds)
                {
                    // Branch for both sums above the threshold. Column 4 takes the full totals
                    // without a Math.Round call; only the N2 format rounds them to two places.
                    MainSheet2.DataSource[0].L4 = (cell41 + cell42 + cell43).ToString("N2");

                    MainSheet2.DataSource[2].L4 = (cell42).ToString("N2");

                    MainSheet2.DataSource[11].L4 = (cell_A10103 + cell_A11204).ToString("N2");

                    // When the flag is "True", the main sheet copies column L4 of attached-sheet
                    // rows 5 and 13. Otherwise it sums the basic-data rows directly.
                    if (BasicSheet.DataSource[0].L3 == "True")
                    {
                        MainSheet2.DataSource[0].L5 = SubSheet1.DataSource[5].L4;
                    }
                    else
                    {
                        MainSheet2.DataSource[0].L5 = (cell51 + cell52 + cell53).ToString("N2");
                    }

                    MainSheet2.DataSource[1].L5 = (cell51).ToString("N2");
                    MainSheet2.DataSource[2].L5 = (cell52).ToString("N2");


                    if (BasicSheet.DataSource[0].L3 == "True")
                    {
                        MainSheet2.DataSource[3].L5 = SubSheet1.DataSource[13].L4;
                    }
                    else
                    {
                        MainSheet2.DataSource[3].L5 = (cell71 + cell91 + cell72 + cell92 + cell73 + cell93).ToString("N2");
                    }

                    MainSheet2.DataSource[5].L5 = (Math.Round(cell72 + cell92, 2, MidpointRounding.AwayFromZero).ToString("N2"));

                    MainSheet2.DataSource[11].L5 = (Math.Round(cell_A10104 + cell_A11205, 2, MidpointRounding.AwayFromZero).ToString("N2"));

                    // Row 18 is 3% of row 11's column-5 total. For example, a total of 200 gives
                    // 6.00.
                    MainSheet2.DataSource[18].L5 = (Math.Round((cell_A10104 + cell_A11205) * 0.03, 2, MidpointRounding.AwayFromZero).ToString("N2"));

                    // zg reads back the two N2-formatted row-11 cells. Only when their sum is
                    // positive is a new reduction row appended, with zg in L3.
                    double zg = Getstringdouble(MainSheet2.DataSource[11].L4) + Getstringdouble(MainSheet2.DataSource[11].L5);

                    if (zg > 0)
                    {
                        IncomeTaxSheet1.AddRow();
                        IncomeTaxSheet1.DataSource[IncomeTaxSheet1.DataSource.Count - 1].L3 = zg.ToString("N2");
                        IncomeTaxSheet1.Refresh();
                    }
                }

                if (SubSheet1 != null && TXRADDJZBZ != "01")
                {
                    // Runs after every branch has written the main sheet, and only when the
                    // attached sheet exists and the flag is not "01".
                    GetSmallFB1(SubSheet1, MainSheet2);
                }
                // This condition reduces to SJJE > Thresholds. The value written equals SJJE minus
                // SJJE_SJ, rounded. In the at-or-below branch, the index cell keeps the blank it
                // was given at the start.
                if ((SJJE > Thresholds && SJJE_SJ <= Thresholds) || (SJJE > Thresholds && SJJE_SJ > Thresholds))
                {
                    double aa = Math.Round(cell91 - cell_A10102 / 1.05 + cell92 - cell_A11202 / 1.05 + cell93 - cell_A11203 / 1.05, 2, MidpointRounding.AwayFromZero);
                    IndexSheet.DataSource[0].L2 = aa.ToString("N2");
                }
                #endregion
                // Called last, once every direct write to the main sheet above is in place.
                MainSheet2.RepeatComputationalFormula();
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller. A missing sheet name, a row index past DataSource, or a
                // null server field all end up here.
                throw ex;
            }
        }
    }
}
