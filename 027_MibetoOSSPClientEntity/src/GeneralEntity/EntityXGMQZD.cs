/*
 * Holds seven string values, each declared as a private field just before the property that reads
 * and writes it, with no validation. isGT and isXW are strings rather than bool, so nothing limits
 * them to two values, and an unset one reads as null, a case callers must handle apart from any
 * value they check for.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class EntityXGMQZD
    {
        private string _szlbDm;

        public string szlbDm
        {
            get { return _szlbDm; }
            set { _szlbDm = value; }
        }
        private string _szlbMc;

        public string szlbMc
        {
            get { return _szlbMc; }
            set { _szlbMc = value; }
        }
        private string _isGT;

        public string isGT
        {
            get { return _isGT; }
            set { _isGT = value; }
        }
        private string _isXW;

        public string isXW
        {
            get { return _isXW; }
            set { _isXW = value; }
        }
        private string _lwhwqzd;

        public string lwhwqzd
        {
            get { return _lwhwqzd; }
            set { _lwhwqzd = value; }
        }
        private string _ysfwqzd;

        public string ysfwqzd
        {
            get { return _ysfwqzd; }
            set { _ysfwqzd = value; }
        }
        private string _tbrq;

        public string tbrq
        {
            get { return _tbrq; }
            set { _tbrq = value; }
        }
    }
}
