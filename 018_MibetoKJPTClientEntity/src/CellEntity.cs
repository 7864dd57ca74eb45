/*
 * CellValue is typed object, so whoever reads it must cast according to CellDataType.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 打印报表的一个参数或数据源：按CellDataType取CellValue
    /// </summary>
    public class CellEntity
    {
        public string ParameterName { get; set; }
        public DataType CellDataType { get; set; }
        public object CellValue { get; set; }
    }
}
