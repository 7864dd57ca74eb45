/*
 * Holds one record as twenty-nine independent properties, each setter storing its value before
 * calling RaisePropertyChanged from BaseEntity with the property's name. Most names are built from
 * a prefix followed by BJSJ, LJSJ or YZ, so each prefix contributes three related fields; the GJ
 * prefix instead splits BJSJ and LJSJ into JSSJ and ZCSJ forms, giving five fields. Every member
 * is a string except CZWDXH, and the class computes nothing from any of the values it holds.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 说明：企业所得税年度纳税申报表（A105081）实体
    /// </summary>           
    public class UC_SB_SDSNBA105081Entity:BaseEntity
    {
        /// <summary>
        /// Empty, so all twenty-nine fields start null and stay null until assigned.
        /// </summary>
        public UC_SB_SDSNBA105081Entity()
        {
			
        }

		#region Model
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// The only nullable int; every other field is a string.
		/// </summary>
		private int? _CZWDXH;
		/// <summary>
		/// Each field of this DZSB group is set on its own, so changing DZSBYZ does not update
		/// DZSBBJSJ or DZSBLJSJ.
		/// </summary>
		private string _DZSBBJSJ;
		private string _DZSBLJSJ;
		private string _DZSBYZ;
		/// <summary>
		/// Two prefixes begin with FJHCLC; each still follows the three-suffix BJSJ, LJSJ, YZ
		/// pattern.
		/// </summary>
		private string _FJHCLCJQJXHJTSCSBBJSJ;
		private string _FJHCLCJQJXHJTSCSBLJSJ;
		private string _FJHCLCJQJXHJTSCSBYZ;
		private string _FJHCLCYWDYSGJBJSJ;
		private string _FJHCLCYWDYSGJLJSJ;
		private string _FJHCLCYWDYSGJYZ;
		private string _FWJZWBJSJ;
		private string _FWJZWLJSJ;
		private string _FWJZWYZ;
		/// <summary>
		/// The GJ group has no plain GJBJSJ or GJLJSJ member, so a name built from the three-suffix
		/// pattern alone would not match any field here.
		/// </summary>
		private string _GJBJSJJSSJ;
		private string _GJBJSJZCSJ;
		private string _GJLJSJJSSJ;
		private string _GJLJSJZCSJ;
		private string _GJYZ;
		private string _GXR;
		private string _GXSJ;
		private string _HC;
		private string _XM;
		/// <summary>
		/// The YSCJYHDYGDQJGJGJ group returns to the three-suffix pattern; it sits after XM only
		/// because the fields are listed in alphabetical order.
		/// </summary>
		private string _YSCJYHDYGDQJGJGJBJSJ;
		private string _YSCJYHDYGDQJGJGJLJSJ;
		private string _YSCJYHDYGDQJGJGJYZ;
		private string _ZJ;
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
			// Like the other setters, this assigns the field before making the notification call,
			// so code reacting to the call sees the new value.
			set{ _CZWDXH=value; RaisePropertyChanged("CZWDXH");}
			get{return _CZWDXH;}
		}
		public string DZSBBJSJ
		{
			set{ _DZSBBJSJ=value; RaisePropertyChanged("DZSBBJSJ");}
			get{return _DZSBBJSJ;}
		}
		public string DZSBLJSJ
		{
			set{ _DZSBLJSJ=value; RaisePropertyChanged("DZSBLJSJ");}
			get{return _DZSBLJSJ;}
		}
		public string DZSBYZ
		{
			set{ _DZSBYZ=value; RaisePropertyChanged("DZSBYZ");}
			get{return _DZSBYZ;}
		}
		public string FJHCLCJQJXHJTSCSBBJSJ
		{
			// The literal passed repeats the long property name character for character; any
			// mismatch would notify under a name that does not exist on this class.
			set{ _FJHCLCJQJXHJTSCSBBJSJ=value; RaisePropertyChanged("FJHCLCJQJXHJTSCSBBJSJ");}
			get{return _FJHCLCJQJXHJTSCSBBJSJ;}
		}
		public string FJHCLCJQJXHJTSCSBLJSJ
		{
			set{ _FJHCLCJQJXHJTSCSBLJSJ=value; RaisePropertyChanged("FJHCLCJQJXHJTSCSBLJSJ");}
			get{return _FJHCLCJQJXHJTSCSBLJSJ;}
		}
		public string FJHCLCJQJXHJTSCSBYZ
		{
			set{ _FJHCLCJQJXHJTSCSBYZ=value; RaisePropertyChanged("FJHCLCJQJXHJTSCSBYZ");}
			get{return _FJHCLCJQJXHJTSCSBYZ;}
		}
		public string FJHCLCYWDYSGJBJSJ
		{
			set{ _FJHCLCYWDYSGJBJSJ=value; RaisePropertyChanged("FJHCLCYWDYSGJBJSJ");}
			get{return _FJHCLCYWDYSGJBJSJ;}
		}
		public string FJHCLCYWDYSGJLJSJ
		{
			set{ _FJHCLCYWDYSGJLJSJ=value; RaisePropertyChanged("FJHCLCYWDYSGJLJSJ");}
			get{return _FJHCLCYWDYSGJLJSJ;}
		}
		public string FJHCLCYWDYSGJYZ
		{
			set{ _FJHCLCYWDYSGJYZ=value; RaisePropertyChanged("FJHCLCYWDYSGJYZ");}
			get{return _FJHCLCYWDYSGJYZ;}
		}
		public string FWJZWBJSJ
		{
			set{ _FWJZWBJSJ=value; RaisePropertyChanged("FWJZWBJSJ");}
			get{return _FWJZWBJSJ;}
		}
		public string FWJZWLJSJ
		{
			set{ _FWJZWLJSJ=value; RaisePropertyChanged("FWJZWLJSJ");}
			get{return _FWJZWLJSJ;}
		}
		public string FWJZWYZ
		{
			set{ _FWJZWYZ=value; RaisePropertyChanged("FWJZWYZ");}
			get{return _FWJZWYZ;}
		}
		public string GJBJSJJSSJ
		{
			set{ _GJBJSJJSSJ=value; RaisePropertyChanged("GJBJSJJSSJ");}
			get{return _GJBJSJJSSJ;}
		}
		public string GJBJSJZCSJ
		{
			set{ _GJBJSJZCSJ=value; RaisePropertyChanged("GJBJSJZCSJ");}
			get{return _GJBJSJZCSJ;}
		}
		public string GJLJSJJSSJ
		{
			set{ _GJLJSJJSSJ=value; RaisePropertyChanged("GJLJSJJSSJ");}
			get{return _GJLJSJJSSJ;}
		}
		public string GJLJSJZCSJ
		{
			set{ _GJLJSJZCSJ=value; RaisePropertyChanged("GJLJSJZCSJ");}
			get{return _GJLJSJZCSJ;}
		}
		public string GJYZ
		{
			// Stored as text with no check, so GJYZ can hold any string, including an empty one.
			set{ _GJYZ=value; RaisePropertyChanged("GJYZ");}
			get{return _GJYZ;}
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
		public string XM
		{
			set{ _XM=value; RaisePropertyChanged("XM");}
			get{return _XM;}
		}
		public string YSCJYHDYGDQJGJGJBJSJ
		{
			set{ _YSCJYHDYGDQJGJGJBJSJ=value; RaisePropertyChanged("YSCJYHDYGDQJGJGJBJSJ");}
			get{return _YSCJYHDYGDQJGJGJBJSJ;}
		}
		public string YSCJYHDYGDQJGJGJLJSJ
		{
			set{ _YSCJYHDYGDQJGJGJLJSJ=value; RaisePropertyChanged("YSCJYHDYGDQJGJGJLJSJ");}
			get{return _YSCJYHDYGDQJGJGJLJSJ;}
		}
		public string YSCJYHDYGDQJGJGJYZ
		{
			set{ _YSCJYHDYGDQJGJGJYZ=value; RaisePropertyChanged("YSCJYHDYGDQJGJGJYZ");}
			get{return _YSCJYHDYGDQJGJGJYZ;}
		}
		public string ZJ
		{
			// The last property; the notification call is made on every assignment, including one
			// that repeats the current value.
			set{ _ZJ=value; RaisePropertyChanged("ZJ");}
			get{return _ZJ;}
		}
		#endregion Model
    }//end class
}//end namespace
