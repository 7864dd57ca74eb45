/*
 * Models a status response as a tree: SBZTInfoEntity holds code, mesg and one SBZTInfoEntity_Data,
 * which in turn holds three lists of item classes. Only SBZTInfoEntity_Data_Mxxx items carry
 * values, as eleven string properties; the other two item classes declare no members, so their
 * lists can only record how many entries exist. No member has logic or defaults, so data and each
 * list are null until assigned, and readers must null-check every level before iterating.
 */
using System.Collections.Generic;

namespace Mibeto.OSSP.ClientEntity
{
    public class SBZTInfoEntity
    {

        #region 实体属性
        /// <summary>
        /// The field is named _Code while the property is lower-case code; only the property name
        /// is visible to callers.
        /// </summary>
        private string _Code;
        public string code
        {
            get { return _Code; }
            set { _Code= value; }
        }

        private string _mesg;
        public string mesg
        {
            get { return _mesg; }
            set { _mesg= value; }
        }
        private SBZTInfoEntity_Data _Data;
        public SBZTInfoEntity_Data data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        #endregion
    }


    public class SBZTInfoEntity_Data
    {
        private List<SBZTInfoEntity_Data_Cwnbmxxx> _Cwnbmxxx;
        private List<SBZTInfoEntity_Data_Cwmxxx> _Cwmxxx;
        private List<SBZTInfoEntity_Data_Mxxx> _Mxxx;

        public List<SBZTInfoEntity_Data_Cwnbmxxx> Cwnbmxxx
        {
            get { return _Cwnbmxxx; }
            set { _Cwnbmxxx = value; }
        }
        public List<SBZTInfoEntity_Data_Cwmxxx> Cwmxxx
        {
            get { return _Cwmxxx; }
            set { _Cwmxxx = value; }
        }
        public List<SBZTInfoEntity_Data_Mxxx> Mxxx
        {
            get { return _Mxxx; }
            set { _Mxxx = value; }
        }

    }

    /// <summary>
    /// Has no members, so an instance carries no data beyond its presence in the Cwnbmxxx list.
    /// </summary>
    public class SBZTInfoEntity_Data_Cwnbmxxx
    {

    }
    public class SBZTInfoEntity_Data_Cwmxxx
    {

    }

    /// <summary>
    /// Properties come in pairs sharing a stem with _dm and _mc endings, such as Sbzt_dm and
    /// Sbzt_mc; each is stored separately, so nothing keeps a pair consistent.
    /// </summary>
    public class SBZTInfoEntity_Data_Mxxx
    {
        private string _Sbjzrq;
        private string _Sssqz;
        private string _Pzzl_mc;
        private string _Pzzl_dm;
        private string _Pzxh;
        private string _Sbrq;
        private string _Sbzt_mc;
        private string _Sssqq;
        private string _Zsxm_dm;
        private string _Sbzt_dm;
        private string _Zsxm_mc;

        public string Sbjzrq
        {
            get { return _Sbjzrq; }
            set { _Sbjzrq = value; }
        }
        public string Sssqz
        {
            get { return _Sssqz; }
            set { _Sssqz = value; }
        }
        public string Pzzl_mc
        {
            get { return _Pzzl_mc; }
            set { _Pzzl_mc = value; }
        }
        public string Pzzl_dm
        {
            get { return _Pzzl_dm; }
            set { _Pzzl_dm = value; }
        }
        public string Pzxh
        {
            get { return _Pzxh; }
            set { _Pzxh = value; }
        }
        public string Sbrq
        {
            get { return _Sbrq; }
            set { _Sbrq = value; }
        }
        public string Sbzt_mc
        {
            get { return _Sbzt_mc; }
            set { _Sbzt_mc = value; }
        }
        public string Sssqq
        {
            get { return _Sssqq; }
            set { _Sssqq = value; }
        }
        public string Zsxm_dm
        {
            get { return _Zsxm_dm; }
            set { _Zsxm_dm = value; }
        }
        public string Sbzt_dm
        {
            get { return _Sbzt_dm; }
            set { _Sbzt_dm = value; }
        }
        public string Zsxm_mc
        {
            get { return _Zsxm_mc; }
            set { _Zsxm_mc = value; }
        }

    }
}
