/*
 * Holds one record of five values plus a three-entry lookup. The constructor fills GDMCList with
 * an empty key and the keys "0" and "1", mapped to "借" and "贷". GDMCKey and GDMCValue hold a pick
 * as two separate strings, and every setter stores its value and calls RaisePropertyChanged with
 * its own name.
 */
using System.Collections.Generic;


namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_ZCHZ_HCFEntity : BaseEntity
    {


        public M_SB_SDSNBA_CZ_ZCHZ_HCFEntity()
        {
            // The list is assigned, and its notice raised, before the entries are added. The Add
            // calls that follow raise no notice.
            GDMCList = new Dictionary<string, string>();
            GDMCList.Add("", "");
            GDMCList.Add("0", "借");
            GDMCList.Add("1", "贷");
        }
        private Dictionary<string, string> _GDMCList;
        public Dictionary<string, string> GDMCList
        {
            get { return _GDMCList; }
            set { _GDMCList = value; RaisePropertyChanged("GDMCList"); }
        }
        private string _GDMCKey;
        /// <summary>
        /// Setting GDMCKey to "1" does not look up GDMCList or set GDMCValue to "贷". The caller
        /// must assign both, and both start null.
        /// </summary>
        public string GDMCKey
        {
            get { return _GDMCKey; }
            set { _GDMCKey = value; RaisePropertyChanged("GDMCKey"); }

        }
        private string _GDMCValue;
        public string GDMCValue
        {
            get { return _GDMCValue; }
            set { _GDMCValue = value; RaisePropertyChanged("GDMCValue"); }

        }

        private string _ZJ;

        private int _ID;	//ID

        private string _JINE;	//金额

        private string _KJKM;	//会计科目

        private string _ZCJSJC;	//资产计税基础

        #region Getter & Setter


        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string JINE
        {
            get { return _JINE; }
            set { _JINE = value; RaisePropertyChanged("JINE"); }
        }
        public string KJKM
        {
            get { return _KJKM; }
            set { _KJKM = value; RaisePropertyChanged("KJKM"); }
        }
        public string ZCJSJC
        {
            get { return _ZCJSJC; }
            set { _ZCJSJC = value; RaisePropertyChanged("ZCJSJC"); }
        }

        #endregion
    }
}
