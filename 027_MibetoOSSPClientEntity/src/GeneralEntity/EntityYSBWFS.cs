/*
 * Holds five strings behind plain get/set properties, with no checks and null as the starting
 * value of each. _tse and _mdse are text, not numbers, so any arithmetic between them needs the
 * caller to parse both first and to decide what an empty or null value means.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 原申报未分税表实体
    /// </summary>
    public class EntityYSBWFS
    {
        private string _sbrq;
        private string _sbpc;
        private string _tse;
        private string _cpcode;
        private string _mdse;

        public string sbrq
        {
            get { return _sbrq; }
            set { _sbrq = value; }
        }

        public string sbpc
        {
            get { return _sbpc; }
            set { _sbpc = value; }
        }

        public string tse
        {
            get { return _tse; }
            set { _tse = value; }
        }

        public string cpcode
        {
            get { return _cpcode; }
            set { _cpcode = value; }
        }

        public string mdse
        {
            get { return _mdse; }
            set { _mdse = value; }
        }
    }
}
