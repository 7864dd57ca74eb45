/*
 * Holds one row with five identifying fields and four nullable decimal amounts, BQJMSL, BQJMXSE,
 * SYSL and BQJMSE, for data-contract serialization. Every setter stores its value and then calls
 * RaisePropertyChanged with the property name, and no amount is derived from another.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Members are serialized in alphabetical order: BBXMBM, BBXMMC, BQJMSE, BQJMSL, BQJMXSE,
    /// CZWDBH, CZWDXH, SYSL, ZJ.
    /// </summary>
    [DataContract]
    public class SB_XFS_DCFB1Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        private decimal? _BQJMSL;
        [DataMember]
        public decimal? BQJMSL
        {
            get { return _BQJMSL; }
            set
            {
                _BQJMSL = value;
                RaisePropertyChanged("BQJMSL");
            }
        }
        private decimal? _BQJMXSE;
        [DataMember]
        public decimal? BQJMXSE
        {
            get { return _BQJMXSE; }
            set
            {
                _BQJMXSE = value;
                RaisePropertyChanged("BQJMXSE");
            }
        }
        private decimal? _SYSL;
        [DataMember]
        public decimal? SYSL
        {
            get { return _SYSL; }
            set
            {
                _SYSL = value;
                RaisePropertyChanged("SYSL");
            }
        }
        /// <summary>
        /// BQJMSE is stored, not computed from the other amounts. Decimal arithmetic keeps combined
        /// scale, so 100.00m * 0.13m gives 13.0000m, and the setter stores such a value without
        /// rounding.
        /// </summary>
        private decimal? _BQJMSE;
        [DataMember]
        public decimal? BQJMSE
        {
            get { return _BQJMSE; }
            set
            {
                _BQJMSE = value;
                RaisePropertyChanged("BQJMSE");
            }
        }
    }
}
