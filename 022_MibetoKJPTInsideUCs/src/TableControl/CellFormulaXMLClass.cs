/*
 * Plain data holders that pair a cell's category, row and column with a list of CellEntity items,
 * each giving an ID, position, control name, operator and formula text.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    public class CellFormualEntity
    {
        public CellFormualEntity()
        {
            // The list starts empty rather than null, so callers can add cells right after
            // construction; assigning null through the setter undoes that.
            this.ListCell = new List<CellEntity>();
        }
        public string Category { get; set; }
        public string Row { get; set; }
        public string Column { get; set; }
        public List<CellEntity> ListCell { get; set; }
    }
    public class CellEntity
    {
        public int ID { get; set; }
        public string Row { get; set; }
        public string Column { get; set; }
        public string UserControlName { get; set; }
        /// <summary>
        /// 运算符   多公式之间运算关系
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 计算公式
        /// </summary>
        public string ModelName { get; set; }
    }
}
