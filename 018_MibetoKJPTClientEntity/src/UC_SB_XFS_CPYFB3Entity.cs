/*
 * Models one report-table row with twenty numbered text columns, ZSPM1 to ZSPM20. These sit beside
 * the row code and name, operating-site number and sequence, an HJ total and ZJ. Each setter
 * stores its value and then calls RaisePropertyChanged with the literal property name. Its members
 * match UC_SB_XFS_CPYFB2Entity one for one, but it is a distinct type. Moving data between the two
 * means copying every property, and a column added to one must be added to the other by hand.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
	[Serializable]
    [DataContract]
    public class UC_SB_XFS_CPYFB3Entity : BaseEntity
	{
        #region Model
         	         
		private string _BBXMBM;
		private string _BBXMMC;
		private string _CZWDBH;
		/// <summary>
		/// A null sequence means no position was given, which is different from position 0.
		/// </summary>
		private int? _CZWDXH;
		/// <summary>
		/// The total is kept as text and is never recalculated when a numbered column changes.
		/// </summary>
		private string _HJ;
		private string _ZJ;
		/// <summary>
		/// The numbered columns appear in string order: ZSPM1, ZSPM10 through ZSPM19, ZSPM2,
		/// ZSPM20, ZSPM3 through ZSPM9. That is twenty in all, and the properties below follow the
		/// same order.
		/// </summary>
		private string _ZSPM1;
		private string _ZSPM10;
		private string _ZSPM11;
		private string _ZSPM12;
		private string _ZSPM13;
		/// <summary>
		/// The line break between private and string is only layout. This still declares the single
		/// field _ZSPM14 like its neighbours.
		/// </summary>
		private 
		string _ZSPM14;
		private string _ZSPM15;
		private string _ZSPM16;
		private string _ZSPM17;
		private string _ZSPM18;
		private string _ZSPM19;
		private string _ZSPM2;
		private string _ZSPM20;
		private string _ZSPM3;
		private string _ZSPM4;
		private string _ZSPM5;
		private string _ZSPM6;
		private string _ZSPM7;
		private string _ZSPM8;
		private string _ZSPM9;
		/// <summary>
		/// 报表项目编码
		/// </summary>
		public string BBXMBM
		{
			get { return _BBXMBM; }
			set { _BBXMBM = value; RaisePropertyChanged("BBXMBM");}
		}
		/// <summary>
		/// 报表项目名称
		/// </summary>
		public string BBXMMC
		{
			get { return _BBXMMC; }
			set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
		}
		/// <summary>
		/// 操作位点编号
		/// </summary>
			public string CZWDBH
		{
            get { return _CZWDBH; }
			set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
		}
		/// <summary>
		/// 操作位点序号
		/// </summary>
			public int? CZWDXH
		{
            get { return _CZWDXH; }
			set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
		}
		/// <summary>
		/// 合计
		/// </summary>
		public string HJ
		{
			get { return _HJ; }
			set { _HJ = value; RaisePropertyChanged("HJ"); }
		}
		public string ZJ
		{
			get { return _ZJ; }
			set { _ZJ = value; RaisePropertyChanged("ZJ"); }
		}
		/// <summary>
		/// No indexer exists over these columns, so column n is reached through the property named
		/// "ZSPM" plus n, for example ZSPM12 for n = 12.
		/// </summary>
		public string ZSPM1
		{
			get { return _ZSPM1; }
			set { _ZSPM1 = value; RaisePropertyChanged("ZSPM1"); }
		}
		public string ZSPM10
		{
			get { return _ZSPM10; }
			set { _ZSPM10 = value; RaisePropertyChanged("ZSPM10"); }
		}
		public string ZSPM11
		{
			get { return _ZSPM11; }
			set { _ZSPM11 = value; RaisePropertyChanged("ZSPM11"); }
		}
		public string ZSPM12
		{
			get { return _ZSPM12; }
			set { _ZSPM12 = value; RaisePropertyChanged("ZSPM12"); }
		}
		public string ZSPM13
		{
			get { return _ZSPM13; }
			set { _ZSPM13 = value; RaisePropertyChanged("ZSPM13"); }
		}
		public string ZSPM14
		{
			get { return _ZSPM14; }
			// The closing brace on the next line is only layout. This setter does the same
			// store-then-notify as every other.
			set { _ZSPM14 = value; RaisePropertyChanged("ZSPM14");
			}
		}
		public string ZSPM15
		{
			get { return _ZSPM15; }
			set { _ZSPM15 = value; RaisePropertyChanged("ZSPM15"); }
		}
		public string ZSPM16
		{
			get { return _ZSPM16; }
			set { _ZSPM16 = value; RaisePropertyChanged("ZSPM16"); }
		}
		public string ZSPM17
		{
			get { return _ZSPM17; }
			set { _ZSPM17 = value; RaisePropertyChanged("ZSPM17"); }
		}
		public string ZSPM18
		{
			get { return _ZSPM18; }
			set { _ZSPM18 = value; RaisePropertyChanged("ZSPM18"); }
		}
		public string ZSPM19
		{
			get { return _ZSPM19; }
			set { _ZSPM19 = value; RaisePropertyChanged("ZSPM19"); }
		}
		public string ZSPM2
		{
			get { return _ZSPM2; }
			set { _ZSPM2 = value; RaisePropertyChanged("ZSPM2"); }
		}
		public string ZSPM20
		{
			get { return _ZSPM20; }
			set { _ZSPM20 = value; RaisePropertyChanged("ZSPM20"); }
		}
		public string ZSPM3
		{
			get { return _ZSPM3; }
			set { _ZSPM3 = value; RaisePropertyChanged("ZSPM3"); }
		}
		public string ZSPM4
		{
			get { return _ZSPM4; }
			set { _ZSPM4 = value; RaisePropertyChanged("ZSPM4"); }
		}
		public string ZSPM5
		{
			get { return _ZSPM5; }
			set { _ZSPM5 = value; RaisePropertyChanged("ZSPM5"); }
		}
		public string ZSPM6
		{
			get { return _ZSPM6; }
			set { _ZSPM6 = value; RaisePropertyChanged("ZSPM6"); }
		}
		public string ZSPM7
		{
			get { return _ZSPM7; }
			set { _ZSPM7 = value; RaisePropertyChanged("ZSPM7"); }
		}
		public string ZSPM8
		{
			get { return _ZSPM8; }
			set { _ZSPM8 = value; RaisePropertyChanged("ZSPM8"); }
		}
		public string ZSPM9
		{
			get { return _ZSPM9; }
			set { _ZSPM9 = value; RaisePropertyChanged("ZSPM9"); }
		}
		#endregion
	}
}
