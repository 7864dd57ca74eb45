/*
 * Fills cells of already-loaded report grids from a base-data object, chosen by which report-set
 * keys are present in dicReports and by the status arguments. WriteDemoDatabase first flattens the
 * nested report dictionary into a map from item name to grid. It then copies entity values into
 * rows and L-properties, either directly or through SetCellValue, SetCellValueNew and
 * SetFooterCellValue, and writes year labels derived from the status record's SBSSQZ. Rows of
 * A106000 are later matched against those labels by the nd text of ListMBKSTZ entries. The method
 * also reads and writes class-level fields such as qykjzd, HYMXDM and dicGetqylx, reorders or
 * edits lists inside the entity it receives, and rethrows any exception to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 2014.09.24，为保存，提交报表数据的初始化类
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 2014.09.24，保存数据到报表数据库中
        /// </summary>
        /// <param name="dicReports">所有加载已经过的报表</param>
        /// <param name="PZZLDM">数据填报凭证类型</param>
        /// <param name="ReportDataBase">需要保存的报表数据库</param>
        /// <param name="_TBZT">填报状态 0未填报1已填报</param>
        /// <param name="ListReportadd">动态新添的报表</param>
        static void WriteDemoDatabase(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object ReportDataBase, string _TBZT, List<string> ListReportadd, YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None, string _TBZTZNSB = "0", bool isZNSB = false)
        {
            // Wraps the whole fill. Every failure inside lands in the catch at the end and is
            // rethrown to the caller, including a missing key in a dicReportsName indexer lookup,
            // a row index beyond a grid's DataSource and a conversion of bad text.
            try
            {
                //报表验证错误提示
                string msg = null;
                //验证报表
                List<string> listChecks = new List<string>();

                //用于循环重复报表（重复的报表需要另外存储）
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReportsName = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                // Flattens the two-level dicReports into dicReportsName, keyed by each grid
                // template's ITEMNANE. The outer keys are report-set keys and each inner pair
                // holds a template and its grid. Every later lookup is an exact string match, so
                // "A000000 " with a trailing space and "A000000" are different entries. When two
                // templates share an ITEMNANE, only the first one met in enumeration order is
                // kept.
                foreach (KeyValuePair<string, Dictionary<object, object>> sonReport in dicReports)
                {
                    foreach (KeyValuePair<object, object> reportItem in sonReport.Value)
                    {
                        // The inner key is cast with as, so a key of any other type gives null and
                        // fails at the ITEMNANE read. A value of another type is stored as a null
                        // grid.
                        SB_BBMBEntity retBBMB = reportItem.Key as SB_BBMBEntity;
                        if (!dicReportsName.ContainsKey(retBBMB.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> retReport = reportItem.Value as ReportDataGrid<SB_MBBEntity>;
                            // Add runs only after the ContainsKey test, so a repeated ITEMNANE is
                            // skipped instead of making Dictionary.Add throw ArgumentException.
                            dicReportsName.Add(retBBMB.ITEMNANE, retReport);
                        }
                    }
                }
                {
                    // Looks up the status record for the selected enterprise's QYSH and the PZZLDM
                    // argument, then converts its SBSSQZ to a DateTime. Only the Year is used
                    // below, for the year labels of A106000, A105040 and A107050. Either
                    // dictionary lookup throws KeyNotFoundException when its entry is missing.
                    // Unparseable text makes Convert.ToDateTime throw FormatException.
                    DateTime DJRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

                    //数据库
                    AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity = ReportDataBase as AnnualIncomeTaxBaseDataEntity;
                    #region 第10套主表及附表
                    // ReportDataBase is cast with as, so an object of any other type yields null.
                    // Each block that tests annualIncomeTaxBaseDataEntity for null is then
                    // skipped. This first block runs only when dicReports holds its report-set
                    // key. Inside it, _TBZT selects the A000000 family and _TBZTZNSB with isZNSB
                    // selects the basic-information group.
                    if ((dicReports.ContainsKey("e471ce4c27334f76bf73f570e71dbb2c")) && annualIncomeTaxBaseDataEntity != null)
                    {

                        #region 第10套A100000中华人民共和国企业所得税年度纳税申报表（A类）

                        // _TBZT is compared as text. Only exactly "0" enters this group; any other
                        // value, including null, skips the A000000 family.
                        if (_TBZT == "0")
                        {
                            // The grid stored under "A000000 " with a trailing space gates this
                            // section. The nine sub-grids below are fetched by indexer without
                            // ContainsKey, so all of them must be loaded whenever "A000000 " is,
                            // or KeyNotFoundException is thrown.
                            if (dicReportsName.ContainsKey("A000000 "))
                            {
                                // ReportData5 rows 0 to 5 receive the L2 "True" flags chosen by
                                // hznsqy below. Its row 3 also receives the scaled jdyjbl.
                                ReportDataGrid<SB_MBBEntity> ReportData5 = dicReportsName["A000000 "];

                                #region A000000企业基本信息

                                ReportDataGrid<SB_MBBEntity> ReportData5_1 = dicReportsName["A000000_101"];//A000000_101 企业基本信息
                                ReportDataGrid<SB_MBBEntity> ReportData5_2 = dicReportsName["A000000_102"];//A000000_102 分支机构情况
                                ReportDataGrid<SB_MBBEntity> ReportData5_3 = dicReportsName["A000000_106"];//A000000_106 主要股东及出资比例
                                ReportDataGrid<SB_MBBEntity> ReportData5_4 = dicReportsName["A000000_110"];//A000000_110 企业主要会计政策和估计
                                ReportDataGrid<SB_MBBEntity> ReportData5_5 = dicReportsName["A000000_200"];//A000000_200 事项保留数据
                                ReportDataGrid<SB_MBBEntity> ReportData5_6 = dicReportsName["A000000_204-1"];//A000000_204 境外所得信息-1（享受居民企业税收抵免政策适用）
                                ReportDataGrid<SB_MBBEntity> ReportData5_7 = dicReportsName["A000000_204-3"];//A000000_204 境外所得信息-3（不享受或享受饶让抵免政策适用）
                                ReportDataGrid<SB_MBBEntity> ReportData5_8 = dicReportsName["A000000_204-4"];//A000000_204 境外所得信息-4（直接减免税适用）
                                // ReportData5_9 is the same grid object that the later
                                // "A000000_300" section fetches again. Its rows are therefore
                                // written twice in one call, and the second pass decides the final
                                // L4 and L5.
                                ReportDataGrid<SB_MBBEntity> ReportData5_9 = dicReportsName["A000000_300"];//A000000_300 境外营业机构清单

                                // Only the "qyjcxxbForm" entry of NSRJBXX feeds the hznsqy rows,
                                // the sshyDm cell and the ReportData5_4 flags. Without that entry
                                // all of them are left as they were.
                                if (annualIncomeTaxBaseDataEntity.NSRJBXX.ContainsKey("qyjcxxbForm"))
                                {
                                    NSRJBXX qyjcxxbForm = annualIncomeTaxBaseDataEntity.NSRJBXX["qyjcxxbForm"];
                                    // hznsqy selects one row of ReportData5 whose L2 becomes
                                    // "True": "5" row 0, "6" row 1, "3" row 2, "1" row 3, "2" row
                                    // 4, "0" row 5. The two if/else-if chains are separate
                                    // statements, but the tested values differ, so at most one row
                                    // is marked. Any other value marks nothing, and a "True"
                                    // already present in another row is never cleared here.
                                    if (qyjcxxbForm.hznsqy != null)
                                    {

                                        //企业汇总纳税为基本情况
                                        if (qyjcxxbForm.hznsqy.Equals("5"))
                                        {
                                            ReportData5.DataSource[0].L2 = "True";
                                        }
                                        else if (qyjcxxbForm.hznsqy.Equals("6"))
                                        {
                                            ReportData5.DataSource[1].L2 = "True";
                                        }
                                        else if (qyjcxxbForm.hznsqy.Equals("3"))
                                        {
                                            ReportData5.DataSource[2].L2 = "True";
                                        }
                                        if (qyjcxxbForm.hznsqy.Equals("1"))
                                        {
                                            ReportData5.DataSource[3].L2 = "True";
                                            // For code "1", L4 of row 3 also gets jdyjbl through
                                            // StrToDoubleTableValue times 100. If that helper
                                            // reads "0.25" as 0.25, the cell becomes "25". The
                                            // repeated hznsqy test is always true at this point,
                                            // and a null jdyjbl leaves L4 untouched.
                                            if (qyjcxxbForm.jdyjbl != null && qyjcxxbForm.hznsqy.Equals("1"))
                                            {
                                                ReportData5.DataSource[3].L4 = (StrToDoubleTableValue(qyjcxxbForm.jdyjbl) * 100).ToString();
                                            }
                                        }
                                        else if (qyjcxxbForm.hznsqy.Equals("2"))
                                        {
                                            ReportData5.DataSource[4].L2 = "True";
                                        }
                                        else if (qyjcxxbForm.hznsqy.Equals("0"))
                                        {
                                            ReportData5.DataSource[5].L2 = "True";
                                        }
                                    }
                                    //所属行业
                                    ReportData5_1.DataSource[0].L2 = qyjcxxbForm.sshyDm;//2016.3.2 软件自动赋值无代码时报错，赋上空值
                                    // Row 0 L2 of ReportData5_1 first receives the bare sshyDm. It
                                    // is replaced by "code|name" when the class-level dicHYMX maps
                                    // that code, so code "X" mapped to "Y" gives "X|Y". The
                                    // ninth-set branch later splits this text at the first '|' to
                                    // get HYMXDM back. A null sshyDm makes ContainsKey throw
                                    // ArgumentNullException, after the null has already been
                                    // written.
                                    if (dicHYMX != null && dicHYMX.ContainsKey(qyjcxxbForm.sshyDm))
                                    {
                                        //行业代码 + "|" + 行业名称
                                        ReportData5_1.DataSource[0].L2 = qyjcxxbForm.sshyDm + "|" + dicHYMX[qyjcxxbForm.sshyDm];
                                    }

                                    // The flag section runs only when at least one of these eight
                                    // fields equals "Y". Otherwise, if sykjzdzeDm is non-empty,
                                    // Choiceqykjzd handles ReportData5_4 instead. Each matching
                                    // test below overwrites the class-level qykjzd, so the last
                                    // match in source order wins. For example, xqykjzz "Y" and
                                    // kjzdqt "Y" leave qykjzd as "99", while rows 1 and 8 both
                                    // keep their "True".
                                    if (qyjcxxbForm.qykjzz == "Y" || qyjcxxbForm.xqykjzz == "Y" || qyjcxxbForm.qykjzd == "Y" || qyjcxxbForm.sydwkjzz == "Y" || qyjcxxbForm.mjfylzzkjzd == "Y" || qyjcxxbForm.cjtjjzzkjzd == "Y" ||
                                        qyjcxxbForm.nmzyhzscwkjzd == "Y" || qyjcxxbForm.kjzdqt == "Y")
                                    {
                                        // qykjzz and sydwkjzz are read for digit codes, not "Y".
                                        // qykjzz "1" to "5" sets L3 to L7 of row 0 and qykjzd "51"
                                        // to "55". The enclosing test needs some field equal to
                                        // "Y", so these digit cases take effect only when another
                                        // field is "Y" at the same time.
                                        if (qyjcxxbForm.qykjzz != null)
                                        {
                                            if (qyjcxxbForm.qykjzz.Equals("1"))
                                            {
                                                qykjzd = "51";
                                                ReportData5_4.DataSource[0].L3 = "True";
                                            }
                                            if (qyjcxxbForm.qykjzz.Equals("2"))
                                            {
                                                qykjzd = "52";
                                                ReportData5_4.DataSource[0].L4 = "True";
                                            }
                                            if (qyjcxxbForm.qykjzz.Equals("3"))
                                            {
                                                qykjzd = "53";
                                                ReportData5_4.DataSource[0].L5 = "True";
                                            }
                                            if (qyjcxxbForm.qykjzz.Equals("4"))
                                            {
                                                qykjzd = "54";
                                                ReportData5_4.DataSource[0].L6 = "True";
                                            }
                                            if (qyjcxxbForm.qykjzz.Equals("5"))
                                            {
                                                qykjzd = "55";
                                                ReportData5_4.DataSource[0].L7 = "True";
                                            }
                                        }
                                        // The six single-flag fields map "Y" to L3 of one row
                                        // each: xqykjzz row 1 / "20", qykjzd row 2 / "10",
                                        // mjfylzzkjzd row 5 / "60", cjtjjzzkjzd row 6 / "70",
                                        // nmzyhzscwkjzd row 7 / "80" and kjzdqt row 8 / "99".
                                        if (qyjcxxbForm.xqykjzz != null && qyjcxxbForm.xqykjzz.Equals("Y"))
                                        {
                                            qykjzd = "20";
                                            ReportData5_4.DataSource[1].L3 = "True";
                                        }
                                        if (qyjcxxbForm.qykjzd != null && qyjcxxbForm.qykjzd.Equals("Y"))
                                        {
                                            qykjzd = "10";
                                            ReportData5_4.DataSource[2].L3 = "True";
                                        }
                                        // sydwkjzz codes spread over two rows. "1" to "3" set L3
                                        // to L5 of row 3 with qykjzd "41" to "43". "4" to "6" set
                                        // L3 to L5 of row 4 with qykjzd "44" to "46".
                                        if (qyjcxxbForm.sydwkjzz != null)
                                        {
                                            if (qyjcxxbForm.sydwkjzz.Equals("1"))
                                            {
                                                qykjzd = "41";
                                                ReportData5_4.DataSource[3].L3 = "True";
                                            }
                                            if (qyjcxxbForm.sydwkjzz.Equals("2"))
                                            {
                                                qykjzd = "42";
                                                ReportData5_4.DataSource[3].L4 = "True";
                                            }
                                            if (qyjcxxbForm.sydwkjzz.Equals("3"))
                                            {
                                                qykjzd = "43";
                                                ReportData5_4.DataSource[3].L5 = "True";
                                            }
                                            if (qyjcxxbForm.sydwkjzz.Equals("4"))
                                            {
                                                qykjzd = "44";
                                                ReportData5_4.DataSource[4].L3 = "True";
                                            }
                                            if (qyjcxxbForm.sydwkjzz.Equals("5"))
                                            {
                                                qykjzd = "45";
                                                ReportData5_4.DataSource[4].L4 = "True";
                                            }
                                            if (qyjcxxbForm.sydwkjzz.Equals("6"))
                                            {
                                                qykjzd = "46";
                                                ReportData5_4.DataSource[4].L5 = "True";
                                            }
                                        }
                                        if (qyjcxxbForm.mjfylzzkjzd != null && qyjcxxbForm.mjfylzzkjzd.Equals("Y"))
                                        {
                                            qykjzd = "60";
                                            ReportData5_4.DataSource[5].L3 = "True";
                                        }
                                        if (qyjcxxbForm.cjtjjzzkjzd != null && qyjcxxbForm.cjtjjzzkjzd.Equals("Y"))
                                        {
                                            qykjzd = "70";
                                            ReportData5_4.DataSource[6].L3 = "True";
                                        }
                                        if (qyjcxxbForm.nmzyhzscwkjzd != null && qyjcxxbForm.nmzyhzscwkjzd.Equals("Y"))
                                        {
                                            qykjzd = "80";
                                            ReportData5_4.DataSource[7].L3 = "True";
                                        }
                                        if (qyjcxxbForm.kjzdqt != null && qyjcxxbForm.kjzdqt.Equals("Y"))
                                        {
                                            qykjzd = "99";
                                            ReportData5_4.DataSource[8].L3 = "True";
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(annualIncomeTaxBaseDataEntity.sykjzdzeDm))
                                    {
                                        // This branch is reached only when no flag field equals
                                        // "Y" and sykjzdzeDm is non-empty. The grid is passed so
                                        // that Choiceqykjzd fills ReportData5_4 from that code.
                                        Choiceqykjzd(annualIncomeTaxBaseDataEntity.sykjzdzeDm, ReportData5_4);
                                    }
                                }
                                // Entry i of ListA000000MX3 is written into row i of
                                // ReportData5_9, so the grid must already hold at least as many
                                // rows as the list; no rows are added here. A null or empty list
                                // leaves the grid untouched.
                                if (annualIncomeTaxBaseDataEntity.ListA000000MX3 != null && annualIncomeTaxBaseDataEntity.ListA000000MX3.Count > 0)
                                {
                                    for (int i = 0; i < annualIncomeTaxBaseDataEntity.ListA000000MX3.Count; i++)
                                    {
                                        string qsgbl = "";
                                        //国家
                                        if (dicGJZD.ContainsKey(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L6))
                                        {
                                            qsgbl = dicGJZD[annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L6];
                                        }
                                        // ReportCombox runs on every pass with the same combo key
                                        // and grid, before row i's L2List is read below.
                                        ReportCombox(WriteDateBaseCombox["S21f235c660b427d9ef19dd5cf34135d"], ReportData5_9);

                                        //境外营业机构币种
                                        string bz = "";

                                        // The entry's L2 is a key into row i's L2List, and a hit
                                        // puts the mapped text in bz. The row then holds the text
                                        // in L2 and L2Value and the raw key in L2Key: key "K"
                                        // mapped to "Text" gives L2 = L2Value = "Text" and L2Key =
                                        // "K". An empty or unknown key leaves L2 and L2Value as
                                        // "".
                                        if (!string.IsNullOrEmpty(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2) && ReportData5_9.DataSource[i].L2List.ContainsKey(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2))
                                        {
                                            bz = ReportData5_9.DataSource[i].L2List[annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2];
                                        }
                                        ReportData5_9.DataSource[i].L1 = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L1;
                                        // SetCellValueNew gets the raw key with column argument
                                        // "2" and row index i. It runs before the direct
                                        // assignments, which then overwrite L2 with the mapped
                                        // text, so swapping these steps would change which value
                                        // stays in L2.
                                        ReportData5_9.SetCellValueNew(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2, "2", i.ToString());
                                        ReportData5_9.DataSource[i].L2 = bz;
                                        ReportData5_9.DataSource[i].L2Value = bz;
                                        // L2Key keeps the raw key even when it is missing from
                                        // L2List, so the source code survives while L2 shows "".
                                        ReportData5_9.DataSource[i].L2Key = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2;
                                        ReportData5_9.DataSource[i].L3 = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L3;
                                        ReportData5_9.DataSource[i].L4 = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L4;
                                        ReportData5_9.DataSource[i].L5 = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L5;
                                        // The L6 country text comes from the class-level dicGJZD
                                        // lookup above. An unknown or missing code writes ""
                                        // rather than the code itself.
                                        ReportData5_9.DataSource[i].L6 = qsgbl;
                                    }
                                }

                                #endregion
                            }

                            #region A000000中华人民共和国企业所得税年度纳税申报表（A类）基础信息表

                            // The no-space "A000000" grid is a separate entry from "A000000 ". It
                            // is filled whenever it is present, whether or not the section above
                            // ran.
                            if (dicReportsName.ContainsKey("A000000"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData5weishenbao = dicReportsName["A000000"];

                                // Row 2 L4 receives HYLXBM and HYLXMC of App.SelectedQYXX joined
                                // by '|', so "C" and "N" give "C|N". It is written even when
                                // qyjcxxb2018FormS is null.
                                ReportData5weishenbao.DataSource[2].L4 = string.Format("{0}|{1}", App.SelectedQYXX.HYLXBM, App.SelectedQYXX.HYLXMC);

                                //企业基础信息申报表
                                if (annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS != null)
                                {
                                    // dicGetqylx is a class-level cache. Getqylx is called only
                                    // when it is null or empty, so a filled result is reused on
                                    // later calls and an empty one is fetched again each time.
                                    if (dicGetqylx == null || dicGetqylx.Count == 0)
                                    {
                                        dicGetqylx = Getqylx();
                                    }
                                    // Row 0 L4 gets the name that dicGetqylx maps from
                                    // kdqjyqylxDm. A null or unmapped code leaves the cell
                                    // unchanged.
                                    if (dicGetqylx != null && dicGetqylx.Count > 0 && annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.kdqjyqylxDm != null
                                        && dicGetqylx.ContainsKey(annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.kdqjyqylxDm))
                                    {
                                        ReportData5weishenbao.DataSource[0].L4 = dicGetqylx[annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.kdqjyqylxDm];

                                    }
                                    if (annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.zcze == null || annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.zcze == "0")
                                    {
                                        ReportData5weishenbao.DataSource[1].L4 = "0.00";
                                    }
                                    else
                                    {
                                        ReportData5weishenbao.DataSource[1].L4 = Convert.ToDouble(annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.zcze).ToString("N2");
                                    }
                                    // cyrs is copied as text into row 1 L9, without formatting or
                                    // a null check.
                                    ReportData5weishenbao.DataSource[1].L9 = annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.cyrs;
                                    // jdyjbl goes to row 0 L9 under the same rule as zcze: null or
                                    // "0" gives "0.00", otherwise N2 formatting, so "0.5" gives
                                    // "0.50". Unlike the hznsqy row above, it is not multiplied by
                                    // 100.
                                    if (annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.jdyjbl == null || annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.jdyjbl == "0")
                                    {
                                        ReportData5weishenbao.DataSource[0].L9 = "0.00";
                                    }
                                    else
                                    {
                                        ReportData5weishenbao.DataSource[0].L9 = Convert.ToDouble(annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.jdyjbl).ToString("N2");

                                    }

                                    //验证用数据
                                    if (annualIncomeTaxBaseDataEntity.sykjzdzeDm != null && annualIncomeTaxBaseDataEntity.sykjzdzeDm != "")
                                    {
                                        // Common.getsykjzzhkjzd maps sykjzdzeDm to a string. The
                                        // text before the first ',' goes to row 3 through
                                        // SetCellValue with column argument "4". When a '|' is
                                        // present, the text after the first '|' then replaces L4
                                        // and L4Value of row 3. For "A,B|C" this writes "A" and
                                        // then sets L4 and L4Value to "C".
                                        string kmbdzcfzDM = Common.getsykjzzhkjzd(annualIncomeTaxBaseDataEntity.sykjzdzeDm);
                                        string kmbdzcfzDM_H = "";
                                        if (kmbdzcfzDM != null && kmbdzcfzDM != "" && kmbdzcfzDM.Contains(","))
                                        {
                                            // Without a ',' the head stays "", and the test below
                                            // then skips both writes, even when a '|' is present.
                                            kmbdzcfzDM_H = kmbdzcfzDM.Split(new char[] { ',' })[0];
                                        }
                                        if (!string.IsNullOrEmpty(kmbdzcfzDM_H))
                                        {
                                            ReportData5weishenbao.SetCellValue(kmbdzcfzDM_H, "4", "3");
                                            // Split('|')[1] takes only the part between the first
                                            // and second '|', and a trailing '|' gives "".
                                            if (kmbdzcfzDM.Contains("|"))
                                            {
                                                ReportData5weishenbao.DataSource[3].L4Value = kmbdzcfzDM.Split(new char[] { '|' })[1];
                                                ReportData5weishenbao.DataSource[3].L4 = kmbdzcfzDM.Split(new char[] { '|' })[1];
                                            }
                                        }
                                    }

                                    // Repeats the DJRQ lookup. Rows 11 and 12 L3 receive its year
                                    // and the following year, so year N gives "N" and "N+1".
                                    DateTime RQ1 = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

                                    ReportData5weishenbao.DataSource[11].L3 = Convert.ToString((RQ1.Year));
                                    ReportData5weishenbao.DataSource[12].L3 = Convert.ToString((RQ1.Year + 1));
                                }
                            }

                            #endregion

                            #region 第三套主表
                            // When "A000000 " is also loaded, this grid is the same object as
                            // ReportData5_9 above, so these rows are rewritten. This pass runs
                            // second, and it sends L4 and L5 through SetCellValueNew instead of
                            // direct assignment, so its writes are the ones that remain.
                            if (dicReportsName.ContainsKey("A000000_300"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData5weishenbao300 = dicReportsName["A000000_300"];

                                // This loop follows the same row-per-entry rule as above: entry i
                                // fills row i, and the grid needs at least ListA000000MX3.Count
                                // rows.
                                if (annualIncomeTaxBaseDataEntity.ListA000000MX3 != null && annualIncomeTaxBaseDataEntity.ListA000000MX3.Count > 0)
                                {
                                    for (int i = 0; i < annualIncomeTaxBaseDataEntity.ListA000000MX3.Count; i++)
                                    {
                                        string qsgbl = "";
                                        //国家
                                        if (dicGJZD.ContainsKey(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L6))
                                        {
                                            qsgbl = dicGJZD[annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L6];
                                        }
                                        ReportCombox(WriteDateBaseCombox["S21f235c660b427d9ef19dd5cf34135d"], ReportData5weishenbao300);

                                        //境外营业机构币种
                                        string bz = "";

                                        if (!string.IsNullOrEmpty(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2) && ReportData5weishenbao300.DataSource[i].L2List.ContainsKey(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2))
                                        {
                                            bz = ReportData5weishenbao300.DataSource[i].L2List[annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2];
                                        }
                                        ReportData5weishenbao300.DataSource[i].L1 = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L1;
                                        ReportData5weishenbao300.SetCellValueNew(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2, "2", i.ToString());
                                        ReportData5weishenbao300.DataSource[i].L2 = bz;
                                        ReportData5weishenbao300.DataSource[i].L2Value = bz;
                                        ReportData5weishenbao300.DataSource[i].L2Key = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2;
                                        ReportData5weishenbao300.DataSource[i].L3 = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L3;
                                        // L4 and L5 go through SetCellValueNew with column
                                        // arguments "4" and "5", which match the L-property
                                        // numbers used elsewhere, together with row index i.
                                        ReportData5weishenbao300.SetCellValueNew(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L4, "4", i.ToString());
                                        ReportData5weishenbao300.SetCellValueNew(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L5, "5", i.ToString());
                                        ReportData5weishenbao300.DataSource[i].L6 = qsgbl;
                                    }
                                }
                            }
                            #endregion
                        }

                        #endregion

                        #region 第五套主表
                        // This group sits inside the report-set block but outside the _TBZT test.
                        // It runs for any _TBZT when _TBZTZNSB is "0" and isZNSB is true, so the
                        // default arguments ("0", false) skip it.
                        if (_TBZTZNSB == "0")
                        {
                            if (isZNSB)
                            {
                                if (dicReportsName.ContainsKey("基础信息"))
                                {
                                    // This path reads qyjcxxb2018FormS without a null test, so
                                    // that object must be set whenever "基础信息" is loaded here. zcze
                                    // follows the same "0.00"/N2 rule as the A000000 grid but goes
                                    // to row 0 L7, and cyrs goes to row 0 L2.
                                    ReportDataGrid<SB_MBBEntity> ReportData7 = dicReportsName["基础信息"];

                                    //资产总额
                                    if (annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.zcze == null || annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.zcze == "0")
                                    {
                                        ReportData7.DataSource[0].L7 = "0.00";
                                    }
                                    else
                                    {
                                        ReportData7.DataSource[0].L7 = Convert.ToDouble(annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.zcze).ToString("N2");
                                    }

                                    //从业人额
                                    ReportData7.DataSource[0].L2 = annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.cyrs;

                                    if (annualIncomeTaxBaseDataEntity.sykjzdzeDm != null && annualIncomeTaxBaseDataEntity.sykjzdzeDm != "")
                                    {

                                        // The getsykjzzhkjzd result is split as for A000000, but
                                        // the targets differ. The head before ',' goes to row 2
                                        // with column argument "2", and the part after '|' goes to
                                        // L2 and L2Value of row 2. For "A,B|C" the cell first
                                        // receives "A" and then shows "C".
                                        string kmbdzcfzDM = Common.getsykjzzhkjzd(annualIncomeTaxBaseDataEntity.sykjzdzeDm);
                                        string kmbdzcfzDM_H = "";
                                        if (kmbdzcfzDM != null && kmbdzcfzDM != "" && kmbdzcfzDM.Contains(","))
                                        {
                                            kmbdzcfzDM_H = kmbdzcfzDM.Split(new char[] { ',' })[0];
                                        }
                                        if (!string.IsNullOrEmpty(kmbdzcfzDM_H))
                                        {
                                            ReportData7.SetCellValue(kmbdzcfzDM_H, "2", "2");

                                            if (kmbdzcfzDM.Contains("|"))
                                            {
                                                ReportData7.DataSource[2].L2Value = kmbdzcfzDM.Split(new char[] { '|' })[1];
                                                ReportData7.DataSource[2].L2 = kmbdzcfzDM.Split(new char[] { '|' })[1];
                                            }
                                        }
                                    }
                                }

                                //2016.3.28表替换
                                if (dicReportsName.ContainsKey("基础信息_1"))
                                {
                                    // This grid is filled from ListA000000MX3 the same way as
                                    // A000000_300, with entry i in row i, so enough rows must
                                    // already exist. The difference is how L2 is resolved against
                                    // L2List.
                                    ReportDataGrid<SB_MBBEntity> ReportData7_1 = dicReportsName["基础信息_1"];
                                    //股东
                                    if (annualIncomeTaxBaseDataEntity.ListA000000MX3 != null && annualIncomeTaxBaseDataEntity.ListA000000MX3.Count > 0)
                                    {
                                        for (int i = 0; i < annualIncomeTaxBaseDataEntity.ListA000000MX3.Count; i++)
                                        {
                                            string qsgbl = "";
                                            //国家
                                            if (dicGJZD.ContainsKey(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L6))
                                            {
                                                qsgbl = dicGJZD[annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L6];
                                            }
                                            // ReportCombox is called with the same combo key on
                                            // each pass, before row i's L2List is searched.
                                            ReportCombox(WriteDateBaseCombox["S21f235c660b427d9ef19dd5cf34135d"], ReportData7_1);

                                            //证件类型
                                            string zjlxKey = "";
                                            string zjlxDm = "";
                                            if (!string.IsNullOrEmpty(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2))
                                            {
                                                // SingleOrDefault over the dictionary keys finds the
                                                // key equal to the entry's L2. Keys are unique, so
                                                // it returns that key or null, and the test behaves
                                                // like ContainsKey. zjlxKey then holds the key and
                                                // zjlxDm its mapped value, so "K" mapped to "V"
                                                // gives those two. With no match both stay "", and
                                                // SetCellValueNew receives "".
                                                if (!string.IsNullOrEmpty(ReportData7_1.DataSource[i].L2List.Keys.SingleOrDefault(p => p == annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2)))
                                                {
                                                    zjlxKey = ReportData7_1.DataSource[i].L2List.Keys.SingleOrDefault(p => p == annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L2);
                                                    zjlxDm = ReportData7_1.DataSource[i].L2List[zjlxKey];
                                                }
                                            }
                                            ReportData7_1.DataSource[i].L1 = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L1;
                                            // SetCellValueNew writes the key before L2, L2Value
                                            // and L2Key are assigned directly. L2 therefore ends
                                            // as the mapped value, while L2Key keeps the key.
                                            ReportData7_1.SetCellValueNew(zjlxKey, "2", i.ToString());
                                            ReportData7_1.DataSource[i].L2 = zjlxDm;
                                            ReportData7_1.DataSource[i].L2Value = zjlxDm;
                                            ReportData7_1.DataSource[i].L2Key = zjlxKey;
                                            ReportData7_1.DataSource[i].L3 = annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L3;
                                            ReportData7_1.SetCellValueNew(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L4, "4", i.ToString());
                                            ReportData7_1.SetCellValueNew(annualIncomeTaxBaseDataEntity.ListA000000MX3[i].L5, "5", i.ToString());
                                            ReportData7_1.DataSource[i].L6 = qsgbl;
                                        }
                                    }
                                }
                                //股东结束


                                if (dicReportsName.ContainsKey("涉税信息"))
                                {
                                    // Row 11 of "涉税信息" receives A105050_5H3L with column argument
                                    // "4". A105050 is dereferenced without a null test, so it must
                                    // be set on this path.
                                    ReportDataGrid<SB_MBBEntity> ReportData7_2 = dicReportsName["涉税信息"];
                                    //本年新增境外股权投资情况
                                    ReportData7_2.SetCellValue(annualIncomeTaxBaseDataEntity.A105050.A105050_5H3L, "4", "11");
                                    //境内机构间接境外投资情况
                                    double jgjj = StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.sqyjje) +
                                        StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.yyyjje) +
                                        StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.kyyjye);
                                    // Row 25 receives the sum of sqyjje, yyyjje and kyyjye. If
                                    // StrToDoubleTableValue reads them as 100, 50 and 0, the cell
                                    // gets "150"; double.ToString prints no ".00". Row 26 then
                                    // receives A105060QYNDZGJYJFLJJZYHNDKCE. None of these three
                                    // results reaches listChecks.
                                    ReportData7_2.SetCellValue(jgjj.ToString(), "4", "25");
                                    ReportData7_2.SetCellValue(annualIncomeTaxBaseDataEntity.A105060QYNDZGJYJFLJJZYHNDKCE, "4", "26");
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region 第九套主表
                    // This block needs its own report-set key and a non-null entity.
                    // YearSaveStatus is cast to int, so the split follows the enum's underlying
                    // values: below 4 the full fill runs, otherwise only the "dlbm" marking in the
                    // trailing else-if.
                    if (dicReports.ContainsKey("594eddd5ab8e4462b9deafa1f4944762") && annualIncomeTaxBaseDataEntity != null)
                    {
                        if ((int)YearSaveStatus < 4)
                        {
                            // HYMXDM is a class-level field set from row 0 L2 of A000000_101. It
                            // takes the text before the first '|' when one is present and the
                            // whole text otherwise, so "X|Y" gives "X". An empty DataSource or a
                            // null L2 leaves HYMXDM as it was.
                            if (dicReportsName.ContainsKey("A000000_101"))
                            {
                                ReportDataGrid<SB_MBBEntity> dataGridRD101 = dicReportsName["A000000_101"];
                                if (dataGridRD101.DataSource.Count() > 0 && dataGridRD101.DataSource[0].L2 != null)
                                {
                                    if (dataGridRD101.DataSource[0].L2.Contains("|"))
                                    {
                                        // Split keeps only the first segment, so "X|Y|Z" also
                                        // gives "X".
                                        HYMXDM = dataGridRD101.DataSource[0].L2.Split('|')[0];
                                    }
                                    else
                                    {
                                        HYMXDM = dataGridRD101.DataSource[0].L2;
                                    }
                                }
                            }
                            // This indexer lookup runs unconditionally in this branch, so the grid
                            // named "企业所得税年度纳税申报表填报表单" must be loaded whenever the branch runs, or
                            // KeyNotFoundException is thrown.
                            ReportDataGrid<SB_MBBEntity> ReportData9 = dicReportsName["企业所得税年度纳税申报表填报表单"];
                            // When this report-set key is present, row 31 of "A100000 " receives
                            // sqyjje + yyyjje + kyyjye with column argument "4". Each amount goes
                            // through StrToDoubleTableValue and the total is printed with default
                            // double formatting.
                            if (dicReports.ContainsKey("e4df9773a5b049dfb49d05647db76bd0"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData9_1 = dicReportsName["A100000 "];
                                //应缴所得
                                //sqyjje + yyyjje + kyyjye

                                double hb = 0;
                                hb = StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.sqyjje) +
                                    StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.yyyjje) +
                                    StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.kyyjye);

                                // Only here is a non-empty result kept; it is added to listChecks
                                // before later calls reuse msg.
                                msg = ReportData9_1.SetCellValue(hb.ToString(), "4", "31");
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                            }

                            #region 第十一套调1
                            // When this key is present, the A106000 grid receives eleven year
                            // labels with column argument "3". Row 10 holds DJRQ.Year and each row
                            // above it one year earlier, down to DJRQ.Year − 10 in row 0. For year
                            // N, row 9 gets "N−1" and row 0 gets "N−10". All these writes pass
                            // false, false.
                            if (dicReports.ContainsKey("1234ad4f4e3c43bb9af73858fb5cda3c"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData11_1 = dicReportsName["A106000"];
                                //生成源数据
                                ReportData11_1.SetCellValue((DJRQ.Year).ToString(), "3", "10", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 1).ToString(), "3", "9", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 2).ToString(), "3", "8", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 3).ToString(), "3", "7", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 4).ToString(), "3", "6", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 5).ToString(), "3", "5", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 6).ToString(), "3", "4", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 7).ToString(), "3", "3", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 8).ToString(), "3", "2", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 9).ToString(), "3", "1", false, false);
                                ReportData11_1.SetCellValue((DJRQ.Year - 10).ToString(), "3", "0", false, false);
                                // This test is always true here, because the enclosing branch
                                // already required a non-null entity. Only the labels of rows 0 to
                                // 9 are read back, so row 10 with DJRQ.Year is never matched by an
                                // entry.
                                if (annualIncomeTaxBaseDataEntity != null)
                                {
                                    string col0 = ReportData11_1.GetCellValue("3", "0");
                                    string col1 = ReportData11_1.GetCellValue("3", "1");
                                    string col2 = ReportData11_1.GetCellValue("3", "2");
                                    string col3 = ReportData11_1.GetCellValue("3", "3");
                                    string col4 = ReportData11_1.GetCellValue("3", "4");
                                    string col5 = ReportData11_1.GetCellValue("3", "5");
                                    string col6 = ReportData11_1.GetCellValue("3", "6");
                                    string col7 = ReportData11_1.GetCellValue("3", "7");
                                    string col8 = ReportData11_1.GetCellValue("3", "8");
                                    string col9 = ReportData11_1.GetCellValue("3", "9");
                                    // ListMBKSTZ is replaced by a copy sorted by nd, which changes
                                    // the entity's list order for later readers, including the
                                    // A106000 block near the end. A null list makes OrderBy throw
                                    // ArgumentNullException. Each match below overwrites its row,
                                    // so with duplicate nd values the last one in sorted order
                                    // remains. OrderBy is stable, so equal nd keep their original
                                    // relative order.
                                    annualIncomeTaxBaseDataEntity.ListMBKSTZ = annualIncomeTaxBaseDataEntity.ListMBKSTZ.OrderBy(p => p.nd).ToList();
                                    for (int n = 0; n < annualIncomeTaxBaseDataEntity.ListMBKSTZ.Count; n++)
                                    {
                                        // Every entry is compared with all ten labels. An nd equal
                                        // to the label of row r sends kshylje, through
                                        // StrToDoubleTableValue, to row r with column argument
                                        // "4", and a type name to column "8". The comparison is
                                        // exact string equality, so with year N an nd of "N−1"
                                        // fills row 9. Entries that match no label are ignored.
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col9)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "9");
                                            // The type name comes from the class-level dicmbksqylx
                                            // keyed by qysdsmbksqylxDm. A null code, a null
                                            // dictionary or an unknown code falls to the else
                                            // branch, which reads dicmbksqylx["100"].
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "9");
                                            }
                                            else
                                            {
                                                // The fallback needs dicmbksqylx to be non-null and
                                                // to contain "100". Otherwise this line throws
                                                // NullReferenceException or KeyNotFoundException,
                                                // and the outer catch rethrows it.
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "9");
                                            }
                                        }
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col8)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "8");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "8");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "8");
                                            }
                                        }
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col7)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "7");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "7");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "7");
                                            }
                                        }
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col6)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "6");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "6");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "6");
                                            }
                                        }
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col5)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "5");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "5");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "5");
                                            }
                                        }
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col4)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "4");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "4");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "4");
                                            }
                                        }
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col3)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "3");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "3");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "3");
                                            }
                                        }
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col2)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "2");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "2");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "2");
                                            }
                                        }
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col1)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "1");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "1");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "1");
                                            }
                                        }
                                        // The col0 case fills row 0, the oldest label read back,
                                        // which is DJRQ.Year − 10. It follows the same kshylje and
                                        // type-name rule as the other nine cases.
                                        if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col0)
                                        {
                                            ReportData11_1.SetCellValue((StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kshylje)).ToString(), "4", "0");
                                            if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm != null
                                                && dicmbksqylx != null
                                                && dicmbksqylx.ContainsKey(annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm))
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx[annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].qysdsmbksqylxDm], "8", "0");
                                            }
                                            else
                                            {
                                                ReportData11_1.SetCellValue(dicmbksqylx["100"], "8", "0");
                                            }
                                        }
                                    }
                                    // RepeatComputationalFormula and then PerformFormula run after
                                    // all matches, so both see the labels and amounts written
                                    // above. PerformFormula receives listChecks and can append its
                                    // own messages to it.
                                    ReportData11_1.RepeatComputationalFormula();
                                    ReportData11_1.PerformFormula(listChecks);
                                }
                            }

                            #endregion

                            #region 第十二套调2
                            if (dicReports.ContainsKey("365b2b5c3e434ea3aaa36fe076f8ea7e"))
                            {
                                // The "A105040 " grid receives six year labels with column
                                // argument "3", from row 5 = DJRQ.Year down to row 0 = DJRQ.Year −
                                // 5. No amounts are written into it here.
                                ReportDataGrid<SB_MBBEntity> ReportData12 = dicReportsName["A105040 "];//A105040_0

                                //生成源数据
                                ReportData12.SetCellValue((DJRQ.Year).ToString(), "3", "5", false, false);
                                ReportData12.SetCellValue((DJRQ.Year - 1).ToString(), "3", "4", false, false);
                                ReportData12.SetCellValue((DJRQ.Year - 2).ToString(), "3", "3", false, false);
                                ReportData12.SetCellValue((DJRQ.Year - 3).ToString(), "3", "2", false, false);
                                ReportData12.SetCellValue((DJRQ.Year - 4).ToString(), "3", "1", false, false);
                                ReportData12.SetCellValue((DJRQ.Year - 5).ToString(), "3", "0", false, false);

                            }
                            #endregion

                            #region 第十三套调3
                            if (dicReports.ContainsKey("72f7bbc93d7546c890316b13f87aabfd"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData13 = dicReportsName["A105060 "];//A105060_0

                                // A105060QYNDZGJYJFLJJZYHNDKCE goes as text to row 7 of "A105060
                                // ". The grid under "A105060" without the space is a different
                                // entry, filled later outside this branch.
                                msg = ReportData13.SetCellValue(annualIncomeTaxBaseDataEntity.A105060QYNDZGJYJFLJJZYHNDKCE, "3", "7");
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                            }
                            #endregion

                            #region 第十四套调4
                            if (dicReports.ContainsKey("bd24743e7b994d9aa5a49840e8549dcc"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData14 = dicReportsName["A105050 "];//A105050
                                // A105050_5H3L goes to row 4 with column argument "6". The
                                // basic-information group may also have copied the same value into
                                // "涉税信息".
                                msg = ReportData14.SetCellValue(annualIncomeTaxBaseDataEntity.A105050.A105050_5H3L, "6", "4");
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                            }
                            #endregion

                            #region 第十五套调5

                            if (dicReports.ContainsKey("4259a833753c48e5ae2fe5dcc85c3905") && annualIncomeTaxBaseDataEntity != null)
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData15 = dicReportsName["A105070 "];//A105070_0
                                if (annualIncomeTaxBaseDataEntity.listJZZCJNSTZB != null &&
                                    annualIncomeTaxBaseDataEntity.listJZZCJNSTZB.Count > 0)
                                {
                                    // listJZZCJNSTZB is replaced by a copy sorted by ewbhxh. Items
                                    // 4, 5 and 6 of the sorted list then feed rows 3, 4 and 5 with
                                    // column argument "4". A non-empty list with fewer than seven
                                    // items throws ArgumentOutOfRangeException.
                                    annualIncomeTaxBaseDataEntity.listJZZCJNSTZB = annualIncomeTaxBaseDataEntity.listJZZCJNSTZB.OrderBy(p => p.ewbhxh).ToList();

                                    ReportData15.SetCellValue(annualIncomeTaxBaseDataEntity.listJZZCJNSTZB[4].kjzyhndkcdjze, "4", "3");
                                    ReportData15.SetCellValue(annualIncomeTaxBaseDataEntity.listJZZCJNSTZB[5].kjzyhndkcdjze, "4", "4");
                                    ReportData15.SetCellValue(annualIncomeTaxBaseDataEntity.listJZZCJNSTZB[6].kjzyhndkcdjze, "4", "5");
                                }
                                else
                                {
                                    // A null or empty list writes "0.00" to the same three cells,
                                    // so they never keep earlier content on this path.
                                    ReportData15.SetCellValue("0.00", "4", "3");
                                    ReportData15.SetCellValue("0.00", "4", "4");
                                    ReportData15.SetCellValue("0.00", "4", "5");
                                }
                            }
                            #endregion

                            #region 第十八套调8
                            if (dicReports.ContainsKey("18b8535133044b48b44fbce4438f0f43"))
                            {
                                // A107030_8H goes to row 4 and A107030_11H to row 12 of "A107030
                                // ", both with column argument "3". Each non-empty result is kept
                                // in listChecks.
                                ReportDataGrid<SB_MBBEntity> ReportData18 = dicReportsName["A107030 "];
                                msg = ReportData18.SetCellValue(annualIncomeTaxBaseDataEntity.A107030_8H, "3", "4");
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg = ReportData18.SetCellValue(annualIncomeTaxBaseDataEntity.A107030_11H, "3", "12");
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                            }
                            #endregion

                            #region 第十九套预缴5
                            if (dicReports.ContainsKey("bfa2f1901e394798bcc73d305a7211c7"))
                            {
                                // The "A107050 " grid receives year labels as A105040 does, from
                                // row 5 = DJRQ.Year down to row 0 = DJRQ.Year − 5.
                                ReportDataGrid<SB_MBBEntity> ReportData19 = dicReportsName["A107050 "];

                                //生成源数据
                                ReportData19.SetCellValue((DJRQ.Year).ToString(), "3", "5", false, false);
                                ReportData19.SetCellValue((DJRQ.Year - 1).ToString(), "3", "4", false, false);
                                ReportData19.SetCellValue((DJRQ.Year - 2).ToString(), "3", "3", false, false);
                                ReportData19.SetCellValue((DJRQ.Year - 3).ToString(), "3", "2", false, false);
                                ReportData19.SetCellValue((DJRQ.Year - 4).ToString(), "3", "1", false, false);
                                ReportData19.SetCellValue((DJRQ.Year - 5).ToString(), "3", "0", false, false);

                                // Entry m of ListA107050JCSJ fills row m for L4 through L11, so
                                // the grid must hold at least as many rows as the list. A cell
                                // that already holds "*" is skipped and keeps "*". For example, if
                                // row 0 L4 is "*", only L5 to L11 of row 0 are written. Each
                                // amount goes through StrToDoubleTableValue and double.ToString
                                // before SetCellValue.
                                for (int m = 0; m < annualIncomeTaxBaseDataEntity.ListA107050JCSJ.Count; m++)
                                {

                                    if (ReportData19.DataSource[m].L4 != "*")
                                    {
                                        msg = ReportData19.SetCellValue(StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListA107050JCSJ[m].bndmqynse).ToString(), "4", m.ToString());
                                        if (!string.IsNullOrEmpty(msg))
                                        {
                                            listChecks.Add(msg);
                                        }
                                    }
                                    if (ReportData19.DataSource[m].L5 != "*")
                                    {
                                        msg = ReportData19.SetCellValue(StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListA107050JCSJ[m].bnyxdmdzysbtze).ToString(), "5", m.ToString());
                                        if (!string.IsNullOrEmpty(msg))
                                        {
                                            listChecks.Add(msg);
                                        }
                                    }
                                    if (ReportData19.DataSource[m].L6 != "*")
                                    {
                                        msg = ReportData19.SetCellValue(StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListA107050JCSJ[m].bnkdmse).ToString(), "6", m.ToString());
                                        if (!string.IsNullOrEmpty(msg))
                                        {
                                            listChecks.Add(msg);
                                        }
                                    }
                                    if (ReportData19.DataSource[m].L7 != "*")
                                    {
                                        msg = ReportData19.SetCellValue(StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListA107050JCSJ[m].yqndydmeqwund).ToString(), "7", m.ToString());
                                        if (!string.IsNullOrEmpty(msg))
                                        {
                                            listChecks.Add(msg);
                                        }
                                    }
                                    if (ReportData19.DataSource[m].L8 != "*")
                                    {
                                        msg = ReportData19.SetCellValue(StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListA107050JCSJ[m].yqndydmeqsind).ToString(), "8", m.ToString());
                                        if (!string.IsNullOrEmpty(msg))
                                        {
                                            listChecks.Add(msg);
                                        }
                                    }
                                    if (ReportData19.DataSource[m].L9 != "*")
                                    {
                                        msg = ReportData19.SetCellValue(StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListA107050JCSJ[m].yqndydmeqsannd).ToString(), "9", m.ToString());
                                        if (!string.IsNullOrEmpty(msg))
                                        {
                                            listChecks.Add(msg);
                                        }
                                    }
                                    if (ReportData19.DataSource[m].L10 != "*")
                                    {
                                        msg = ReportData19.SetCellValue(StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListA107050JCSJ[m].yqndydmeqernd).ToString(), "10", m.ToString());
                                        if (!string.IsNullOrEmpty(msg))
                                        {
                                            listChecks.Add(msg);
                                        }
                                    }
                                    if (ReportData19.DataSource[m].L11 != "*")
                                    {
                                        msg = ReportData19.SetCellValue(StrToDoubleTableValue(annualIncomeTaxBaseDataEntity.ListA107050JCSJ[m].yqndydmeqyind).ToString(), "11", m.ToString());
                                        if (!string.IsNullOrEmpty(msg))
                                        {
                                            listChecks.Add(msg);
                                        }
                                    }
                                }
                                // RepeatComputationalFormula runs once, after all rows are
                                // written, so the recomputation sees every amount. PerformFormula
                                // is not called for this grid.
                                ReportData19.RepeatComputationalFormula();
                            }
                            #endregion

                            #region 第二十套预缴7
                            if (dicReports.ContainsKey("21730c0b2026433d9e95bc4300de74ca"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData19_2 = dicReportsName["A108020"];

                                if (annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB != null)
                                {
                                    //序时簿调整行数初始化
                                    if (annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB.Count > 0)
                                    {
                                        // The A108020 grid grows with AddRow until it has at least
                                        // as many rows as listJWFZJGMBKSMXB. Rows are never
                                        // removed, so any surplus rows keep their earlier content.
                                        while (ReportData19_2.DataSource.Count < annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB.Count)
                                        {
                                            ReportData19_2.AddRow();
                                        }
                                    }

                                    // Refresh runs before the cells are written, and it also runs
                                    // when the list is empty.
                                    ReportData19_2.Refresh();
                                    for (int m = 0; m < annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB.Count; m++)
                                    {
                                        //境外所得信息
                                        ReportData19_2.DataSource[m].L1 = annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB[m].gjhdqmc;
                                        // Row m receives gjhdqmc in L1 and gjdq in L1Key of entry
                                        // m.
                                        ReportData19_2.DataSource[m].L1Key = annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB[m].gjdq;
                                        //空值会导致类型转换格式不对
                                        if (annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB[m].jzhndmbfsjkse == null
                                            || annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB[m].jzhndmbfsjkse == ""
                                            || annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB[m].jzhndmbfsjkse == "0")
                                        {
                                            // A null, empty or "0" jzhndmbfsjkse is replaced by
                                            // "0.00" inside the entity itself, not only in the
                                            // grid, so later readers of the entity see the change.
                                            // Other text such as "0.0" is copied into L2
                                            // unchanged.
                                            annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB[m].jzhndmbfsjkse = "0.00";
                                        }
                                        ReportData19_2.DataSource[m].L2 = annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB[m].jzhndmbfsjkse;

                                        // jzhndmbsjksexj goes through SetCellValue with column
                                        // argument "6" and row m. Its result is not checked.
                                        ReportData19_2.SetCellValue(annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB[m].jzhndmbsjksexj, "6", m.ToString());
                                    }
                                }
                            }
                            #endregion

                            #region 第二十一套预缴8
                            if (dicReports.ContainsKey("47dbda2b489c414fb029dab227a71cc7"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData34 = dicReportsName["A109000 "];
                                // A109000_6H and A109000_10H go to rows 5 and 9 with column
                                // argument "3", and non-empty results are kept. PerformFormula
                                // then runs with listChecks after both writes.
                                msg = ReportData34.SetCellValue(annualIncomeTaxBaseDataEntity.A109000.A109000_6H, "3", "5");
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg = ReportData34.SetCellValue(annualIncomeTaxBaseDataEntity.A109000.A109000_10H, "3", "9");
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                ReportData34.PerformFormula(listChecks);
                            }
                            #endregion

                            #region 第二十二套预缴9
                            // Either of two report-set keys triggers this section. Four entity
                            // amounts go to row 0 of "A109010 " with column arguments "1" to "4".
                            // msg is reassigned by each call, and these results are not added to
                            // listChecks.
                            if (dicReports.ContainsKey("0946549390ae464ab7fdc905519a9a20") ||
                                dicReports.ContainsKey("d55df7628c6640e2b79c5fb10d6bd594"))
                            {
                                ReportDataGrid<SB_MBBEntity> ReportData = dicReportsName["A109010 "];
                                msg = ReportData.SetCellValue(annualIncomeTaxBaseDataEntity.ynsdse, "1", "0");
                                msg = ReportData.SetCellValue(annualIncomeTaxBaseDataEntity.zjgftsdse, "2", "0");
                                msg = ReportData.SetCellValue(annualIncomeTaxBaseDataEntity.zjgczjzfpsdse, "3", "0");
                                msg = ReportData.SetCellValue(annualIncomeTaxBaseDataEntity.fzjgftdsdse, "4", "0");

                                ReportDataGrid<SB_MBBEntity> ReportData10 = dicReportsName["A109010 _MX1"];
                                // The "A109010 _MX1" grid is rebuilt from ListA109010FZJGFPB, one
                                // new row per entry. ID counts from 1 in list order, so three
                                // entries get IDs 1, 2 and 3. Only L1 to L5 and L8 to L10 are set
                                // on the new rows. ListA109010FZJGFPB is enumerated without a null
                                // test.
                                int sf = 1;
                                List<SB_MBBEntity> ListData = new List<SB_MBBEntity>();
                                foreach (var subfz in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                                {
                                    SB_MBBEntity itemRow = new SB_MBBEntity();
                                    itemRow.ID = sf;
                                    itemRow.L1 = subfz.fzjgnsrsbh;
                                    itemRow.L2 = subfz.fzjgmc;
                                    itemRow.L3 = subfz.fzjgsrze;
                                    itemRow.L4 = subfz.fzjggzze;
                                    itemRow.L5 = subfz.fzjgzcze;
                                    itemRow.L8 = subfz.fzjgzgswjDm;
                                    itemRow.L9 = subfz.fzjglxlb;
                                    itemRow.L10 = subfz.fzjgdjxh;
                                    ListData.Add(itemRow);
                                    sf++;

                                }

                                // Existing rows are cleared before DataBinding receives the new
                                // list, then formulas are recomputed. Refresh is called last,
                                // after the data is in place.
                                ReportData10.DataSource.Clear();
                                ReportData10.DataBinding(ListData);
                                ReportData10.RepeatComputationalFormula();
                                ReportData10.Refresh();
                            }
                            //企业类型赋值
                            else if (dicReports.ContainsKey("0946549390ae464ab7fdc905519a9a20") ||
                                dicReports.ContainsKey("d55df7628c6640e2b79c5fb10d6bd594"))
                            {
                                ReportDataGrid<SB_MBBEntity> rdDataGrid = dicReportsName["A109010 _MX1"];
                                foreach (var fz in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                                {
                                    if (!string.IsNullOrEmpty(fz.fzjglxlb) && fz.fzjglxlb.Equals("dlbm"))
                                    {
                                        List<SB_MBBEntity> DataSource = rdDataGrid.DataSource;
                                        List<SB_MBBEntity> list = (from p in DataSource where p.L10 == fz.fzjgdjxh select p).ToList();
                                        if (list != null && list.Count > 0)
                                        {
                                            list[0].L9 = "dlbm";
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region 第二十四套非货币性资产投资递延纳税调整明细表-1
                            //2016.2.11 非货币性资产投资递延纳税明细表-1
                            if (dicReports.ContainsKey("f36aef4006b14c1abc009694c5433216") &&
                                annualIncomeTaxBaseDataEntity.FHB != null &&
                                annualIncomeTaxBaseDataEntity.FHB.Count > 0)
                            {
                                // This section needs the report-set key and a non-empty FHB list,
                                // and the grid under "非货币性资产投资递延纳税调整明细表-1" must then be loaded.
                                // The eight running totals start at zero on each call.
                                ReportDataGrid<SB_MBBEntity> hbdataGrid = dicReportsName["非货币性资产投资递延纳税调整明细表-1"];

                                //行百分比之和
                                double hbjsb_ul = 0;
                                //纳税人重组前非货币性资产的计税基础
                                double jsjc_ul = 0;
                                //评估公允价值
                                double gyjz_ul = 0;
                                //非股权支付部分确认的非货币性资产转让所得
                                double zrsd_ul = 0;
                                //股权支付金额对应的非货币性资产转让所得或损失
                                double zrsdhsy_ul = 0;
                                //上年确认的非货币性资产转让所得
                                double snzrsd_ul = 0;
                                //本年度递延纳税调整金额
                                double bndyzztjjc_ul = 0;
                                //本年度递延纳税调整金额可调金额
                                double bndyzztjjce_ul = 0;

                                //列循环
                                for (int i = 0; i < hbdataGrid.DataSource.Count && i < annualIncomeTaxBaseDataEntity.FHB.Count; i++)
                                {
                                    //被投资企业的信息
                                    msg = hbdataGrid.SetCellValue(annualIncomeTaxBaseDataEntity.FHB[i].L3, "3", i.ToString());
                                    // Row i receives L3, L10 and L18 of FHB entry i with matching
                                    // column arguments. The loop stops at the shorter of the
                                    // grid's rows and FHB, so entries beyond that are neither
                                    // shown nor summed.
                                    if (!string.IsNullOrEmpty(msg))
                                    {
                                        listChecks.Add(msg);
                                    }
                                    //股权支付比例%
                                    msg = hbdataGrid.SetCellValue(annualIncomeTaxBaseDataEntity.FHB[i].L10, "10", i.ToString());
                                    if (!string.IsNullOrEmpty(msg))
                                    {
                                        listChecks.Add(msg);
                                    }
                                    //非股权支付对应的非货币性资产转让所得
                                    msg = hbdataGrid.SetCellValue(annualIncomeTaxBaseDataEntity.FHB[i].L18, "18", i.ToString());
                                    if (!string.IsNullOrEmpty(msg))
                                    {
                                        listChecks.Add(msg);
                                    }

                                    //合计变量
                                    double hhbjsb;
                                    // Each total adds one FHB field over the rows visited.
                                    // double.TryParse sets the out value to 0 when the text is
                                    // null or not a number, and it uses the current culture. Bad
                                    // text therefore counts as 0, so L5 values "30", "abc" and
                                    // "20.5" total 50.5.
                                    double.TryParse(annualIncomeTaxBaseDataEntity.FHB[i].L5, out hhbjsb);
                                    hbjsb_ul = hbjsb_ul + hhbjsb;
                                    double hhjsjc;
                                    double.TryParse(annualIncomeTaxBaseDataEntity.FHB[i].L6, out hhjsjc);
                                    jsjc_ul = jsjc_ul + hhjsjc;
                                    double hhgyjz;
                                    double.TryParse(annualIncomeTaxBaseDataEntity.FHB[i].L7, out hhgyjz);
                                    gyjz_ul = gyjz_ul + hhgyjz;
                                    double hhzrsd;
                                    double.TryParse(annualIncomeTaxBaseDataEntity.FHB[i].L9, out hhzrsd);
                                    zrsd_ul = zrsd_ul + hhzrsd;
                                    double hhzrsdhsy;
                                    // L10 is both written to its column above and summed here for
                                    // the column-10 footer.
                                    double.TryParse(annualIncomeTaxBaseDataEntity.FHB[i].L10, out hhzrsdhsy);
                                    zrsdhsy_ul = zrsdhsy_ul + hhzrsdhsy;
                                    double hhsnzrsd;
                                    double.TryParse(annualIncomeTaxBaseDataEntity.FHB[i].L13, out hhsnzrsd);
                                    snzrsd_ul = snzrsd_ul + hhsnzrsd;
                                    double hhbndyzztjjc;
                                    double.TryParse(annualIncomeTaxBaseDataEntity.FHB[i].L18, out hhbndyzztjjc);
                                    bndyzztjjc_ul = bndyzztjjc_ul + hhbndyzztjjc;
                                    double hhbndyzztjjce;
                                    double.TryParse(annualIncomeTaxBaseDataEntity.FHB[i].L19, out hhbndyzztjjce);
                                    bndyzztjjce_ul = bndyzztjjce_ul + hhbndyzztjjce;

                                }
                                //赋值
                                msg =
                                    hbdataGrid.SetFooterCellValue(hbjsb_ul.ToString(), "5", "0", true, true);
                                // The eight totals go to footer cells with column arguments "5",
                                // "6", "7", "9", "10", "13", "18" and "19", row argument "0" and
                                // both flags true. Each non-empty result is kept. The totals use
                                // default double.ToString, so 50.5 is written as "50.5".
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg =
                                    hbdataGrid.SetFooterCellValue(jsjc_ul.ToString(), "6", "0", true, true);
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg =
                                    hbdataGrid.SetFooterCellValue(gyjz_ul.ToString(), "7", "0", true, true);
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg =
                                    hbdataGrid.SetFooterCellValue(zrsd_ul.ToString(), "9", "0", true, true);
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg =
                                    hbdataGrid.SetFooterCellValue(zrsdhsy_ul.ToString(), "10", "0", true, true);
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg =
                                    hbdataGrid.SetFooterCellValue(snzrsd_ul.ToString(), "13", "0", true, true);
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg =
                                    hbdataGrid.SetFooterCellValue(bndyzztjjc_ul.ToString(), "18", "0", true, true);
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }
                                msg =
                                    hbdataGrid.SetFooterCellValue(bndyzztjjce_ul.ToString(), "19", "0", true, true);
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    listChecks.Add(msg);
                                }

                                // PerformFormula runs after the footers are set, so its checks see
                                // both the row values and the totals.
                                hbdataGrid.PerformFormula(listChecks);
                            }
                            #endregion

                            #region 第二十五套汇总纳税企业分支机构已备案优惠事项清单-1
                            if (dicReports.ContainsKey("254d971f82b74e41be085a89c09626db"))
                            {
                                // This grid is rebuilt from ListA109010FZJGFPB the same way as
                                // "A109010 _MX1", but only ID, L1 and L2 are set. Its rows are
                                // cleared first, so earlier content is discarded, and no formula
                                // recomputation runs before Refresh.
                                ReportDataGrid<SB_MBBEntity> ReportData_1 = dicReportsName["汇总纳税企业分支机构已备案优惠事项清单-1"];

                                int sf = 1;
                                List<SB_MBBEntity> ListData = new List<SB_MBBEntity>();
                                foreach (var subfz in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                                {
                                    SB_MBBEntity itemRow = new SB_MBBEntity();
                                    itemRow.ID = sf;
                                    itemRow.L1 = subfz.fzjgnsrsbh;
                                    itemRow.L2 = subfz.fzjgmc;
                                    ListData.Add(itemRow);
                                    sf++;

                                }

                                ReportData_1.DataSource.Clear();
                                ReportData_1.DataBinding(ListData);
                                ReportData_1.Refresh();
                            }
                            #endregion
                        }
                        //企业类型赋值
                        else if (dicReports.ContainsKey("0946549390ae464ab7fdc905519a9a20") ||
                            dicReports.ContainsKey("d55df7628c6640e2b79c5fb10d6bd594"))
                        {
                            // Reached only when YearSaveStatus is 4 or more, so the grid is marked
                            // rather than rebuilt. For each entry whose fzjglxlb is "dlbm", the
                            // first existing row whose L10 equals fzjgdjxh gets L9 "dlbm". Entries
                            // with no matching row are skipped, and other rows keep their L9.
                            ReportDataGrid<SB_MBBEntity> ReportData10 = dicReportsName["A109010 _MX1"];
                            foreach (var fz in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                            {
                                if (!string.IsNullOrEmpty(fz.fzjglxlb) && fz.fzjglxlb.Equals("dlbm"))
                                {
                                    List<SB_MBBEntity> DataSource = ReportData10.DataSource;
                                    List<SB_MBBEntity> list = (from p in DataSource where p.L10 == fz.fzjgdjxh select p).ToList();
                                    if (list != null && list.Count > 0)
                                    {
                                        list[0].L9 = "dlbm";
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // Runs for any status whenever "A000000" is loaded and the entity exists. Row
                    // 3 gets the getsykjzzhkjzd result unsplit in L27, A108020jwsdsdmfs in L26,
                    // and kdqjyqylxDm in L25 when both the form and the code are non-null.
                    if (dicReportsName.ContainsKey("A000000"))
                    {
                        ReportDataGrid<SB_MBBEntity> dataGridx = dicReportsName["A000000"];
                        if (annualIncomeTaxBaseDataEntity != null)
                        {
                            // Unlike the earlier blocks, this keeps the whole mapped string,
                            // including any ',' and '|' parts.
                            dataGridx.DataSource[3].L27 = Common.getsykjzzhkjzd(annualIncomeTaxBaseDataEntity.sykjzdzeDm);
                            dataGridx.DataSource[3].L26 = annualIncomeTaxBaseDataEntity.A108020jwsdsdmfs;
                            if (annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS != null)
                            {
                                if (annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.kdqjyqylxDm != null)
                                {
                                    dataGridx.DataSource[3].L25 = annualIncomeTaxBaseDataEntity.qyjcxxb2018FormS.kdqjyqylxDm;
                                }
                            }
                        }
                    }

                    #region 企业所得税年度纳税申报表填报表单（第三十六套）
                    // Runs regardless of the status arguments. Rows 33 and 34 L31 get two entity
                    // totals, and row 14 L31 is set to "".
                    if (dicReportsName.ContainsKey("企业所得税年度纳税申报表填报表单")
                        && annualIncomeTaxBaseDataEntity != null)
                    {
                        ReportDataGrid<SB_MBBEntity> ReportData9 = dicReportsName["企业所得税年度纳税申报表填报表单"];
                        //受限业务纳税调整额
                        ReportData9.DataSource[33].L31 = annualIncomeTaxBaseDataEntity.A108020JZYHNDNBDSJKSEHJ;
                        ReportData9.DataSource[34].L31 = annualIncomeTaxBaseDataEntity.A108030JZYHNDDMDJWSDYJSDSEHJ;
                        ReportData9.DataSource[14].L31 = "";
                    }
                    #endregion
                    #region 2018第四套
                    if (dicReportsName.ContainsKey("A100000 ") && annualIncomeTaxBaseDataEntity != null)
                    {
                        // Both "A100000 " and "A000000" are fetched, the second by indexer without
                        // ContainsKey, so it must be loaded too. isxbgxqyw is 10 for tsnsrlxDm
                        // "10", 6 for "06" and 0 otherwise. Equals is called on tsnsrlxDm, so it
                        // must not be null.
                        ReportDataGrid<SB_MBBEntity> ReportData24 = dicReportsName["A100000 "];
                        ReportDataGrid<SB_MBBEntity> ReportData24_2 = dicReportsName["A000000"];

                        int isxbgxqyw = 0;

                        if (annualIncomeTaxBaseDataEntity.tsnsrlxDm.Equals("10"))
                        {
                            isxbgxqyw = 10;
                        }
                        else if (annualIncomeTaxBaseDataEntity.tsnsrlxDm.Equals("06"))
                        {
                            isxbgxqyw = 6;
                        }

                        // Rows 22 and 23 L31 are updated only when row 22 L31 already holds text.
                        // Row 22 becomes "1" when row 0 L4 of "A000000" contains "311" or "312"
                        // anywhere, else "0". The test is by substring, so "A3111" also gives "1".
                        // Row 23 gets isxbgxqyw as text, so "06" gives "6".
                        if (ReportData24_2 != null && ReportData24_2.DataSource.Count > 0
                            && !string.IsNullOrEmpty(ReportData24.DataSource[22].L31))
                        {
                            ReportData24.DataSource[22].L31 = ReportData24_2.DataSource[0].L4.Contains("311") || ReportData24_2.DataSource[0].L4.Contains("312") ? "1" : "0";

                            ReportData24.DataSource[23].L31 = isxbgxqyw.ToString();
                        }
                        // Row 30 L31 receives jdyjbl as stored in the entity, with no scaling or
                        // formatting. This happens whether or not the row-22 test passed.
                        ReportData24.DataSource[30].L31 = annualIncomeTaxBaseDataEntity.jdyjbl;
                    }

                    #endregion
                    #region 第四十一套
                    // These keys have no trailing space, so they name different grids from
                    // "A105060 " and "A107030 " in the ninth-set branch. Values go to L30 of rows
                    // 0 and 12 here, and to L30 of rows 8 and 15 in the A107030 grid below.
                    if (dicReportsName.ContainsKey("A105060")
                        && annualIncomeTaxBaseDataEntity != null)
                    {
                        ReportDataGrid<SB_MBBEntity> ReportData31 = dicReportsName["A105060"];
                        ReportData31.DataSource[0].L30 = annualIncomeTaxBaseDataEntity.A105060bnggfhywxcfzc1H;
                        ReportData31.DataSource[12].L30 = annualIncomeTaxBaseDataEntity.A105060QYNDZGJYJFLJJZYHNDKCE;
                    }
                    if (dicReportsName.ContainsKey("A107030")
                        && annualIncomeTaxBaseDataEntity != null)
                    {
                        ReportDataGrid<SB_MBBEntity> ReportData28 = dicReportsName["A107030"];
                        ReportData28.DataSource[8].L30 = annualIncomeTaxBaseDataEntity.A107030_8H;
                        ReportData28.DataSource[15].L30 = annualIncomeTaxBaseDataEntity.A107030_14H;
                    }

                    #endregion
                    #region 第四十四套
                    // The A106000 grid is filled again, now in L14 to L32, using the year labels
                    // already in its column 3. When the ninth-set branch did not write those
                    // labels, matching uses whatever the grid held before. ListMBKSTZ.Count is
                    // read without a null test.
                    if (dicReportsName.ContainsKey("A106000"))
                    {
                        ReportDataGrid<SB_MBBEntity> ReportData24 = dicReportsName["A106000"];
                        if (annualIncomeTaxBaseDataEntity != null && annualIncomeTaxBaseDataEntity.ListMBKSTZ.Count > 0)
                        {
                            string col0 = ReportData24.GetCellValue("3", "0");
                            string col1 = ReportData24.GetCellValue("3", "1");
                            string col2 = ReportData24.GetCellValue("3", "2");
                            string col3 = ReportData24.GetCellValue("3", "3");
                            string col4 = ReportData24.GetCellValue("3", "4");
                            string col5 = ReportData24.GetCellValue("3", "5");
                            string col6 = ReportData24.GetCellValue("3", "6");
                            string col7 = ReportData24.GetCellValue("3", "7");
                            string col8 = ReportData24.GetCellValue("3", "8");
                            string col9 = ReportData24.GetCellValue("3", "9");

                            // Sorting again by nd keeps the order produced above when that branch
                            // ran. As before, among entries with equal nd the last one written
                            // wins.
                            annualIncomeTaxBaseDataEntity.ListMBKSTZ = annualIncomeTaxBaseDataEntity.ListMBKSTZ.OrderBy(p => p.nd).ToList();
                            for (int n = 0; n < annualIncomeTaxBaseDataEntity.ListMBKSTZ.Count; n++)
                            {
                                // Row r receives nineteen fields from the entry whose nd equals
                                // the label of row r. kmbdsde is written to both L30 and L26, and
                                // yqndjzdkmbkye to both L29 and L22. Row 10, the DJRQ.Year label,
                                // is not read back and so is never filled here.
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col9)
                                {
                                    ReportData24.DataSource[9].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[9].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[9].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[9].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[9].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[9].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[9].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[9].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[9].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[9].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[9].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[9].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[9].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[9].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[9].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[9].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[9].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    // L31 and L32 come after L14, out of numeric order, but each
                                    // property is set once per match, so the order of these
                                    // assignments does not change the result.
                                    ReportData24.DataSource[9].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[9].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col8)
                                {

                                    ReportData24.DataSource[8].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[8].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[8].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[8].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[8].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[8].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[8].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[8].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[8].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[8].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[8].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[8].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[8].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[8].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[8].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[8].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[8].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[8].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[8].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col7)
                                {
                                    ReportData24.DataSource[7].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[7].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[7].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[7].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[7].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[7].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[7].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[7].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[7].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[7].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[7].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[7].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[7].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[7].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[7].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[7].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[7].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[7].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[7].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col6)
                                {

                                    ReportData24.DataSource[6].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[6].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[6].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[6].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[6].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[6].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[6].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[6].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[6].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[6].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[6].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[6].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[6].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[6].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[6].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[6].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[6].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[6].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[6].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col5)
                                {
                                    ReportData24.DataSource[5].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[5].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[5].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[5].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[5].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[5].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[5].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[5].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[5].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[5].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[5].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[5].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[5].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[5].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[5].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[5].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[5].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[5].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[5].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col4)
                                {
                                    ReportData24.DataSource[4].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[4].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[4].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[4].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[4].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[4].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[4].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[4].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[4].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[4].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[4].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[4].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[4].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[4].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[4].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[4].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[4].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[4].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[4].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col3)
                                {
                                    ReportData24.DataSource[3].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[3].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[3].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[3].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[3].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[3].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[3].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[3].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[3].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[3].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[3].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[3].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[3].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[3].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[3].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[3].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[3].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[3].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[3].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col2)
                                {
                                    ReportData24.DataSource[2].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[2].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[2].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[2].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[2].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[2].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[2].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[2].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[2].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[2].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[2].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[2].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[2].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[2].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[2].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[2].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[2].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[2].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[2].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col1)
                                {
                                    ReportData24.DataSource[1].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[1].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[1].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[1].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[1].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[1].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[1].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[1].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[1].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[1].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[1].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[1].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[1].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[1].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[1].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[1].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[1].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[1].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[1].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                                // col0 is the label of row 0, the oldest year read back. Its entry
                                // fills the same nineteen properties of that row.
                                if (annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].nd == col0)
                                {
                                    ReportData24.DataSource[0].L29 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[0].L30 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[0].L28 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].hbflqyzrkmbkse;
                                    ReportData24.DataSource[0].L27 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndhbflzrzclj;
                                    ReportData24.DataSource[0].L26 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsde;
                                    ReportData24.DataSource[0].L25 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kmbdsdeSn;
                                    ReportData24.DataSource[0].L24 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehj;
                                    ReportData24.DataSource[0].L23 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndymbksehjSn;
                                    ReportData24.DataSource[0].L22 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkye;
                                    ReportData24.DataSource[0].L21 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].yqndjzdkmbkyeSn;
                                    ReportData24.DataSource[0].L20 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkse;
                                    ReportData24.DataSource[0].L19 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseZSn;
                                    ReportData24.DataSource[0].L18 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].dndmbdkseSn;
                                    ReportData24.DataSource[0].L17 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksje;
                                    ReportData24.DataSource[0].L16 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjnmbyjndksjeSn;
                                    ReportData24.DataSource[0].L15 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksje;
                                    ReportData24.DataSource[0].L14 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].bnjwmbyjndksjeSn;
                                    ReportData24.DataSource[0].L31 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksje;
                                    ReportData24.DataSource[0].L32 = annualIncomeTaxBaseDataEntity.ListMBKSTZ[n].kjzwmbwdksjeSn;
                                }
                            }

                        }
                    }
                    #endregion

                    // Removes duplicate messages by passing the list through a HashSet. HashSet
                    // enumeration order is not guaranteed to match insertion order.
                    listChecks = new HashSet<string>(listChecks).ToList();
                }

            }
            catch (Exception ex)
            {
                // Rethrows the caught exception. With throw ex the stack trace starts at this
                // method rather than at the original throw site.
                throw ex;

            }
        }
    }
}
