/*
 * Carries one row describing which business functions and risks a participant takes on, as
 * twenty-five bindable properties. Each property pairs a private field with a getter that returns
 * it and a setter that assigns it and then calls the inherited RaisePropertyChanged with the
 * property's name as a literal string. The function columns, such as BX, CG, SCZZ, YF and QT, are
 * independent strings. No property reads another, so ZJ is not totalled from them. Apart from the
 * nullable integer CZWDXH, all values are strings, and all start null.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 参与方所从事的主要商业活动履行的功能和承担的风险情况
    /// </summary>
    public class UC_SB_GN2016_CYSTMDEntity : BaseEntity
    {
        #region Model
        string _BBXMBM;
        string _BBXMMC;
        string _BX;
        string _BZ;
        string _CG;
        string _CYGFHQTQYSY;
        string _CYGLWXZC;
        string _CZWDBH;
        /// <summary>
        /// A fresh instance reports null here until it is assigned, so callers must handle null
        /// before using the value as a number.
        /// </summary>
        int? _CZWDXH;
        string _FYYQY;
        string _GJDQ;
        string _GXR;
        string _GXSJ;
        string _HC;
        string _JRFW;
        string _JTNBRZ;
        string _LWFW;
        string _QT;
        string _SCZZ;
        string _STMC;
        string _STZCDZ;
        string _XSSCYXFX;
        string _XZGLZFZC;
        string _YF;
        string _ZJ;
        /// <summary>
		/// 报表项目编码
		/// </summary>		
		public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        /// <summary>
		/// 报表项目名称
		/// </summary>		
		public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        /// <summary>
		/// 保修
		/// </summary>		
		public string BX
        {
            get { return _BX; }
            set
            {
                // The raw text is stored without trimming or validation; null, the empty string
                // and any marker text are all accepted as they are.
                _BX = value;
                RaisePropertyChanged("BX");
            }
        }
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
        /// <summary>
		/// 采购
		/// </summary>		
		public string CG
        {
            get { return _CG; }
            set
            {
                _CG = value;
                RaisePropertyChanged("CG");
            }
        }
		/// <summary>
		/// This property is undocumented, like FYYQY and XZGLZFZC, but it is wired the same way:
		/// the field is set first, then RaisePropertyChanged is called with "CYGFHQTQYSY".
		/// </summary>
		public string CYGFHQTQYSY
        {
            get { return _CYGFHQTQYSY; }
            set
            {
                // The order matters here: because the field is set before the call, the notified
                // name already reads back the new value.
                _CYGFHQTQYSY = value;
                RaisePropertyChanged("CYGFHQTQYSY");
            }
        }
		/// <summary>
		/// The notification string must stay spelled exactly like the property. A name this long is
		/// easy to mistype, and the compiler will not catch a mismatch in a string literal.
		/// </summary>
		public string CYGLWXZC
        {
            get { return _CYGLWXZC; }
            set
            {
                _CYGLWXZC = value;
                RaisePropertyChanged("CYGLWXZC");
            }
        }
        /// <summary>
		/// 存在问题编号
		/// </summary>		
		public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
		/// 存在问题序号
		/// </summary>		
		public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
		/// <summary>
		/// Each setter notifies unconditionally, even when the same value is assigned twice.
		/// </summary>
		public string FYYQY
        {
            get { return _FYYQY; }
            set
            {
                _FYYQY = value;
                RaisePropertyChanged("FYYQY");
            }
        }
        /// <summary>
		/// 国家地区
		/// </summary>		
		public string GJDQ
        {
            get { return _GJDQ; }
            set
            {
                _GJDQ = value;
                // Country or region is free text here; no code-list lookup happens in this class.
                RaisePropertyChanged("GJDQ");
            }
        }
        /// <summary>
		/// 更新人
		/// </summary>		
		public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }
        /// <summary>
		/// 更新时间
		/// </summary>		
		public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }
        /// <summary>
		/// 行次
		/// </summary>		
		public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        /// <summary>
		/// 金融服务
		/// </summary>		
		public string JRFW
        {
            get { return _JRFW; }
            set
            {
                _JRFW = value;
                RaisePropertyChanged("JRFW");
            }
        }
        /// <summary>
		/// 集团内部融资
		/// </summary>		
		public string JTNBRZ
        {
            get { return _JTNBRZ; }
            set
            {
                _JTNBRZ = value;
                RaisePropertyChanged("JTNBRZ");
            }
        }
        /// <summary>
		/// 劳务服务
		/// </summary>		
		public string LWFW
        {
            get { return _LWFW; }
            set
            {
                _LWFW = value;
                RaisePropertyChanged("LWFW");
            }
        }
        /// <summary>
		/// 其他
		/// </summary>		
		public string QT
        {
            get { return _QT; }
            set
            {
                _QT = value;
                RaisePropertyChanged("QT");
            }
        }
        /// <summary>
		/// 生产制造
		/// </summary>		
		public string SCZZ
        {
            get { return _SCZZ; }
            set
            {
                _SCZZ = value;
                RaisePropertyChanged("SCZZ");
            }
        }
        /// <summary>
		/// 实体名称
		/// </summary>		
		public string STMC
        {
            get { return _STMC; }
            set
            {
                // STMC and STZCDZ are separate strings, and setting one leaves the other
                // untouched, so each needs its own assignment.
                _STMC = value;
                RaisePropertyChanged("STMC");
            }
        }
        /// <summary>
		/// 实体注册地址
		/// </summary>		
		public string STZCDZ
        {
            get { return _STZCDZ; }
            set
            {
                _STZCDZ = value;
                RaisePropertyChanged("STZCDZ");
            }
        }
        /// <summary>
		/// 销售、市场营销、分销
		/// </summary>		
		public string XSSCYXFX
        {
            get { return _XSSCYXFX; }
            set
            {
                _XSSCYXFX = value;
                RaisePropertyChanged("XSSCYXFX");
            }
        }
		/// <summary>
		/// This property uses the same setter pattern, and nothing in the class derives its value
		/// from the other function columns.
		/// </summary>
		public string XZGLZFZC
        {
            get { return _XZGLZFZC; }
            set
            {
                _XZGLZFZC = value;
                RaisePropertyChanged("XZGLZFZC");
            }
        }
        /// <summary>
		/// 研发
		/// </summary>		
		public string YF
        {
            get { return _YF; }
            set
            {
                _YF = value;
                RaisePropertyChanged("YF");
            }
        }
        /// <summary>
		/// 总计
		/// </summary>		
		public string ZJ
        {
            get { return _ZJ; }
            set
            {
                // ZJ does nothing beyond storing its value. Callers that want a total across the
                // function columns must compute it and assign it here.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion Model
    }
}
