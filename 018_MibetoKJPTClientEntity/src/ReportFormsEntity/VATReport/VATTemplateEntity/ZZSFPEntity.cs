/*
 * Holds one record of values as properties whose setters store the new value in a private field
 * and then pass the property's name to the inherited RaisePropertyChanged. There is no validation,
 * conversion or equality check, so every assignment makes that call, even when the value is
 * unchanged. Callers may set the properties in any order, since none depends on another.
 */
namespace Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity
{
    public class ZZSFPEntity : BaseEntity
    {
        /// <summary>
        /// Every member except ID is a string, so values such as JE and SE are kept exactly as
        /// given: empty text, null and non-numeric text are all accepted.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// ID is nullable, so a record whose ID was never set reports null rather than 0.
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set
            {
                // The field is written before the name is raised, so anything that reads ID during
                // that call already sees the new value.
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        private string _JE;
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }
        private string _SE;
        public string SE
        {
            get { return _SE; }
            set
            {
                _SE = value;
                RaisePropertyChanged("SE");
            }
        }
        private string _KPRQ;
        public string KPRQ
        {
            get { return _KPRQ; }
            set
            {
                _KPRQ = value;
                RaisePropertyChanged("KPRQ");
            }
        }
        private string _GFMC;
        public string GFMC
        {
            get { return _GFMC; }
            set
            {
                _GFMC = value;
                RaisePropertyChanged("GFMC");
            }
        }
        private string _GFNSRSBH;
        public string GFNSRSBH
        {
            get { return _GFNSRSBH; }
            set
            {
                _GFNSRSBH = value;
                RaisePropertyChanged("GFNSRSBH");
            }
        }
        private string _XFMC;
        public string XFMC
        {
            get { return _XFMC; }
            set
            {
                _XFMC = value;
                RaisePropertyChanged("XFMC");
            }
        }
        private string _FPHM;
        public string FPHM
        {
            get { return _FPHM; }
            set
            {
                _FPHM = value;
                RaisePropertyChanged("FPHM");
            }
        }
        private string _FPDM;
        public string FPDM
        {
            get { return _FPDM; }
            set
            {
                _FPDM = value;
                RaisePropertyChanged("FPDM");
            }
        }
        /// <summary>
        /// FPSEHJ, FPJEHJ and FPFSHJ have the same names as the double properties of
        /// XXFPHZEntity.FPHJ but are strings here. Copying values between the two therefore needs
        /// an explicit conversion in each direction.
        /// </summary>
        private string _FPSEHJ;
        public string FPSEHJ
        {
            get { return _FPSEHJ; }
            set
            {
                _FPSEHJ = value;
                // Nothing ties this literal to the property it names, so renaming the property
                // means editing the string as well.
                RaisePropertyChanged("FPSEHJ");
            }
        }
        private string _FPJEHJ;
        public string FPJEHJ
        {
            get { return _FPJEHJ; }
            set
            {
                _FPJEHJ = value;
                RaisePropertyChanged("FPJEHJ");
            }
        }
        private string _FPFSHJ;
        public string FPFSHJ
        {
            get { return _FPFSHJ; }
            set
            {
                _FPFSHJ = value;
                RaisePropertyChanged("FPFSHJ");
            }
        }
    }
}
