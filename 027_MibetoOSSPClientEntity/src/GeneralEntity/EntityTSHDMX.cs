/*
 * Holds 17 string values for one record, each behind a get/set property that only reads or writes
 * its own field. Nothing is validated or converted, so every value enters and leaves as raw text,
 * and any field never set reads as null.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 企业特殊票据核定明细表实体，更新电子特殊发票主要用
    /// </summary>
    public class EntityTSHDMX
    {
        /// <summary>
        /// _cpcode and _tse share names with properties on EntityYSBWFS, and _cpcode also appears
        /// on EntityYSPTSECX. There is no shared type, so a change to the shape of one class is not
        /// reflected in the others.
        /// </summary>
        private string _cpcode;
        private string _qylx;
        private string _qymc;
        private string _fullname;
        private string _xtshhm;
        private string _srthshm;
        private string _tbsdbh;
        private string _sz;
        private string _tse;
        private string _blrq;
        private string _blnd;
        /// <summary>
        /// _ishd is a string, not bool, so any text is accepted, and null remains a separate state
        /// the caller must handle.
        /// </summary>
        private string _ishd;
        /// <summary>
        /// The _qxjgdm/_qxjgmc and _dsjgdm/_dsjgmc pairs are set separately, and writing a code
        /// never fills in its matching name.
        /// </summary>
        private string _qxjgdm;
        private string _qxjgmc;
        private string _dsjgdm;
        private string _dsjgmc;
        private string _zbrq;

        public string cpcode
        {
            get { return _cpcode; }
            set { _cpcode = value; }
        }

        public string qylx
        {
            get { return _qylx; }
            set { _qylx = value; }
        }

        public string qymc
        {
            get { return _qymc; }
            set { _qymc = value; }
        }

        public string fullname
        {
            get { return _fullname; }
            set { _fullname = value; }
        }

        public string xtshhm
        {
            get { return _xtshhm; }
            set { _xtshhm = value; }
        }

        public string srthshm
        {
            get { return _srthshm; }
            set { _srthshm = value; }
        }

        public string tbsdbh
        {
            get { return _tbsdbh; }
            set { _tbsdbh = value; }
        }

        public string sz
        {
            get { return _sz; }
            set { _sz = value; }
        }
        
        public string tse
        {
            get { return _tse; }
            set { _tse = value; }
        }

        public string blrq
        {
            get { return _blrq; }
            set { _blrq = value; }
        }
        
        public string blnd
        {
            get { return _blnd; }
            set { _blnd = value; }
        }

        public string ishd
        {
            get { return _ishd; }
            set { _ishd = value; }
        }

        public string qxjgdm
        {
            get { return _qxjgdm; }
            set { _qxjgdm = value; }
        }

        public string qxjgmc
        {
            get { return _qxjgmc; }
            set { _qxjgmc = value; }
        }

        public string dsjgdm
        {
            get { return _dsjgdm; }
            set { _dsjgdm = value; }
        }

        public string dsjgmc
        {
            get { return _dsjgmc; }
            set { _dsjgmc = value; }
        }

        public string zbrq
        {
            get { return _zbrq;}
            set { _zbrq = value; }
        }
    }
}
