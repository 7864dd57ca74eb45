/*
 * Holds one row with four identifying strings, a short CZWDXH, and five nullable decimal amounts
 * DZSL, BLSLS, XSSL, XSE and YNSE, as a data-contract entity on BaseEntity. Each setter stores the
 * value and then calls RaisePropertyChanged with the property's name; none of them derives or
 * checks another value.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Only the [DataMember] properties are serialized, in alphabetical order: BBXMBM, BBXMMC,
    /// BLSLS, CZWDBH, CZWDXH, DZSL, XSE, XSSL, YNSE, ZJ.
    /// </summary>
    [DataContract]
    public class SB_XFS_CPYZBEntity : BaseEntity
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
        private decimal? _DZSL;
        [DataMember]
        public decimal? DZSL
        {
            get { return _DZSL; }
            set
            {
                _DZSL = value;
                RaisePropertyChanged("DZSL");
            }
        }
        private decimal? _BLSLS;
        [DataMember]
        public decimal? BLSLS
        {
            get { return _BLSLS; }
            set
            {
                _BLSLS = value;
                RaisePropertyChanged("BLSLS");
            }
        }
        private decimal? _XSSL;
        [DataMember]
        public decimal? XSSL
        {
            get { return _XSSL; }
            set
            {
                _XSSL = value;
                RaisePropertyChanged("XSSL");
            }
        }
        /// <summary>
        /// XSE, XSSL and YNSE are independent stored values. Setting one neither recomputes nor
        /// raises a change for another, so a caller that keeps them related must set each one.
        /// </summary>
        private decimal? _XSE;
        [DataMember]
        public decimal? XSE
        {
            get { return _XSE; }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }
        private decimal? _YNSE;
        [DataMember]
        public decimal? YNSE
        {
            get { return _YNSE; }
            set
            {
                // Null means no value and differs from 0. Lifted arithmetic on it yields null, so
                // XSE * null is null.
                _YNSE = value;
                RaisePropertyChanged("YNSE");
            }
        }
    }
}
