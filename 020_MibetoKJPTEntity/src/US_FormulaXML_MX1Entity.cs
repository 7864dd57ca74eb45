using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
	/// <summary>
	/// Under DataContract only members marked DataMember are serialized, so a property added
	/// without the attribute is dropped in service transfer.
	/// </summary>
	[DataContractAttribute]
    public class US_FormulaXML_MX1Entity:BaseEntity
	{
		
		#region version2

		private string _Code;
		[DataMember]
		public string Code
		{
			get { return _Code; }
			set
			{
				_Code = value;
				// The string must match the property name exactly; renaming one without the other
				// leaves bound views stale. The event fires even when the value is unchanged.
				this.RaisePropertyChanged("Code");
			}
		}
		private string _Abbreviation;
		[DataMember]
		public string Abbreviation
		{
			get { return _Abbreviation; }
			set
			{
				_Abbreviation = value;
				this.RaisePropertyChanged("Abbreviation");
			}
		}
		private string _FormulaDescription;
		[DataMember]
		public string FormulaDescription
		{
			get { return _FormulaDescription; }
			set
			{
				_FormulaDescription = value;
				this.RaisePropertyChanged("FormulaDescription");
			}
		}
		private string _Tooltip;
		[DataMember]
		public string Tooltip
		{
			get { return _Tooltip; }
			set
			{
				_Tooltip = value;
				this.RaisePropertyChanged("Tooltip");
			}
		}



		private string _Category;
		[DataMember]
		public string Category
		{
			get { return _Category; }
			set
			{
				_Category = value;
				this.RaisePropertyChanged("Category");
			}
		}

		private string _MathematicalFormula;
		[DataMember]
		public string MathematicalFormula
		{
			get { return _MathematicalFormula; }
			set
			{
				_MathematicalFormula = value;
				this.RaisePropertyChanged("MathematicalFormula");
			}
		}

		private string _Remark;
		[DataMember]
		public string Remark
		{
			get { return _Remark; }
			set
			{
				_Remark = value;
				this.RaisePropertyChanged("Remark");
			}
		}

		#endregion
    }
}
