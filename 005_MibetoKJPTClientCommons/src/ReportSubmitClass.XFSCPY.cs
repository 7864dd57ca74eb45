/*
 * Builds the refined-oil consumption tax message as one taxML document. GetXFSbt writes the
 * header, GetXFS_CPYCommon writes the forms from dicReports for the given period, and GetXFSbw
 * writes the trailer, in that order into a single StringBuilder. The comparison message reuses the
 * same output.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Text;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        #region 消费税成品油申报
        /// <summary>
        /// 成品油消费税申报报文（HXZG.XFS.CPYSB）：表头三个空明细（GetXFSbt）、申报表及附表（GetXFS_CPYCommon）、
        /// 表尾补充信息（GetXFSbw）
        /// </summary>
        private static string GetSubmitXML_XFSCPY(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                sb.Append(@"<taxML bbh=""String"" xmlbh=""String"" xmlmc=""String"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                GetXFSbt(sb);
                GetXFS_CPYCommon(sb, dicReports, StartTime, EndTime);
                GetXFSbw(sb);
                sb.Append(@"</taxML>" + Environment.NewLine);
                // All commas are removed from the finished text, so an amount written as 1,234.56
                // is sent as 1234.56.
                return sb.ToString().Replace(",", "");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 成品油消费税一窗式比对报文（HXZG.XFS.CPYXFSBD）：比对的是将要申报的同一份申报表，报文同 GetSubmitXML_XFSCPY
        /// </summary>
        private static string GetSubmitXML_XFSCPYYBD(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            // The comparison message is exactly the submission message for the same arguments.
            return GetSubmitXML_XFSCPY(pzzldm, dicReports, StartTime, EndTime);
        }
        #endregion
    }
}
