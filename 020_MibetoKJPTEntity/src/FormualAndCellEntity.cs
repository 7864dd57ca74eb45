/*
 * Carries one SB_FORMULAEntity together with its list of SB_FORMULACELLEntity rows as a single
 * data contract; nothing here checks that the cells belong to the formula, and both members start
 * as null until they are set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 一条报表公式（SB_FORMULA）及其引用的单元格（SB_FORMULACELL）
    /// </summary>
    [DataContract]
    public class FormualAndCellEntity : BaseEntity
    {
        private SB_FORMULAEntity _Formual;
        [DataMember]
        public SB_FORMULAEntity Formual
        {
            get { return _Formual; }
            set { _Formual = value; RaisePropertyChanged("Formual"); }
        }
        private List<SB_FORMULACELLEntity> _ListFormualCell;
        [DataMember]
        public List<SB_FORMULACELLEntity> ListFormualCell
        {
            get { return _ListFormualCell; }
            set { _ListFormualCell = value; RaisePropertyChanged("ListFormualCell"); }
        }
    }
}
