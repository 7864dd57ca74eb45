/*
 * Holds one row of the second cigarette consumption-tax schedule as nine bindable members, all
 * strings except the nullable int ID. Each setter stores the value first and then calls
 * RaisePropertyChanged with the property name.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 消费税 卷烟 附表二行
    /// </summary>
    public class SedanSmokeFB2Entity : BaseEntity
    {
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _Project;
        public string Project { get { return _Project; } set { _Project = value; RaisePropertyChanged("Project"); } }
        /// <summary>
        /// Project and Project1 are two separate text columns; setting one leaves the other
        /// untouched.
        /// </summary>
        private string _Project1;
        public string Project1 { get { return _Project1; } set { _Project1 = value; RaisePropertyChanged("Project1"); } }
        private string _JY_56;
        public string JY_56 { get { return _JY_56; } set { _JY_56 = value; RaisePropertyChanged("JY_56"); } }
        private string _JY_36;
        public string JY_36 { get { return _JY_36; } set { _JY_36 = value; RaisePropertyChanged("JY_36"); } }
        private string _XJS;
        public string XJS { get { return _XJS; } set { _XJS = value; RaisePropertyChanged("XJS"); } }
        private string _YS;
        public string YS { get { return _YS; } set { _YS = value; RaisePropertyChanged("YS"); } }
        /// <summary>
        /// HJ is stored as given and is not recomputed from JY_56, JY_36, XJS or YS.
        /// </summary>
        private string _HJ;
        public string HJ { get { return _HJ; } set { _HJ = value; RaisePropertyChanged("HJ"); } }
    }
}
