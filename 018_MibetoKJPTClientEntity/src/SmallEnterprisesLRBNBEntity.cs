/*
 * Holds one row with Project, Field, the amount strings BYJE and BNLJJE, and ZJ, keyed by a
 * nullable ID. Every setter stores its value and then calls RaisePropertyChanged with its own
 * name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class SmallEnterprisesLRBNBEntity : BaseEntity
    {
        /// <summary>
        /// BNLJJE is kept as entered and is not derived from BYJE, so setting BYJE leaves BNLJJE
        /// unchanged.
        /// </summary>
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

        private string _Field;
        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }

        /// <summary>
        /// Because ID is int?, it reads null on a new row.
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
