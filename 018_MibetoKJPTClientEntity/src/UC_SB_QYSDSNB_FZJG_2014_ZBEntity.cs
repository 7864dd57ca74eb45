/*
 * Holds one line of the FZJG main-table form, made of seven strings and a nullable CZWDXH, each
 * behind a property whose setter stores the field and then calls RaisePropertyChanged with the
 * property's name. It has no ID member, while the stored QYSDSNB_FZJG_2014_ZBEntity has one, so
 * copying into that class leaves ID for the caller to set.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    public class UC_SB_QYSDSNB_FZJG_2014_ZBEntity : BaseEntity
    {
        #region 字段 私有变量
        private string _BBXMBM;
        /// <summary>
        /// BBXMMC1 and BBXMMC2 are two separate strings, and neither is built from the other or
        /// from BBXMBM.
        /// </summary>
        private string _BBXMMC1;
        private string _BBXMMC2;
        private string _BQJE;
        /// <summary>
        /// CZWDBH is a plain string, and its value is not checked against the CZWDBH on the BT
        /// header.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is int?, and null stays distinct from 0.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// LJJE is not recomputed when BQJE changes. Callers must update it
        /// themselves.
        /// </summary>
        private string _LJJE;
        /// <summary>
        /// ZJ is stored as given, with no uniqueness check across lines.
        /// </summary>
        private string _ZJ;
        #endregion

        #region 模型
        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                base.RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC1
        {
            get
            {
                return _BBXMMC1;
            }
            set
            {
                _BBXMMC1 = value;
                base.RaisePropertyChanged("BBXMMC1");
            }
        }

        public string BBXMMC2
        {
            get
            {
                return _BBXMMC2;
            }
            set
            {
                _BBXMMC2 = value;
                base.RaisePropertyChanged("BBXMMC2");
            }
        }

        public string BQJE
        {
            get
            {
                return _BQJE;
            }
            set
            {
                // Setting this leaves LJJE untouched and raises no notification for
                // it.
                _BQJE = value;
                base.RaisePropertyChanged("BQJE");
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
                base.RaisePropertyChanged("CZWDBH");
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
                // Assigning null here is allowed and still makes the change call.
                base.RaisePropertyChanged("CZWDXH");
            }
        }

        public string LJJE
        {
            get
            {
                return _LJJE;
            }
            set
            {
                // Amounts are strings, so "1.0" and "1" are different values unless they are
                // parsed first.
                _LJJE = value;
                base.RaisePropertyChanged("LJJE");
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
                base.RaisePropertyChanged("ZJ");
            }
        }
        #endregion
    }
}
