/*
 * Holds plain auto-properties with no change notification; CellEntities stays null until a caller
 * assigns a list.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 打印预览的一张报表：报表名、报表文件路径及其参数和数据源
    /// </summary>
    public class PrintPreviewEntity
    {
        public string ReportName { get; set; }
        public string ReportPath { get; set; }
        public List<CellEntity> CellEntities { get; set; }
    }
}
