namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_1LEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_1LEntity : BaseEntity
    {
        /// <summary>
        /// All fields start null. This record has a single column, Slot1.
        /// </summary>
        public UC_SB_GY_1LEntity()
        { }
        #region Model
        private string _ItemCode;
        private int? _ItemSequence;
        private string _FunctionCode;
        private string _Slot1;
        private string _TemplateName;
        private string _Component;
        public string ItemCode
        {
            set { _ItemCode = value; RaisePropertyChanged("ItemCode"); }
            get { return _ItemCode; }
        }
        public int? ItemSequence
        {
            // Null means no sequence yet. Any int, including zero or a negative, is stored
            // unchanged.
            set { _ItemSequence = value; RaisePropertyChanged("ItemSequence"); }
            get { return _ItemSequence; }
        }
        public string FunctionCode
        {
            set { _FunctionCode = value; RaisePropertyChanged("FunctionCode"); }
            get { return _FunctionCode; }
        }
        public string Slot1
        {
            // The value is assigned, then notified under "Slot1", which must match the property
            // name for bindings to refresh.
            set { _Slot1 = value; RaisePropertyChanged("Slot1"); }
            get { return _Slot1; }
        }
        public string TemplateName
        {
            set { _TemplateName = value; RaisePropertyChanged("TemplateName"); }
            get { return _TemplateName; }
        }
        public string Component
        {
            set { _Component = value; RaisePropertyChanged("Component"); }
            get { return _Component; }
        }
        #endregion Model

    }
}
