namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_20LEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_20LEntity : BaseEntity
    {
        /// <summary>
        /// Nothing is assigned here, so each of the 20 slots and every other field is null on a new
        /// record, and no event has been raised.
        /// </summary>
        public UC_SB_GY_20LEntity()
        { }
        #region Model
        /// <summary>
        /// Go through the properties to change data. Direct field writes skip RaisePropertyChanged
        /// and the screen keeps the previous value.
        /// </summary>
        private string _ItemCode;
        private int? _ItemSequence;
        private string _FunctionCode;
        private string _Slot1;
        /// <summary>
        /// The list runs in text order: Slot10 to Slot19, then Slot2, then Slot20 before Slot3.
        /// Read the column from the name.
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
        private string _Slot19;
        private string _Slot2;
        private string _Slot20;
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
            // The new value is stored before the event fires, so a listener reading ItemCode sees
            // it. With no comparison, reassigning an equal value fires again.
            set { _ItemCode = value; RaisePropertyChanged("ItemCode"); }
            get { return _ItemCode; }
        }
        public int? ItemSequence
        {
            // Unset is null. Sequence values are not validated, so a zero, a negative or a
            // duplicate stays as set.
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
            // Any string, including null or empty, is stored. The literal "Slot1" must equal the
            // property name for bound controls to refresh.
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
            set { _Slot18 = value; RaisePropertyChanged("Slot18"); }
            get { return _Slot18; }
        }
        public string Slot19
        {
            set { _Slot19 = value; RaisePropertyChanged("Slot19"); }
            get { return _Slot19; }
        }
        public string Slot2
        {
            set { _Slot2 = value; RaisePropertyChanged("Slot2"); }
            get { return _Slot2; }
        }
        public string Slot20
        {
            // Slot20 is declared between Slot2 and Slot3 by text order, yet it is the last of the
            // 20 columns.
            set { _Slot20 = value; RaisePropertyChanged("Slot20"); }
            get { return _Slot20; }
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
