/*
 * Holds one row of a table as text values, with an int ID and a ZJ string. Each setter stores its
 * value and then calls the inherited RaisePropertyChanged with the property's own name. Nothing is
 * parsed, validated or derived from another field, so every column the row needs must be set
 * explicitly.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class VATDXQYFZJG_MX1Entity : BaseEntity
    {
        #region 私有变量
        private string _BZ;
        private string _CBSE;
        private string _CBXSE;
        /// <summary>
        /// An int, so a row without an assigned ID reports 0.
        /// </summary>
        private int _ID;
        /// <summary>
        /// SYSL and YZL accept any text, so "0.03" and "3%" are both stored as given, and the
        /// caller must decide which form to parse.
        /// </summary>
        private string _SYSL;
        private string _XM;
        private string _XSE;
        private string _YJSE;
        private string _YSK;
        private string _YZL;
        private string _ZJ;
        #endregion

        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }

        public string CBSE
        {
            get { return _CBSE; }
            set
            {
                _CBSE = value;
                RaisePropertyChanged("CBSE");
            }
        }

        public string CBXSE
        {
            get { return _CBXSE; }
            set
            {
                _CBXSE = value;
                RaisePropertyChanged("CBXSE");
            }
        }

        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// 适用税率
        /// </summary>
        public string SYSL
        {
            get { return _SYSL; }
            set
            {
                _SYSL = value;
                RaisePropertyChanged("SYSL");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }

        /// <summary>
        /// 销售额
        /// </summary>
        public string XSE
        {
            get { return _XSE; }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }

        /// <summary>
        /// YJSE is not computed from XSE and YZL here; whoever fills the row sets it directly.
        /// </summary>
        public string YJSE
        {
            get { return _YJSE; }
            set
            {
                _YJSE = value;
                RaisePropertyChanged("YJSE");
            }
        }

        public string YSK
        {
            get { return _YSK; }
            set
            {
                _YSK = value;
                RaisePropertyChanged("YSK");
            }
        }

        /// <summary>
        /// 预征率
        /// </summary>
        public string YZL
        {
            get { return _YZL; }
            set
            {
                _YZL = value;
                RaisePropertyChanged("YZL");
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
    }
}
