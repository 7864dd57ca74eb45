namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_18LEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_18LEntity : BaseEntity
    {
        /// <summary>
        /// Nothing is initialised. Every string, including all 18 slots, is null and CZWDXH
        /// has no value until a setter is called.
        /// </summary>
        public UC_SB_GY_18LEntity()
        { }
        #region Model
        /// <summary>
        /// These fields are the storage behind the properties. Code that writes them directly gets
        /// no notification, so the user interface keeps showing the old value.
        /// </summary>
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _F_GNZJ;
        private string _L1;
        /// <summary>
        /// L10 to L18 come before L2 because declarations are in text order. The number in
        /// each name gives the column.
        /// </summary>
        private string _L10;
        private string _L11;
        private string _L12;
        private string _L13;
        private string _L14;
        private string _L15;
        private string _L16;
        private string _L17;
        private string _L18;
        private string _L2;
        private string _L3;
        private string _L4;
        private string _L5;
        private string _L6;
        private string _L7;
        private string _L8;
        private string _L9;
        private string _MBMC;
        private string _ZJ;
        public string CZWDBH
        {
            // The value is assigned and then announced, so a handler reading CZWDBH gets the new
            // value. The setter raises the event even when the value is unchanged.
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
            get { return _CZWDBH; }
        }
        public int? CZWDXH
        {
            // Null is allowed and means no sequence. Ranges and uniqueness are not enforced here,
            // so zero or a duplicate is kept.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
            get { return _CZWDXH; }
        }
        public string F_GNZJ
        {
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
            get { return _F_GNZJ; }
        }
        public string L1
        {
            // Null and empty strings are accepted without checks. The name passed must match
            // "L1" exactly for bindings to hear it.
            set { _L1 = value; RaisePropertyChanged("L1"); }
            get { return _L1; }
        }
        public string L10
        {
            set { _L10 = value; RaisePropertyChanged("L10"); }
            get { return _L10; }
        }
        public string L11
        {
            set { _L11 = value; RaisePropertyChanged("L11"); }
            get { return _L11; }
        }
        public string L12
        {
            set { _L12 = value; RaisePropertyChanged("L12"); }
            get { return _L12; }
        }
        public string L13
        {
            set { _L13 = value; RaisePropertyChanged("L13"); }
            get { return _L13; }
        }
        public string L14
        {
            set { _L14 = value; RaisePropertyChanged("L14"); }
            get { return _L14; }
        }
        public string L15
        {
            set { _L15 = value; RaisePropertyChanged("L15"); }
            get { return _L15; }
        }
        public string L16
        {
            set { _L16 = value; RaisePropertyChanged("L16"); }
            get { return _L16; }
        }
        public string L17
        {
            set { _L17 = value; RaisePropertyChanged("L17"); }
            get { return _L17; }
        }
        public string L18
        {
            // L18 is the final column. The 18 in the class name is how many slots this record
            // carries.
            set { _L18 = value; RaisePropertyChanged("L18"); }
            get { return _L18; }
        }
        public string L2
        {
            set { _L2 = value; RaisePropertyChanged("L2"); }
            get { return _L2; }
        }
        public string L3
        {
            set { _L3 = value; RaisePropertyChanged("L3"); }
            get { return _L3; }
        }
        public string L4
        {
            set { _L4 = value; RaisePropertyChanged("L4"); }
            get { return _L4; }
        }
        public string L5
        {
            set { _L5 = value; RaisePropertyChanged("L5"); }
            get { return _L5; }
        }
        public string L6
        {
            set { _L6 = value; RaisePropertyChanged("L6"); }
            get { return _L6; }
        }
        public string L7
        {
            set { _L7 = value; RaisePropertyChanged("L7"); }
            get { return _L7; }
        }
        public string L8
        {
            set { _L8 = value; RaisePropertyChanged("L8"); }
            get { return _L8; }
        }
        public string L9
        {
            set { _L9 = value; RaisePropertyChanged("L9"); }
            get { return _L9; }
        }
        public string MBMC
        {
            set { _MBMC = value; RaisePropertyChanged("MBMC"); }
            get { return _MBMC; }
        }
        public string ZJ
        {
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
            get { return _ZJ; }
        }
        #endregion Model

    }
}
