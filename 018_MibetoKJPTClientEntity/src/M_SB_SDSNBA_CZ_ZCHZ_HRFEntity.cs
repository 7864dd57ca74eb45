/*
 * Mirrors M_SB_SDSNBA_CZ_ZCHZ_HCFEntity, with the same five values and the same lookup shape.
 * Here, though, GDMCList maps the keys "2" and "3" to "借" and "贷" after an empty first entry. Each
 * setter writes its field and notifies under its own name.
 */
using System.Collections.Generic;


namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_ZCHZ_HRFEntity : BaseEntity
    {


        public M_SB_SDSNBA_CZ_ZCHZ_HRFEntity()
        {
            GDMCList = new Dictionary<string, string>();
            GDMCList.Add("", "");
            // Because these keys differ from those in M_SB_SDSNBA_CZ_ZCHZ_HCFEntity, a GDMCKey of
            // "0" copied from that class finds no entry here, and the indexer throws
            // KeyNotFoundException for it.
            GDMCList.Add("2", "借");
            GDMCList.Add("3", "贷");
        }
        private Dictionary<string, string> _GDMCList;
        public Dictionary<string, string> GDMCList
        {
            get { return _GDMCList; }
            set { _GDMCList = value; RaisePropertyChanged("GDMCList"); }
        }
        private string _GDMCKey;
        /// <summary>
        /// GDMCKey and GDMCValue are kept apart, so choosing "2" leaves GDMCValue null until "借" is
        /// assigned to it.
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
