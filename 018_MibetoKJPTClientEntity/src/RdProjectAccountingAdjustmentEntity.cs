/*
 * Holds one row of a form as string properties plus a nullable integer sequence number. Each
 * setter stores the value and then calls RaisePropertyChanged with the property name as a literal.
 * The constructor only calls the parameterless base constructor, so every field starts null.
 * Alongside ZJ, the row carries CZWDBH, CZWDXH, GXR and GXSJ, the same five fields that the other
 * UC_ entities each declare for themselves.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 1.2.4研发项目可加计扣除研究开发费用情况归集表
    /// </summary>
    public class UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity : BaseEntity
    {
        #region 公司总实体
        /// <summary>
        /// The explicit base() call does what an omitted constructor would do, and no field is
        /// given a starting value.
        /// </summary>
        public UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity()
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
        /// <summary>
        /// CZWDXH is nullable, so a row with no number set holds null rather than 0.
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
        /// GXSJ is a string, so no format is enforced and any text is stored. Comparing two values
        /// compares text, not points in time.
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

        #region 研发项目备案编码
        private string _BBXMBM;
        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }
        #endregion

        #region 研发项目备案名称
        /// <summary>
        /// BBXMBM and BBXMMC are set independently, and nothing ties the two together.
        /// </summary>
        private string _BBXMMC;
        public string BBXMMC
        {
            get
            {
                return _BBXMMC;
            }
            set
            {
                _BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }
        #endregion

        #region 行次
        /// <summary>
        /// HC is text, so "2" and "02" are distinct values.
        /// </summary>
        private string _HC;
        public string HC
        {
            get
            {
                return _HC;
            }
            set
            {
                _HC = value;
                this.RaisePropertyChanged("HC");
            }
        }
        #endregion

        #region 项目1
        private string _XM1;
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
        #endregion

        #region 项目2
        private string _XM2;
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
        #endregion

        #region 发生额
        /// <summary>
        /// FSE holds text, and an empty or non-numeric string is kept as is. Callers must parse it
        /// before any arithmetic.
        /// </summary>
        private string _FSE;
        public string FSE
        {
            get
            {
                return _FSE;
            }
            set
            {
                _FSE = value;
                this.RaisePropertyChanged("FSE");
            }
        }
        #endregion

        #region 备用1
        private string _BY1;
        public string BY1
        {
            get
            {
                return _BY1;
            }
            set
            {
                _BY1 = value;
                this.RaisePropertyChanged("BY1");
            }
        }
        #endregion

        #region 备用2
        private string _BY2;
        public string BY2
        {
            get
            {
                return _BY2;
            }
            set
            {
                _BY2 = value;
                this.RaisePropertyChanged("BY2");
            }
        }
        #endregion

        #region 备用3
        private string _BY3;
        public string BY3
        {
            get
            {
                return _BY3;
            }
            set
            {
                _BY3 = value;
                this.RaisePropertyChanged("BY3");
            }
        }
        #endregion

        #endregion
    }
}
