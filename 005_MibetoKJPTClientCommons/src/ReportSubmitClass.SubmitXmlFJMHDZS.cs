/*
 * Builds the XML request text for a non-resident enterprise income tax return under assessed
 * collection, quarterly or annual, as one part of the static partial ReportSubmitClass. The single
 * method reads six grids from the report dictionary by fixed key. It takes cells at fixed row and
 * column positions and writes them between constant header and footer blocks, together with fields
 * of App.SelectedQYXX and the server date. Grid b4 supplies a repeating list of rows. The other
 * grids supply single values, checkbox choices turned into codes, and "code|name" selections cut
 * down to the code. Most amounts are rendered through Common.GetApplyRowForCommon, and every comma
 * is removed from the finished string before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 所有申报数据提交文本类，后续申报全部使用此文本，这样比较好改
    /// </summary>
    public static partial class ReportSubmitClass
    {
        #region 非居民企业（核定征收）企业所得税年度纳税申报及季度申报表
        /// <summary>
        /// pzzldm is not read here. Every dictionary key looked up below must be present, or the
        /// indexer throws KeyNotFoundException, which the catch block rethrows. StartTime and
        /// EndTime give the period dates and also decide the annual flag.
        /// </summary>
        private static string GetSubmitXML_FJMHDZSJDHND(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Elements are written one Append at a time, each followed by Environment.NewLine.
                // Element order in the output is set only by the order of these calls, so moving
                // an Append moves its element.
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sb.Append("<taxML xsi:type=\"HXZGSB01664Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01664_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // The sbxxGrid, jmxxGrid and yjxxGrid blocks are constant: each holds two list
                // items with an empty uuid element and takes no input data.
                sb.Append("<sbxxGrid>" + Environment.NewLine);
                sb.Append("<sbxxGridlb>" + Environment.NewLine);
                sb.Append("<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                sb.Append("</sbxxGridlb>" + Environment.NewLine);
                sb.Append("<sbxxGridlb>" + Environment.NewLine);
                sb.Append("<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                sb.Append("</sbxxGridlb>" + Environment.NewLine);
                sb.Append("</sbxxGrid>" + Environment.NewLine);
                sb.Append("<jmxxGrid>" + Environment.NewLine);
                sb.Append("<jmxxGridlb>" + Environment.NewLine);
                sb.Append("<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                sb.Append("</jmxxGridlb>" + Environment.NewLine);
                sb.Append("<jmxxGridlb>" + Environment.NewLine);
                sb.Append("<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                sb.Append("</jmxxGridlb>" + Environment.NewLine);
                sb.Append("</jmxxGrid>" + Environment.NewLine);
                sb.Append("<yjxxGrid>" + Environment.NewLine);
                sb.Append("<yjxxGridlb>" + Environment.NewLine);
                sb.Append("<yjskuuid></yjskuuid>" + Environment.NewLine);
                sb.Append("</yjxxGridlb>" + Environment.NewLine);
                sb.Append("<yjxxGridlb>" + Environment.NewLine);
                sb.Append("<yjskuuid></yjskuuid>" + Environment.NewLine);
                sb.Append("</yjxxGridlb>" + Environment.NewLine);
                sb.Append("</yjxxGrid>" + Environment.NewLine);
                // This body element stays open until after the form block near the end; everything
                // written in between is the return itself.
                sb.Append("<sbFjmqyhdzsqysdsndsbSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);

                // The server date is fetched once and reused for sbrq1, dlsbrq and slrq, so all
                // three dates in the request agree even if building the text straddles midnight.
                DateTime dltjDate = Common.GetServerDataTime();

                // zb supplies the relief region, b1 the industry type, b2 the project name and
                // number, b3 the treaty choices, b4 the repeating rows and b5 the amounts by row
                // index.
                ReportDataGrid<SB_MBBEntity> zb = dicReports["主表"];
                ReportDataGrid<SB_MBBEntity> b1 = dicReports["非居民企业（核定征收）所得税季度和年度纳税申报表1"];
                ReportDataGrid<SB_MBBEntity> b2 = dicReports["非居民企业（核定征收）所得税季度和年度纳税申报表2"];
                ReportDataGrid<SB_MBBEntity> b3 = dicReports["非居民企业（核定征收）所得税季度和年度纳税申报表3"];
                ReportDataGrid<SB_MBBEntity> b4 = dicReports["非居民企业（核定征收）所得税季度和年度纳税申报表4"];
                ReportDataGrid<SB_MBBEntity> b5 = dicReports["非居民企业（核定征收）所得税季度和年度纳税申报表5"];

                sb.Append("<fjmqysdsndnssbbjsSbb2015>" + Environment.NewLine);
                // sbheadVO holds the taxpayer id and name from App.SelectedQYXX, the period bounds
                // and the filing date.
                sb.Append("<sbheadVO>" + Environment.NewLine);
                // Text values are XML-escaped before concatenation, so a name containing "&" or "<"
                // still produces a well-formed document.
                sb.Append("	<nsrsbh>" + SecurityElement.Escape(App.SelectedQYXX.QYSH) + "</nsrsbh>" + Environment.NewLine);
                sb.Append("	<nsrmc>" + SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Period bounds are written with the yyyy-MM-dd pattern, the same pattern used for
                // every date in this request.
                sb.Append("	<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("	<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sb.Append("	<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                sb.Append("<sbrq1>" + dltjDate.ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                sb.Append("</sbheadVO>" + Environment.NewLine);

                sb.Append("<fjmqysdsjdnssbbsyyhdzsqy2015Grid>" + Environment.NewLine);
                // Each b4 row whose state is not Delete becomes one list item, so rows marked for
                // deletion stay in DataSource but are left out of the request.
                foreach (SB_MBBEntity entity in b4.DataSource)
                {
                    if (entity.BES != BaseEntity.BaseEntityState.Delete)
                    {
                        sb.Append("<fjmqysdsjdnssbbsyyhdzsqy2015Gridlb>" + Environment.NewLine);
                        sb.Append("<xmmc>" + SecurityElement.Escape(entity.L1) + "</xmmc>" + Environment.NewLine);
                        // L2, L3 and L4 are passed with their element names to
                        // Common.GetApplyRowForCommon, and its returned text is appended as is; L1
                        // and L5 are written directly after escaping.
                        sb.Append(Common.GetApplyRowForCommon(entity.L2, "asrzehdsre", true, true));
                        sb.Append(Common.GetApplyRowForCommon(entity.L3, "asrzehdhdlrl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(entity.L4, "asrzehdynssde", true, true));
                        sb.Append("<htzh>" + SecurityElement.Escape(entity.L5) + "</htzh>" + Environment.NewLine);
                        // The remaining child elements of each item are always written empty.
                        sb.Append("<sfxxbgbuuid></sfxxbgbuuid>" + Environment.NewLine);
                        sb.Append("<htbh></htbh>" + Environment.NewLine);
                        sb.Append("<ssjmxzhzDm></ssjmxzhzDm>" + Environment.NewLine);
                        sb.Append("<yxqq></yxqq>" + Environment.NewLine);
                        sb.Append("<yxqz></yxqz>" + Environment.NewLine);
                        sb.Append("<ssxdDm></ssxdDm>" + Environment.NewLine);
                        sb.Append("</fjmqysdsjdnssbbsyyhdzsqy2015Gridlb>" + Environment.NewLine);
                    }
                }
                //如果为空，生成一个空行
                if (b4.DataSource.Count() == 0)
                {
                    // When b4 has no rows at all, one item with empty elements is written so the
                    // grid still holds a list item. This placeholder carries fewer child elements
                    // than a data row.
                    sb.Append("<fjmqysdsjdnssbbsyyhdzsqy2015Gridlb>" + Environment.NewLine);
                    sb.Append("<xmmc></xmmc>" + Environment.NewLine);
                    sb.Append("<asrzehdsre></asrzehdsre>" + Environment.NewLine);
                    sb.Append("<asrzehdhdlrl></asrzehdhdlrl>" + Environment.NewLine);
                    sb.Append("<asrzehdynssde></asrzehdynssde>" + Environment.NewLine);
                    sb.Append("</fjmqysdsjdnssbbsyyhdzsqy2015Gridlb>" + Environment.NewLine);
                }
                sb.Append("</fjmqysdsjdnssbbsyyhdzsqy2015Grid>" + Environment.NewLine);
                sb.Append("<fjmqysdsjdnssbbsyyhdzsqyFrom>" + Environment.NewLine);

                //判断年度申报标记
                string ndsbbj = "0";
                // Only the month numbers are compared. A January to December period gives 12 - 1 =
                // 11 and marks the return annual ("1"); a January to March period gives 3 - 1 = 2
                // and stays quarterly ("0").
                if (EndTime.Month - StartTime.Month == 11)
                {
                    ndsbbj = "1";
                }
                // The spaces after closing tags here and below are whitespace between elements and
                // carry no value.
                sb.Append("<yjdndsbbj>" + ndsbbj + "</yjdndsbbj>                        " + Environment.NewLine);

                //行业核定类型
                string hyhlx = b1.DataSource[0].L2 == "True" ? "0" : b1.DataSource[0].L3 == "True" ? "1" : b1.DataSource[0].L4 == "True" ? "2" :
                            b1.DataSource[0].L5 == "True" ? "3" : b1.DataSource[0].L6 == "True" ? "4" : "";
                // hyhlx comes from row 0 of b1. The first of columns L2 to L6 holding the exact
                // text "True" yields "0" to "4" in that order, so L2 wins if several are set; with
                // none set the element is empty.
                sb.Append("<hyhlx>" + hyhlx + "</hyhlx>  " + Environment.NewLine);

                //项目名称
                sb.Append("<xmmc>" + SecurityElement.Escape(b2.DataSource[0].L2) + "</xmmc>                                   " + Environment.NewLine);

                //项目编号
                sb.Append("<xmbh>" + SecurityElement.Escape(b2.DataSource[0].L4) + "</xmbh>                                   " + Environment.NewLine);

                //是否享受协定优惠
                string sfxsxddy = b3.DataSource[0].L2 == "True" ? "1" : b3.DataSource[0].L8 == "True" ? "2" :
                                "";
                // sfxsxddy is "1" when b3 row 0 column L2 is "True", otherwise "2" when L8 is,
                // otherwise empty. The checks need the exact string "True".
                sb.Append("<sfxsxddy>" + sfxsxddy + "</sfxsxddy>                           " + Environment.NewLine);

                //是否享受协定优惠依据
                string sfxsxddyjz = b3.DataSource[0].L5 == "True" ? "1" : b3.DataSource[0].L6 == "True" ? "2" : b3.DataSource[0].L7 == "True" ? "3" : "";
                // The value comes from b3 row 0 columns L5, L6 and L7 in that priority, giving
                // "1", "2" or "3", or empty when none is "True". The element written is
                // sfxsxddykz, whatever the local variable is called.
                sb.Append("<sfxsxddykz>" + sfxsxddyjz + "</sfxsxddykz>                       " + Environment.NewLine);

                //税收协定代码
                string sssdDm = null; //可以为null
                // b3 must have at least two rows, since the treaty code is read from row 1.
                if (!string.IsNullOrEmpty(b3.DataSource[1].L4))
                {
                    // The selection text is taken in a "code|name" shape and only the part before
                    // the first "|" is kept, e.g. "AB|Name" gives "AB". Text without "|" makes
                    // IndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
                    sssdDm = b3.DataSource[1].L4.Substring(0, b3.DataSource[1].L4.IndexOf("|"));
                }
                // A null code concatenates as an empty string, giving an empty element. The b5
                // amounts that follow are read from column L4 of rows 1 through 35, one row per
                // element in order. b5 therefore needs at least 36 rows, and row 0 is never read;
                // reordering the grid rows changes which amount lands in which element.
                sb.Append("<ssxdDm>" + sssdDm + "</ssxdDm>  " + Environment.NewLine);

                //收入总额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[1].L4, "asrzehdsrze", true, true));

                //应纳所得税额／应税所得额合计
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[2].L4, "asrzehdynssdehj", true, true));

                //间接负担- 承担的各项成本费用总额(16～20行之和)
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[3].L4, "ajfzchsjfzcze", true, true));

                //其中：工资薪金
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[4].L4, "ajfzchsgzxj", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的销售费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[5].L4, "ajfzchsjj", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的管理费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[6].L4, "ajfzchsjt", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的财务费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[7].L4, "ajfzchsflf", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的购进商品费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[8].L4, "ajfzchswpcgf", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的折旧折耗费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[9].L4, "ajfzchszxf", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的无形资产摊销费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[10].L4, "ajfzchstxf", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的差旅费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[11].L4, "ajfzchsclf", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的坏账损失等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[12].L4, "ajfzchsfz", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的研究开发费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[13].L4, "ajfzchssbzlf", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的职工福利费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[14].L4, "ajfzchsjtf", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的租赁费用等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[15].L4, "ajfzchsywzdf", true, true));

                //境外机构或场所分配列支(扣除)的境内机构或场所真实发生的各项费用（如禁止扣除项目）等费用金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[16].L4, "ajfzchsqtfy", true, true));

                //核算方式_ 收入总额（2-17列）对应的收入额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[17].L4, "ajfzchshsdsre", true, true));

                //核算方式_ 合理的利润额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[18].L4, "ajfzchshdlrl", true, true));

                //核算方式_ 应纳所得税额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[19].L4, "ajfzchsynssde", true, true));

                //核算方式_ 成本费用总额-24～31行之和
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[20].L4, "acbfyhdcbfyze", true, true));

                //核算方式_ 收入总额（2+24）对应的应纳税所得额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[21].L4, "acbfyhdhsdsre", true, true));

                //核算方式_ 合理的利润额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[22].L4, "acbfyhdhdlrl", true, true));

                //核算方式_ 应纳所得税额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[23].L4, "acbfyhdynssde", true, true));


                //核定利润率
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[24].L4, "sl1", true, true));

                //应纳税所得额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[25].L4, "ynqysdse", true, true));

                //减免所得税额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[26].L4, "gjysjmsdse", true, true));

                //已预缴(退)所得税额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[27].L4, "yyjqysdse", true, true));

                //本期应补(退)所得税额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[28].L4, "ybtqysdse", true, true));

                //免税收入
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[29].L4, "mssr", true, true));

                //不征税收入
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[30].L4, "gzlxsr", true, true));

                //从境外机构管理的投资性资产的收入
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[31].L4, "cjmqyqdygjgcsdgxhl", true, true));

                //房产出租所得缴纳的相关城镇土地使用税
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[32].L4, "fhtjdfylzzdsr", true, true));

                //清洁发展机制减交二氧化碳奖励所得
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[33].L4, "qddfzfzqlxsdsr", true, true));

                //其他减免税优惠项目1
                string qtjmxmmcjjmxzdm1 = null;//可为null
                // Rows 34 and 35 of b5 each carry a selected relief item in L3 and its amount in
                // L4. The item is cut to its code by the same rule as the treaty code, and an
                // empty L3 leaves the element empty.
                if (!string.IsNullOrEmpty(b5.DataSource[34].L3))
                {
                    qtjmxmmcjjmxzdm1 = b5.DataSource[34].L3.Substring(0, b5.DataSource[34].L3.IndexOf("|")); ;
                }
                sb.Append("<qtjmxmmcjjmxzdm1>" + qtjmxmmcjjmxzdm1 + "</qtjmxmmcjjmxzdm1>           " + Environment.NewLine);

                //其他减免税优惠项目1金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[34].L4, "qtjmxmljje1", true, true));

                //其他减免税优惠项目2
                string qtjmxmmcjjmxzdm2 = null; //可为null
                if (!string.IsNullOrEmpty(b5.DataSource[35].L3))
                {
                    qtjmxmmcjjmxzdm2 = b5.DataSource[35].L3.Substring(0, b5.DataSource[35].L3.IndexOf("|")); ;
                }
                sb.Append("<qtjmxmmcjjmxzdm2>" + qtjmxmmcjjmxzdm2 + "</qtjmxmmcjjmxzdm2>           " + Environment.NewLine);

                //其他减免税优惠项目2金额
                sb.Append(Common.GetApplyRowForCommon(b5.DataSource[35].L4, "qtjmxmljje2", true, true));

                //税务机关名称
                sb.Append("<swjgmc></swjgmc>                               " + Environment.NewLine);

                //经办人
                sb.Append("<jbr></jbr>                                      " + Environment.NewLine);

                //经办人执业证件号码
                sb.Append("<jbrzyzjhm></jbrzyzjhm>                         " + Environment.NewLine);

                //受理人
                sb.Append("<slr></slr>                                     " + Environment.NewLine);


                //电子申报日期
                sb.Append("<dlsbrq>" + dltjDate.ToString("yyyy-MM-dd") + "</dlsbrq>                         " + Environment.NewLine);

                //受理日期
                sb.Append("<slrq>" + dltjDate.ToString("yyyy-MM-dd") + "</slrq>                             " + Environment.NewLine);


                //减免地区
                string jmgdqszDm = null;//可为null
                // The relief region comes from zb row 0 column L4 under the same code-before-"|"
                // rule.
                if (!string.IsNullOrEmpty(zb.DataSource[0].L4))
                {
                    jmgdqszDm = zb.DataSource[0].L4.Substring(0, zb.DataSource[0].L4.IndexOf("|"));
                }
                sb.Append("<jmgdqszDm>" + jmgdqszDm + "</jmgdqszDm>                      " + Environment.NewLine);

                // These closing tags unwind the nesting opened above in reverse order: the form,
                // the 2015 return, then the body element.
                sb.Append("</fjmqysdsjdnssbbsyyhdzsqyFrom>" + Environment.NewLine);
                sb.Append("</fjmqysdsndnssbbjsSbb2015>" + Environment.NewLine);
                sb.Append("</sbFjmqyhdzsqysdsndsbSbbdxxVO>" + Environment.NewLine);
                // The trailing block carries registration, industry, region and tax office values
                // from App.SelectedQYXX, so an enterprise must be selected before this method
                // runs.
                sb.Append("<sbSBbcTjqtxxVO>" + Environment.NewLine);
                sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sb.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                sb.Append("<qzdbz></qzdbz>" + Environment.NewLine);
                // scenceCs, sfyczb and the empty elements in this block are constants and take no
                // input.
                sb.Append("<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                //行业代码
                sb.Append("<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                sb.Append("<xzqhszDm>" + App.SelectedQYXX.BYZD_2 + "</xzqhszDm>" + Environment.NewLine);
                sb.Append("<jdxzDm></jdxzDm>" + Environment.NewLine);
                sb.Append("<zgswskfjDm>" + App.SelectedQYXX.SWJGBM + "</zgswskfjDm>" + Environment.NewLine);
                sb.Append("<sfyczb>S</sfyczb>" + Environment.NewLine);
                sb.Append("</sbSBbcTjqtxxVO>" + Environment.NewLine);
                sb.Append("</taxML>" + Environment.NewLine);

                // Every comma in the whole document is removed, not only those in amounts. A value
                // rendered as 1,234.50 becomes 1234.50, and a comma typed inside a name or project
                // text is dropped too.
                string strResult = sb.ToString().Replace(",", "");
                return strResult;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing key, a grid with too few rows or a selection
                // lacking "|", reaches the caller through this rethrow, and no partial XML is
                // returned.
                throw ex;
            }
        }
        #endregion
    }
}
