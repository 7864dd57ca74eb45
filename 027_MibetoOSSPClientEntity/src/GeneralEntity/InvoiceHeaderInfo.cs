/*
 * Holds one set of header values as twelve string properties over private fields, with no logic or
 * checks. Nothing here relates je to se or derives one from the other; the caller must set each
 * one.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class InvoiceHeaderInfo
    {
        private string _cpcode;
        public string cpcode
        {
            get { return _cpcode; }
            set { _cpcode = value; }
        }
        private string _fpdm;
        public string fpdm
        {
            get { return _fpdm; }
            set { _fpdm = value; }
        }
        private string _fphm;
        public string fphm
        {
            get { return _fphm; }
            set { _fphm = value; }
        }
        /// <summary>
        /// Kept as text with no parsing, so its format is whatever the producer wrote, and
        /// comparing two values compares them character by character.
        /// </summary>
        private string _kprq;
        public string kprq
        {
            get { return _kprq; }
            set { _kprq = value; }
        }
        private string _gfsbh;
        public string gfsbh
        {
            get { return _gfsbh; }
            set { _gfsbh = value; }
        }
        private string _xfsbh;
        public string xfsbh
        {
            get { return _xfsbh; }
            set { _xfsbh = value; }
        }
        private string _je;
        public string je
        {
            get { return _je; }
            set { _je = value; }
        }
        private string _se;
        public string se
        {
            get { return _se; }
            set { _se = value; }
        }
        /// <summary>
        /// Any text is accepted; no set of allowed values is enforced here, and null remains
        /// distinct from an empty string.
        /// </summary>
        private string _rzbz;
        public string rzbz
        {
            get { return _rzbz; }
            set { _rzbz = value; }
        }
        private string _xfbz;
        public string xfbz
        {
            get { return _xfbz; }
            set { _xfbz = value; }
        }
        private string _rzrq;
        public string rzrq
        {
            get { return _rzrq; }
            set { _rzrq = value; }
        }
        private string _swjgdm;
        public string swjgdm
        {
            get { return _swjgdm; }
            set { _swjgdm = value; }
        }
    }
}
