/*
 * Holds one record of string columns: an ID, one Project, HJ, ZJ, the named columns from BPYH to
 * ZWXLT, and three CHF columns. Each property wraps a private field, and its setter assigns the
 * field and then calls the inherited RaisePropertyChanged with the property's name as a literal
 * string. No setter checks for equal values, parses numbers or rejects null, so every assignment
 * is stored and raised as given.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Its members are those of QTFB4Entity plus HJ; QTFB1Entity differs instead by splitting
    /// Project into Project1 and Project2.
    /// </summary>
    public class QTFB2Entity : BaseEntity
    {
        private string _BPYH;

        public string BPYH
        {
            get { return _BPYH; }
            set { _BPYH = value;RaisePropertyChanged("BPYH"); }
        }
        private string _GDHFHFP;

        public string GDHFHFP
        {
            get { return _GDHFHFP; }
            set { _GDHFHFP = value;RaisePropertyChanged("GDHFHFP"); }
        }
        private string _GDSB;

        public string GDSB
        {
            get { return _GDSB; }
            set { _GDSB = value;RaisePropertyChanged("GDSB"); }
        }
        private string _GRFQJQJ;

        public string GRFQJQJ
        {
            get { return _GRFQJQJ; }
            set { _GRFQJQJ = value;RaisePropertyChanged("GRFQJQJ"); }
        }
        /// <summary>
        /// Columns with digits, such as GZSS10 and GZSS5, appear in string order, so 10 precedes 5.
        /// </summary>
        private string _GZSS10;

        public string GZSS10
        {
            get { return _GZSS10; }
            set { _GZSS10 = value;RaisePropertyChanged("GZSS10"); }
        }
        private string _GZSS5;

        public string GZSS5
        {
            get { return _GZSS5; }
            set { _GZSS5 = value;RaisePropertyChanged("GZSS5"); }
        }
        /// <summary>
        /// HJ is stored as text like every other column; this class does not derive it from the
        /// other values, so it changes only when assigned.
        /// </summary>
        private string _HJ;

        public string HJ
        {
            get { return _HJ; }
            set { _HJ = value;RaisePropertyChanged("HJ"); }
        }
        private string _HZP;

        public string HZP
        {
            get { return _HZP; }
            set { _HZP = value;RaisePropertyChanged("HZP"); }
        }
        /// <summary>
        /// A null ID means none has been assigned; there is no constructor to set a default.
        /// </summary>
        private Nullable<int> _ID;

        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value;RaisePropertyChanged("ID"); }
        }
        private string _JYHBJSS;

        public string JYHBJSS
        {
            get { return _JYHBJSS; }
            set { _JYHBJSS = value;RaisePropertyChanged("JYHBJSS"); }
        }
        private string _JYSS;

        public string JYSS
        {
            get { return _JYSS; }
            set { _JYSS = value;RaisePropertyChanged("JYSS"); }
        }
        private string _MTC250YS;

        public string MTC250YS
        {
            get { return _MTC250YS; }
            set { _MTC250YS = value;RaisePropertyChanged("MTC250YS"); }
        }
        private string _MTC250YX;

        public string MTC250YX
        {
            get { return _MTC250YX; }
            set { _MTC250YX = value;RaisePropertyChanged("MTC250YX"); }
        }
        private string _MZYCXKZ;

        public string MZYCXKZ
        {
            get { return _MZYCXKZ; }
            set { _MZYCXKZ = value;RaisePropertyChanged("MZYCXKZ"); }
        }
        private string _NT;

        public string NT
        {
            get { return _NT; }
            set { _NT = value;RaisePropertyChanged("NT"); }
        }
        /// <summary>
        /// Assigning Project raises the name Project; if either is renamed, that string must be
        /// edited along with the property name.
        /// </summary>
        private string _Project;

        public string Project
        {
            get { return _Project; }
            set { _Project = value;RaisePropertyChanged("Project"); }
        }
        private string _QCLT;

        public string QCLT
        {
            get { return _QCLT; }
            set { _QCLT = value;RaisePropertyChanged("QCLT"); }
        }
        private string _SMDB;

        public string SMDB
        {
            get { return _SMDB; }
            set { _SMDB = value;RaisePropertyChanged("SMDB"); }
        }
        private string _XJT;

        public string XJT
        {
            get { return _XJT; }
            set { _XJT = value;RaisePropertyChanged("XJT"); }
        }
        private string _XQSSJZBYS;

        public string XQSSJZBYS
        {
            get { return _XQSSJZBYS; }
            set { _XQSSJZBYS = value;RaisePropertyChanged("XQSSJZBYS"); }
        }
        private string _YT;

        public string YT
        {
            get { return _YT; }
            set { _YT = value;RaisePropertyChanged("YT"); }
        }
        private string _ZWXLT;

        public string ZWXLT
        {
            get { return _ZWXLT; }
            set { _ZWXLT = value;RaisePropertyChanged("ZWXLT"); }
        }

       
         /// <summary>
         /// The lowercase field zj, unlike the underscore fields above, backs ZJ; the multi-line
         /// setter still assigns before raising.
         /// </summary>
         private string zj;

        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;  RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// CHFXQC, CHFSYC and CHFZQXSYKC each keep their own field; none of their setters touches
        /// the others.
        /// </summary>
        private string chfxqc;

        public string CHFXQC
        {
            get { return chfxqc; }
            set
            {
               chfxqc=value;  RaisePropertyChanged("CHFXQC");
            }
        }

        private string chfsyc;

        public string CHFSYC
        {
            get { return chfsyc; }
            set
            {
               chfsyc=value;  RaisePropertyChanged("CHFSYC");
            }
        }
        /// <summary>
        /// This last setter follows the same order; passing a different string to
        /// RaisePropertyChanged would report the wrong property as changed.
        /// </summary>
        private string chfzqxsykc;

        public string CHFZQXSYKC
        {
            get { return chfzqxsykc; }
            set
            {
                chfzqxsykc = value;  RaisePropertyChanged("CHFZQXSYKC");
            }
        }



    }
}
