/*
 * Holds one row of VAT_LCPJXSEJSB as bindable text properties, each setter storing the value in
 * its backing field and then calling RaisePropertyChanged from BaseEntity with that property's
 * name. Every value, amounts included, is a string, and nothing here parses or validates it.
 */
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// VAT_LCPJXSEJSB实体类,该类的属性和表的字段存在映射关系
	/// </summary>
	public class VATLCPJXSEJSBEntity : BaseEntity
    {
		#region 字段区
		/// <summary>
		/// zj backs Total even though the names differ, so when a member is renamed the field, the
		/// property and the quoted name "Total" must be checked together.
		/// </summary>
		private string zj; // Total: 逻辑主键
		/// <summary>
        /// Total: 逻辑主键
		/// </summary>
        public string Total
        {
            get { return zj; }
            // The notification fires on every assignment, even when the new value equals the old
            // one, because no comparison is made before RaisePropertyChanged.
            set
            {
                zj = value;
                RaisePropertyChanged("Total");
            }
        }

		private string _BZ; // Remark: 备注
		/// <summary>
        /// Remark: 备注
		/// </summary>
        public string Remark
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
                RaisePropertyChanged("Remark");
            }
        }

		private string _DQYXDKLCPJXSE; // CurrentPeriodDeductibleInputTax: 当期允许抵扣进项税额
		/// <summary>
        /// CurrentPeriodDeductibleInputTax: 当期允许抵扣进项税额
		/// </summary>
        public string CurrentPeriodDeductibleInputTax
        {
            get { return _DQYXDKLCPJXSE; }
            set
            {
                _DQYXDKLCPJXSE = value;
                RaisePropertyChanged("CurrentPeriodDeductibleInputTax");
            }
        }

		/// <summary>
		/// _HDFF1 and _HDFF2 back DeductionPart1 and DeductionPart2 and are free text. Neither is
		/// derived from CurrentPeriodDeductibleInputTax, and nothing here keeps them in step with
		/// it.
		/// </summary>
		private string _HDFF1;
        public string DeductionPart1
        {
            get { return _HDFF1; }
            set
            {
                _HDFF1 = value;
                RaisePropertyChanged("DeductionPart1");
            }
        }

		private string _HDFF2;
        public string DeductionPart2
        {
            get { return _HDFF2; }
            set
            {
                _HDFF2 = value;
                RaisePropertyChanged("DeductionPart2");
            }
        }

		/// <summary>
		/// ID is a string here, but the LCPJZXSHDF and LCPTRCC entities use a nullable int, so
		/// moving IDs between these types needs a conversion.
		/// </summary>
		private string _ID;
        public string ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

		private string _XH; // SerialNumber: 序号
		/// <summary>
        /// SerialNumber: 序号
		/// </summary>
        public string SerialNumber
        {
            get { return _XH; }
            set
            {
                _XH = value;
                RaisePropertyChanged("SerialNumber");
            }
        }

		#endregion
    }
}
