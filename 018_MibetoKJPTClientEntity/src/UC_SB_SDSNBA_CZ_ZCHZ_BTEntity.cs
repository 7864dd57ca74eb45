/*
 * Holds the header of a form as string properties plus a nullable integer sequence number. Every
 * setter stores its value and then calls RaisePropertyChanged with the property name. Several
 * fields come in pairs: CWFZR and CWFZR2, DWDZ and DWDZ2, ZGSWJG and ZGSWJG2, and ZGSWJGBM and
 * ZGSWJGBM2. Each is a separate field, and setting one never changes its partner. Nothing is
 * validated, derived or shared between properties, and no call order is required.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SDSNBA_CZ_ZCHZ_BTEntity : BaseEntity
    {
        #region 表头实体
        /// <summary>
        /// The constructor does nothing beyond the base() call, so all fields start null until
        /// assigned.
        /// </summary>
        public UC_SB_SDSNBA_CZ_ZCHZ_BTEntity()
           : base()
        {

        }

        #region 主键
        private string _ZJ;
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                // The value is stored first and the event raised second, so anything
                // RaisePropertyChanged triggers already sees the new ZJ. The literal must match
                // the property name exactly.
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        #endregion

        #region 财务负责人
        private string _CWFZR;
        public string CWFZR
        {
            get
            {
                return _CWFZR;
            }
            set
            {
                _CWFZR = value;
                this.RaisePropertyChanged("CWFZR");
            }
        }
        #endregion

        #region 财务负责人联系电话
        /// <summary>
        /// LXDH is free text, and no length or digit check is made.
        /// </summary>
        private string _LXDH;
        public string LXDH
        {
            get
            {
                return _LXDH;
            }
            set
            {
                _LXDH = value;
                this.RaisePropertyChanged("LXDH");
            }
        }
        #endregion

        #region 纳税人名称
        private string _NSRMC;
        public string NSRMC
        {
            get
            {
                return _NSRMC;
            }
            set
            {
                _NSRMC = value;
                this.RaisePropertyChanged("NSRMC");
            }
        }
        #endregion

        #region 纳税人识别号
        private string _NSRSBH;
        public string NSRSBH
        {
            get
            {
                return _NSRSBH;
            }
            set
            {
                _NSRSBH = value;
                this.RaisePropertyChanged("NSRSBH");
            }
        }
        #endregion

        #region 年度
        /// <summary>
        /// CZYWKSND and CZYWWCND are separate strings with no check between them, so any pair of
        /// values is stored as given, in whatever order.
        /// </summary>
        private string _CZYWKSND;
        public string CZYWKSND
        {
            get
            {
                return _CZYWKSND;
            }
            set
            {
                _CZYWKSND = value;
                this.RaisePropertyChanged("CZYWKSND");
            }
        }
        #endregion

        #region 至
        private string _CZYWWCND;
        public string CZYWWCND
        {
            get
            {
                return _CZYWWCND;
            }
            set
            {
                _CZYWWCND = value;
                this.RaisePropertyChanged("CZYWWCND");
            }
        }
        #endregion

        #region 重组交易类型
        /// <summary>
        /// CZJYLX and DSFLX accept any string, and no fixed list limits them in this class.
        /// </summary>
        private string _CZJYLX;
        public string CZJYLX
        {
            get
            {
                return _CZJYLX;
            }
            set
            {
                _CZJYLX = value;
                this.RaisePropertyChanged("CZJYLX");
            }
        }
        #endregion

        #region 对手方类型
        private string _DSFLX;
        public string DSFLX
        {
            get
            {
                return _DSFLX;
            }
            set
            {
                _DSFLX = value;
                this.RaisePropertyChanged("DSFLX");
            }
        }
        #endregion

        #region 单位地址
        private string _DWDZ;
        public string DWDZ
        {
            get
            {
                return _DWDZ;
            }
            set
            {
                _DWDZ = value;
                this.RaisePropertyChanged("DWDZ");
            }
        }
        #endregion

        #region 主管税务机关
        private string _ZGSWJG;
        public string ZGSWJG
        {
            get
            {
                return _ZGSWJG;
            }
            set
            {
                _ZGSWJG = value;
                this.RaisePropertyChanged("ZGSWJG");
            }
        }
        #endregion

        #region 主管税务机关编码
        /// <summary>
        /// ZGSWJGBM is kept apart from ZGSWJG: setting one does not look up or update the other.
        /// </summary>
        private string _ZGSWJGBM;
        public string ZGSWJGBM
        {
            get
            {
                return _ZGSWJGBM;
            }
            set
            {
                _ZGSWJGBM = value;
                this.RaisePropertyChanged("ZGSWJGBM");
            }
        }
        #endregion

        #region 主管税务机关受理意见
        private string _ZGSWJGSLYJ;
        public string ZGSWJGSLYJ
        {
            get
            {
                return _ZGSWJGSLYJ;
            }
            set
            {
                _ZGSWJGSLYJ = value;
                this.RaisePropertyChanged("ZGSWJGSLYJ");
            }
        }
        #endregion

        #region 创建人
        /// <summary>
        /// CZR and GXR are separate fields, so updating GXR leaves CZR as it was.
        /// </summary>
        private string _CZR;
        public string CZR
        {
            get
            {
                return _CZR;
            }
            set
            {
                _CZR = value;
                this.RaisePropertyChanged("CZR");
            }
        }
        #endregion

        #region 财务负责人2
        /// <summary>
        /// The "2" fields are independent copies. Assigning CWFZR = "x" leaves CWFZR2 null unless
        /// the caller also sets it.
        /// </summary>
        private string _CWFZR2;
        public string CWFZR2
        {
            get
            {
                return _CWFZR2;
            }
            set
            {
                _CWFZR2 = value;
                this.RaisePropertyChanged("CWFZR2");
            }
        }
        #endregion

        #region 单位地址2
        private string _DWDZ2;
        public string DWDZ2
        {
            get
            {
                return _DWDZ2;
            }
            set
            {
                _DWDZ2 = value;
                this.RaisePropertyChanged("DWDZ2");
            }
        }
        #endregion

        #region 主管税务机关2
        private string _ZGSWJG2;
        public string ZGSWJG2
        {
            get
            {
                return _ZGSWJG2;
            }
            set
            {
                _ZGSWJG2 = value;
                this.RaisePropertyChanged("ZGSWJG2");
            }
        }
        #endregion

        #region 主管税务机关编码2
        /// <summary>
        /// This is the last of the paired fields and, like the others, is not derived from its
        /// partner, ZGSWJGBM.
        /// </summary>
        private string _ZGSWJGBM2;
        public string ZGSWJGBM2
        {
            get
            {
                return _ZGSWJGBM2;
            }
            set
            {
                _ZGSWJGBM2 = value;
                this.RaisePropertyChanged("ZGSWJGBM2");
            }
        }
        #endregion

        #region 操作业务ZJ
        /// <summary>
        /// CZWDBH and CZWDXH appear with the same types in the other UC_ entities, but each class
        /// declares its own. Renaming or retyping them here does not change the others.
        /// </summary>
        private string _CZWDBH;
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
        #endregion

        #region 操作业务序号
        /// <summary>
        /// CZWDXH is nullable: null means unset and stays distinct from 0.
        /// </summary>
        private int? _CZWDXH;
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
        #endregion

        #region 更新人
        private string _GXR;
        public string GXR
        {
            get
            {
                return _GXR;
            }
            set
            {
                _GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }
        #endregion

        #region 更新时间
        /// <summary>
        /// GXSJ is text, and no format is checked. Nothing here updates it when other properties
        /// change, so the caller must set it.
        /// </summary>
        private string _GXSJ;
        public string GXSJ
        {
            get
            {
                return _GXSJ;
            }
            set
            {
                _GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }
        #endregion
        #endregion
    }
}
