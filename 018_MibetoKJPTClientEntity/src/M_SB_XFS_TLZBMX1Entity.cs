/*
 * A row of string values with a nullable integer ID, where the constructor presets XM and SYSL.
 * Each setter stores its value and calls RaisePropertyChanged with the property's name, regardless
 * of whether the value changed. YNSE is stored exactly as assigned; nothing here derives it from
 * XSE, XSSL or SYSL.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_XFS_TLZBMX1Entity:BaseEntity
    {
        private Nullable<int> _ID;
        private string _SYSL;
        private string _XM;
        private string _XSE;
        private string _XSSL;
        private string _YNSE;
        private string _ZJ;
        /// <summary>
        /// Same name and notification string as BBXMBM in LiquorZBEntity and LiquorJMSBMXEntity.
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// Same XM and SYSL defaults as M_SB_XFS_TLFB1Entity, set through the setters so each
        /// raises its notification. The two constructors are separate, so changing one class's
        /// defaults leaves the other's unchanged.
        /// </summary>
        public M_SB_XFS_TLZBMX1Entity()
        {
            XM="涂料";
            SYSL="0.04";
        }
        public Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        public string SYSL
        {
            get
            {
                return _SYSL;
            }
            set
            {
                _SYSL = value;
                RaisePropertyChanged("SYSL");
            }
        }
        public string XM
        {
            get
            {
                return _XM;
            }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        public string XSE
        {
            get
            {
                return _XSE;
            }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }
        public string XSSL
        {
            get
            {
                return _XSSL;
            }
            set
            {
                _XSSL = value;
                RaisePropertyChanged("XSSL");
            }
        }
        public string YNSE
        {
            get
            {
                return _YNSE;
            }
            set
            {
                _YNSE = value;
                RaisePropertyChanged("YNSE");
            }
        }
        public string ZJ
        {
            get
            {
                return _ZJ;
            }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        public string BBXMBM
        {
            get
            {
                return _BBXMBM;
            }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
    }
}
