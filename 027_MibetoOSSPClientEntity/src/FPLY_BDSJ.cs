/*
 * Holds one set of contact, identity, address and agent details for a taxpayer as plain strings.
 * Each value is kept in a private field whose getter and setter pass it through unchanged. Code
 * fields and their paired name fields, such as ContactMethodCode and ContactMethodName, are
 * independent, so a caller that updates a code must also update its name to keep them in step.
 */
namespace Mibeto.OSSP.ClientEntity
{
    public class fply_bdsj
    {
        private string _xnsrsbh;
        /// <summary>
        /// The property keeps the same lower-case spelling as its field and class. Code that finds
        /// members by name, such as reflection with default settings, matches case and must use
        /// this exact spelling.
        /// </summary>
        public string xnsrsbh
        {
            get { return _xnsrsbh; }
            set { _xnsrsbh = value; }
        }

        private string _deliveryAddress;
        public string DeliveryAddress
        {
            get { return _deliveryAddress; }
            set { _deliveryAddress = value; }
        }

        private string _deliveryAddressDetail;
        public string DeliveryAddressDetail
        {
            get { return _deliveryAddressDetail; }
            set { _deliveryAddressDetail = value; }
        }

        private string _deliveryStartDate;
        /// <summary>
        /// DeliveryStartDate is text with no format check, so any date layout or an empty string is
        /// stored as given.
        /// </summary>
        public string DeliveryStartDate
        {
            get { return _deliveryStartDate; }
            set { _deliveryStartDate = value; }
        }

        private string _idCardNumber;
        /// <summary>
        /// IdCardNumber is stored without any length or content check, and nothing ties it to
        /// IdTypeCode.
        /// </summary>
        public string IdCardNumber
        {
            get { return _idCardNumber; }
            set { _idCardNumber = value; }
        }

        private string _contactPhone;
        public string ContactPhone
        {
            get { return _contactPhone; }
            set { _contactPhone = value; }
        }

        private string _registrationNo;
        public string RegistrationNo
        {
            get { return _registrationNo; }
            set { _registrationNo = value; }
        }

        private string _taxpayerName;
        public string TaxpayerName
        {
            get { return _taxpayerName; }
            set { _taxpayerName = value; }
        }

        private string _contactMethodCode;
        public string ContactMethodCode
        {
            get { return _contactMethodCode;}
            set { _contactMethodCode = value;}
        }

        private string _contactMethodName;
        public string ContactMethodName
        {
            get { return _contactMethodName; }
            set { _contactMethodName = value; }
        }

        private string _businessAddress;
        public string BusinessAddress
        {
            get { return _businessAddress; }
            set { _businessAddress = value; }
        }

        private string _agentTypeCode;
        public string AgentTypeCode
        {
            get { return _agentTypeCode; }
            set { _agentTypeCode = value; }
        }

        private string _agentTypeName;
        public string AgentTypeName
        {
            get { return _agentTypeName; }
            set { _agentTypeName = value; }
        }

        private string _idTypeCode;
        public string IdTypeCode
        {
            get { return _idTypeCode; }
            set { _idTypeCode = value; }
        }

        private string _idTypeName;
        public string IdTypeName
        {
            get { return _idTypeName; }
            set { _idTypeName = value; }
        }
    }

}
