/*
 * Holds one record with twenty-nine string slots L1 through L29, the strings CZWDBH, F_GNZJ, MBMC
 * and ZJ, and one nullable integer CZWDXH. Each property is a private field behind a setter that
 * stores the value and then calls RaisePropertyChanged, inherited from BaseEntity, with the
 * property's name as a string literal. Getters just return the field. Members do not depend on
 * each other, and nothing checks, converts or compares values, so assigning the same value twice
 * raises twice.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_29LEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_29LEntity : BaseEntity
    {
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// CZWDXH is the one numeric member. As an int? it starts as null and accepts any int.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        /// <summary>
        /// F_GNZJ keeps whatever string it is given. Nothing here trims the value or limits its
        /// length.
        /// </summary>
        private string _F_GNZJ;
        public string F_GNZJ { set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); } get { return _F_GNZJ; } }
        /// <summary>
        /// Slots are independent: setting L1 touches only its own field and reports only the name
        /// L1.
        /// </summary>
        private string _L1;
        public string L1 { set { _L1 = value; RaisePropertyChanged("L1"); } get { return _L1; } }
        private string _L10;
        public string L10 { set { _L10 = value; RaisePropertyChanged("L10"); } get { return _L10; } }
        private string _L11;
        public string L11 { set { _L11 = value; RaisePropertyChanged("L11"); } get { return _L11; } }
        private string _L12;
        public string L12 { set { _L12 = value; RaisePropertyChanged("L12"); } get { return _L12; } }
        private string _L13;
        public string L13 { set { _L13 = value; RaisePropertyChanged("L13"); } get { return _L13; } }
        private string _L14;
        public string L14 { set { _L14 = value; RaisePropertyChanged("L14"); } get { return _L14; } }
        private string _L15;
        public string L15 { set { _L15 = value; RaisePropertyChanged("L15"); } get { return _L15; } }
        /// <summary>
        /// Slot names sort as text, so L10 to L19 come before L2, and L20 to L29 come before L3.
        /// </summary>
        private string _L16;
        public string L16 { set { _L16 = value; RaisePropertyChanged("L16"); } get { return _L16; } }
        private string _L17;
        public string L17 { set { _L17 = value; RaisePropertyChanged("L17"); } get { return _L17; } }
        private string _L18;
        public string L18 { set { _L18 = value; RaisePropertyChanged("L18"); } get { return _L18; } }
        private string _L19;
        public string L19 { set { _L19 = value; RaisePropertyChanged("L19"); } get { return _L19; } }
        private string _L2;
        public string L2 { set { _L2 = value; RaisePropertyChanged("L2"); } get { return _L2; } }
        private string _L20;
        public string L20 { set { _L20 = value; RaisePropertyChanged("L20"); } get { return _L20; } }
        private string _L21;
        public string L21 { set { _L21 = value; RaisePropertyChanged("L21"); } get { return _L21; } }
        private string _L22;
        public string L22 { set { _L22 = value; RaisePropertyChanged("L22"); } get { return _L22; } }
        private string _L23;
        public string L23 { set { _L23 = value; RaisePropertyChanged("L23"); } get { return _L23; } }
        private string _L24;
        public string L24 { set { _L24 = value; RaisePropertyChanged("L24"); } get { return _L24; } }
        private string _L25;
        public string L25 { set { _L25 = value; RaisePropertyChanged("L25"); } get { return _L25; } }
        private string _L26;
        public string L26 { set { _L26 = value; RaisePropertyChanged("L26"); } get { return _L26; } }
        private string _L27;
        public string L27 { set { _L27 = value; RaisePropertyChanged("L27"); } get { return _L27; } }
        private string _L28;
        public string L28 { set { _L28 = value; RaisePropertyChanged("L28"); } get { return _L28; } }
        /// <summary>
        /// L29 is the highest slot. Adding a slot needs a field, a property and a literal that
        /// matches its name.
        /// </summary>
        private string _L29;
        public string L29 { set { _L29 = value; RaisePropertyChanged("L29"); } get { return _L29; } }
        /// <summary>
        /// L3 comes after L29 because of the same text ordering. The slot number exists only in the
        /// name and its literal.
        /// </summary>
        private string _L3;
        public string L3 { set { _L3 = value; RaisePropertyChanged("L3"); } get { return _L3; } }
        private string _L4;
        public string L4 { set { _L4 = value; RaisePropertyChanged("L4"); } get { return _L4; } }
        private string _L5;
        public string L5 { set { _L5 = value; RaisePropertyChanged("L5"); } get { return _L5; } }
        private string _L6;
        public string L6 { set { _L6 = value; RaisePropertyChanged("L6"); } get { return _L6; } }
        private string _L7;
        public string L7 { set { _L7 = value; RaisePropertyChanged("L7"); } get { return _L7; } }
        private string _L8;
        public string L8 { set { _L8 = value; RaisePropertyChanged("L8"); } get { return _L8; } }
        private string _L9;
        public string L9 { set { _L9 = value; RaisePropertyChanged("L9"); } get { return _L9; } }
        /// <summary>
        /// MBMC, like the other strings, starts as null and accepts null or empty text unchanged.
        /// </summary>
        private string _MBMC;
        public string MBMC { set { _MBMC = value; RaisePropertyChanged("MBMC"); } get { return _MBMC; } }
        /// <summary>
        /// ZJ's setter raises only after storing, so any handler reacting to RaisePropertyChanged
        /// reads the new ZJ.
        /// </summary>
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
