namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Describes one header or footer cell of a report template. A cell may span from StartPoint to
    /// EndPoint.
    /// </summary>
    public class ReportHeaderAndFooterEntity : BaseEntity
    {
        /// <summary>
        /// 序号
        /// </summary>
        public string SequenceNumber { get; set; }

        /// <summary>
        /// 表头
        /// </summary>
        public string HeaderName { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string ModelName { get; set; }
        
        /// <summary>
        /// 字体、字号等样式属性
        /// </summary>
        public CellPropertiesEntity CellProperties { get; set; }

        /// <summary>
        /// 列宽
        /// </summary>
        public double? Width { get; set; }

        /// <summary>
        /// 页脚类型
        /// </summary>
        public string FooterCategory { get; set; }

        /// <summary>
        /// footer内容
        /// </summary>
        public string FooterText { get; set; }

        /// <summary>
        /// 可跨行或者列的坐标
        /// </summary>
        public GridPointEntity StartPoint { get; set; }
        /// <summary>
        /// 可跨行或者列结束时的结束点
        /// </summary>
        public GridPointEntity EndPoint { get; set; }


    }
}
