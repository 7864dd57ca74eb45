using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 公式：接收单元格、参与计算的单元格及计算式
    /// </summary>
    public class EquationEntity
    {
        /// <summary>
        /// 计算式
        /// </summary>
        public string Formula { get; set; }

        /// <summary>
        /// 结果保留的小数位数
        /// </summary>
        public int? DecimalDigits { get; set; }

        /// <summary>
        /// 接收结果的单元格及其控件
        /// </summary>
        public CellAttributeEntity ReceiveCellAttribute { get; set; }
        public object ReceiveCellControl { get; set; }

        /// <summary>
        /// 参与计算的单元格
        /// </summary>
        public List<CellAttributeEntity> CellAttributes { get; set; }

        /// <summary>
        /// 已计算过
        /// </summary>
        public bool IsCalculate { get; set; }

        /// <summary>
        /// 接收单元格所在列的名称
        /// </summary>
        public string AttributeName { get; set; }
    }
}
