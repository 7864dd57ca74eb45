/*
 * Holds one row of VAT_LCPJZXSHDF for binding: a product name, a nullable integer ID and eleven
 * line cells, Line1 to Line11, all kept as strings. Each setter writes its field and then raises
 * RaisePropertyChanged with a quoted property name, which must be edited by hand if a property is
 * renamed. No line is computed from another.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// VAT_LCPJZXSHDF实体类,该类的属性和表的字段存在映射关系
	/// </summary>
	public class VATLCPJZXSHDFEntity : BaseEntity
    {
		#region 字段区
		/// <summary>
		/// Total is a string field like the line cells, so any sum over Line1 to Line11 has to be
		/// worked out and assigned by the caller. Assigning it raises the "Total" notification.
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
		/// Nullable&lt;int&gt; leaves ID null on a new instance, so readers should check HasValue
		/// before using Value, which throws when no ID has been assigned.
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
		/// Line cells are declared in field-name order (_L1, _L10, _L11, _L2 …), not numeric order.
		/// Code that reflects over members in declaration order will see Line10 and Line11 right
		/// after Line1.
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

		/// <summary>
		/// Line10 and Line11 exist only in this entity. The LCPTRCC entity stops at Line9, so code
		/// shared between the two types must not assume eleven cells.
		/// </summary>
		private string _L10;
        public string Line10
        {
            get { return _L10; }
            set
            {
                _L10 = value;
                RaisePropertyChanged("Line10");
            }
        }

		private string _L11;
        public string Line11
        {
            get { return _L11; }
            set
            {
                _L11 = value;
                RaisePropertyChanged("Line11");
            }
        }

		/// <summary>
		/// Line2 resumes the numeric sequence after the two-digit lines. Like every cell, it starts
		/// as null, not as an empty string or zero.
		/// </summary>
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
		/// Line9 is the last cell in declaration order, although Line11 is the highest number. A
		/// loop over "Line" + n should run n from 1 to 11.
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
