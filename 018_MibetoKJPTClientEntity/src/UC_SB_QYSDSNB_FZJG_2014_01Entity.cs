/*
 * Holds one line of the FZJG 01 form, made of ten strings and a nullable CZWDXH, each behind a
 * property whose setter stores the field and then calls RaisePropertyChanged with the property's
 * name. Unlike the stored QYSDSNB_FZJG_2014_01Entity, it has no ID, and it adds BBXMBM, BBXMMC,
 * CZWDBH, CZWDXH and ZJGMC. Its other six members share their names with that class.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    public class UC_SB_QYSDSNB_FZJG_2014_01Entity : BaseEntity
    {
        #region 字段 私有变量
        /// <summary>
        /// BBXMBM and BBXMMC are independent strings, and setting one never updates the other.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// CZWDBH is a plain string. The BT, 02 and ZB form entities each carry a CZWDBH of their
        /// own, and nothing here keeps them equal.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is int?, so null means no serial and is distinct from 0. Ordering by it must
        /// decide where nulls go.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// FZJGFTSDSE, YNSDSE, ZJGCZJZFPSDSE and ZJGFTSDSE
        /// are unparsed text. Totals across them must parse each one and handle empty input.
        /// </summary>
        private string _FZJGFTSDSE;
        private string _YNSDSE;
        private string _ZJ;
        private string _ZJGCZJZFPSDSE;
        private string _ZJGFTSDSE;
        /// <summary>
        /// ZJGMC also appears on the BT entity. The two copies are not linked, so changing one
        /// leaves the other as it was.
        /// </summary>
        private string _ZJGMC;
        private string _ZJGNSRSBH;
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
                // Each setter assigns the field before it calls RaisePropertyChanged, so code
                // reacting to the call reads the new value. There is no check for an unchanged
                // value.
                base.RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC
        {
            get
            {
                return _BBXMMC;
            }
            set
            {
                _BBXMMC = value;
                base.RaisePropertyChanged("BBXMMC");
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
                // Assigning null here still makes the change call, and the getter then returns an
                // int? whose HasValue is false.
                base.RaisePropertyChanged("CZWDXH");
            }
        }

        public string FZJGFTSDSE
        {
            get
            {
                return _FZJGFTSDSE;
            }
            set
            {
                _FZJGFTSDSE = value;
                base.RaisePropertyChanged("FZJGFTSDSE");
            }
        }

        public string YNSDSE
        {
            get
            {
                return _YNSDSE;
            }
            set
            {
                _YNSDSE = value;
                base.RaisePropertyChanged("YNSDSE");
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

        public string ZJGCZJZFPSDSE
        {
            get
            {
                return _ZJGCZJZFPSDSE;
            }
            set
            {
                _ZJGCZJZFPSDSE = value;
                base.RaisePropertyChanged("ZJGCZJZFPSDSE");
            }
        }

        public string ZJGFTSDSE
        {
            get
            {
                return _ZJGFTSDSE;
            }
            set
            {
                _ZJGFTSDSE = value;
                base.RaisePropertyChanged("ZJGFTSDSE");
            }
        }

        public string ZJGMC
        {
            get
            {
                return _ZJGMC;
            }
            set
            {
                _ZJGMC = value;
                base.RaisePropertyChanged("ZJGMC");
            }
        }

        /// <summary>
        /// ZJGNSRSBH is text with no format check, and leading zeros are kept.
        /// </summary>
        public string ZJGNSRSBH
        {
            get
            {
                return _ZJGNSRSBH;
            }
            set
            {
                _ZJGNSRSBH = value;
                base.RaisePropertyChanged("ZJGNSRSBH");
            }
        }
        #endregion
    }
}
