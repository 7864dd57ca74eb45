/*
 * Holds one row of the third cigarette consumption-tax schedule as eleven bindable members, all
 * strings except the nullable int ID. Each setter stores the value and then calls
 * RaisePropertyChanged with the property name. Like the second schedule, it has both Project and
 * Project1.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 消费税 卷烟 附表三行
    /// </summary>
    public class SedanSmokeFB3Entity : BaseEntity
    {
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _Project;
        public string Project { get { return _Project; } set { _Project = value; RaisePropertyChanged("Project"); } }
        private string _Project1;
        public string Project1 { get { return _Project1; } set { _Project1 = value; RaisePropertyChanged("Project1"); } }
        private string _CL;
        public string CL { get { return _CL; } set { _CL = value; RaisePropertyChanged("CL"); } }
        private string _XL;
        public string XL { get { return _XL; } set { _XL = value; RaisePropertyChanged("XL"); } }
        private string _XSJG;
        public string XSJG { get { return _XSJG; } set { _XSJG = value; RaisePropertyChanged("XSJG"); } }
        private string _TBJG;
        public string TBJG { get { return _TBJG; } set { _TBJG = value; RaisePropertyChanged("TBJG"); } }
        /// <summary>
        /// XFSJSJG is an independent stored string; nothing here chooses it from XSJG or TBJG, so
        /// the code that fills the row sets its value.
        /// </summary>
        private string _XFSJSJG;
        public string XFSJSJG { get { return _XFSJSJG; } set { _XFSJSJG = value; RaisePropertyChanged("XFSJSJG"); } }
        private string _XSE;
        public string XSE { get { return _XSE; } set { _XSE = value; RaisePropertyChanged("XSE"); } }
        /// <summary>
        /// BZ is the last member and, like the others, accepts null or empty text.
        /// </summary>
        private string _BZ;
        public string BZ { get { return _BZ; } set { _BZ = value; RaisePropertyChanged("BZ"); } }
    }
}
