/*
 * Stores one row as bindable properties: every setter writes its backing field and then calls
 * RaisePropertyChanged with the property's name as a literal, so renaming a property means
 * changing that literal too. All values are strings except QYBZ, a nullable short.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SQNRGLEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SQNRGLEntity : BaseEntity
    {
        private string _BZ;
        public string BZ { set { _BZ = value; RaisePropertyChanged("BZ"); } get { return _BZ; } }
        private string _F_SQMBGL_ZJ;
        public string F_SQMBGL_ZJ { set { _F_SQMBGL_ZJ = value; RaisePropertyChanged("F_SQMBGL_ZJ"); } get { return _F_SQMBGL_ZJ; } }
        private short? _QYBZ;
        public short? QYBZ { set { _QYBZ = value; RaisePropertyChanged("QYBZ"); } get { return _QYBZ; } }
        private string _SQBM;
        public string SQBM { set { _SQBM = value; RaisePropertyChanged("SQBM"); } get { return _SQBM; } }
        private string _SQLX;
        public string SQLX { set { _SQLX = value; RaisePropertyChanged("SQLX"); } get { return _SQLX; } }
        private string _SQMC;
        public string SQMC { set { _SQMC = value; RaisePropertyChanged("SQMC"); } get { return _SQMC; } }
        private string _SQSTL;
        public string SQSTL { set { _SQSTL = value; RaisePropertyChanged("SQSTL"); } get { return _SQSTL; } }
        private string _SQZD;
        /// <summary>
        /// None of the setters check or trim their input, so empty strings and null are stored as
        /// given and still raise the notification.
        /// </summary>
        public string SQZD { set { _SQZD = value; RaisePropertyChanged("SQZD"); } get { return _SQZD; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
