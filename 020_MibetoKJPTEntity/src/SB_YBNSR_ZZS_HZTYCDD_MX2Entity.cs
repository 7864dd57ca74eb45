/*
 * Carries one detail row: the five shared leading members, then the decimal figures BQFSJX, MSHWY,
 * FZCSS, QT, XJ and BQSJDKE. Every property is a DataMember under its own name, and each setter
 * writes its field before passing that name to BaseEntity's RaisePropertyChanged. A bound view
 * therefore gets one notification per assignment, even when the value does not change. No property
 * reads another, so XJ and BQSJDKE hold whatever was last assigned, whatever the other figures
 * are.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_YBNSR_ZZS_HZTYCDD_MX2Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        /// <summary>
        /// CZWDBH accepts any string, including null; no key or uniqueness rule lives here.
        /// </summary>
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }

        /// <summary>
        /// An unset BQFSJX is serialized as nil, not zero, and deserializes back to null.
        /// </summary>
        private decimal? _BQFSJX;
        [DataMember]
        public decimal? BQFSJX
        {
            get { return _BQFSJX; }
            set { _BQFSJX = value; RaisePropertyChanged("BQFSJX"); }
        }

        private decimal? _MSHWY;
        [DataMember]
        public decimal? MSHWY
        {
            get { return _MSHWY; }
            set { _MSHWY = value; RaisePropertyChanged("MSHWY"); }
        }

        /// <summary>
        /// MSHWY, FZCSS and QT accept negative values and any scale; no sign or precision check is
        /// made.
        /// </summary>
        private decimal? _FZCSS;
        [DataMember]
        public decimal? FZCSS
        {
            get { return _FZCSS; }
            set { _FZCSS = value; RaisePropertyChanged("FZCSS"); }
        }

        private decimal? _QT;
        [DataMember]
        public decimal? QT
        {
            get { return _QT; }
            set { _QT = value; RaisePropertyChanged("QT"); }
        }

        /// <summary>
        /// Stored as given. Assigning MSHWY, FZCSS or QT leaves it
        /// unchanged, so a screen showing it refreshes only when it is set directly.
        /// </summary>
        private decimal? _XJ;
        [DataMember]
        public decimal? XJ
        {
            get { return _XJ; }
            set { _XJ = value; RaisePropertyChanged("XJ"); }
        }

        /// <summary>
        /// Likewise independent of BQFSJX and XJ. Null here is distinct from
        /// an entered zero.
        /// </summary>
        private decimal? _BQSJDKE;
        [DataMember]
        public decimal? BQSJDKE
        {
            get { return _BQSJDKE; }
            set { _BQSJDKE = value; RaisePropertyChanged("BQSJDKE"); }
        }

    }
}
