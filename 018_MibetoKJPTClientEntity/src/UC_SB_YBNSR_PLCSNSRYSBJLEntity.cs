namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// UC_SB_YBNSR_PLCSNSRYSBJLEntity
	/// </summary>
	public class UC_SB_YBNSR_PLCSNSRYSBJLEntity
	{
		/// <summary>
		/// Plain record with no change notification, so bound views do not refresh when these
		/// values are set.
		/// </summary>
		public UC_SB_YBNSR_PLCSNSRYSBJLEntity()
		{}
		#region Model
		/// <summary>
		/// Every field starts as an empty string, so a record that was never filled reads "" rather
		/// than null.
		/// </summary>
		private string _sbuuid="";
		private string _pzzl_mc="";
		private string _pzzl_dm="";
		private string _sbfs_dm="";
		private string _sbfs_mc="";
		private string _pzxh="";
		/// <summary>
		/// Dates are kept as text with no enforced format.
		/// </summary>
		private string _sbrq="";
		private string _sssq_q="";
		private string _sssq_z="";
		/// <summary>
		/// The amount is a string; "" means not set and must be handled before parsing.
		/// </summary>
		private string _ybtse="";
		/// <summary>
		/// sbuuid
		/// </summary>
		public string Sbuuid
		{
			set{ _sbuuid=value;}
			get{return _sbuuid;}
		}
		/// <summary>
		/// pzzl_mc
		/// </summary>
		public string Pzzl_mc
		{
			set{ _pzzl_mc=value;}
			get{return _pzzl_mc;}
		}
		/// <summary>
		/// pzzl_dm
		/// </summary>
		public string Pzzl_dm
		{
			set{ _pzzl_dm=value;}
			get{return _pzzl_dm;}
		}
		/// <summary>
		/// sbfs_dm
		/// </summary>
		public string Sbfs_dm
		{
			set{ _sbfs_dm=value;}
			get{return _sbfs_dm;}
		}
		/// <summary>
		/// sbfs_mc
		/// </summary>
		public string Sbfs_mc
		{
			set{ _sbfs_mc=value;}
			get{return _sbfs_mc;}
		}
		/// <summary>
		/// pzxh
		/// </summary>
		public string Pzxh
		{
			set{ _pzxh=value;}
			get{return _pzxh;}
		}
		/// <summary>
		/// sbrq
		/// </summary>
		public string Sbrq
		{
			set{ _sbrq=value;}
			get{return _sbrq;}
		}
		/// <summary>
		/// sssq_q
		/// </summary>
		public string Sssq_q
		{
			set{ _sssq_q=value;}
			get{return _sssq_q;}
		}
		/// <summary>
		/// sssq_z
		/// </summary>
		public string Sssq_z
		{
			set{ _sssq_z=value;}
			get{return _sssq_z;}
		}
		/// <summary>
		/// ybtse
		/// </summary>
		public string Ybtse
		{
			set{ _ybtse=value;}
			get{return _ybtse;}
		}
		#endregion Model
	}
}
