/*
 * Holds one saved row of the refined-oil sales detail. It has stock and movement cells held as
 * strings, an identity pair (ZJ and a double ID) and a product-type lookup with a selected key and
 * display value. The constructor prefills four cells with a dash marker and builds the product
 * dictionary before any binding happens. After that, every setter just stores and raises
 * RaisePropertyChanged with its own name. Nothing here keeps ProductTypeKey, ProductTypeValue and
 * the dictionary consistent with one another, so callers must set the key and value together.
 */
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
            // The four cells preset to "— —" all end in DCJE. Every other quantity and amount cell
            // starts as null, so code that reads these four must expect the dash text rather than
            // a number or null.
            this.CQKCDCJE = "— —";
            this.BQRKDCJE = "— —";
            this.BQCKFYSBFDCJE = "— —";
            this.QMKCDCJE = "— —";
            //汽油
            ProductTypeList = new Dictionary<string, string>();
            // Each entry maps a code to "code|name", for example "A21" to "A21|90#无铅汽油". Splitting
            // a value on '|' gives the key back at index 0. Dictionary.Add throws
            // ArgumentException on a repeated key, so a duplicated code added here would make the
            // constructor fail.
            ProductTypeList.Add("A10", "A10|含铅汽油");
            ProductTypeList.Add("A20", "A20|无铅汽油");
            ProductTypeList.Add("A21", "A21|90#无铅汽油");
            ProductTypeList.Add("A22", "A22|93#无铅汽油");
            ProductTypeList.Add("A23", "A23|97#无铅汽油");
            ProductTypeList.Add("A24", "A24|98#无铅汽油");
            ProductTypeList.Add("A25", "A25|92#无铅汽油");
            ProductTypeList.Add("A26", "A26|95#无铅汽油");
            // A99 closes the A group, giving nine A codes from A10 to A99.
            ProductTypeList.Add("A99", "A99|其他无铅汽油");
            //柴油
            ProductTypeList.Add("B11", "B11|10#柴油");
            // The B group mirrors the A layout: nine codes from B11 to B99, B99 being the last.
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
            // The last group uses three-digit codes 400 to 800 in steps of 100. With nine A codes,
            // nine B codes and five here, a new instance starts with 23 entries.
            ProductTypeList.Add("500", "500|溶剂油");
            ProductTypeList.Add("600", "600|润滑油");
            ProductTypeList.Add("700", "700|燃料油");
            ProductTypeList.Add("800", "800|航空煤油");
            
        }
		#region 字段区
		/// <summary>
		/// ZJ is a string and ID below is a double. The two are independent, and nothing here
		/// derives one from the other.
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
        /// ID is a double, defaulting to 0 rather than null, so an unset row and a row numbered 0
        /// look the same.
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
        /// producttypelist is assigned by the constructor, so it is non-null on a new instance
        /// unless a caller later sets null.
        /// </summary>
        private Dictionary<string, string> producttypelist;
        /// <summary>
        /// 成品油类型列表
        /// </summary>
        public Dictionary<string, string> ProductTypeList
        {
            get { return producttypelist; }
            // Only replacing the whole dictionary raises "ProductTypeList". Adding or removing
            // entries on the existing instance sends no notification.
            set { producttypelist = value; RaisePropertyChanged("ProductTypeList"); }
        }

        private string producttypevalue;
        /// <summary>
        /// 成品油类型显示值
        /// </summary>
        public string ProductTypeValue
        {
            get { return producttypevalue; }
            // ProductTypeValue is not looked up from ProductTypeList. A caller must assign the
            // matching "code|name" text itself.
            set { producttypevalue = value; RaisePropertyChanged("ProductTypeValue"); }
        }
        private string producttypekey;
        /// <summary>
        /// 成品油类型编码
        /// </summary>
        public string ProductTypeKey
        {
            get { return producttypekey; }
            // Setting ProductTypeKey does not update ProductTypeValue, and no check confirms the
            // key exists in ProductTypeList.
            set { producttypekey = value; RaisePropertyChanged("ProductTypeKey"); }
        }
		/// <summary>
		/// The cells from here to QMKCDCJE share one form: a string field, with a setter that
		/// stores and then notifies under the same name. A new cell should follow it, with the
		/// notification text matching the property.
		/// </summary>
		private string _CQKCZGSL; // CQKCZGSL: 期初库存直供数量
		/// <summary>
        /// CQKCZGSL: 期初库存直供数量
		/// </summary>
        public string CQKCZGSL
        {
            get { return _CQKCZGSL; }
            set
            {
                _CQKCZGSL = value;
                RaisePropertyChanged("CQKCZGSL");
            }
        }

		private string _CQKCDCSL; // CQKCDCSL: 期初库存代储数量
		/// <summary>
        /// CQKCDCSL: 期初库存代储数量
		/// </summary>
        public string CQKCDCSL
        {
            get { return _CQKCDCSL; }
            set
            {
                _CQKCDCSL = value;
                RaisePropertyChanged("CQKCDCSL");
            }
        }

		private string _CQKCZGJE; // CQKCZGJE: 期初库存直供金额
		/// <summary>
        /// CQKCZGJE: 期初库存直供金额
		/// </summary>
        public string CQKCZGJE
        {
            get { return _CQKCZGJE; }
            set
            {
                _CQKCZGJE = value;
                RaisePropertyChanged("CQKCZGJE");
            }
        }

		/// <summary>
		/// This is one of the four cells the constructor presets to "— —". Overwriting it removes
		/// the marker, and nothing restores it.
		/// </summary>
		private string _CQKCDCJE; // CQKCDCJE: 期初库存代储金额
		/// <summary>
        /// CQKCDCJE: 期初库存代储金额
		/// </summary>
        public string CQKCDCJE
        {
            get { return _CQKCDCJE; }
            set
            {
                _CQKCDCJE = value;
                RaisePropertyChanged("CQKCDCJE");
            }
        }

		private string _BQRKZGSL; // BQRKZGSL: 本期入库直供数量
		/// <summary>
        /// BQRKZGSL: 本期入库直供数量
		/// </summary>
        public string BQRKZGSL
        {
            get { return _BQRKZGSL; }
            set
            {
                _BQRKZGSL = value;
                RaisePropertyChanged("BQRKZGSL");
            }
        }

		private string _BQRKDCSL; // BQRKDCSL: 本期入库代储数量
		/// <summary>
        /// BQRKDCSL: 本期入库代储数量
		/// </summary>
        public string BQRKDCSL
        {
            get { return _BQRKDCSL; }
            set
            {
                _BQRKDCSL = value;
                RaisePropertyChanged("BQRKDCSL");
            }
        }

		private string _BQRKZGJE; // BQRKZGJE: 本期入库直供金额
		/// <summary>
        /// BQRKZGJE: 本期入库直供金额
		/// </summary>
        public string BQRKZGJE
        {
            get { return _BQRKZGJE; }
            set
            {
                _BQRKZGJE = value;
                RaisePropertyChanged("BQRKZGJE");
            }
        }

		private string _BQRKDCJE; // BQRKDCJE: 本期入库代储金额
		/// <summary>
        /// BQRKDCJE: 本期入库代储金额
		/// </summary>
        public string BQRKDCJE
        {
            get { return _BQRKDCJE; }
            set
            {
                _BQRKDCJE = value;
                RaisePropertyChanged("BQRKDCJE");
            }
        }

		/// <summary>
		/// The outbound cells split differently from the inbound ones: BQCKYSBFSL has no ZG/DC
		/// pair, while the FYSBF cells below carry both ZG and DC forms.
		/// </summary>
		private string _BQCKYSBFSL; // BQCKYSBFSL: 本期出库应税部分数量
		/// <summary>
        /// BQCKYSBFSL: 本期出库应税部分数量
		/// </summary>
        public string BQCKYSBFSL
        {
            get { return _BQCKYSBFSL; }
            set
            {
                _BQCKYSBFSL = value;
                RaisePropertyChanged("BQCKYSBFSL");
            }
        }

        private string _BQCKFYSBFZGSL; // BQCKFYSBFZGSL: 本期出库非应税部分直供数量
        /// <summary>
        /// BQCKFYSBFZGSL: 本期出库非应税部分直供数量
		/// </summary>
        public string BQCKFYSBFZGSL
        {
            get { return _BQCKFYSBFZGSL; }
            set
            {
                _BQCKFYSBFZGSL = value;
                RaisePropertyChanged("BQCKFYSBFZGSL");
            }
        }

		private string _BQCKFYSBFDCSL; // BQCKFYSBFDCSL: 本期出库非应税部分代储数量
		/// <summary>
        /// BQCKFYSBFDCSL: 本期出库非应税部分代储数量
		/// </summary>
        public string BQCKFYSBFDCSL
        {
            get { return _BQCKFYSBFDCSL; }
            set
            {
                _BQCKFYSBFDCSL = value;
                RaisePropertyChanged("BQCKFYSBFDCSL");
            }
        }

		/// <summary>
		/// BQCKYSBFLE ends in LE rather than JE. Code that builds names by pattern will not find it
		/// through a JE suffix.
		/// </summary>
		private string _BQCKYSBFLE; // BQCKYSBFLE: 本期出库应税部分金额
		/// <summary>
        /// BQCKYSBFLE: 本期出库应税部分金额
		/// </summary>
        public string BQCKYSBFLE
        {
            get { return _BQCKYSBFLE; }
            set
            {
                _BQCKYSBFLE = value;
                RaisePropertyChanged("BQCKYSBFLE");
            }
        }

		private string _BQCKFYSBFZGJE; // BQCKFYSBFZGJE: 本期出库非应税部分直供金额
		/// <summary>
        /// BQCKFYSBFZGJE: 本期出库非应税部分直供金额
		/// </summary>
        public string BQCKFYSBFZGJE
        {
            get { return _BQCKFYSBFZGJE; }
            set
            {
                _BQCKFYSBFZGJE = value;
                RaisePropertyChanged("BQCKFYSBFZGJE");
            }
        }

		private string _BQCKFYSBFDCJE; // BQCKFYSBFDCJE: 本期出库非应税部分代储金额
		/// <summary>
        /// BQCKFYSBFDCJE: 本期出库非应税部分代储金额
		/// </summary>
        public string BQCKFYSBFDCJE
        {
            get { return _BQCKFYSBFDCJE; }
            set
            {
                _BQCKFYSBFDCJE = value;
                RaisePropertyChanged("BQCKFYSBFDCJE");
            }
        }

		/// <summary>
		/// The QMKC cells repeat the CQKC set of four (ZGSL, DCSL, ZGJE, DCJE). No arithmetic here
		/// derives them from the opening, inbound or outbound cells.
		/// </summary>
		private string _QMKCZGSL; // QMKCZGSL: 期末库存直供数量
		/// <summary>
        /// QMKCZGSL: 期末库存直供数量
		/// </summary>
        public string QMKCZGSL
        {
            get { return _QMKCZGSL; }
            set
            {
                _QMKCZGSL = value;
                RaisePropertyChanged("QMKCZGSL");
            }
        }

		private string _QMKCDCSL; // QMKCDCSL: 期末库存代储数量
		/// <summary>
        /// QMKCDCSL: 期末库存代储数量
		/// </summary>
        public string QMKCDCSL
        {
            get { return _QMKCDCSL; }
            set
            {
                _QMKCDCSL = value;
                RaisePropertyChanged("QMKCDCSL");
            }
        }

		private string _QMKCZGJE; // QMKCZGJE: 期末库存直供金额
		/// <summary>
        /// QMKCZGJE: 期末库存直供金额
		/// </summary>
        public string QMKCZGJE
        {
            get { return _QMKCZGJE; }
            set
            {
                _QMKCZGJE = value;
                RaisePropertyChanged("QMKCZGJE");
            }
        }

		private string _QMKCDCJE; // QMKCDCJE: 期末库存代储金额
		/// <summary>
        /// QMKCDCJE: 期末库存代储金额
		/// </summary>
        public string QMKCDCJE
        {
            get { return _QMKCDCJE; }
            set
            {
                _QMKCDCJE = value;
                // QMKCDCJE is the last dash-preset cell. Like the others, its notification fires
                // even when the value is unchanged.
                RaisePropertyChanged("QMKCDCJE");
            }
        }

        #endregion

    }
}
