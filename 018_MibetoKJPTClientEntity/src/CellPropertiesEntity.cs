namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 单元格样式属性：承载控件、格式、长度、小数位、对齐
    /// </summary>
    public class CellPropertiesEntity
    {
        /// <summary>
        /// 承载控件（TextBox、TextBlock、ComboBox、DatePicker…）
        /// </summary>
        public string SustainingControl { get; set; }

        /// <summary>
        /// 文本格式
        /// </summary>
        public string TextFormatting { get; set; }

        /// <summary>
        /// 最大长度
        /// </summary>
        public int? MaxLength { get; set; }

        /// <summary>
        /// 小数点位数
        /// </summary>
        public int? DecimalDigits { get; set; }

        /// <summary>
        /// 对齐方式，默认Left
        /// </summary>
        public string Alignment { get; set; }
    }
}
