/*
 * Holds one record as a set of independent properties, each backed by a private field. Every
 * setter stores the new value and then calls RaisePropertyChanged, inherited from BaseEntity, with
 * that property's own name. All members are strings except CZWDXH, so amounts such as NSTZJE or
 * GYXJZSSJE are kept as text and are never parsed or range-checked here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 说明：企业所得税年度纳税申报表（A105070）明细 实体
    /// </summary>           
    public class UC_SB_SDSNBA105070MXEntity:BaseEntity
    {
        /// <summary>
        /// Nothing is initialised, so every string property reads null and CZWDXH reads null until
        /// a value is assigned.
        /// </summary>
        public UC_SB_SDSNBA105070MXEntity()
        {
			
        }

		#region Model
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// The only non-string field of the sixteen; being nullable, an unassigned record reads
		/// null here rather than 0.
		/// </summary>
		private int? _CZWDXH;
		/// <summary>
		/// Stored as text, so "12.50", an empty string or null are all accepted unchanged; no
		/// setter in this class cross-checks one amount against another.
		/// </summary>
		private string _FGYXJZZZJE;
		private string _GXR;
		private string _GXSJ;
		private string _GYXJZASSGDJSDKCXE;
		private string _GYXJZNSTZJE;
		private string _GYXJZSSJE;
		private string _GYXJZZZJE;
		private string _HC;
		private string _NSTZJE;
		private string _SZDWMC;
		private string _XM;
		private string _ZJ;
		public string BBXMBM
		{
			// The field is written before the notification call, so anything reacting to the call
			// already reads the new value; the call is made on every assignment, even when the
			// value is unchanged.
			set{ _BBXMBM=value; RaisePropertyChanged("BBXMBM");}
			get{return _BBXMBM;}
		}
		public string BBXMMC
		{
			set{ _BBXMMC=value; RaisePropertyChanged("BBXMMC");}
			get{return _BBXMMC;}
		}
		public string CZWDBH
		{
			set{ _CZWDBH=value; RaisePropertyChanged("CZWDBH");}
			get{return _CZWDBH;}
		}
		public int? CZWDXH
		{
			set{ _CZWDXH=value; RaisePropertyChanged("CZWDXH");}
			get{return _CZWDXH;}
		}
		public string FGYXJZZZJE
		{
			set{ _FGYXJZZZJE=value; RaisePropertyChanged("FGYXJZZZJE");}
			get{return _FGYXJZZZJE;}
		}
		public string GXR
		{
			set{ _GXR=value; RaisePropertyChanged("GXR");}
			get{return _GXR;}
		}
		public string GXSJ
		{
			set{ _GXSJ=value; RaisePropertyChanged("GXSJ");}
			get{return _GXSJ;}
		}
		public string GYXJZASSGDJSDKCXE
		{
			set{ _GYXJZASSGDJSDKCXE=value; RaisePropertyChanged("GYXJZASSGDJSDKCXE");}
			get{return _GYXJZASSGDJSDKCXE;}
		}
		public string GYXJZNSTZJE
		{
			set{ _GYXJZNSTZJE=value; RaisePropertyChanged("GYXJZNSTZJE");}
			get{return _GYXJZNSTZJE;}
		}
		public string GYXJZSSJE
		{
			set{ _GYXJZSSJE=value; RaisePropertyChanged("GYXJZSSJE");}
			get{return _GYXJZSSJE;}
		}
		public string GYXJZZZJE
		{
			set{ _GYXJZZZJE=value; RaisePropertyChanged("GYXJZZZJE");}
			get{return _GYXJZZZJE;}
		}
		public string HC
		{
			set{ _HC=value; RaisePropertyChanged("HC");}
			get{return _HC;}
		}
		public string NSTZJE
		{
			set{ _NSTZJE=value; RaisePropertyChanged("NSTZJE");}
			get{return _NSTZJE;}
		}
		public string SZDWMC
		{
			set{ _SZDWMC=value; RaisePropertyChanged("SZDWMC");}
			get{return _SZDWMC;}
		}
		public string XM
		{
			set{ _XM=value; RaisePropertyChanged("XM");}
			get{return _XM;}
		}
		public string ZJ
		{
			// The string passed must equal the property name exactly; renaming ZJ without editing
			// the literal would notify under the old name.
			set{ _ZJ=value; RaisePropertyChanged("ZJ");}
			get{return _ZJ;}
		}
		#endregion Model
    }//end class
}//end namespace
