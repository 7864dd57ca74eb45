/*
 * Small bindable record on BaseEntity holding three strings. Each setter stores the value and
 * calls RaisePropertyChanged with that property's name, and no setter checks for null or empty
 * input.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_GY_SBZBEntity : BaseEntity
    {
        private System.String _BZ;
        public System.String BZ
        {
            get { return this._BZ; }
            set
            {
                this._BZ = value;
                this.RaisePropertyChanged("BZ");
            }
        }

        /// <summary>
        /// SBBLB accepts any text; this setter enforces no set of allowed values.
        /// </summary>
        private System.String _SBBLB;
        public System.String SBBLB
        {
            get { return this._SBBLB; }
            set
            {
                this._SBBLB = value;
                this.RaisePropertyChanged("SBBLB");
            }
        }

        private System.String _ZJ;
        public System.String ZJ
        {
            get { return this._ZJ; }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

    }
}
