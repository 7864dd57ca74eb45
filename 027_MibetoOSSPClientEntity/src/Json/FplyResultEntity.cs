/*
 * Maps a reply with code and mesg strings and a data array of FplyResultDataEntity items, each
 * holding only an id string. The array starts null, so callers must check it before reading ids.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    public class FplyResultEntity
    {
        private string _code;

        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _mesg;

        public string mesg
        {
            get { return _mesg; }
            set { _mesg = value; }
        }

        private FplyResultDataEntity[] _data;

        public FplyResultDataEntity[] data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
    public class FplyResultDataEntity
    {
        private string _id;

        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
