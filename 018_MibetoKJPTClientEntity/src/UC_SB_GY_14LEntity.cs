/*
 * Represents one record with fourteen string slots L1 to L14, the strings CZWDBH, F_GNZJ, MBMC and
 * ZJ, and the nullable integer CZWDXH. All members are plain field-backed properties. Every setter
 * calls RaisePropertyChanged, inherited from BaseEntity, right after storing the value, and does
 * so even when the value is unchanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_14LEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_14LEntity : BaseEntity
    {
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// CZWDXH starts as null and takes any int, including zero and negatives. It is the only
        /// member that is not a string.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH { set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); } get { return _CZWDXH; } }
        /// <summary>
        /// F_GNZJ, like the other string members, accepts null or empty text without any check.
        /// </summary>
        private string _F_GNZJ;
        public string F_GNZJ { set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); } get { return _F_GNZJ; } }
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
        /// <summary>
        /// L14 is the last slot of this record. Slots are declared in string sort order, so L14
        /// comes before L2.
        /// </summary>
        private string _L14;
        public string L14 { set { _L14 = value; RaisePropertyChanged("L14"); } get { return _L14; } }
        private string _L2;
        public string L2 { set { _L2 = value; RaisePropertyChanged("L2"); } get { return _L2; } }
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
        /// Renaming MBMC means changing the literal in its setter too, because that literal is the
        /// name RaisePropertyChanged reports.
        /// </summary>
        private string _MBMC;
        public string MBMC { set { _MBMC = value; RaisePropertyChanged("MBMC"); } get { return _MBMC; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
