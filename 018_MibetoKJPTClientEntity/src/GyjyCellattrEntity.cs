namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 输入规则属性返回实体
    /// </summary>
    public class GyjyCellattrEntity
    {
        /// <summary>
        /// 隐藏属性刷新
        /// </summary>
        public string HiddenAttributeName { get; set; }

        /// <summary>
        /// 小数点位数
        /// </summary>
        public int? DecimalDigits { get; set; }

        /// <summary>
        /// 列序列
        /// </summary>
        public string ColumnNumber { get; set; }

        /// <summary>
        /// 行序列
        /// </summary>
        public string RowNumber { get; set; }

        /// <summary>
        /// 用户控件名称用于找到CommonClass类上StringBuilder类中对应的变量
        /// </summary>
        public string UserControlName { get; set; }

        /// <summary>
        /// 表体表头location，限Body、Header
        /// </summary>
        public string Location { get; set; }
    }
}
