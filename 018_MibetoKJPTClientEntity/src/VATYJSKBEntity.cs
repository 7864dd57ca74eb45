/*
 * Bindable row with nine values, each setter storing into its private field and then raising
 * RaisePropertyChanged with the property's name. It shares the names ZJ, KCJE, XM, LC, XSE, YZL
 * and YZSE with UC_SB_YBNSR_ZZSSBZZSYJSKBEntity, but the two types are unrelated beyond
 * BaseEntity, so moving a row between them means copying each property.
 */
using Microsoft.Practices.Prism.ViewModel;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 预交申报月预缴税款计算表
    /// </summary>
    public class VATYJSKBEntity : BaseEntity
    {
        /// <summary>
        /// Empty constructor; ID starts null, as do all strings.
        /// </summary>
        public VATYJSKBEntity()
        { }
        #region Model
        private string zj;
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        private string _YZXMDM;
        /// <summary>
        /// YZXMDM
        /// </summary>
        public string YZXMDM
        {
            get { return _YZXMDM; }
            set
            {
                _YZXMDM = value;
                this.RaisePropertyChanged("YZXMDM");
            }
        }
        /// <summary>
        /// ID is nullable, so null marks a row without an ID and 0 remains a valid ID, unlike the
        /// plain int ID of the table-body rows.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// ID
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                this.RaisePropertyChanged("ID");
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
        private string _XSE;
        /// <summary>
        /// XSE
        /// </summary>
        public string XSE
        {
            get { return _XSE; }
            set
            {
                // XSE is text; a caller summing rows must parse it and decide how to treat null or
                // empty values.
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
                // Store then notify, so a handler reading YZSE sees the new value; with no
                // comparison, repeat sets also notify.
                _YZSE = value;
                this.RaisePropertyChanged("YZSE");
            }
        }
        #endregion Model
    }
}
