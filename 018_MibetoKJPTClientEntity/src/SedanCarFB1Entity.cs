/*
 * Holds one row of the first passenger-car consumption-tax schedule as bindable members: ZJ, a
 * nullable int ID, Project, seven CYC columns, ZQXSYKC and HJ. Each setter stores the value and
 * then calls RaisePropertyChanged with the property name. It has the same members as
 * SedanCarFB2Entity plus HJ.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 消费税 小汽车 附表一行
    /// </summary>
    public class SedanCarFB1Entity : BaseEntity
    {
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _Project;
        public string Project { get { return _Project; } set { _Project = value; RaisePropertyChanged("Project"); } }
        /// <summary>
        /// The seven CYC properties differ only in their suffix; the underscore is part of each
        /// identifier and also appears in the literal passed to RaisePropertyChanged.
        /// </summary>
        private string _CYC10;
        public string CYC10 { get { return _CYC10; } set { _CYC10 = value; RaisePropertyChanged("CYC10"); } }
        private string _CYC10_15;
        public string CYC10_15 { get { return _CYC10_15; } set { _CYC10_15 = value; RaisePropertyChanged("CYC10_15"); } }
        private string _CYC15_20;
        public string CYC15_20 { get { return _CYC15_20; } set { _CYC15_20 = value; RaisePropertyChanged("CYC15_20"); } }
        private string _CYC20_25;
        public string CYC20_25 { get { return _CYC20_25; } set { _CYC20_25 = value; RaisePropertyChanged("CYC20_25"); } }
        private string _CYC25_30;
        public string CYC25_30 { get { return _CYC25_30; } set { _CYC25_30 = value; RaisePropertyChanged("CYC25_30"); } }
        private string _CYC30_40;
        public string CYC30_40 { get { return _CYC30_40; } set { _CYC30_40 = value; RaisePropertyChanged("CYC30_40"); } }
        private string _CYC40;
        public string CYC40 { get { return _CYC40; } set { _CYC40 = value; RaisePropertyChanged("CYC40"); } }
        private string _ZQXSYKC;
        public string ZQXSYKC { get { return _ZQXSYKC; } set { _ZQXSYKC = value; RaisePropertyChanged("ZQXSYKC"); } }
        /// <summary>
        /// HJ is stored, not calculated: setting the CYC columns does not update it, so the writer
        /// must set it.
        /// </summary>
        private string _HJ;
        public string HJ { get { return _HJ; } set { _HJ = value; RaisePropertyChanged("HJ"); } }
    }
}
