/*
 * Holds one record of seven string fields as a serializable data contract. Each setter stores the
 * value and then calls the inherited RaisePropertyChanged with that property's name, so bound
 * listeners are told of every assignment.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
	/// <summary>
	/// Under data contract serialization only the members marked DataMember below are written and
	/// read; the private backing fields themselves are not.
	/// </summary>
	[DataContractAttribute]
    public class US_FormulaXML_MX1Entity:BaseEntity
	{
		
		#region version2

		private string _ZJ;
		[DataMember]
		public string ZJ
		{
			get { return _ZJ; }
			set
			{
				_ZJ = value;
				// The notice comes after the assignment so a handler reading ZJ gets the new
				// value. It is sent even when the value is unchanged, and the literal must match
				// the property name.
				this.RaisePropertyChanged("ZJ");
			}
		}
		private string _F_ZB;
		[DataMember]
		public string F_ZB
		{
			get { return _F_ZB; }
			set
			{
				_F_ZB = value;
				this.RaisePropertyChanged("F_ZB");
			}
		}
		private string _GSSM;
		[DataMember]
		public string GSSM
		{
			get { return _GSSM; }
			set
			{
				_GSSM = value;
				this.RaisePropertyChanged("GSSM");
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

		private string _BZ;
		[DataMember]
		public string BZ
		{
			get { return _BZ; }
			set
			{
				_BZ = value;
				this.RaisePropertyChanged("BZ");
			}
		}

		#endregion
    }
}
