/*
 * Holds one row of a financial-position table as bindable state: sixteen private fields back
 * sixteen public properties. Each getter returns its field, and each setter stores the new value
 * and then calls the inherited RaisePropertyChanged with the property's own name. No value is
 * computed, parsed or checked here, so totals such as HJ and ZJ hold whatever text a caller
 * assigns; they are not derived from the domestic and foreign columns. Every property except
 * CZWDXH is a string, and every field is null until a setter runs.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 财务状况表
    /// </summary>
    public class UC_SB_GN2016_CWZKHBEntity : BaseEntity
    {
        #region Model
        string _HFSM;
        string _BBXMBM;
        string _BBXMMC;
        string _BZ;
        string _CZWDBH;
        /// <summary>
        /// This is the only non-string field, a nullable integer, so a new instance reports null
        /// here rather than 0.
        /// </summary>
        int? _CZWDXH;
        string _GXR;
        string _GXSJ;
        string _HC;
        string _HJ;
        string _JNFGLJY;
        string _JNGLJY;
        string _JWFGLJY;
        string _JWGLJY;
        string _XM;
        string _ZJ;
        /// <summary>
		/// 回复说明
		/// </summary>		
		public string HFSM
        {
            get { return _HFSM; }
            set
            {
                // The field is written before the notification call, so anything
                // RaisePropertyChanged does that reads HFSM back gets the new value; swapping the
                // two lines would hand it the old one.
                _HFSM = value;
                // The name is passed as a string literal, not taken from the property, so it must
                // be kept identical by hand when the property is renamed; a mismatch would pass a
                // name that no property of this class has.
                RaisePropertyChanged("HFSM");
            }
        }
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
                // Assigning null clears the number. No equality check is made, so assigning the
                // same value again still calls RaisePropertyChanged.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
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
                // The update time is kept as free text; no date format is enforced or parsed when
                // it is set.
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
		/// 合计
		/// </summary>		
		public string HJ
        {
            get { return _HJ; }
            set
            {
                // HJ is not recalculated from the four transaction columns; it changes only when a
                // caller assigns it.
                _HJ = value;
                RaisePropertyChanged("HJ");
            }
        }
        /// <summary>
		/// 境内非关联交易
		/// </summary>		
		public string JNFGLJY
        {
            get { return _JNFGLJY; }
            set
            {
                _JNFGLJY = value;
                RaisePropertyChanged("JNFGLJY");
            }
        }
        /// <summary>
		/// 境内关联交易
		/// </summary>		
		public string JNGLJY
        {
            get { return _JNGLJY; }
            set
            {
                _JNGLJY = value;
                RaisePropertyChanged("JNGLJY");
            }
        }
        /// <summary>
		/// 境外非关联交易
		/// </summary>		
		public string JWFGLJY
        {
            get { return _JWFGLJY; }
            set
            {
                _JWFGLJY = value;
                RaisePropertyChanged("JWFGLJY");
            }
        }
        /// <summary>
		/// 境外关联交易
		/// </summary>		
		public string JWGLJY
        {
            get { return _JWGLJY; }
            set
            {
                _JWGLJY = value;
                RaisePropertyChanged("JWGLJY");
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
		/// 总计
		/// </summary>		
		public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion Model
    }
}
