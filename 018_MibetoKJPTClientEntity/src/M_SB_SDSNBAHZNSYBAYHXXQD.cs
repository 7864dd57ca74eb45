/*
 * Holds the values of one M_SB_SDSNBAHZNSYBAYHXXQDEntity record in six properties. Each setter
 * stores the value and then calls the inherited RaisePropertyChanged with the property's own name.
 * Alongside it, M_SB_SDSNBAHZNSYBAYHXXQD_BiaoTouEntity holds four strings and sends no change
 * notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBAHZNSYBAYHXXQDEntity : BaseEntity
    {        
          #region Model
		private string _ZJ;
		private string _FZJGZGSWJG;
		/// <summary>
		/// ID is a non-nullable Int32, so a new instance reports 0 rather than null until it is
		/// set.
		/// </summary>
		private Int32 _ID;
		private string _NSRMC;
		private string _NSRSBH;
		private string _YHXMMC;
        public string ZJ
        {
            set
            {
                _ZJ = value;
                // The string passed to RaisePropertyChanged must match the property name exactly;
                // the compiler does not check it, so renaming ZJ without editing this literal
                // leaves notifications under the old name.
                RaisePropertyChanged("ZJ");
            }
            get
            {
                return _ZJ;
            }
        }
		public string FZJGZGSWJG
		{
			set {
                _FZJGZGSWJG = value;
                RaisePropertyChanged("FZJGZGSWJG");
            }
			get{return _FZJGZGSWJG;}
		}
		public Int32 ID
		{
			set {
                _ID = value;
                RaisePropertyChanged("ID");
            }
			get{return _ID;}
		}		
        public string NSRMC
        {
            set
            {
                _NSRMC = value;
                RaisePropertyChanged("NSRMC");
            }
            get
            {
                return _NSRMC;
            }
        }
        public string NSRSBH
        {
            set
            {
                _NSRSBH = value;
                RaisePropertyChanged("NSRSBH");
            }
            get
            {
                return _NSRSBH;
            }
        }
        public string YHXMMC
        {
            set
            {
                _YHXMMC = value;
                RaisePropertyChanged("YHXMMC");
            }
            get
            {
                return _YHXMMC;
            }
        }
        #endregion Model
    }

    /// <summary>
    /// Unlike the entity above, this class does not derive from BaseEntity and its setters raise no
    /// change notification, so code watching for changes will not see updates here.
    /// </summary>
    public class M_SB_SDSNBAHZNSYBAYHXXQD_BiaoTouEntity
    {

        #region｛｝ 属性

        /// <summary>
        /// Each backing field starts as an empty string, so a getter returns "" rather than null
        /// unless a caller assigns null.
        /// </summary>
        private string _nsrmc = "";/// <summary>
        /// 名称
        /// </summary>
        public string TaxpayerName
        {
            set { _nsrmc = value; }
            get { return _nsrmc; }
        }

        private string _nsrsbh = "";/// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId
        {
            set { _nsrsbh = value; }
            get { return _nsrsbh; }
        }


        private string _jbr = "";
        /// <summary>
        /// 经办人
        /// </summary>
        public string Handler
        {
            set { _jbr = value; }
            get { return _jbr; }
        }

        private string _lxhm = "";
        /// <summary>
        /// 联系号码
        /// </summary>
        public string ContactNumber
        {
            set { _lxhm = value; }
            get { return _lxhm; }
        }
        #endregion
    }
}
