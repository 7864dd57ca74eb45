/*
 * Holds one record as a flat set of string properties, each over its own private field, with no
 * logic. Entity_bankInfo carries an array of these in its Records property. Every property starts
 * null and accepts any text, so nothing here checks the format of codes or of fields whose names
 * end in rq. Several names come in pairs, one ending in dm and one without it, and the class never
 * keeps the two members of a pair consistent.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class Entity_bankInfo_data
    {
        private string _zxrq;
        public string zxrq
        {
            get { return _zxrq; }
            set { _zxrq = value; }
        }
        private string _yhzh;
        public string yhzh
        {
            get { return _yhzh; }
            set { _yhzh = value; }
        }
        private string _zhxzmc;
        public string zhxzmc
        {
            get { return _zhxzmc; }
            set { _zhxzmc = value; }
        }
        private string _bz;
        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }
        /// <summary>
        /// Stored apart from zhxzmc, and nothing ties the two together, so updating one leaves the
        /// other as it was.
        /// </summary>
        private string _zhxzdm;
        public string zhxzdm
        {
            get { return _zhxzdm; }
            set { _zhxzdm = value; }
        }
        /// <summary>
        /// Paired by name with hb further down; the two are separate strings and are never checked
        /// against each other.
        /// </summary>
        private string _hbdm;
        public string hbdm
        {
            get { return _hbdm; }
            set { _hbdm = value; }
        }
        /// <summary>
        /// Like the other fields whose names end in bz, this is a string rather than a bool, so any
        /// text, an empty string or null is kept exactly as given.
        /// </summary>
        private string _sbfzhbz;
        public string sbfzhbz
        {
            get { return _sbfzhbz; }
            set { _sbfzhbz = value; }
        }
        private string _yhhb;
        public string yhhb
        {
            get { return _yhhb; }
            set { _yhhb = value; }
        }
        private string _tszhbz;
        public string tszhbz
        {
            get { return _tszhbz; }
            set { _tszhbz = value; }
        }
        private string _ffrq;
        public string ffrq
        {
            get { return _ffrq; }
            set { _ffrq = value; }
        }
        private string _sxjszhbz;
        public string sxjszhbz
        {
            get { return _sxjszhbz; }
            set { _sxjszhbz = value; }
        }
        private string _czbz;
        public string czbz
        {
            get { return _czbz; }
            set { _czbz = value; }
        }
        private string _khyh;
        public string khyh
        {
            get { return _khyh; }
            set { _khyh = value; }
        }
        private string _sbjbjg;
        public string sbjbjg
        {
            get { return _sbjbjg; }
            set { _sbjbjg = value; }
        }
        private string _sbbm;
        public string sbbm
        {
            get { return _sbbm; }
            set { _sbbm = value; }
        }
        private string _djkskzhbz;
        public string djkskzhbz
        {
            get { return _djkskzhbz; }
            set { _djkskzhbz = value; }
        }
        private string _cktszhbz;
        public string cktszhbz
        {
            get { return _cktszhbz; }
            set { _cktszhbz = value; }
        }
        private string _bgrq;
        public string bgrq
        {
            get { return _bgrq; }
            set { _bgrq = value; }
        }
        private string _tfzhbz;
        public string tfzhbz
        {
            get { return _tfzhbz; }
            set { _tfzhbz = value; }
        }
        private string _xzqh;
        public string xzqh
        {
            get { return _xzqh; }
            set { _xzqh = value; }
        }
        private string _lcslid;
        public string lcslid
        {
            get { return _lcslid; }
            set { _lcslid = value; }
        }
        private string _sxjfzhbz;
        public string sxjfzhbz
        {
            get { return _sxjfzhbz; }
            set { _sxjfzhbz = value; }
        }
        private string _hb;
        public string hb
        {
            get { return _hb; }
            set { _hb = value; }
        }
        private string _yhkhdjzh;
        public string yhkhdjzh
        {
            get { return _yhkhdjzh; }
            set { _yhkhdjzh = value; }
        }
        private string _zhmc;
        public string zhmc
        {
            get { return _zhmc; }
            set { _zhmc = value; }
        }
        /// <summary>
        /// Paired by name with yhhb above; each must be set on its own, because neither is derived
        /// from the other.
        /// </summary>
        private string _yhhbdm;
        public string yhhbdm
        {
            get { return _yhhbdm; }
            set { _yhhbdm = value; }
        }
        private string _sbdjxh;
        public string sbdjxh
        {
            get { return _sbdjxh; }
            set { _sbdjxh = value; }
        }
        /// <summary>
        /// Paired by name with khyh above; the two are independent strings, so a record can hold
        /// one without the other.
        /// </summary>
        private string _khyhdm;
        public string khyhdm
        {
            get { return _khyhdm; }
            set { _khyhdm = value; }
        }
        /// <summary>
        /// A plain string, not System.Guid, so no format is enforced, and an empty or repeated
        /// value is kept as given.
        /// </summary>
        private string _uuid;
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        private string _khrq;
        public string khrq
        {
            get { return _khrq; }
            set { _khrq = value; }
        }
        /// <summary>
        /// Paired by name with xzqh above; the same rule applies as for the other dm pairs: nothing
        /// keeps them consistent.
        /// </summary>
        private string _xzqhdm;
        public string xzqhdm
        {
            get { return _xzqhdm; }
            set { _xzqhdm = value; }
        }
    }

}
