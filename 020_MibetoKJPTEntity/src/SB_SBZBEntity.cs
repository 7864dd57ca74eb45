/*
 * Holds one serializable record with three string values, each kept in a private field behind a
 * property whose setter stores the value and then raises RaisePropertyChanged, inherited from
 * BaseEntity.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    ///申报主表对象
    /// </summary>
    [DataContract]
    public class SB_SBZBEntity : BaseEntity
    {
        #region Model

        private string _ZJ;
        private string _SBBLB;
        private string _BZ;
        /// <summary>
        /// 字段信息：主键，税款所属期开始时间+申报执照号+税款所属期结束时间
        /// </summary>		
        [DataMember]
        public string ZJ
        {
            set
            {
                _ZJ = value;
                // The property name is passed as a literal string, so renaming ZJ means updating
                // this string too; the notice fires on every assignment, even when the value is
                // unchanged.
                RaisePropertyChanged("ZJ");
            }
            get { return _ZJ; }
        }
        /// <summary>
        /// 字段信息：申报表类别：1增值税、2消费税、3增值税和消费税
        /// </summary>		
        [DataMember]
        public string SBBLB
        {
            set
            {
                _SBBLB = value;
                RaisePropertyChanged("SBBLB");
            }
            get { return _SBBLB; }
        }
        /// <summary>
        /// 字段信息：备注
        /// </summary>		
        [DataMember]
        public string BZ
        {
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
            get { return _BZ; }
        }
        #endregion Model

    }
}
