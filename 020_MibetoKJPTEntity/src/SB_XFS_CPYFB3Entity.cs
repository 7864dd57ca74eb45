using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// This has the same shape as the other twenty-item schedule, but the two are separate
    /// contracts. A change to one class is not carried into the other.
    /// </summary>
    [DataContract]
    public class SB_XFS_CPYFB3Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string RowKey
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("RowKey");
            }
        }
        /// <summary>
        /// SiteCode and SiteSequence together with ReportItemCode identify the row's place on the
        /// form. RowKey is a separate string key.
        /// </summary>
        private string _CZWDBH;
        [DataMember]
        public string SiteCode
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("SiteCode");
            }
        }
        private short? _CZWDXH;
        [DataMember]
        public short? SiteSequence
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("SiteSequence");
            }
        }
        private string _BBXMBM;
        [DataMember]
        public string ReportItemCode
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("ReportItemCode");
            }
        }
        private string _BBXMMC;
        [DataMember]
        public string ReportItemName
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("ReportItemName");
            }
        }
        /// <summary>
        /// These are positional slots as in the sibling schedule. Every item and the Total accept
        /// null, which means "not filled in" and is distinct from zero.
        /// </summary>
        private decimal? _ZSPM1;
        [DataMember]
        public decimal? LevyItem1
        {
            get { return _ZSPM1; }
            set
            {
                _ZSPM1 = value;
                RaisePropertyChanged("LevyItem1");
            }
        }
        private decimal? _ZSPM2;
        [DataMember]
        public decimal? LevyItem2
        {
            get { return _ZSPM2; }
            set
            {
                _ZSPM2 = value;
                RaisePropertyChanged("LevyItem2");
            }
        }
        private decimal? _ZSPM3;
        [DataMember]
        public decimal? LevyItem3
        {
            get { return _ZSPM3; }
            set
            {
                _ZSPM3 = value;
                RaisePropertyChanged("LevyItem3");
            }
        }
        private decimal? _ZSPM4;
        [DataMember]
        public decimal? LevyItem4
        {
            get { return _ZSPM4; }
            set
            {
                _ZSPM4 = value;
                RaisePropertyChanged("LevyItem4");
            }
        }
        private decimal? _ZSPM5;
        [DataMember]
        public decimal? LevyItem5
        {
            get { return _ZSPM5; }
            set
            {
                _ZSPM5 = value;
                RaisePropertyChanged("LevyItem5");
            }
        }
        private decimal? _ZSPM6;
        [DataMember]
        public decimal? LevyItem6
        {
            get { return _ZSPM6; }
            set
            {
                _ZSPM6 = value;
                RaisePropertyChanged("LevyItem6");
            }
        }
        private decimal? _ZSPM7;
        [DataMember]
        public decimal? LevyItem7
        {
            get { return _ZSPM7; }
            set
            {
                _ZSPM7 = value;
                RaisePropertyChanged("LevyItem7");
            }
        }
        private decimal? _ZSPM8;
        [DataMember]
        public decimal? LevyItem8
        {
            get { return _ZSPM8; }
            set
            {
                _ZSPM8 = value;
                RaisePropertyChanged("LevyItem8");
            }
        }
        private decimal? _ZSPM9;
        [DataMember]
        public decimal? LevyItem9
        {
            get { return _ZSPM9; }
            set
            {
                _ZSPM9 = value;
                RaisePropertyChanged("LevyItem9");
            }
        }
        private decimal? _ZSPM10;
        [DataMember]
        public decimal? LevyItem10
        {
            get { return _ZSPM10; }
            set
            {
                _ZSPM10 = value;
                RaisePropertyChanged("LevyItem10");
            }
        }
        private decimal? _ZSPM11;
        [DataMember]
        public decimal? LevyItem11
        {
            get { return _ZSPM11; }
            set
            {
                _ZSPM11 = value;
                RaisePropertyChanged("LevyItem11");
            }
        }
        private decimal? _ZSPM12;
        [DataMember]
        public decimal? LevyItem12
        {
            get { return _ZSPM12; }
            set
            {
                _ZSPM12 = value;
                RaisePropertyChanged("LevyItem12");
            }
        }
        private decimal? _ZSPM13;
        [DataMember]
        public decimal? LevyItem13
        {
            get { return _ZSPM13; }
            set
            {
                _ZSPM13 = value;
                RaisePropertyChanged("LevyItem13");
            }
        }
        private decimal? _ZSPM14;
        [DataMember]
        public decimal? LevyItem14
        {
            get { return _ZSPM14; }
            set
            {
                _ZSPM14 = value;
                RaisePropertyChanged("LevyItem14");
            }
        }
        private decimal? _ZSPM15;
        [DataMember]
        public decimal? LevyItem15
        {
            get { return _ZSPM15; }
            set
            {
                _ZSPM15 = value;
                RaisePropertyChanged("LevyItem15");
            }
        }
        private decimal? _ZSPM16;
        [DataMember]
        public decimal? LevyItem16
        {
            get { return _ZSPM16; }
            set
            {
                _ZSPM16 = value;
                RaisePropertyChanged("LevyItem16");
            }
        }
        private decimal? _ZSPM17;
        [DataMember]
        public decimal? LevyItem17
        {
            get { return _ZSPM17; }
            set
            {
                _ZSPM17 = value;
                RaisePropertyChanged("LevyItem17");
            }
        }
        private decimal? _ZSPM18;
        [DataMember]
        public decimal? LevyItem18
        {
            get { return _ZSPM18; }
            set
            {
                _ZSPM18 = value;
                RaisePropertyChanged("LevyItem18");
            }
        }
        private decimal? _ZSPM19;
        [DataMember]
        public decimal? LevyItem19
        {
            get { return _ZSPM19; }
            set
            {
                _ZSPM19 = value;
                RaisePropertyChanged("LevyItem19");
            }
        }
        private decimal? _ZSPM20;
        [DataMember]
        public decimal? LevyItem20
        {
            get { return _ZSPM20; }
            set
            {
                _ZSPM20 = value;
                RaisePropertyChanged("LevyItem20");
            }
        }
        /// <summary>
        /// This is stored as given. Setting the items does not recalculate it.
        /// </summary>
        private decimal? _HJ;
        [DataMember]
        public decimal? Total
        {
            get { return _HJ; }
            set
            {
                _HJ = value;
                RaisePropertyChanged("Total");
            }
        }
    }
}
