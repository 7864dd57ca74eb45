/*
 * A row of string values with a nullable integer ID for data binding. No property is computed from
 * the others. HEJI, HJ and the remaining values are each stored exactly as assigned, so any value
 * that should agree with others must be set by the caller. Each setter assigns its backing field
 * and then calls RaisePropertyChanged with the property's name, whether or not the value changed.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class LiquorFB2Entity : BaseEntity
    {
        /// <summary>
        /// Project1 and Project2 are two independent labels. LiquorFB3Entity has a single Project
        /// instead, so code shared between the two classes must map the names.
        /// </summary>
        private string _Project1;
        private string _Project2;
        /// <summary>
        /// HEJI and HJ are separate fields with separate notifications; setting one leaves the
        /// other unchanged.
        /// </summary>
        private string _HEJI;
        private string _HJ;
        private Nullable<int> _ID;
        private string _JJ;
        private string _LSBJ;
        /// <summary>
        /// PJ220 and PJ250 are plain strings; nothing here links them to the "220" and "250"
        /// entries of LiquorFB1MX2Entity.DESLList.
        /// </summary>
        private string _PJ220;
        private string _PJ250;
        private string _QTJ;
        private string _SLBJ;
        /// <summary>
        /// Lowercase backing field for ZJ; the notification name is still "ZJ".
        /// </summary>
        private string zj;
        public string Project1
        {
            get
            {
                return _Project1;
            }
            set
            {
                _Project1 = value;
                RaisePropertyChanged("Project1");
            }
        }
        public string Project2
        {
            get
            {
                return _Project2;
            }
            set
            {
                _Project2 = value;
                RaisePropertyChanged("Project2");
            }
        }
        public string HEJI
        {
            get
            {
                return _HEJI;
            }
            set
            {
                _HEJI = value;
                RaisePropertyChanged("HEJI");
            }
        }
        public string HJ
        {
            get
            {
                return _HJ;
            }
            set
            {
                _HJ = value;
                RaisePropertyChanged("HJ");
            }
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
        public string JJ
        {
            get
            {
                return _JJ;
            }
            set
            {
                _JJ = value;
                RaisePropertyChanged("JJ");
            }
        }
        public string LSBJ
        {
            get
            {
                return _LSBJ;
            }
            set
            {
                _LSBJ = value;
                RaisePropertyChanged("LSBJ");
            }
        }
        public string PJ220
        {
            get
            {
                return _PJ220;
            }
            set
            {
                _PJ220 = value;
                RaisePropertyChanged("PJ220");
            }
        }
        public string PJ250
        {
            get
            {
                return _PJ250;
            }
            set
            {
                _PJ250 = value;
                RaisePropertyChanged("PJ250");
            }
        }
        public string QTJ
        {
            get
            {
                return _QTJ;
            }
            set
            {
                _QTJ = value;
                RaisePropertyChanged("QTJ");
            }
        }
        public string SLBJ
        {
            get
            {
                return _SLBJ;
            }
            set
            {
                _SLBJ = value;
                RaisePropertyChanged("SLBJ");
            }
        }
        public string ZJ
        {
            get
            {
                return zj;
            }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
