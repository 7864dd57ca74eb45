/*
 * Bindable row of eleven values, each setter storing into its private field and then calling
 * RaisePropertyChanged with the property's name so that bound views refresh. Every value except
 * CZWDXH is a plain string, so any arithmetic on them must parse first, and a null or empty string
 * has to be handled by the caller. The same row type fills the list held by
 * UC_SaveVATDeclareInAdvancePeportEntity.
 */
using Microsoft.Practices.Prism.ViewModel;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_YBNSR_ZZSSBZZSYJSKBEntity
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBZZSYJSKBEntity : BaseEntity
    {
        /// <summary>
        /// Empty constructor; CZWDXH starts null and every string starts null, not empty.
        /// </summary>
        public UC_SB_YBNSR_ZZSSBZZSYJSKBEntity()
        { }

        #region Model
        private string _BBXMBM;
        /// <summary>
        /// BBXMBM
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // The notification string must equal the property name; a typo silently stops
                // bound views from refreshing.
                this.RaisePropertyChanged("BBXMBM");
            }
        }
        private string _BBXMMC;
        /// <summary>
        /// BBXMMC
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }
        private string _CZWDBH;
        /// <summary>
        /// CZWDBH
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// CZWDXH is the only non-string member and is nullable: null means no number has been set,
        /// which a plain int could not tell apart from 0.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// CZWDXH
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // Setting CZWDXH to the value it already holds still raises a notification, since
                // the setter does not compare.
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }
        private string _KCJE;
        /// <summary>
        /// KCJE
        /// </summary>
        public string KCJE
        {
            get { return _KCJE; }
            set
            {
                _KCJE = value;
                this.RaisePropertyChanged("KCJE");
            }
        }
        private string _LC;
        /// <summary>
        /// LC
        /// </summary>
        public string LC
        {
            get { return _LC; }
            set
            {
                _LC = value;
                this.RaisePropertyChanged("LC");
            }
        }
        private string _XM;
        /// <summary>
        /// XM
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                this.RaisePropertyChanged("XM");
            }
        }
        private string _XSE;
        /// <summary>
        /// XSE
        /// </summary>
        public string XSE
        {
            get { return _XSE; }
            set
            {
                _XSE = value;
                this.RaisePropertyChanged("XSE");
            }
        }
        private string _YZL;
        /// <summary>
        /// YZL
        /// </summary>
        public string YZL
        {
            get { return _YZL; }
            set
            {
                _YZL = value;
                this.RaisePropertyChanged("YZL");
            }
        }
        private string _YZSE;
        /// <summary>
        /// YZSE
        /// </summary>
        public string YZSE
        {
            get { return _YZSE; }
            set
            {
                _YZSE = value;
                this.RaisePropertyChanged("YZSE");
            }
        }
        private string _ZJ;
        /// <summary>
        /// ZJ
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                // As with every setter here, assignment comes before the notification so handlers
                // read the new ZJ.
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        #endregion Model
    }
}
