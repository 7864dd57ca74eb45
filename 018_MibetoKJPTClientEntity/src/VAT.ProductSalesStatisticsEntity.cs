namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// VAT_ProductSalesStatistics实体类,该类的属性和表的字段存在映射关系
	/// </summary>
	public class VATProductSalesStatisticsEntity : BaseEntity
    {
		#region 字段区
		/// <summary>
		/// The field is named zj but backs ZJ; keep the "ZJ" notification string in step with
		/// the property name.
		/// </summary>
		private string zj; // ZJ: 逻辑主键
		/// <summary>
        /// ZJ: 逻辑主键
		/// </summary>
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// ID is a double here, unlike the string or int? IDs on the other entities; a serial
        /// number such as 3 is held as 3.0, and comparisons use floating-point equality.
        /// </summary>
        private double id; // ID: 序号
        /// <summary>
        /// ID: 序号
        /// </summary>
        public double ID
        {
            get { return id; }
            set
            {
                id = value;
                RaisePropertyChanged("ID");
            }
        }

		private string _Project; // Project: 产品名称
		/// <summary>
        /// Project: 产品名称
		/// </summary>
        public string Project
        {
            get { return _Project; }
            set
            {
                _Project = value;
                RaisePropertyChanged("Project");
            }
        }

		/// <summary>
		/// ColumnNumber is a string, so "10" sorts before "2" unless it is parsed to a number
		/// first.
		/// </summary>
		private string _ColumnNumber; // ColumnNumber: 栏次
		/// <summary>
        /// ColumnNumber: 栏次
		/// </summary>
        public string ColumnNumber
        {
            get { return _ColumnNumber; }
            set
            {
                _ColumnNumber = value;
                RaisePropertyChanged("ColumnNumber");
            }
        }

		/// <summary>
		/// Quantity and amount are both text; no unit or precision rule is enforced by this class.
		/// </summary>
		private string _XSSL; // XSSL: 销售数量
		/// <summary>
        /// XSSL: 销售数量
		/// </summary>
        public string XSSL
        {
            get { return _XSSL; }
            set
            {
                _XSSL = value;
                RaisePropertyChanged("XSSL");
            }
        }

		private string _XSE; // XSE: 销售额
		/// <summary>
        /// XSE: 销售额
		/// </summary>
        public string XSE
        {
            get { return _XSE; }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }

		#endregion
    }
}
