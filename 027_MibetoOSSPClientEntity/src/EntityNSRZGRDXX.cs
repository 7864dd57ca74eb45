/*
 * Holds one dated status record as a mutable object whose every property is a string kept in a
 * private field, with no validation or conversion in any accessor. A caller sets the values and
 * reads them back unchanged, and each one is null until it is set.
 */
namespace Mibeto.OSSP.ClientEntity
{
    public class EntityNSRZGRDXX
    {
        //门类代码
        private string _qualificationTypeCode;
        public string QualificationTypeCode
        {
            get { return _qualificationTypeCode; }
            set { _qualificationTypeCode = value; }
        }

        //门类名称
        private string _qualificationTypeName;

        public string QualificationTypeName
        {
            get { return _qualificationTypeName; }
            set { _qualificationTypeName = value; }
        }

        //有效期起：10位日期，即：yyyy-MM-dd
        private string _validFrom;

        /// <summary>
        /// Because these dates are kept as zero-padded yyyy-MM-dd text, an ordinal string
        /// comparison orders them correctly: "2023-01-31" sorts before "2023-02-01". Any other
        /// layout breaks that ordering.
        /// </summary>
        public string ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        //有效期止：10位日期，即：yyyy-MM-dd
        private string _validTo;

        public string ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        //实际终止日期：10位日期，即：yyyy-MM-dd
        private string _actualCeaseDate;

        public string ActualCeaseDate
        {
            get { return _actualCeaseDate; }
            set { _actualCeaseDate = value; }
        }

        //取消标志
        private string _cancelFlag;

        public string CancelFlag
        {
            get { return _cancelFlag; }
            set { _cancelFlag = value; }
        }

        //作废标志：N正常，Y已作废
        private string _voidFlag;

        public string VoidFlag
        {
            // Any string is accepted, so "y" or an empty string is stored as given, and a reader
            // testing for "Y" must match case exactly.
            get { return _voidFlag; }
            set { _voidFlag = value; }
        }

        //作废日期：10位日期，即：yyyy-MM-dd
        private string _voidDate;

        public string VoidDate
        {
            get { return _voidDate; }
            set { _voidDate = value; }
        }

        //录入日期：10位，即yyyy-MM-dd
        private string _entryDate;

        public string EntryDate
        {
            get { return _entryDate; }
            set { _entryDate = value; }
        }

        //修改日期
        private string _modifyDate;

        public string ModifyDate
        {
            get { return _modifyDate; }
            set { _modifyDate = value; }
        }
    }
}
