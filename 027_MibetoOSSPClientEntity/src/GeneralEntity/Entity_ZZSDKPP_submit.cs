/*
 * Bundles loan details, a loan request and a responsible record into one object, with each
 * property reading and writing its private field directly.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class Entity_ZZSDKPP_submit
    {
        /// <summary>
        /// These fields stay null until assigned, because this class never creates them; callers
        /// must set each one before using it.
        /// </summary>
        private LoanInfo _loanDetails;
        private LoanRequest _loanApplication;
        private ResponsibleRecord _responsibleParty;
        public LoanInfo LoanDetails
        {
            get { return _loanDetails; }
            set { _loanDetails = value; }
        }
        public LoanRequest LoanApplication
        {
            get { return _loanApplication; }
            set { _loanApplication = value; }
        }
        public ResponsibleRecord ResponsibleParty
        {
            get { return _responsibleParty; }
            set { _responsibleParty = value; }
        }
    }
}
