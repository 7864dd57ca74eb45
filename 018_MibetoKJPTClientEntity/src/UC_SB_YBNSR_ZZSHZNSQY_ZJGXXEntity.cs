/*
 * Holds one record of party and allocation data for data binding. Every property wraps a private
 * string field, except CZWDXH, which is int?, and each setter stores the value and then calls the
 * inherited RaisePropertyChanged with the property's name as a literal. The amounts fall into two
 * parallel groups, YBHWLW_ and YSFW_, each with the same six suffixes, plus XSEHJ, YBTSE and
 * ZJGNSRFPBLZ. All are text and no property recomputes another, so figures that should agree
 * across the groups must be kept consistent by whoever fills the record.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity : BaseEntity
    {

        private string _CZWDBH;


        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // No equality check: every assignment raises the notification, even when the value
                // is unchanged.
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }



        /// <summary>
        /// Defaults to null rather than 0, so readers must allow for an unassigned sequence.
        /// </summary>
        private Nullable<int> _CZWDXH;


        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }



        private string _FDDBRMC;


        /// <summary>
        /// The contact and bank properties (FDDBRMC, KHYH, LXDH, NSRMC, NSRSBH, YHDM, YHZH, YYDZ)
        /// are free text; their setters do no format or length checks and accept null or empty
        /// strings.
        /// </summary>
        public string FDDBRMC
        {
            get { return _FDDBRMC; }
            set
            {
                _FDDBRMC = value;
                RaisePropertyChanged("FDDBRMC");
            }
        }



        private string _KHYH;


        public string KHYH
        {
            get { return _KHYH; }
            set
            {
                _KHYH = value;
                RaisePropertyChanged("KHYH");
            }
        }



        private string _LXDH;


        public string LXDH
        {
            get { return _LXDH; }
            set
            {
                _LXDH = value;
                RaisePropertyChanged("LXDH");
            }
        }



        private string _NSRMC;


        public string NSRMC
        {
            get { return _NSRMC; }
            set
            {
                _NSRMC = value;
                RaisePropertyChanged("NSRMC");
            }
        }



        private string _NSRSBH;


        public string NSRSBH
        {
            get { return _NSRSBH; }
            set
            {
                _NSRSBH = value;
                RaisePropertyChanged("NSRSBH");
            }
        }



        /// <summary>
        /// XSEHJ is not summed from YBHWLW_XSSR and YSFW_XSSR; it holds only what was last assigned
        /// to it.
        /// </summary>
        private string _XSEHJ;


        public string XSEHJ
        {
            get { return _XSEHJ; }
            set
            {
                _XSEHJ = value;
                RaisePropertyChanged("XSEHJ");
            }
        }



        /// <summary>
        /// Stored as text with no parsing, so no numeric range is enforced and a non-numeric value
        /// is kept as given.
        /// </summary>
        private string _YBHWLW_FPBL;


        public string YBHWLW_FPBL
        {
            get { return _YBHWLW_FPBL; }
            set
            {
                _YBHWLW_FPBL = value;
                RaisePropertyChanged("YBHWLW_FPBL");
            }
        }



        private string _YBHWLW_FPSE;


        public string YBHWLW_FPSE
        {
            get { return _YBHWLW_FPSE; }
            set
            {
                _YBHWLW_FPSE = value;
                RaisePropertyChanged("YBHWLW_FPSE");
            }
        }



        /// <summary>
        /// Each YBHWLW_ property has a YSFW_ counterpart with the same suffix; adding a field to
        /// one group without the other leaves the two groups with different shapes.
        /// </summary>
        private string _YBHWLW_JZJTFPBL;


        public string YBHWLW_JZJTFPBL
        {
            get { return _YBHWLW_JZJTFPBL; }
            set
            {
                _YBHWLW_JZJTFPBL = value;
                RaisePropertyChanged("YBHWLW_JZJTFPBL");
            }
        }



        private string _YBHWLW_JZJTFPSE;


        public string YBHWLW_JZJTFPSE
        {
            get { return _YBHWLW_JZJTFPSE; }
            set
            {
                _YBHWLW_JZJTFPSE = value;
                RaisePropertyChanged("YBHWLW_JZJTFPSE");
            }
        }



        private string _YBHWLW_JZJTXSSR;


        public string YBHWLW_JZJTXSSR
        {
            get { return _YBHWLW_JZJTXSSR; }
            set
            {
                _YBHWLW_JZJTXSSR = value;
                RaisePropertyChanged("YBHWLW_JZJTXSSR");
            }
        }



        private string _YBHWLW_XSSR;


        public string YBHWLW_XSSR
        {
            get { return _YBHWLW_XSSR; }
            set
            {
                _YBHWLW_XSSR = value;
                RaisePropertyChanged("YBHWLW_XSSR");
            }
        }



        /// <summary>
        /// YBTSE is a plain stored value, not computed from the share fields above, so changing
        /// them does not change it.
        /// </summary>
        private string _YBTSE;


        public string YBTSE
        {
            get { return _YBTSE; }
            set
            {
                _YBTSE = value;
                RaisePropertyChanged("YBTSE");
            }
        }



        private string _YHDM;


        public string YHDM
        {
            get { return _YHDM; }
            set
            {
                _YHDM = value;
                RaisePropertyChanged("YHDM");
            }
        }



        private string _YHZH;


        public string YHZH
        {
            get { return _YHZH; }
            set
            {
                _YHZH = value;
                RaisePropertyChanged("YHZH");
            }
        }



        /// <summary>
        /// Start of the YSFW_ group, mirroring the YBHWLW_ properties suffix for suffix; the two
        /// groups share no state and notify separately.
        /// </summary>
        private string _YSFW_FPBL;


        public string YSFW_FPBL
        {
            get { return _YSFW_FPBL; }
            set
            {
                _YSFW_FPBL = value;
                RaisePropertyChanged("YSFW_FPBL");
            }
        }



        private string _YSFW_FPSE;


        public string YSFW_FPSE
        {
            get { return _YSFW_FPSE; }
            set
            {
                _YSFW_FPSE = value;
                RaisePropertyChanged("YSFW_FPSE");
            }
        }



        private string _YSFW_JZJTFPBL;


        public string YSFW_JZJTFPBL
        {
            get { return _YSFW_JZJTFPBL; }
            set
            {
                _YSFW_JZJTFPBL = value;
                RaisePropertyChanged("YSFW_JZJTFPBL");
            }
        }



        private string _YSFW_JZJTFPSE;


        public string YSFW_JZJTFPSE
        {
            get { return _YSFW_JZJTFPSE; }
            set
            {
                _YSFW_JZJTFPSE = value;
                RaisePropertyChanged("YSFW_JZJTFPSE");
            }
        }



        private string _YSFW_JZJTXSSR;


        public string YSFW_JZJTXSSR
        {
            get { return _YSFW_JZJTXSSR; }
            set
            {
                _YSFW_JZJTXSSR = value;
                RaisePropertyChanged("YSFW_JZJTXSSR");
            }
        }



        private string _YSFW_XSSR;


        public string YSFW_XSSR
        {
            get { return _YSFW_XSSR; }
            set
            {
                _YSFW_XSSR = value;
                RaisePropertyChanged("YSFW_XSSR");
            }
        }



        private string _YYDZ;


        public string YYDZ
        {
            get { return _YYDZ; }
            set
            {
                _YYDZ = value;
                RaisePropertyChanged("YYDZ");
            }
        }



        private string _ZJ;


        /// <summary>
        /// ZJ has the same store-then-notify setter as the rest; no code in this class assigns it
        /// automatically.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }



        private string _ZJGNSRFPBLZ;


        public string ZJGNSRFPBLZ
        {
            get { return _ZJGNSRFPBLZ; }
            set
            {
                // The literal name must track the property name; a rename that misses this string
                // makes the notification name differ from the property.
                _ZJGNSRFPBLZ = value;
                RaisePropertyChanged("ZJGNSRFPBLZ");
            }
        }



    }
}
