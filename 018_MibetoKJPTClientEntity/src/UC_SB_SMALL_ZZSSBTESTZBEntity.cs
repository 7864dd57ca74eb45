/*
 * Holds one row of ten string cells and a nullable int CZWDXH as a BaseEntity subclass. Each
 * setter writes its field and then calls RaisePropertyChanged with the property's name. It shares
 * BY, CZWDBH, CZWDXH, LC, XM1, XM2 and ZJ with UC_SB_SMALL_ZZSSBZBEntity. Its four remaining
 * columns have different names (BNBDCHWXZC, BNHWJLW, BQBDCHWXZC and BQHWJLW), so values cannot be
 * copied between the two by matching names alone.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /*
     *  雏形定标小规模纳税人增值税纳税申报表－TEST主表　UC_SB_SMALL_ZZSSBFBTEST
     */
    public class UC_SB_SMALL_ZZSSBTESTZBEntity : BaseEntity
    {
        #region Field

        /// <summary>
        /// BNBDCHWXZC, BNHWJLW, BQBDCHWXZC and BQHWJLW are four independent strings, and no total
        /// across them is computed here.
        /// </summary>
        private string _BNBDCHWXZC;
        private string _BNHWJLW;
        private string _BQBDCHWXZC;
        private string _BQHWJLW;
        private string _BY;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is int? and is null until assigned.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// LC is text, so ordering rows by it compares characters: "10" comes before "9".
        /// </summary>
        private string _LC;
        /// <summary>
        /// XM1 and XM2 are separate text cells. Setting one leaves the other, and its change call,
        /// untouched.
        /// </summary>
        private string _XM1;
        private string _XM2;
        private string _ZJ;
        #endregion Field

        #region Property

        public string BNBDCHWXZC
        {
            get
            {
                return _BNBDCHWXZC;
            }
            set
            {
                _BNBDCHWXZC = value;
                this.RaisePropertyChanged("BNBDCHWXZC");
            }
        }
        public string BNHWJLW
        {
            get
            {
                return _BNHWJLW;
            }
            set
            {
                _BNHWJLW = value;
                this.RaisePropertyChanged("BNHWJLW");
            }
        }
        public string BQBDCHWXZC
        {
            get
            {
                return _BQBDCHWXZC;
            }
            set
            {
                _BQBDCHWXZC = value;
                this.RaisePropertyChanged("BQBDCHWXZC");
            }
        }
        public string BQHWJLW
        {
            get
            {
                return _BQHWJLW;
            }
            set
            {
                _BQHWJLW = value;
                this.RaisePropertyChanged("BQHWJLW");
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
        /// <summary>
        /// ZJ takes any string, null included, and each assignment raises the "ZJ" call.
        /// </summary>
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
        /// The constructor sets nothing, so all eleven properties start null.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTZBEntity() { }

        #endregion 构造函数
    }
}
