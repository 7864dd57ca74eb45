namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_18LEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_18LEntity : BaseEntity
    {
        /// <summary>
        /// Nothing is initialised. Every string, including all 18 slots, is null and ItemSequence
        /// has no value until a setter is called.
        /// </summary>
        public UC_SB_GY_18LEntity()
        { }
        #region Model
        /// <summary>
        /// These fields are the storage behind the properties. Code that writes them directly gets
        /// no notification, so the user interface keeps showing the old value.
        /// </summary>
        private string _ItemCode;
        private int? _ItemSequence;
        private string _FunctionCode;
        private string _Slot1;
        /// <summary>
        /// Slot10 to Slot18 come before Slot2 because declarations are in text order. The number in
        /// each name gives the column.
        /// </summary>
        private string _Slot10;
        private string _Slot11;
        private string _Slot12;
        private string _Slot13;
        private string _Slot14;
        private string _Slot15;
        private string _Slot16;
        private string _Slot17;
        private string _Slot18;
        private string _Slot2;
        private string _Slot3;
        private string _Slot4;
        private string _Slot5;
        private string _Slot6;
        private string _Slot7;
        private string _Slot8;
        private string _Slot9;
        private string _TemplateName;
        private string _Component;
        public string ItemCode
        {
            // The value is assigned and then announced, so a handler reading ItemCode gets the new
            // value. The setter raises the event even when the value is unchanged.
            set { _ItemCode = value; RaisePropertyChanged("ItemCode"); }
            get { return _ItemCode; }
        }
        public int? ItemSequence
        {
            // Null is allowed and means no sequence. Ranges and uniqueness are not enforced here,
            // so zero or a duplicate is kept.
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
            // Null and empty strings are accepted without checks. The name passed must match
            // "Slot1" exactly for bindings to hear it.
            set { _Slot1 = value; RaisePropertyChanged("Slot1"); }
            get { return _Slot1; }
        }
        public string Slot10
        {
            set { _Slot10 = value; RaisePropertyChanged("Slot10"); }
            get { return _Slot10; }
        }
        public string Slot11
        {
            set { _Slot11 = value; RaisePropertyChanged("Slot11"); }
            get { return _Slot11; }
        }
        public string Slot12
        {
            set { _Slot12 = value; RaisePropertyChanged("Slot12"); }
            get { return _Slot12; }
        }
        public string Slot13
        {
            set { _Slot13 = value; RaisePropertyChanged("Slot13"); }
            get { return _Slot13; }
        }
        public string Slot14
        {
            set { _Slot14 = value; RaisePropertyChanged("Slot14"); }
            get { return _Slot14; }
        }
        public string Slot15
        {
            set { _Slot15 = value; RaisePropertyChanged("Slot15"); }
            get { return _Slot15; }
        }
        public string Slot16
        {
            set { _Slot16 = value; RaisePropertyChanged("Slot16"); }
            get { return _Slot16; }
        }
        public string Slot17
        {
            set { _Slot17 = value; RaisePropertyChanged("Slot17"); }
            get { return _Slot17; }
        }
        public string Slot18
        {
            // Slot18 is the final column. The 18 in the class name is how many slots this record
            // carries.
            set { _Slot18 = value; RaisePropertyChanged("Slot18"); }
            get { return _Slot18; }
        }
        public string Slot2
        {
            set { _Slot2 = value; RaisePropertyChanged("Slot2"); }
            get { return _Slot2; }
        }
        public string Slot3
        {
            set { _Slot3 = value; RaisePropertyChanged("Slot3"); }
            get { return _Slot3; }
        }
        public string Slot4
        {
            set { _Slot4 = value; RaisePropertyChanged("Slot4"); }
            get { return _Slot4; }
        }
        public string Slot5
        {
            set { _Slot5 = value; RaisePropertyChanged("Slot5"); }
            get { return _Slot5; }
        }
        public string Slot6
        {
            set { _Slot6 = value; RaisePropertyChanged("Slot6"); }
            get { return _Slot6; }
        }
        public string Slot7
        {
            set { _Slot7 = value; RaisePropertyChanged("Slot7"); }
            get { return _Slot7; }
        }
        public string Slot8
        {
            set { _Slot8 = value; RaisePropertyChanged("Slot8"); }
            get { return _Slot8; }
        }
        public string Slot9
        {
            set { _Slot9 = value; RaisePropertyChanged("Slot9"); }
            get { return _Slot9; }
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
