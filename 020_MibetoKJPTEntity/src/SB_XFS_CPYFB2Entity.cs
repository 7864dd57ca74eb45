/*
 * Holds one row with five identifying fields, twenty positional decimal slots ZSPM1 to ZSPM20 and
 * a total HJ, as a data-contract entity derived from BaseEntity. Every property pairs a private
 * backing field with a setter that stores the value and then calls RaisePropertyChanged with the
 * property's own name. Values set from code, binding or deserialization all pass through that same
 * setter. No property validates, converts or derives another, and no call order is required.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// With [DataContract], the DataContractSerializer writes only members marked [DataMember],
    /// which here are the public properties and not the underscore fields. Without an explicit
    /// Order they are written in alphabetical ordinal order: BBXMBM, BBXMMC, CZWDBH, CZWDXH, HJ,
    /// ZJ, ZSPM1, ZSPM10 to ZSPM19, ZSPM2, ZSPM20, then ZSPM3 to ZSPM9. That is not the order in
    /// which they are declared.
    /// </summary>
    [DataContract]
    public class SB_XFS_CPYFB2Entity : BaseEntity
    {
        /// <summary>
        /// ZJ is a plain string with no format or null check. Null, empty and duplicate keys are
        /// all accepted here.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                // The field is written before RaisePropertyChanged is called, so code that reads
                // ZJ in response to the call already sees the new value. Swapping the two lines
                // would expose the old value.
                _ZJ = value;
                // The name is a string literal and must match the property exactly; a mismatch
                // still compiles but reports the change under the wrong name. There is no equality
                // check, so assigning the same value again still makes the call.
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
        /// <summary>
        /// CZWDXH is a nullable 16-bit integer with range -32768 to 32767. An unchecked cast from a
        /// larger int wraps silently before it reaches this property: (short)40000 gives -25536.
        /// </summary>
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
        /// The ZSPM slots are independent nullable decimals. Their setters apply no rounding, scale
        /// or sign limit, so 1.005m is kept as given and negative values are accepted.
        /// </summary>
        private decimal? _ZSPM1;
        [DataMember]
        public decimal? ZSPM1
        {
            get { return _ZSPM1; }
            set
            {
                _ZSPM1 = value;
                RaisePropertyChanged("ZSPM1");
            }
        }
        private decimal? _ZSPM2;
        [DataMember]
        public decimal? ZSPM2
        {
            get { return _ZSPM2; }
            set
            {
                _ZSPM2 = value;
                RaisePropertyChanged("ZSPM2");
            }
        }
        private decimal? _ZSPM3;
        [DataMember]
        public decimal? ZSPM3
        {
            get { return _ZSPM3; }
            set
            {
                _ZSPM3 = value;
                RaisePropertyChanged("ZSPM3");
            }
        }
        private decimal? _ZSPM4;
        [DataMember]
        public decimal? ZSPM4
        {
            get { return _ZSPM4; }
            set
            {
                _ZSPM4 = value;
                RaisePropertyChanged("ZSPM4");
            }
        }
        private decimal? _ZSPM5;
        [DataMember]
        public decimal? ZSPM5
        {
            get { return _ZSPM5; }
            set
            {
                _ZSPM5 = value;
                RaisePropertyChanged("ZSPM5");
            }
        }
        private decimal? _ZSPM6;
        [DataMember]
        public decimal? ZSPM6
        {
            get { return _ZSPM6; }
            set
            {
                _ZSPM6 = value;
                RaisePropertyChanged("ZSPM6");
            }
        }
        private decimal? _ZSPM7;
        [DataMember]
        public decimal? ZSPM7
        {
            get { return _ZSPM7; }
            set
            {
                _ZSPM7 = value;
                RaisePropertyChanged("ZSPM7");
            }
        }
        private decimal? _ZSPM8;
        [DataMember]
        public decimal? ZSPM8
        {
            get { return _ZSPM8; }
            set
            {
                _ZSPM8 = value;
                RaisePropertyChanged("ZSPM8");
            }
        }
        private decimal? _ZSPM9;
        [DataMember]
        public decimal? ZSPM9
        {
            get { return _ZSPM9; }
            set
            {
                _ZSPM9 = value;
                RaisePropertyChanged("ZSPM9");
            }
        }
        /// <summary>
        /// During deserialization, DataMember properties are assigned through their setters. So
        /// each slot present in the input also triggers RaisePropertyChanged, in the alphabetical
        /// element order rather than slot order.
        /// </summary>
        private decimal? _ZSPM10;
        [DataMember]
        public decimal? ZSPM10
        {
            get { return _ZSPM10; }
            set
            {
                _ZSPM10 = value;
                RaisePropertyChanged("ZSPM10");
            }
        }
        private decimal? _ZSPM11;
        [DataMember]
        public decimal? ZSPM11
        {
            get { return _ZSPM11; }
            set
            {
                _ZSPM11 = value;
                RaisePropertyChanged("ZSPM11");
            }
        }
        private decimal? _ZSPM12;
        [DataMember]
        public decimal? ZSPM12
        {
            get { return _ZSPM12; }
            set
            {
                _ZSPM12 = value;
                RaisePropertyChanged("ZSPM12");
            }
        }
        private decimal? _ZSPM13;
        [DataMember]
        public decimal? ZSPM13
        {
            get { return _ZSPM13; }
            set
            {
                _ZSPM13 = value;
                RaisePropertyChanged("ZSPM13");
            }
        }
        private decimal? _ZSPM14;
        [DataMember]
        public decimal? ZSPM14
        {
            get { return _ZSPM14; }
            set
            {
                _ZSPM14 = value;
                RaisePropertyChanged("ZSPM14");
            }
        }
        private decimal? _ZSPM15;
        [DataMember]
        public decimal? ZSPM15
        {
            get { return _ZSPM15; }
            set
            {
                _ZSPM15 = value;
                RaisePropertyChanged("ZSPM15");
            }
        }
        private decimal? _ZSPM16;
        [DataMember]
        public decimal? ZSPM16
        {
            get { return _ZSPM16; }
            set
            {
                _ZSPM16 = value;
                RaisePropertyChanged("ZSPM16");
            }
        }
        private decimal? _ZSPM17;
        [DataMember]
        public decimal? ZSPM17
        {
            get { return _ZSPM17; }
            set
            {
                _ZSPM17 = value;
                RaisePropertyChanged("ZSPM17");
            }
        }
        private decimal? _ZSPM18;
        [DataMember]
        public decimal? ZSPM18
        {
            get { return _ZSPM18; }
            set
            {
                _ZSPM18 = value;
                RaisePropertyChanged("ZSPM18");
            }
        }
        private decimal? _ZSPM19;
        [DataMember]
        public decimal? ZSPM19
        {
            get { return _ZSPM19; }
            set
            {
                _ZSPM19 = value;
                RaisePropertyChanged("ZSPM19");
            }
        }
        private decimal? _ZSPM20;
        [DataMember]
        public decimal? ZSPM20
        {
            get { return _ZSPM20; }
            set
            {
                _ZSPM20 = value;
                RaisePropertyChanged("ZSPM20");
            }
        }
        /// <summary>
        /// HJ is stored, not computed. Nothing here keeps it equal to the sum of the twenty
        /// items, and changing an item raises no change for HJ.
        /// </summary>
        private decimal? _HJ;
        /// <summary>
        /// A caller that totals the slots with the lifted + operator gets null if any slot is null:
        /// 3 + null + 4 yields null. Enumerable.Sum over decimal? skips nulls and gives 7 for the
        /// same slots, so the two ways disagree on the value to compare with or assign to HJ.
        /// </summary>
        [DataMember]
        public decimal? HJ
        {
            get { return _HJ; }
            set
            {
                _HJ = value;
                RaisePropertyChanged("HJ");
            }
        }
    }
}
