/*
 * Holds one row of VAT_LCPTRCC as bindable properties: a product name, a related product name, a
 * nullable integer ID and nine text cells, Line1 to Line9. Each setter stores its value and then
 * raises RaisePropertyChanged with a quoted name that must match the property. Nothing links or
 * computes one cell from another.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// VAT_LCPTRCC实体类,该类的属性和表的字段存在映射关系
	/// </summary>
	public class VATLCPTRCCEntity : BaseEntity
    {
		#region 字段区
		/// <summary>
		/// zj backs Total and is a plain string. It is neither computed from the line cells nor
		/// checked against them.
		/// </summary>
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

		private string _CPMC;
        public string ProductName
        {
            get { return _CPMC; }
            set
            {
                _CPMC = value;
                RaisePropertyChanged("ProductName");
            }
        }

		/// <summary>
		/// RelatedProductName is kept apart from ProductName with its own field and notification.
		/// Setting one leaves the other untouched.
		/// </summary>
		private string _HLCPMC;
        public string RelatedProductName
        {
            get { return _HLCPMC; }
            set
            {
                _HLCPMC = value;
                RaisePropertyChanged("RelatedProductName");
            }
        }

		/// <summary>
		/// ID is null until assigned, and reading .Value on an unset ID throws
		/// InvalidOperationException.
		/// </summary>
		private System.Nullable<int> _ID;
        public System.Nullable<int> ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

		/// <summary>
		/// This type carries nine line cells, two fewer than LCPJZXSHDF. Field-name order and
		/// numeric order agree here because no two-digit line exists.
		/// </summary>
		private string _L1;
        public string Line1
        {
            get { return _L1; }
            set
            {
                _L1 = value;
                RaisePropertyChanged("Line1");
            }
        }

		private string _L2;
        public string Line2
        {
            get { return _L2; }
            set
            {
                _L2 = value;
                RaisePropertyChanged("Line2");
            }
        }

		private string _L3;
        public string Line3
        {
            get { return _L3; }
            set
            {
                _L3 = value;
                RaisePropertyChanged("Line3");
            }
        }

		private string _L4;
        public string Line4
        {
            get { return _L4; }
            set
            {
                _L4 = value;
                RaisePropertyChanged("Line4");
            }
        }

		private string _L5;
        public string Line5
        {
            get { return _L5; }
            set
            {
                _L5 = value;
                RaisePropertyChanged("Line5");
            }
        }

		private string _L6;
        public string Line6
        {
            get { return _L6; }
            set
            {
                _L6 = value;
                RaisePropertyChanged("Line6");
            }
        }

		private string _L7;
        public string Line7
        {
            get { return _L7; }
            set
            {
                _L7 = value;
                RaisePropertyChanged("Line7");
            }
        }

		private string _L8;
        public string Line8
        {
            get { return _L8; }
            set
            {
                _L8 = value;
                RaisePropertyChanged("Line8");
            }
        }

		/// <summary>
		/// Line9 is the last cell. Like the others it begins as null, so a display or sum over the
		/// lines must treat null as blank.
		/// </summary>
		private string _L9;
        public string Line9
        {
            get { return _L9; }
            set
            {
                _L9 = value;
                RaisePropertyChanged("Line9");
            }
        }

		#endregion
    }
}
