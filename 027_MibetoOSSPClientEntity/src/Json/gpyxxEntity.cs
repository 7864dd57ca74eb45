/*
 * Maps a reply with code and mesg strings and a data array of gpyxxmxEntity records. Each record
 * gives a person's name, an ID type code and name, an ID number and a contact phone, all stored as
 * strings without checks.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    public class gpyxxEntity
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
        /// <summary>
        /// The array starts null and may also arrive empty, so check for null and zero length
        /// before indexing.
        /// </summary>
        private gpyxxmxEntity[] _data;

        public gpyxxmxEntity[] data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    public class gpyxxmxEntity
    {
        private string _contactPhone;

        public string ContactPhone
        {
            get { return _contactPhone; }
            set { _contactPhone = value; }
        }
        private string _idTypeName;

        public string IdTypeName
        {
            get { return _idTypeName; }
            set { _idTypeName = value; }
        }
        /// <summary>
        /// IdTypeCode and IdTypeName are stored separately, with no check that the name matches the
        /// code.
        /// </summary>
        private string _idTypeCode;

        public string IdTypeCode
        {
            get { return _idTypeCode; }
            set { _idTypeCode = value; }
        }
        private string _idNumber;

        public string IdNumber
        {
            get { return _idNumber; }
            set { _idNumber = value; }
        }
        private string _personName;

        public string PersonName
        {
            get { return _personName; }
            set { _personName = value; }
        }
    }
}
