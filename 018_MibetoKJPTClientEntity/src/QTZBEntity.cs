/*
 * Holds one main-table row for the other taxable consumption goods as ten bindable members, all
 * strings except a nullable int ID. Each setter stores the value and then calls
 * RaisePropertyChanged with the property name. It matches SedanCarZBEntity, except that DZSL takes
 * the place of DESL and ZSPMDM is added.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 消费税 其他应税消费品 主表行
    /// </summary>
    public class QTZBEntity : BaseEntity
    {
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _BBXMBM;
        public string BBXMBM { get { return _BBXMBM; } set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); } }
        private string _Project;
        public string Project { get { return _Project; } set { _Project = value; RaisePropertyChanged("Project"); } }
        private string _XSSL;
        public string XSSL { get { return _XSSL; } set { _XSSL = value; RaisePropertyChanged("XSSL"); } }
        private string _XSE;
        public string XSE { get { return _XSE; } set { _XSE = value; RaisePropertyChanged("XSE"); } }
        private string _DZSL;
        public string DZSL { get { return _DZSL; } set { _DZSL = value; RaisePropertyChanged("DZSL"); } }
        private string _BLSLS;
        public string BLSLS { get { return _BLSLS; } set { _BLSLS = value; RaisePropertyChanged("BLSLS"); } }
        /// <summary>
        /// YNSE is held as text; this class does not compute it from the other members, so whoever
        /// fills the row must keep them consistent.
        /// </summary>
        private string _YNSE;
        public string YNSE { get { return _YNSE; } set { _YNSE = value; RaisePropertyChanged("YNSE"); } }
        private string _ZSPMDM;
        public string ZSPMDM { get { return _ZSPMDM; } set { _ZSPMDM = value; RaisePropertyChanged("ZSPMDM"); } }
    }
}
