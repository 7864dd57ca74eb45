/*
 * Represents one attachment-note row as ten bindable properties. Each is backed by a private field
 * and calls the inherited RaisePropertyChanged with its own name after the value is stored. FJSM
 * and KGJTMC hold free text with no length or content check. CZWDXH is the only nullable integer,
 * and every field is null until it is set.
 */
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// 附件说明
	/// </summary>
	public class UC_SB_GN2016_FJSMEntity:BaseEntity
	{
		#region Model
		string _BBXMBM;
		string _BBXMMC;
		string _BZ;
		string _CZWDBH;
		int? _CZWDXH;
		string _FJSM;
		string _GXR;
		string _GXSJ;
		string _KGJTMC;
		string _ZJ;
		/// <summary>
		/// 报表项目编码
		/// </summary>
		public string BBXMBM
		{
			get{ return _BBXMBM; }
			set 
			{ 
				_BBXMBM=value;
				RaisePropertyChanged("BBXMBM");
			}
		}
		/// <summary>
		/// 报表项目名称
		/// </summary>
		public string BBXMMC
		{
			get{ return _BBXMMC; }
			set 
			{ 
				_BBXMMC=value;
				RaisePropertyChanged("BBXMMC");
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string BZ
		{
			get{ return _BZ; }
			set 
			{ 
				_BZ=value;
				RaisePropertyChanged("BZ");
			}
		}
		/// <summary>
		/// 存在问题编号
		/// </summary>
		public string CZWDBH
		{
			get{ return _CZWDBH; }
			set 
			{ 
				_CZWDBH=value;
				RaisePropertyChanged("CZWDBH");
			}
		}
		/// <summary>
		/// 存在问题序号
		/// </summary>
		public int? CZWDXH
		{
			get{ return _CZWDXH; }
			set 
			{ 
				_CZWDXH=value;
				RaisePropertyChanged("CZWDXH");
			}
		}
		/// <summary>
		/// 附件说明
		/// </summary>
		public string FJSM
		{
			get{ return _FJSM; }
			set 
			{ 
				// Long notes are stored unchanged. Assigning the same text again still calls
				// RaisePropertyChanged, because no comparison is made.
				_FJSM=value;
				RaisePropertyChanged("FJSM");
			}
		}
		/// <summary>
		/// 更新人
		/// </summary>
		public string GXR
		{
			get{ return _GXR; }
			set 
			{ 
				_GXR=value;
				RaisePropertyChanged("GXR");
			}
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		public string GXSJ
		{
			get{ return _GXSJ; }
			set 
			{ 
				_GXSJ=value;
				RaisePropertyChanged("GXSJ");
			}
		}
		/// <summary>
		/// 跨国集团名称
		/// </summary>
		public string KGJTMC
		{
			get{ return _KGJTMC; }
			set 
			{ 
				_KGJTMC=value;
				// The literal "KGJTMC" must be kept in step with the property name by hand on any
				// rename.
				RaisePropertyChanged("KGJTMC");
			}
		}
		/// <summary>
		/// 总计
		/// </summary>
		public string ZJ
		{
			get{ return _ZJ; }
			set 
			{ 
				_ZJ=value;
				RaisePropertyChanged("ZJ");
			}
		}
		#endregion Model

	}
}
