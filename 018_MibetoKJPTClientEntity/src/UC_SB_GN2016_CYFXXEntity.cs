/*
 * Holds one participant row of a cost-sharing agreement for binding: twenty-four private fields
 * back twenty-four properties whose setters store the value and then call the inherited
 * RaisePropertyChanged with the matching name. Amounts come in triples of currency, original
 * amount and RMB figure for the joining payment, the actual shared cost and the exit compensation,
 * all stored as strings. Nothing here converts one member of a triple into another. The agreement
 * start and end dates are also strings, and no check keeps the end after the start. Only CZWDXH is
 * a nullable integer; the rest are strings, and all start null.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 参与方信息
    /// </summary>
    public class UC_SB_GN2016_CYFXXEntity : BaseEntity
    {
        #region Model
        string _CBFTXYMC;
        string _BBXMBM;
        string _BBXMMC;
        string _BZ;
        string _CZWDBH;
        /// <summary>
        /// This field is nullable so an instance can exist without a question sequence number; its
        /// default is null, not 0.
        /// </summary>
        int? _CZWDXH;
        string _GJDQ;
        string _GLGXLX;
        string _GXR;
        string _GXSJ;
        string _JRZFBZ;
        string _JRZFJE;
        string _JRZFRMB;
        string _SJFTCBBZ;
        string _SJFTCBJE;
        string _SJFTCBRMB;
        string _TCBCBZ;
        string _TCBCJE;
        string _TCBCRMB;
        string _XH;
        string _XYGCYFMC;
        string _XYQSRQ;
        string _XYZZRQ;
        string _ZJ;
        /// <summary>
		/// 签署成本分摊协议名称
		/// </summary>		
		public string CBFTXYMC
        {
            get { return _CBFTXYMC; }
            set
            {
                // The assignment comes first, so when RaisePropertyChanged runs, reading CBFTXYMC
                // already yields the new value.
                _CBFTXYMC = value;
                // Nothing ties this literal to the property, so a rename has to update both, and
                // the compiler will not flag a mismatch.
                RaisePropertyChanged("CBFTXYMC");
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
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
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
                RaisePropertyChanged("GJDQ");
            }
        }
        /// <summary>
		/// 关联关系类型
		/// </summary>		
		public string GLGXLX
        {
            get { return _GLGXLX; }
            set
            {
                _GLGXLX = value;
                RaisePropertyChanged("GLGXLX");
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
		/// 加入支付币种
		/// </summary>		
		public string JRZFBZ
        {
            get { return _JRZFBZ; }
            set
            {
                // JRZFBZ, JRZFJE and JRZFRMB are set independently. Changing the currency or the
                // amount does not update the RMB figure, so a caller who wants the three to agree
                // must assign each one.
                _JRZFBZ = value;
                RaisePropertyChanged("JRZFBZ");
            }
        }
        /// <summary>
		/// 加入支付金额
		/// </summary>		
		public string JRZFJE
        {
            get { return _JRZFJE; }
            set
            {
                _JRZFJE = value;
                RaisePropertyChanged("JRZFJE");
            }
        }
        /// <summary>
		/// 加入支付人民币
		/// </summary>		
		public string JRZFRMB
        {
            get { return _JRZFRMB; }
            set
            {
                _JRZFRMB = value;
                RaisePropertyChanged("JRZFRMB");
            }
        }
        /// <summary>
		/// 实际分摊成本币种
		/// </summary>		
		public string SJFTCBBZ
        {
            get { return _SJFTCBBZ; }
            set
            {
                // The actual shared-cost triple works the same way: SJFTCBRMB is not derived from
                // SJFTCBJE and SJFTCBBZ.
                _SJFTCBBZ = value;
                RaisePropertyChanged("SJFTCBBZ");
            }
        }
        /// <summary>
		/// 实际分摊成本金额
		/// </summary>		
		public string SJFTCBJE
        {
            get { return _SJFTCBJE; }
            set
            {
                _SJFTCBJE = value;
                RaisePropertyChanged("SJFTCBJE");
            }
        }
        /// <summary>
		/// 实际分摊成本人民币
		/// </summary>		
		public string SJFTCBRMB
        {
            get { return _SJFTCBRMB; }
            set
            {
                _SJFTCBRMB = value;
                RaisePropertyChanged("SJFTCBRMB");
            }
        }
        /// <summary>
		/// 退出补偿币种
		/// </summary>		
		public string TCBCBZ
        {
            get { return _TCBCBZ; }
            set
            {
                // The exit-compensation triple follows the same pattern. Each of the three setters
                // raises its own notification, so updating all three makes three separate calls.
                _TCBCBZ = value;
                RaisePropertyChanged("TCBCBZ");
            }
        }
        /// <summary>
		/// 退出补偿金额
		/// </summary>		
		public string TCBCJE
        {
            get { return _TCBCJE; }
            set
            {
                _TCBCJE = value;
                RaisePropertyChanged("TCBCJE");
            }
        }
        /// <summary>
		/// 退出补偿人民币
		/// </summary>		
		public string TCBCRMB
        {
            get { return _TCBCRMB; }
            set
            {
                _TCBCRMB = value;
                RaisePropertyChanged("TCBCRMB");
            }
        }
        /// <summary>
		/// 序号
		/// </summary>		
		public string XH
        {
            get { return _XH; }
            set
            {
                // XH is a string, so if rows are ordered by this value as text, "10" comes before
                // "9" unless it is parsed first.
                _XH = value;
                RaisePropertyChanged("XH");
            }
        }
        /// <summary>
		/// 协议各参与方名称
		/// </summary>		
		public string XYGCYFMC
        {
            get { return _XYGCYFMC; }
            set
            {
                _XYGCYFMC = value;
                RaisePropertyChanged("XYGCYFMC");
            }
        }
        /// <summary>
		/// 协议起始日期
		/// </summary>		
		public string XYQSRQ
        {
            get { return _XYQSRQ; }
            set
            {
                // The date is stored as entered, with no parsing, so XYQSRQ may be null, empty or
                // in any format, and nothing compares it with XYZZRQ.
                _XYQSRQ = value;
                RaisePropertyChanged("XYQSRQ");
            }
        }
        /// <summary>
		/// 协议终止日期
		/// </summary>		
		public string XYZZRQ
        {
            get { return _XYZZRQ; }
            set
            {
                _XYZZRQ = value;
                RaisePropertyChanged("XYZZRQ");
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
                // Null and the empty string are accepted, and either one still triggers the
                // notification.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion Model
    }
}
