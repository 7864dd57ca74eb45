using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// VATRefinedOilSalesToSave实体类,该类的属性和表的字段存在映射关系
    /// 成品油零售加油站销量按品种明细表采集后保存实体类
	/// </summary>
    public class VATRefinedOilSalesToSaveEntity : BaseEntity
    {
        /// <summary>
        /// 成品油零售加油站销量按品种明细表采集后保存实体类
        /// 构造函数
        /// </summary>
        public VATRefinedOilSalesToSaveEntity()
        {
            // The four consigned-amount fields start with the literal "— —", a display placeholder
            // and not a number; code that parses amounts must skip this value.
            this.OpeningStockConsignedAmount = "— —";
            this.CurrentInboundConsignedAmount = "— —";
            this.CurrentOutboundNonTaxableConsignedAmount = "— —";
            // These setters raise PropertyChanged while the object is still being constructed;
            // nothing can be subscribed yet, so those events reach no one.
            this.ClosingStockConsignedAmount = "— —";
            //汽油
            ProductTypeList = new Dictionary<string, string>();
            // Each value has the form "code|name" and begins with its own key, e.g. "A21" maps to
            // "A21|90#无铅汽油"; a reader can split on '|' to get back the code.
            ProductTypeList.Add("A10", "A10|含铅汽油");
            ProductTypeList.Add("A20", "A20|无铅汽油");
            ProductTypeList.Add("A21", "A21|90#无铅汽油");
            ProductTypeList.Add("A22", "A22|93#无铅汽油");
            ProductTypeList.Add("A23", "A23|97#无铅汽油");
            ProductTypeList.Add("A24", "A24|98#无铅汽油");
            ProductTypeList.Add("A25", "A25|92#无铅汽油");
            ProductTypeList.Add("A26", "A26|95#无铅汽油");
            ProductTypeList.Add("A99", "A99|其他无铅汽油");
            //柴油
            ProductTypeList.Add("B11", "B11|10#柴油");
            ProductTypeList.Add("B12", "B12|5#柴油");
            ProductTypeList.Add("B13", "B13|0#柴油");
            ProductTypeList.Add("B21", "B21|-10#柴油");
            ProductTypeList.Add("B22", "B22|-20#柴油");
            ProductTypeList.Add("B23", "B23|-35#柴油");
            ProductTypeList.Add("B24", "B24|-50#柴油");
            ProductTypeList.Add("B25", "B25|生物柴油");
            ProductTypeList.Add("B99", "B99|其他柴油");
            //其他油品
            ProductTypeList.Add("400", "400|石脑油");
            ProductTypeList.Add("500", "500|溶剂油");
            ProductTypeList.Add("600", "600|润滑油");
            ProductTypeList.Add("700", "700|燃料油");
            ProductTypeList.Add("800", "800|航空煤油");
            
        }
		#region 字段区
		private string zj; // Total: 逻辑主键
		/// <summary>
        /// Total: 逻辑主键
		/// </summary>
        public string Total
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("Total");
            }
        }

        /// <summary>
        /// ID is a double holding a serial number; whole values such as 1 are stored as 1.0.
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

        /// <summary>
        /// Adding or removing entries in the existing dictionary raises no event; only replacing
        /// the whole dictionary through this setter notifies bindings.
        /// </summary>
        private Dictionary<string, string> producttypelist;
        /// <summary>
        /// 成品油类型列表
        /// </summary>
        public Dictionary<string, string> ProductTypeList
        {
            get { return producttypelist; }
            // The setter accepts null; code that reads ProductTypeList after replacing it must
            // allow for that.
            set { producttypelist = value; RaisePropertyChanged("ProductTypeList"); }
        }

        /// <summary>
        /// ProductTypeValue and ProductTypeKey are set independently, and nothing here keeps them
        /// pointing at the same dictionary entry.
        /// </summary>
        private string producttypevalue;
        /// <summary>
        /// 成品油类型显示值
        /// </summary>
        public string ProductTypeValue
        {
            get { return producttypevalue; }
            set { producttypevalue = value; RaisePropertyChanged("ProductTypeValue"); }
        }
        private string producttypekey;
        /// <summary>
        /// 成品油类型编码
        /// </summary>
        public string ProductTypeKey
        {
            get { return producttypekey; }
            set { producttypekey = value; RaisePropertyChanged("ProductTypeKey"); }
        }
		/// <summary>
		/// Quantities and amounts are text, so the "— —" placeholders and empty values can sit
		/// alongside numbers; totals must be parsed by the caller.
		/// </summary>
		private string _CQKCZGSL; // OpeningStockDirectQuantity: 期初库存直供数量
		/// <summary>
        /// OpeningStockDirectQuantity: 期初库存直供数量
		/// </summary>
        public string OpeningStockDirectQuantity
        {
            get { return _CQKCZGSL; }
            set
            {
                _CQKCZGSL = value;
                RaisePropertyChanged("OpeningStockDirectQuantity");
            }
        }

		private string _CQKCDCSL; // OpeningStockConsignedQuantity: 期初库存代储数量
		/// <summary>
        /// OpeningStockConsignedQuantity: 期初库存代储数量
		/// </summary>
        public string OpeningStockConsignedQuantity
        {
            get { return _CQKCDCSL; }
            set
            {
                _CQKCDCSL = value;
                RaisePropertyChanged("OpeningStockConsignedQuantity");
            }
        }

		private string _CQKCZGJE; // OpeningStockDirectAmount: 期初库存直供金额
		/// <summary>
        /// OpeningStockDirectAmount: 期初库存直供金额
		/// </summary>
        public string OpeningStockDirectAmount
        {
            get { return _CQKCZGJE; }
            set
            {
                _CQKCZGJE = value;
                RaisePropertyChanged("OpeningStockDirectAmount");
            }
        }

		/// <summary>
		/// Defaults to "— —" from the constructor and stays that way until a value is assigned.
		/// </summary>
		private string _CQKCDCJE; // OpeningStockConsignedAmount: 期初库存代储金额
		/// <summary>
        /// OpeningStockConsignedAmount: 期初库存代储金额
		/// </summary>
        public string OpeningStockConsignedAmount
        {
            get { return _CQKCDCJE; }
            set
            {
                _CQKCDCJE = value;
                RaisePropertyChanged("OpeningStockConsignedAmount");
            }
        }

		private string _BQRKZGSL; // CurrentInboundDirectQuantity: 本期入库直供数量
		/// <summary>
        /// CurrentInboundDirectQuantity: 本期入库直供数量
		/// </summary>
        public string CurrentInboundDirectQuantity
        {
            get { return _BQRKZGSL; }
            set
            {
                _BQRKZGSL = value;
                RaisePropertyChanged("CurrentInboundDirectQuantity");
            }
        }

		private string _BQRKDCSL; // CurrentInboundConsignedQuantity: 本期入库代储数量
		/// <summary>
        /// CurrentInboundConsignedQuantity: 本期入库代储数量
		/// </summary>
        public string CurrentInboundConsignedQuantity
        {
            get { return _BQRKDCSL; }
            set
            {
                _BQRKDCSL = value;
                RaisePropertyChanged("CurrentInboundConsignedQuantity");
            }
        }

		private string _BQRKZGJE; // CurrentInboundDirectAmount: 本期入库直供金额
		/// <summary>
        /// CurrentInboundDirectAmount: 本期入库直供金额
		/// </summary>
        public string CurrentInboundDirectAmount
        {
            get { return _BQRKZGJE; }
            set
            {
                _BQRKZGJE = value;
                RaisePropertyChanged("CurrentInboundDirectAmount");
            }
        }

		/// <summary>
		/// Defaults to "— —" from the constructor.
		/// </summary>
		private string _BQRKDCJE; // CurrentInboundConsignedAmount: 本期入库代储金额
		/// <summary>
        /// CurrentInboundConsignedAmount: 本期入库代储金额
		/// </summary>
        public string CurrentInboundConsignedAmount
        {
            get { return _BQRKDCJE; }
            set
            {
                _BQRKDCJE = value;
                RaisePropertyChanged("CurrentInboundConsignedAmount");
            }
        }

		/// <summary>
		/// There is a single taxable outbound quantity, while the non-taxable outbound quantity is
		/// split into direct and consigned parts below.
		/// </summary>
		private string _BQCKYSBFSL; // CurrentOutboundTaxableQuantity: 本期出库应税部分数量
		/// <summary>
        /// CurrentOutboundTaxableQuantity: 本期出库应税部分数量
		/// </summary>
        public string CurrentOutboundTaxableQuantity
        {
            get { return _BQCKYSBFSL; }
            set
            {
                _BQCKYSBFSL = value;
                RaisePropertyChanged("CurrentOutboundTaxableQuantity");
            }
        }

        private string _BQCKFYSBFZGSL; // CurrentOutboundNonTaxableDirectQuantity: 本期出库非应税部分直供数量
        /// <summary>
        /// CurrentOutboundNonTaxableDirectQuantity: 本期出库非应税部分直供数量
		/// </summary>
        public string CurrentOutboundNonTaxableDirectQuantity
        {
            get { return _BQCKFYSBFZGSL; }
            set
            {
                _BQCKFYSBFZGSL = value;
                RaisePropertyChanged("CurrentOutboundNonTaxableDirectQuantity");
            }
        }

		private string _BQCKFYSBFDCSL; // CurrentOutboundNonTaxableConsignedQuantity: 本期出库非应税部分代储数量
		/// <summary>
        /// CurrentOutboundNonTaxableConsignedQuantity: 本期出库非应税部分代储数量
		/// </summary>
        public string CurrentOutboundNonTaxableConsignedQuantity
        {
            get { return _BQCKFYSBFDCSL; }
            set
            {
                _BQCKFYSBFDCSL = value;
                RaisePropertyChanged("CurrentOutboundNonTaxableConsignedQuantity");
            }
        }

		private string _BQCKYSBFLE; // CurrentOutboundTaxableAmount: 本期出库应税部分金额
		/// <summary>
        /// CurrentOutboundTaxableAmount: 本期出库应税部分金额
		/// </summary>
        public string CurrentOutboundTaxableAmount
        {
            get { return _BQCKYSBFLE; }
            set
            {
                _BQCKYSBFLE = value;
                RaisePropertyChanged("CurrentOutboundTaxableAmount");
            }
        }

		private string _BQCKFYSBFZGJE; // CurrentOutboundNonTaxableDirectAmount: 本期出库非应税部分直供金额
		/// <summary>
        /// CurrentOutboundNonTaxableDirectAmount: 本期出库非应税部分直供金额
		/// </summary>
        public string CurrentOutboundNonTaxableDirectAmount
        {
            get { return _BQCKFYSBFZGJE; }
            set
            {
                _BQCKFYSBFZGJE = value;
                RaisePropertyChanged("CurrentOutboundNonTaxableDirectAmount");
            }
        }

		/// <summary>
		/// Defaults to "— —" from the constructor.
		/// </summary>
		private string _BQCKFYSBFDCJE; // CurrentOutboundNonTaxableConsignedAmount: 本期出库非应税部分代储金额
		/// <summary>
        /// CurrentOutboundNonTaxableConsignedAmount: 本期出库非应税部分代储金额
		/// </summary>
        public string CurrentOutboundNonTaxableConsignedAmount
        {
            get { return _BQCKFYSBFDCJE; }
            set
            {
                _BQCKFYSBFDCJE = value;
                RaisePropertyChanged("CurrentOutboundNonTaxableConsignedAmount");
            }
        }

		private string _QMKCZGSL; // ClosingStockDirectQuantity: 期末库存直供数量
		/// <summary>
        /// ClosingStockDirectQuantity: 期末库存直供数量
		/// </summary>
        public string ClosingStockDirectQuantity
        {
            get { return _QMKCZGSL; }
            set
            {
                _QMKCZGSL = value;
                RaisePropertyChanged("ClosingStockDirectQuantity");
            }
        }

		private string _QMKCDCSL; // ClosingStockConsignedQuantity: 期末库存代储数量
		/// <summary>
        /// ClosingStockConsignedQuantity: 期末库存代储数量
		/// </summary>
        public string ClosingStockConsignedQuantity
        {
            get { return _QMKCDCSL; }
            set
            {
                _QMKCDCSL = value;
                RaisePropertyChanged("ClosingStockConsignedQuantity");
            }
        }

		private string _QMKCZGJE; // ClosingStockDirectAmount: 期末库存直供金额
		/// <summary>
        /// ClosingStockDirectAmount: 期末库存直供金额
		/// </summary>
        public string ClosingStockDirectAmount
        {
            get { return _QMKCZGJE; }
            set
            {
                _QMKCZGJE = value;
                RaisePropertyChanged("ClosingStockDirectAmount");
            }
        }

		/// <summary>
		/// Defaults to "— —" from the constructor; nothing in this class checks that closing stock
		/// equals opening stock plus inbound minus outbound.
		/// </summary>
		private string _QMKCDCJE; // ClosingStockConsignedAmount: 期末库存代储金额
		/// <summary>
        /// ClosingStockConsignedAmount: 期末库存代储金额
		/// </summary>
        public string ClosingStockConsignedAmount
        {
            get { return _QMKCDCJE; }
            set
            {
                _QMKCDCJE = value;
                RaisePropertyChanged("ClosingStockConsignedAmount");
            }
        }

        #endregion

    }
}
