/*
 * One editable row of the first detail section. Every property has a backing field and a setter
 * that stores the value and then calls RaisePropertyChanged with the property's own name as a
 * literal.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 居民企业参股外国企业信息报告表 明细一
    /// </summary>
    public class JMQYCGWGQYXXBGB_MX1Entity : BaseEntity
    {
        private int? _ID;
        /// <summary>
        /// The setter raises on every assignment, even when the value is unchanged. The literal
        /// must be edited by hand if the property is renamed.
        /// </summary>
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private string _CGGDMC;
        public string CGGDMC { get { return _CGGDMC; } set { _CGGDMC = value; RaisePropertyChanged("CGGDMC"); } }
        private string _CGGDMC_WW;
        public string CGGDMC_WW { get { return _CGGDMC_WW; } set { _CGGDMC_WW = value; RaisePropertyChanged("CGGDMC_WW"); } }
        private string _JZDHCLD;
        public string JZDHCLD { get { return _JZDHCLD; } set { _JZDHCLD = value; RaisePropertyChanged("JZDHCLD"); } }
        private string _JZDHCLD_WW;
        public string JZDHCLD_WW { get { return _JZDHCLD_WW; } set { _JZDHCLD_WW = value; RaisePropertyChanged("JZDHCLD_WW"); } }
        private string _CGLX;
        public string CGLX { get { return _CGLX; } set { _CGLX = value; RaisePropertyChanged("CGLX"); } }
        private Dictionary<string, string> _CGLXLIST;
        /// <summary>
        /// Replacing the dictionary raises a change for CGLXLIST, but adding or removing entries in
        /// the same dictionary goes through no setter and raises nothing.
        /// </summary>
        public Dictionary<string, string> CGLXLIST { get { return _CGLXLIST; } set { _CGLXLIST = value; RaisePropertyChanged("CGLXLIST"); } }
        private string _CGLXKey;
        /// <summary>
        /// CGLX, CGLXKey and CGLXValue are independent. Setting the key neither looks up nor
        /// updates the value, so callers keep them consistent.
        /// </summary>
        public string CGLXKey { get { return _CGLXKey; } set { _CGLXKey = value; RaisePropertyChanged("CGLXKey"); } }
        private string _CGLXValue;
        public string CGLXValue { get { return _CGLXValue; } set { _CGLXValue = value; RaisePropertyChanged("CGLXValue"); } }
        private string _CGBL;
        public string CGBL { get { return _CGBL; } set { _CGBL = value; RaisePropertyChanged("CGBL"); } }
        private string _QSRQ;
        public string QSRQ { get { return _QSRQ; } set { _QSRQ = value; RaisePropertyChanged("QSRQ"); } }
    }
}
