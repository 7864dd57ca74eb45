/*
 * Holds one row with Project, Field, the amounts BNJE and SNJE, and ZJ, keyed by a nullable ID.
 * Every setter stores its value and then calls RaisePropertyChanged with the matching name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class NotionsLRFPBEntity : BaseEntity
    {
        /// <summary>
        /// BNJE and SNJE are independent strings: setting one neither changes nor notifies the
        /// other.
        /// </summary>
        private string _BNJE;
        public string BNJE
        {
            get { return _BNJE; }
            set { _BNJE = value; RaisePropertyChanged("BNJE"); }
        }

        private string _Field;
        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }

        /// <summary>
        /// ID is int?, so a row without an ID reads null.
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
        private string _SNJE;
        public string SNJE
        {
            get { return _SNJE; }
            set { _SNJE = value; RaisePropertyChanged("SNJE"); }
        }
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
