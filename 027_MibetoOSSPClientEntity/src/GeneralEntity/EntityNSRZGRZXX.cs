/*
 * Holds one qualification record with a name, dates and a flag as strings. Its pass-through
 * accessors enforce none of the limits or formats noted beside the fields.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class EntityNSRZGRZXX
    {
        //资格人名称 VARCHAR2(100 CHAR)
        private string _qualificationName;

        /// <summary>
        /// The setter neither cuts nor rejects text longer than 100 characters, so an over-long
        /// name is kept unchanged.
        /// </summary>
        public string QualificationName
        {
            get { return _qualificationName; }
            set { _qualificationName = value; }
        }

        //认定日期 VARCHAR2(10) yyyy-MM-dd
        private string _recordDate;

        public string RecordDate
        {
            get { return _recordDate; }
            set { _recordDate = value; }
        }

        //有效期起 VARCHAR2(10) yyyy-MM-dd
        private string _validFrom;

        public string ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        //有效期止 VARCHAR2(10) yyyy-MM-dd
        private string _validTo;

        public string ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        //有效标志 VARCHAR2(1 CHAR) Y/N
        private string _validFlag;

        public string ValidFlag
        {
            get { return _validFlag; }
            set { _validFlag = value; }
        }
    }
}
