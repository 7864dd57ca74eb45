/*
 * Holds twelve string values, each behind a property whose setter stores the new value and then
 * calls RaisePropertyChanged with the property's own name, so data-bound views refresh on every
 * assignment. Nothing is parsed or checked: dates, flags and hashes stay as text, and any string,
 * including null or empty, is accepted.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SBGNGLEntity : BaseEntity
    {
        #region 字段
        /// <summary>
        /// All backing fields start null, since the constructor sets nothing; each setter writes
        /// the field before notifying, so a handler reading the property already sees the new
        /// value.
        /// </summary>
        private string _BBH;
        private string _BBMC;
        private string _F_GNZJ;
        private string _F_MBZJ;
        private string _Formual;
        private string _GNMC;
        private string _GXR;
        private string _GXSJ;
        private string _MD5;
        private string _PZZLDM;
        private string _QYBZ;
        private string _ZJ;
        #endregion

        #region 属性
        /// <summary>
        /// No equality check comes first, so assigning the value it already holds still raises
        /// PropertyChanged.
        /// </summary>
        public string BBH
        {
            get { return _BBH; }
            set
            {
                _BBH = value;
                RaisePropertyChanged("BBH");
            }
        }

        public string BBMC
        {
            get { return _BBMC; }
            set
            {
                _BBMC = value;
                RaisePropertyChanged("BBMC");
            }
        }

        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set
            {
                _F_GNZJ = value;
                RaisePropertyChanged("F_GNZJ");
            }
        }

        public string F_MBZJ
        {
            get { return _F_MBZJ; }
            set
            {
                _F_MBZJ = value;
                RaisePropertyChanged("F_MBZJ");
            }
        }

        /// <summary>
        /// The notification text must match the property name exactly, spelling included, or
        /// bindings on Formual will not refresh.
        /// </summary>
        public string Formual
        {
            get { return _Formual; }
            set
            {
                _Formual = value;
                RaisePropertyChanged("Formual");
            }
        }

        public string GNMC
        {
            get { return _GNMC; }
            set
            {
                _GNMC = value;
                RaisePropertyChanged("GNMC");
            }
        }

        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// GXSJ is a string here, unlike the DateTime GXSJ of the update entities, so no date
        /// conversion happens on assignment.
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }

        /// <summary>
        /// Stored as given; this class neither computes nor compares the hash.
        /// </summary>
        public string MD5
        {
            get { return _MD5; }
            set
            {
                _MD5 = value;
                RaisePropertyChanged("MD5");
            }
        }

        public string PZZLDM
        {
            get { return _PZZLDM; }
            set
            {
                _PZZLDM = value;
                RaisePropertyChanged("PZZLDM");
            }
        }

        public string QYBZ
        {
            get { return _QYBZ; }
            set
            {
                _QYBZ = value;
                RaisePropertyChanged("QYBZ");
            }
        }

        /// <summary>
        /// Setting ZJ also raises a change notification, so reassigning it on a bound row updates
        /// the UI.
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
        #endregion

        #region 构造函数
        /// <summary>
        /// Empty constructor: every property reads null until set, and no notification fires during
        /// construction.
        /// </summary>
        public UC_SB_SBGNGLEntity()
        {

        }

        #endregion
    }
}
