/*
 * A row of string values with a nullable integer ID, plus a code-to-name table, BBXMMCList, which
 * the dictionary constructor builds from ZSPMXX objects. That constructor reads each object's
 * ZSPMDM and ZSPMMC, drops repeated codes and assigns the finished table once; the parameterless
 * constructor builds no table. BBXMMCKey, BBXMMCValue and BBXMMC are independent strings, so
 * selecting a key never fills in a name. Each setter stores its value and calls
 * RaisePropertyChanged with the property's name, even when the value is unchanged.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class LiquorJMSBMXEntity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// Separate from BBXMMCValue and BBXMMCKey; none of the three is kept in step with the
        /// others.
        /// </summary>
        private string _BBXMMC;
        /// <summary>
        /// Stays null, not empty, after the parameterless constructor or a null or empty source
        /// dictionary.
        /// </summary>
        private Dictionary<string, string> _BBXMMCList;
        /// <summary>
        /// Nothing checks that this key exists in BBXMMCList.
        /// </summary>
        private string _BBXMMCKey;
        private string _BBXMMCValue;
        private string _JMXZDMMC;
        private string _JMXZDM;
        private string _JMXMMC;
        private string _JMJE;
        private Nullable<int> _ID;
        private string _SYSL_CJDL;
        private string _JMSL;
        private string _SYSL_CLDL;
        private string _JMSE;
        /// <summary>
        /// Same name and notification string as in LiquorZBEntity and M_SB_XFS_TLZBMX1Entity.
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// Only codes and names are copied. The source dictionary's own keys are ignored, and the
        /// result is keyed by ZSPMDM.
        /// </summary>
        public LiquorJMSBMXEntity(Dictionary<string,ZSPMXX> dic)
        {
            // On a null or empty source the table is never created, so callers binding BBXMMCList
            // must handle null.
            if (dic != null && dic.Count > 0)
            {
                // Built locally and assigned once, so BBXMMCList raises a single notification for
                // the whole table rather than one per entry.
                Dictionary<string, string> list = new Dictionary<string, string>();
                // Each entry's Value is dereferenced; a null ZSPMXX value would throw here.
                foreach (KeyValuePair<string, ZSPMXX> item in dic)
                {
                    // Repeated codes are skipped, so the first name seen for a code wins. Without
                    // this check Add would throw on a duplicate. A null ZSPMDM would throw as
                    // a key.
                    if (!list.ContainsKey(item.Value.ZSPMDM))
                    {
                        // Example in enumeration order: ("101","X"), ("101","Y"), ("102","Z")
                        // gives {"101":"X", "102":"Z"}.
                        list.Add(item.Value.ZSPMDM, item.Value.ZSPMMC);
                    }
                }
                BBXMMCList = list;
            }
        }
        /// <summary>
        /// Leaves every field at its default, including a null BBXMMCList.
        /// </summary>
        public LiquorJMSBMXEntity()
        {
        }
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        public string BBXMMC
        {
            get
            {
                return _BBXMMC;
            }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        public Dictionary<string, string> BBXMMCList
        {
            get
            {
                return _BBXMMCList;
            }
            set
            {
                _BBXMMCList = value;
                RaisePropertyChanged("BBXMMCList");
            }
        }
        public string BBXMMCKey
        {
            get
            {
                return _BBXMMCKey;
            }
            set
            {
                _BBXMMCKey = value;
                RaisePropertyChanged("BBXMMCKey");
            }
        }
        public string BBXMMCValue
        {
            get
            {
                return _BBXMMCValue;
            }
            set
            {
                _BBXMMCValue = value;
                RaisePropertyChanged("BBXMMCValue");
            }
        }
        public string JMXZDMMC
        {
            get
            {
                return _JMXZDMMC;
            }
            set
            {
                _JMXZDMMC = value;
                RaisePropertyChanged("JMXZDMMC");
            }
        }
        public string JMXZDM
        {
            get
            {
                return _JMXZDM;
            }
            set
            {
                _JMXZDM = value;
                RaisePropertyChanged("JMXZDM");
            }
        }
        public string JMXMMC
        {
            get
            {
                return _JMXMMC;
            }
            set
            {
                _JMXMMC = value;
                RaisePropertyChanged("JMXMMC");
            }
        }
        public string JMJE
        {
            get
            {
                return _JMJE;
            }
            set
            {
                _JMJE = value;
                RaisePropertyChanged("JMJE");
            }
        }
        public Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        public string SYSL_CJDL
        {
            get
            {
                return _SYSL_CJDL;
            }
            set
            {
                _SYSL_CJDL = value;
                RaisePropertyChanged("SYSL_CJDL");
            }
        }
        public string JMSL
        {
            get
            {
                return _JMSL;
            }
            set
            {
                _JMSL = value;
                RaisePropertyChanged("JMSL");
            }
        }
        public string SYSL_CLDL
        {
            get
            {
                return _SYSL_CLDL;
            }
            set
            {
                _SYSL_CLDL = value;
                RaisePropertyChanged("SYSL_CLDL");
            }
        }
        public string JMSE
        {
            get
            {
                return _JMSE;
            }
            set
            {
                _JMSE = value;
                RaisePropertyChanged("JMSE");
            }
        }
        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
    }
}
