/*
 * A row of the third detail section with the same setter pattern. BSGGFLX sits beside a dictionary
 * and separate key and value properties.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 居民企业参股外国企业信息报告表 明细三
    /// </summary>
    public class JMQYCGWGQYXXBGB_MX3Entity : BaseEntity
    {
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private string _BSGGFLX;
        public string BSGGFLX { get { return _BSGGFLX; } set { _BSGGFLX = value; RaisePropertyChanged("BSGGFLX"); } }
        private Dictionary<string, string> _BSGGFLXLIST;
        /// <summary>
        /// Swapping in a new dictionary raises a change for BSGGFLXLIST, but editing entries inside
        /// the current dictionary raises nothing.
        /// </summary>
        public Dictionary<string, string> BSGGFLXLIST { get { return _BSGGFLXLIST; } set { _BSGGFLXLIST = value; RaisePropertyChanged("BSGGFLXLIST"); } }
        private string _BSGGFLXKey;
        /// <summary>
        /// The key and value are stored independently. Assigning BSGGFLXKey does not fetch its
        /// entry from BSGGFLXLIST, so a caller sets both.
        /// </summary>
        public string BSGGFLXKey { get { return _BSGGFLXKey; } set { _BSGGFLXKey = value; RaisePropertyChanged("BSGGFLXKey"); } }
        private string _BSGGFLXValue;
        public string BSGGFLXValue { get { return _BSGGFLXValue; } set { _BSGGFLXValue = value; RaisePropertyChanged("BSGGFLXValue"); } }
        private string _JYRQ;
        public string JYRQ { get { return _JYRQ; } set { _JYRQ = value; RaisePropertyChanged("JYRQ"); } }
        private string _SGFS;
        public string SGFS { get { return _SGFS; } set { _SGFS = value; RaisePropertyChanged("SGFS"); } }
        /// <summary>
        /// SGQCGFE and SGHCGFE are plain strings; nothing here compares them or computes anything
        /// between them.
        /// </summary>
        private string _SGQCGFE;
        public string SGQCGFE { get { return _SGQCGFE; } set { _SGQCGFE = value; RaisePropertyChanged("SGQCGFE"); } }
        private string _SGHCGFE;
        public string SGHCGFE { get { return _SGHCGFE; } set { _SGHCGFE = value; RaisePropertyChanged("SGHCGFE"); } }
    }
}
