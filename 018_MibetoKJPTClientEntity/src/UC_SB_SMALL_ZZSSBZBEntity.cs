/*
 * Holds one row of ten string cells and a nullable int CZWDXH as a BaseEntity subclass. Each
 * setter stores its field before calling RaisePropertyChanged with the property name, so anything
 * reading the property during that call gets the new value. Its layout follows
 * UC_SB_SMALL_ZZSSBTESTZBEntity for BY, CZWDBH, CZWDXH, LC, XM1, XM2 and ZJ. Its other four
 * columns are named BNLJ_YSFW, BNLJ_YSHWJLW, BQS_YSFW and BQS_YSHWJLW.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  纳税申报主表
     */
    public class UC_SB_SMALL_ZZSSBZBEntity : BaseEntity
    {
        #region Field

        /// <summary>
        /// The BNLJ_ and BQS_ properties are four separate strings, and this type neither sums nor
        /// checks them.
        /// </summary>
        private string _BNLJ_YSFW;
        private string _BNLJ_YSHWJLW;
        private string _BQS_YSFW;
        private string _BQS_YSHWJLW;
        private string _BY;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is the only non-string property and defaults to null.
        /// </summary>
        private int? _CZWDXH;
        private string _LC;
        /// <summary>
        /// XM1 and XM2 are set independently, and the setter of one never raises the other's change
        /// call.
        /// </summary>
        private string _XM1;
        private string _XM2;
        private string _ZJ;
        #endregion Field

        #region Property

        public string BNLJ_YSFW
        {
            get
            {
                return _BNLJ_YSFW;
            }
            set
            {
                // The field is set first and the change call made second. If these two lines were
                // swapped, code run during RaisePropertyChanged that reads BNLJ_YSFW would see the
                // old value.
                _BNLJ_YSFW = value;
                this.RaisePropertyChanged("BNLJ_YSFW");
            }
        }
        public string BNLJ_YSHWJLW
        {
            get
            {
                return _BNLJ_YSHWJLW;
            }
            set
            {
                _BNLJ_YSHWJLW = value;
                this.RaisePropertyChanged("BNLJ_YSHWJLW");
            }
        }
        public string BQS_YSFW
        {
            get
            {
                return _BQS_YSFW;
            }
            set
            {
                _BQS_YSFW = value;
                this.RaisePropertyChanged("BQS_YSFW");
            }
        }
        public string BQS_YSHWJLW
        {
            get
            {
                return _BQS_YSHWJLW;
            }
            set
            {
                _BQS_YSHWJLW = value;
                this.RaisePropertyChanged("BQS_YSHWJLW");
            }
        }
        public string BY
        {
            get
            {
                return _BY;
            }
            set
            {
                _BY = value;
                this.RaisePropertyChanged("BY");
            }
        }
        public string CZWDBH
        {
            get
            {
                return _CZWDBH;
            }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        public int? CZWDXH
        {
            get
            {
                return _CZWDXH;
            }
            set
            {
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }
        public string LC
        {
            get
            {
                return _LC;
            }
            set
            {
                _LC = value;
                this.RaisePropertyChanged("LC");
            }
        }
        public string XM1
        {
            get
            {
                return _XM1;
            }
            set
            {
                _XM1 = value;
                this.RaisePropertyChanged("XM1");
            }
        }
        public string XM2
        {
            get
            {
                return _XM2;
            }
            set
            {
                _XM2 = value;
                this.RaisePropertyChanged("XM2");
            }
        }
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        #endregion Property

        #region 构造函数

        /// <summary>
        /// The constructor has no parameters and no body, so every property is null until a setter
        /// runs.
        /// </summary>
        public UC_SB_SMALL_ZZSSBZBEntity() { }

        #endregion 构造函数
    }
}
