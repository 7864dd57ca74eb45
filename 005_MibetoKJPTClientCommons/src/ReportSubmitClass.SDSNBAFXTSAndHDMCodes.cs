/*
 * Builds submission XML text for tax reports in the chinatax.gov.cn taxML namespace, and holds
 * lookup tables that turn row numbers into XML element names. GetSubmitXML_SDSNBA_FXTS flattens
 * the nested report dictionaries into one dictionary keyed by item name. It then writes a fixed
 * declaration and root, the sections returned by GetNEWA000000, GetSubmitXML_SDSANB_TBBD_MX and
 * GetSubmitXML_SDSNBA_MX, and closing registration and period elements. GetSubmitXML_SDSNBA000000
 * builds a separate request with a taxpayer block and, when present, the A000000 section. Both
 * read the selected enterprise and its period from shared App state, so that state must be filled
 * for the current QYSH and pzzldm first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;
using FabTab.Windows;
using System.ServiceModel.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Data;
using Mibeto.KJPT.Exceptions;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Media.Effects;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// Returns the complete request document as one string. The StartTime and EndTime arguments
        /// are only passed on to GetSubmitXML_SDSANB_TBBD_MX; the period elements written at the
        /// end come from App state instead.
        /// </summary>
        public static string GetSubmitXML_SDSNBA_FXTS(string pzzldm, Dictionary<string, Dictionary<object, object>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                // Flat view of all reports keyed by ITEMNANE. This is the shape the section
                // builders below take, in place of the nested per-group dictionaries the caller
                // passes in.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicTmpReport = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
                {
                    foreach (KeyValuePair<object, object> _KVP in kvp.Value)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity tmpSB_BBMBEntity = _KVP.Key as Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity;
                        // When two groups hold an item with the same ITEMNANE, only the first one
                        // met during enumeration is kept and later ones are skipped. Example:
                        // groups G1 and G2 both hold item "X"; the grid from G1 is stored. Each
                        // key must be an SB_BBMBEntity, because the as-cast gives null for any
                        // other type and reading ITEMNANE then throws.
                        if (!dicTmpReport.ContainsKey(tmpSB_BBMBEntity.ITEMNANE))
                        {

                            // A value that is not a ReportDataGrid<SB_MBBEntity> becomes null here
                            // and is stored as null under its item name.
                            ReportDataGrid<SB_MBBEntity>场景实现报表数据值 = _KVP.Value as ReportDataGrid<SB_MBBEntity>;
                            dicTmpReport.Add(tmpSB_BBMBEntity.ITEMNANE, 场景实现报表数据值);
                        }
                    }
                }
                StringBuilder sbXML = new StringBuilder();
                sbXML.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);

                // The root element's xsi:type and schemaLocation fix which request schema the
                // service validates against. The bbh, xmlbh and xmlmc attributes are written as
                // the literal text "String".
                sbXML.Append(@"<taxML xsi:type=""SwzjJc2bQtQysdshsqjzcfxtsRequest"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_SWZJ_JC2B_QT_QYSDSHSQJZCFXTS_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                StringBuilder sbMSGBODY = new StringBuilder();
                // GetSubmitXML_SDSNBA000000 passes its own output builder to GetNEWA000000 and
                // ignores the return value. Here a fresh builder is passed and the returned string
                // is appended instead.
                sbXML.Append(GetNEWA000000(dicTmpReport, sbMSGBODY, pzzldm));
                // The three sections are appended in a fixed order, after the root opens and
                // before the closing elements. Reordering these calls changes the element order in
                // the document.
                sbXML.Append(GetSubmitXML_SDSANB_TBBD_MX(dicTmpReport, pzzldm, StartTime, EndTime));
                sbXML.Append(GetSubmitXML_SDSNBA_MX(pzzldm, dicTmpReport));

                // The djxh value comes from QYBZZD_1 of the enterprise selected in App.
                sbXML.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                // Both period bounds are looked up by the selected enterprise's QYSH and then by
                // pzzldm. A missing key at either level throws KeyNotFoundException. The stored
                // value goes through Convert.ToDateTime and is written as yyyy-MM-dd, for example
                // 2023-01-01.
                sbXML.Append(@"<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + " </skssqq>" + Environment.NewLine);
                sbXML.Append(@"<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                sbXML.Append(@"</taxML>" + Environment.NewLine);
                sbXML.ToString().Replace(",", "");
                // Every "|" anywhere in the finished document becomes ",". For example, a value
                // "1|2" written by a section builder is sent as "1,2".
                return sbXML.ToString().Replace("|", ",");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps row numbers "15" to "30" to element names. For example, "20" gives "wxzctxfyje".
        /// Null, empty or any other input gives "". The table is built again on every call.
        /// </summary>
        private static string Get107041HDM(string value)
        {
            try
            {
                string result = "";
                Dictionary<string, string> dic = new Dictionary<string, string>()
                {
                    {"15","gxyffyje"},
                    {"16","nbyftrje"},
                    {"17","ryrgfyje"},
                    {"18","zjtrfyje"},
                    {"19","zjycqdtfyje"},
                    {"20","wxzctxfyje"},
                    {"21","sjfyje"},
                    {"22","zbtsfysyfje"},
                    {"23","qtfyje"},
                    {"24","qtyffje"},
                    {"25","wtwbyffje"},
                    {"26","jnwbyffje"},
                    {"27","jwwbyffje"},
                    {"28","qtjwwbyffje"},
                    {"29","xssrje"},
                    {"30","snyffyzbje"},
                };

                // The ContainsKey guard means a missing row returns "" rather than throwing.
                if (value != null && value != "" && dic.ContainsKey(value))
                {
                    result = dic[value];
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Maps row numbers "1" to "52" to element names. For example, "7" gives "zjtrfyje". Any
        /// input outside the table, including null or "", gives an empty string.
        /// </summary>
        private static string GetA107012HDM(string value)
        {
            try
            {
                string result = "";
                Dictionary<string, string> dic = new Dictionary<string, string>()
{
{"1","jjkcxmsl"},
{"2","yffyje"},
{"3","ryrgje" },
{"4","rygzxjje" },
{"5","rywxyjje" },
{"6","rylwfyje" },
{"7","zjtrfyje" },
{"8","zjxhclje" },
{"9","zjxhrlje" },
{"10","zjxhdlfyje" },
{"11","zjsycpje" },
{"12","ybcssdgje" },
{"13","szcpjyfje" },
{"14","sbwhfyje" },
{"15","sbzlfyje" },
{"16","zjfyje" },
{"17","yfhdyqje" },
{"18","yfhdsbzjje" },
{"19","wxzctxje" },
{"20","yfhdrjtxje" },
{"21","yfhdzlqtje" },
{"22","yfhdfzlje" },
{"23","xcpsjje" },
{"24","xcpsjfyje" },
{"25","xgygczje" },
{"26","xyyzdlcsyfje" },
{"27","ktkfxcsyfje" },
{"28","qtxgfyje" },
{"29","jszlzjgkje" },
{"30","yfcgjsysfyje" },
{"31","zscqsqdlfyje" },
{"32","zgbxfyje" },
{"33","clhyfyje" },
{"34","jxetzhqtje" },
{"35","wtyfje" },
{"36","wtjnjgje" },
{"37","wtwbjgje" },
{"38","wtjwyfhdje" },
{"39","wtjwgrje" },
{"40","ndyffyxjje" },
{"41","bnfyhjeje" },
{"42","bnzbhjeje" },
{"43","bnwxzctxeje" },
{"44","yqndwxzcje" },
{"45","yxkcyffyhjje" },
{"46","jtssrbfje" },
{"47","kcyffyjtssrje" },
{"48","dnxsyfhdzje" },
{"49","cpdyclbfje" },
{"50","jjkcblje" },
{"51","bnyfjjkcje" },
{"52","cpdycljzje" },
};

                if (value != null && value != "" && dic.ContainsKey(value))
                {
                    // Once ContainsKey has passed, this Where/First scan always finds exactly one
                    // entry, so the result is the same as indexing the dictionary directly.
                    if (dic.Where(p => p.Key == value).Count() > 0)
                    {
                        result = dic.Where(p => p.Key == value).First().Value;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Maps row numbers "1" to "8" to element names. For example, "4" gives "qsnd". Any other
        /// input gives "".
        /// </summary>
        private static string GetA105070HDM(string value)
        {
            try
            {
                string result = "";
                Dictionary<string, string> dic = new Dictionary<string, string>()
                {
                    {"1","fgyxjz"},
                    {"2","qekcgyxjz"},
                    {"3","xekcgyxjz"},
                    {"4","qsnd"},
                    {"5","qend"},
                    {"6","qynd"},
                    {"7","bn"},
                    {"8","hj"},
                };

                if (value != null && value != "" && dic.ContainsKey(value))
                {
                    if (dic.Where(p => p.Key == value).Count() > 0)
                    {
                        result = dic.Where(p => p.Key == value).First().Value;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Maps row numbers "1" to "40" to element names. Keys "38", "39" and "40" return the same
        /// names as "35", "36" and "37" ("yqkf", "hj", "zzzczc"). So two different rows resolve to
        /// one element name, and a caller keyed by the name cannot tell them apart.
        /// </summary>
        private static string GetA105080HDM(string value)
        {
            try
            {
                string result = "";
                Dictionary<string, string> dic = new Dictionary<string, string>()
                {
                    {"1","gdzc"},
                    {"2","fwjzw"},
                    {"3","fhljjsc"},
                    {"4","yscjyhd"},
                    {"5","fhlys"},
                    {"6","dzsb"},
                    {"7","gdzcqt"},
                    {"8","zyhy"},
                    {"9","qthy"},
                    {"10","ycx"},
                    {"11","jsjb"},
                    {"12","qzdgfs"},
                    {"13","wgrj"},
                    {"14","jcdl"},
                    {"15","swzc"},
                    {"16","lml"},
                    {"17","xl"},
                    {"18","wxzc"},
                    {"19","zlq"},
                    {"20","sbq"},
                    {"21","zzq"},
                    {"22","tdsyq"},
                    {"23","fzljs"},
                    {"24","txqsyf"},
                    {"25","rj"},
                    {"26","xsqywgrj"},
                    {"27","wxzcqt"},
                    {"28","cqdtfy"},
                    {"29","yzetq"},
                    {"30","zrgdzc"},
                    {"31","gdzcxl"},
                    {"32","kbf"},
                    {"33","cqdtfqt"},
                    {"34","yqkt"},
                    {"35","yqkf"},
                    {"36","hj"},
                    {"37","zzzczc"},
                    {"38","yqkf"},
                    {"39","hj"},
                    {"40","zzzczc"},
                };

                if (value != null && value != "" && dic.ContainsKey(value))
                {
                    if (dic.Where(p => p.Key == value).Count() > 0)
                    {
                        result = dic.Where(p => p.Key == value).First().Value;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Maps row numbers "1" to "29" to element names. For example, "28" gives "hj" and "29"
        /// gives "fzjglcbczcss". Any other input gives "".
        /// </summary>
        private static string GetA105090HDM(string value)
        {
            try
            {
                string result = "";
                Dictionary<string, string> dic = new Dictionary<string, string>()
                {
                    {"1","xjjyhckss"},
                    {"2","yfjyfkxhzss"},
                    {"3","yqsnysdyskxss"},
                    {"4","yqynysdxeyskxss"},
                    {"5","chss"},
                    {"6","chpkbfshbzss"},
                    {"7","gdzcss"},
                    {"8","gdzckpdsbfss"},
                    {"9","wxzcss"},
                    {"10","wxzczrss"},
                    {"11","wxzcbtdss"},
                    {"12","zjgcss"},
                    {"13","zjgctjbfss"},
                    {"14","scxswzcss"},
                    {"15","scxswzckpbdss"},
                    {"16","zqxtzss"},
                    {"17","jrqyzqxtzss"},
                    {"18","snhzxqydkss"},
                    {"19","dhdkyxdkss"},
                    {"20","dhdkzjdkss"},
                    {"21","qtzqxtzss"},
                    {"22","fjrqyzqxtzss"},
                    {"23","gqxtzss"},
                    {"24","gqzrss"},
                    {"25","tggzjycsfsss"},
                    {"26","dbcszcss"},
                    {"27","qtzcss"},
                    {"28","hj"},
                    {"29","fzjglcbczcss"},
                };

                if (value != null && value != "" && dic.ContainsKey(value))
                {
                    if (dic.Where(p => p.Key == value).Count() > 0)
                    {
                        result = dic.Where(p => p.Key == value).First().Value;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Maps row numbers "1" to "16" to element names. For example, "16" gives "hj". Any other
        /// input gives "".
        /// </summary>
        private static string GetA105100HDM(string value)
        {
            try
            {
                string result = "";
                Dictionary<string, string> dic = new Dictionary<string, string>()
                {
                    {"1","zwcz"},
                    {"2","qczw"},
                    {"3","zzg"},
                    {"4","gqsg"},
                    {"5","kjczgqsg"},
                    {"6","zcsg"},
                    {"7","kjczzcsg"},
                    {"8","qyhb"},
                    {"9","tykzqyhb"},
                    {"10","ftykzqyhb"},
                    {"11","qyfl"},
                    {"12","dwtz"},
                    {"13","jsrg"},
                    {"14","gqhzzchz"},
                    {"15","qt"},
                    {"16","hj"},
                };

                if (value != null && value != "" && dic.ContainsKey(value))
                {
                    if (dic.Where(p => p.Key == value).Count() > 0)
                    {
                        result = dic.Where(p => p.Key == value).First().Value;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Maps row numbers "1" to "43" to element names. For example, "43" gives "hj". Any other
        /// input gives "". The keys in every table here are unique; a repeated key in any of these
        /// initializers would make each call throw ArgumentException.
        /// </summary>
        private static string GetA105120HDM(string value)
        {
            try
            {
                string result = "";
                Dictionary<string, string> dic = new Dictionary<string, string>()
                {
                    {"1","bxgs"},
                    {"2","bxbzjj"},
                    {"3","ccbxftzx" },
                    {"4","ccbxtzxbzsy" },
                    {"5","ccbxtzxwbzsy" },
                    {"6","rsbxbzsy" },
                    {"7","rsbxwbzsy" },
                    {"8","jkbxdq" },
                    {"9","jkbxcq" },
                    {"10","ywshbxftzx" },
                    {"11","ywshbxtzxbzsy" },
                    {"12","ywshbxtzxwbzsy" },
                    {"13","wdqzrzbj" },
                    {"14","sxzrzbj" },
                    {"15","cqjkxzbj" },
                    {"16","wjpkzbj" },
                    {"17","ybazbj" },
                    {"18","wbazbj" },
                    {"19","jzfxzbj" },
                    {"20","bxgsqt" },
                    {"21","zqhy" },
                    {"22","zqjysfxjj" },
                    {"23","zqjsfxjj" },
                    {"24","zqtzzbhjj" },
                    {"25","zqhyqt" },
                    {"26","qhhy" },
                    {"27","qhjysfxzbj" },
                    {"28","qhgsfxzbj" },
                    {"29","qhtzzbzjj" },
                    {"30","qhhyqt" },
                    {"31","jrhy" },
                    {"32","sndksszbj" },
                    {"33","dksszbj" },
                    {"34","jrhyqt" },
                    {"35","zxqyxydbjg" },
                    {"36","dbpczb" },
                    {"37","wdqzrzb" },
                    {"38","zxqyxydbjgqt" },
                    {"39","xedkgs" },
                    {"40","xedkgsdksszbj" },
                    {"41","xedkgsqt" },
                    {"42","qt" },
                    {"43","hj" },
                };

                if (value != null && value != "" && dic.ContainsKey(value))
                {
                    if (dic.Where(p => p.Key == value).Count() > 0)
                    {
                        result = dic.Where(p => p.Key == value).First().Value;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the text before the first "|". For example, "12|abc" gives "12" and "a|b|c"
        /// gives "a". A value with no "|", or a null or empty value, gives "". A value that starts
        /// with "|" also gives "".
        /// </summary>
        private static string GetXMDM(string value)
        {
            try
            {
                string result = "";

                if (value != null && value != "" && value.Contains("|"))
                {
                    result = value.Substring(0, value.IndexOf('|'));
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A000000基础信息表
        /// </summary>
        public static string GetSubmitXML_SDSNBA000000(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            // Unlike GetSubmitXML_SDSNBA_FXTS, this method takes an already flat dictionary keyed
            // by report name. It does not replace "|" in its output.
            try
            {
                StringBuilder sbXML = new StringBuilder();
                sbXML.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);

                // This root uses a different request type and schema from the one written by
                // GetSubmitXML_SDSNBA_FXTS, so the two methods produce distinct documents.
                sbXML.Append(@"<taxML xsi:type=""HXZGSB10067Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10067_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);

                // The indexer throws KeyNotFoundException when this form key is absent, so callers
                // must always include it. The catch block then rethrows that exception.
                ReportDataGrid<SB_MBBEntity> tmpForm_CellDAL = dicReports["企业所得税年度纳税申报表填报表单"];
                // The nsrxxJhVO block carries the registration number, the period bounds from App
                // state and fixed codes. The pzxh and sbuuid elements are written empty.
                sbXML.Append(@"<nsrxxJhVO>" + Environment.NewLine);
                sbXML.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbXML.Append(@"<skssqq>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQQ).ToString("yyyy-MM-dd") + " </skssqq>" + Environment.NewLine);
                sbXML.Append(@"<skssqz>" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][pzzldm].SBSSQZ).ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // sbsxDm1 and yzpzzlDm are constant literals, written the same for every
                // enterprise and period.
                sbXML.Append(@"<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                sbXML.Append(@"<yzpzzlDm>BDA0610994</yzpzzlDm>" + Environment.NewLine);
                sbXML.Append(@"<pzxh></pzxh>" + Environment.NewLine);
                sbXML.Append(@"<sbuuid></sbuuid>" + Environment.NewLine);

                sbXML.Append(@"</nsrxxJhVO>" + Environment.NewLine);

                // The A000000 section is added only when that key is present. Without it, the
                // document holds just the taxpayer block.
                if (dicReports.ContainsKey("A000000"))
                {
                    // GetNEWA000000 receives sbXML as its builder argument, and its return value
                    // is discarded here. Anything this section adds must therefore go through that
                    // builder argument, or it will not appear in the output.
                    GetNEWA000000(dicReports, sbXML, pzzldm);
                }

                // The root is closed last, after the optional section, so anything the section
                // writes falls inside taxML.
                sbXML.Append(@"</taxML>" + Environment.NewLine);

                return sbXML.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
