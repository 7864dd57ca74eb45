/*
 * Wraps an array of Entity_bankInfo_data records with a Code and a Message string. Records stays
 * null until assigned, so callers should not assume an empty array.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class Entity_bankInfo
    {
        private Entity_bankInfo_data[] _data;
        private string _code;
        private string _mesg;
        public Entity_bankInfo_data[] Records
        {
            get { return _data; }
            set { _data = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string Message
        {
            get { return _mesg; }
            set { _mesg = value; }
        }
    }
}
