/*
 * Holds one row of a form as string properties plus a nullable integer sequence number. Each
 * setter stores the value and then calls RaisePropertyChanged with the property name. The
 * constructor only calls the base constructor, so all fields start null. Besides the ZJ, CZWDBH,
 * CZWDXH, GXR and GXSJ fields that the other UC_ entities also declare, it holds GDMC, JINE, KJKM
 * and ZCJSJC. None of these is validated or computed from another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 4.1.3《企业重组所得税特殊性税务处理资产划转、合并/分立（不适用股权支付）申报表》明细表
    /// </summary>
    public class UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity : BaseEntity
    {
        #region 公司总实体
        public UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity()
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
                // The value is stored before the notification, so whatever RaisePropertyChanged
                // triggers already sees the new CZWDXH.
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

        #region 金额
        /// <summary>
        /// JINE is a string, so "1000" and "1,000" are different values. Any arithmetic needs the
        /// caller to parse the value first.
        /// </summary>
        private string _JINE;
        public string JINE
        {
            get
            {
                return _JINE;
            }
            set
            {
                _JINE = value;
                this.RaisePropertyChanged("JINE");
            }
        }
        #endregion

        #region 科目
        /// <summary>
        /// KJKM is free text, and nothing here checks it against a list.
        /// </summary>
        private string _KJKM;
        public string KJKM
        {
            get
            {
                return _KJKM;
            }
            set
            {
                _KJKM = value;
                this.RaisePropertyChanged("KJKM");
            }
        }
        #endregion

        #region 资产计税基础
        /// <summary>
        /// ZCJSJC is set independently of JINE, and nothing keeps the two consistent.
        /// </summary>
        private string _ZCJSJC;
        public string ZCJSJC
        {
            get
            {
                return _ZCJSJC;
            }
            set
            {
                _ZCJSJC = value;
                this.RaisePropertyChanged("ZCJSJC");
            }
        }
        #endregion

        #endregion
    }
}
