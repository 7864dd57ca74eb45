/*
 * Holds one row with five identifying fields and two nullable decimal amounts, FJMSDC and JMSDC,
 * as a data-contract entity. Each setter stores the value and then calls RaisePropertyChanged with
 * the property name.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_DCFB2Entity : BaseEntity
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
        /// <summary>
        /// FJMSDC and JMSDC are independent: setting one leaves the other unchanged and raises no
        /// change for it. Null is kept distinct from 0.
        /// </summary>
        private decimal? _FJMSDC;
        [DataMember]
        public decimal? FJMSDC
        {
            get { return _FJMSDC; }
            set
            {
                _FJMSDC = value;
                RaisePropertyChanged("FJMSDC");
            }
        }
        private decimal? _JMSDC;
        [DataMember]
        public decimal? JMSDC
        {
            get { return _JMSDC; }
            set
            {
                _JMSDC = value;
                // The literal must stay equal to the property name; renaming JMSDC without editing
                // the string still compiles. The rename would also change the serialized element
                // name, since [DataMember] gives no Name.
                RaisePropertyChanged("JMSDC");
            }
        }
    }
}
