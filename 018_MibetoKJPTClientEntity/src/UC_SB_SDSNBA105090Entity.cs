/*
 * Holds one record as twelve independent properties, each setter storing its value and then
 * calling RaisePropertyChanged from BaseEntity with the property's own name. All members are
 * strings except the nullable int CZWDXH, and none is derived from another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 说明：企业所得税年度纳税申报表（A105090）实体
    /// </summary>           
    public class UC_SB_SDSNBA105090Entity:BaseEntity
    {
        /// <summary>
        /// Empty, so every field starts null.
        /// </summary>
        public UC_SB_SDSNBA105090Entity()
        {
			
        }

		#region Model
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		private int? _CZWDXH;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		private string _NSTZJE;
		private string _SSJE;
		private string _XM;
		private string _ZJ;
		private string _ZZJE;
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
		public string NSTZJE
		{
			set{ _NSTZJE=value; RaisePropertyChanged("NSTZJE");}
			get{return _NSTZJE;}
		}
		/// <summary>
		/// SSJE, ZZJE and NSTZJE are stored separately as text; no setter recomputes one from the
		/// others.
		/// </summary>
		public string SSJE
		{
			set{ _SSJE=value; RaisePropertyChanged("SSJE");}
			get{return _SSJE;}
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
		/// <summary>
		/// As with every setter here, the literal passed must match the property name exactly.
		/// </summary>
		public string ZZJE
		{
			set{ _ZZJE=value; RaisePropertyChanged("ZZJE");}
			get{return _ZZJE;}
		}
		#endregion Model
    }//end class
}//end namespace
