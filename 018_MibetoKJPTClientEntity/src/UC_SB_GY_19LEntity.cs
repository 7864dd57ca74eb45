namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_19LEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_19LEntity : BaseEntity
    {
        /// <summary>
        /// The constructor is empty, so the template name, component, codes, sequence and 19 slots
        /// all begin null, with no notification raised.
        /// </summary>
        public UC_SB_GY_19LEntity()
        { }
        #region Model
        /// <summary>
        /// Each field has exactly one property. Updating a field without its setter bypasses the
        /// change notification, so bound views go stale.
        /// </summary>
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _F_GNZJ;
        private string _L1;
        /// <summary>
        /// Text order puts L10 to L19 ahead of L2. The column a slot represents is the
        /// number in its name, not its place in this list.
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
        private string _L19;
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
            // Order matters: the store happens before the notify, so handlers reading CZWDBH get
            // the updated value. Because nothing compares old and new, an identical value still
            // notifies.
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
            get { return _CZWDBH; }
        }
        public int? CZWDXH
        {
            // No value means no sequence has been set. The setter keeps any int, including zero,
            // negatives and numbers already used by another record.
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
            // The string handed to RaisePropertyChanged has to match the property name. A rename
            // that misses it silently stops L1 updates on screen.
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
            set { _L18 = value; RaisePropertyChanged("L18"); }
            get { return _L18; }
        }
        public string L19
        {
            // L19 is the top column. The 19 in the class name counts the slots.
            set { _L19 = value; RaisePropertyChanged("L19"); }
            get { return _L19; }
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
