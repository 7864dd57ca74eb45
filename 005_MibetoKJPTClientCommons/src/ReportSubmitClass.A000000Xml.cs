/*
 * Appends the A000000 XML fragment of an annual return to the caller's StringBuilder and returns
 * that same instance. Before writing anything, it reads every grid it needs from dicReports by
 * form key, along with the selected enterprise from App, company details from Common and two
 * values from Gettbbd. It then writes a qyjcxxbForm element of single values taken from fixed row
 * and column cells, turning checkbox strings "True"/"False" into Y/N or numbered codes. It ends
 * with a qyzygdjfhqkGrid element holding one record per shareholder row. The method only appends,
 * so the fragment follows whatever the caller has already written to sb.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using CSharpDevelopmentTool.FabFormDataConst;
using CSharpDevelopmentTool.XmlPackageEntity;
using CSharpDevelopmentTool.XmlPackageEntity.XmlFormEntities;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Expression.Drawing.Core;
using PTALib;
using Exs = Mibeto.KJPT.Exceptions;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 取得 A000000.xml
        /// </summary>
        private static StringBuilder GetA000000(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, StringBuilder sb, string pzzldm)
        {
            // An exception raised partway through leaves the partially appended text in sb,
            // because nothing here removes it.
            try
            {
                // These default to empty strings, so qysdsndsbtbb and tbbdqk are written as empty
                // elements when Gettbbd returns null or fewer than two entries.
                string zrrbs = "";
                string tbbdqk = "";
                US_QYXXEntity CompanyInfo = Common.GetCompanyInformation(App.SelectedQYXX.QYSH);         //系统报表基础档案信息表
                // Only the first two entries of the Gettbbd result are used: index 0 feeds
                // qysdsndsbtbb and index 1 feeds tbbdqk. Any further entries are ignored.
                List<string> resultBBLXlist = Gettbbd(dicReports["企业所得税年度纳税申报表填报表单"]);
                if (resultBBLXlist != null && resultBBLXlist.Count > 1)
                {
                    zrrbs = resultBBLXlist[0];
                    tbbdqk = resultBBLXlist[1];
                }


                // Every key looked up here must be present, or the dictionary indexer throws
                // KeyNotFoundException. All lookups run before the first Append, so a missing key
                // leaves sb unchanged.
                ReportDataGrid<SB_MBBEntity> listA000000 = dicReports["A000000"];
                ReportDataGrid<SB_MBBEntity> grid4Data = dicReports["A000000_300"];
                ReportDataGrid<SB_MBBEntity> A000000_101Grid = dicReports["A000000_101"];
                ReportDataGrid<SB_MBBEntity> A000000_102Grid = dicReports["A000000_102"];
                ReportDataGrid<SB_MBBEntity> A000000_106Grid = dicReports["A000000_106"];
                ReportDataGrid<SB_MBBEntity> A000000_110Grid = dicReports["A000000_110"];
                ReportDataGrid<SB_MBBEntity> A000000_200Grid = dicReports["A000000_200"];
                ReportDataGrid<SB_MBBEntity> A000000_204_1Grid = dicReports["A000000_204-1"];
                ReportDataGrid<SB_MBBEntity> A000000_204_3Grid = dicReports["A000000_204-3"];
                ReportDataGrid<SB_MBBEntity> A000000_204_4Grid = dicReports["A000000_204-4"];





                // The three attributes are written with the literal text "String", not with
                // computed values.
                sb.Append("<A000000 bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);

                sb.Append("<qyjcxxbForm>" + Environment.NewLine);
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // SecurityElement.Escape replaces <, >, &, " and ' with entities so the name
                // cannot break the markup. The other text fields in this form are appended without
                // escaping.
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                //20161121新增年报的时候在企业基础信息中把时间改为所属期起止
                sb.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);

                sb.Append("<fddbr>" + App.SelectedQYXX.QYFRDB + "</fddbr>" + Environment.NewLine);
                if (CompanyInfo != null)
                {
                    sb.Append("<kjzgmc>" + CompanyInfo.BZZD_8 + "</kjzgmc>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<kjzgmc></kjzgmc>" + Environment.NewLine);
                }
                // Both sbrq1 and tbrq use the date returned by Common.GetServerDataTime rather
                // than the local machine clock.
                sb.Append("<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                sb.Append("<tbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
                sb.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                // This cell is copied raw from row 0, column L2 of the A000000 grid, with no
                // escaping or conversion.
                sb.Append("<hznsqy>" + listA000000.DataSource[0].L2 + "</hznsqy>" + Environment.NewLine);
                sb.Append("<sshyDm></sshyDm>" + Environment.NewLine);


                // Row 1 supplies zcze from L4 and cyrs from L9; a null or empty cell produces an
                // empty element rather than being omitted.
                if (!string.IsNullOrEmpty(listA000000.DataSource[1].L4))
                {
                    sb.Append("<zcze>" + listA000000.DataSource[1].L4 + "</zcze>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<zcze></zcze>" + Environment.NewLine);
                }


                if (!string.IsNullOrEmpty(listA000000.DataSource[1].L9))
                {
                    sb.Append("<cyrs>" + listA000000.DataSource[1].L9 + "</cyrs>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<cyrs></cyrs>" + Environment.NewLine);
                }
                sb.Append("<csgjfxzhjzhy></csgjfxzhjzhy>" + Environment.NewLine);

                // This is a tri-state checkbox mapping: exactly "True" gives Y, exactly "False"
                // gives N, and anything else (null, empty, "true") gives an empty element, because
                // the comparison is an ordinal, case-sensitive string match.
                if (listA000000.DataSource[9].L9 == "True")
                {
                    sb.Append("<sffylzz>Y</sffylzz>" + Environment.NewLine);
                }
                else if (listA000000.DataSource[9].L9 == "False")
                {
                    sb.Append("<sffylzz>N</sffylzz>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<sffylzz></sffylzz>" + Environment.NewLine);
                }


                // The mapping here is inverted compared with the Y/N fields: "True" in row 6,
                // column L9 writes 0 and "False" writes 1.
                if (listA000000.DataSource[6].L9 == "True")//20151020-应为L9
                {
                    sb.Append("<czjwgljy>0</czjwgljy>" + Environment.NewLine);
                }
                else if (listA000000.DataSource[6].L9 == "False")
                {
                    sb.Append("<czjwgljy>1</czjwgljy>" + Environment.NewLine);

                }
                else
                {
                    sb.Append("<czjwgljy></czjwgljy>" + Environment.NewLine);

                }


                // Row 4 columns L8, L9 and L10 act as three options, tested in that order, and the
                // first one equal to "True" wins with codes 0, 1 and 2. For example, L8 "False"
                // and L9 "True" writes 1, and if all three hold "True" only 0 is written.
                if (listA000000.DataSource[4].L8 == "True")//20151020-应为L8
                {
                    sb.Append("<ssgs>0</ssgs>" + Environment.NewLine);
                }
                else if (listA000000.DataSource[4].L9 == "True")
                {
                    sb.Append("<ssgs>1</ssgs>" + Environment.NewLine);
                }
                else if (listA000000.DataSource[4].L10 == "True")
                {
                    sb.Append("<ssgs>2</ssgs>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<ssgs></ssgs>" + Environment.NewLine);
                }

                // This uses the same tri-state Y/N rule as sffylzz, but reads row 6, column L4.
                if (listA000000.DataSource[6].L4 == "True")//20151020-应为L4
                {
                    sb.Append("<zmcsgqtzyw>Y</zmcsgqtzyw>" + Environment.NewLine);

                }
                else if (listA000000.DataSource[6].L4 == "False")
                {
                    sb.Append("<zmcsgqtzyw>N</zmcsgqtzyw>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<zmcsgqtzyw></zmcsgqtzyw>" + Environment.NewLine);
                }

                // Rows 0 to 2 of A000000_200 use L3 as the yes box and L5 as the no box. L3 is
                // tested first, so if both are "True" the output is Y; if neither is, the element
                // is empty.
                if (A000000_200Grid.DataSource[0].L3 == "True")
                {
                    sb.Append("<fszcgqhztsxswclsx>Y</fszcgqhztsxswclsx>" + Environment.NewLine);
                }
                else if (A000000_200Grid.DataSource[0].L5 == "True")
                {
                    sb.Append("<fszcgqhztsxswclsx>N</fszcgqhztsxswclsx>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fszcgqhztsxswclsx></fszcgqhztsxswclsx>" + Environment.NewLine);
                }

                if (A000000_200Grid.DataSource[1].L3 == "True")
                {
                    sb.Append("<fsfhbxzctzdynssx>Y</fsfhbxzctzdynssx>" + Environment.NewLine);
                }
                else if (A000000_200Grid.DataSource[1].L5 == "True")
                {
                    sb.Append("<fsfhbxzctzdynssx>N</fsfhbxzctzdynssx>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fsfhbxzctzdynssx></fsfhbxzctzdynssx>" + Environment.NewLine);
                }

                if (A000000_200Grid.DataSource[2].L3 == "True")
                {
                    sb.Append("<fsjsrgdynssx>Y</fsjsrgdynssx>" + Environment.NewLine);
                }
                else if (A000000_200Grid.DataSource[2].L5 == "True")
                {
                    sb.Append("<fsjsrgdynssx>N</fsjsrgdynssx>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fsjsrgdynssx></fsjsrgdynssx>" + Environment.NewLine);
                }

                // Row 3 allows two choices together. L3 alone gives 0, L4 alone gives 1, and both
                // give "0|1". L5 is considered only when neither L3 nor L4 is "True", and then
                // gives 2; otherwise the element is empty.
                if (A000000_200Grid.DataSource[3].L3 == "True" && A000000_200Grid.DataSource[3].L4 != "True")
                {
                    sb.Append("<fsqyczsx>0</fsqyczsx>" + Environment.NewLine);
                }
                else if (A000000_200Grid.DataSource[3].L4 == "True" && A000000_200Grid.DataSource[3].L3 != "True")
                {
                    sb.Append("<fsqyczsx>1</fsqyczsx>" + Environment.NewLine);
                }
                else if (A000000_200Grid.DataSource[3].L4 == "True" && A000000_200Grid.DataSource[3].L3 == "True")
                {
                    sb.Append("<fsqyczsx>0|1</fsqyczsx>" + Environment.NewLine);
                }
                else if (A000000_200Grid.DataSource[3].L5 == "True")
                {
                    sb.Append("<fsqyczsx>2</fsqyczsx>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fsqyczsx></fsqyczsx>" + Environment.NewLine);
                }


                // The start and end dates come from row 0, columns L2 and L4 of A000000_204-1.
                // Convert.ToDateTime parses with the current culture, so non-empty text that is
                // not a date throws FormatException out of this method.
                if (!string.IsNullOrEmpty(A000000_204_1Grid.DataSource[0].L2))
                {
                    sb.Append("<czkssj>" + Convert.ToDateTime(A000000_204_1Grid.DataSource[0].L2).ToString("yyyy-MM-dd") + "</czkssj>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<czkssj></czkssj>" + Environment.NewLine);
                }


                if (!string.IsNullOrEmpty(A000000_204_1Grid.DataSource[0].L4))
                {
                    sb.Append("<czwcsj>" + Convert.ToDateTime(A000000_204_1Grid.DataSource[0].L4).ToString("yyyy-MM-dd") + "</czwcsj>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<czwcsj></czwcsj>" + Environment.NewLine);
                }

                // Columns L2 to L7 of row 0 in A000000_204-3 are independent checkboxes mapped to
                // the fixed codes 01 to 06. Several can be set at once, and each unchecked one
                // still produces its own empty element.
                if (A000000_204_3Grid.DataSource[0].L2 == "True")
                {
                    sb.Append("<flxsgb>01</flxsgb>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<flxsgb></flxsgb>" + Environment.NewLine);
                }

                if (A000000_204_3Grid.DataSource[0].L3 == "True")
                {
                    sb.Append("<zwcz>02</zwcz>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<zwcz></zwcz>" + Environment.NewLine);
                }

                if (A000000_204_3Grid.DataSource[0].L4 == "True")
                {
                    sb.Append("<gqsg>03</gqsg>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<gqsg></gqsg>" + Environment.NewLine);
                }

                if (A000000_204_3Grid.DataSource[0].L5 == "True")
                {
                    sb.Append("<zcsg>04</zcsg>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<zcsg></zcsg>" + Environment.NewLine);
                }

                if (A000000_204_3Grid.DataSource[0].L6 == "True")
                {
                    sb.Append("<hb>05</hb>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<hb></hb>" + Environment.NewLine);
                }


                if (A000000_204_3Grid.DataSource[0].L7 == "True")
                {
                    sb.Append("<fenl>06</fenl>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fenl></fenl>" + Environment.NewLine);
                }



                // A000000_204-4 continues the numbering with codes 07 to 19, each cell addressed
                // by row and column. Not every pair is read: L3 and L5 use rows 0 and 1 only,
                // while L4, L6 and L7 use rows 0 to 2.
                if (A000000_204_4Grid.DataSource[0].L3 == "True")
                {
                    sb.Append("<zwcz_zwr>07</zwcz_zwr>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<zwcz_zwr></zwcz_zwr>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[1].L3 == "True")
                {
                    sb.Append("<zwcz_zqr>08</zwcz_zqr>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<zwcz_zqr></zwcz_zqr>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[0].L4 == "True")
                {
                    sb.Append("<gqsg_sgf>09</gqsg_sgf>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<gqsg_sgf></gqsg_sgf>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[1].L4 == "True")
                {
                    sb.Append("<gqsg_zrf>10</gqsg_zrf>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<gqsg_zrf></gqsg_zrf>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[2].L4 == "True")
                {
                    sb.Append("<gqsg_bsgqy>11</gqsg_bsgqy>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<gqsg_bsgqy></gqsg_bsgqy>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[0].L5 == "True")
                {
                    sb.Append("<zcsg_sgf>12</zcsg_sgf>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<zcsg_sgf></zcsg_sgf>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[1].L5 == "True")
                {
                    sb.Append("<zcsg_zrf>13</zcsg_zrf>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<zcsg_zrf></zcsg_zrf>" + Environment.NewLine);
                }


                if (A000000_204_4Grid.DataSource[0].L6 == "True")
                {
                    sb.Append("<hb_hbqy>14</hb_hbqy>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<hb_hbqy></hb_hbqy>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[1].L6 == "True")
                {
                    sb.Append("<hb_bhbqy>15</hb_bhbqy>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<hb_bhbqy></hb_bhbqy>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[2].L6 == "True")
                {
                    sb.Append("<hb_bhbqygd>16</hb_bhbqygd>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<hb_bhbqygd></hb_bhbqygd>" + Environment.NewLine);
                }


                if (A000000_204_4Grid.DataSource[0].L7 == "True")
                {
                    sb.Append("<fenl_flqy>17</fenl_flqy>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fenl_flqy></fenl_flqy>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[1].L7 == "True")
                {
                    sb.Append("<fenl_bflqy>18</fenl_bflqy>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fenl_bflqy></fenl_bflqy>" + Environment.NewLine);
                }

                if (A000000_204_4Grid.DataSource[2].L7 == "True")
                {
                    sb.Append("<fenl_bflqygd>19</fenl_bflqygd>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<fenl_bflqygd></fenl_bflqygd>" + Environment.NewLine);
                }




                // These two values are the Gettbbd results captured at the start, or empty strings
                // if Gettbbd did not return at least two entries.
                sb.Append("<qysdsndsbtbb>" + zrrbs + "</qysdsndsbtbb>" + Environment.NewLine);
                // The elements from here through slrq are always written empty.
                sb.Append("<dljbr></dljbr>" + Environment.NewLine);
                sb.Append("<dljbrzyzjhm></dljbrzyzjhm>" + Environment.NewLine);
                sb.Append("<dlsbrq></dlsbrq>" + Environment.NewLine);
                sb.Append("<slrxm></slrxm>" + Environment.NewLine);
                sb.Append("<slswjgDm></slswjgDm>" + Environment.NewLine);
                sb.Append("<slrq></slrq>" + Environment.NewLine);
                sb.Append("<tbbdqk>" + tbbdqk + "</tbbdqk>" + Environment.NewLine);
                // Row 10 of A000000_300 supplies L5 as the amount and L4 as the ratio, both
                // unconverted. This requires that grid to have at least 11 rows, or indexing
                // throws ArgumentOutOfRangeException.
                sb.Append("<qygdhjqyxtzsyje>" + grid4Data.DataSource[10].L5 + "</qygdhjqyxtzsyje>" + Environment.NewLine);
                sb.Append("<qygdhjtzbl>" + grid4Data.DataSource[10].L4 + "</qygdhjtzbl>" + Environment.NewLine);


                // The percentage in row 3, column L4 is converted by StrToDoubleTableValue and
                // scaled by 0.01 into a fraction. For example, if the conversion returns 25, the
                // value written is 0.25.
                if (!string.IsNullOrEmpty(listA000000.DataSource[3].L4))
                {
                    sb.Append("<jdyjbl>" + ((StrToDoubleTableValue(listA000000.DataSource[3].L4) * 0.01).ToString()) + "</jdyjbl>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<jdyjbl></jdyjbl>" + Environment.NewLine);
                }


                sb.Append("</qyjcxxbForm>" + Environment.NewLine);
                sb.Append("<qyzygdjfhqkGrid>" + Environment.NewLine);
                // An empty A000000_300 grid still produces one empty qyzygdjfhqkGridlbVo record,
                // so the grid element always contains at least one child.
                if (grid4Data.DataSource.Count > 0)
                {
                    for (int i = 0; i < grid4Data.DataSource.Count; i++)
                    {
                        // Rows whose L1 equals this fixed label are excluded from the shareholder
                        // records. Row 10's ratio and amount are reported through the two form
                        // fields above instead.
                        if (grid4Data.DataSource[i].L1 != "其余股东合计")
                        {
                            // A row is written when StrToNULLValue returns false for at least one
                            // of L1 to L6. Rows where it returns true for all six cells are
                            // dropped.
                            if (!StrToNULLValue(grid4Data.DataSource[i].L1)
                                || !StrToNULLValue(grid4Data.DataSource[i].L2)
                                || !StrToNULLValue(grid4Data.DataSource[i].L3)
                                || !StrToNULLValue(grid4Data.DataSource[i].L4)
                                || !StrToNULLValue(grid4Data.DataSource[i].L5)
                                || !StrToNULLValue(grid4Data.DataSource[i].L6))
                            {
                                sb.Append("<qyzygdjfhqkGridlbVo>" + Environment.NewLine);
                                // The shareholder name is escaped in the same way as nsrmc,
                                // because it is free text entered into the grid.
                                sb.Append("<gdmc>" + System.Security.SecurityElement.Escape(grid4Data.DataSource[i].L1) + "</gdmc>" + Environment.NewLine);
                                // The document type is taken from L2Key, the key of the chosen
                                // option, not from the displayed L2 text. The "— —" placeholder in
                                // L2Key, or in L3 for the number, becomes an empty element.
                                if (grid4Data.DataSource[i].L2Key == "— —")
                                {
                                    sb.Append("<sfzjzlDm></sfzjzlDm>" + Environment.NewLine);
                                }
                                else
                                {
                                    sb.Append("<sfzjzlDm>" + grid4Data.DataSource[i].L2Key + "</sfzjzlDm>" + Environment.NewLine);
                                }
                                if (grid4Data.DataSource[i].L3 == "— —")
                                {
                                    sb.Append("<zjhm></zjhm>" + Environment.NewLine);
                                }
                                else
                                {
                                    sb.Append("<zjhm>" + grid4Data.DataSource[i].L3 + "</zjhm>" + Environment.NewLine);
                                }
                                // The ratio in L4 and the amount in L5 are copied as entered,
                                // without the 0.01 scaling applied to jdyjbl.
                                sb.Append("<tzbl>" + grid4Data.DataSource[i].L4 + "</tzbl>" + Environment.NewLine);
                                sb.Append("<dnjyrfpdgxhldqyxtzsyje>" + grid4Data.DataSource[i].L5 + "</dnjyrfpdgxhldqyxtzsyje>" + Environment.NewLine);
                                // L6 holds the displayed country value, and
                                // CellMouseDoubleClickClass.DictionaryCountryFindKeyByValue
                                // converts it to the key written as gjdqDm.
                                sb.Append("<gjdqDm>" + CellMouseDoubleClickClass.DictionaryCountryFindKeyByValue(grid4Data.DataSource[i].L6) + "</gjdqDm>" + Environment.NewLine);
                                sb.Append("</qyzygdjfhqkGridlbVo>" + Environment.NewLine);
                            }
                        }
                    }
                }
                else
                {
                    sb.Append("<qyzygdjfhqkGridlbVo>" + Environment.NewLine);
                    sb.Append("</qyzygdjfhqkGridlbVo>" + Environment.NewLine);
                }
                sb.Append("</qyzygdjfhqkGrid>" + Environment.NewLine);
                // The root is closed here, and the same StringBuilder passed in is returned so the
                // caller can keep appending to it.
                sb.Append("</A000000>" + Environment.NewLine);
                return sb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
