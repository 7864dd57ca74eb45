/*
 * Models one row of a two-column statement as a serializable data contract. Besides ZJ, CZWDBH and
 * an optional Int16 sequence number, each row carries two parallel groups: XM1 with QMYE1 and
 * NCYE1 on one side, and XM2 with QMYE2 and NCYE2 on the other. Every public property wraps a
 * private field and stores what it is given without checks. It then calls RaisePropertyChanged,
 * inherited from BaseEntity, with its own name.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Only the [DataMember] properties are serialized. No Order is given, so
    /// DataContractSerializer writes them alphabetically: CZWDBH, CZWDXH, NCYE1, NCYE2, QMYE1,
    /// QMYE2, XM1, XM2, ZJ.
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_ZCFZBEntity : BaseEntity
    {
        #region private field

        private string _ZJ;
        private string _CZWDBH;
        private Nullable<Int16> _CZWDXH;
        private string _XM1;
        /// <summary>
        /// Amounts are nullable, so an absent balance stays distinct from zero. Lifted arithmetic
        /// carries that through: 100m + null is null, not 100.
        /// </summary>
        private Nullable<decimal> _QMYE1;
        private Nullable<decimal> _NCYE1;
        private string _XM2;
        private Nullable<decimal> _QMYE2;
        private Nullable<decimal> _NCYE2;

        #endregion

        [DataMember]
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                // The name is a string literal that must match the property. Renaming one without
                // the other makes RaisePropertyChanged receive a name that no member has.
                RaisePropertyChanged("ZJ");
            }
        }

        [DataMember]
        public string CZWDBH
        {
            get
            {
                return _CZWDBH;
            }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        [DataMember]
        public Nullable<Int16> CZWDXH
        {
            get
            {
                return _CZWDXH;
            }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 项目1
        /// </summary>
        [DataMember]
        public string XM1
        {
            get
            {
                return _XM1;
            }
            set
            {
                _XM1 = value;
                RaisePropertyChanged("XM1");
            }
        }

        /// <summary>
        /// 期末余额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> QMYE1
        {
            get
            {
                return _QMYE1;
            }
            set
            {
                _QMYE1 = value;
                // The setter does no equality check before calling RaisePropertyChanged, so
                // assigning the same amount twice calls it twice.
                RaisePropertyChanged("QMYE1");
            }
        }

        /// <summary>
        /// 年初余额1
        /// </summary>
        [DataMember]
        public Nullable<decimal> NCYE1
        {
            get
            {
                return _NCYE1;
            }
            set
            {
                _NCYE1 = value;
                RaisePropertyChanged("NCYE1");
            }
        }

        /// <summary>
        /// 项目2
        /// </summary>
        [DataMember]
        public string XM2
        {
            get
            {
                return _XM2;
            }
            set
            {
                _XM2 = value;
                RaisePropertyChanged("XM2");
            }
        }

        /// <summary>
        /// 期末余额2
        /// </summary>
        [DataMember]
        public Nullable<decimal> QMYE2
        {
            get
            {
                return _QMYE2;
            }
            set
            {
                _QMYE2 = value;
                RaisePropertyChanged("QMYE2");
            }
        }

        /// <summary>
        /// 年初余额2
        /// </summary>
        [DataMember]
        public Nullable<decimal> NCYE2
        {
            get
            {
                return _NCYE2;
            }
            set
            {
                _NCYE2 = value;
                RaisePropertyChanged("NCYE2");
            }
        }
    }
}
