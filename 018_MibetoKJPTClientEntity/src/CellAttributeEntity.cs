namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 单元格属性：公式、验表规则中引用的一个单元格及其取值
    /// </summary>
    public class CellAttributeEntity
    {
        /// <summary>
        /// 列序列
        /// </summary>
        public string ColumnNumber { get; set; }

        /// <summary>
        /// 行序列
        /// </summary>
        public string RowNumber { get; set; }

        /// <summary>
        /// 用户控件名称
        /// </summary>
        public string UserControlName { get; set; }

        /// <summary>
        /// 隐藏属性名称：有值时单元格的数取自绑定行的该属性
        /// </summary>
        public string HiddenAttributeName { get; set; }

        /// <summary>
        /// 表体表头location，限Body、Header
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// 小数点位数
        /// </summary>
        public int? DecimalDigits { get; set; }

        /// <summary>
        /// 单元格的数值
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// 验表用的单元格文本
        /// </summary>
        public string VerificationValue { get; set; }

        /// <summary>
        /// 单元格控件类型
        /// </summary>
        public ControlType controltype { get; set; }

        /// <summary>
        /// 单元格名称：列_行_用户控件名称（与公式单元格名称的拆分方式一致）
        /// </summary>
        public string GetCellAttributeName()
        {
            return ColumnNumber + "_" + RowNumber + "_" + UserControlName;
        }
    }
}
