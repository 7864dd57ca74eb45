/*
 * Assembles, for the annual related-party dealings form, the XML request that is submitted as one
 * string. The single method here reads several sources: the selected enterprise in
 * App.SelectedQYXX, its period entry in App.EnterpriseReportStatusList, some labels, radio buttons
 * and check boxes, and many report grids. It appends elements in a fixed sequence: head, fm, fb1
 * to fb7, then fb9 when the linked option is checked, and finally the tjfsxx trailer. Several
 * sections take element names from a row's position in a grid rather than from the row itself, so
 * the grids must hold their rows in form order before the call. The method's own statements only
 * read this state, and the caller receives the finished text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using DataTable = System.Data.DataTable;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
namespace Mibeto.KJPT.Client.SDSNB.UserControls 
{
    public partial class UCYearConnectionTax : UserControl
    {
        #region 生成XML
        /// <summary>
        /// 生成XML
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML()
        {
            // Builds the annual related-party dealings report as one XML string, in the fixed
            // element order the submission expects. Values are joined in as plain text, so
            // whatever a field or grid cell holds ends up in the document unchanged, apart from
            // the comma removal at the end and the XML escaping of the company, legal
            // representative, related-party and free item names. Any exception, such as a
            // missing report-status entry or a date that will not parse, reaches the caller and
            // no partial XML is returned.
            try
            {
                // CZDWTZQK is set to "N" here and nothing in this method changes it; it is written
                // out only as czdwtz in the trailer.
                string CZDWTZQK = "N";
                // CZDWZFKX becomes "Y" only when LinkedRadioButton.IsChecked is exactly true;
                // false and null both leave "N". The flag decides whether the fb9 section is
                // written at all and also the value of czdwzfkx in the trailer, so the two always
                // agree.
                string CZDWZFKX = "N";
                if (LinkedRadioButton.IsChecked == true)
                {
                    CZDWZFKX = "Y";
                }
                // Every element is appended as a text line ending in Environment.NewLine. The
                // builder holds the whole document until the single ToString call at the end.
                StringBuilder stbProjectXML = new StringBuilder();
                // The declaration names GB2312, but the builder only holds .NET text. Whatever
                // code turns this string into bytes has to use that same encoding, or a parser
                // that trusts the declaration will misread non-ASCII characters such as the
                // Chinese cnName.
                stbProjectXML.Append("<?xml version=\"1.0\" encoding=\"GB2312\"?>" + System.Environment.NewLine);
                // The root's attribute list is spread over several concatenated literals that join
                // into one string. An edit must keep the pieces adjacent so no attribute name or
                // value is split by extra text. Every later element sits in the default namespace
                // declared here.
                stbProjectXML.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/20" +
                    "01/XMLSchema-instance\" cnName=\"企业年度关联业务往来报告表\" name=\"slSbbtjQysds2008NdGlywwlbgbRequest\" ver" +
                    "sion=\"SW5001-2007\" xsi:type=\"slSbbtjQysds2008NdGlywwlbgbRequest\">" + System.Environment.NewLine);

                // This wrapper holds head, body and bodyAffix. It is closed before tjfsxx, so the
                // trailer sits beside it directly under taxML.
                stbProjectXML.Append("<sbbQysds2008NdGlywwlbgb>" + System.Environment.NewLine);

                // head contains publicHead, filled from the enterprise record and the period
                // entry, and privateHead, whose elements are all written empty.
                stbProjectXML.Append("<head>" + System.Environment.NewLine);

                // In publicHead the tax number QYSH goes in as stored, while the name QYMC passes
                // through SecurityElement.Escape, which turns &, <, >, quote and apostrophe into
                // entities. The registration-type row's return value from
                // Common.GetApplyRowForCommon is appended directly between whole element lines.
                // tbrq is the server time in the eight-digit yyyyMMdd form.
                stbProjectXML.Append("<publicHead>" + System.Environment.NewLine);
                //纳税人识别号
                stbProjectXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                //登记注册类型代码
                stbProjectXML.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYBZZD_1, "djxh", false));
                //纳税人名称
                stbProjectXML.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                //填报日期
                stbProjectXML.Append("<tbrq>" + Common.GetServerDataTime().ToString("yyyyMMdd") + "</tbrq>" + System.Environment.NewLine);
                //所属期起
                stbProjectXML.Append("<sssq>" + System.Environment.NewLine);
                // The period start and end are each looked up by the same two keys, the enterprise
                // number and VoucherCode. Each stored value goes through Convert.ToDateTime and is
                // then formatted as yyyyMMdd, so only the date part reaches rqQ and rqZ and any
                // time of day is dropped.
                stbProjectXML.Append("<rqQ>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBSSQQ).ToString("yyyyMMdd") + "</rqQ>" + System.Environment.NewLine);
                //所属期止
                stbProjectXML.Append("<rqZ>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].SBSSQZ).ToString("yyyyMMdd") + "</rqZ>" + System.Environment.NewLine);
                stbProjectXML.Append("</sssq>" + System.Environment.NewLine);
                stbProjectXML.Append("</publicHead>" + System.Environment.NewLine);
                // Every element of privateHead is written as an empty open/close pair with no
                // value from the form, in the order shown.
                stbProjectXML.Append("<privateHead>" + System.Environment.NewLine);
                //法定代表人
                stbProjectXML.Append("<fddbr></fddbr>" + System.Environment.NewLine);
                //法定代表人签字日期
                stbProjectXML.Append("<fddbrQzrq></fddbrQzrq>" + System.Environment.NewLine);
                //经办人
                stbProjectXML.Append("<jbr></jbr>" + System.Environment.NewLine);
                //代理申报中介机构
                stbProjectXML.Append("<dlsbZjjg></dlsbZjjg>" + System.Environment.NewLine);
                //代理申报中介机构经办人
                stbProjectXML.Append("<dlsbZjjgJbr></dlsbZjjgJbr>" + System.Environment.NewLine);
                //代理申报中介机构经办人执业证件号码
                stbProjectXML.Append("<dlsbZjjgJbrZyzjhm></dlsbZjjgJbrZyzjhm>" + System.Environment.NewLine);
                //代理申报日期
                stbProjectXML.Append("<dlSbrq></dlSbrq>" + System.Environment.NewLine);
                //受理税务机关代码
                stbProjectXML.Append("<slSwjgDm></slSwjgDm>" + System.Environment.NewLine);
                //受理税务机关名称
                stbProjectXML.Append("<slSwjgMc></slSwjgMc>" + System.Environment.NewLine);
                //受理税务人员代码
                stbProjectXML.Append("<slSwjgSlrDm></slSwjgSlrDm>" + System.Environment.NewLine);
                //受理税务人员名称
                stbProjectXML.Append("<slSwjgSlrMc></slSwjgSlrMc>" + System.Environment.NewLine);
                //受理日期
                stbProjectXML.Append("<slrq></slrq>" + System.Environment.NewLine);
                stbProjectXML.Append("</privateHead>" + System.Environment.NewLine);
                stbProjectXML.Append("</head>" + System.Environment.NewLine);

                // body holds fm, then fb1 only when related parties exist, then fb2 to fb7 in
                // every case, and fb9 only when CZDWZFKX is "Y".
                stbProjectXML.Append("<body>" + System.Environment.NewLine);

                // fm repeats the name, tax number and legal representative from the enterprise
                // record, and only the name and QYFRDB pass through SecurityElement.Escape. For
                // ssnd, LabelTaxYear.Content must convert to a full DateTime, from which only the
                // four-digit year is kept. sbrq takes LabelFilingDate.Content as it stands, with
                // no reformatting.
                stbProjectXML.Append("<fm>" + System.Environment.NewLine);
                //实际年度
                stbProjectXML.Append("<ssnd>" + Convert.ToDateTime(LabelTaxYear.Content).ToString("yyyy") + "</ssnd>" + System.Environment.NewLine);
                //纳税人名称
                stbProjectXML.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                //纳税人识别号
                stbProjectXML.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                //法定代表人
                stbProjectXML.Append("<fddbr>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYFRDB) + "</fddbr>" + System.Environment.NewLine);
                //联系电话
                stbProjectXML.Append("<lxdh>" + App.SelectedQYXX.LXDH + "</lxdh>" + System.Environment.NewLine);
                //申报日期
                stbProjectXML.Append("<sbrq>" + LabelFilingDate.Content + "</sbrq>" + System.Environment.NewLine);
                // The tax office name SWJGMC and code SWJGBM are written as stored in the
                // enterprise record. The three elements after them are written empty.
                stbProjectXML.Append("<zgswjgMc>" + App.SelectedQYXX.SWJGMC + "</zgswjgMc>" + System.Environment.NewLine);
                stbProjectXML.Append("<zgswjgDm>" + App.SelectedQYXX.SWJGBM + "</zgswjgDm>" + System.Environment.NewLine);
                stbProjectXML.Append("<slswryDm></slswryDm>" + System.Environment.NewLine);
                stbProjectXML.Append("<swlxdh></swlxdh>" + System.Environment.NewLine);
                stbProjectXML.Append("<slrq></slrq>" + System.Environment.NewLine);
                stbProjectXML.Append("</fm>" + System.Environment.NewLine);

                //联合申报提交逻辑,存在本年度发生关联关系的关联方的情况下，提交第一张报表。否则不提交。
                if (ReportGrid001.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    // fb1 carries one fb1Mxxx per row whose BES is not Delete. When the grid is
                    // empty or every row is deleted, the whole fb1 element, tags included, is left
                    // out rather than written empty.
                    stbProjectXML.Append("<fb1>" + System.Environment.NewLine);
                    foreach (M_SB_NDGLYWWL001Entity Fb1Entity in ReportGrid001.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        if (Fb1Entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            // Inside each fb1Mxxx the order is: name, tax number, region pairs,
                            // address, legal representative, then one glgxlx per relation type.
                            // Only the party name GLFMC is escaped before it reaches
                            // GetApplyRowForCommon.
                            stbProjectXML.Append("<fb1Mxxx>" + System.Environment.NewLine);
                            //关联方名称
                            stbProjectXML.Append(Common.GetApplyRowForCommon(System.Security.SecurityElement.Escape(Fb1Entity.GLFMC), "glfmc", true));
                            //纳税人识别号
                            stbProjectXML.Append(Common.GetApplyRowForCommon(Fb1Entity.NSRSBH, "nsrsbh", true));
                            // Each dicXZGJDQ entry becomes a pair, the value as gjdqMc and the key
                            // as gjdqDm, written directly rather than through
                            // GetApplyRowForCommon. A party with two entries gets two pairs in a
                            // row, and an empty dictionary gets none. Here the name comes before
                            // the code, the reverse of the order used in fb3, fb4 and fb7.
                            foreach (KeyValuePair<string, string> kvp in Fb1Entity.dicXZGJDQ)
                            {
                                stbProjectXML.Append("<gjdqMc>" + kvp.Value + "</gjdqMc>" + System.Environment.NewLine);
                                stbProjectXML.Append("<gjdqDm>" + kvp.Key + "</gjdqDm>" + System.Environment.NewLine);
                            }
                            //地址
                            stbProjectXML.Append(Common.GetApplyRowForCommon(Fb1Entity.DZ, "dz", true));
                            //法定代表人
                            stbProjectXML.Append(Common.GetApplyRowForCommon(Fb1Entity.FDDBR, "fddbr", true));

                            // Each key in dicXZGLLX is written as the relation code. Its name is
                            // not taken from the dictionary value but looked up again through
                            // Common.GetGLLXValueA_G, so glgxlxMc depends on that lookup rather
                            // than on what the grid stored. An empty dictionary leaves the party
                            // with no glgxlx element.
                            foreach (KeyValuePair<string, string> gllx in Fb1Entity.dicXZGLLX)
                            {
                                stbProjectXML.Append("<glgxlx>" + System.Environment.NewLine);
                                stbProjectXML.Append(Common.GetApplyRowForCommon(gllx.Key, "glgxlxDm", true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.GetGLLXValueA_G(gllx.Key), "glgxlxMc", true));
                                stbProjectXML.Append("</glgxlx>" + System.Environment.NewLine);
                            }
                            stbProjectXML.Append("</fb1Mxxx>" + System.Environment.NewLine);
                        }
                    }
                    stbProjectXML.Append("</fb1>" + System.Environment.NewLine);
                }

                // fb2 is written whether or not any grid has rows. szxx with its three Y/N answers
                // comes first, and the trading rows follow directly under fb2 after it.
                stbProjectXML.Append("<fb2>" + System.Environment.NewLine);
                stbProjectXML.Append("<szxx>" + System.Environment.NewLine);

                #region 税政信息

                // Each answer is "N" unless its control is checked. The (bool) casts on IsChecked
                // need a value: a null, indeterminate state throws InvalidOperationException,
                // which leaves this method and ends the build.
                string YQZBTQZL = "N";
                if ((bool)RadioAdvanceProvisionYes.IsChecked)
                {
                    YQZBTQZL = "Y";
                }
                //本年度是否适用上年度文档豁免/简化保管保存义务
                stbProjectXML.Append("<bndSfzbtqzl>" + YQZBTQZL + "</bndSfzbtqzl>" + System.Environment.NewLine);
                string BNDMCZBTQZL = "N";
                if ((bool)CheckYearNotApplicable.IsChecked)
                {
                    BNDMCZBTQZL = "Y";
                }
                //本年度是否满足重大事项提前准备的情形
                stbProjectXML.Append("<bndMczbtqzl>" + BNDMCZBTQZL + "</bndMczbtqzl>" + System.Environment.NewLine);

                string ISQDCBFTXY = "N";
                if ((bool)RadioCostSharingYes.IsChecked)
                {
                    ISQDCBFTXY = "Y";
                }
                //本年度是否适用一般跨境业务特殊性导致无法获得完整同期资料的企业范围
                stbProjectXML.Append("<bndSfqdcbftxy>" + ISQDCBFTXY + "</bndSfqdcbftxy>" + System.Environment.NewLine);
                stbProjectXML.Append("</szxx>" + System.Environment.NewLine);

                #endregion

                #region cklist列表
                // These twelve names give the element for each fb2 detail row by position: row 0
                // is clspgr, row 1 is spclxs, and so on through qt at index 10. With a twelve-row
                // grid, rows 0 to 10 use these names and row 11, the last, takes the hj branch
                // below, so the hj entry here is not read in that case.
                List<string> TdsyqList = new List<string>();

                TdsyqList.Add("clspgr");
                TdsyqList.Add("spclxs");
                TdsyqList.Add("lwsr");
                TdsyqList.Add("lwzc");
                TdsyqList.Add("srwxzc");
                TdsyqList.Add("crwxzc");
                TdsyqList.Add("srgdzc");
                TdsyqList.Add("crgdzc");
                TdsyqList.Add("rzyjlxsr");
                TdsyqList.Add("rzyjlxzc");
                TdsyqList.Add("qt");
                TdsyqList.Add("hj");

                // idxFb2 grows only in the else branch, after a row is written, so it stays equal
                // to the number of ordinary rows already output.
                int idxFb2 = 0;

                // The loop walks every row of ReportGrid002Detail with no BES filter, so a deleted
                // row still takes a position and a name.
                foreach (M_SB_NDGLYWWL002MXEntity itemKEntity in ReportGrid002Detail.DataSource)
                {
                    // idxFb2 counts rows already written, so it reaches the last row's index on
                    // the last row, which is written as the hj total.
                    if (idxFb2 == ReportGrid002Detail.DataSource.Count - 1)
                    {
                        // The hj total reads its amounts through GetCellValue at fixed string
                        // coordinates, all with "11" as the second argument, rather than from the
                        // entity, so it outputs what the grid holds in those cells. It writes six
                        // elements and has no gljybl, jwgljybl1 or jngljybl1, unlike the ordinary
                        // rows.
                        stbProjectXML.Append("<hj>" + System.Environment.NewLine);
                        //经营总金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid002Detail.GetCellValue("2", "11", false), "jyzje", true));
                        //关联经营金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid002Detail.GetCellValue("3", "11", false), "gljyje", true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid002Detail.GetCellValue("5", "11", false), "jwgljyje", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid002Detail.GetCellValue("7", "11", false), "jwgljybl2", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid002Detail.GetCellValue("8", "11", false), "jngljyje", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid002Detail.GetCellValue("10", "11", false), "jngljybl2", true));
                        stbProjectXML.Append("</hj>" + System.Environment.NewLine);
                    }
                    else
                    {
                        // Each ordinary row writes nine amounts through the four-argument
                        // GetApplyRowForCommon with a trailing true, wrapped in the tag that
                        // TdsyqList gives at the current index. The closing tag below reads the
                        // same index before it is advanced, so the two tags match.
                        stbProjectXML.Append("<" + TdsyqList[idxFb2] + ">" + System.Environment.NewLine);
                        //经营总金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.JYZJE, "jyzje", true, true));
                        //关联经营金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.GLJYJE, "gljyje", true, true));
                        //关联经营比例合计
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.GLJYBL, "gljybl", true, true));
                        //境外关联经营金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.JWGLJYJE, "jwgljyje", true, true));
                        //境外关联经营比例合计
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.JWGLJYBL, "jwgljybl1", true, true));
                        // jwgljybl2 and jngljybl2 follow their -bl1 counterparts. They share their
                        // element names with the hj total, which outputs only the -bl2 pair.
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.JWGLJYBL2, "jwgljybl2", true, true));
                        //境内关联经营金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.JNGLJYJE, "jngljyje", true, true));
                        //境内关联经营比例合计
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.JNGLJYBL, "jngljybl1", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemKEntity.JNGLJYBL2, "jngljybl2", true, true));
                        stbProjectXML.Append("</" + TdsyqList[idxFb2] + ">" + System.Environment.NewLine);

                        idxFb2 += 1;
                    }
                }
                stbProjectXML.Append("</fb2>" + System.Environment.NewLine);
                #endregion

                // fb3 starts with zgx, whose clspgr and spclxs groups are filled from fixed cells
                // of ReportGrid003Detail1 rather than from entities. Moving rows or columns in
                // that grid changes what lands in these elements.
                stbProjectXML.Append("<fb3>" + System.Environment.NewLine);//开始
                stbProjectXML.Append("<zgx>" + System.Environment.NewLine);
                stbProjectXML.Append("<clspgr>" + System.Environment.NewLine);

                // All seven values in clspgr share the first coordinate "4" and step the second
                // from "0" to "6"; spclxs below does the same with "8". Each element name is
                // matched to one position, so these lines must stay in step with the grid layout.
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("4", "0", false), "grze", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("4", "1", false), "jkgr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("4", "2", false), "fgljk", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("4", "3", false), "gljk", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("4", "4", false), "gngr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("4", "5", false), "fglgr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("4", "6", false), "glgr", true));

                stbProjectXML.Append("</clspgr>" + System.Environment.NewLine);
                stbProjectXML.Append("<spclxs>" + System.Environment.NewLine);

                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("8", "0", false), "xsze", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("8", "1", false), "ckxs", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("8", "2", false), "fglck", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("8", "3", false), "glck", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("8", "4", false), "gnxs", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("8", "5", false), "fglxs", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail1.GetCellValue("8", "6", false), "glxs", true));

                stbProjectXML.Append("</spclxs>" + System.Environment.NewLine);

                stbProjectXML.Append("</zgx>" + System.Environment.NewLine);
                // ckmyxssr takes two pairs of cells from ReportGrid003Detail2, all with "0" as the
                // second coordinate. Cells "2" and "3" fill lljg, and "5" and "6" fill qtmyfs,
                // each pair written as glje then fglje.
                stbProjectXML.Append("<ckmyxssr>" + System.Environment.NewLine);

                stbProjectXML.Append("<lljg>" + System.Environment.NewLine);

                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail2.GetCellValue("2", "0", false), "glje", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail2.GetCellValue("3", "0", false), "fglje", true));

                stbProjectXML.Append("</lljg>" + System.Environment.NewLine);
                stbProjectXML.Append("<qtmyfs>" + System.Environment.NewLine);

                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail2.GetCellValue("5", "0", false), "glje", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(ReportGrid003Detail2.GetCellValue("6", "0", false), "fglje", true));

                stbProjectXML.Append("</qtmyfs>" + System.Environment.NewLine);

                stbProjectXML.Append("</ckmyxssr>" + System.Environment.NewLine);
                // jwxsdxjy holds every non-deleted ReportGrid003Detail3 row as jwglxx, then every
                // non-deleted ReportGrid003Detail4 row as jwfglxx. The two kinds are never
                // interleaved.
                stbProjectXML.Append("<jwxsdxjy>" + System.Environment.NewLine);

                if (ReportGrid003Detail3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL003MX3Entity itemEntity in ReportGrid003Detail3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<jwglxx>" + System.Environment.NewLine);

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JWGLFFMC, "jwglfmc", true));

                        // Region pairs here go through GetApplyRowForCommon with the code first as
                        // gjdqDm and the name second. Each dicXZGJDQ entry adds one pair.
                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }

                        // JYJE is the only amount in the entry and uses the four-argument call.
                        // The name, pricing key and note use the three-argument call.
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JYJE, "jyje", true, true));
                        // jwglxx entries carry djff from PriceFunctionKey. The jwfglxx entries
                        // written from the next grid have no djff.
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.PriceFunctionKey, "djff", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BZ, "beizhu", true));


                        stbProjectXML.Append("</jwglxx>" + System.Environment.NewLine);
                    }
                }
                // ReportGrid003Detail4 rows become jwfglxx with name, region pairs, amount and
                // note only.
                if (ReportGrid003Detail4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL003MX4Entity itemEntity in ReportGrid003Detail4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<jwfglxx>" + System.Environment.NewLine);
                        //境外关联方名称
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.FJWGLFFMC, "jwglfmc", true));

                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }

                        //交易金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JYJE, "jyje", true, true));
                        //备注
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BZ, "beizhu", true));

                        stbProjectXML.Append("</jwfglxx>" + System.Environment.NewLine);
                    }
                }


                stbProjectXML.Append("</jwxsdxjy>" + System.Environment.NewLine);
                // jwcgdxjy repeats the jwxsdxjy layout, taking jwglxx entries from
                // ReportGrid003Detail5 and jwfglxx entries from ReportGrid003Detail6, with deleted
                // rows left out.
                stbProjectXML.Append("<jwcgdxjy>" + System.Environment.NewLine);

                if (ReportGrid003Detail5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL003MX5Entity itemEntity in ReportGrid003Detail5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<jwglxx>" + System.Environment.NewLine);

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JWGLFFMC, "jwglfmc", true));

                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JYJE, "jyje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.PriceFunctionKey, "djff", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BZ, "beizhu", true));


                        stbProjectXML.Append("</jwglxx>" + System.Environment.NewLine);
                    }
                }
                if (ReportGrid003Detail6.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL003MX6Entity itemEntity in ReportGrid003Detail6.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<jwfglxx>" + System.Environment.NewLine);
                        //境外关联方名称
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.FJWGLFFMC, "jwglfmc", true));

                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }

                        //交易金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JYJE, "jyje", true, true));
                        //备注
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BZ, "beizhu", true));

                        stbProjectXML.Append("</jwfglxx>" + System.Environment.NewLine);
                    }
                }

                stbProjectXML.Append("</jwcgdxjy>" + System.Environment.NewLine);
                stbProjectXML.Append("</fb3>" + System.Environment.NewLine);
                // fb4 follows the fb3 pattern. Fixed cells fill zlwjy, then two blocks of
                // per-party entries follow: jwlwsrJydxjjy and jwlwzcJydxjjy.
                stbProjectXML.Append("<fb4>" + System.Environment.NewLine);

                stbProjectXML.Append("<zlwjy>" + System.Environment.NewLine);

                stbProjectXML.Append("<lwsrxx>" + System.Environment.NewLine);
                // lwsrxx reads LaborGridMx1 at first coordinate "4" with second coordinates "0" to
                // "6". lwzcxx below uses "8" in the same way, mirroring the coordinates the zgx
                // groups use in their own grid.
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("4", "0", false), "lwsr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("4", "1", false), "jwlwsr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("4", "2", false), "jwfglLwsr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("4", "3", false), "jwglLwsr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("4", "4", false), "jnlwsr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("4", "5", false), "jnfglLwsr", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("4", "6", false), "jnglLwsr", true));
                stbProjectXML.Append("</lwsrxx>" + System.Environment.NewLine);

                stbProjectXML.Append("<lwzcxx>" + System.Environment.NewLine);
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("8", "0", false), "lwzc", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("8", "1", false), "jwlwzc", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("8", "2", false), "jwfglLwzc", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("8", "3", false), "jwglLwzc", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("8", "4", false), "jnlwzc", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("8", "5", false), "jnfglLwzc", true));
                stbProjectXML.Append(Common.GetApplyRowForCommon(LaborGridMx1.GetCellValue("8", "6", false), "jnglLwzc", true));
                stbProjectXML.Append("</lwzcxx>" + System.Environment.NewLine);
                stbProjectXML.Append("</zlwjy>" + System.Environment.NewLine);

                // Rows from LaborGridMx2 become jwglxx and rows from LaborGridMx3 become jwfglxx.
                // Only non-deleted rows are written, and all Mx2 rows come before any Mx3 row.
                stbProjectXML.Append("<jwlwsrJydxjjy>" + System.Environment.NewLine);
                if (LaborGridMx2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL004MX2Entity itemEntity in LaborGridMx2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<jwglxx>" + System.Environment.NewLine);
                        //境外关联方名称
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JWGLFFMC, "jwglfmc", true));
                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }
                        //交易金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JYJE, "jyje", true, true));
                        //定价方法
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.PriceFunctionKey, "djff", true));
                        //备注
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BZ, "beizhu", true));
                        stbProjectXML.Append("</jwglxx>" + System.Environment.NewLine);
                    }
                }

                if (LaborGridMx3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL004MX3Entity itemEntity in LaborGridMx3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        // As in fb3, jwfglxx entries carry no djff element.
                        stbProjectXML.Append("<jwfglxx>" + System.Environment.NewLine);


                        //境外关联方名称
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.FJWGLFFMC, "jwglfmc", true));
                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }
                        //交易金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JYJE, "jyje", true, true));
                        //备注
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BZ, "beizhu", true));
                        stbProjectXML.Append("</jwfglxx>" + System.Environment.NewLine);
                    }
                }
                stbProjectXML.Append("</jwlwsrJydxjjy>" + System.Environment.NewLine);
                // The second block pairs LaborGridMx4, written as jwglxx with djff, with
                // LaborGridMx5, written as jwfglxx without it.
                stbProjectXML.Append("<jwlwzcJydxjjy>" + System.Environment.NewLine);
                if (LaborGridMx4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL004MX4Entity itemEntity in LaborGridMx4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<jwglxx>" + System.Environment.NewLine);
                        //境外关联方名称
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JWGLFFMC, "jwglfmc", true));
                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }
                        //交易金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JYJE, "jyje", true, true));
                        //定价方法
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.PriceFunctionKey, "djff", true));
                        //备注
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BZ, "beizhu", true));
                        stbProjectXML.Append("</jwglxx>" + System.Environment.NewLine);
                    }
                }
                // Deleted rows are left out, as in the other sections.
                if (LaborGridMx5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL004MX5Entity itemEntity in LaborGridMx5.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<jwfglxx>" + System.Environment.NewLine);

                        //境外关联方名称
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.FJWGLFFMC, "jwglfmc", true));
                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }
                        //交易金额
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JYJE, "jyje", true, true));
                        //备注
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BZ, "beizhu", true));
                        stbProjectXML.Append("</jwfglxx>" + System.Environment.NewLine);
                    }
                }
                stbProjectXML.Append("</jwlwzcJydxjjy>" + System.Environment.NewLine);

                stbProjectXML.Append("</fb4>" + System.Environment.NewLine);

                #region cklist列表
                // These nine names are used by position for the fb5 rows. Indexes 0 to 7 make one
                // block ending in hj, the block restarts once, and index 8, zj, is reached only
                // after the second hj.
                List<string> ckjList = new List<string>();
                ckjList.Add("tdsyq");
                ckjList.Add("zlq");
                ckjList.Add("fzljs");
                ckjList.Add("sbq");
                ckjList.Add("zzq");
                ckjList.Add("qt");
                ckjList.Add("qzqtxm");
                ckjList.Add("hj");
                ckjList.Add("zj");

                stbProjectXML.Append("<fb5>" + System.Environment.NewLine);

                // Only this count skips deleted rows. The loop below walks every row of
                // IntangibleAssetsGrid, and each row's position, deleted rows included, picks its
                // element name.
                if (IntangibleAssetsGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {

                    // _idxSYQ is the position inside the current block. _idxQZSYQ counts finished
                    // blocks: 0 while inside syq, 1 once suoyq has started.
                    int _idxSYQ = 0;
                    int _idxQZSYQ = 0;

                    stbProjectXML.Append("<syq>" + System.Environment.NewLine);

                    // Traced for 17 rows: rows 0 to 7 go into syq as tdsyq through hj, and row 7
                    // closes syq and opens suoyq. Rows 8 to 15 go into suoyq as tdsyq through hj,
                    // and row 15 closes suoyq. Row 16 is written as zj directly under fb5. The syq
                    // and suoyq tags only balance when the grid reaches both hj positions, and the
                    // nine names cover at most 17 rows.
                    foreach (M_SB_NDGLYWWL005Entity itemEntity in IntangibleAssetsGrid.DataSource)
                    {
                        stbProjectXML.Append("<" + ckjList[_idxSYQ] + ">" + System.Environment.NewLine);
                        // Only the qzqtxm row, index 6, adds xmmc, taken from QZ and escaped,
                        // before its sr and cr groups.
                        if (ckjList[_idxSYQ] == "qzqtxm")
                        {
                            stbProjectXML.Append("<xmmc>" + System.Security.SecurityElement.Escape(itemEntity.QZ) + "</xmmc>" + System.Environment.NewLine);
                        }

                        // Each row has an sr group and a cr group with the same five element
                        // names: the total first, then the jw and jn pairs.
                        stbProjectXML.Append("<sr>" + System.Environment.NewLine);
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRZJYJE, "jyzje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRJWGLJYJE, "jwGljyje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRJWFGLJYJE, "jwFgljyje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRJNGLJYJE, "jnGljyje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRJNFGLJYJE, "jnFgljyje", true, true));
                        stbProjectXML.Append("</sr>" + System.Environment.NewLine);

                        stbProjectXML.Append("<cr>" + System.Environment.NewLine);
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRZJYJE, "jyzje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRJWGLJYJE, "jwGljyje", true, true));
                        // The last three cr amounts use the three-argument call. Every sr amount
                        // and the first two cr amounts use the four-argument call with a trailing
                        // true.
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRJWFGLJYJE, "jwFgljyje", true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRJNGLJYJE, "jnGljyje", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRJNFGLJYJE, "jnFgljyje", true));
                        stbProjectXML.Append("</cr>" + System.Environment.NewLine);

                        // The closing tag reads the index before the block check below can reset
                        // it, so it always matches the opening tag.
                        stbProjectXML.Append("</" + ckjList[_idxSYQ] + ">" + System.Environment.NewLine);

                        // When the first block ends on hj, the index is set to -1 so that the
                        // += 1 below brings it back to 0, and the suoyq block starts again at the
                        // first name, as in fb6.
                        if (_idxSYQ == 7 && _idxQZSYQ == 0)
                        {
                            stbProjectXML.Append("</syq>" + System.Environment.NewLine);
                            stbProjectXML.Append("<suoyq>" + System.Environment.NewLine);

                            _idxSYQ = -1;
                            _idxQZSYQ += 1;
                        }
                        else if (_idxSYQ == 7 && _idxQZSYQ == 1)
                        {
                            stbProjectXML.Append("</suoyq>" + System.Environment.NewLine);
                        }
                        _idxSYQ += 1;
                    }
                }
                stbProjectXML.Append("</fb5>" + System.Environment.NewLine);


                // These eight names serve fb6. Indexes 0 to 6 make one block ending in hj at index
                // 6, and index 7, zj, follows the second block.
                List<string> ssfList = new List<string>();
                ssfList.Add("fwjzw");
                ssfList.Add("fjhclcjqtsb");
                ssfList.Add("yscjyhdxggj");
                ssfList.Add("fjhclcwysgj");
                ssfList.Add("dzsb");
                ssfList.Add("qt");
                ssfList.Add("hj");
                ssfList.Add("zj");

                stbProjectXML.Append("<fb6>" + System.Environment.NewLine);

                // As in fb5, the count ignores deleted rows but the loop uses every row by
                // position. Traced for 15 rows: rows 0 to 6 fill syq from fwjzw to hj, rows 7 to
                // 13 fill suoyq, and row 14 becomes zj. The boundary test below uses index 6
                // because hj sits at index 6 in this list.
                if (FixedAssetsGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    int _idxSYQ = 0;
                    int _idxQZSYQ = 0;

                    stbProjectXML.Append("<syq>" + System.Environment.NewLine);

                    foreach (M_SB_NDGLYWWL006Entity itemEntity in FixedAssetsGrid.DataSource)
                    {

                        stbProjectXML.Append("<" + ssfList[_idxSYQ] + ">" + System.Environment.NewLine);
                        if (ssfList[_idxSYQ] == "qzqtxm")
                        {
                            stbProjectXML.Append("<xmmc/>" + System.Environment.NewLine);
                        }


                        stbProjectXML.Append("<sr>" + System.Environment.NewLine);
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRZJYJE, "jyzje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRJWGLJYJE, "jwGljyje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRJWFGLJYJE, "jwFgljyje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRJNGLJYJE, "jnGljyje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.SRJNFGLJYJE, "jnFgljyje", true, true));
                        stbProjectXML.Append("</sr>" + System.Environment.NewLine);

                        stbProjectXML.Append("<cr>" + System.Environment.NewLine);
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRZJYJE, "jyzje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRJWGLJYJE, "jwGljyje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRJWFGLJYJE, "jwFgljyje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRJNGLJYJE, "jnGljyje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CRJNFGLJYJE, "jnFgljyje", true, true));
                        stbProjectXML.Append("</cr>" + System.Environment.NewLine);

                        stbProjectXML.Append("</" + ssfList[_idxSYQ] + ">" + System.Environment.NewLine);

                        // This is the same block switch as in fb5, triggered at index 6 here. The
                        // -1 becomes 0 after the += 1 that follows.
                        if (_idxSYQ == 6 && _idxQZSYQ == 0)
                        {
                            stbProjectXML.Append("</syq>" + System.Environment.NewLine);
                            stbProjectXML.Append("<suoyq>" + System.Environment.NewLine);

                            _idxSYQ = -1;
                            _idxQZSYQ += 1;
                        }
                        else if (_idxSYQ == 6 && _idxQZSYQ == 1)
                        {
                            stbProjectXML.Append("</suoyq>" + System.Environment.NewLine);
                        }
                        _idxSYQ += 1;
                    }
                }

                stbProjectXML.Append("</fb6>" + System.Environment.NewLine);
                #endregion

                // fb7 opens with tzbl: the text of EnterpriseAdjustmentRatioBox passed through
                // Common.ChangeCellqTONumericForCommon and written directly, without
                // GetApplyRowForCommon.
                stbProjectXML.Append("<fb7>" + System.Environment.NewLine);//开始
                stbProjectXML.Append("<tzbl>" + Common.ChangeCellqTONumericForCommon(EnterpriseAdjustmentRatioBox.Text) + "</tzbl>" + System.Environment.NewLine);

                // jwglf holds one dqrz per non-deleted ReportGrid007Detail1 row, followed by the
                // positional summary rows of ReportGrid007Detail2.
                stbProjectXML.Append("<jwglf>" + System.Environment.NewLine);
                #region 境外关联方融资交易概况
                if (ReportGrid007Detail1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL007MX1Entity itemEntity in ReportGrid007Detail1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<dqrz>" + System.Environment.NewLine);//开始

                        // In these dqrz entries, the amounts, rate and guarantee values go to
                        // GetApplyRowForCommon as the entity holds them. The jnglf entries below
                        // first pass the same fields through Common.DataConvert.
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JWGLFMC, "glfmc", true));

                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }

                        // The currency follows the region pairs, code as bzDm then name as bzMc,
                        // from CurrencyKey and CurrencyValue.
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CurrencyKey, "bzDm", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CurrencyValue, "bzMc", true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.RRJE, "rrje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.RCJE, "rcje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.LL, "lv", true, true));

                        // rzqzsj wraps RZQZSJ_Q and RZQZSJ_Z as rqQ and rqZ through the
                        // three-argument call. There is no date conversion here, unlike the head's
                        // rqQ and rqZ.
                        stbProjectXML.Append("<rzqzsj>" + System.Environment.NewLine);//开始
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.RZQZSJ_Q, "rqQ", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.RZQZSJ_Z, "rqZ", true));
                        stbProjectXML.Append("</rzqzsj>" + System.Environment.NewLine);//结束

                        // The two interest amounts and the two guarantee figures use the
                        // four-argument call. The guarantor name DBFMC between them uses the
                        // three-argument call.
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.YJLXZC, "yjlxzc", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.YJLXSR, "yjlxsr", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.DBFMC, "dbfmc", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.DBF, "dbf", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.DBFL, "dbfv", true, true));

                        stbProjectXML.Append("</dqrz>" + System.Environment.NewLine);//结束
                    }
                }



                // The summary grid is read by position across all its rows, deleted ones included.
                // Row 0 becomes qtrrhj with rrje, yjlxzc and dbf; row 1 becomes qtrchj with rcje,
                // yjlxsr and dbf; row 2 becomes hj with all five. Any later row matches no case
                // and writes nothing.
                if (ReportGrid007Detail2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    int _idxM = 0;
                    foreach (M_SB_NDGLYWWL007MX2Entity itemEntity in ReportGrid007Detail2.DataSource)
                    {
                        switch (_idxM)
                        {
                            case 0:
                                stbProjectXML.Append("<qtrrhj>" + System.Environment.NewLine);//开始
                                // Every summary amount passes through Common.DataConvert before
                                // GetApplyRowForCommon, unlike the dqrz entries of jwglf.
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RRJE), "rrje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXZC), "yjlxzc", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBF), "dbf", true, true));
                                stbProjectXML.Append("</qtrrhj>" + System.Environment.NewLine);
                                break;
                            case 1:
                                stbProjectXML.Append("<qtrchj>" + System.Environment.NewLine);//开始
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RCJE), "rcje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXSR), "yjlxsr", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBF), "dbf", true, true));
                                stbProjectXML.Append("</qtrchj>" + System.Environment.NewLine);
                                break;
                            case 2:
                                stbProjectXML.Append("<hj>" + System.Environment.NewLine);//开始
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RRJE), "rrje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RCJE), "rcje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXZC), "yjlxzc", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXSR), "yjlxsr", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBF), "dbf", true, true));
                                stbProjectXML.Append("</hj>" + System.Environment.NewLine);
                                break;
                        }
                        _idxM += 1;
                    }
                }
                #endregion
                stbProjectXML.Append("</jwglf>" + System.Environment.NewLine);

                // jnglf mirrors jwglf, using ReportGrid007Detail3 for dqrz entries and
                // ReportGrid007Detail4 for the positional summaries.
                stbProjectXML.Append("<jnglf>" + System.Environment.NewLine);

                #region 境内关联方融资交易概况
                if (ReportGrid007Detail3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    foreach (M_SB_NDGLYWWL007MX3Entity itemEntity in ReportGrid007Detail3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<dqrz>" + System.Environment.NewLine);//开始

                        // JWGLFMC is written as glfmc here as well. Regions, currency and period
                        // are laid out as in jwglf.
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.JWGLFMC, "glfmc", true));

                        foreach (KeyValuePair<string, string> kvp in itemEntity.dicXZGJDQ)
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Key, "gjdqDm", true));
                            stbProjectXML.Append(Common.GetApplyRowForCommon(kvp.Value, "gjdqMc", true));
                        }

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CurrencyKey, "bzDm", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.CurrencyValue, "bzMc", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RRJE), "rrje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RCJE), "rcje", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.LL), "lv", true, true));

                        stbProjectXML.Append("<rzqzsj>" + System.Environment.NewLine);//开始
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.RZQZSJ_Q, "rqQ", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.RZQZSJ_Z, "rqZ", true));
                        stbProjectXML.Append("</rzqzsj>" + System.Environment.NewLine);//结束

                        stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXZC), "yjlxzc", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXSR), "yjlxsr", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.DBFMC, "dbfmc", true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBF), "dbf", true, true));
                        stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBFL), "dbfv", true, true));
                        stbProjectXML.Append("</dqrz>" + System.Environment.NewLine);//结束
                    }
                }

                // This is the same three-case switch as for ReportGrid007Detail2. Rows 0, 1 and 2
                // of ReportGrid007Detail4 give qtrrhj, qtrchj and hj.
                if (ReportGrid007Detail4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {
                    int _idxJ = 0;

                    foreach (M_SB_NDGLYWWL007MX4Entity itemEntity in ReportGrid007Detail4.DataSource)
                    {
                        switch (_idxJ)
                        {
                            case 0:
                                stbProjectXML.Append("<qtrrhj>" + System.Environment.NewLine);//开始
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RRJE), "rrje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXZC), "yjlxzc", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBF), "dbf", true, true));
                                stbProjectXML.Append("</qtrrhj>" + System.Environment.NewLine);
                                break;
                            case 1:
                                stbProjectXML.Append("<qtrchj>" + System.Environment.NewLine);//开始
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RCJE), "rcje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXSR), "yjlxsr", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBF), "dbf", true, true));
                                stbProjectXML.Append("</qtrchj>" + System.Environment.NewLine);
                                break;
                            case 2:
                                stbProjectXML.Append("<hj>" + System.Environment.NewLine);//开始
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RRJE), "rrje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RCJE), "rcje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXZC), "yjlxzc", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXSR), "yjlxsr", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBF), "dbf", true, true));
                                stbProjectXML.Append("</hj>" + System.Environment.NewLine);
                                break;
                        }
                        _idxJ += 1;
                    }


                }
                #endregion
                stbProjectXML.Append("</jnglf>" + System.Environment.NewLine);

                // zj is always written, but its content comes from a second pass over
                // ReportGrid007Detail4 in which only position 3, the fourth row, matches. That row
                // is written inside zj as qtrrhj with all five amounts. A grid of three rows or
                // fewer leaves zj empty.
                stbProjectXML.Append("<zj>" + System.Environment.NewLine);//开始

                if (ReportGrid007Detail4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                {


                    int _idxZJ = 0;

                    foreach (M_SB_NDGLYWWL007MX4Entity itemEntity in ReportGrid007Detail4.DataSource)
                    {
                        switch (_idxZJ)
                        {
                            case 3:
                                stbProjectXML.Append("<qtrrhj>" + System.Environment.NewLine);//开始
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RRJE), "rrje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.RCJE), "rcje", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXZC), "yjlxzc", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.YJLXSR), "yjlxsr", true, true));
                                stbProjectXML.Append(Common.GetApplyRowForCommon(Common.DataConvert(itemEntity.DBF), "dbf", true, true));
                                stbProjectXML.Append("</qtrrhj>" + System.Environment.NewLine);
                                break;
                        }
                        _idxZJ += 1;
                    }
                }

                stbProjectXML.Append("</zj>" + System.Environment.NewLine);//结束
                stbProjectXML.Append("</fb7>" + System.Environment.NewLine);//结束

                // fb9 appears only when the linked radio button was checked, and the trailer's
                // czdwzfkx reports the same choice.
                if (CZDWZFKX == "Y")
                {
                    // There are 21 names. Indexes 0 to 18 name the fixed rows of ReportGrid009 by
                    // position, index 19 (qzQtxm) names every extra item from ReportGrid009Qz, and
                    // index 20 (hj) names the totals.
                    List<string> ckbFB9GXKey = new List<string>();
                    ckbFB9GXKey.Add("gxhl");
                    ckbFB9GXKey.Add("lx");
                    ckbFB9GXKey.Add("zj");
                    ckbFB9GXKey.Add("txqsyf");
                    ckbFB9GXKey.Add("txqsyfSbf");
                    ckbFB9GXKey.Add("txqsyfJssyf");
                    ckbFB9GXKey.Add("cczrzc");
                    ckbFB9GXKey.Add("yj");
                    ckbFB9GXKey.Add("sjf");
                    ckbFB9GXKey.Add("zxf");
                    ckbFB9GXKey.Add("pxf");
                    ckbFB9GXKey.Add("glfwf");
                    ckbFB9GXKey.Add("cbgck");
                    ckbFB9GXKey.Add("jzazk");
                    ckbFB9GXKey.Add("wtyck");
                    ckbFB9GXKey.Add("rzjcf");
                    ckbFB9GXKey.Add("sctzf");
                    ckbFB9GXKey.Add("shfwf");
                    ckbFB9GXKey.Add("qt");
                    ckbFB9GXKey.Add("qzQtxm");
                    ckbFB9GXKey.Add("hj");

                    stbProjectXML.Append("<fb9>" + System.Environment.NewLine);

                    int _idx = 0;
                    // Unlike fb5 and fb6, this loop skips deleted rows, so positions count only
                    // the rows still present.
                    foreach (M_SB_NDGLYWWL009Entity itemEntity in ReportGrid009.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete))
                    {
                        stbProjectXML.Append("<" + ckbFB9GXKey[_idx] + ">" + System.Environment.NewLine);

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BNDXJWZFKXJE, "bndxjwZfkxje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.XJWGLQYZFKXJE, "xjwglqyZfkxje", true, true));

                        stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.YKJQYSDSJE, "yjkqysdsje", true, true));

                        // The item text is compared exactly with "17.其他". A matching row gets an
                        // empty sfxsssxdyh; every other row gets Y or N from its SFXSSSXDYH flag.
                        if (itemEntity.XM == "17.其他")
                        {
                            stbProjectXML.Append(Common.GetApplyRowForCommon("", "sfxsssxdyh", true));
                        }
                        else
                        {
                            if (itemEntity.SFXSSSXDYH)
                            {
                                stbProjectXML.Append(Common.GetApplyRowForCommon("Y", "sfxsssxdyh", true));
                            }
                            else
                            {
                                stbProjectXML.Append(Common.GetApplyRowForCommon("N", "sfxsssxdyh", true));
                            }
                        }


                        stbProjectXML.Append("</" + ckbFB9GXKey[_idx] + ">" + System.Environment.NewLine);
                        _idx += 1;
                    }
                    // The extra items and totals follow only when exactly 19 rows were written,
                    // which leaves _idx at 19 for qzQtxm. With any other count, fb9 closes right
                    // after the fixed rows.
                    if (_idx == 19)
                    {
                        // _idx is not advanced inside this loop, so every ReportGrid009Qz row,
                        // with no BES filter, is written as qzQtxm. Each has xmmc from XM and its
                        // three amounts and Y/N flag wrapped in fb9Blxx. An empty grid writes no
                        // qzQtxm at all.
                        foreach (M_SB_NDGLYWWL009QZEntity itemEntity in ReportGrid009Qz.DataSource)
                        {
                            stbProjectXML.Append("<" + ckbFB9GXKey[_idx] + ">" + System.Environment.NewLine);

                            stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.XM, "xmmc", true));

                            stbProjectXML.Append("<fb9Blxx>" + System.Environment.NewLine);

                            stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BNDXJWZFKXJE, "bndxjwZfkxje", true, true));

                            stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.XJWGLQYZFKXJE, "xjwglqyZfkxje", true, true));

                            stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.YKJQYSDSJE, "yjkqysdsje", true, true));

                            if (itemEntity.SFXSSSXDYH)
                            {
                                stbProjectXML.Append(Common.GetApplyRowForCommon("Y", "sfxsssxdyh", true));
                            }
                            else
                            {
                                stbProjectXML.Append(Common.GetApplyRowForCommon("N", "sfxsssxdyh", true));
                            }

                            stbProjectXML.Append("</fb9Blxx>" + System.Environment.NewLine);
                            stbProjectXML.Append("</" + ckbFB9GXKey[_idx] + ">" + System.Environment.NewLine);
                        }

                        // Moving to index 20 makes every ReportGrid009Total row an hj element with
                        // three amounts and no sfxsssxdyh.
                        _idx += 1;

                        foreach (M_SB_NDGLYWWL009HJEntity itemEntity in ReportGrid009Total.DataSource)
                        {
                            stbProjectXML.Append("<" + ckbFB9GXKey[_idx] + ">" + System.Environment.NewLine);

                            stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.BNDXJWZFKXJE, "bndxjwZfkxje", true, true));

                            stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.XJWGLQYZFKXJE, "xjwglqyZfkxje", true, true));

                            stbProjectXML.Append(Common.GetApplyRowForCommon(itemEntity.YKJQYSDSJE, "yjkqysdsje", true, true));

                            stbProjectXML.Append("</" + ckbFB9GXKey[_idx] + ">" + System.Environment.NewLine);
                        }
                    }


                    stbProjectXML.Append("</fb9>" + System.Environment.NewLine);
                }

                stbProjectXML.Append("</body>" + System.Environment.NewLine);

                // bodyAffix always holds the literal text Text, placed after body and before the
                // report wrapper closes.
                stbProjectXML.Append("<bodyAffix>Text</bodyAffix>" + System.Environment.NewLine);
                stbProjectXML.Append("</sbbQysds2008NdGlywwlbgb>" + System.Environment.NewLine);
                // tjfsxx comes after the report wrapper, directly under taxML. It holds the
                // sbbHeadAffix codes followed by the flags.
                stbProjectXML.Append("<tjfsxx>" + System.Environment.NewLine);
                stbProjectXML.Append("<sbbHeadAffix>" + System.Environment.NewLine);
                // sbfsDm, zsxmDm, pzzlDm and lsbBz are constants in this method and do not depend
                // on anything on the form.
                stbProjectXML.Append("<sbfsDm>32</sbfsDm>" + System.Environment.NewLine);
                stbProjectXML.Append("<zsxmDm>04</zsxmDm>" + System.Environment.NewLine);
                stbProjectXML.Append("<pzzlDm>307</pzzlDm>" + System.Environment.NewLine);
                stbProjectXML.Append("<lsbBz>N</lsbBz>" + System.Environment.NewLine);
                //申报日期
                stbProjectXML.Append("<sbrq>" + Common.GetServerDataTime().ToString("yyyyMMdd").PadRight(14, '0') + "</sbrq>" + System.Environment.NewLine);
                stbProjectXML.Append("</sbbHeadAffix>" + System.Environment.NewLine);
                // czglgx is always Y. czdwtz carries CZDWTZQK, fixed at N above, and czdwzfkx
                // carries the radio-button flag.
                stbProjectXML.Append("<czglgx>Y</czglgx>" + System.Environment.NewLine);
                stbProjectXML.Append("<czdwtz>" + CZDWTZQK + "</czdwtz>" + System.Environment.NewLine);
                stbProjectXML.Append("<czdwzfkx>" + CZDWZFKX + "</czdwzfkx>" + System.Environment.NewLine);
                stbProjectXML.Append("<ndsbpzxh></ndsbpzxh>" + System.Environment.NewLine);
                stbProjectXML.Append("<ndsbpzzl></ndsbpzzl>" + System.Environment.NewLine);
                stbProjectXML.Append("</tjfsxx>" + System.Environment.NewLine);
                stbProjectXML.Append("</taxML>" + System.Environment.NewLine);

                // Removing every comma from the finished text strips thousands separators from
                // amounts, so 1,234,567.89 becomes 1234567.89. It also removes commas from names,
                // addresses, notes and any other text in the document.
                string SubmitXML = stbProjectXML.ToString().Replace(",", "");

                return SubmitXML;
            }
            catch (Exception ex)
            {
                // Any exception goes to the caller. throw ex restarts the stack trace at this
                // line, so a trace points to this method rather than to the append that failed.
                throw ex;
            }
        }

        #endregion




    }
}
