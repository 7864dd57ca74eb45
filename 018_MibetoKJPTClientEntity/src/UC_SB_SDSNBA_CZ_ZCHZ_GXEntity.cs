/*
 * Holds one row of a form as string properties plus a nullable integer sequence number. Each
 * setter stores the value and then calls RaisePropertyChanged with the property name. The
 * constructor only calls the base constructor, so every field starts null. The four fields after
 * GDMC form two pairs by stem, HCCG and HRCG. Each is a plain string with no parsing, no range
 * check and no link to its partner.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 5.1.4《企业重组所得税特殊性税务处理资产划转、合并/分立（不适用股权支付）申报表》明细表
    /// </summary>
    public class UC_SB_SDSNBA_CZ_ZCHZ_GXEntity : BaseEntity
    {
        #region 公司总实体
        /// <summary>
        /// The constructor does nothing beyond base(), and no defaults are set.
        /// </summary>
        public UC_SB_SDSNBA_CZ_ZCHZ_GXEntity()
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
                _ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        #endregion

        #region 操作业务ZJ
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
                // There is no equality check, so setting CZWDXH to the value it already holds
                // still calls RaisePropertyChanged.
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

        #region 股东名称
        private string _GDMC;
        public string GDMC
        {
            get
            {
                return _GDMC;
            }
            set
            {
                _GDMC = value;
                this.RaisePropertyChanged("GDMC");
            }
        }
        #endregion

        #region 划拨确认日股权比例
        /// <summary>
        /// HCCGBL accepts any text, so "0.3", "30%" and "" are all stored as given. Nothing checks
        /// that the value lies within a range.
        /// </summary>
        private string _HCCGBL;
        public string HCCGBL
        {
            get
            {
                return _HCCGBL;
            }
            set
            {
                _HCCGBL = value;
                this.RaisePropertyChanged("HCCGBL");
            }
        }
        #endregion

        #region 划拨确认日股权公允价值
        /// <summary>
        /// HCCGSJ is not computed from HCCGBL, so changing one leaves the other unchanged.
        /// </summary>
        private string _HCCGSJ;
        public string HCCGSJ
        {
            get
            {
                return _HCCGSJ;
            }
            set
            {
                _HCCGSJ = value;
                this.RaisePropertyChanged("HCCGSJ");
            }
        }
        #endregion

        #region 划入日股权比例
        /// <summary>
        /// HRCGBL and HRCGSJ repeat the same pattern independently of HCCGBL and HCCGSJ, and no
        /// member here compares them.
        /// </summary>
        private string _HRCGBL;
        public string HRCGBL
        {
            get
            {
                return _HRCGBL;
            }
            set
            {
                _HRCGBL = value;
                this.RaisePropertyChanged("HRCGBL");
            }
        }
        #endregion

        #region 划入日股权公允价值
        private string _HRCGSJ;
        public string HRCGSJ
        {
            get
            {
                return _HRCGSJ;
            }
            set
            {
                _HRCGSJ = value;
                this.RaisePropertyChanged("HRCGSJ");
            }
        }
        #endregion

        #endregion
    }
}
