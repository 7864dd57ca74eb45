/*
 * Fills the grids of two tax-return report sets with prefetched data before the user edits them.
 * WriteDemoDatabaseSDSJBA first indexes every grid by its sheet name. When the prefetched
 * corporate income tax entity reports a match, it copies base data, depreciation lists, branch
 * allocation rows and derived flags into fixed rows and columns of those grids, and writes further
 * defaults only when sbzt is "0". WriteDemoDatabaseFQDQDZ indexes the grids the same way and
 * copies object arrays into the "主表" and "主表01" sheets. Both methods change grid cells in place,
 * either directly on DataSource entities or through SetCellValue, and Getstringdouble turns
 * possibly empty strings into numbers for the sums written along the way.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;


namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {
        /// <summary>
        /// Prefills the SDSJBA report grids. The data comes from ReportDataBase, a member of this
        /// partial class, cast to CorporateIncomeTaxABaseData2018Entity. Nothing is written unless
        /// its returnCode is "100". Every row and column index below is fixed, so each grid must
        /// already hold at least as many template rows as the highest index used on it, or an
        /// ArgumentOutOfRangeException is raised.
        /// </summary>
        private static void WriteDemoDatabaseSDSJBA(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string sbzt)
        {
            try
            {

                // Holds the message returned by each SetCellValue call. Any non-empty result is
                // collected into listTopltip.
                string strErrorId = null;
                List<string> listTopltip = new List<string>();
                // Maps each sheet name (ITEMNANE) to its grid. When two report groups contain a
                // sheet with the same name, only the first grid found is kept and later ones are
                // ignored.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> keyValuePair in dicReports)
                {
                    foreach (KeyValuePair<object, object> reports in keyValuePair.Value)
                    {
                        // The key is cast with "as". A key that is not an SB_BBMBEntity becomes
                        // null, and reading ITEMNANE on the next line then throws a
                        // NullReferenceException.
                        SB_BBMBEntity sheedEntity = reports.Key as SB_BBMBEntity;
                        if (!dic.ContainsKey(sheedEntity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> dataGrid = reports.Value as ReportDataGrid<SB_MBBEntity>;
                            dic.Add(sheedEntity.ITEMNANE, dataGrid);
                        }
                    }
                }
                //dic中包含所有报表sheedName+ReportDataGird
                ReportDataGrid<SB_MBBEntity> gridA201020 = null, gridA202000_2 = null, gridA202000 = null, gridA200000_2 = null, gridA200000_4 = null, gridMain = null;
                // The source is ReportDataBase, not the DataBase parameter. If it is not a
                // CorporateIncomeTaxABaseData2018Entity, dataNew is null and the returnCode check
                // throws.
                CorporateIncomeTaxABaseData2018Entity dataNew = ReportDataBase as CorporateIncomeTaxABaseData2018Entity;
                SB_MBBEntity entity;
                    // Every write in this method sits inside this branch, so any other returnCode
                    // leaves all grids untouched.
                    if (dataNew.returnCode == "100")//新数据库检索到与税号匹配的数据
                    {
                        // Each indexer lookup throws KeyNotFoundException if that sheet is absent.
                        // A200000_6 is the only sheet tested first. The variable names do not
                        // follow the keys: gridA200000_2 holds sheet A200000_1, gridA202000 holds
                        // A202000_2, gridA202000_2 holds A202000, and gridA200000_4 holds
                        // A200000_2.
                        gridMain = dic["A200000"];
                        gridA200000_2 = dic["A200000_1"];
                        gridA202000 = dic["A202000_2"];
                        gridA202000_2 = dic["A202000"];
                        gridA201020 = dic["A201020"];
                        gridA200000_4 = dic["A200000_2"];
                        ReportDataGrid<SB_MBBEntity> gridRLQY_A200000_5 = dic["居民企业参股外国企业信息报告表"];
                        ReportDataGrid<SB_MBBEntity> gridA200000_5 = null;
                        if (dic.ContainsKey("A200000_6"))
                        {
                            gridA200000_5 = dic["A200000_6"];
                        }
                        // Row 0, L38 of the main sheet receives jdftfzjgFlag. The main sheet's row
                        // 0 also carries the L2/L3/L4 check states filled further down.
                        if (dataNew.QYSDS_A_YJD2018_JCSJ != null)
                            gridMain.DataSource[0].L38 = dataNew.QYSDS_A_YJD2018_JCSJ.jdftfzjgFlag;
                        if (dataNew.listQYSDSA_2018_ZB != null)
                        {
                            // Column L1 of row 8 holds a 1-based position into listQYSDSA_2018_ZB.
                            // For example, L1 "3" reads element 2. An empty or non-numeric L1
                            // makes int.Parse throw, and a position beyond the list's length
                            // throws when indexing.
                            var curRowIndex = int.Parse(gridA200000_2.DataSource[8].L1);
                            gridA200000_2.DataSource[8].L38 = dataNew.listQYSDSA_2018_ZB[curRowIndex-1].ljje;
                        }

                        if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);
                        #region QYSDS_A_YJD2018_JCSJ
                        if (dataNew.QYSDS_A_YJD2018_JCSJ != null)
                        {
                            // Copies the base-data block into fixed cells of A200000_1. Row 7 L30
                            // becomes "1" only when isSnsbbz is exactly "Y", and "0" otherwise.
                            gridA200000_2.DataSource[8].L30 = dataNew.QYSDS_A_YJD2018_JCSJ.yjfs;
                            gridA200000_2.DataSource[10].L30 = dataNew.QYSDS_A_YJD2018_JCSJ.tsnsrlxDm;
                            gridA200000_2.DataSource[7].L30 = dataNew.isSnsbbz == "Y" ? "1" : "0";
                            gridA200000_2.DataSource[7].L38 = dataNew.QYSDS_A_YJD2018_JCSJ.mbksehj;
                            // The A200000_6 sheet is optional, so its cells are filled only when
                            // it exists. The A200000_2 sheet on the next line is always filled.
                            if (gridA200000_5 != null)
                            {
                                gridA200000_5.DataSource[0].L30 = dataNew.QYSDS_A_YJD2018_JCSJ.sqXwbz;
                                gridA200000_5.DataSource[0].L31 = dataNew.QYSDS_A_YJD2018_JCSJ.sbqylx;
                            }
                            gridA200000_4.DataSource[1].L31 = dataNew.QYSDS_A_YJD2018_JCSJ.sbqylx;
                            gridA202000_2 = dic["A202000"];

                            // Row 3, L31 takes the selected enterprise's HYLXBM code. The same
                            // code drives the yjyz switch below.
                            gridA200000_2.DataSource[3].L31 = App.SelectedQYXX.HYLXBM;
                            gridA200000_2.DataSource[0].L37 = dataNew.QYSDS_A_YJD2018_JCSJ.tsnsrlxDm;
                            gridA200000_2.DataSource[1].L37 = dataNew.QYSDS_A_YJD2018_JCSJ.zfjglb;
                            gridA200000_2.DataSource[2].L37 = dataNew.QYSDS_A_YJD2018_JCSJ.sfxwqybz;
                            gridA200000_2.DataSource[3].L37 = dataNew.QYSDS_A_YJD2018_JCSJ.xzKdqbz;
                        }
                        if (dataNew.SqsbxxVO != null)
                        {
                            // Overwrites row 3, L30 of A200000_1 with cumulative figures from the
                            // prior-period record, replacing nothing set earlier in this block
                            // because L30 of row 3 is first written here.
                            gridA200000_2.DataSource[3].L30 = dataNew.SqsbxxVO.tdywjsdynssdeLj;
                            gridA200000_2.DataSource[13].L30 = dataNew.SqsbxxVO.tdywyjzsdseLj;
                        }
                        #endregion
                        // Puts the selected enterprise's name and tax ID into row 1 of the sheet
                        // keyed by its Chinese title.
                        gridRLQY_A200000_5.DataSource[1].L2 = App.SelectedQYXX.QYMC;
                        gridRLQY_A200000_5.DataSource[1].L5 = App.SelectedQYXX.QYSH;
                        // Fixed, biological and intangible assets are read from elements 0, 3 and
                        // 6, so this list needs at least 7 items once it is non-empty. The Count >
                        // 6 check guarantees that.
                        if (dataNew.listQYSDSA_2015_GDZC != null && dataNew.listQYSDSA_2015_GDZC.Count > 6)
                        {
                            gridA201020.DataSource[1].L38 = dataNew.listQYSDSA_2015_GDZC[0].hjyz;//固定资产一般企业加速折旧额
                            gridA201020.DataSource[2].L38 = dataNew.listQYSDSA_2015_GDZC[3].hjyz;//生物资产一般企业加速折旧额
                            gridA201020.DataSource[3].L38 = dataNew.listQYSDSA_2015_GDZC[6].hjyz;//无形资产一般企业加速折旧额
                            gridA201020.DataSource[1].L37 = dataNew.listQYSDSA_2015_GDZC[0].hjkjzjeljzjkce;//固定资产会计折旧额
                            gridA201020.DataSource[2].L37 = dataNew.listQYSDSA_2015_GDZC[3].hjkjzjeljzjkce;//生物资产会计折旧额
                            gridA201020.DataSource[3].L37 = dataNew.listQYSDSA_2015_GDZC[6].hjkjzjeljzjkce;//无形资产会计折旧额
                            gridA201020.DataSource[1].L36 = dataNew.listQYSDSA_2015_GDZC[0].hjzczjeljzjkce;//固定资产税收折旧（折耗）额
                            gridA201020.DataSource[2].L36 = dataNew.listQYSDSA_2015_GDZC[3].hjzczjeljzjkce;//生物资产税收折旧（折耗）额
                            gridA201020.DataSource[3].L36 = dataNew.listQYSDSA_2015_GDZC[6].hjzczjeljzjkce;//无形资产税收折旧（摊销）额
                            gridA201020.DataSource[1].L35 = dataNew.listQYSDSA_2015_GDZC[0].hjbqzjkceljzjkce;//固定资产纳税调减额
                            gridA201020.DataSource[2].L35 = dataNew.listQYSDSA_2015_GDZC[3].hjbqzjkceljzjkce;//生物资产纳税调减额
                            gridA201020.DataSource[3].L35 = dataNew.listQYSDSA_2015_GDZC[6].hjbqzjkceljzjkce;//无形资产纳税调减额
                            // Each sum treats a null or empty field as 0 through Getstringdouble.
                            // For example, "1200.5" and "" give 1200.5, stored as "1200.5". The
                            // doubled semicolon is an empty statement.
                            gridA201020.DataSource[1].L34 = (Getstringdouble(dataNew.listQYSDSA_2015_GDZC[0].hjnstzeljzjkce) + Getstringdouble(dataNew.listQYSDSA_2015_GDZC[0].hjjszjyhtjeljzjkce)).ToString(); ;//固定资产享受加速折旧优惠金额
                            gridA201020.DataSource[2].L34 = (Getstringdouble(dataNew.listQYSDSA_2015_GDZC[3].hjnstzeljzjkce) + Getstringdouble(dataNew.listQYSDSA_2015_GDZC[3].hjjszjyhtjeljzjkce)).ToString(); ;//生物资产享受加速折旧优惠金额
                            gridA201020.DataSource[3].L34 = (Getstringdouble(dataNew.listQYSDSA_2015_GDZC[6].hjnstzeljzjkce) + Getstringdouble(dataNew.listQYSDSA_2015_GDZC[6].hjjszjyhtjeljzjkce)).ToString(); ;//无形资产享受加速折旧优惠金额
                        }

                            // A20201
                            var yjyz = 0;
                            // HYLXBM must not be null, or ToCharArray throws. The following null
                            // test does not cover that case, so an empty code is the only one that
                            // skips the switch.
                            char[] hylx = App.SelectedQYXX.HYLXBM.ToCharArray();
                            if (hylx != null && hylx.Length > 0)
                            {
                                switch (hylx[0])
                                {
                                    case '1':

                                        // A lone "1" has no second character and leaves yjyz at 0.
                                        if (hylx.Length >= 2)
                                        {
                                            if (hylx[1].Equals('3'))
                                            {
                                                if (hylx.Length >= 3)
                                                {
                                                    yjyz = 1;
                                                }
                                            }
                                            if (hylx[1].Equals('4') || hylx[1].Equals('7') || hylx[1].Equals('8') || hylx[1].Equals('9'))
                                            {
                                                yjyz = 1;
                                            }
                                        }

                                        break;
                                    case '2':

                                        if (hylx.Length >= 2)
                                        {
                                            if (hylx[1].Equals('4'))
                                            {
                                                if (hylx.Length == 2 )
                                                {
                                                    yjyz = 1;
                                                }
                                                if (hylx.Length >= 3)
                                                {
                                                    if (hylx[2].Equals('1') || hylx[2].Equals('2') || hylx[2].Equals('3') || hylx[2].Equals('4') || hylx[2].Equals('5'))
                                                    {
                                                        yjyz = 1;
                                                    }
                                                }
                                                
                                            }
                                            if (hylx[1].Equals('6'))
                                            {
                                                if (hylx.Length >= 3)
                                                {
                                                    if (hylx[2].Equals('8'))
                                                    {
                                                        yjyz = 1;
                                                    }
                                                }
                                            }
                                            if (hylx[1].Equals('8'))
                                            {
                                                if (hylx.Length == 2 )
                                                {
                                                    yjyz = 1;
                                                }
                                                if (hylx.Length >= 3)
                                                {
                                                    if (hylx[2].Equals('1') || hylx[2].Equals('2'))
                                                    {
                                                        yjyz = 1;
                                                    }
                                                    
                                                }
                                                
                                            }
                                            if (hylx[1].Equals('9'))
                                            {
                                                // This test requires at least four characters,
                                                // although it only inspects the third. So "292"
                                                // stays 0 while "2920" becomes 1.
                                                if (hylx.Length >= 4)
                                                {
                                                    if (hylx[2].Equals('2'))
                                                    {
                                                        yjyz = 1;
                                                    }
                                                }
                                            }
                                            if (hylx[1].Equals('0') || hylx[1].Equals('1') || hylx[1].Equals('2') || hylx[1].Equals('3') || hylx[1].Equals('7'))
                                            {
                                                yjyz = 1;
                                            }
                                        }

                                        break;
                                    case '3':
                                        if (hylx.Length >= 2)
                                        {
                                            // Under '3', every second character except '0', '1'
                                            // and '2' qualifies. A lone "3" does not qualify.
                                            if (!hylx[1].Equals('0') && !hylx[1].Equals('1') && !hylx[1].Equals('2'))
                                            {
                                                yjyz = 1;
                                            }
                                        }

                                        break;
                                    case '4':
                                        if (hylx.Length >= 2)
                                        {
                                            if (hylx[1].Equals('0'))
                                            {
                                                yjyz = 1;
                                            }
                                        }
                                        break;
                                    case '5':
                                        if (hylx.Length >= 2)
                                        {
                                            if (hylx[1].Equals('3'))
                                            {
                                                yjyz = 1;
                                            }
                                        }
                                        break;
                                    case '6':
                                        if (hylx.Length >= 2)
                                        {
                                            if (hylx[1].Equals('3') || hylx[1].Equals('4') || hylx[1].Equals('5'))
                                            {
                                                yjyz = 1;
                                            }
                                        }
                                        break;

                                    case 'I':
                                        yjyz = 1;
                                        break;
                                }
                            }
                            // The flag lands in row 1, L30 of A201020 as "0" or "1".
                            gridA201020.DataSource[1].L30 = yjyz.ToString();

                        // Marks the rows in the allocation grid that belong to branches of type
                        // "dlbm". Rows are matched by comparing L1 with the branch tax ID, and
                        // only the first matching row is marked. This mark is what the sbqylx "1"
                        // step near the end searches for. Branches with an empty type are skipped.
                        if (dataNew.listQYSDSA_2018_FZJGXX != null && gridA202000.DataSource.Count > 0)
                        {
                            foreach (var item in dataNew.listQYSDSA_2018_FZJGXX)
                            {
                                var FZJGFPB = item;
                                if (!string.IsNullOrEmpty(FZJGFPB.fzjglxlb))
                                {
                                    var Filterss = gridA202000.DataSource.Where(p => p.L1 == FZJGFPB.fzjgnsrsbh).ToList();
                                    // Filterss comes from ToList and is never null, so the match
                                    // count is the effective test.
                                    if ((Filterss != null) && FZJGFPB.fzjglxlb == "dlbm" && (Filterss != null && Filterss.Count > 0))
                                    {
                                        Filterss[0].L9 = "dlbm";
                                    }
                                }
                            }
                        }

                        #region 企业类型为总机构时（sbqylx==2），需要修改许多单元格值
                        // Sets the explanatory tooltip on column 8, row 3 of A200000_2. The same
                        // tooltip is set again in the sbzt "0" block below.
                        if (dataNew.QYSDS_A_YJD2018_JCSJ != null)
                        {
                            gridA200000_4.SetCellTooltip("8", "3", @"当企业类为“跨地区经营汇总纳税企业总机构”，总机构具有主体生产经营职能部门分摊比例=A202000主体生产经营职能部门对应的分配比例栏");
                        }
                        #endregion

                        #region 附表已缴勾选框状态
                        if (dataNew.QYSDS_A_YJD2018_JCSJ != null)
                        {
                            // The payment-method check boxes in row 0 are filled only when none of
                            // L2, L3 and L4 already holds "True" or "False", so a state already
                            // present is kept. For example, yjfs "2" with three blank cells ticks
                            // L3.
                            if (gridMain.DataSource[0].L2 != "True" && gridMain.DataSource[0].L2 != "False"
                                  && gridMain.DataSource[0].L3 != "True" && gridMain.DataSource[0].L3 != "False"
                                  && gridMain.DataSource[0].L4 != "True" && gridMain.DataSource[0].L4 != "False")
                            {
                                if (dataNew.QYSDS_A_YJD2018_JCSJ.yjfs == "1")
                                {
                                    gridMain.DataSource[0].L2 = "True";
                                }
                                else if (dataNew.QYSDS_A_YJD2018_JCSJ.yjfs == "2")
                                {
                                    gridMain.DataSource[0].L3 = "True";
                                }
                                else if (dataNew.QYSDS_A_YJD2018_JCSJ.yjfs == "3")
                                {
                                    gridMain.DataSource[0].L4 = "True";
                                }
                            }
                            // Row 1 repeats the same rule for the enterprise type. sbqylx "0", "1"
                            // and "2" tick L2, L3 and L4 respectively. Any other value ticks
                            // nothing.
                            if (gridMain.DataSource[1].L2 != "True" && gridMain.DataSource[1].L2 != "False"
                                 && gridMain.DataSource[1].L3 != "True" && gridMain.DataSource[1].L3 != "False"
                                 && gridMain.DataSource[1].L4 != "True" && gridMain.DataSource[1].L4 != "False")
                            {
                                if (dataNew.QYSDS_A_YJD2018_JCSJ.sbqylx == "0")
                                {
                                    gridMain.DataSource[1].L2 = "True";
                                }
                                else if (dataNew.QYSDS_A_YJD2018_JCSJ.sbqylx == "1")
                                {
                                    gridMain.DataSource[1].L3 = "True";
                                }
                                else if (dataNew.QYSDS_A_YJD2018_JCSJ.sbqylx == "2")
                                {
                                    gridMain.DataSource[1].L4 = "True";
                                }
                            }
                        }
                        #endregion

                        #region A202010 固定资产折旧情况
                        #region QYSDS_A_YJD2018_GDZC
                        // When the 2018 list has at least four items, its elements 1 to 3 replace
                        // the values that the 2015 list wrote into rows 1 to 3 above. They also
                        // fill L33, which the 2015 block never sets. With three or fewer items,
                        // the 2015 values remain.
                        if (dataNew.listQYSDSA_2018_GDZC != null && dataNew.listQYSDSA_2018_GDZC.Count > 3)
                        {
                            gridA201020.DataSource[1].L38 = dataNew.listQYSDSA_2018_GDZC[1].zcyz;//固定资产一般企业加速折旧额
                            gridA201020.DataSource[2].L38 = dataNew.listQYSDSA_2018_GDZC[2].zcyz;//生物资产一般企业加速折旧额
                            gridA201020.DataSource[3].L38 = dataNew.listQYSDSA_2018_GDZC[3].zcyz;//无形资产一般企业加速折旧额
                            gridA201020.DataSource[1].L37 = dataNew.listQYSDSA_2018_GDZC[1].zzzjjeLj;//固定资产会计折旧额
                            gridA201020.DataSource[2].L37 = dataNew.listQYSDSA_2018_GDZC[2].zzzjjeLj;//生物资产会计折旧额
                            gridA201020.DataSource[3].L37 = dataNew.listQYSDSA_2018_GDZC[3].zzzjjeLj;//无形资产会计折旧额
                            gridA201020.DataSource[1].L36 = dataNew.listQYSDSA_2018_GDZC[1].azssybgdjsdzjjeLj;//固定资产税收折旧（折耗）额
                            gridA201020.DataSource[2].L36 = dataNew.listQYSDSA_2018_GDZC[2].azssybgdjsdzjjeLj;//生物资产税收折旧（折耗）额
                            gridA201020.DataSource[3].L36 = dataNew.listQYSDSA_2018_GDZC[3].azssybgdjsdzjjeLj;//无形资产税收折旧（摊销）额
                            gridA201020.DataSource[1].L35 = dataNew.listQYSDSA_2018_GDZC[1].xsjszjyhjsdzjjeLj;//固定资产纳税调减额
                            gridA201020.DataSource[2].L35 = dataNew.listQYSDSA_2018_GDZC[2].xsjszjyhjsdzjjeLj;//生物资产纳税调减额
                            gridA201020.DataSource[3].L35 = dataNew.listQYSDSA_2018_GDZC[3].xsjszjyhjsdzjjeLj;//无形资产纳税调减额
                            gridA201020.DataSource[1].L34 = dataNew.listQYSDSA_2018_GDZC[1].nstjjeLj;//固定资产享受加速折旧优惠金额
                            gridA201020.DataSource[2].L34 = dataNew.listQYSDSA_2018_GDZC[2].nstjjeLj;//生物资产享受加速折旧优惠金额
                            gridA201020.DataSource[3].L34 = dataNew.listQYSDSA_2018_GDZC[3].nstjjeLj;//无形资产享受加速折旧优惠金额
                            gridA201020.DataSource[1].L33 = dataNew.listQYSDSA_2018_GDZC[1].xsjszjyhjeLj;//固定资产享受加速折旧总额
                            gridA201020.DataSource[2].L33 = dataNew.listQYSDSA_2018_GDZC[2].xsjszjyhjeLj;//生物资产享受加速折旧总额
                            gridA201020.DataSource[3].L33 = dataNew.listQYSDSA_2018_GDZC[3].xsjszjyhjeLj;//无形资产享受加速折旧总额
                        }


                        #endregion
                        // isSqsb is "N" when the filing period starts in month 1 and either ends
                        // in month 1 or ends in month 3. For example, months 1 to 3 give 3 - 1 = 2
                        // and therefore "N", while months 4 to 6 give "Y". Only months are
                        // compared, never years.
                        string isSqsb = "Y";
                        // The period dates come from App.EnterpriseReportStatusList, keyed by the
                        // selected tax ID and then by PZZLDM. A missing key throws
                        // KeyNotFoundException. Convert.ToDateTime parses with the current
                        // culture, and an unparsable string throws FormatException.
                        DateTime sbqsrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                        DateTime sbjzrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                        var metchJd = sbjzrq.Month - sbqsrq.Month;
                        if (((metchJd == 0) && (sbqsrq.Month == 1)) || ((metchJd == 2) && (sbqsrq.Month == 1) && (sbjzrq.Month == 3)))
                        {
                            isSqsb = "N";
                        }

                        gridA201020.DataSource[0].L30 = isSqsb;
                        gridA200000_2.DataSource[0].L29 = isSqsb;
                        #endregion
                        // Everything below runs only when sbzt is "0".
                        if (sbzt == "0")
                        {
                            if (dataNew.QYSDS_A_YJD2018_JCSJ != null)
                            {
                                // A ticked L3 in row 1 of the main sheet corresponds to sbqylx "1"
                                // under the mapping above. In that case the sharing rates 25.00,
                                // 25.00 and 50 are written to column 4 rows 1 and 2 and column 6
                                // row 3. Otherwise these three cells and column 8 row 3 are
                                // zeroed.
                                if (gridMain.DataSource[1].L3 == "True")
                                {
                                    strErrorId = gridA200000_4.SetCellValue("25.00", "4", "1", true, true);
                                    if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);
                                    strErrorId = gridA200000_4.SetCellValue("25.00", "4", "2", true, true);
                                    if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);
                                    strErrorId = gridA200000_4.SetCellValue("50", "6", "3", true, true);
                                    if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);
                                }
                                else
                                {
                                    strErrorId = gridA200000_4.SetCellValue("0.00", "4", "1", true, true);
                                    if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);
                                    strErrorId = gridA200000_4.SetCellValue("0.00", "4", "2", true, true);
                                    if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);
                                    strErrorId = gridA200000_4.SetCellValue("0.00", "6", "3", true, true);
                                    if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);
                                    strErrorId = gridA200000_4.SetCellValue("0.00000000", "8", "3", true, true);
                                    if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);
                                }
                            }
                            //附表已缴项

                            if (dataNew.QYSDS_A_YJD2018_JCSJ != null)
                            {
                                // Column 3, row 12 of A200000_1 receives the sum of three prepaid
                                // amounts, with empty fields counted as 0. For example, "100", ""
                                // and "20.5" give "120.5". The check after the block adds whatever
                                // message strErrorId currently holds.
                                strErrorId = gridA200000_2.SetCellValue((Getstringdouble(dataNew.QYSDS_A_YJD2018_JCSJ.sqyjje) + Getstringdouble(dataNew.QYSDS_A_YJD2018_JCSJ.yyyjje) + Getstringdouble(dataNew.QYSDS_A_YJD2018_JCSJ.kyyjye)).ToString(), "3", "12", true, true);
                            }
                            if (!string.IsNullOrEmpty(strErrorId)) listTopltip.Add(strErrorId);

                            if (dataNew.listQYSDSA_2018_FZJGXX != null)
                            {
                                
                                //如果总机构没有数据
                                if ((gridA202000 == null || gridA202000.DataSource.Count == 0))
                                {
                                    int i = 1;
                                    List<SB_MBBEntity> list = new List<SB_MBBEntity>();
                                    gridA202000.DataSource.Clear();
                                    foreach (var item in dataNew.listQYSDSA_2018_FZJGXX)
                                    {
                                        entity = new SB_MBBEntity();
                                        entity.ID = i;
                                        entity.L1 = item.fzjgnsrsbh;
                                        entity.L2 = item.fzjgmc;
                                        entity.L3 = item.fzjgsrze;
                                        entity.L4 = item.fzjggzze;
                                        entity.L5 = item.fzjgzcze;
                                        entity.L6 = item.fpbl;
                                        entity.L7 = item.fpse;
                                        entity.L9 = item.fzjglxlb;
                                        entity.L10 = item.fzjgdjxh;
                                        list.Add(entity);
                                        i++;
                                        gridA202000.DataSource.Add(entity);

                                    }
                                    // After the rows are added, the grid is refreshed. The cell at
                                    // column 5, row 0 is then written back with its own current
                                    // value, so whatever SetCellValue does on an update also runs
                                    // for that cell.
                                    gridA202000.Refresh();
                                    gridA202000.SetCellValue(gridA202000.GetCellValue("5", "0", true), "5", "0", true, true);
                                }
                            }

                            if (dataNew.QYSDS_A_YJD2018_JCSJ != null)
                            {
                                // For a head office (sbqylx "2") with rows in A200000_3, the code
                                // looks for the A202000_2 row that describes this enterprise. It
                                // ignores rows marked Delete and matches either the tax ID in L1
                                // or the trimmed name in L2. It copies that row's L6 into row 0 L4
                                // of A200000_3 and sends its L7 to column 4 row 1 through
                                // SetCellValue, then stops at the first match.
                                ReportDataGrid<SB_MBBEntity> gridA202000_3 = dic["A200000_3"];
                                if (dataNew.QYSDS_A_YJD2018_JCSJ.sbqylx == "2" && gridA202000_3.DataSource.Count > 0)
                                {
                                    var gridA202000_2Grid = dic["A202000_2"];
                                    //本企业实际分摊比例
                                    foreach (var itemA202000_2Grid in gridA202000_2Grid.DataSource)
                                    {
                                        if (itemA202000_2Grid.BES != BaseEntity.BaseEntityState.Delete)
                                        {
                                            if (App.SelectedQYXX.QYSH.Equals(itemA202000_2Grid.L1) || App.SelectedQYXX.QYMC.Equals(itemA202000_2Grid.L2.Trim()))
                                            {
                                                gridA202000_3.DataSource[0].L4 = itemA202000_2Grid.L6; //非共享部分按比例实际预分摊税额
                                                gridA202000_3.SetCellValue(itemA202000_2Grid.L7, "4", "1", true, true);
                                                break;

                                            }
                                        }

                                    }
                                }
                            }
                            //设置是否为季末 
                            if (sbjzrq.Month == 3 || sbjzrq.Month == 6 || sbjzrq.Month == 9 || sbjzrq.Month == 12)
                            {
                                if (gridA200000_5 != null)
                                {
                                    gridA200000_5.DataSource[3].L2 = dataNew.QYSDS_A_YJD2018_JCSJ.sqQmcyrs; //季末从业人数
                                    gridA200000_5.DataSource[4].L2 = dataNew.QYSDS_A_YJD2018_JCSJ.sqQmzcze;//季末资产总额

                                }
                            }
                            if (dataNew.QYSDS_A_YJD2018_JCSJ != null)
                            {
                                gridA200000_4.SetCellTooltip("8", "3", @"当企业类为“跨地区经营汇总纳税企业总机构”，总机构具有主体生产经营职能部门分摊比例=A202000主体生产经营职能部门对应的分配比例栏");
                                // For sbqylx "1", column 8 row 3 is first zeroed. The first
                                // allocation row marked "dlbm" then supplies its L6 ratio times
                                // 100, formatted "N8". For example, "0.35" becomes "35.00000000".
                                // The search stops at that row even when its L6 is empty, in which
                                // case the zero stays.
                                if (dataNew.QYSDS_A_YJD2018_JCSJ.sbqylx == "1")
                                {
                                    gridA200000_4.SetCellValue("0.00000000", "8", "3", true, true);
                                    foreach (var item in gridA202000.DataSource)
                                    {
                                        if (item.L9 != null)
                                        {
                                            if (item.L9.Equals("dlbm"))
                                            {
                                                if (item.L6 != null)
                                                {
                                                    if (item.L6 != "")
                                                    {
                                                        // "N8" formats with the current culture's group and
                                                        // decimal separators. A ratio of 12.345, for
                                                        // example, is written as "1,234.50000000" under an
                                                        // English culture.
                                                        gridA200000_4.SetCellValue((Convert.ToDouble(item.L6)*100).ToString("N8"), "8", "3", true, true);
                                                    }
                                                }
                                                break;

                                            }

                                        }

                                    }

                                }
                            }


                        }


                    }

            }
            catch (Exception ex)
            {

                throw ex;

            }
          

        }
        /// <summary>
        /// string处理
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static double Getstringdouble(string str)
        {
            double result = 0;
            if (!string.IsNullOrEmpty(str))
            {
                result = Convert.ToDouble(str);
            }
            return result;
        }

        #region 非居摘要鉴定数据填充函数
        /// <summary>
        /// 主表数据填充方法
        /// </summary>
        private static void WriteDemoDatabaseFQDQDZ(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {

            // Prefills the FQDQDZ sheets from DataBase. DataBase must be a dictionary from a sheet
            // key to a list of object arrays. Any other type, or null, makes the method return
            // without changes.
            try
            {

                Dictionary<string, List<object[]>> dicAll = DataBase as Dictionary<string, List<object[]>>;
                if (dicAll == null)
                    return;
                // Builds the same sheet-name-to-grid index as the SDSJBA method, again keeping
                // only the first grid for a repeated name.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> keyValuePair in dicReports)
                {
                    foreach (KeyValuePair<object, object> reports in keyValuePair.Value)
                    {
                        SB_BBMBEntity sheedEntity = reports.Key as SB_BBMBEntity;
                        if (!dic.ContainsKey(sheedEntity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> dataGrid = reports.Value as ReportDataGrid<SB_MBBEntity>;
                            dic.Add(sheedEntity.ITEMNANE, dataGrid);
                        }
                    }
                }
                //dic中包含所有报表sheedName+ReportDataGird

                foreach (KeyValuePair<string, List<object[]>> pairData in dicAll)
                {
                    // Only the keys "主表" and "主表01" are handled. Data under any other key is
                    // ignored. The corresponding sheet must exist in dic, or the indexer throws
                    // KeyNotFoundException.
                    switch (pairData.Key)
                    {
                        case "主表":
                            ReportDataGrid<SB_MBBEntity> zbGrid = dic["主表"];

                            int index = 0;
                            foreach (object[] objValue in pairData.Value)
                            {
                                // While the grid is empty, a row is added and filled from the
                                // array. Elements 0 and 1 go to columns 1 and 2 through
                                // SetCellValue, and element 2 goes to L30 directly. index tracks
                                // how many rows this branch has added.
                                if (zbGrid.DataSource.Count == 0)//没找着
                                {
                                    zbGrid.AddRow();
                                    zbGrid.SetCellValue(objValue[0].ToString(), "1", index.ToString(), true, true);
                                    zbGrid.SetCellValue(objValue[1].ToString(), "2", index.ToString(), true, true);
                                    zbGrid.DataSource[index].L30 = objValue[2].ToString();
                                    index++;
                                }
                                else
                                {
                                    // With rows present, an array is applied only where Equals
                                    // finds a row whose L1 matches element 0. A boxed non-string
                                    // element never equals a string L1.
                                    foreach (var itemData in zbGrid.DataSource)
                                    {
                                        if ((objValue[0].Equals(itemData.L1)))
                                        {
                                            zbGrid.SetCellValue(objValue[0].ToString(), "1", index.ToString(), true, true);
                                            zbGrid.SetCellValue(objValue[1].ToString(), "2", index.ToString(), true, true);
                                            zbGrid.DataSource[index].L30 = objValue[2].ToString();
                                            continue;
                                        }
                                    }
                                }




                            }
                            break;
                        case "主表01":
                            // The "主表01" data is written only when _TBZT is "0".
                            if (_TBZT.Equals("0"))
                            {
                                ReportDataGrid<SB_MBBEntity> zbMainGrid = dic["主表01"];
                                foreach (object[] objValue in pairData.Value)
                                {
                                    // Each array must have at least six elements, which go to
                                    // columns 1 to 6 of row 0. Blank or whitespace values are
                                    // written as "0". Because every array targets row 0, a later
                                    // array overwrites an earlier one, so the last array wins.
                                    zbMainGrid.SetCellValue(string.IsNullOrWhiteSpace(objValue[0].ToString()) ? "0" : objValue[0].ToString(), "1", "0", true, true);
                                    zbMainGrid.SetCellValue(string.IsNullOrWhiteSpace(objValue[1].ToString()) ? "0" : objValue[1].ToString(), "2", "0", true, true);
                                    zbMainGrid.SetCellValue(string.IsNullOrWhiteSpace(objValue[2].ToString()) ? "0" : objValue[2].ToString(), "3", "0", true, true);
                                    zbMainGrid.SetCellValue(string.IsNullOrWhiteSpace(objValue[3].ToString()) ? "0" : objValue[3].ToString(), "4", "0", true, true);
                                    zbMainGrid.SetCellValue(string.IsNullOrWhiteSpace(objValue[4].ToString()) ? "0" : objValue[4].ToString(), "5", "0", true, true);
                                    zbMainGrid.SetCellValue(string.IsNullOrWhiteSpace(objValue[5].ToString()) ? "0" : objValue[5].ToString(), "6", "0", true, true);
                                }
                            }

                            break;

                    }

                }


            }
            catch (Exception)
            {
                // Rethrows the caught exception unchanged, so the caller sees the original stack
                // trace.
                throw;

            }

        }


        #endregion
    }
}
