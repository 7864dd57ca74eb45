/*
 * Carries seven string values and a nullable integer ID. Each setter stores the value and then
 * passes the property's name, as a plain string literal, to the inherited RaisePropertyChanged.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
	public class M_SB_SDSNBA100000Entity : BaseEntity
	{
		private string _HC;
		private Nullable<Int32> _ID;
		private string _JE;
		private string _LB;
		private string _XM;
		private string _ZJ;
        /// <summary>
        /// Despite the Is prefix, this is a string rather than a bool, so any text, including null
        /// or an empty string, is accepted unchanged.
        /// </summary>
        private string _IsSYDWorMJFYLZZ;

		public string HC
		{
			get { return _HC; }
			set
			{
				_HC = value;
				// The name is not tied to the property at compile time, so renaming HC without
				// editing this literal leaves the call reporting the old name.
				RaisePropertyChanged("HC");
			}
		}
		public Nullable<Int32> ID
		{
			get { return _ID; }
			set
			{
				_ID = value;
				RaisePropertyChanged("ID");
			}
		}
		public string JE
		{
			get { return _JE; }
			set
			{
				_JE = value;
				RaisePropertyChanged("JE");
			}
		}
		public string LB
		{
			get { return _LB; }
			set
			{
				_LB = value;
				RaisePropertyChanged("LB");
			}
		}
		public string XM
		{
			get { return _XM; }
			set
			{
				_XM = value;
				RaisePropertyChanged("XM");
			}
		}
		public string ZJ
		{
			get { return _ZJ; }
			set
			{
				_ZJ = value;
				RaisePropertyChanged("ZJ");
			}
		}
        public string IsSYDWorMJFYLZZ
        {
            get { return _IsSYDWorMJFYLZZ; }
            set
            {
                _IsSYDWorMJFYLZZ = value;
                RaisePropertyChanged("IsSYDWorMJFYLZZ");
            }
        }
	}
}
