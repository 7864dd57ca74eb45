/*
 * Holds one record with ID, JE, KPRQ, PZHM, PZZL, SLS, SYSL, XFSE, ZJ and ISCJOrCL as properties,
 * plus a ProjectList of code-to-label pairs built in the constructor. The constructor checks the
 * shared static dZSPMXX dictionary for each of a fixed set of codes. It adds an entry with a
 * hard-coded label only for codes found among its keys, so dZSPMXX must be filled before instances
 * are created for the list to have any entries. Every property setter stores its value and then
 * calls the inherited RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;

namespace Mibeto.KJPT.ClientEntity
{
    public class QTFB3Entity:BaseEntity
    {
        public QTFB3Entity()
        {
            // Because this assigns through the ProjectList property rather than the field, the
            // constructor itself calls RaisePropertyChanged("ProjectList") before any entries are
            // added.
            ProjectList = new Dictionary<string, string>();
            // When dZSPMXX is null, all checks are skipped and ProjectList stays an empty
            // dictionary rather than null.
            if (dZSPMXX != null)
            {
                // Only the keys of dZSPMXX are consulted; the labels come from the literals here,
                // not from the ZSPMXX values. Entries are added in the order of these checks, so
                // if dZSPMXX holds only "0502" and "101020300", "101020300" is added first and
                // "0502" second. Each of the 22 codes is checked once and the dictionary is new,
                // so Add never meets a duplicate key.
                if (dZSPMXX.ContainsKey("101020300"))
                {
                    ProjectList.Add("101020300", "化妆品");
                }
                if (dZSPMXX.ContainsKey("0502"))
                {
                    ProjectList.Add("0502", "金银首饰");
                }
                if (dZSPMXX.ContainsKey("101020499"))
                {
                    ProjectList.Add("101020499", "其他金银首饰及珠宝玉石");
                }
                if (dZSPMXX.ContainsKey("101020500"))
                {
                    ProjectList.Add("101020500", "鞭炮、焰火");
                }
                if (dZSPMXX.ContainsKey("101020799"))
                {
                    ProjectList.Add("101020799", "汽车轮胎");
                }
                if (dZSPMXX.ContainsKey("101020801"))
                {
                    ProjectList.Add("101020801", "摩托车250毫升（含）以下");
                }
                if (dZSPMXX.ContainsKey("101020802"))
                {
                    ProjectList.Add("101020802", "摩托车250毫升以上");
                }
                if (dZSPMXX.ContainsKey("101021100"))
                {
                    ProjectList.Add("101021100", "高尔夫球及球具");
                }
                if (dZSPMXX.ContainsKey("101021200"))
                {
                    ProjectList.Add("101021200", "高档手表");
                }
                if (dZSPMXX.ContainsKey("101021300"))
                {
                    ProjectList.Add("101021300", "游艇");
                }
                if (dZSPMXX.ContainsKey("101021400"))
                {
                    ProjectList.Add("101021400", "木制一次性筷子");
                }
                if (dZSPMXX.ContainsKey("101021500"))
                {
                    ProjectList.Add("101021500", "实木地板");
                }
                if (dZSPMXX.ContainsKey("101020702"))
                {
                    ProjectList.Add("101020702", "斜交胎");
                }
                if (dZSPMXX.ContainsKey("101020703"))
                {
                    ProjectList.Add("101020703", "内胎");
                }
                if (dZSPMXX.ContainsKey("0505"))
                {
                    ProjectList.Add("0505", "镶嵌首饰及珠宝玉石");
                }
                if (dZSPMXX.ContainsKey("101020401"))
                {
                    ProjectList.Add("101020401", "金银首饰（铂金首饰、钻石及钻石饰品）");
                }
                if (dZSPMXX.ContainsKey("0503"))
                {
                    ProjectList.Add("0503", "贵重首饰（5％）");
                }
                if (dZSPMXX.ContainsKey("0302"))
                {
                    ProjectList.Add("0302", "高档护肤护发品");
                }
                if (dZSPMXX.ContainsKey("101020701"))
                {
                    ProjectList.Add("101020701", "子午线轮胎");
                }
                if (dZSPMXX.ContainsKey("101021900"))
                {
                    ProjectList.Add("101021900", "超豪华小汽车");
                }
                if (dZSPMXX.ContainsKey("101021901"))
                {
                    ProjectList.Add("101021901", "超豪华乘用车");
                }
                if (dZSPMXX.ContainsKey("101021902"))
                {
                    ProjectList.Add("101021902", "超豪华中轻型商用客车");
                }
            }
        }
        /// <summary>
        /// A public static field shared by all instances. Assigning it raises nothing, and it
        /// affects only instances constructed afterward, since each constructor reads it once.
        /// </summary>
        public static Dictionary<string, ZSPMXX> dZSPMXX;
        private Nullable<int> _ID;

        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value;RaisePropertyChanged("ID"); }
        }
        private string _JE;

        public string JE
        {
            get { return _JE; }
            set { _JE = value;RaisePropertyChanged("JE"); }
        }
        private string _KPRQ;

        public string KPRQ
        {
            get { return _KPRQ; }
            set { _KPRQ = value;RaisePropertyChanged("KPRQ"); }
        }

        /// <summary>
        /// Dictionary raises no change events, so adding or removing entries after construction
        /// goes unnoticed by RaisePropertyChanged; only replacing the whole dictionary through the
        /// setter makes the call.
        /// </summary>
        private Dictionary<string,string> _ProjectList;

        public Dictionary<string,string> ProjectList
        {
            get { return _ProjectList; }
            set { _ProjectList = value;RaisePropertyChanged("ProjectList"); }
        }
       
        /// <summary>
        /// ProjectKey and ProjectValue are independent strings; nothing here keeps them in step
        /// with each other or with ProjectList.
        /// </summary>
        private string _ProjectKey;

        public string ProjectKey
        {
            get { return _ProjectKey; }
            set { _ProjectKey = value;RaisePropertyChanged("ProjectKey"); }
        }
        private string _ProjectValue;

        public string ProjectValue
        {
            get { return _ProjectValue; }
            set { _ProjectValue = value;RaisePropertyChanged("ProjectValue"); }
        }
        private string _PZHM;

        public string PZHM
        {
            get { return _PZHM; }
            set { _PZHM = value;RaisePropertyChanged("PZHM"); }
        }
        private string _PZZL;

        public string PZZL
        {
            get { return _PZZL; }
            set { _PZZL = value;RaisePropertyChanged("PZZL"); }
        }
        /// <summary>
        /// SLS, SYSL and XFSE are kept as text; the class does no arithmetic between them.
        /// </summary>
        private string _SLS;

        public string SLS
        {
            get { return _SLS; }
            set { _SLS = value;RaisePropertyChanged("SLS"); }
        }
        private string _SYSL;

        public string SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value;RaisePropertyChanged("SYSL"); }
        }
        private string _XFSE;

        public string XFSE
        {
            get { return _XFSE; }
            set { _XFSE = value;RaisePropertyChanged("XFSE"); }
        }

        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }

        /// <summary>
        /// ISCJOrCL is a plain string like the others, with no restriction on the values it
        /// accepts.
        /// </summary>
        private string _ISCJOrCL;

        public string ISCJOrCL
        {
            get { return _ISCJOrCL; }
            set { _ISCJOrCL = value; RaisePropertyChanged("ISCJOrCL"); }
        }
    }
}
