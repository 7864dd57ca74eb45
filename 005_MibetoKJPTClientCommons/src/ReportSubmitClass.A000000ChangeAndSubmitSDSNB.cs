/*
 * Builds the XML for the A000000 basic-information form from in-memory report grids, and sends
 * finished messages to a back-end service. GetNEWA000000 reads fixed rows and columns of the
 * "A000000" and "A000000_300" grids. It turns checkbox pairs and dropdown text into short codes
 * through getsubstring and Getsubstrings, and gets the list of filled-in forms from Gettbbd.
 * JointSBBWXML chooses one of three message builders by a numeric type and then rewrites
 * separators. SubmitSDSNB flattens the loaded pages into a name-to-grid map, builds the matching
 * message, posts it and reads the return code.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using CSharpDevelopmentTool;
using System.Text;
using System.Xml;
using System.Linq;
using System.Data;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons.UserControls;
using System.Collections.Concurrent;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        #region 申报系统 变更——备案登记表（A00000）


       
        /// <summary>
        /// Static, so each of these values is shared by every caller of this partial class and
        /// lasts between submissions for the life of the process.
        /// </summary>
        private static Boolean IsSubmitAgain = false;
        private static bool Fb1SumbitIsNUll = false;
       
        private static CSharpDevelopmentTool.ResultEntity ResultYHSResult = null;
        
         /// <summary>
         /// 存放xml 校验未通过 的 错误信息
         /// </summary>
         public static Dictionary<int, string> ErrMessage = new Dictionary<int, string>(); 


        #endregion

        #region 所得税 年度 表单A00000

        /// <summary>
        /// Appends one complete A000000 element to sb and returns the same builder, so the caller
        /// keeps owning and filling it. dicReports must hold the grids keyed "企业所得税年度纳税申报表填报表单",
        /// "A000000" and "A000000_300", or a missing key throws. App.SelectedQYXX must be set and
        /// have a status entry under pzzldm. Every field comes from a fixed row index and column,
        /// so the A000000 grid needs at least 21 rows and the shareholder grid at least 11.
        /// </summary>
        private static StringBuilder GetNEWA000000(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, StringBuilder sb, string pzzldm)
        {
            try
            {
                // Stays empty unless Gettbbd returns a second entry, so tbbdqk is then written as
                // an empty element.
                string tbbd = "";
                //获取企业基本信息表
                US_QYXXEntity qyjcxx = Common.GetCompanyInformation(App.SelectedQYXX.QYSH);
                // Gettbbd returns [flags, keys]; only the pipe-joined form keys at index 1 are
                // used here.
                List<string> listTBBD = Gettbbd(dicReports["企业所得税年度纳税申报表填报表单"]);
                if (listTBBD != null && listTBBD.Count > 1)
                {
                    tbbd = listTBBD[1];
                }
                ReportDataGrid<SB_MBBEntity> listA000000 = dicReports["A000000"];
                ReportDataGrid<SB_MBBEntity> listA000000_300 = dicReports["A000000_300"];

                #region 组织 A000000 .XML

                sb.Append("<A000000 xsi:type=\"A000000Nd2018Ywbd\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                sb.Append("<qyjcxxb2018Form>" + Environment.NewLine);
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // SecurityElement.Escape replaces the XML special characters (<, >, &, quotes,
                // apostrophe) so the company name cannot break the element.
                sb.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // Period start and end come from this company's status entry for pzzldm and are
                // rewritten as yyyy-MM-dd, whatever stored format Convert.ToDateTime can parse.
                sb.Append("<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                sb.Append("<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // The server clock, not the local one, dates both the declaration and fill-in
                // fields; it is fetched separately for each element.
                sb.Append("<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>" + Environment.NewLine);
                sb.Append("<tbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
                //申报事项
                sb.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                #region 基础信息表
                // The first three characters of the dropdown text are a code; the chain below maps
                // six known prefixes to an output code, and any other prefix, a placeholder
                // selection or an empty cell leaves kdqjyqylxDm empty.
                var kdqjy = getsubstring(listA000000.DataSource[0].L4,0,3);
                var kdqjyqylxDm = "";
                if(kdqjy == "100") kdqjyqylxDm = "000";
                else if (kdqjy == "210") kdqjyqylxDm = "111";
                else if (kdqjy == "220")  kdqjyqylxDm = "112";
                else if (kdqjy == "230")  kdqjyqylxDm = "120";
                else if (kdqjy == "311")  kdqjyqylxDm = "211";
                else if (kdqjy == "312")  kdqjyqylxDm = "212";

                sb.Append("<kdqjyqylxDm>" + kdqjyqylxDm + "</kdqjyqylxDm> " + Environment.NewLine);
                // Row 0 column L9 and row 1 columns L4 and L9 are copied verbatim, including any
                // thousands separators.
                sb.Append("<jdyjbl>" + listA000000.DataSource[0].L9 + "</jdyjbl>" + Environment.NewLine);
                sb.Append("<zcze>" + listA000000.DataSource[1].L4 + "</zcze>" + Environment.NewLine);
                sb.Append("<cyrs>" + listA000000.DataSource[1].L9 + "</cyrs>                                   " + Environment.NewLine);
                sb.Append("<sshyDm>" + getsubstring(listA000000.DataSource[2].L4,0,4) + "</sshyDm>                                     " + Environment.NewLine);
                // Yes/no questions are a pair of checkbox columns holding the text "True"; the
                // first column wins, so L9 checked gives "Y", only L10 checked gives "N", and
                // neither gives an empty element.
                var csgjfxzhjzhy = listA000000.DataSource[2].L9 == "True" ? "Y": (listA000000.DataSource[2].L10 == "True" ? "N" : "");
                sb.Append("<csgjfxzhjzhy>" + csgjfxzhjzhy + "</csgjfxzhjzhy>                            " + Environment.NewLine);
                sb.Append("<qysdsnbcjcwkjzdflDm>"+ getsubstring(listA000000.DataSource[3].L4,0,3) +"</qysdsnbcjcwkjzdflDm>            " + Environment.NewLine);
                var cyybqycwbbgs2018 = listA000000.DataSource[3].L9 == "True" ? "Y" : (listA000000.DataSource[3].L10 == "True" ? "N" : "");
                sb.Append("<cyybqycwbbgs2018>"+ cyybqycwbbgs2018 +"</cyybqycwbbgs2018>                    " + Environment.NewLine);
                var sfsyxxwlqy = listA000000.DataSource[4].L4 == "True" ? "Y" : (listA000000.DataSource[4].L5 == "True" ? "N" : "");
                sb.Append("<sfsyxxwlqy>"+ sfsyxxwlqy +"</sfsyxxwlqy>                                " + Environment.NewLine);
                // Three checkboxes become "0", "1" or "2"; if more than one is "True", the
                // leftmost (L8, then L9, then L10) decides.
                var ssgs = listA000000.DataSource[4].L8 == "True" ?"0": (listA000000.DataSource[4].L9 == "True" ? "1" : (listA000000.DataSource[4].L10 == "True" ? "2" :"")) ;
                sb.Append("<ssgs>" + ssgs + "</ssgs>                                             " + Environment.NewLine);
                // These single-checkbox fields emit only "Y" or an empty value; an unchecked box
                // never produces "N".
                var zmcsgqtzyw = listA000000.DataSource[6].L4 == "True" ? "Y" :"";
                sb.Append("<zmcsgqtzyw>" + zmcsgqtzyw +"</zmcsgqtzyw>                                " + Environment.NewLine);
                var czjwgljy = listA000000.DataSource[6].L9 == "True" ? "0" : "";
                sb.Append("<czjwgljy>" + czjwgljy +"</czjwgljy>                                    " + Environment.NewLine);
                // Columns are tested in order L4, L6, L9 and yield "2", "1" and "0" respectively,
                // so the codes run opposite to column order.
                var jwsdssdmfs = listA000000.DataSource[7].L4 == "True" ? "2" :(listA000000.DataSource[7].L6 == "True" ? "1" : ( listA000000.DataSource[7].L9 == "True" ? "0" : ""));
                sb.Append("<jwsdssdmfs>" + jwsdssdmfs +"</jwsdssdmfs>                                " + Environment.NewLine);
                var yxhhzcytzqyfrhhr = listA000000.DataSource[8].L4 == "True" ? "Y" : "";
                sb.Append("<yxhhzcytzqyfrhhr>" + yxhhzcytzqyfrhhr + "</yxhhzcytzqyfrhhr>                    " + Environment.NewLine);
                var cytzqy = listA000000.DataSource[8].L9 == "True" ? "Y" : "";
                sb.Append("<cytzqy>" + cytzqy + "</cytzqy>                                        " + Environment.NewLine);
                // A null or empty cell writes no jsxjxfwqylxDm element at all, while a selection
                // containing "请选择" writes an empty one; only a real choice contributes its
                // three-character code. Row 10 below follows the same rule.
                if (listA000000.DataSource[9].L4 != null && listA000000.DataSource[9].L4 != "")
                {
	                if (listA000000.DataSource[9].L4.Contains("请选择"))
	                {
                        sb.Append("<jsxjxfwqylxDm></jsxjxfwqylxDm>                        " + Environment.NewLine);
	                }
	                else
	                {
                        sb.Append("<jsxjxfwqylxDm>" + getsubstring(listA000000.DataSource[9].L4,0,3) + "</jsxjxfwqylxDm>                        " + Environment.NewLine);
	                }
                }
                var sffylzz = listA000000.DataSource[9].L9 == "True" ? "Y" : "";
                sb.Append("<sffylzz>" + sffylzz +"</sffylzz>                                      " + Environment.NewLine);
                if (listA000000.DataSource[10].L4 != null && listA000000.DataSource[10].L4 != "")
                {
	                if (listA000000.DataSource[10].L4.Contains("请选择"))
	                {
                        sb.Append("<rjjcdlqylxDm></rjjcdlqylxDm>" + Environment.NewLine);
	                }
	                else
	                {
                        sb.Append("<rjjcdlqylxDm>" + getsubstring(listA000000.DataSource[10].L4,0,3) + "</rjjcdlqylxDm>                          " + Environment.NewLine);
	                }
                }
                // With both boxes checked the value becomes "0：1" using the full-width colon that
                // Getsubstrings also uses for multiple picks; JointSBBWXML turns it into "0,1" if
                // the text passes through it.
                var jcdlscxmlx = listA000000.DataSource[10].L7 == "True" ? "0" : (listA000000.DataSource[10].L9 == "True" ? "1" :"");
                if (listA000000.DataSource[10].L7 == "True" && listA000000.DataSource[10].L9 == "True")
                {
	                jcdlscxmlx = "0：1";
                }
                sb.Append("<jcdlscxmlx>" + jcdlscxmlx +"</jcdlscxmlx>                       " + Environment.NewLine);
                // Rows 11 to 14 hold one numbered entry each, number in L6 and date in L9, so the
                // first and second entries are split across rows 11/12 and 13/14 rather than
                // across columns.
                sb.Append("<rkbh1>" + listA000000.DataSource[11].L6 +"</rkbh1>                                           " + Environment.NewLine);
                sb.Append("<rkbh2>" + listA000000.DataSource[12].L6 +"</rkbh2>                                           " + Environment.NewLine);
                sb.Append("<rksj1>" + listA000000.DataSource[11].L9 +"</rksj1>                                     " + Environment.NewLine);
                sb.Append("<rksj2>" + listA000000.DataSource[12].L9 +"</rksj2>                                     " + Environment.NewLine);
                sb.Append("<zsbh1>" +listA000000.DataSource[13].L6 +"</zsbh1>                                           " + Environment.NewLine);
                sb.Append("<zsbh2>" +listA000000.DataSource[14].L6 +"</zsbh2>                                           " + Environment.NewLine);
                sb.Append("<fzsj1>" + listA000000.DataSource[13].L9 + "</fzsj1>                                     " + Environment.NewLine);
                sb.Append("<fzsj2>" + listA000000.DataSource[14].L9 + "</fzsj2>                                     " + Environment.NewLine);
                // Same both-checked rule as above: L4 and L5 together give "0：1".
                var czsxswclfs = listA000000.DataSource[15].L4 == "True" ? "0" : (listA000000.DataSource[15].L5 == "True" ? "1" : "");
                if (listA000000.DataSource[15].L4 == "True" && listA000000.DataSource[15].L5 == "True")
                {
                czsxswclfs = "0：1";
                }
                sb.Append("<czsxswclfs>" + czsxswclfs +"</czsxswclfs>                       " + Environment.NewLine);
                // Multi-select cells hold comma-separated entries; Getsubstrings keeps the first
                // four characters of each and joins them with "：", e.g. "1010 a,2020 b" becomes
                // "1010：2020".
                sb.Append("<cxjylx>" + Getsubstrings(listA000000.DataSource[15].L9, 4) + "</cxjylx>                                         " + Environment.NewLine);
                sb.Append("<czdsflx>"+ Getsubstrings(listA000000.DataSource[16].L4, 4) + "</czdsflx>                                       " + Environment.NewLine);
                // A non-empty cell must parse as a date or Convert.ToDateTime throws; the value is
                // normalised to yyyy-MM-dd.
                if (listA000000.DataSource[16].L9 != null && listA000000.DataSource[16].L9 != "")
                {
                    sb.Append("<zcxbqkssj>"+ Convert.ToDateTime(listA000000.DataSource[16].L9).ToString("yyyy-MM-dd") + "</zcxbqkssj>                             " + Environment.NewLine);
                }else{
                    sb.Append("<zcxbqkssj></zcxbqkssj>                             " + Environment.NewLine);
                }

                var fszcxbqqtzscjywsdnd = listA000000.DataSource[17].L4 == "True" ? "Y" : "";
                sb.Append("<fszcxbqqtzscjywsdnd>" + fszcxbqqtzscjywsdnd + "</fszcxbqqtzscjywsdnd>              " + Environment.NewLine);
                var zcxbqssfqkcnd = listA000000.DataSource[17].L9 == "True" ? "Y" : "";
                sb.Append("<zcxbqssfqkcnd>" + zcxbqssfqkcnd + "</zcxbqssfqkcnd>                          " + Environment.NewLine);
                var fsfhbxzcdwtzdynssx = listA000000.DataSource[18].L4 == "True" ? "Y" : "";
                sb.Append("<fsfhbxzcdwtzdynssx>" + fsfhbxzcdwtzdynssx + "</fsfhbxzcdwtzdynssx>                " + Environment.NewLine);
                var fhbxzcdwtzzrsddynsnd = listA000000.DataSource[18].L9 == "True" ? "Y" : "";
                sb.Append("<fhbxzcdwtzzrsddynsnd>" + fhbxzcdwtzzrsddynsnd + "</fhbxzcdwtzzrsddynsnd>            " + Environment.NewLine);
                var fsjscgtzrgdynssx = listA000000.DataSource[19].L4 == "True" ? "Y" : "";
                sb.Append("<fsjscgtzrgdynssx>" + fsjscgtzrgdynssx + "</fsjscgtzrgdynssx>                    " + Environment.NewLine);
                var jscgtzrgdynsnd = listA000000.DataSource[19].L9 == "True" ? "Y" : "";
                sb.Append("<jscgtzrgdynsnd>" + jscgtzrgdynsnd + "</jscgtzrgdynsnd>                        " + Environment.NewLine);
                var fszcgqhztsxswclsx = listA000000.DataSource[20].L4 == "True" ? "Y" : "";
                sb.Append("<fszcgqhztsxswclsx>" + fszcgqhztsxswclsx + "</fszcgqhztsxswclsx>                  " + Environment.NewLine);
                var zwczsddynsnd = listA000000.DataSource[20].L9 == "True" ? "Y" : "";
                sb.Append("<zwczsddynsnd>" + zwczsddynsnd + "</zwczsddynsnd>                            " + Environment.NewLine);
                // tbbd is the pipe-joined list of form keys checked in the fill-in grid, e.g.
                // "A000000|A100000".
                sb.Append("<tbbdqk>" + tbbd +"</tbbdqk>                                         " + Environment.NewLine);
                // These agent and acceptance fields are always written as empty elements.
                sb.Append("<dljbr></dljbr>                                           " + Environment.NewLine);
                sb.Append("<dljbrzyzjhm></dljbrzyzjhm>                               " + Environment.NewLine);
                sb.Append("<dlsbrq></dlsbrq>                                   " + Environment.NewLine);
                sb.Append("<slrxm></slrxm>                            " + Environment.NewLine);
                sb.Append("<slswjgDm></slswjgDm>                          " + Environment.NewLine);
                sb.Append("<slrq></slrq>                                       " + Environment.NewLine);
                // Row 10 of the shareholder grid supplies the two aggregate fields: the amount
                // from L5 and the ratio from L4.
                sb.Append("<qygdhjqyxtzsyje>"+ listA000000_300.DataSource[10].L5+"</qygdhjqyxtzsyje>                       " + Environment.NewLine);
                sb.Append("<qygdhjtzbl>" + listA000000_300.DataSource[10].L4 +"</qygdhjtzbl>    " + Environment.NewLine);
                sb.Append("<zxbztzsuuid></zxbztzsuuid>                   " + Environment.NewLine);
                #endregion



                sb.Append("</qyjcxxb2018Form>                                        " + Environment.NewLine);
                sb.Append("<qyzygdjfhqkGrid>" + Environment.NewLine);
                #region 企业主要股东及分红情况
                // Emits one qyzygdjfhqkGridlbVo per qualifying shareholder row; an empty grid
                // still gets one empty record inside qyzygdjfhqkGrid.
                if(listA000000_300.DataSource.Count >0){
		                for (int i = 0; i < listA000000_300.DataSource.Count; i++)
		                {
                            // Rows whose name column is exactly "其余股东合计" are left out of the
                            // per-shareholder list.
                            if (listA000000_300.DataSource[i].L1 != "其余股东合计")
                            {
                                // A row is written when at least one of L1 to L6 is non-empty, so
                                // fully blank rows are dropped and a grid of only blank rows
                                // yields an empty qyzygdjfhqkGrid.
                                if (!StrToNULLValue(listA000000_300.DataSource[i].L1) || !StrToNULLValue(listA000000_300.DataSource[i].L2) || !StrToNULLValue(listA000000_300.DataSource[i].L3) || !StrToNULLValue(listA000000_300.DataSource[i].L4) || !StrToNULLValue(listA000000_300.DataSource[i].L5) || !StrToNULLValue(listA000000_300.DataSource[i].L6))
                                {
                                    sb.Append("<qyzygdjfhqkGridlbVo>" + Environment.NewLine);
                                    sb.Append("<uuid></uuid>" + Environment.NewLine);
                                    sb.Append("<gdmc>" + System.Security.SecurityElement.Escape(listA000000_300.DataSource[i].L1) + "</gdmc>" + Environment.NewLine);
                                    // The "— —" marker (with a space) in the type-key or number
                                    // column is written as an empty element rather than copied.
                                    if (listA000000_300.DataSource[i].L2Key == "— —")
                                    {
                                        sb.Append("<sfzjzlDm></sfzjzlDm>" + Environment.NewLine);
                                    }
                                    else {
                                        sb.Append("<sfzjzlDm>" + listA000000_300.DataSource[i].L2Key + "</sfzjzlDm>" + Environment.NewLine);
                                    }

                                    if (listA000000_300.DataSource[i].L3 == "— —")
                                    {
                                        sb.Append("<zjhm></zjhm>" + Environment.NewLine);
                                    }
                                    else {
                                        sb.Append("<zjhm>" + listA000000_300.DataSource[i].L3 + "</zjhm>" + Environment.NewLine);
                                    }
                                    
                                    sb.Append("<tzbl>" + listA000000_300.DataSource[i].L4+"</tzbl>"+ Environment.NewLine);
                                    sb.Append("<dnjyrfpdgxhldqyxtzsyje>"+listA000000_300.DataSource[i].L5+"</dnjyrfpdgxhldqyxtzsyje>"+ Environment.NewLine);								
		                            // L6 holds a country name as displayed;
		                            // DictionaryCountryFindKeyByValue looks up the matching key,
		                            // which becomes the output code.
		                            sb.Append("<gjdqDm>" + CellMouseDoubleClickClass.DictionaryCountryFindKeyByValue(listA000000_300.DataSource[i].L6)+"</gjdqDm>" + Environment.NewLine);
		                            sb.Append("</qyzygdjfhqkGridlbVo>" + Environment.NewLine);
                                }
                            }
		                }
                }else{
	                sb.Append("<qyzygdjfhqkGridlbVo>" + Environment.NewLine);
                            sb.Append("</qyzygdjfhqkGridlbVo>" + Environment.NewLine);
                }
 	            
                #endregion
                sb.Append("</qyzygdjfhqkGrid>" + Environment.NewLine);

                // Closing order must mirror opening order: qyzygdjfhqkGrid closes inside A000000,
                // after qyjcxxb2018Form was already closed.
                sb.Append("</A000000>" + Environment.NewLine);
                #endregion
                return sb;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }   
        /// <summary>
        /// 去 “，”
        /// </summary>
        /// <returns></returns>
        public static string Getsubstrings(string strjylx,int num)
        {
            try
            {
                // Returns "" for null or empty input. Otherwise each comma-separated part is cut
                // to its first num characters and the parts are joined by "："; a single value is
                // just cut. Every part must be at least num characters long, or Substring throws
                // ArgumentOutOfRangeException.
                string jylx = "";
                if (strjylx == null || strjylx == "")
                {
                    return jylx;
                }
                if(strjylx.Contains(",")){
	                string[] arrstrjylx = strjylx.Split(',');
	                foreach (var item in arrstrjylx)
	                {
	                    jylx += item.Substring(0, num) + "：";
	                }
	                // Drops the trailing "：" added after the last part.
	                jylx = jylx.Substring(0, jylx.Length - 1);
                }else{
	                jylx = strjylx.Substring(0, num);
                }
	           

                return jylx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Returns "" for null, empty or any text containing "请选择", so an unmade dropdown choice
        /// yields no code. The third argument goes to Substring as a length, not an end index:
        /// getsubstring("4410 x", 0, 4) gives "4410", and text shorter than frist + end throws.
        /// </summary>
        public static string getsubstring(string value,int frist,int end) {
            try
            {
                string strvalue = "";
                if (value == null || value == "" || value.Contains("请选择"))
                {
                    return strvalue;
                }

                if (value != null && value != "") {
                    strvalue = value.Substring(frist,end);
                }

                return strvalue;
                
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 获取 填报表单 的 填报情况
        /// </summary>
        /// <param name="listTBBD"></param>
        /// <returns></returns>
        private static List<string> Gettbbd(ReportDataGrid<SB_MBBEntity> listTBBD)
        {
            try
            {
                // Returns two strings: index 0 has one character per visited row, "1" when L3 is
                // "True" and "0" otherwise; index 1 holds the keys of checked rows joined by "|".
                List<string> listStr = new List<string>();
                string tbbdbz = "";
                string tbbd = "";
                // Maps each form key to its display name; lookup runs in reverse, from the name in
                // column L2 back to the key, so a title in the grid that differs from these texts
                // finds no key.
                Dictionary<string, string> itemobj = new Dictionary<string, string>
                {
                    {"A000000","企业所得税年度纳税申报基础信息表"},
                    {"A100000","中华人民共和国企业所得税年度纳税申报表（A类）"},
                    {"A101010","一般企业收入明细表"},
                    {"A101020","金融企业收入明细表"},
                    {"A102010","一般企业成本支出明细表"},
                    {"A102020","金融企业支出明细表"},
                    {"A103000","事业单位、民间非营利组织收入、支出明细表"},
                    {"A104000","期间费用明细表"},
                    {"A105000","纳税调整项目明细表"},
                    {"A105010","视同销售和房地产开发企业特定业务纳税调整明细表"},
                    {"A105020","未按权责发生制确认收入纳税调整明细表"},
                    {"A105030","投资收益纳税调整明细表"},
                    {"A105040","专项用途财政性资金纳税调整明细表"},
                    {"A105050","职工薪酬支出及纳税调整明细表"},
                    {"A105060","广告费和业务宣传费跨年度纳税调整明细表"},
                    {"A105070","捐赠支出及纳税调整明细表"},
                    {"A105080","资产折旧、摊销及纳税调整明细表"},
                    {"A105090","资产损失税前扣除及纳税调整明细表"},
                    {"A105100","企业重组及递延纳税事项纳税调整明细表"},
                    {"A105110","政策性搬迁纳税调整明细表"},
                    {"A105120","特殊行业准备金及纳税调整明细表"},
                    {"A106000","企业所得税弥补亏损明细表"},
                    {"A107010","免税、减计收入及加计扣除优惠明细表"},
                    {"A107011","符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表"},
                    {"A107012","研发费用加计扣除优惠明细表"},
                    {"A107020","所得减免优惠明细表"},
                    {"A107030","抵扣应纳税所得额明细表"},
                    {"A107040","减免所得税优惠明细表"},
                    {"A107041","高新技术企业优惠情况及明细表"},
                    {"A107042","软件、集成电路企业优惠情况及明细表"},
                    {"A107050","税额抵免优惠明细表"},
                    {"A108000","境外所得税收抵免明细表"},
                    {"A108010","境外所得纳税调整后所得明细表"},
                    {"A108020","境外分支机构弥补亏损明细表"},
                    {"A108030","跨年度结转抵免境外所得税明细表"},
                    {"A109000","跨地区经营汇总纳税企业年度分摊企业所得税明细表"},
                    {"A109010","企业所得税汇总纳税分支机构所得税分配表"},
                    {"skwgqyskbgb","受控外国企业信息报告表"},
                    {"fhbxzctzdynstzmxb","非货币性资产投资递延纳税调整明细表"},
                    {"jmqyzcgqhztsxswclsbb","居民企业资产（股权）划转特殊性税务处理申报表"},
                    {"qyczsdstsxswclbgb","企业重组所得税特殊性税务处理报告表--主表"},
                    {"yfxmkjjkcyjkffyqkgjb","研发项目可加计扣除研究开发费用情况归集表"},
                    {"hsyqscssqzfqkb","海上油气生产设施弃置费情况表"},
                    {"hznsqyfzjgybayhsxqd","汇总纳税企业分支机构已备案优惠事项清单"}
		           
		        };
                if (listTBBD.DataSource.Count > 0)
                {
		            // The loop stops at Count - 1, so the last row of the grid is never visited
		            // and adds neither a flag nor a key.
		            for (int i = 0; i < listTBBD.DataSource.Count-1; i++)
		            {
                        if (listTBBD.DataSource[i].L3 == "True")
                        {
                            tbbdbz += "1";

                            if (!string.IsNullOrEmpty(listTBBD.DataSource[i].L2))
                            {
                                // FirstOrDefault over key/value pairs gives a default pair with a
                                // null Key when no name matches, which the next check filters out;
                                // a checked but unmatched row still adds "1" to the flag string.
                                var item = itemobj.Where(p => p.Value == listTBBD.DataSource[i].L2).FirstOrDefault();
                                //获取key
                                if (!string.IsNullOrEmpty(item.Key))
                                {
                                    tbbd += item.Key + "|";
                                }

                            }
                        }
                        else
                        {
                            tbbdbz += "0";
                        }
		            }
		
                }
                // Example: rows named for A000000 and A100000 checked and a third row unchecked
                // give "110" and "A000000|A100000".
                tbbd = tbbd.TrimEnd('|');
                listStr.Add(tbbdbz);
                listStr.Add(tbbd);
                

                return listStr;
            }
            catch (Exception ex)
            {
                    
                throw ex;
            }
        }

        /// <summary>
        /// 组织申报报文,新框架
        /// </summary>
        /// <param name="dicReports">从各界面获取的数据</param>
        /// <param name="StartTime">申报所属期起</param>
        /// <param name="EndTime">申报所属期止</param>
        /// <param name="Type">组织哪种表单</param>
        /// <returns></returns>
        public static string JointSBBWXML(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime, int Type)
        {
            try
            {
                // Type 1 builds the A000000 message, 2 the fill-in form message and 3 the main
                // declaration; any other value leaves str empty and "" is returned.
                string str = "";
                switch (Type)
                {
                    case 1:
                        str = GetSubmitXML_SDSNBA000000(pzzldm, dicReports);
                        break;
                    case 2:
                        str = GetSubmitXML_SDSANB_TBBD(dicReports, pzzldm, StartTime, EndTime);
                        break;
                    case 3:
                        str = GetSubmitXML_SDSNBA(pzzldm, dicReports);
                        break;
                }
                if (!string.IsNullOrEmpty(str))
                {
                    // Order matters: every comma, such as a thousands separator in an amount, is
                    // removed first, and only then do "|" and "：" become commas, so the commas
                    // left are list separators. Example: "1,234" becomes "1234", "A000000|A100000"
                    // becomes "A000000,A100000" and "0：1" becomes "0,1".
                    str = str.Replace(",", "");
                    str = str.Replace("|", ",");
                    str = str.Replace("：", ",");
                }
                
                return str;
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// 表格值转换为数值（百分数按小数处理）
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static double StrToDoubleTableValue(string strValue)
        {
            try
            {
                // "*", "——", null and "" all give 0. Text with "%" is divided by 100 after
                // stripping commas, so "12.5%" gives 0.125 and "1,234" gives 1234; other
                // non-numeric text makes double.Parse throw, and the exception propagates.
                double value = 0;
                if (strValue != "*" && strValue != "——")
                {
                    if (!string.IsNullOrEmpty(strValue) && strValue.IndexOf("%") != -1)
                    {
                        value = double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    }
                    else if (!string.IsNullOrEmpty(strValue))
                    {
                        value = double.Parse(strValue.Replace(",", ""));
                    }
                }
                return value;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 提交 企业所得税年度申报
        /// </summary>
        private static bool SubmitSDSNB(int type, Dictionary<string, Dictionary<object, object>> dicLondingReports, string _PZZLDM, string GNZJ, DateTime dtSSKSRQ, DateTime dtSSJSRQ)
        {
            // Flattens the loaded reports into one map from page name (ITEMNANE) to grid; when two
            // pages share a name the first one seen is kept. Each key must be an SB_BBMBEntity,
            // since the as cast yields null otherwise and reading ITEMNANE then throws.
            Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
            foreach (var report in dicLondingReports)
            {
                foreach (var page in report.Value)
                {
                    SB_BBMBEntity bbmb = page.Key as SB_BBMBEntity;
                    if (!dicReports.ContainsKey(bbmb.ITEMNANE))
                    {
                        ReportDataGrid<SB_MBBEntity> grid = page.Value as ReportDataGrid<SB_MBBEntity>;
                        dicReports.Add(bbmb.ITEMNANE, grid);
                    }
                }
            }

            string submitXml = "";
            string resultXml = "";
            // The type picks both the message builder and the service code it is posted to, using
            // the same numbering as JointSBBWXML.
            if (type == 1)
            {
                submitXml = GetSubmitXML_SDSNBA000000(_PZZLDM, dicReports);
                resultXml = Common.doServiceForNew("HXZG.SDS.NDSDSA2017NSRJBXXSB", submitXml);
            }
            else if (type == 2)
            {
                submitXml = GetSubmitXML_SDSANB_TBBD(dicReports, _PZZLDM, dtSSKSRQ, dtSSJSRQ);
                resultXml = Common.doServiceForNew("HXZG.SDS.NDSDSATBBDSB", submitXml);
            }
            else if (type == 3)
            {
                submitXml = GetSubmitXML_SDSNBA(_PZZLDM, dicReports);
                resultXml = Common.doServiceForNew("HXZG.SDS.NDSDSA2017SB", submitXml);
            }

            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities named in the
            // response.
            doc.XmlResolver = null;
            doc.LoadXml(resultXml);
            // Success is the text "100" in the first returnCode element; any other code shows the
            // first returnMessage and returns false. A response lacking either element throws
            // NullReferenceException, because the [0] index then yields null.
            if (doc.GetElementsByTagName("returnCode")[0].InnerText.Equals("100"))
            {
                return true;
            }
            Common.ShowMesssgeBoxMibeto(doc.GetElementsByTagName("returnMessage")[0].InnerText);
            return false;
        }

        /// <summary>
        /// 判断字符串是否为空
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static bool StrToNULLValue(string strValue)
        {
            try
            {
                // True only for null or ""; whitespace counts as a value.
                if (strValue == "" || strValue == null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 空值或“——”转为 0
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string StringIsNull(string str)
        {
            // Turns null, "" or the "——" dash (no space, unlike the "— —" marker in the
            // shareholder grid) into "0"; any other text, "— —" included, is returned unchanged.
            if (string.IsNullOrEmpty(str) || "——".Equals(str))
            {
                return "0";
            }
            return str;
        }

        #endregion
    }
}
