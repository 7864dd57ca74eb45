/*
 * Holds one record as twenty independent properties, each setter storing its value and then
 * calling RaisePropertyChanged from BaseEntity with the property's name. Every member is a string
 * apart from the nullable int CZWDXH, and no member is computed from another, so each must be
 * filled in by whoever creates or loads the entity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 说明：企业所得税年度纳税申报表（A105080）实体
    /// </summary>           
    public class UC_SB_SDSNBA105080Entity:BaseEntity
    {
        /// <summary>
        /// Empty, so all twenty fields start null.
        /// </summary>
        public UC_SB_SDSNBA105080Entity()
        {
			
        }

		#region Model
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// Nullable, so an unset value reads null instead of 0; it is the only numeric field in
		/// this class.
		/// </summary>
		private int? _CZWDXH;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		/// <summary>
		/// NSTZ and NSTZJE are separate fields with separate properties, so assigning one leaves
		/// the other unchanged.
		/// </summary>
		private string _NSTZ;
		private string _NSTZJE;
		/// <summary>
		/// Five fields share the SSJE prefix and three the ZZJE prefix; they are stored side by
		/// side, and no total or difference between them is kept in sync by this class.
		/// </summary>
		private string _SSJEBNJSSJE;
		private string _SSJEBNZJTXE;
		private string _SSJEGDZCJSSJE;
		private string _SSJELJZJTXE;
		private string _SSJEZCJSJC;
		/// <summary>
		/// A text field like the others; no length or content rule is applied when it is set.
		/// </summary>
		private string _TZYY;
		private string _XM;
		private string _ZJ;
		private string _ZZJEBNSJTXE;
		private string _ZZJELJSJTXE;
		private string _ZZJEZCZZJE;
		public string BBXMBM
		{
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
		public string HC
		{
			set{ _HC=value; RaisePropertyChanged("HC");}
			get{return _HC;}
		}
		public string NSTZ
		{
			// As in every setter here, the field is assigned first and the notification call
			// follows with the literal name, which must stay identical to the property name.
			set{ _NSTZ=value; RaisePropertyChanged("NSTZ");}
			get{return _NSTZ;}
		}
		public string NSTZJE
		{
			set{ _NSTZJE=value; RaisePropertyChanged("NSTZJE");}
			get{return _NSTZJE;}
		}
		public string SSJEBNJSSJE
		{
			set{ _SSJEBNJSSJE=value; RaisePropertyChanged("SSJEBNJSSJE");}
			get{return _SSJEBNJSSJE;}
		}
		public string SSJEBNZJTXE
		{
			set{ _SSJEBNZJTXE=value; RaisePropertyChanged("SSJEBNZJTXE");}
			get{return _SSJEBNZJTXE;}
		}
		public string SSJEGDZCJSSJE
		{
			set{ _SSJEGDZCJSSJE=value; RaisePropertyChanged("SSJEGDZCJSSJE");}
			get{return _SSJEGDZCJSSJE;}
		}
		public string SSJELJZJTXE
		{
			set{ _SSJELJZJTXE=value; RaisePropertyChanged("SSJELJZJTXE");}
			get{return _SSJELJZJTXE;}
		}
		public string SSJEZCJSJC
		{
			set{ _SSJEZCJSJC=value; RaisePropertyChanged("SSJEZCJSJC");}
			get{return _SSJEZCJSJC;}
		}
		public string TZYY
		{
			// Any string, including an empty one, is stored as given.
			set{ _TZYY=value; RaisePropertyChanged("TZYY");}
			get{return _TZYY;}
		}
		public string XM
		{
			set{ _XM=value; RaisePropertyChanged("XM");}
			get{return _XM;}
		}
		public string ZJ
		{
			set{ _ZJ=value; RaisePropertyChanged("ZJ");}
			get{return _ZJ;}
		}
		public string ZZJEBNSJTXE
		{
			set{ _ZZJEBNSJTXE=value; RaisePropertyChanged("ZZJEBNSJTXE");}
			get{return _ZZJEBNSJTXE;}
		}
		public string ZZJELJSJTXE
		{
			set{ _ZZJELJSJTXE=value; RaisePropertyChanged("ZZJELJSJTXE");}
			get{return _ZZJELJSJTXE;}
		}
		public string ZZJEZCZZJE
		{
			// The last of the twenty properties; it follows the same store-then-notify order as
			// the rest.
			set{ _ZZJEZCZZJE=value; RaisePropertyChanged("ZZJEZCZZJE");}
			get{return _ZZJEZCZZJE;}
		}
		#endregion Model
    }//end class
}//end namespace
