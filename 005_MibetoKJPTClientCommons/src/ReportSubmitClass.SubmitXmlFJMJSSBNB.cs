/*
 * Builds the XML request text for one annual tax submission by reading report grids from a
 * dictionary and writing their cells between hand-written tags in a single StringBuilder. Each
 * report section belongs to one grid key and is written only when
 * ReportInitClass.GetTableItemVisibility returns Visible for that grid. Sections follow a fixed
 * order inside one container element, then come a trailer block and the closing root. Company
 * identifiers come from the shared App.SelectedQYXX record, period dates from the arguments, and
 * filing dates from one server time read. Most cells pass through Common.GetApplyRowForCommon with
 * an element name, and every comma is stripped from the finished text before it is returned.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Linq;
using System.Text;

using System.Xml.Serialization;
using System.Xml.Schema;

using UI = System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
	/// <summary>
	///  企业所得税申报
	/// </summary>
	public static partial class ReportSubmitClass
	{
		#region 申报XML -- 附加A000000主表
		/// <summary>
		/// 附报事项申报表（A000000）
		/// </summary>
		private static string GetSubmitXML_FJMJSSBNB(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)

		{
			// Stays empty until the whole document has been built, because it is assigned only
			// after the last append. Any failure before that point is rethrown, so the caller
			// never receives a partial document.
			string resultString = string.Empty;
			// The try block covers every step of the build. A missing dictionary key, a grid with
			// too few rows, or a failed substring all land in the catch below and reach the caller
			// as an exception.
			try
			{
				#region StringBuilder拼接XML
				// All output is appended to this one builder in document order. Nothing is ever
				// inserted or removed in the middle, so the sequence of Append calls below is
				// exactly the element order the receiver sees. Moving a line moves its element.
				StringBuilder result = new StringBuilder();
				// The declaration names UTF-8, but the builder holds an ordinary .NET string.
				// Whoever writes or sends the result has to encode it as UTF-8 for the declaration
				// to match the bytes.
				result.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine + "");
				// Opens the root element with a default namespace, so every unprefixed element
				// written after it belongs to that namespace. The xsi prefix is declared on this
				// same tag because its own xsi:type and xsi:schemaLocation attributes use it. The
				// bbh, xmlbh and xmlmc attributes carry the fixed text String. The matching close
				// tag is the last append before comma removal.
				result.Append("<taxML xsi:type=\"HXZGSB01675Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01675_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine + "");

				// Read once, so every date written from it has the same value even if building
				// takes a while: sbrq_1, slrq and dlsbrq in the main form and tbrq in the last
				// section. It comes from Common.GetServerDataTime rather than the local clock. It
				// is later formatted to a date only, so the time of day is dropped.
				DateTime NowTime = Common.GetServerDataTime();//现在服务器时间

				// Container for all report sections. It is closed after the last section whether
				// or not any section was written, so with every grid hidden it still appears, with
				// nothing inside.
				result.Append("<fjmqysdsndnssbbjsSbbdxxVO bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine + "");
               //附报事项申报表
               ReportDataGrid<SB_MBBEntity> dataGridF100 = dicReports["F100"];
				// Both grids for the main form are looked up before the visibility test. The
				// trailer block at the end also reads F100_01, so a dictionary without the F100 or
				// F100_01 key throws KeyNotFoundException here even when the main form would be
				// hidden.
				ReportDataGrid<SB_MBBEntity> dataGridF100_01 = dicReports["F100_01"];
				// A section is written only for the exact value Visible. Hidden and Collapsed both
				// drop the whole element, opening and closing tags included, so the receiver sees
				// no element rather than an empty one. Each later section is guarded by the same
				// test on its own grid.
				if (ReportInitClass.GetTableItemVisibility(dataGridF100) == System.Windows.Visibility.Visible)
				{
					// Main form section. It holds a taxpayer block, a form body with identifiers
					// and amounts, and an acceptance block, written in that order and closed at
					// the end of this branch.
					result.Append("            <fjmqysdsNdnssbb>" + Environment.NewLine + "");
					// The taxpayer block holds no grid values. Everything in it comes from the
					// shared company record and the two period arguments, so it is the same for
					// any grid contents.
					result.Append(" <nsrxxForm>" + Environment.NewLine + "");
					// Taken from the shared App.SelectedQYXX record, which must be set before this
					// method runs or the property read fails. The value is written exactly as
					// stored.
					result.Append("	<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine + "");
					// SecurityElement.Escape replaces <, >, &, the double quote and the apostrophe
					// with entity references. A company name containing those characters therefore
					// cannot end the element early or break the markup. The last section escapes
					// the name the same way.
					result.Append("	<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine + "");
					// Period start and end use the pattern yyyy-MM-dd: four-digit year, two-digit
					// month and two-digit day joined by hyphens. Any time-of-day part of the
					// DateTime arguments is dropped.
					result.Append("	<skssqq>" + (StartTime).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine + "");
					result.Append("	<skssqz>" + (EndTime).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine + "");
					result.Append("	</nsrxxForm>" + Environment.NewLine + "");
					// The trailing spaces on this line and the next two sit between elements, so
					// an XML parser sees them as whitespace only and not as part of any value.
					result.Append("<fjmqysdsNdnssbbForm>                           " + Environment.NewLine + "");
					// djxh and hyDm also come from the shared company record. The trailer block
					// writes the same QYBZZD_1 value again as djxh, so both places carry one
					// identifier.
					result.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>  " + Environment.NewLine + "");
					result.Append("<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>  " + Environment.NewLine + "");
					// Row 0, column L4 of F100 holds text of the form code|label, and only the
					// part before the first '|' is sent. For 'AB|CD', IndexOf returns 2 and
					// Substring(0, 2) yields 'AB'. If the text has no '|', IndexOf returns -1,
					// Substring throws, and the whole build ends through the catch.
					if (!string.IsNullOrEmpty(dataGridF100.DataSource[0].L4))
					{
						// Substring starts at index 0 and stops just before the '|', so the sent
						// code has exactly as many characters as the text before the separator.
						// The space after the close tag is whitespace between elements.
						result.Append("<jmgdqsz_dm>" + dataGridF100.DataSource[0].L4.Substring(0, dataGridF100.DataSource[0].L4.IndexOf("|")) + "</jmgdqsz_dm> " + Environment.NewLine + "");
					}
					else
					{
						// A null or empty cell still writes the element, empty. jmgdqsz_dm is
						// therefore present in every written form body.
						result.Append("<jmgdqsz_dm></jmgdqsz_dm>" + Environment.NewLine + "");
					}

					// From here to the last amount, each line maps one row of F100_01, column L3,
					// to one element name in row order: row 0 to yysr, row 1 to yycb, and so on up
					// to row 29. Rows are matched by position only, so inserting a row in the grid
					// shifts every later value to the wrong element. The grid layout and this list
					// have to change together.
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[0].L3, "yysr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[1].L3, "yycb", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[2].L3, "yysj_fj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[3].L3, "xsfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[4].L3, "glfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[5].L3, "cwfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[6].L3, "zcjzss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[7].L3, "gyjzbdsy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[8].L3, "tzsy", true, true));
					// F100_01 must hold at least 30 rows, because rows 0 to 29 are indexed
					// directly. A shorter data source fails at the first missing index, and the
					// exception ends the whole build.
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[9].L3, "yylr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[10].L3, "yywsr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[11].L3, "yywzc", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[12].L3, "lrze", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[13].L3, "nstzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[14].L3, "nstzjse", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[15].L3, "msjjsrjjjkc", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[16].L3, "nstzhsd", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[17].L3, "mbyqndks", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[18].L3, "ynssde", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[19].L3, "sl_1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[20].L3, "ynsdse", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[21].L3, "jmsdse", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[22].L3, "dmsdse", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[23].L3, "ynse", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[24].L3, "jwsdybsdse", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[25].L3, "sjynsdse", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[26].L3, "bndljsjyyjdsdse", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[27].L3, "bndybtsdse", true, true));
					// The last two amounts read rows 28 and 29. This section reads nothing beyond
					// row 29 of F100_01, although the trailer later reads column L32 of row 0.
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[28].L3, "yqnddjdsdsezbndme", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF100_01.DataSource[29].L3, "yqndyjwjzbnrksdse", true, true));
					// These person fields are always sent empty. The same three empty elements
					// appear again in the acceptance block below, one set under each parent.
					result.Append("<jbr></jbr>" + Environment.NewLine + "");                 //经办人
					result.Append("<swdljbr></swdljbr>" + Environment.NewLine + "");               //税务代理机构经办人
					result.Append("<swdljbr_zyzjhm></swdljbr_zyzjhm>" + Environment.NewLine + "");              //执业证件号码
					result.Append("</fjmqysdsNdnssbbForm>" + Environment.NewLine + "");
					// Acceptance block. Its name field stays empty, while its date fields are
					// filled from server time rather than from the grid or the period arguments.
					result.Append("<slxxForm>" + Environment.NewLine + "");
					// sbrq_1, slrq and dlsbrq all format the single NowTime value read at the
					// start, so the three dates always agree.
					result.Append("<sbrq_1>" + (NowTime).ToString("yyyy-MM-dd") + "</sbrq_1>" + Environment.NewLine + "");
					result.Append("<slrxm></slrxm>" + Environment.NewLine + "");                     //受理人姓名
					result.Append("<slrq>" + (NowTime).ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine + "");                       //受理日期
					result.Append("<jbr></jbr>" + Environment.NewLine + "");                      //经办人
					result.Append("<swdljbr></swdljbr>" + Environment.NewLine + "");                   //税务代理机构经办人
					result.Append("<swdljbr_zyzjhm></swdljbr_zyzjhm>" + Environment.NewLine + "");                  //执业证件号码
					result.Append("<dlsbrq>" + (NowTime).ToString("yyyy-MM-dd") + "</dlsbrq>" + Environment.NewLine + "");
					result.Append("</slxxForm>" + Environment.NewLine + "");
					// Closes the main form section. The leading spaces are whitespace between
					// elements and carry no data.
					result.Append("            </fjmqysdsNdnssbb>" + Environment.NewLine + "");
				}

				//收入明细表
				ReportDataGrid<SB_MBBEntity> dataGridF110 = dicReports["F110"];
				// Income detail in the first layout. This grid and F111 below are tested
				// independently, so both, either or neither may be written.
				if (ReportInitClass.GetTableItemVisibility(dataGridF110) == System.Windows.Visibility.Visible)
				{
					// Twenty-six values are written here, rows 0 to 25 of column L3, each under
					// its own element. Some names repeat names from the main form, such as yysr
					// and yywsr. They sit under a different parent element here, so they are
					// separate fields.
					result.Append("            <fjmqysdsYbqysrmxb>" + Environment.NewLine + "");
					result.Append("	<fjmqysdsYbqysrmxbForm>" + Environment.NewLine + "");
					// Each call passes the cell text and the element name. Whatever fragment
					// Common.GetApplyRowForCommon returns is appended unchanged. How an amount is
					// formatted, and what an empty cell becomes, is decided inside that helper,
					// not here.
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[0].L3, "yysr", true, true));              //营业收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[1].L3, "zyywsr", true, true));           //主营业务收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[2].L3, "xsspsr", true, true));           //销售商品收入
					// Per the existing line comments, rows 3 and 10 are 'of which' lines under the
					// item above them. They are still sent as separate values, and this code does
					// not check that a part stays within its total.
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[3].L3, "xsspsrQzfhbxzcjhsr", true, true));    //销售商品收入其中: 非货币性资产交换收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[4].L3, "tglwsr", true, true));           //提供劳务收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[5].L3, "jzhtsr", true, true));           //建造合同收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[6].L3, "rdzcsyqsr", true, true));        //让渡资产使用权收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[7].L3, "zyywsrqt", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[8].L3, "qtywsr", true, true));           //其他业务收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[9].L3, "xsclsr", true, true));           //销售材料收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[10].L3, "xsclsrQzfhbxzcjhsr", true, true));    //销售材料收入其中：非货币性资产交换收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[11].L3, "czgdzcsr", true, true));         //出售固定资产收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[12].L3, "czwxzcsr", true, true));         //出售无形资产收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[13].L3, "czbzwhspsr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[14].L3, "qtywsrqt", true, true));
					// Row 15 starts the last group, which runs to row 25. Rows without a line
					// comment map by position exactly like the commented ones.
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[15].L3, "yywsr", true, true));          //营业外收入
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[16].L3, "fldzcczld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[17].L3, "fhbxzcjhld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[18].L3, "zwczld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[19].L3, "zfbzld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[20].L3, "pyld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[21].L3, "jzld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[22].L3, "fmld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[23].L3, "qswfcfdyfkx", true, true));       //确实无法偿付的应付款项
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[24].L3, "hzsy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF110.DataSource[25].L3, "yywsrqt", true, true));         //其他 
					// Form and section close in the reverse order of opening. This pairing is what
					// keeps the document well formed when sections are skipped.
					result.Append("	</fjmqysdsYbqysrmxbForm>" + Environment.NewLine + "");
					result.Append("</fjmqysdsYbqysrmxb>" + Environment.NewLine + "");
				}

				ReportDataGrid<SB_MBBEntity> dataGridF111 = dicReports["F111"];
				// Income detail in the second layout, with the same pattern of one L3 cell per
				// row, here over 33 rows, 0 to 32.
				if (ReportInitClass.GetTableItemVisibility(dataGridF111) == System.Windows.Visibility.Visible)
				{
					result.Append("         <fjmqysdsJrqysrmxb>" + Environment.NewLine + "");
					result.Append("	<fjmqysdsJrqysrmxbForm>" + Environment.NewLine + "");
					// Several names here, such as yysr, qtywsr, yywsr, fldzcczld, fhbxzcjhld,
					// zwczld, zfbzld, pyld and jzld, also appear in the F110 section. Each value
					// still comes from this grid's own row, and the row numbers differ for some
					// names: qtywsr is row 8 in F110 but row 24 here.
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[0].L3, "yysr", true, true));             //营业收入
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[1].L3, "yhywsr", true, true));          //银行业务收入
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[2].L3, "lxsr", true, true));             //利息收入
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[3].L3, "cfty", true, true));             //存放同业
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[4].L3, "cfzyyh", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[5].L3, "cczj", true, true));             //拆出资金
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[6].L3, "ffdkjdz", true, true));          //发放贷款及垫款
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[7].L3, "mrfsjrzc", true, true));          //买入返售金融资产
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[8].L3, "lxsrqt", true, true));            //利息收入：其他
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[9].L3, "sxfjyjsr", true, true));          //手续费及佣金收入
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[10].L3, "jsyqssxf", true, true));         //结算与清算手续费
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[11].L3, "dlywsxf", true, true));          //代理业务手续费
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[12].L3, "xycnsxfjyj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[13].L3, "yhksxf", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[14].L3, "gwhzxf", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[15].L3, "tgjqtstywyj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[16].L3, "sxfjyjsrqt", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[17].L3, "yzbf", true, true));            //已赚保费
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[18].L3, "bxywsr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[19].L3, "qzfbfsr", true, true));         //分保费收入
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[20].L3, "fcbf", true, true));            //分出保费
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[21].L3, "tqwdqzrzbj", true, true));       //提取未到期责任准备金转回
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[22].L3, "qtjrywsr", true, true));         //其他金融业务收入
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[23].L3, "hdsy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[24].L3, "qtywsr", true, true));          //其他业务收入
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[25].L3, "yywsr", true, true));           //营业外收入
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[26].L3, "fldzcczld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[27].L3, "fhbxzcjhld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[28].L3, "zwczld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[29].L3, "zfbzld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[30].L3, "pyld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[31].L3, "jzld", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF111.DataSource[32].L3, "yywsrqt", true, true));          //其他 
					result.Append("	</fjmqysdsJrqysrmxbForm>" + Environment.NewLine + "");
					result.Append("</fjmqysdsJrqysrmxb>" + Environment.NewLine + "");
				}

				//附报事项成本明细表
				//一般企业成本支出明细表
				ReportDataGrid<SB_MBBEntity> dataGridF120 = dicReports["F120"];
				// Cost detail in the first layout, 26 rows of column L3, rows 0 to 25. Like the
				// income pair, it is tested on its own and does not depend on F121.
				if (ReportInitClass.GetTableItemVisibility(dataGridF120) == System.Windows.Visibility.Visible)
				{
					result.Append("         <fjmqysdsYbqycbzcmxb>" + Environment.NewLine + "");
					result.Append("	<fjmqysdsYbqycbzcmxbForm>" + Environment.NewLine + "");
					// Positions line up with the F110 list. Row 0 is the head line, rows 3 and 10
					// are the 'of which' items per the line comments, and row 25 is the final
					// 'other' line.
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[0].L3, "yycb", true, true));               //营业成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[1].L3, "zyywcb", true, true));            //主营业务成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[2].L3, "xsspcb", true, true));            //销售商品成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[3].L3, "xsspcbqzfhbxzcjhcb", true, true));     //销售商品成本其中：非货币性资产交换成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[4].L3, "tglwcb", true, true));            //提供劳务成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[5].L3, "jzhtcb", true, true));            //建造合同成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[6].L3, "rdzcsyqcb", true, true));         //让渡资产使用权成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[7].L3, "zyywcbqt", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[8].L3, "qtywcb", true, true));            //其他业务成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[9].L3, "clxscb", true, true));            //材料销售成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[10].L3, "clxscbqzfhbxzcjhcb", true, true));    //材料销售成本其中：非货币性资产交换成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[11].L3, "czgdzccb", true, true));         //出售固定资产成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[12].L3, "czwxzccb", true, true));         //出售无形资产成本
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[13].L3, "bzwczcb", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[14].L3, "qtywcbqt", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[15].L3, "yywzc", true, true));           //营业外支出
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[16].L3, "fldzcczss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[17].L3, "fhbxzcjhss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[18].L3, "zwczss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[19].L3, "fcss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[20].L3, "jzzc", true, true));            //捐赠支出
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[21].L3, "zzzc", true, true));            //赞助支出
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[22].L3, "fmzc", true, true));            //罚没支出
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[23].L3, "hzss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[24].L3, "wfshdzqgqtzss", true, true));      //无法收回的长、短期投资损失
					result.Append(Common.GetApplyRowForCommon(dataGridF120.DataSource[25].L3, "yywzcqt", true, true));          //其他 
					result.Append("	</fjmqysdsYbqycbzcmxbForm>" + Environment.NewLine + "");
					result.Append("</fjmqysdsYbqycbzcmxb>" + Environment.NewLine + "");
				}

				//金融企业成本支出明细表
				ReportDataGrid<SB_MBBEntity> dataGridF121 = dicReports["F121"];
				// Cost detail in the second layout, 33 rows of L3, rows 0 to 32. It is tested
				// separately from F120.
				if (ReportInitClass.GetTableItemVisibility(dataGridF121) == System.Windows.Visibility.Visible)
				{
					result.Append("           <fjmqysdsJrqyzcmxb>" + Environment.NewLine + "");
					result.Append("	<fjmqysdsJrqyzcmxbForm>" + Environment.NewLine + "");
					// Row 0 is the head line and row 32 is the closing 'other' item, matching the
					// closing position in the F111 income grid.
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[0].L3, "yyzc", true, true));             //营业支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[1].L3, "yhywzc", true, true));          //银行业务支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[2].L3, "yhlxzc", true, true));           //利息支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[3].L3, "tycf", true, true));             //同业存放
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[4].L3, "xzyyhjk", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[5].L3, "crzj", true, true));             //拆入资金
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[6].L3, "xsck", true, true));             //吸收存款
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[7].L3, "mchgjrzc", true, true));         //卖出回购金融资产款
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[8].L3, "fxzq", true, true));             //发行债券
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[9].L3, "yhlxzcqt", true, true));         //：利息支出：其他
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[10].L3, "yhsxfjyjzc", true, true));       //手续费及佣金支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[11].L3, "sxfzc", true, true));            //手续费支出					
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[12].L3, "yjzc", true, true));             //佣金支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[13].L3, "yhsxfjyjzcqt", true, true));      //手续费及佣金支出：其他		
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[14].L3, "bxywzc", true, true));           //保险业务支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[15].L3, "tbj", true, true));              //退保金				
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[16].L3, "pfzc", true, true));             //赔付支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[17].L3, "thpfzc", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[18].L3, "tqbxzrzbj", true, true));         //提取保险责任准备金
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[19].L3, "thbxzrzbj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[20].L3, "bdhlzc", true, true));           //保单红利支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[21].L3, "fbfy", true, true));             //分保费用
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[22].L3, "thfbfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[23].L3, "bxywsxfjyjzc", true, true));       //保险业务手续费及佣金支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[24].L3, "qtjrywzc", true, true));          //其他金融业务支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[25].L3, "qtywcb", true, true));            //其他业务成本
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[26].L3, "yywzc", true, true));            //营业外支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[27].L3, "fldzcczss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[28].L3, "fhbxzcjhss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[29].L3, "zwczss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[30].L3, "jzzc", true, true));              //捐赠支出
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[31].L3, "fcss", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF121.DataSource[32].L3, "yywzcqt", true, true));          //其他 
					result.Append("	</fjmqysdsJrqyzcmxbForm>" + Environment.NewLine + "");
					result.Append("</fjmqysdsJrqyzcmxb>" + Environment.NewLine + "");
				}

				//附报事项期间费用明细表
				ReportDataGrid<SB_MBBEntity> dataGridF130 = dicReports["F130"];
				// Unlike the earlier sections, this one reads up to six columns per row, L3 to L8,
				// and the set read varies by row. Row 0 uses only L3 and L5, row 1 uses L3 to L6,
				// and rows 20 to 22 use only L7 with or without L8. Cells skipped for a row are
				// never read, so whatever the grid holds there is not submitted.
				if (ReportInitClass.GetTableItemVisibility(dataGridF130) == System.Windows.Visibility.Visible)
				{
					result.Append("            <fjmqysdsQjfymxb>" + Environment.NewLine + "");
					result.Append("	<fjmqysdsQjfymxbForm>" + Environment.NewLine + "");
					// Row 0 sends L3 and L5 only, so its L4 and L6 cells are ignored.
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[0].L3, "zgxcxsfy", true, true));			//职工薪酬销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[0].L5, "zgxcglfy", true, true));          //职工薪酬管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[1].L3, "lwfxsfy", true, true));           //劳务费销售费用
					// Throughout this section, columns L4, L6 and L8 take element names ending
					// jwzf, jwzf1 and jwzf2. Row 23 is the exception, where the names follow a
					// longer pattern.
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[1].L4, "lwfjwzf", true, true));			//劳务费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[1].L5, "lwfglfy", true, true));			//劳务费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[1].L6, "lwfjwzf1", true, true));			//劳务费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[2].L3, "zxgwfxsfy", true, true));			//咨询顾问费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[2].L4, "zxgwfjwzf", true, true));			//咨询顾问费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[2].L5, "zxgwfglfy", true, true));			//咨询顾问费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[2].L6, "zxgwfjwzf1", true, true));			//咨询顾问费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[3].L3, "ywzdfxsfy", true, true));           //业务招待费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[3].L5, "ywzdfglfy", true, true));            //业务招待费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[4].L3, "ggxcfxsfy", true, true));			//广告宣传费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[4].L5, "ggxcfglfy", true, true));			//广告宣传费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[5].L3, "yjsxfxsfy", true, true));			//佣金手续费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[5].L4, "yjsxfjwzf", true, true));           //佣金手续费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[5].L5, "yjsxfglfy", true, true));            //佣金手续费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[5].L6, "yjsxfjwzf1", true, true));			//佣金手续费境外支付					
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[5].L7, "yjsxfcwfy", true, true));			//佣金手续费财务费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[5].L8, "yjsxfjwzf2", true, true));			//佣金手续费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[6].L3, "zczjtxfxsfy", true, true));           //资产折旧摊销费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[6].L5, "zczjtxfglfy", true, true));			//资产折旧摊销费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[7].L3, "ccshpkxsfy", true, true));			//财产损失、盘亏销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[7].L5, "ccshpkglfy", true, true));			//财产损失、盘亏管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[8].L3, "bgfxsfy", true, true));           //办公费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[8].L5, "bgfglfy", true, true));            //办公费管理费用					
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[9].L3, "dshfxsfy", true, true));			//董事会费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[9].L5, "dshfglfy", true, true));			//董事会费管理费用					
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[10].L3, "zlfxsfy", true, true));           //租赁费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[10].L4, "zlfjwzf", true, true));			//租赁费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[10].L5, "zlfglfy", true, true));           //租赁费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[10].L6, "zlfjwzf1", true, true));			//租赁费境外支付					
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[11].L3, "ssfxsfy", true, true));			//诉讼费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[11].L5, "ssfglfy", true, true));			//诉讼费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[12].L3, "clfxsfy", true, true));			//差旅费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[12].L5, "clfglfy", true, true));			//差旅费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[13].L3, "bxfxsfy", true, true));           //保险费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[13].L5, "bxfglfy", true, true));            //保险费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[14].L3, "ysccfxsfy", true, true));			//运输仓储费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[14].L4, "ysccfjwzf", true, true));		//运输仓储费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[14].L5, "ysccfglfy", true, true));		//运输仓储费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[14].L6, "ysccfjwzf1", true, true));			//运输仓储费境外支付					
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[15].L3, "xlfxsfy", true, true));			//修理费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[15].L4, "xlfjwzf", true, true));			//修理费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[15].L5, "xlfglfy", true, true));			//修理费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[15].L6, "xlfjwzf1", true, true));			//修理费境外支付					
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[16].L3, "bzfxsfy", true, true));			//包装费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[16].L5, "bzfglfy", true, true));			//包装费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[17].L3, "jszrfxsfy", true, true));			//技术转让费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[17].L4, "jszrfjwzf", true, true));		//技术转让费境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[17].L5, "jszrfglfy", true, true));		//技术转让费管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[17].L6, "jszrfjwzf1", true, true));			//技术转让费境外支付		           
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[18].L3, "yjfyxsfy", true, true));			//研究费用销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[18].L4, "yjfyjwzf", true, true));          //研究费用境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[18].L5, "yjfyglfy", true, true));          //研究费用管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[18].L6, "yjfyjwzf1", true, true));		//研究费用境外支付		
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[19].L3, "gxsfxsfy", true, true));			//各项税费销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[19].L5, "gxsfglfy", true, true));			//各项税费管理费用	
					// Rows 20 and 21 send L7 and its L8 partner, and row 22 sends L7 alone. None
					// of the three reads L3 to L6.
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[20].L7, "lxszcwfy", true, true));           //利息支出财务费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[20].L8, "lxszjwzf2", true, true));			//利息支出境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[21].L7, "hdcecwfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[21].L8, "hdcejwzf2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[22].L7, "xjzkcwfy", true, true));			//现金折扣财务费用		
					// Rows 5, 23, 24 and 25 are the only rows that send all six columns, L3 to L8.
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[23].L3, "ftdzjgfyxsfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[23].L4, "ftdzjgfyxsfyjwzf", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[23].L5, "ftdzjgfyglfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[23].L6, "ftdzjgfyglfyjwzf", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[23].L7, "ftdzjgfycwfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[23].L8, "ftdzjgfycwfyjwfy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[24].L3, "qtxsfy", true, true));           //其他销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[24].L4, "qtjwzf", true, true));			//其他境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[24].L5, "qtglfy", true, true));			//其他管理费用					
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[24].L6, "qtjwzf1", true, true));			//其他境外支付		
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[24].L7, "qtcwfy", true, true));           //其他财务费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[24].L8, "qtjwzf2", true, true));			//其他境外支付
					// Row 25 carries the totals for all six columns. They are read from the grid
					// like any other cell, and this method does no adding, so the totals are
					// whatever the grid holds.
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[25].L3, "hjxsfy", true, true));			//合计销售费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[25].L4, "hjjwzf", true, true));			//合计境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[25].L5, "hjglfy", true, true));			//合计管理费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[25].L6, "hjjwzf1", true, true));			//合计境外支付
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[25].L7, "hjcwfy", true, true));			//合计财务费用
					result.Append(Common.GetApplyRowForCommon(dataGridF130.DataSource[25].L8, "hjjwzf2", true, true));            //合计境外支付
					result.Append("	</fjmqysdsQjfymxbForm>" + Environment.NewLine + "");
					result.Append("</fjmqysdsQjfymxb>" + Environment.NewLine + "");
				}

				ReportDataGrid<SB_MBBEntity> dataGridF140 = dicReports["F140"];
				// Adjustment detail using columns L3 to L6, again varying by row. Element names
				// ending zzje, ssje, tzje and tjje follow columns L3, L4, L5 and L6 in turn, and
				// row 40's L5 name qttzje1 is the one exception.
				if (ReportInitClass.GetTableItemVisibility(dataGridF140) == System.Windows.Visibility.Visible)
				{
					result.Append("           <fjmqysdsNstzxmmxb>" + Environment.NewLine + "");
					result.Append("	<fjmqysdsNstzxmmxbForm>" + Environment.NewLine + "");
					// Row 0 sends only L5 and L6. Some rows send a single cell, such as row 4 with
					// L6 and rows 5, 23, 24 and 27 with L5.
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[0].L5, "srltzxmtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[0].L6, "srltzxmtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[1].L4, "stxsssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[1].L5, "stxstzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[2].L3, "waqzfszyzqrdsrzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[2].L4, "waqzfszyzqrdsrssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[2].L5, "waqzfszyzqrdsrtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[2].L6, "waqzfszyzqrdsrtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[3].L3, "tzsyzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[3].L4, "tzsyssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[3].L5, "tzsytzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[3].L6, "tzsytjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[4].L6, "aqyhscqtztjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[5].L5, "jyxjrzccstztztzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[6].L3, "gyjzbdjsyzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[6].L5, "gyjzbdjsytzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[6].L6, "gyjzbdjsytjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[7].L5, "bzssrtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[7].L6, "bzssrtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[8].L5, "zxytczxzjtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[8].L6, "zxytczxzjtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[9].L3, "xszkzrhthzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[9].L4, "xszkzrhthssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[9].L5, "xszkzrhthtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[9].L6, "xszkzrhthtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[10].L3, "srltzxmqtzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[10].L4, "srltzxmqtssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[10].L5, "srltzxmqttzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[10].L6, "srltzxmqttjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[11].L5, "kclxmtztzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[11].L6, "kclxmtztjje", true, true));
					// Row 12 is the only row that sends L4 and L6 without L5.
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[12].L4, "stxszbssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[12].L6, "stxszbtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[13].L3, "zgxczzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[13].L4, "zgxcssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[13].L5, "zgxctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[13].L6, "zgxctjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[14].L3, "ywzdfzczzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[14].L4, "ywzdfzcssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[14].L5, "ywzdfzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[15].L5, "ggfhywxcfzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[15].L6, "ggfhywxcfzctjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[16].L3, "jzzczzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[16].L4, "jzzcssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[16].L5, "jzzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[17].L3, "lxzczzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[17].L4, "lxzcssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[17].L5, "lxzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[17].L6, "lxzctjje", true, true));
					// Rows 18, 19, 20 and 26 send L3 and L5 only, skipping L4 and L6.
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[18].L3, "fjfkhbmscwdsszzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[18].L5, "fjfkhbmscwdsstzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[19].L3, "ssznjjslxzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[19].L5, "ssznjjslxtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[20].L3, "zzzczzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[20].L5, "zzzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[21].L3, "ywsxrzsyzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[21].L4, "ywsxrzsyssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[21].L5, "ywsxrzsytzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[21].L6, "ywsxrzsytjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[22].L3, "yjhsxfzczzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[22].L4, "yjhsxfzcssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[22].L5, "yjhsxfzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[23].L5, "bzssryyzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[24].L5, "zxytczxyyzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[25].L3, "kqkcxmzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[25].L4, "kqkcxmssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[25].L5, "kqkcxmtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[25].L6, "kqkcxmtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[26].L3, "yqdsrwgdzczzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[26].L5, "yqdsrwgdzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[27].L5, "jwsdftdgtzctzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[28].L3, "kcltzxmqtzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[28].L4, "kcltzxmqtssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[28].L5, "kcltzxmqttzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[28].L6, "kcltzxmqttjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[29].L5, "zcltzxmtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[29].L6, "zcltzxmtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[30].L3, "zczjtxzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[30].L4, "zczjtxssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[30].L5, "zczjtxtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[30].L6, "zczjtxtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[31].L3, "qzgdzcjszjzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[31].L4, "qzgdzcjszjssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[31].L5, "qzgdzcjszjtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[31].L6, "qzgdzcjszjtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[32].L3, "zcjzzbjzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[32].L5, "zcjzzbjtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[32].L6, "zcjzzbjtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[33].L3, "zcsszzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[33].L4, "zcssssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[33].L5, "zcsstzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[33].L6, "zcsstjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[34].L3, "zcltzxmqtzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[34].L4, "zcltzxmqtssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[34].L5, "zcltzxmqttzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[34].L6, "zcltzxmqttjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[35].L5, "tssxtzxmtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[35].L6, "tssxtzxmtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[36].L3, "qyczzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[36].L4, "qyczssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[36].L5, "qycztzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[36].L6, "qyzctjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[37].L5, "zcxbqtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[37].L6, "zcxbqtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[38].L3, "tshyzbjzzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[38].L4, "tshyzbjssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[38].L5, "tshyzbjtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[38].L6, "tshyzbjtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[39].L4, "fdckfqyssje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[39].L5, "fdckfqytzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[39].L6, "fdckfqytjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[40].L5, "qttzje1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[40].L6, "qttjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[41].L5, "tbnstzyssdtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[41].L6, "tbnstzyssdtjje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[42].L5, "ztqttzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[42].L6, "ztqttjje", true, true));
					// Row 43 holds the totals, read as stored like the F130 totals. Its L3 and L4
					// cells are not sent.
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[43].L5, "hjtzje", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF140.DataSource[43].L6, "hjtjje", true, true));
					result.Append("		</fjmqysdsNstzxmmxbForm>" + Environment.NewLine + "");
					result.Append("		</fjmqysdsNstzxmmxb>" + Environment.NewLine + "");
				}

				ReportDataGrid<SB_MBBEntity> dataGridF150 = dicReports["F150"];
				// Relief detail: amounts come from column L4 of rows 0 to 33. In twelve of those
				// rows, L3 is also read as a choice cell whose code is sent as its own element.
				if (ReportInitClass.GetTableItemVisibility(dataGridF150) == System.Windows.Visibility.Visible)
				{
					result.Append("  <fjmqysdsSsyhmxb>" + Environment.NewLine + "");
					result.Append("	<fjmqysdsSsyhmxbForm>" + Environment.NewLine + "");
					// Rows that are not choice rows send only L4. Their L3 cell is not read.
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[0].L4, "msjjsrjjjkc", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[1].L4, "mssr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[2].L4, "gzlxsr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[3].L4, "cjmqyqdygjgcsysjlxdgxhl", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[4].L4, "fhtjdfylzzdsr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[5].L4, "qdddfzfzqlxsdhsr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[6].L4, "hxlahszh", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[7].L4, "hxlakzzh", true, true));
					// Choice rows come in pairs: 8 and 9, 14 and 15, 18 and 19, 24 and 25, 28 and
					// 29, 31 and 32. For each row, the text before the first '|' in L3 becomes a
					// numbered code element, and the L4 amount becomes a numbered amount element.
					// Code and amount therefore stay tied to the same grid row.
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[8].L3))
					{
						// Only the text before the first '|' is sent, and the rest of the cell
						// stays in the grid. As in the main form, a value without '|' makes
						// Substring throw.
						result.Append("<qtjmxmmcjjmxzdm1>" + dataGridF150.DataSource[8].L3.Substring(0, dataGridF150.DataSource[8].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm1> " + Environment.NewLine + "");
					}
					else
					{
						// An empty choice cell still writes an empty code element, so all twelve
						// code elements appear whatever was selected. The amount on the following
						// line is sent either way.
						result.Append("<qtjmxmmcjjmxzdm1></qtjmxmmcjjmxzdm1>" + Environment.NewLine + "");
					}
					// The amount for a choice row goes through GetApplyRowForCommon like every
					// other amount, whether or not its code cell was empty.
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[8].L4, "qtjmxmmcjjmxzdmje1", true, true));

					if (!string.IsNullOrEmpty(dataGridF150.DataSource[9].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm2>" + dataGridF150.DataSource[9].L3.Substring(0, dataGridF150.DataSource[9].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm2> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm2></qtjmxmmcjjmxzdm2>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[9].L4, "qtjmxmmcjjmxzdmje2", true, true));
					// Rows 10, 16, 20, 26 and 30 are single amounts placed directly after a choice
					// pair. Each is read by fixed position, so the grid must keep these exact
					// rows.
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[10].L4, "jjsr", true, true));

					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[11].L4, "zhlyzysccpqddsr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[12].L4, "jrbxdjgqddsnlxbfsr", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[13].L4, "qddzgtljszqlxsr", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[14].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm3>" + dataGridF150.DataSource[14].L3.Substring(0, dataGridF150.DataSource[14].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm3> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm3></qtjmxmmcjjmxzdm3>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[14].L4, "qtjmxmmcjjmxzdmje3", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[15].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm4>" + dataGridF150.DataSource[15].L3.Substring(0, dataGridF150.DataSource[15].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm4> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm4></qtjmxmmcjjmxzdm4>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[15].L4, "qtjmxmmcjjmxzdmje4", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[16].L4, "jjkc", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[17].L4, "azcjryjgjglazdqtjyryszfdgzjjkc", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[18].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm5>" + dataGridF150.DataSource[18].L3.Substring(0, dataGridF150.DataSource[18].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm5> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm5></qtjmxmmcjjmxzdm5>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[18].L4, "qtjmxmmcjjmxzdmje5", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[19].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm6>" + dataGridF150.DataSource[19].L3.Substring(0, dataGridF150.DataSource[19].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm6> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm6></qtjmxmmcjjmxzdm6>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[19].L4, "qtjmxmmcjjmxzdmje6", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[20].L4, "jmsde", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[21].L4, "szxbdqdgllcyqy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[22].L4, "hqxqptzhsyqhqhsgxdfwyhzqqy", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[23].L4, "gjysjmsds", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[24].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm7>" + dataGridF150.DataSource[24].L3.Substring(0, dataGridF150.DataSource[24].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm7> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm7></qtjmxmmcjjmxzdm7>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[24].L4, "qtjmxmmcjjmxzdmje7", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[25].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm8>" + dataGridF150.DataSource[25].L3.Substring(0, dataGridF150.DataSource[25].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm8> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm8></qtjmxmmcjjmxzdm8>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[25].L4, "qtjmxmmcjjmxzdmje8", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[26].L4, "dmsds", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[27].L4, "bnyxdmdhjbhjnjsaqsczysbtze", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[28].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm9>" + dataGridF150.DataSource[28].L3.Substring(0, dataGridF150.DataSource[28].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm9> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm9></qtjmxmmcjjmxzdm9>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[28].L4, "qtjmxmmcjjmxzdmje9", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[29].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm10>" + dataGridF150.DataSource[29].L3.Substring(0, dataGridF150.DataSource[29].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm10> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm10></qtjmxmmcjjmxzdm10>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[29].L4, "qtjmxmmcjjmxzdmje10", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[30].L4, "qt", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[31].L3))
					{
						// The eleventh and twelfth code elements are spelled qtjmxmmcjjmxzdm011
						// and qtjmxmmcjjmxzdm012, with a leading zero. Their amount names,
						// qtjmxmmcjjmxzdmje11 and qtjmxmmcjjmxzdmje12, have no such zero. The
						// names are emitted exactly as spelled.
						result.Append("<qtjmxmmcjjmxzdm011>" + dataGridF150.DataSource[31].L3.Substring(0, dataGridF150.DataSource[31].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm011> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm011></qtjmxmmcjjmxzdm011>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[31].L4, "qtjmxmmcjjmxzdmje11", true, true));
					if (!string.IsNullOrEmpty(dataGridF150.DataSource[32].L3))
					{
						result.Append("<qtjmxmmcjjmxzdm012>" + dataGridF150.DataSource[32].L3.Substring(0, dataGridF150.DataSource[32].L3.IndexOf("|")) + "</qtjmxmmcjjmxzdm012> " + Environment.NewLine + "");
					}
					else
					{
						result.Append("<qtjmxmmcjjmxzdm012></qtjmxmmcjjmxzdm012>" + Environment.NewLine + "");
					}
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[32].L4, "qtjmxmmcjjmxzdmje12", true, true));
					// Row 33 closes the section with the hj amount from L4, read as stored like
					// the other totals.
					result.Append(Common.GetApplyRowForCommon(dataGridF150.DataSource[33].L4, "hj", true, true));
					result.Append("	</fjmqysdsSsyhmxbForm>" + Environment.NewLine + "");
					result.Append("</fjmqysdsSsyhmxb>" + Environment.NewLine + "");
				}

				ReportDataGrid<SB_MBBEntity> dataGridF160 = dicReports["F160"];
				// Year-based section. Rows 0 to 5 each begin with a year cell from L3, and row 6
				// provides one closing value. The middle columns read shrink from row to row, as
				// traced below.
				if (ReportInitClass.GetTableItemVisibility(dataGridF160) == System.Windows.Visibility.Visible)
				{
					result.Append("           <fjmqysdsJssbMbksmxsbb>" + Environment.NewLine + "");
					result.Append("	<fjmqysdsJssbMbksmxsbbFrom>" + Environment.NewLine + "");
					// The L3 cell is inserted directly, without GetApplyRowForCommon. Whatever
					// text the grid holds, empty included, becomes the content of nd1, and any
					// comma in it is removed later along with all others.
					result.Append("	<nd1>" + dataGridF160.DataSource[0].L3 + "</nd1>" + Environment.NewLine + "");
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[0].L4, "ylehkse1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[0].L5, "dnkmbdsde1", true, true));
					// Only row 0 sends L6, as yqndksmbeqsnd, and row 0 is the only year row
					// without an L12 cell. The first middle column read moves one step right per
					// row: row 0 reads L6 to L9, row 1 reads L7 to L9, row 2 reads L8 to L9, row 3
					// reads only L9, and rows 4 and 5 read none of L6 to L10.
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[0].L6, "yqndksmbeqsnd", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[0].L7, "yqndksmbeqsannd1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[0].L8, "yqndksmbeqernd1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[0].L9, "yqndksmbeqyind1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[0].L10, "hj1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[0].L11, "bndsjmbdyqndkse1", true, true));
					result.Append("	<nd2>" + dataGridF160.DataSource[1].L3 + "</nd2>" + Environment.NewLine + "");
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[1].L4, "ylehkse2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[1].L5, "dnkmbdsde2", true, true));
					// From row 1 on, L12 is sent as kjzyhndmbdkse plus a number. In each name the
					// number is one more than the row index, so row 1 ends in 2.
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[1].L7, "yqndksmbeqsannd2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[1].L8, "yqndksmbeqernd2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[1].L9, "yqndksmbeqyind2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[1].L10, "hj2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[1].L11, "bndsjmbdyqndkse2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[1].L12, "kjzyhndmbdkse2", true, true));
					// This nd3 line begins with two tabs instead of one. The extra tab is
					// whitespace between elements and does not change the data.
					result.Append("		<nd3>" + dataGridF160.DataSource[2].L3 + "</nd3>" + Environment.NewLine + "");
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[2].L4, "ylehkse3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[2].L5, "dnkmbdsde3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[2].L8, "yqndksmbeqernd3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[2].L9, "yqndksmbeqyind3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[2].L10, "hj3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[2].L11, "bndsjmbdyqndkse3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[2].L12, "kjzyhndmbdkse3", true, true));
					result.Append("	<nd4>" + dataGridF160.DataSource[3].L3 + "</nd4>" + Environment.NewLine + "");
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[3].L4, "ylehkse4", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[3].L5, "dnkmbdsde4", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[3].L9, "yqndksmbeqyind4", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[3].L10, "hj4", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[3].L11, "bndsjmbdyqndkse4", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[3].L12, "kjzyhndmbdkse4", true, true));
					result.Append("	<nd5>" + dataGridF160.DataSource[4].L3 + "</nd5>" + Environment.NewLine + "");
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[4].L4, "ylehkse5", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[4].L5, "dnkmbdsde5", true, true));
					// Rows 4 and 5 send only L4, L5, L11 and L12 besides their year.
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[4].L11, "bndsjmbdyqndkse5", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[4].L12, "kjzyhndmbdkse5", true, true));
					result.Append("	<nd6>" + dataGridF160.DataSource[5].L3 + "</nd6>" + Environment.NewLine + "");
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[5].L4, "ylehkse6", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[5].L5, "dnkmbdsde6", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[5].L11, "bndsjmbdyqndkse6", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[5].L12, "kjzyhndmbdkse6", true, true));
					// Row 6 has no year cell, and only its L12 cell is sent, as kjzyhndmbdksehj.
					// Like the other totals, it is taken as stored and not summed here.
					result.Append(Common.GetApplyRowForCommon(dataGridF160.DataSource[6].L12, "kjzyhndmbdksehj", true, true));
					result.Append("	</fjmqysdsJssbMbksmxsbbFrom>" + Environment.NewLine + "");
					result.Append("	</fjmqysdsJssbMbksmxsbb>" + Environment.NewLine + "");
				}

				ReportDataGrid<SB_MBBEntity> dataGridF170 = dicReports["F170"];
				// Fifteen data rows, 0 to 14, each send all nine columns L5 to L13, which makes
				// 135 amounts. Three header values taken from the grid's title area come first.
				if (ReportInitClass.GetTableItemVisibility(dataGridF170) == System.Windows.Visibility.Visible)
				{
					result.Append("       <fjmqysdsDwhzkcsyqyktkffyndmxb>" + Environment.NewLine + "");
					result.Append("<fjmqysdsDwhzkcsyqyktkffyndmxbForm>" + Environment.NewLine + "");
					// GetTitleValue is called with first arguments 5, 6 and 7 and the same second
					// and third arguments. The returned text is inserted as is, and only the final
					// comma removal touches it.
					result.Append("	<htqh1>" + dataGridF170.GetTitleValue(5, 2, true) + "</htqh1>" + Environment.NewLine + "");
					result.Append("	<htqh2>" + dataGridF170.GetTitleValue(6, 2, true) + "</htqh2>" + Environment.NewLine + "");
					result.Append("	<htqh3>" + dataGridF170.GetTitleValue(7, 2, true) + "</htqh3>" + Environment.NewLine + "");
					// In every row, cells L5, L6 and L7 take names ending 1, 2 and 3, the same
					// numbering as htqh1 to htqh3. L8 to L13 take the endings lhzbbqshj, lhzbljzs,
					// gsjtft, ddfs, bqhj and ljzs, and only the name stem in front of these
					// endings changes from row to row.
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L5, "ktfyzcktzyfahtblftktzyf1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L6, "ktfyzcktzyfahtblftktzyf2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L7, "ktfyzcktzyfahtblftktzyf3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L8, "ktfyzcktzyflhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L9, "ktfyzcktzyflhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L10, "ktfyzcktzyfgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L11, "ktfyzcktzyfddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L12, "ktfyzcktzyfbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[0].L13, "ktfyzcktzyfljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L5, "ktfyzcktjklxahtblftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L6, "ktfyzcktjklxahtblftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L7, "ktfyzcktjklxahtblftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L8, "ktfyzcktjklxlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L9, "ktfyzcktjklxlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L10, "ktfyzcktjklxgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L11, "ktfyzcktjklxddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L12, "ktfyzcktjklxbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[1].L13, "ktfyzcktjklxljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L5, "ktfyzcjyglfahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L6, "ktfyzcjyglfahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L7, "ktfyzcjyglfahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L8, "ktfyzcjyglflhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L9, "ktfyzcjyglflhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L10, "ktfyzcjyglfgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L11, "ktfyzcjyglfddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L12, "ktfyzcjyglfbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[2].L13, "ktfyzcjyglfljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L5, "ktfyzcsjglfahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L6, "ktfyzcsjglfahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L7, "ktfyzcsjglfahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L8, "ktfyzcsjglflhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L9, "ktfyzcsjglflhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L10, "ktfyzcsjglfgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L11, "ktfyzcsjglfddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L12, "ktfyzcsjglfbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[3].L13, "ktfyzcsjglfljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L5, "ktfyzchjahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L6, "ktfyzchjahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L7, "ktfyzchjahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L8, "ktfyzchjlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L9, "ktfyzchjlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L10, "ktfyzchjgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L11, "ktfyzchjddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L12, "ktfyzchjbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[4].L13, "ktfyzchjljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L5, "kffyzckfzyfahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L6, "kffyzckfzyfahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L7, "kffyzckfzyfahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L8, "kffyzckfzyflhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L9, "kffyzckfzyflhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L10, "kffyzckfzyfgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L11, "kffyzckfzyfddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L12, "kffyzckfzyfbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[5].L13, "kffyzckfzyfljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L5, "kffyzckfjklxahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L6, "kffyzckfjklxahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L7, "kffyzckfjklxahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L8, "kffyzckfjklxlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L9, "kffyzckfjklxlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L10, "kffyzckfjklxgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L11, "kffyzckfjklxddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L12, "kffyzckfjklxbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[6].L13, "kffyzckfjklxljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L5, "kffyzcjyglfahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L6, "kffyzcjyglfahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L7, "kffyzcjyglfahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L8, "kffyzcjyglflhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L9, "kffyzcjyglflhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L10, "kffyzcjyglfgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L11, "kffyzcjyglfddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L12, "kffyzcjyglfbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[7].L13, "kffyzcjyglfljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L5, "kffyzcsjglfahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L6, "kffyzcsjglfahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L7, "kffyzcsjglfahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L8, "kffyzcsjglflhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L9, "kffyzcsjglflhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L10, "kffyzcsjglfgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L11, "kffyzcsjglfddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L12, "kffyzcsjglfbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[8].L13, "kffyzcsjglfljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L5, "kffyzchjahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L6, "kffyzchjahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L7, "kffyzchjahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L8, "kffyzchjlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L9, "kffyzchjlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L10, "kffyzchjgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L11, "kffyzchjddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L12, "kffyzchjbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[9].L13, "kffyzchjljzs", true, true));
					// Row 10 uses the short stem zj, and rows 11 to 14 follow with stems beginning
					// asfgd. All of these rows keep the same nine endings.
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L5, "zjahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L6, "zjahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L7, "zjahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L8, "zjlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L9, "zjlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L10, "zjgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L11, "zjddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L12, "zjbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[10].L13, "zjljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L5, "asfgdktfyytxahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L6, "asfgdktfyytxahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L7, "asfgdktfyytxahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L8, "asfgdktfyytxlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L9, "asfgdktfyytxlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L10, "asfgdktfyytxgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L11, "asfgdktfyytxddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L12, "asfgdktfyytxbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[11].L13, "asfgdktfyytxljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L5, "asfgdkffyyzjahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L6, "asfgdkffyyzjahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L7, "asfgdkffyyzjahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L8, "asfgdkffyyzjlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L9, "asfgdkffyyzjlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L10, "asfgdkffyyzjgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L11, "asfgdkffyyzjddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L12, "asfgdkffyyzjbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[12].L13, "asfgdkffyyzjljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L5, "asfgdktfydtxahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L6, "asfgdktfydtxahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L7, "asfgdktfydtxahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L8, "asfgdktfydtxlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L9, "asfgdktfydtxlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L10, "asfgdktfydtxgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L11, "asfgdktfydtxddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L12, "asfgdktfydtxbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[13].L13, "asfgdktfydtxljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L5, "asfgdkffydzjahtftfy1", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L6, "asfgdkffydzjahtftfy2", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L7, "asfgdkffydzjahtftfy3", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L8, "asfgdkffydzjlhzbbqshj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L9, "asfgdkffydzjlhzbljzs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L10, "asfgdkffydzjgsjtft", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L11, "asfgdkffydzjddfs", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L12, "asfgdkffydzjbqhj", true, true));
					result.Append(Common.GetApplyRowForCommon(dataGridF170.DataSource[14].L13, "asfgdkffydzjljzs", true, true));
					result.Append("	</fjmqysdsDwhzkcsyqyktkffyndmxbForm>" + Environment.NewLine + "");
					result.Append("</fjmqysdsDwhzkcsyqyktkffyndmxb>" + Environment.NewLine + "");
				}


				// This grid is looked up by a text key instead of a code. The key must exist even
				// when the section turns out to be hidden, because the lookup comes before the
				// visibility test.
				ReportDataGrid<SB_MBBEntity> dataGridF180 = dicReports["海上油气生产设施弃置费情况表"];
				if (ReportInitClass.GetTableItemVisibility(dataGridF180) == System.Windows.Visibility.Visible)
				{
					// The companion grid with the _01 suffix is looked up only inside the branch.
					// It is therefore required only when this section is Visible.
					ReportDataGrid<SB_MBBEntity> dataGridF180_01 = dicReports["海上油气生产设施弃置费情况表_01"];
					result.Append("   <hsyqscssqzfqkb>" + Environment.NewLine + "");
					result.Append("<qtxxForm>" + Environment.NewLine + "");
					// The bz text comes from column L2 of the companion grid's first row and is
					// inserted as stored.
					result.Append("\t<bz>" + dataGridF180_01.DataSource[0].L2 + "</bz>" + Environment.NewLine + "");
					// The fill-in date uses the same server time as the main form's acceptance
					// dates, so all dates in the document agree.
					result.Append("\t<tbrq>" + (NowTime).ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine + "");
					result.Append("\t<tbrxm></tbrxm>" + Environment.NewLine + "");
					// The company name is escaped here in the same way as in the main form, so
					// both places carry identical text.
					result.Append("\t<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine + "");
					result.Append("\t<cwfzrqz></cwfzrqz>" + Environment.NewLine + "");
					result.Append("\t</qtxxForm>" + Environment.NewLine + "");
					// The Grid wrapper is opened before the loop and closed after it, so it is
					// present even when the loop writes no item.
					result.Append("\t<hsyqscssqzfqkbGrid>" + Environment.NewLine + "");
					// Unlike the fixed-row sections, this loop walks every row of the grid in
					// data-source order and writes one list item per row. The list length follows
					// the data. With no rows, or with every row marked deleted, the Grid element
					// is written with nothing inside.
					foreach (SB_MBBEntity entity in dataGridF180.DataSource)
					{
						// Rows whose BES state is Deleted are skipped, so a row removed in the
						// grid but still held in the data source is not submitted. Rows in every
						// other state are written.
						if (entity.BES != BaseEntity.BaseEntityState.Deleted)
						{
							result.Append("<hsyqscssqzfqkbGridlbVO>" + Environment.NewLine + "");
							// The L1 text goes in as stored, without GetApplyRowForCommon. Apart
							// from L3 below, the remaining columns pass through that helper.
							result.Append("\t<yqtmc>" + entity.L1 + "</yqtmc>" + Environment.NewLine + "");
							result.Append(Common.GetApplyRowForCommon(entity.L2, "tzbl", true, true));
							// L3 is wrapped in a CDATA section, so characters such as < and & in
							// it are kept as literal text instead of being read as markup.
							result.Append("\t\t<qzfzkzh><![CDATA[" + entity.L3 + "]]></qzfzkzh>" + Environment.NewLine + "");
							// Columns L4 to L17 alternate between names ending My and Rmb, so each
							// pair of adjacent columns forms one My and Rmb pair for the same
							// item.
							result.Append(Common.GetApplyRowForCommon(entity.L4, "qzfjtzeMy", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L5, "qzfjtzeRmb", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L6, "qzfdzhjeMy", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L7, "qzfdzhjeRmb", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L8, "ncqzfzhjeMy", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L9, "ncqzfzhjeRmb", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L10, "bndtqqzfjeMy", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L11, "bndtqqzfjeRmb", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L12, "bndqzfzjsyMy", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L13, "bndqzfzjsyRmb", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L14, "bndqzfhdsyMy", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L15, "bndqzfhdsyRmb", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L16, "nmqzfzhjeMy", true, true));
							result.Append(Common.GetApplyRowForCommon(entity.L17, "nmqzfzhjeRmb", true, true));
							// dhl, from L18, is the last column read. Columns after L18 are not
							// sent.
							result.Append(Common.GetApplyRowForCommon(entity.L18, "dhl", true, true));
							result.Append("\t</hsyqscssqzfqkbGridlbVO>" + Environment.NewLine + "");
						}
					}
					// Grid and section close after the loop. Their tabs are whitespace between
					// elements only.
					result.Append("\t</hsyqscssqzfqkbGrid>" + Environment.NewLine + "");
					result.Append("</hsyqscssqzfqkb>" + Environment.NewLine + "");
				}

				// Closes the container opened after the root once all sections are done, whichever
				// of them were written.
				result.Append("</fjmqysdsndnssbbjsSbbdxxVO>" + Environment.NewLine + "");

				// Trailer block written on every call, with no visibility test in front of it.
				result.Append("<sbFjmQysdsjssbNdsbTjqtxxVO>" + Environment.NewLine + "");
				// djxh repeats QYBZZD_1 from the shared company record, the same value the main
				// form writes when that section is Visible.
				result.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine + "");
				// zxbztzsuuid is written empty on every call.
				result.Append("<zxbztzsuuid></zxbztzsuuid>" + Environment.NewLine + "");
				// Reads column L32 of row 0 of F100_01 even when the main form was hidden, so that
				// grid must always hold a first row. The text is inserted as stored.
				result.Append("<initMbkstzLen>" + dataGridF100_01.DataSource[0].L32 + "</initMbkstzLen>" + Environment.NewLine + "");
				// jshKjzyhndmbdkseNd1 is the fixed literal 0.00 on every call and is not read from
				// any grid.
				result.Append("<jshKjzyhndmbdkseNd1>0.00</jshKjzyhndmbdkseNd1>" + Environment.NewLine + "");
				result.Append("</sbFjmQysdsjssbNdsbTjqtxxVO>" + Environment.NewLine + "");

				// Closing the root is the last append, and nothing after this point adds markup.
				result.Append("</taxML>" + Environment.NewLine + "");
				#endregion

				// Replace removes every comma in the finished text, not only those in amounts. A
				// value formatted as 1,234.56 becomes 1234.56, and a comma inside a company name,
				// a CDATA cell or a year cell is removed as well. The declaration and tags written
				// above contain no commas, so the markup itself is unchanged.
				resultString = result.ToString().Replace(",", "");

			}
			catch (Exception e)
			{
				// The caught exception is thrown on to the caller with its original type, for
				// example KeyNotFoundException for a missing grid key. Nothing is logged or
				// returned here.
				throw e;
			}
			// Reached only after a complete build, so the returned text is always the full
			// document with its commas removed.
			return resultString;
		}
		#endregion
	}
}
