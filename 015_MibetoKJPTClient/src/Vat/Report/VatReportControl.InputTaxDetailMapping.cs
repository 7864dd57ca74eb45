/*
 * Sums the records that the server returns for the current declaration key and writes the totals
 * into three report grids taken from the passed-in dictionary. Records whose FPGJLB is 1 go by
 * FPLB, BYZD5, SL and BYZD4 into rows of VATBQXS_Max1. All other records go by SL, GJMC, FPGJLB
 * and SFDK into rows of VATBQDKJX_M1 and into several class-level rdgVATBQJX_M* fields, and a
 * count of those matches goes to VATBQJX_MX1. Each written cell gets its own Visib value plus a
 * running sum, rounded to two places, and is rewritten on every record that touches it, so the
 * value left after the last record is what stays. The grids must already be in the dictionary with
 * their Visib values loaded. A null or empty server result leaves every grid as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Markup;
using Mibeto.KJPT.Client.Server.MibetoService;
namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑<本期进项税额明细表>
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// <本期进项税额明细表>代理类
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <returns></returns>
        private Dictionary<string, dynamic> ReportFPGJtToReportEntity(Dictionary<string, dynamic> reportDictionary, List<Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity> listFPGJEntity)
        {
            // Anything that fails below goes to the catch and is rethrown: a missing dictionary
            // key, the server call, a date or decimal conversion, or a row index past the end of a
            // DataSource. Nothing is rolled back, so cells written before the failure keep their
            // new values.
            try
            {
                Dictionary<List<string>, List<string>> basDictionary = new Dictionary<List<string>, List<string>>();

                // The declaration key is built from str_ZZS_PZZLDM and the two period bounds, and
                // it is the only filter sent with the server query below. So the records summed
                // are exactly those stored under this key. Convert.ToDateTime throws when a bound
                // cannot be converted to a DateTime, which aborts the whole method before any grid
                // is touched.
                var czwdbh = Commons.Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(declarationPeriodStart), Convert.ToDateTime(declarationPeriodEnd));
                
                // Each grid is fetched by key and cast with `as`. A missing key throws
                // KeyNotFoundException at once. An entry of another type only becomes null here
                // and fails later, at its first DataSource access, and only if the server returned
                // records.
                ReportDataGrid<JC_VATBQXS_Max1Entity> rdgVATBQXS_Max1 = reportDictionary["VATBQXS_Max1"] as ReportDataGrid<JC_VATBQXS_Max1Entity>;

                // Writes here reach rows 0 to 13 of this grid. L2/L3 are set on rows 0 to 13 and
                // L5/L6 on rows 2 to 13, so its DataSource must hold at least 14 rows.
                ReportDataGrid<JC_BQDKJX_M1Entity> rdgVATBQDKJX_M1 = reportDictionary["VATBQDKJX_M1"] as ReportDataGrid<JC_BQDKJX_M1Entity>;

                // Only row 0 of this grid is touched, once, after the loop, where the match
                // counter is added to its L2Visib.
                ReportDataGrid<JC_VATBQJX_MX1Entity> rdgVATBQJX_MX1 = reportDictionary["VATBQJX_MX1"] as ReportDataGrid<JC_VATBQJX_MX1Entity>;

                // The lookup still needs this key in the dictionary. A missing VATBQJX_MX3 throws
                // KeyNotFoundException before the server is queried.
                var rdgVATBQJX_MX3 = reportDictionary["VATBQJX_MX3"];

                // Only CZWDBH is set on the filter entity, and every other property keeps whatever
                // default the entity gives it. The list the loop below walks is the one returned
                // by this call.
                listFPGJEntity = ServerConfigManager.ScreenSB_YBNSR_ZZSGJB(new Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity()
                {
                    CZWDBH = czwdbh,

                });

                // A null and an empty result both skip the whole block. No grid cell, class field
                // or counter is written, and the dictionary goes back exactly as it came in.
                if (listFPGJEntity != null && listFPGJEntity.Count > 0)
                {
                    // Running sums for FPGJLB 1 records of the FPLB pair "增值税专用发票"/"机动车统一发票" under
                    // BYZD5 "一般计税". The fpsljezzs names take JE and the fpsljesezzs names take SE.
                    // Suffix 1 feeds row 0, 2 feeds row 1, 4 feeds row 3 and 5 feeds row 4, all in
                    // L5/L6.
                    decimal fpsljezzs1 = 0;
                    decimal fpsljesezzs1 = 0;
                    decimal fpsljezzs2 = 0;
                    decimal fpsljesezzs2 = 0;

                    decimal fpsljezzs4 = 0;
                    decimal fpsljesezzs4 = 0;
                    decimal fpsljezzs5 = 0;
                    decimal fpsljesezzs5 = 0;

                    // More sums for the same FPLB pair, also written to L5/L6. The 511/512 pair
                    // feeds row 5 (general, 6%). The pairs 611/612 through 1111/1112 feed rows 6
                    // to 11 under "简易计税". In every pair the name ending in 1 takes JE and the one
                    // ending in 2 takes SE.
                    decimal fpsljesezzr511 = 0;
                    decimal fpsljesezzr512 = 0;
                    decimal fpsljesezzr611 = 0;
                    decimal fpsljesezzr612 = 0;
                    decimal fpsljesezzr711 = 0;
                    decimal fpsljesezzr712 = 0;
                    decimal fpsljesezzr811 = 0;
                    decimal fpsljesezzr812 = 0;
                    decimal fpsljesezzr911 = 0;
                    decimal fpsljesezzr912 = 0;
                    decimal fpsljesezzr1011 = 0;
                    decimal fpsljesezzr1012 = 0;
                    decimal fpsljesezzr1111 = 0;
                    decimal fpsljesezzr1112 = 0;

                    // Sums for FPGJLB 1 records whose FPLB is neither of the pair above nor
                    // "机动车统一销售发票". They go to L7/L8 of the same rows: 21/22 row 0, 221/222 row 1,
                    // 31/32 row 3, 41/42 row 4, 51/52 row 5, and 61/62 through 111/112 rows 6 to
                    // 11.
                    decimal fpsljesezzr21 = 0;
                    decimal fpsljesezzr22 = 0;
                    decimal fpsljesezzr221 = 0;
                    decimal fpsljesezzr222 = 0;
                    decimal fpsljesezzr31 = 0;
                    decimal fpsljesezzr32 = 0;
                    decimal fpsljesezzr41 = 0;
                    decimal fpsljesezzr42 = 0;
                    decimal fpsljesezzr51 = 0;
                    decimal fpsljesezzr52 = 0;
                    decimal fpsljesezzr61 = 0;
                    decimal fpsljesezzr62 = 0;
                    decimal fpsljesezzr71 = 0;
                    decimal fpsljesezzr72 = 0;
                    decimal fpsljesezzr81 = 0;
                    decimal fpsljesezzr82 = 0;
                    decimal fpsljesezzr91 = 0;
                    decimal fpsljesezzr92 = 0;
                    decimal fpsljesezzr101 = 0;
                    decimal fpsljesezzr102 = 0;
                    decimal fpsljesezzr111 = 0;
                    decimal fpsljesezzr112 = 0;

                    // Zero-SL sums, which hold JE only and never SE. The plain 1411/1421 take
                    // "机动车统一销售发票" records, and the w-suffixed pair takes records of the other FPLB
                    // values. The 1421 names collect BYZD4 "货物及劳务" and the 1411 names collect
                    // every other BYZD4.
                    decimal fpsljesezzr1411 = 0;
                    decimal fpsljesezzr1421 = 0;
                    decimal fpsljesezzr1411w = 0;
                    decimal fpsljesezzr1421w = 0;

                    // Read once, before any record is summed, from the Visib strings of rows 0, 1
                    // and 3 to 11. Row 2 of this grid is neither read nor written in this method.
                    // Each later write is this cached value plus the running sum, so writing a
                    // cell never feeds back into what is added to it. For example, L5Visib 100 on
                    // row 0 and two matching records with JE 40 and 2.5 give L5 140, then 142.5.
                    decimal fpsljesezzr11w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[0].L5Visib);
                    decimal fpsljesezzr12w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[0].L6Visib);
                    decimal fpsljesezzr21w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[0].L7Visib);
                    decimal fpsljesezzr22w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[0].L8Visib);
                    decimal fpsljesezzr211w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[1].L5Visib);
                    decimal fpsljesezzr212w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[1].L6Visib);
                    decimal fpsljesezzr221w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[1].L7Visib);
                    decimal fpsljesezzr222w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[1].L8Visib);
                    decimal fpsljesezzr311w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[3].L5Visib);
                    decimal fpsljesezzr312w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[3].L6Visib);
                    decimal fpsljesezzr321w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[3].L7Visib);
                    decimal fpsljesezzr322w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[3].L8Visib);
                    decimal fpsljesezzr411w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[4].L5Visib);
                    decimal fpsljesezzr412w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[4].L6Visib);
                    decimal fpsljesezzr421w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[4].L7Visib);
                    decimal fpsljesezzr422w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[4].L8Visib);
                    decimal fpsljesezzr511w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[5].L5Visib);
                    decimal fpsljesezzr512w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[5].L6Visib);
                    decimal fpsljesezzr521w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[5].L7Visib);
                    decimal fpsljesezzr522w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[5].L8Visib);
                    decimal fpsljesezzr611w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[6].L5Visib);
                    decimal fpsljesezzr612w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[6].L6Visib);
                    decimal fpsljesezzr621w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[6].L7Visib);
                    decimal fpsljesezzr622w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[6].L8Visib);
                    decimal fpsljesezzr711w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[7].L5Visib);
                    decimal fpsljesezzr712w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[7].L6Visib);
                    decimal fpsljesezzr721w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[7].L7Visib);
                    decimal fpsljesezzr722w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[7].L8Visib);
                    decimal fpsljesezzr811w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[8].L5Visib);
                    decimal fpsljesezzr812w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[8].L6Visib);
                    decimal fpsljesezzr821w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[8].L7Visib);
                    decimal fpsljesezzr822w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[8].L8Visib);
                    decimal fpsljesezzr911w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[9].L5Visib);
                    decimal fpsljesezzr912w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[9].L6Visib);
                    decimal fpsljesezzr921w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[9].L7Visib);
                    decimal fpsljesezzr922w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[9].L8Visib);
                    decimal fpsljesezzr1011w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[10].L5Visib);
                    decimal fpsljesezzr1012w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[10].L6Visib);
                    decimal fpsljesezzr1021w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[10].L7Visib);
                    decimal fpsljesezzr1022w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[10].L8Visib);
                    decimal fpsljesezzr1111w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[11].L5Visib);
                    decimal fpsljesezzr1112Htw = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[11].L6Visib);
                    decimal fpsljesezzr1121w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[11].L7Visib);
                    decimal fpsljesezzr1122w = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[11].L8Visib);
                    decimal fpsljesezzr1g = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[17].L7Visib);
                    decimal fpsljesezzr1h = StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[18].L7Visib);

                    // Combined zero-SL totals, recomputed after every FPGJLB 1 record from the
                    // plain and w-suffixed partial sums, and written to L7 of rows 17 and 18.
                    decimal fpsljesezzr1411wHJ = 0;
                    decimal fpsljesezzr1421wHJ = 0;

                    // JE and SE sums of non-1 records with FPLB "农产品", SL "0%", GJMC "其他" and SFDK
                    // "是". They are added into the row 3 L2/L3 total of the deduction grid.
                    decimal FPSLJERdgVATBQJX_MX1 = 0;
                    decimal FPSESLJERdgVATBQJX_MX1 = 0;

                    // Sums for non-1 records. The digits in each name follow the SL branch that
                    // fills it: 17 for "17%"/"16%", 13 for "13%". ydzl17 goes cumulatively to row
                    // 1 L2/L3. qt17 is written to row 0 but ends in the row 0 total. qt13 goes
                    // cumulatively to row 2 L2/L3.
                    decimal ydzlJE17 = 0;
                    decimal ydzlSE17 = 0;
                    decimal qtJE17 = 0;
                    decimal qtSE17 = 0;
                    decimal qtJE13 = 0;
                    decimal qtSE13 = 0;

                    // Sums for the "11%"/"10%" branch, all written to L2/L3 of the deduction grid:
                    // ys row 4, dx row 5, ja row 6, bdczl row 7 and td row 8. qt goes to row 3,
                    // which is then replaced by the row 3 total in the same iteration.
                    decimal ysJE11 = 0;
                    decimal ysSE11 = 0;
                    decimal dxJE11 = 0;
                    decimal dxSE11 = 0;
                    decimal jaJE11 = 0;
                    decimal jaSE11 = 0;
                    decimal bdczlJE11 = 0;
                    decimal bdczlSE11 = 0;
                    decimal tdJE11 = 0;
                    decimal tdSE11 = 0;
                    decimal qtJE11 = 0;
                    decimal qtSE11 = 0;

                    // Sums for the "6%" branch, filled only when FPGJLB is 0 and written to L2/L3:
                    // dx row 10, jr row 11, sh row 12, wx row 13. qt goes to row 9, which the 6%
                    // total then replaces.
                    decimal dxJE6 = 0;
                    decimal dxSE6 = 0;
                    decimal jrJE6 = 0;
                    decimal jrSE6 = 0;
                    decimal shJE6 = 0;
                    decimal shSE6 = 0;
                    decimal wxJE6 = 0;
                    decimal wxSE6 = 0;
                    decimal qtJE6 = 0;
                    decimal qtSE6 = 0;

                    // Sums for the "5%" branch, FPGJLB 0 only, written to L5/L6. bdczl goes
                    // cumulatively to row 3, and qt goes to row 2, which the 5% total replaces.
                    decimal bdczlJE5 = 0;
                    decimal bdczlSE5 = 0;
                    decimal qtJE5 = 0;
                    decimal qtSE5 = 0;

                    // Sums for the "3%" branch, FPGJLB 0 only, written to L5/L6: hw row 5, ys 6,
                    // dx 7, ja 8, jr 9, ydzl 10, sh 11 and wx 12. qt goes to row 4, which the 3%
                    // total replaces.
                    decimal hwJE3 = 0;
                    decimal hwSE3 = 0;
                    decimal ysJE3 = 0;
                    decimal ysSE3 = 0;
                    decimal dxJE3 = 0;
                    decimal dxSE3 = 0;
                    decimal jaJE3 = 0;
                    decimal jaSE3 = 0;
                    decimal jrJE3 = 0;
                    decimal jrSE3 = 0;
                    decimal ydzlJE3 = 0;
                    decimal ydzlSE3 = 0;
                    decimal shJE3 = 0;
                    decimal shSE3 = 0;
                    decimal wxJE3 = 0;
                    decimal wxSE3 = 0;
                    decimal qtJE3 = 0;
                    decimal qtSE3 = 0;

                    // Sums for SL "1.5%" with GJMC "其他" and SFDK "是", written cumulatively to row
                    // 13 L5/L6. This branch has no FPGJLB test, and no total includes these sums.
                    decimal qtJE15 = 0;
                    decimal qtSE15 = 0;

                    // Group totals, recomputed at the end of every non-1 record from the sums
                    // above. Each is added to the Visib value of its target cell: rows 0, 3 and 9
                    // in L2/L3, rows 2 and 4 in L5/L6.
                    decimal zyfpHJJE = 0;
                    decimal zyfpHJSE = 0;
                    decimal qtpzHJJE = 0;
                    decimal qtpzHJSE = 0;
                    decimal xdHJJE = 0;
                    decimal xdHJSE = 0;
                    decimal jy5HJJE = 0;
                    decimal jy5HJSE = 0;
                    decimal jy3HJJE = 0;
                    decimal jy3HJSE = 0;

                    // Counter of non-1 records that matched a category with SFDK "是". A record
                    // raises it at most once, because the SL blocks below test distinct SL values
                    // and the GJMC tests inside each block are mutually exclusive.
                    decimal fgp = 0;
                    // Records are walked in list order. Every grid write uses the full running sum
                    // at that point, so the final cell values do not depend on order. The class
                    // fields rdgVATBQJX_M13H_2L/_3L are the exception: two branches write them,
                    // and the last matching record in the list decides which sum they keep.
                    for (int i = 0; i < listFPGJEntity.Count; i++)
                    {
                        // JE and SE are converted once per record and reused by every branch. A
                        // value that Convert.ToDecimal cannot convert throws and aborts the whole
                        // run through the catch.
                        decimal JEs = Convert.ToDecimal(listFPGJEntity[i].JE);
                        decimal SEs = Convert.ToDecimal(listFPGJEntity[i].SE);
                        // Records with FPGJLB equal to 1 feed the first grid. Every record whose
                        // FPGJLB is anything else goes to the else branch, which fills the
                        // deduction grid and the counter.
                        if (listFPGJEntity[i].FPGJLB == 1 && listFPGJEntity[i].FPGJLB != null)
                        {
                            // These two FPLB values feed the L5/L6 columns. "机动车统一销售发票" is handled
                            // separately below, and any other FPLB feeds L7/L8 of the same rows.
                            if (listFPGJEntity[i].FPLB == "增值税专用发票" || listFPGJEntity[i].FPLB == "机动车统一发票")
                            {


                                // BYZD5 is compared with exact strings. A record whose BYZD5
                                // equals neither this value nor "简易计税" adds nothing to any sum in
                                // this part, though rows 17 and 18 are still rewritten after it.
                                if (listFPGJEntity[i].BYZD5 == ("一般计税"))
                                {
                                    // 17% and 16% go into the same row pair. BYZD4 "货物及劳务" goes to
                                    // row 0, and every other BYZD4 value, unexpected ones
                                    // included, goes to row 1 rather than being dropped.
                                    if (listFPGJEntity[i].SL == "17%" || listFPGJEntity[i].SL == "16%")
                                    {
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljezzs1 = fpsljezzs1 + JEs;
                                            fpsljesezzs1 = fpsljesezzs1 + SEs;

                                            // The cell is the cached Visib value plus the running
                                            // sum, rounded with Math.Round's default to-even rule.
                                            // A total of 10.125 becomes 10.12 and 10.135 becomes
                                            // 10.14. It is rewritten on each matching record, so
                                            // the last write holds the full sum.
                                            rdgVATBQXS_Max1.DataSource[0].L5 = (Math.Round(fpsljesezzr11w + fpsljezzs1, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[0].L6 = (Math.Round(fpsljesezzr12w + fpsljesezzs1, 2)).ToString();
                                        }
                                        else
                                        {
                                            // Covers every BYZD4 other than "货物及劳务", written to
                                            // row 1 with row 1's own cached Visib values.
                                            fpsljezzs2 = fpsljezzs2 + JEs;
                                            fpsljesezzs2 = fpsljesezzs2 + SEs;

                                            rdgVATBQXS_Max1.DataSource[1].L5 = (Math.Round(fpsljesezzr211w + fpsljezzs2, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[1].L6 = (Math.Round(fpsljesezzr212w + fpsljesezzs2, 2)).ToString();
                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "11%" || listFPGJEntity[i].SL == "10%")
                                    {
                                        // 11% and 10% split the same way as 17%/16%: "货物及劳务" to
                                        // row 3 and anything else to row 4.
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljezzs4 = fpsljezzs4 + JEs;
                                            fpsljesezzs4 = fpsljesezzs4 + SEs;

                                            rdgVATBQXS_Max1.DataSource[3].L5 = (Math.Round(fpsljesezzr311w + fpsljezzs4, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[3].L6 = (Math.Round(fpsljesezzr312w + fpsljesezzs4, 2)).ToString();
                                        }
                                        else
                                        {
                                            // The non-goods 11%/10% sums go to row 4, using the
                                            // row 4 L5/L6 Visib values read before the loop.
                                            fpsljezzs5 = fpsljezzs5 + JEs;
                                            fpsljesezzs5 = fpsljesezzs5 + SEs;
                                            rdgVATBQXS_Max1.DataSource[4].L5 = (Math.Round(fpsljesezzr411w + fpsljezzs5, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[4].L6 = (Math.Round(fpsljesezzr412w + fpsljesezzs5, 2)).ToString();
                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "6%")
                                    {
                                        // At 6% under "一般计税" only BYZD4 "服务" is summed, into row
                                        // 5. A 6% record with any other BYZD4, including "货物及劳务",
                                        // adds nothing here.
                                        if (listFPGJEntity[i].BYZD4 == "服务")
                                        {
                                            fpsljesezzr511 = fpsljesezzr511 + JEs;
                                            fpsljesezzr512 = fpsljesezzr512 + SEs;
                                            rdgVATBQXS_Max1.DataSource[5].L5 = (Math.Round(fpsljesezzr511w + fpsljesezzr511, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[5].L6 = (Math.Round(fpsljesezzr512w + fpsljesezzr512, 2)).ToString();
                                        }
                                    }

                                }


                                // This is not chained with else to the block above, but BYZD5
                                // cannot equal both strings, so a record runs at most one of the
                                // two. This block matches "简易计税" exactly, while the L7/L8 block
                                // further down matches "简易计税方法计税", so each block accepts a
                                // different BYZD5 value.
                                if (listFPGJEntity[i].BYZD5 == ("简易计税"))
                                {
                                    // Under "简易计税" at 6% only "货物及劳务" is kept, in row 6. Other
                                    // BYZD4 values are dropped, which is the reverse of the 6%
                                    // rule under "一般计税".
                                    if (listFPGJEntity[i].SL == "6%")
                                    {
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljesezzr611 = fpsljesezzr611 + JEs;
                                            fpsljesezzr612 = fpsljesezzr612 + SEs;
                                            rdgVATBQXS_Max1.DataSource[6].L5 = (Math.Round(fpsljesezzr611w + fpsljesezzr611, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[6].L6 = (Math.Round(fpsljesezzr612w + fpsljesezzr612, 2)).ToString();
                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "5%")
                                    {
                                        // At 5% the BYZD4 "货物及劳务" records go to row 7 and every
                                        // other BYZD4 goes to row 8.
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljesezzr711 = fpsljesezzr711 + JEs;
                                            fpsljesezzr712 = fpsljesezzr712 + SEs;

                                            rdgVATBQXS_Max1.DataSource[7].L5 = (Math.Round(fpsljesezzr711w + fpsljesezzr711, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[7].L6 = (Math.Round(fpsljesezzr712w + fpsljesezzr712, 2)).ToString();

                                        }
                                        else
                                        {
                                            // Non-goods 5% records go to row 8, using row 8's
                                            // cached L5/L6 Visib values.
                                            fpsljesezzr811 = fpsljesezzr811 + JEs;
                                            fpsljesezzr812 = fpsljesezzr812 + SEs;

                                            rdgVATBQXS_Max1.DataSource[8].L5 = (Math.Round(fpsljesezzr811w + fpsljesezzr811, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[8].L6 = (Math.Round(fpsljesezzr812w + fpsljesezzr812, 2)).ToString();

                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "4%")
                                    {
                                        // At 4% only "货物及劳务" is kept, in row 9. Any other BYZD4 at
                                        // 4% adds nothing.
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                           
                                            fpsljesezzr911 = fpsljesezzr911 + JEs;
                                            fpsljesezzr912 = fpsljesezzr912 + SEs;
                                            rdgVATBQXS_Max1.DataSource[9].L5 = (Math.Round(fpsljesezzr911w + fpsljesezzr911, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[9].L6 = (Math.Round(fpsljesezzr912w + fpsljesezzr912, 2)).ToString();
                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "3%")
                                    {
                                        // At 3% the "货物及劳务" records go to row 10 and the rest go
                                        // to row 11.
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            
                                            fpsljesezzr1011 = fpsljesezzr1011 + JEs;
                                            fpsljesezzr1012 = fpsljesezzr1012 + SEs;
                                            rdgVATBQXS_Max1.DataSource[10].L5 = (Math.Round(fpsljesezzr1011w + fpsljesezzr1011, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[10].L6 = (Math.Round(fpsljesezzr1012w + fpsljesezzr1012, 2)).ToString();                                            
                                        }
                                        else
                                        {
                                            // Row 11's L6 is built from the value cached as
                                            // fpsljesezzr1112Htw, read from row 11 L6Visib.
                                            fpsljesezzr1111 = fpsljesezzr1111 + JEs;
                                            fpsljesezzr1112 = fpsljesezzr1112 + SEs;
                                            rdgVATBQXS_Max1.DataSource[11].L5 = (Math.Round(fpsljesezzr1111w + fpsljesezzr1111, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[11].L6 = (Math.Round(fpsljesezzr1112Htw + fpsljesezzr1112, 2)).ToString();
                                        }
                                    }

                                }

                            }
                            else if (listFPGJEntity[i].FPLB == "机动车统一销售发票")
                            {
                                // For "机动车统一销售发票" only SL "0%" is summed, and only JE; any other
                                // SL adds nothing. BYZD5 is not tested here. The sums reach rows
                                // 17 and 18 after this if/else.
                                if (listFPGJEntity[i].SL == "0%")
                                {
                                    // BYZD4 "货物及劳务" goes to the 1421 sum and so to row 17. Every
                                    // other BYZD4 goes to 1411 and so to row 18.
                                    if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                    {
                                        fpsljesezzr1421 = fpsljesezzr1421 + JEs;
                                    }
                                    else
                                    {
                                        fpsljesezzr1411 = fpsljesezzr1411 + JEs;
                                    }
                                }
                            }
                            else
                            {
                                // Any other FPLB value uses the same BYZD5/SL/BYZD4 routing as the
                                // L5/L6 block, but writes L7/L8 of each row, with each row's
                                // cached L7/L8 Visib values.
                                if (listFPGJEntity[i].BYZD5 == ("一般计税"))
                                {
                                    // As above, 17%/16% goods go to row 0 and everything else to
                                    // row 1, this time in L7/L8.
                                    if (listFPGJEntity[i].SL == "17%" || listFPGJEntity[i].SL == "16%")
                                    {
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljesezzr21 = fpsljesezzr21 + JEs;
                                            fpsljesezzr22 = fpsljesezzr22 + SEs;
                                            rdgVATBQXS_Max1.DataSource[0].L7 = (Math.Round(fpsljesezzr21w + fpsljesezzr21, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[0].L8 = (Math.Round(fpsljesezzr22w + fpsljesezzr22, 2)).ToString();
                                        }
                                        else
                                        {
                                            fpsljesezzr221 = fpsljesezzr221 + JEs;
                                            fpsljesezzr222 = fpsljesezzr222 + SEs;
                                            rdgVATBQXS_Max1.DataSource[1].L7 = (Math.Round(fpsljesezzr221w + fpsljesezzr221, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[1].L8 = (Math.Round(fpsljesezzr222w + fpsljesezzr222, 2)).ToString();
                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "11%" || listFPGJEntity[i].SL == "10%")
                                    {
                                        // 11%/10% goods go to row 3 and the rest to row 4 in
                                        // L7/L8. Each cell pairs the running sum with the cached
                                        // Visib value of its own row and column.
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljesezzr31 = fpsljesezzr31 + JEs;
                                            fpsljesezzr32 = fpsljesezzr32 + SEs;
                                            rdgVATBQXS_Max1.DataSource[3].L7 = (Math.Round(fpsljesezzr321w + fpsljesezzr31, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[3].L8 = (Math.Round(fpsljesezzr322w + fpsljesezzr32, 2)).ToString();
                                        }
                                        else
                                        {
                                            fpsljesezzr41 = fpsljesezzr41 + JEs;
                                            fpsljesezzr42 = fpsljesezzr42 + SEs;
                                            rdgVATBQXS_Max1.DataSource[4].L7 = (Math.Round(fpsljesezzr421w + fpsljesezzr41, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[4].L8 = (Math.Round(fpsljesezzr422w + fpsljesezzr42, 2)).ToString();

                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "6%")
                                    {
                                        // As in the L5/L6 block, 6% under "一般计税" accepts only
                                        // BYZD4 "服务", in row 5.
                                        if (listFPGJEntity[i].BYZD4 == "服务")
                                        {
                                            fpsljesezzr51 = fpsljesezzr51 + JEs;
                                            fpsljesezzr52 = fpsljesezzr52 + SEs;
                                            rdgVATBQXS_Max1.DataSource[5].L7 = (Math.Round(fpsljesezzr521w + fpsljesezzr51, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[5].L8 = (Math.Round(fpsljesezzr522w + fpsljesezzr52, 2)).ToString();
                                        }
                                    }
                                }
                                else if (listFPGJEntity[i].BYZD5 == ("简易计税方法计税"))
                                {
                                    // This block requires BYZD5 to equal "简易计税方法计税" exactly. The
                                    // routing is the same as the L5/L6 simplified block: 6% goods
                                    // to row 6, 5% goods to row 7 and others to row 8, 4% goods to
                                    // row 9, 3% goods to row 10 and others to row 11.
                                    if (listFPGJEntity[i].SL == "6%")
                                    {
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljesezzr61 = fpsljesezzr61 + JEs;
                                            fpsljesezzr62 = fpsljesezzr62 + SEs;
                                            rdgVATBQXS_Max1.DataSource[6].L7 = (Math.Round(fpsljesezzr621w + fpsljesezzr61, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[6].L8 = (Math.Round(fpsljesezzr622w + fpsljesezzr62, 2)).ToString();
                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "5%")
                                    {
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljesezzr71 = fpsljesezzr71 + JEs;
                                            fpsljesezzr72 = fpsljesezzr72 + SEs;
                                            rdgVATBQXS_Max1.DataSource[7].L7 = (Math.Round(fpsljesezzr721w + fpsljesezzr71, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[7].L8 = (Math.Round(fpsljesezzr722w + fpsljesezzr72, 2)).ToString();
                                        }
                                        else
                                        {
                                            fpsljesezzr81 = fpsljesezzr81 + JEs;
                                            fpsljesezzr82 = fpsljesezzr82 + SEs;
                                            rdgVATBQXS_Max1.DataSource[8].L7 = (Math.Round(fpsljesezzr821w + fpsljesezzr81, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[8].L8 = (Math.Round(fpsljesezzr822w + fpsljesezzr82, 2)).ToString();
                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "4%")
                                    {
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljesezzr91 = fpsljesezzr91 + JEs;
                                            fpsljesezzr92 = fpsljesezzr92 + SEs;
                                            rdgVATBQXS_Max1.DataSource[9].L7 = (Math.Round(fpsljesezzr921w + fpsljesezzr91, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[9].L8 = (Math.Round(fpsljesezzr922w + fpsljesezzr92, 2)).ToString();
                                        }
                                    }
                                    else if (listFPGJEntity[i].SL == "3%")
                                    {
                                        if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                        {
                                            fpsljesezzr101 = fpsljesezzr101 + JEs;
                                            fpsljesezzr102 = fpsljesezzr102 + SEs;
                                            rdgVATBQXS_Max1.DataSource[10].L7 = (Math.Round(fpsljesezzr1021w + fpsljesezzr101, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[10].L8 = (Math.Round(fpsljesezzr1022w + fpsljesezzr102, 2)).ToString();
                                        }
                                        else
                                        {
                                            fpsljesezzr111 = fpsljesezzr111 + JEs;
                                            fpsljesezzr112 = fpsljesezzr112 + SEs;
                                            rdgVATBQXS_Max1.DataSource[11].L7 = (Math.Round(fpsljesezzr1121w + fpsljesezzr111, 2)).ToString();
                                            rdgVATBQXS_Max1.DataSource[11].L8 = (Math.Round(fpsljesezzr1122w + fpsljesezzr112, 2)).ToString();
                                        }
                                    }
                                }

                                //免税货物劳务合计

                                if (listFPGJEntity[i].SL == "0%")
                                {
                                    // This zero-SL test sits after and outside the BYZD5 chain, so
                                    // it applies whatever BYZD5 holds. No SL branch in that chain
                                    // accepts "0%", so a record is never summed both there and
                                    // here.
                                    if (listFPGJEntity[i].BYZD4 == "货物及劳务")
                                    {
                                        fpsljesezzr1421w = fpsljesezzr1421w + JEs;
                                    }
                                    else
                                    {
                                        fpsljesezzr1411w = fpsljesezzr1411w + JEs;
                                    }
                                }
                            }

                            // Recomputed after every FPGJLB 1 record, matching or not, so rows 17
                            // and 18 are rewritten each time such a record appears. For example,
                            // 1421 at 300, 1421w at 200 and a row 17 L7Visib of 50 give row 17 L7
                            // 550.
                            fpsljesezzr1421wHJ = fpsljesezzr1421 + fpsljesezzr1421w;
                            fpsljesezzr1411wHJ = fpsljesezzr1411w + fpsljesezzr1411;

                            // These two cells read their Visib value fresh on each write instead
                            // of using a value cached before the loop like the other rows.
                            rdgVATBQXS_Max1.DataSource[17].L7 = (Math.Round(fpsljesezzr1421wHJ + StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[17].L7Visib), 2)).ToString();
                            rdgVATBQXS_Max1.DataSource[18].L7 = (Math.Round(fpsljesezzr1411wHJ + StrToDecimalTableValue(rdgVATBQXS_Max1.DataSource[18].L7Visib), 2)).ToString();
                        }
                        else
                        {
                            // Inside this branch the SL blocks are separate ifs, not a chain. This
                            // first test requires SL "0%", which no later block accepts, so a
                            // record matches at most one block.
                            if (listFPGJEntity[i].FPLB == "农产品" && listFPGJEntity[i].SL == "0%" && listFPGJEntity[i].GJMC == "其他" && listFPGJEntity[i].SFDK == "是")
                            {
                                FPSLJERdgVATBQJX_MX1 = FPSLJERdgVATBQJX_MX1 + JEs;
                                FPSESLJERdgVATBQJX_MX1 = FPSESLJERdgVATBQJX_MX1 + SEs;
                                // The counter moves only for records that matched and carry SFDK
                                // "是". Records of other categories leave it unchanged.
                                fgp = fgp + 1;

                                // rdgVATBQJX_M13H_2L/_3L are class-level fields. They receive the
                                // rounded sum passed through ToString and StrToDecimalTableValue,
                                // with no Visib value added. The 11%/10% "其他" branch writes the
                                // same two fields.
                                rdgVATBQJX_M13H_2L = StrToDecimalTableValue(Math.Round(FPSLJERdgVATBQJX_MX1, 2).ToString());
                                // Row 3 L2/L3 written here is replaced at the end of this same
                                // iteration by the row 3 total. That total already includes these
                                // sums, so only the total reaches the grid.
                                rdgVATBQDKJX_M1.DataSource[3].L2 = (Math.Round(FPSLJERdgVATBQJX_MX1, 2)).ToString();

                                rdgVATBQJX_M13H_3L = StrToDecimalTableValue(Math.Round(FPSESLJERdgVATBQJX_MX1, 2).ToString());
                                rdgVATBQDKJX_M1.DataSource[3].L3 = (Math.Round(FPSESLJERdgVATBQJX_MX1, 2)).ToString();
                            }

                            // At 17%/16%, a "有形动产租赁" record with FPGJLB 0 goes to row 1 and counts
                            // only with SFDK "是". Every other record with SFDK "是" goes to the
                            // qt17 sum, whatever its GJMC, including "有形动产租赁" with an FPGJLB other
                            // than 0.
                            if (listFPGJEntity[i].SL == "17%" || listFPGJEntity[i].SL == "16%")
                            {
                                if (listFPGJEntity[i].GJMC == "有形动产租赁"
                                    && listFPGJEntity[i].FPGJLB == 0
                                    )
                                {
                                    if (listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        ydzlJE17 += JEs;
                                        ydzlSE17 += SEs;
                                        // The cell is rewritten only when this record's JE is
                                        // nonzero. A record with JE 0 still counts in fgp but
                                        // leaves the cell as it was. For example, L2Visib 10 and
                                        // JEs of 5 then 0 give L2 15 after the first record and no
                                        // write on the second.
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[1].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[1].L2Visib) + ydzlJE17, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[1].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[1].L3Visib) + ydzlSE17, 2)).ToString();
                                        }
                                    }
                                }
                                else if (listFPGJEntity[i].SFDK == ("是"))
                                {
                                    // This path has no FPGJLB test, unlike the 17%/16% "有形动产租赁"
                                    // path above.
                                    fgp = fgp + 1;
                                    qtJE17 += JEs;
                                    qtSE17 += SEs;
                                    // Row 0 L2/L3 set here is overwritten by the row 0 total at
                                    // the end of the iteration. The value that survives is
                                    // ydzlJE17 + qtJE17 + row 0's L2Visib, so row 1's amounts also
                                    // appear in row 0.
                                    if (listFPGJEntity[i].JE != 0)
                                    {
                                        // rdgVATBQJX_M10H_2L and _3L keep only the qt17 sums. They
                                        // carry no row 1 sum and no Visib value, unlike the grid
                                        // cells.
                                        rdgVATBQJX_M10H_2L = StrToDecimalTableValue(Math.Round(qtJE17, 2).ToString());
                                        rdgVATBQDKJX_M1.DataSource[0].L2 = (Math.Round(qtJE17, 2)).ToString();
                                    }
                                    if (listFPGJEntity[i].SE != 0)
                                    {
                                        rdgVATBQJX_M10H_3L = StrToDecimalTableValue(Math.Round(qtSE17, 2).ToString());
                                        rdgVATBQDKJX_M1.DataSource[0].L3 = (Math.Round(qtSE17, 2)).ToString();
                                    }
                                }
                            }

                            // At 13%, GJMC "其他", FPGJLB 0 and SFDK "是" are all required together.
                            // Row 2 L2/L3 is not part of any total, so this cumulative write is
                            // the one that stays.
                            if (listFPGJEntity[i].SL == "13%")
                            {
                                if (listFPGJEntity[i].GJMC == "其他"
                                    && listFPGJEntity[i].FPGJLB == 0
                                    && listFPGJEntity[i].SFDK == "是"
                                    )
                                {
                                    fgp = fgp + 1;
                                    qtJE13 += JEs;
                                    qtSE13 += SEs;
                                    if (listFPGJEntity[i].JE != 0)
                                    {
                                        rdgVATBQDKJX_M1.DataSource[2].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[2].L2Visib) + qtJE13, 2)).ToString();
                                    }
                                    if (listFPGJEntity[i].SE != 0)
                                    {
                                        rdgVATBQDKJX_M1.DataSource[2].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[2].L3Visib) + qtSE13, 2)).ToString();
                                    }
                                }
                            }

                            // 11%/10% has no FPGJLB test, so any non-1 record here can qualify.
                            // The GJMC values "运输", "电信", "建安", "不动产租赁" and "受让土地使用权" each have
                            // their own row, 4 to 8, with a cumulative write. A GJMC outside the
                            // chain adds nothing.
                            if (listFPGJEntity[i].SL == "11%" || listFPGJEntity[i].SL == "10%" )
                            {
                                if (listFPGJEntity[i].GJMC == "运输" )
                                {
                                    if (listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        ysJE11 += JEs;
                                        ysSE11 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            // The cumulative form used by most categories: the
                                            // cell's own Visib value plus the running sum. For
                                            // example, L2Visib 100 and JE 30 then 20 give 130,
                                            // then 150.
                                            rdgVATBQDKJX_M1.DataSource[4].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[4].L2Visib) + ysJE11, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[4].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[4].L3Visib) + ysSE11, 2)).ToString();
                                        }
                                    }
                                }
                               
                                else if (listFPGJEntity[i].GJMC == "电信" )
                                {
                                    if (listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        dxJE11 += JEs;
                                        dxSE11 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[5].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[5].L2Visib) + dxJE11, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[5].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[5].L3Visib) + dxSE11, 2)).ToString();
                                        }
                                    }
                                }
                                else if (listFPGJEntity[i].GJMC == "建安" )
                                {
                                    // "建安" records with SFDK "是" go to row 6 L2/L3. They are also
                                    // included in the row 3 total below.
                                    if (listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        jaJE11 += JEs;
                                        jaSE11 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[6].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[6].L2Visib) + jaJE11, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[6].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[6].L3Visib) + jaSE11, 2)).ToString();
                                        }                                    
                                    }
                                }
                                else if (listFPGJEntity[i].GJMC == "不动产租赁" )
                                {
                                    // "不动产租赁" at 11%/10% goes to row 7 L2/L3. The 5% "不动产租赁"
                                    // records go to row 3 L5/L6 instead.
                                    if (listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        bdczlJE11 += JEs;
                                        bdczlSE11 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[7].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[7].L2Visib) + bdczlJE11, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[7].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[7].L3Visib) + bdczlSE11, 2)).ToString();
                                        }
                                    }
                                }
                                else if (listFPGJEntity[i].GJMC == "受让土地使用权")
                                {
                                    // "受让土地使用权" goes to row 8 L2/L3 and also into the row 3 total.
                                    if (listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        tdJE11 += JEs;
                                        tdSE11 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[8].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[8].L2Visib) + tdJE11, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[8].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[8].L3Visib) + tdSE11, 2)).ToString();
                                        }
                                    }
                                }
                                else if (listFPGJEntity[i].GJMC == "其他" && listFPGJEntity[i].SFDK == "是")
                                {
                                    // "其他" here needs SFDK "是" in the same condition, so a "其他"
                                    // record with another SFDK falls through without effect. The
                                    // row 3 cells written here are replaced by the row 3 total,
                                    // while rdgVATBQJX_M13H_2L/_3L keep qtJE11 and qtSE11 alone.
                                    fgp = fgp + 1;
                                    qtJE11 += JEs;
                                    qtSE11 += SEs;
                                    if (listFPGJEntity[i].JE != 0)
                                    {
                                        rdgVATBQJX_M13H_2L = StrToDecimalTableValue(Math.Round(qtJE11, 2).ToString());
                                        rdgVATBQDKJX_M1.DataSource[3].L2 = (Math.Round(qtJE11, 2)).ToString();
                                    }
                                    if (listFPGJEntity[i].SE != 0)
                                    {
                                        rdgVATBQJX_M13H_3L = StrToDecimalTableValue(Math.Round(qtSE11, 2).ToString());
                                        rdgVATBQDKJX_M1.DataSource[3].L3 = (Math.Round(qtSE11, 2)).ToString();
                                    }
                                }
                            }

                            // 6% needs FPGJLB 0. A 6% non-1 record with any other FPGJLB adds
                            // nothing and is not counted.
                            if (listFPGJEntity[i].SL == "6%")
                            {
                                if (listFPGJEntity[i].FPGJLB == 0)
                                {
                                    // Each GJMC value writes its own row, 10 to 13, cumulatively
                                    // in L2/L3. Those same sums are also part of the row 9 total.
                                    if ( listFPGJEntity[i].GJMC == "电信")
                                    {
                                        if (listFPGJEntity[i].SFDK == "是")
                                        {
                                            fgp = fgp + 1;
                                            dxJE6 += JEs;
                                            dxSE6 += SEs;
                                            if (listFPGJEntity[i].JE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[10].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[10].L2Visib) + dxJE6, 2)).ToString();
                                            }
                                            if (listFPGJEntity[i].SE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[10].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[10].L3Visib) + dxSE6, 2)).ToString();
                                            }
                                        }
                                    }
                                    else if (listFPGJEntity[i].GJMC == "金融保险" )
                                    {
                                        if (listFPGJEntity[i].SFDK == "是")
                                        {
                                            fgp = fgp + 1;
                                            jrJE6 += JEs;
                                            jrSE6 += SEs;
                                            if (listFPGJEntity[i].JE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[11].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[11].L2Visib) + jrJE6, 2)).ToString();
                                            }
                                            if (listFPGJEntity[i].SE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[11].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[11].L3Visib) + jrSE6, 2)).ToString();
                                            }
                                        }                                        
                                    }
                                    else if (listFPGJEntity[i].GJMC == "生活服务" )
                                    {
                                        if (listFPGJEntity[i].SFDK == "是")
                                        {
                                            fgp = fgp + 1;
                                            shJE6 += JEs;
                                            shSE6 += SEs;
                                            if (listFPGJEntity[i].JE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[12].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[12].L2Visib) + shJE6, 2)).ToString();
                                            }
                                            if (listFPGJEntity[i].SE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[12].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[12].L3Visib) + shSE6, 2)).ToString();
                                            }
                                        }
                                    }
                                    else if (listFPGJEntity[i].GJMC == "取得无形资产")
                                    {
                                        if (listFPGJEntity[i].SFDK == "是")
                                        {
                                            fgp = fgp + 1;
                                            wxJE6 += JEs;
                                            wxSE6 += SEs;
                                            if (listFPGJEntity[i].JE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[13].L2 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[13].L2Visib) + wxJE6, 2)).ToString();
                                            }
                                            if (listFPGJEntity[i].SE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[13].L3 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[13].L3Visib) + wxSE6, 2)).ToString();
                                            }
                                        }
                                    }
                                    else if (listFPGJEntity[i].GJMC == "其他" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        // Row 9 is both the "其他" target and the 6% total row. The
                                        // end-of-iteration total replaces this value with the dx,
                                        // jr, sh, wx and qt sums plus row 9's L2Visib.
                                        // rdgVATBQJX_M15H_2L/_3L keep only qtJE6 and qtSE6.
                                        fgp = fgp + 1;
                                        qtJE6 += JEs;
                                        qtSE6 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQJX_M15H_2L = StrToDecimalTableValue(Math.Round(qtJE6, 2).ToString());
                                            rdgVATBQDKJX_M1.DataSource[9].L2 = (Math.Round(qtJE6, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQJX_M15H_3L = StrToDecimalTableValue(Math.Round(qtSE6, 2).ToString());
                                            rdgVATBQDKJX_M1.DataSource[9].L3 = (Math.Round(qtSE6, 2)).ToString();
                                        }
                                    }
                                }
                            }


                            // 5% needs FPGJLB 0. The GJMC tests are separate ifs but cannot both
                            // hold for one record.
                            if (listFPGJEntity[i].SL == "5%")
                            {
                                if (listFPGJEntity[i].FPGJLB == 0)
                                {
                                    // "不动产租赁" writes row 3 L5/L6 cumulatively. These L5/L6 cells
                                    // are distinct from row 3's L2/L3 total.
                                    if (listFPGJEntity[i].GJMC == "不动产租赁" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        bdczlJE5 += JEs;
                                        bdczlSE5 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[3].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[3].L5Visib) + bdczlJE5, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[3].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[3].L6Visib) + bdczlSE5, 2)).ToString();
                                        }
                                    }
                                    // "其他" writes row 2 L5/L6, which the 5% total then overwrites
                                    // with both 5% sums plus row 2's Visib values.
                                    // rdgVATBQJX_M12H_5L/_6L keep only qtJE5 and qtSE5.
                                    if (listFPGJEntity[i].GJMC == "其他" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        qtJE5 += JEs;
                                        qtSE5 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQJX_M12H_5L = StrToDecimalTableValue(Math.Round(qtJE5, 2).ToString());
                                            rdgVATBQDKJX_M1.DataSource[2].L5 = (Math.Round(qtJE5, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQJX_M12H_6L = StrToDecimalTableValue(Math.Round(qtSE5, 2).ToString());
                                            rdgVATBQDKJX_M1.DataSource[2].L6 = (Math.Round(qtSE5, 2)).ToString();
                                        }
                                    }
                                }
                            }

                            // 3% needs FPGJLB 0. Here "货物及劳务" is tested against GJMC, not BYZD4.
                            // Each GJMC has its own row, 5 to 12, in L5/L6, and "其他" goes to row
                            // 4, which the 3% total replaces.
                            if (listFPGJEntity[i].SL == "3%")
                            {
                                if (listFPGJEntity[i].FPGJLB == 0)
                                {
                                    if (listFPGJEntity[i].GJMC == "货物及劳务" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        hwJE3 += JEs;
                                        hwSE3 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[5].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[5].L5Visib) + hwJE3, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[5].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[5].L6Visib) + hwSE3, 2)).ToString();
                                        }
                                    }
                                    if (listFPGJEntity[i].GJMC == "运输" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        ysJE3 += JEs;
                                        ysSE3 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[6].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[6].L5Visib) + ysJE3, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[6].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[6].L6Visib) + ysSE3, 2)).ToString();
                                        }
                                    }
                                    if (listFPGJEntity[i].GJMC == "电信" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        dxJE3 += JEs;
                                        dxSE3 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[7].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[7].L5Visib) + dxJE3, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[7].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[7].L6Visib) + dxSE3, 2)).ToString();
                                        }
                                    }
                                    if (listFPGJEntity[i].GJMC == "建安" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        jaJE3 += JEs;
                                        jaSE3 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[8].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[8].L5Visib) + jaJE3, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[8].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[8].L6Visib) + jaSE3, 2)).ToString();
                                        }
                                    }
                                    if (listFPGJEntity[i].GJMC == "金融保险" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        jrJE3 += JEs;
                                        jrSE3 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[9].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[9].L5Visib) + jrJE3, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[9].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[9].L6Visib) + jrSE3, 2)).ToString();
                                        }
                                    }
                                    // "有形动产租赁" checks SFDK in a nested if rather than in the same
                                    // condition, with the same effect: only SFDK "是" counts, in
                                    // row 10 L5/L6.
                                    if (listFPGJEntity[i].GJMC == "有形动产租赁")
                                    {
                                        if (listFPGJEntity[i].SFDK == "是")
                                        {
                                            fgp = fgp + 1;
                                            ydzlJE3 += JEs;
                                            ydzlSE3 += SEs;
                                            if (listFPGJEntity[i].JE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[10].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[10].L5Visib) + ydzlJE3, 2)).ToString();
                                            }
                                            if (listFPGJEntity[i].SE != 0)
                                            {
                                                rdgVATBQDKJX_M1.DataSource[10].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[10].L6Visib) + ydzlSE3, 2)).ToString();
                                            }
                                        }
                                    }
                                    if (listFPGJEntity[i].GJMC == "生活服务" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        shJE3 += JEs;
                                        shSE3 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[11].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[11].L5Visib) + shJE3, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[11].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[11].L6Visib) + shSE3, 2)).ToString();
                                        }
                                    }
                                    if (listFPGJEntity[i].GJMC == "取得无形资产" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        wxJE3 += JEs;
                                        wxSE3 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[12].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[12].L5Visib) + wxJE3, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQDKJX_M1.DataSource[12].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[12].L6Visib) + wxSE3, 2)).ToString();
                                        }
                                    }
                                    if (listFPGJEntity[i].GJMC == "其他" && listFPGJEntity[i].SFDK == "是")
                                    {
                                        fgp = fgp + 1;
                                        qtJE3 += JEs;
                                        qtSE3 += SEs;
                                        if (listFPGJEntity[i].JE != 0)
                                        {
                                            // rdgVATBQJX_M14H_5L/_6L keep only the qt3 sums. Row 4
                                            // L5/L6 written on the next line is overwritten by the
                                            // 3% total at the end of this iteration.
                                            rdgVATBQJX_M14H_5L = StrToDecimalTableValue(Math.Round(qtJE3, 2).ToString());
                                            rdgVATBQDKJX_M1.DataSource[4].L5 = (Math.Round(qtJE3, 2)).ToString();
                                        }
                                        if (listFPGJEntity[i].SE != 0)
                                        {
                                            rdgVATBQJX_M14H_6L = StrToDecimalTableValue(Math.Round(qtSE3, 2).ToString());
                                            rdgVATBQDKJX_M1.DataSource[4].L6 = (Math.Round(qtSE3, 2)).ToString();
                                        }
                                    }
                                }
                            }

                            // 1.5% has no FPGJLB test. Only "其他" with SFDK "是" counts, going
                            // cumulatively into row 13 L5/L6, which no total covers.
                            if (listFPGJEntity[i].SL == "1.5%")
                            {
                                if (listFPGJEntity[i].GJMC == "其他" && listFPGJEntity[i].SFDK == "是")
                                {
                                    fgp = fgp + 1;
                                    qtJE15 += JEs;
                                    qtSE15 += SEs;
                                    if (listFPGJEntity[i].JE != 0)
                                    {
                                        rdgVATBQDKJX_M1.DataSource[13].L5 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[13].L5Visib) + qtJE15, 2)).ToString();
                                    }
                                    if (listFPGJEntity[i].SE != 0)
                                    {
                                        rdgVATBQDKJX_M1.DataSource[13].L6 = (Math.Round(StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[13].L6Visib) + qtSE15, 2)).ToString();
                                    }
                                }
                            }

                            //合计抵扣信息
                            zyfpHJJE = ydzlJE17 + qtJE17;
                            zyfpHJSE = ydzlSE17 + qtSE17;
                            // These totals run for every non-1 record, matching or not. Once any
                            // such record exists, rows 0, 3 and 9 (L2/L3) and rows 2 and 4 (L5/L6)
                            // hold sum plus their own Visib value, or just the rounded Visib value
                            // when nothing matched. For example, row 0 L2Visib 1000, ydzlJE17 200
                            // and qtJE17 300 give row 0 L2 1500.
                            rdgVATBQDKJX_M1.DataSource[0].L2 = (Math.Round(zyfpHJJE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[0].L2Visib), 2)).ToString();
                            rdgVATBQDKJX_M1.DataSource[0].L3 = (Math.Round(zyfpHJSE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[0].L3Visib), 2)).ToString();

                            // The row 3 total adds the agricultural sums and every 11%/10% sum:
                            // ys, dx, ja, bdczl, td and qt. Rows 4 to 8 still show their own
                            // cumulative sums, so the same amounts appear both there and in row 3.
                            qtpzHJJE = ysJE11 + dxJE11 + qtJE11 + tdJE11 + bdczlJE11 + jaJE11 + FPSLJERdgVATBQJX_MX1;
                            qtpzHJSE = ysSE11 + dxSE11 + jaSE11 + bdczlSE11 + tdSE11 + qtSE11 + FPSESLJERdgVATBQJX_MX1;
                            rdgVATBQDKJX_M1.DataSource[3].L2 = (Math.Round(qtpzHJJE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[3].L2Visib), 2)).ToString();
                            rdgVATBQDKJX_M1.DataSource[3].L3 = (Math.Round(qtpzHJSE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[3].L3Visib), 2)).ToString();
                            // The row 9 total adds the five 6% sums. Rows 10 to 13 keep their own
                            // cumulative values as well.
                            xdHJJE = dxJE6 + jrJE6 + shJE6 + wxJE6 + qtJE6;
                            xdHJSE = dxSE6 + jrSE6 + shSE6 + wxSE6 + qtSE6;
                            rdgVATBQDKJX_M1.DataSource[9].L2 = (Math.Round(xdHJJE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[9].L2Visib), 2)).ToString();
                            rdgVATBQDKJX_M1.DataSource[9].L3 = (Math.Round(xdHJSE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[9].L3Visib), 2)).ToString();
                            // The row 2 L5/L6 total adds the 5% "不动产租赁" and "其他" sums. The first
                            // of these also shows in row 3 L5/L6.
                            jy5HJJE = bdczlJE5 + qtJE5;
                            jy5HJSE = bdczlSE5 + qtSE5;
                            rdgVATBQDKJX_M1.DataSource[2].L5 = (Math.Round(jy5HJJE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[2].L5Visib), 2)).ToString();
                            rdgVATBQDKJX_M1.DataSource[2].L6 = (Math.Round(jy5HJSE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[2].L6Visib), 2)).ToString();
                            // The row 4 L5/L6 total adds all nine 3% sums, which also show
                            // individually in rows 5 to 12 L5/L6.
                            jy3HJJE = hwJE3 + ysJE3 + dxJE3 + jaJE3 + jrJE3 + ydzlJE3 + shJE3 + wxJE3 + qtJE3;
                            jy3HJSE = hwSE3 + ysSE3 + dxSE3 + jaSE3 + jrSE3 + ydzlSE3 + shSE3 + wxSE3 + qtSE3;
                            rdgVATBQDKJX_M1.DataSource[4].L5 = (Math.Round(jy3HJJE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[4].L5Visib), 2)).ToString();
                            rdgVATBQDKJX_M1.DataSource[4].L6 = (Math.Round(jy3HJSE + StrToDecimalTableValue(rdgVATBQDKJX_M1.DataSource[4].L6Visib), 2)).ToString();
                        }
                    }

                    // Written once after the loop, and only when the list was non-empty: the
                    // counter plus row 0's L2Visib. For example, a Visib of 3 and five counted
                    // records give 8. Rounding a whole count leaves it unchanged.
                    rdgVATBQJX_MX1.DataSource[0].L2 = (Math.Round(fgp + StrToDecimalTableValue(rdgVATBQJX_MX1.DataSource[0].L2Visib), 2)).ToString();
                }

                // The same dictionary instance is returned. The grids inside it were changed in
                // place, so any caller holding its own reference to a grid also sees the new
                // values.
                return reportDictionary;
            }
            catch (Exception ex)
            {
               // `throw ex` rethrows the same exception object but restarts its stack trace at
               // this line. No cleanup or rollback of grid cells happens first.
               throw ex;
            }
        }
    }
}
