/*
 * Holds one row with Project, the three amount strings YJ, LJZJ and QMZMJZ, and ZJ, keyed by a
 * nullable ID. Each setter stores its value and then reports the change under the property's own
 * name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class NotionsGDZCPLEntity : BaseEntity
    {
        /// <summary>
        /// A null ID is possible here because the field is int?, and a fresh row reads null.
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// LJZJ accepts any string, such as "1,200.00" or null, without parsing.
        /// </summary>
        private string _LJZJ;
        public string LJZJ
        {
            get { return _LJZJ; }
            set { _LJZJ = value; RaisePropertyChanged("LJZJ"); }
        }

        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }

        /// <summary>
        /// QMZMJZ is stored, not derived. Editing LJZJ or YJ does
        /// not update it or notify for it.
        /// </summary>
        private string _QMZMJZ;
        public string QMZMJZ
        {
            get { return _QMZMJZ; }
            set { _QMZMJZ = value; RaisePropertyChanged("QMZMJZ"); }
        }
        private string _YJ;
        public string YJ
        {
            get { return _YJ; }
            set { _YJ = value; RaisePropertyChanged("YJ"); }
        }
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
