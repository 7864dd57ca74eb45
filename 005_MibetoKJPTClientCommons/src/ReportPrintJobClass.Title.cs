/*
 * Gathers the non-table values a printed report needs. These are the head parameters from
 * ReportPrinthead, followed by the grid's title cells, numbered on from the last head parameter.
 */
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 取得报表中除了table表格以外的数值：报表头部参数（ReportPrinthead），再加表格表头各单元格的值，
        /// 按行、再按列接着头部参数的编号依次为 ReportParameterN
        /// </summary>
        private static List<CellEntity> getReportPrintTitle(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg)
        {
            List<CellEntity> list = ReportPrinthead(bbmb);
            // With no grid, only the head parameters are returned.
            if (rdg != null)
            {
                // This finds the highest numeric suffix among the ReportParameter names; a suffix
                // that does not parse counts as 0. For example, if the head has ReportParameter1
                // to ReportParameter5, the first title value becomes ReportParameter6. With no
                // such names, DefaultIfEmpty gives 0, so numbering starts at 1.
                int number = list.Select(p => p.ParameterName ?? "")
                                 .Where(p => p.StartsWith("ReportParameter"))
                                 .Select(p => { int n; return int.TryParse(p.Substring("ReportParameter".Length), out n) ? n : 0; })
                                 .DefaultIfEmpty(0).Max();
                foreach (string value in rdg.GetTitleValues())
                {
                    list.Add(new CellEntity() { ParameterName = "ReportParameter" + (++number), CellDataType = DataType.String, CellValue = value });
                }
            }
            return list;
        }
    }
}
