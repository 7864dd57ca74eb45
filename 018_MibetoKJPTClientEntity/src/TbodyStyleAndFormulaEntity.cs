namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Table layout settings for a report grid. The heights and widths are doubles. DataGridHeight
    /// is a string, unlike the other sizes.
    /// </summary>
    public class TbodyStyleAndFormulaEntity : BaseEntity
    {
        /// <summary>
        /// 是否显示统计行
        /// </summary>
        public bool IsFooterDisplay { get; set; }

        /// <summary>
        /// 是否允许表格头部单击后按照对应列的升降序排序
        /// </summary>
        public bool IsSort { get; set; }

        /// <summary>
        /// 是否允许表格数据添加和删除
        /// </summary>
        public bool IsAddAndDeleteButton { get; set; }

        /// <summary>
        /// 是否在行末单独一列显示行序号
        /// </summary>
        public bool IsSerialNumberDisplay { get; set; }

        /// <summary>
        ///  是否显示行占位信息
        /// </summary>
        public bool IsPlaceholderDisplay { get; set; }


        /// <summary>
        /// 是否允许表格拖动边框
        /// </summary>
        public bool IsDragWidth { get; set; }
        /// <summary>
        /// 行的高度
        /// </summary>
        public double RowHeight { get; set; }

        /// <summary>
        /// 表头高度
        /// </summary>
        public double HeaderHeight { get; set; }

        /// <summary>
        /// 表尾高度
        /// </summary>
        public double FooterHeight { get; set; }

        /// <summary>
        /// 单元格最小宽度
        /// </summary>
        public double MinColumnWidth { get; set; }

        /// <summary>
        /// 表格线粗细
        /// </summary>
        public double BorderWidth { get; set; }

        /// <summary>
        /// 表头行数
        /// </summary>
        public int HeaderRows { get; set; }

        /// <summary>
        /// 项目列数
        /// </summary>
        public int ProjectColumns { get; set; }

        /// <summary>
        /// 公式组成的字符串
        /// </summary>
        public string Formula { get; set; }

        /// <summary>
        /// 列表开始行和非可修改行 组成的字符串
        /// </summary>
        public string ReadOnlyCell { get; set; }

        /// <summary>
        /// 需要合并的横列
        /// </summary>
        public string MergeCells { get; set; }

        /// <summary>
        /// 列表显示高度(datagheight)
        /// </summary>
        public string DataGridHeight { get; set; }


        /// <summary>
        /// Has no description, unlike the other sizes in this class.
        /// </summary>
        public double SpecialHeight { get; set; }
    }
}
