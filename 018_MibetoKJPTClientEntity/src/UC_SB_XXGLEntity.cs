/*
 * Bindable record of thirteen string values, each stored in a private field and published through
 * a property whose setter raises a change notification via RaisePropertyChanged from BaseEntity.
 * Every setter assigns first and notifies second. None compares the old and new value, so setting
 * the same text twice raises two notifications. No property has an initializer, so every value is
 * null until set, and nothing checks format or length.
 */
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_XXGLEntity
    /// </summary>
    public class UC_SB_XXGLEntity : BaseEntity
    {
        /// <summary>
        /// Empty constructor leaves every backing field null; object initializers or later setter
        /// calls fill the values, each raising its own notification.
        /// </summary>
        public UC_SB_XXGLEntity()
        { }

        #region Model
        private string _BY1;
        /// <summary>
        /// BY1
        /// </summary>
        public string BY1
        {
            get { return _BY1; }
            set
            {
                // Assignment comes before the notification so that a listener reading BY1 inside
                // its handler sees the new value; swapping these two lines would hand it the old
                // one.
                _BY1 = value;
                // The string passed must match the property name exactly; after a rename,
                // listeners that filter by name, such as data bindings, would miss the update.
                this.RaisePropertyChanged("BY1");
            }
        }
        private string _BY2;
        /// <summary>
        /// BY2
        /// </summary>
        public string BY2
        {
            get { return _BY2; }
            set
            {
                _BY2 = value;
                this.RaisePropertyChanged("BY2");
            }
        }
        private string _GXR;
        /// <summary>
        /// GXR
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }
        /// <summary>
        /// GXSJ is kept as raw text with no parsing, so whatever format the caller supplies is
        /// stored and shown as given.
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// GXSJ
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }
        private string _QYBZ;
        /// <summary>
        /// QYBZ
        /// </summary>
        public string QYBZ
        {
            get { return _QYBZ; }
            set
            {
                _QYBZ = value;
                this.RaisePropertyChanged("QYBZ");
            }
        }
        private string _SSBB;
        /// <summary>
        /// SSBB
        /// </summary>
        public string SSBB
        {
            get { return _SSBB; }
            set
            {
                _SSBB = value;
                this.RaisePropertyChanged("SSBB");
            }
        }
        private string _SSGN;
        /// <summary>
        /// SSGN
        /// </summary>
        public string SSGN
        {
            get { return _SSGN; }
            set
            {
                _SSGN = value;
                this.RaisePropertyChanged("SSGN");
            }
        }
        private string _XXBM;
        /// <summary>
        /// XXBM
        /// </summary>
        public string XXBM
        {
            get { return _XXBM; }
            set
            {
                _XXBM = value;
                this.RaisePropertyChanged("XXBM");
            }
        }
        private string _XXDJ;
        /// <summary>
        /// XXDJ
        /// </summary>
        public string XXDJ
        {
            get { return _XXDJ; }
            set
            {
                _XXDJ = value;
                this.RaisePropertyChanged("XXDJ");
            }
        }
        private string _XXLX;
        /// <summary>
        /// XXLX
        /// </summary>
        public string XXLX
        {
            get { return _XXLX; }
            set
            {
                _XXLX = value;
                this.RaisePropertyChanged("XXLX");
            }
        }
        private string _XXSM;
        /// <summary>
        /// XXSM
        /// </summary>
        public string XXSM
        {
            get { return _XXSM; }
            set
            {
                _XXSM = value;
                this.RaisePropertyChanged("XXSM");
            }
        }
        /// <summary>
        /// A null assignment to ZJ is stored and announced like any other value; nothing here
        /// rejects it.
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// ZJ
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        private string _ZSXX;
        /// <summary>
        /// ZSXX
        /// </summary>
        public string ZSXX
        {
            get { return _ZSXX; }
            set
            {
                _ZSXX = value;
                this.RaisePropertyChanged("ZSXX");
            }
        }
        #endregion Model
    }
}
