/*
 * Holds one row whose FJMSDC, JMSDC and ZJ cells match those of UC_SB_XFS_DCFB2Entity, with a
 * nullable integer ID and a Project string instead of that class's BBXMBM, BBXMMC, CZWDBH and
 * CZWDXH. Every setter assigns first and then calls RaisePropertyChanged with no equality check,
 * so assigning an unchanged value still calls it again.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class BatteryFB2Entity : BaseEntity
    {
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        private string _FJMSDC;
        public string FJMSDC
        {
            get { return _FJMSDC; }
            set { _FJMSDC = value; RaisePropertyChanged("FJMSDC"); }
        }
       
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _JMSDC;
        public string JMSDC
        {
            get { return _JMSDC; }
            set { _JMSDC = value; RaisePropertyChanged("JMSDC"); }
        }
        private string _Project;
        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }
    }
}
