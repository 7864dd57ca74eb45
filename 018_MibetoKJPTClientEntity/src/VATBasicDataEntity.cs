/*
 * Bindable set of one string HYLXDM, seven bool flags and eleven double amounts, each exposed
 * through a property whose setter stores the backing field and then calls RaisePropertyChanged
 * with the property's name. Amounts here are doubles, unlike the string amounts in the table-row
 * entities, so they can be added directly but carry binary floating-point rounding. No setter
 * compares old and new values or range-checks its input.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.ClientEntity
{
    [DataContractAttribute]
    public class VATBasicDataEntity : BaseEntity
    {
        /// <summary>
        /// HYLXDM is the only string member; it starts null.
        /// </summary>
        private string _HYLXDM;
        /// <summary>
        /// Bool flags all default to false, so a new instance reports every flag as unset until a
        /// setter runs.
        /// </summary>
        private bool _IsCKTSQY;
        private bool _IsDXQYBZ;
        private bool _IsHZNSQYBZ;
        private bool _IsHZNSQYCDDBZ;
        private bool _IsJMSWS;
        private bool _IsJYZSWS;
        private bool _isNcpbaxxbz;
        /// <summary>
        /// Amounts default to 0.0; being double, sums can drift, as 0.1 + 0.2 gives
        /// 0.30000000000000004, so round before comparing or displaying.
        /// </summary>
        private double _ZZSZYFP_JE;
        private double _ZZSZYFP_SE;
        private double _JDCZYFP_JE;
        private double _JDCZYFP_SE;
        private double _HYZYFP_JE;
        private double _HYZYFP_SE;
        private double _FB2_Row6_Je;
        private double _FB2_Row6_Se;
        /// <summary>
        /// These three FB2 fields are public, so other code can assign them directly; such writes
        /// bypass the setters and raise no change notification, so bound views refresh only when
        /// the properties are used.
        /// </summary>
        public double _FB2_Row8_Je;
        public double _FB2_Row8_Se;
        public double _FB2_Row20_Se;

        public string HYLXDM
        {
            get { return _HYLXDM; }
            set
            {
                // The field is assigned before notifying so handlers read the new HYLXDM; the
                // setter fires even for an unchanged value.
                _HYLXDM = value;
                this.RaisePropertyChanged("HYLXDM");
            }
        }

        /// <summary>
        ///  出口退税企业
        /// </summary>
        public bool IsCKTSQY
        {
            get { return _IsCKTSQY; }
            set
            {
                _IsCKTSQY = value;
                this.RaisePropertyChanged("IsCKTSQY");
            }
        }
        public bool IsDXQYBZ
        {
            get { return _IsDXQYBZ; }
            set
            {
                _IsDXQYBZ = value;
                this.RaisePropertyChanged("IsDXQYBZ");
            }
        }
        public bool IsHZNSQYBZ
        {
            get { return _IsHZNSQYBZ; }
            set
            {
                _IsHZNSQYBZ = value;
                this.RaisePropertyChanged("IsHZNSQYBZ");
            }
        }
        public bool IsHZNSQYCDDBZ
        {
            get { return _IsHZNSQYCDDBZ; }
            set
            {
                _IsHZNSQYCDDBZ = value;
                this.RaisePropertyChanged("IsHZNSQYCDDBZ");
            }
        }

        public bool IsJMSWS
        {
            get { return _IsJMSWS; }
            set
            {
                _IsJMSWS = value;
                this.RaisePropertyChanged("IsJMSWS");
            }
        }

        /// <summary>
        /// 简易征收企业是否有书面备案
        /// </summary>
        public bool IsJYZSWS
        {
            get { return _IsJYZSWS; }
            set
            {
                _IsJYZSWS = value;
                this.RaisePropertyChanged("IsJYZSWS");
            }
        }

        /// <summary>
        ///  是否销售农产品
        /// </summary>
        public bool IsNcpbaxxbz
        {
            // The backing field is spelled _isNcpbaxxbz with a lower-case i, while the
            // notification string uses the property name IsNcpbaxxbz, which is what listeners
            // match.
            get { return _isNcpbaxxbz; }
            set
            {
                _isNcpbaxxbz = value;
                this.RaisePropertyChanged("IsNcpbaxxbz");
            }
        }

        /// <summary>
        ///  增值税专用发票金额
        /// </summary>
        public double ZZSZYFP_JE
        {
            // ZZSZYFP_SE is not derived from ZZSZYFP_JE; both are stored exactly as set.
            get { return _ZZSZYFP_JE; }
            set
            {
                _ZZSZYFP_JE = value;
                this.RaisePropertyChanged("ZZSZYFP_JE");
            }
        }

        /// <summary>
        ///  增值税专用发票税额
        /// </summary>
        public double ZZSZYFP_SE
        {
            get { return _ZZSZYFP_SE; }
            set
            {
                _ZZSZYFP_SE = value;
                this.RaisePropertyChanged("ZZSZYFP_SE");
            }
        }

        /// <summary>
        ///  机动车销售发票
        /// </summary>
        public double JDCZYFP_JE
        {
            get { return _JDCZYFP_JE; }
            set
            {
                _JDCZYFP_JE = value;
                this.RaisePropertyChanged("JDCZYFP_JE");
            }
        }

        /// <summary>
        ///  机动车销售发票
        /// </summary>
        public double JDCZYFP_SE
        {
            get { return _JDCZYFP_SE; }
            set
            {
                _JDCZYFP_SE = value;
                this.RaisePropertyChanged("JDCZYFP_SE");
            }
        }

        /// <summary>
        /// No setter range-checks, so HYZYFP_JE and HYZYFP_SE accept negative values or NaN as
        /// readily as any other double.
        /// </summary>
        public double HYZYFP_JE
        {
            get { return _HYZYFP_JE; }
            set
            {
                _HYZYFP_JE = value;
                this.RaisePropertyChanged("HYZYFP_JE");
            }
        }

        public double HYZYFP_SE
        {
            get { return _HYZYFP_SE; }
            set
            {
                _HYZYFP_SE = value;
                this.RaisePropertyChanged("HYZYFP_SE");
            }
        }

        public double FB2_Row6_Je
        {
            get { return _FB2_Row6_Je; }
            set
            {
                _FB2_Row6_Je = value;
                this.RaisePropertyChanged("FB2_Row6_Je");
            }
        }
        public double FB2_Row6_Se
        {
            get { return _FB2_Row6_Se; }
            set
            {
                _FB2_Row6_Se = value;
                this.RaisePropertyChanged("FB2_Row6_Se");
            }
        }
        public double FB2_Row8_Je
        {
            // Reads the public field _FB2_Row8_Je, so a direct write to that field shows up here
            // even though no notification was raised for it.
            get { return _FB2_Row8_Je; }
            set
            {
                _FB2_Row8_Je = value;
                this.RaisePropertyChanged("FB2_Row8_Je");
            }
        }
        public double FB2_Row8_Se
        {
            get { return _FB2_Row8_Se; }
            set
            {
                _FB2_Row8_Se = value;
                this.RaisePropertyChanged("FB2_Row8_Se");
            }
        }
        public double FB2_Row20_Se
        {
            get { return _FB2_Row20_Se; }
            set
            {
                // The literal passed must stay "FB2_Row20_Se" for bindings on this property to
                // refresh.
                _FB2_Row20_Se = value;
                this.RaisePropertyChanged("FB2_Row20_Se");
            }
        }
    }
}
