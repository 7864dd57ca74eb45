/*
 * A row of the fourth detail section with the same setter pattern. BCZGFLX sits beside a
 * dictionary and separate key and value properties.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 居民企业参股外国企业信息报告表 明细四
    /// </summary>
    public class JMQYCGWGQYXXBGB_MX4Entity : BaseEntity
    {
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private string _BCZGFLX;
        public string BCZGFLX { get { return _BCZGFLX; } set { _BCZGFLX = value; RaisePropertyChanged("BCZGFLX"); } }
        private Dictionary<string, string> _BCZGFLXLIST;
        /// <summary>
        /// Assigning a different dictionary raises a change for BCZGFLXLIST, but changes made
        /// inside the existing one go through no setter and raise nothing.
        /// </summary>
        public Dictionary<string, string> BCZGFLXLIST { get { return _BCZGFLXLIST; } set { _BCZGFLXLIST = value; RaisePropertyChanged("BCZGFLXLIST"); } }
        private string _BCZGFLXKey;
        /// <summary>
        /// BCZGFLXKey and BCZGFLXValue are stored separately, and setting the key does not read its
        /// value from BCZGFLXLIST, so callers assign both.
        /// </summary>
        public string BCZGFLXKey { get { return _BCZGFLXKey; } set { _BCZGFLXKey = value; RaisePropertyChanged("BCZGFLXKey"); } }
        private string _BCZGFLXValue;
        public string BCZGFLXValue { get { return _BCZGFLXValue; } set { _BCZGFLXValue = value; RaisePropertyChanged("BCZGFLXValue"); } }
        private string _CZRQ;
        public string CZRQ { get { return _CZRQ; } set { _CZRQ = value; RaisePropertyChanged("CZRQ"); } }
        private string _CZFS;
        public string CZFS { get { return _CZFS; } set { _CZFS = value; RaisePropertyChanged("CZFS"); } }
        private string _CZQCGFE;
        /// <summary>
        /// CZQCGFE and CZHCGFE are strings; nothing in this class relates one to the other.
        /// </summary>
        public string CZQCGFE { get { return _CZQCGFE; } set { _CZQCGFE = value; RaisePropertyChanged("CZQCGFE"); } }
        private string _CZHCGFE;
        public string CZHCGFE { get { return _CZHCGFE; } set { _CZHCGFE = value; RaisePropertyChanged("CZHCGFE"); } }
    }
}
