/*
 * Holds one row of eight string properties on a data-contract entity derived from BaseEntity. Each
 * setter stores the value and then calls RaisePropertyChanged with its own name, and nothing
 * converts, trims or validates the text.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Of the identifying fields used by the other row entities, this one carries only ZJ and
    /// CZWDBH; it has no CZWDXH, BBXMBM or BBXMMC.
    /// </summary>
    [DataContract]
    public class SB_XFS_CPYZSPMEntity : BaseEntity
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
        /// <summary>
        /// ZSPMDM is kept exactly as assigned. Under ordinal comparison "A1" and "a1", or a value
        /// with a trailing space, count as different codes.
        /// </summary>
        private string _ZSPMDM;
        [DataMember]
        public string ZSPMDM
        {
            get { return _ZSPMDM; }
            set
            {
                _ZSPMDM = value;
                RaisePropertyChanged("ZSPMDM");
            }
        }
        private string _ZSPMMC;
        [DataMember]
        public string ZSPMMC
        {
            get { return _ZSPMMC; }
            set
            {
                _ZSPMMC = value;
                RaisePropertyChanged("ZSPMMC");
            }
        }
        private string _DESL_JLDW;
        [DataMember]
        public string DESL_JLDW
        {
            get { return _DESL_JLDW; }
            set
            {
                _DESL_JLDW = value;
                RaisePropertyChanged("DESL_JLDW");
            }
        }
        /// <summary>
        /// SL and DESL are strings, not decimals. Any numeric use needs parsing, and a value
        /// that is empty or not a number must be handled by the caller.
        /// </summary>
        private string _SL;
        [DataMember]
        public string SL
        {
            get { return _SL; }
            set
            {
                _SL = value;
                RaisePropertyChanged("SL");
            }
        }
        private string _DESL;
        [DataMember]
        public string DESL
        {
            get { return _DESL; }
            set
            {
                _DESL = value;
                RaisePropertyChanged("DESL");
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
        /// <summary>
        /// LHorHH is stored as free text like the other members, and no set of allowed values is
        /// enforced.
        /// </summary>
        private string _LHorHH;
        [DataMember]
        public string LHorHH
        {
            get { return _LHorHH; }
            set
            {
                _LHorHH = value;
                // The string passed must match the property name exactly. Renaming LHorHH also
                // renames its serialized element, since [DataMember] gives no Name.
                RaisePropertyChanged("LHorHH");
            }
        }
    }
}
