namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Excel打印标记类别枚举
    /// </summary>
    public enum EnumWordMarkType
    {
        /// <summary>
        /// 字符串,默认居左
        /// </summary>
        MARKTYPE_STRING = 0,

        /// <summary>
        /// 日期 YYYYY年MM月DD日
        /// </summary>
        MARKTYPE_DATETIME = 1,

        /// <summary>
        /// 中文大写
        /// </summary>
        MARKTYPE_CHINESE = 2,

        /// <summary>
        /// 双精度,默认居右
        /// </summary>
        MARKTYPE_DOUBLE = 3,

        /// <summary>
        /// 货币符号, 默认居右 默认2位小数
        /// </summary>
        MARKTYPE_MONEY = 4,

        /// <summary>
        /// 日期 YYYYY/MM/DD
        /// </summary>
        MARKTYPE_DATETIME_SS = 5,

        /// <summary>
        /// 日期 YYYY-MM-DD
        /// </summary>
        MARKTYPE_DATETIME_MM = 6
    }
}
