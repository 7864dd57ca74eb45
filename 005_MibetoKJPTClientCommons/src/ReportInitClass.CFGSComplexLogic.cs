/*
 * Builds a lookup of report grids by template item name and, for one voucher type code, reruns the
 * formulas on the grid named 主表1. Before the rerun it copies chosen cells from 主表1 and from the
 * grids named 减免税申报明细表1 and 减免税申报明细表2. Afterwards it writes those values back, so those cells keep
 * the values they held before recomputation.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表报文生成
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 对申报数据进行复杂逻辑处理
        /// </summary>
        /// <param name="_PZZLDM">凭证字典代码</param>
        /// <param name="dicReports">报表数据集合</param>
        public static void ReportCFGS(string _PZZLDM, Object ReportDataBase, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {

                // Only the first grid seen for each ITEMNANE is kept, and later duplicates are
                // skipped; every key must be an SB_BBMBEntity, or sb is null.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (var kv in dicReports)
                {
                    foreach (var hfg in kv.Value)
                    {
                        SB_BBMBEntity sb = hfg.Key as SB_BBMBEntity;
                        if (!dic.ContainsKey(sb.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> di = hfg.Value as ReportDataGrid<SB_MBBEntity>;
                            dic.Add(sb.ITEMNANE, di);
                        }
                    }
                }
                // Only this one code is handled, and any other code returns with no grid changed.
                switch (_PZZLDM)
                {
                    case "BDA0610611":
                        #region 主表1
                        // Indexing throws KeyNotFoundException when a named grid is absent.
                        ReportDataGrid<SB_MBBEntity> 主表1 = dic["主表1"];
                        ReportDataGrid<SB_MBBEntity> 减免税申报明细表1 = dic["减免税申报明细表1"];
                        ReportDataGrid<SB_MBBEntity> 减免税申报明细表2 = dic["减免税申报明细表2"];

                        // Each L-number matches the column argument later given to SetCellValue,
                        // and each DataSource index matches the row argument; for example,
                        // DataSource[11].L5 is restored with "5","11".
                        string HZxGatherValue = 主表1.DataSource[0].L4;
                        string HZxGatherValue1 = 主表1.DataSource[0].L5;
                        string HZxGatherValue2 = 主表1.DataSource[1].L4;
                        string HZxGatherValue3 = 主表1.DataSource[1].L5;
                        string HZxGatherValue4 = 主表1.DataSource[3].L5;
                        string HZxGatherValue5 = 主表1.DataSource[4].L5;
                        string HZxGatherValue6 = 主表1.DataSource[11].L4;
                        string HZxGatherValue7 = 主表1.DataSource[11].L5;
                        string HZxGatherValue8 = 主表1.DataSource[15].L4;
                        string HZxGatherValue9 = 减免税申报明细表2.DataSource[0].L6;

                        Dictionary<int, string> datas = new Dictionary<int, string>();
                        // Rows are keyed by their index so that each L7 value goes back to the
                        // same row, for example row 2 with "7","2".
                        if (减免税申报明细表1 != null && 减免税申报明细表1.DataSource.Count > 0)
                        {
                            for (int i = 0; i < 减免税申报明细表1.DataSource.Count; i++)
                            {
                                datas.Add(i, 减免税申报明细表1.DataSource[i].L7);
                            }
                        }
                        // The values must be read before this call and written back after it,
                        // because the rerun may replace them.
                        主表1.RepeatComputationalFormulaGLBB();
                        主表1.SetCellValue(HZxGatherValue, "4", "0", true, true);
                        主表1.SetCellValue(HZxGatherValue1, "5", "0", true, true);
                        主表1.SetCellValue(HZxGatherValue2, "4", "1", true, true);
                        主表1.SetCellValue(HZxGatherValue3, "5", "1", true, true);
                        主表1.SetCellValue(HZxGatherValue4, "5", "3", true, true);
                        主表1.SetCellValue(HZxGatherValue5, "5", "4", true, true);
                        主表1.SetCellValue(HZxGatherValue6, "4", "11", true, true);
                        主表1.SetCellValue(HZxGatherValue7, "5", "11", true, true);
                        主表1.SetCellValue(HZxGatherValue8, "4", "15", true, true);
                        // The datas map is never null here, so only the count check matters; an
                        // empty detail table writes nothing back.
                        if (datas != null && datas.Count > 0)
                        {
                            foreach (var cn in datas)
                            {
                                减免税申报明细表1.SetCellValue(cn.Value, "7", cn.Key.ToString(), true, true);
                            }
                        }
                        减免税申报明细表2.SetCellValue(HZxGatherValue9, "6", "0", true, true);

                        break;
                        #endregion
                }
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller, such as a missing name or a DataSource shorter
                // than 16 rows.
                throw ex;
            }
        }
    }
}
