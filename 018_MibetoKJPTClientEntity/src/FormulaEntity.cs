/*
 * Pairs a cell formula's category and text with the cells derived from it; CellAttributeList is
 * never created here, so it stays null until assigned.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class FormulaEntity : BaseEntity
    {
        /// <summary>
        /// 三表单元格计算公式的类别
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// 单元格的计算公式
        /// </summary>
        public string MathematicalFormula { get; set; }

        /// <summary>
        /// 由当前单元格计算公式推算出的相关单元格集合
        /// </summary>
        public List<CellAttributeEntity> CellAttributeList { get; set; }


    }
}
