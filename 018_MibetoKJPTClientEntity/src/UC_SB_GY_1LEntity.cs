namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_1LEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_1LEntity : BaseEntity
    {
        /// <summary>
        /// All fields start null. This record has a single column, L1.
        /// </summary>
        public UC_SB_GY_1LEntity()
        { }
        #region Model
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _F_GNZJ;
        private string _L1;
        private string _MBMC;
        private string _ZJ;
        public string CZWDBH
        {
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
            get { return _CZWDBH; }
        }
        public int? CZWDXH
        {
            // Null means no sequence yet. Any int, including zero or a negative, is stored
            // unchanged.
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
            // The value is assigned, then notified under "L1", which must match the property
            // name for bindings to refresh.
            set { _L1 = value; RaisePropertyChanged("L1"); }
            get { return _L1; }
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
