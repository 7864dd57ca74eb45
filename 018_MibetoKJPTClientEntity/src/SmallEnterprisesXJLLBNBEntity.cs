/*
 * Holds one row with Project, Field, the amount strings BYJE and BNLJJE, and ZJ, keyed by a
 * nullable ID. Every setter writes its field and then passes its property name to
 * RaisePropertyChanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class SmallEnterprisesXJLLBNBEntity:BaseEntity
    {
        private string _BNLJJE;
        public string BNLJJE
        {
            get { return _BNLJJE; }
            set { _BNLJJE = value; RaisePropertyChanged("BNLJJE"); }
        }
        private string _BYJE;
        public string BYJE
        {
            get { return _BYJE; }
            set { _BYJE = value; RaisePropertyChanged("BYJE"); }
        }

        /// <summary>
        /// Field and Project are separate text cells, and neither is checked or trimmed.
        /// </summary>
        private string _Field;
        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }

        /// <summary>
        /// A new row reads a null ID until one is set.
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
