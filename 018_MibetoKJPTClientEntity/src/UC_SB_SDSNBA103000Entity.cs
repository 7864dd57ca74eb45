/*
 * Holds one row of named text values plus one nullable integer, CZWDXH, as a BaseEntity subclass.
 * Each property setter first stores the value in its private field and then calls the inherited
 * RaisePropertyChanged with the property's own name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA103000Entity : BaseEntity
    {
		#region Fields

        /// <summary>
        /// Every field starts as null, and the class fills in no defaults, so a new instance
        /// reports null for all ten properties until they are set.
        /// </summary>
        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        /// <summary>
        /// This is the only non-string member. Null and 0 are different states here, and the setter
        /// accepts either.
        /// </summary>
        private int? _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _JE;

        private string _XM;

        private string _ZJ;

        #endregion
        #region Properties
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // The name is a plain string literal, so renaming the property without changing
                // this text puts the two out of step, and the compiler does not check it.
                RaisePropertyChanged("BBXMBM");
            }
        }
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        public string JE
        {
            get { return _JE; }
            set
            {
                // JE accepts any text, including empty or non-numeric strings, because no parsing
                // or range check happens on set.
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
