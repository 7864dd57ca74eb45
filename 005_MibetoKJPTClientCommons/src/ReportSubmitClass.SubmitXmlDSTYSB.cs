/*
 * Builds, as a single string, the XML request for an additional-tax declaration from three report
 * grids held in a dictionary keyed by report name, the selected company record in
 * App.SelectedQYXX, and a declaration period. Text is appended in document order: a fixed header
 * of placeholder grids, then a taxpayer form filled from the company record and the first two
 * reports. Next comes one row element per non-deleted row of the third report, with rate and
 * relief fields chosen by its collection item key, followed by an acceptance form and a trailing
 * block of company identifiers. Nothing is parsed or validated as XML, and every comma is stripped
 * before the string is returned.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Windows;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Mibeto.KJPT.Exceptions;
using System.Linq;
using System.Text;
using GoodAccountingInterface;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 申报类的全局函数
    /// </summary>
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// dicReports must contain the keys for the combined report, the education-surcharge report
        /// and the local-education report. Each is read at fixed row and column positions below, so
        /// a missing key or a grid with too few rows ends in an exception that the catch block
        /// rethrows.
        /// </summary>
        private static string GetSubmitXML_DSTYSB_new(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                #region 获得XML头部

                // The document is assembled by appending text in output order, so any new element
                // must be inserted at the exact point where it belongs in the nesting.
                StringBuilder stbXML = new StringBuilder();
                stbXML.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // Root element with fixed namespace and schema-location attributes; bbh, xmlbh and
                // xmlmc carry the literal text String rather than values.
                stbXML.Append(@"<taxML xsi:type=""HXZGSB01285Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01285_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                // The sbxxGrid, jmxxGrid and yjxxGrid blocks here are fixed placeholders, each
                // with two entries whose uuid element is left empty.
                stbXML.Append(@"	<sbxxGrid>" + Environment.NewLine);
                stbXML.Append(@"		<sbxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"			<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                stbXML.Append(@"		</sbxxGridlb>" + Environment.NewLine);

                stbXML.Append(@"		<sbxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"			<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                stbXML.Append(@"		</sbxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"	</sbxxGrid>" + Environment.NewLine);

                stbXML.Append(@"	<jmxxGrid>" + Environment.NewLine);
                stbXML.Append(@"		<jmxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"			<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                stbXML.Append(@"		</jmxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"		<jmxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"			<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                stbXML.Append(@"		</jmxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"	</jmxxGrid>" + Environment.NewLine);
                stbXML.Append(@"	<yjxxGrid>" + Environment.NewLine);
                stbXML.Append(@"		<yjxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"			<yjskuuid></yjskuuid>" + Environment.NewLine);
                stbXML.Append(@"		</yjxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"		<yjxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"			<yjskuuid></yjskuuid>" + Environment.NewLine);
                stbXML.Append(@"		</yjxxGridlb>" + Environment.NewLine);
                stbXML.Append(@"	</yjxxGrid>" + Environment.NewLine);

                // Opens the wrapper that is closed only after the whole additional-tax body, near
                // the end of the method.
                stbXML.Append(@"	<fjsSbbdxxVO bbh=""String"" xmlbh=""String"" xmlmc=""String"">" + Environment.NewLine);
                stbXML.Append(@"		<fjssbb>" + Environment.NewLine);
                #endregion

                #region 获得附加税XML体
                //从dicReports里边判断是否有相应的报表
                ReportDataGrid<SB_MBBEntity> dsc_cjs = null;
                // Each lookup leaves its variable null when the key is absent; the later reads of
                // DataSource do not check for that.
                if (dicReports.ContainsKey("城建税、教育附加、地方教育附加"))
                {
                    dsc_cjs = dicReports["城建税、教育附加、地方教育附加"];
                }
                ReportDataGrid<SB_MBBEntity> dsc_jyfj = null;
                if (dicReports.ContainsKey("教育附加"))
                {
                    dsc_jyfj = dicReports["教育附加"];
                }

                // Taxpayer form: declaration item code 11, the date returned by
                // Common.GetServerDataTime, the tax number and name, and the period bounds, with
                // all dates written as yyyy-MM-dd.
                stbXML.Append("<fjsnsrxxForm>" + Environment.NewLine);
                stbXML.Append("	<sbsxDm1>" + "11" + "</sbsxDm1>" + Environment.NewLine);//申报事项代码
                stbXML.Append("	<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);//申报日期 
                // Company tax number and name are XML-escaped before they are appended.
                stbXML.Append("	<nsrsbh>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYSH) + "</nsrsbh>" + Environment.NewLine);			//税务登记证
                stbXML.Append("	<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);		        //企业名称
                stbXML.Append("	<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);//缴税起日
                stbXML.Append("	<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);	//缴税止日
                // Registration kind comes from column L9 of the first row of the combined report:
                // text containing 单位 gives 1, otherwise text containing 个人 gives 2. If neither
                // matches, djlx stays null and string concatenation writes an empty element.
                string djlx = null;
                if (dsc_cjs.DataSource[0].L9.Contains("单位"))
                {
                    djlx = "1";
                }
                else if (dsc_cjs.DataSource[0].L9.Contains("个人"))
                {
                    djlx = "2";
                }
                stbXML.Append("	<djlx>" + djlx + "</djlx>" + Environment.NewLine);                              //类型
                // These company fields are written as they are, without the escaping applied to
                // the tax number and name.
                stbXML.Append("	<djzclxDm>" + App.SelectedQYXX.DJLXBM + "</djzclxDm>" + Environment.NewLine);//登记注册类型代码
                stbXML.Append("	<sfzjlx>" + App.SelectedQYXX.BYZD_2 + "</sfzjlx>" + Environment.NewLine);//身份证件类型
                stbXML.Append("	<zjhm>" + App.SelectedQYXX.BYZD_3 + "</zjhm>" + Environment.NewLine);   //证件号码
                stbXML.Append("	<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);   //行业
                // Contact details are taken from column L7 of the third row (index 2) of the
                // combined report.
                stbXML.Append("	<lxfs>" + dsc_cjs.DataSource[2].L7 + "</lxfs>" + Environment.NewLine); //联系方式
                string bqsfsyxgmyhzc = null;
                // The comparison is exact and case-sensitive, so only the string True yields Y;
                // False, true, null or an empty cell all yield N. The same flag is repeated in
                // every row element below.
                if (dsc_jyfj.DataSource[0].L2 == "True")
                {
                    bqsfsyxgmyhzc = "Y";
                }
                else
                {
                    bqsfsyxgmyhzc = "N";
                }
                stbXML.Append("	<bqsfsyxgmyhzc>" + bqsfsyxgmyhzc + "</bqsfsyxgmyhzc>" + Environment.NewLine);//本期是否适用小微企业优惠政策
                stbXML.Append("</fjsnsrxxForm>" + Environment.NewLine);

                ReportDataGrid<SB_MBBEntity> dsc_dfjy = null;
                if (dicReports.ContainsKey("地方教育附加"))
                {
                    dsc_dfjy = dicReports["地方教育附加"];
                }

                //附加税各种申报的主表
                stbXML.Append("<sbxxGrid>" + Environment.NewLine);
                // Writes one row element per row of the local-education report and skips rows
                // whose state is DELETED. ewbhxh still uses the loop index, so with rows 0, 1 and
                // 2 where row 1 is deleted, the sequence written is 0 and 2.
                for (int i = 0; i < dsc_dfjy.DataSource.Count(); i++)
                {
                    if (dsc_dfjy.DataSource[i].BES != BaseEntity.BaseEntityState.DELETED)
                    {
                        stbXML.Append("	<sbxxGridlbVO>" + Environment.NewLine);
                        stbXML.Append("		<ewbhxh>" + (i) + "</ewbhxh>" + Environment.NewLine);//序号   
                        stbXML.Append("		<zsxmDm>" + dsc_dfjy.DataSource[i].L1Key + "</zsxmDm>" + Environment.NewLine);//征收项目代码
                        stbXML.Append("		<zspmDm>" + dsc_dfjy.DataSource[i].L2Key + "</zspmDm>" + Environment.NewLine);//征收品目代码
                        // Cell values are fetched with GetCellValue, passing the column number as
                        // a string and the loop index as the row; columns 2 to 8 fill the base
                        // amounts, total, rate and payable amount.
                        stbXML.Append("		<ybzzs>" + dsc_dfjy.GetCellValue("2", (i).ToString()) + "</ybzzs>" + Environment.NewLine);
                        stbXML.Append("		<zzsmdse>" + dsc_dfjy.GetCellValue("3", (i).ToString()) + "</zzsmdse>" + Environment.NewLine);
                        stbXML.Append("		<xfs>" + dsc_dfjy.GetCellValue("4", (i).ToString()) + "</xfs>" + Environment.NewLine);
                        stbXML.Append("		<yys>" + dsc_dfjy.GetCellValue("5", (i).ToString()) + "</yys>" + Environment.NewLine);
                        stbXML.Append("		<hj>" + dsc_dfjy.GetCellValue("6", (i).ToString()) + "</hj>" + Environment.NewLine);
                        stbXML.Append("		<sl1>" + dsc_dfjy.GetCellValue("7", (i).ToString()) + "</sl1>" + Environment.NewLine);
                        stbXML.Append("		<bqynsfe>" + dsc_dfjy.GetCellValue("8", (i).ToString()) + "</bqynsfe>" + Environment.NewLine);
                        stbXML.Append("		<ssjmxzDm></ssjmxzDm>" + Environment.NewLine);
                        // A relief code is written only when L9Key is not null, empty or a single
                        // space. It is the text before the first |, so A|B gives A, while a key
                        // without | makes Substring throw.
                        if (dsc_dfjy.DataSource[i].L9Key != null && dsc_dfjy.DataSource[i].L9Key != "" && dsc_dfjy.DataSource[i].L9Key != " ")
                        {
                            stbXML.Append("		<jmxzDm>" + dsc_dfjy.DataSource[i].L9Key.Substring(0, dsc_dfjy.DataSource[i].L9Key.IndexOf("|")) + "</jmxzDm>" + Environment.NewLine);
                        }
                        else
                        {
                            stbXML.Append("		<jmxzDm></jmxzDm>" + Environment.NewLine);
                        }
                        // Columns 10, 12 and 13 supply the relief amount, prepaid amount and
                        // amount to pay or refund; column 11 is read later for phjmse.
                        stbXML.Append("		<jme>" + dsc_dfjy.GetCellValue("10", (i).ToString()) + "</jme>" + Environment.NewLine);
                        stbXML.Append("		<bqyjse>" + dsc_dfjy.GetCellValue("12", (i).ToString()) + "</bqyjse>" + Environment.NewLine);
                        stbXML.Append("		<bqybtse>" + dsc_dfjy.GetCellValue("13", (i).ToString()) + "</bqybtse>" + Environment.NewLine);//本期应补（退）税额
                        stbXML.Append("		<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                        stbXML.Append("		<lsbbz>N</lsbbz>" + Environment.NewLine);
                        stbXML.Append("		<ysbse></ysbse>" + Environment.NewLine);
                        stbXML.Append("		<yjse1></yjse1>" + Environment.NewLine);
                        //小规模减免税明细
                        string phjzbl = null;//减征比例
                        string phjmDm = "";
                        string phjmswsx = "";
                        // The collection item key picks which row of the education-surcharge
                        // report holds the reduction rate and which fixed pair of codes is
                        // written: 10109 uses row 0, 30203 row 1 and 30216 row 2. Any other key
                        // leaves the rate null and both codes empty, so those elements are written
                        // empty.
                        if (dsc_dfjy.DataSource[i].L1Key.Equals("10109"))
                        {
                            if (dsc_jyfj.DataSource[0].L5 != null && dsc_jyfj.DataSource[0].L5 != "")
                            {
                                phjzbl = (Convert.ToDouble(dsc_jyfj.DataSource[0].L5) * 100).ToString();
                            }
                            phjmDm = "0007049901";
                            phjmswsx = "SXA031900988";
                        }
                        else if (dsc_dfjy.DataSource[i].L1Key.Equals("30203"))
                        {
                            if (dsc_jyfj.DataSource[1].L5 != null && dsc_jyfj.DataSource[1].L5 != "")
                            {
                                phjzbl = (Convert.ToDouble(dsc_jyfj.DataSource[1].L5) * 100).ToString();
                            }
                            phjmDm = "0061049901";
                            phjmswsx = "SXA031900993";
                        }
                        else if (dsc_dfjy.DataSource[i].L1Key.Equals("30216"))
                        {
                            if (dsc_jyfj.DataSource[2].L5 != null && dsc_jyfj.DataSource[2].L5 != "")
                            {
                                phjzbl = (Convert.ToDouble(dsc_jyfj.DataSource[2].L5) * 100).ToString();
                            }
                            phjmDm = "0099049901";
                            phjmswsx = "SXA031900994";
                        }
                        // These five elements are written with trailing spaces after their closing
                        // tags and without the tab indentation of their neighbours.
                        stbXML.Append("<phjmxzDm>" + phjmDm + "</phjmxzDm>                    " + Environment.NewLine);//具体减免性质代码
                        stbXML.Append("<phjzbl>" + phjzbl + "</phjzbl>      " + Environment.NewLine);//减征比例
                        stbXML.Append("<phjmse>" + dsc_dfjy.GetCellValue("11", (i).ToString()) + "</phjmse>      " + Environment.NewLine);//本级减免税
                        stbXML.Append("<phjmswsxDm>" + phjmswsx + "</phjmswsxDm>                " + Environment.NewLine);
                        stbXML.Append("<bqsfsyxgmyhzc>" + bqsfsyxgmyhzc + "</bqsfsyxgmyhzc>         " + Environment.NewLine);//小微企业优惠政策

                        stbXML.Append("	</sbxxGridlbVO>" + Environment.NewLine);
                    }
                }
                stbXML.Append("</sbxxGrid>" + Environment.NewLine);

                // Acceptance form: only slrq is filled, from the same date source as sbrq1, while
                // the agent and acceptor fields stay empty.
                stbXML.Append("	<fjsslxxForm>" + Environment.NewLine);
                stbXML.Append("		<dlr></dlr>" + Environment.NewLine);
                stbXML.Append("		<dlrsfzh></dlrsfzh>" + Environment.NewLine);
                stbXML.Append("		<slr></slr>" + Environment.NewLine);
                stbXML.Append("		<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                stbXML.Append("		<slswjg></slswjg>" + Environment.NewLine);
                stbXML.Append("	</fjsslxxForm>" + Environment.NewLine);
                stbXML.Append("</fjssbb>" + Environment.NewLine);
                #endregion

                // Closes the wrapper opened before fjssbb, then adds the trailing block holding
                // the company's QYBZZD_1 as djxh, the industry code again and the fixed scene
                // value zcsb.
                stbXML.Append(@"	</fjsSbbdxxVO>" + Environment.NewLine);
                stbXML.Append(@"	<sbSBbcTjqtxxVO>" + Environment.NewLine);
                stbXML.Append(@"		<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>" + Environment.NewLine);
                stbXML.Append(@"		<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine);
                stbXML.Append(@"		<qzdbz></qzdbz>" + Environment.NewLine);
                stbXML.Append(@"		<scenceCs>zcsb</scenceCs>" + Environment.NewLine);
                stbXML.Append(@"		<hyDm>" + App.SelectedQYXX.HYLXBM + @"</hyDm>" + Environment.NewLine);
                stbXML.Append(@"		<xzqhszDm></xzqhszDm>" + Environment.NewLine);
                stbXML.Append(@"		<jdxzDm></jdxzDm>" + Environment.NewLine);
                stbXML.Append(@"		<zgswskfjDm></zgswskfjDm>" + Environment.NewLine);
                stbXML.Append(@"		<sfyczb></sfyczb>" + Environment.NewLine);
                stbXML.Append(@"	</sbSBbcTjqtxxVO>" + Environment.NewLine);
                stbXML.Append(@"</taxML>" + Environment.NewLine);
                // Every comma in the whole document is removed, not just those in amounts. A cell
                // value of 1,234.50 is sent as 1234.50, and a company name containing a comma
                // loses it too.
                string xml = stbXML.ToString().Replace(",", "");
                return xml;
            }
            catch (Exception ee)
            {
                // Rethrowing with throw ee restarts the exception's stack trace at this line, so
                // traces point here rather than at the failing lookup or append.
                throw ee;
            }
        }

    }
}
