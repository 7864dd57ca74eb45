/*
 * Holds one record of seven values as properties. Each setter stores the value in its private
 * field and then calls RaisePropertyChanged from BaseEntity with the property's own name. The
 * class does no parsing, checking or conversion, so whatever a caller assigns, null strings
 * included, is read back unchanged.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_BCLSJLEntity:实体类(属性赋值)
    /// </summary>
    public class UC_BCLSJLEntity : BaseEntity
    {
        private string _BCZT;
        public string BCZT { set { _BCZT = value; RaisePropertyChanged("BCZT"); } get { return _BCZT; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        /// <summary>
        /// GXSJ is a non-nullable DateTime, so an instance that was never assigned reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _GXSJ;
        public System.DateTime GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _LSH;
        public string LSH { set { _LSH = value; RaisePropertyChanged("LSH"); } get { return _LSH; } }
        private string _NSRDZDAH;
        public string NSRDZDAH { set { _NSRDZDAH = value; RaisePropertyChanged("NSRDZDAH"); } get { return _NSRDZDAH; } }
        private string _PZZLDM;
        public string PZZLDM { set { _PZZLDM = value; RaisePropertyChanged("PZZLDM"); } get { return _PZZLDM; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
    }
}
