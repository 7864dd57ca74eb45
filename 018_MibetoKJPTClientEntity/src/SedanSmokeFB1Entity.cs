/*
 * Holds one row of the first cigarette consumption-tax schedule as five bindable members: ZJ, a
 * nullable int ID, Project, HC and JE. Each setter stores the value and then calls
 * RaisePropertyChanged with the property name, and every member except ID is a string.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 消费税 卷烟 附表一行
    /// </summary>
    public class SedanSmokeFB1Entity : BaseEntity
    {
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _Project;
        public string Project { get { return _Project; } set { _Project = value; RaisePropertyChanged("Project"); } }
        private string _HC;
        public string HC { get { return _HC; } set { _HC = value; RaisePropertyChanged("HC"); } }
        private string _JE;
        public string JE { get { return _JE; } set { _JE = value; RaisePropertyChanged("JE"); } }
    }
}
