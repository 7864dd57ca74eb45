/*
 * Maps a reply that carries only a code and mesg string pair, with no data payload. Both stay null
 * until assigned.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    public class FplyXXCXEntity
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
    }
}
