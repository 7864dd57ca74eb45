/*
 * A row with a nullable integer ID and the strings NR, XM and ZJ, each setter assigning and then
 * calling RaisePropertyChanged with its name. Without a constructor, XM starts null, unlike
 * M_SB_XFS_TLZBMX1Entity.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_XFS_TLZBMX2Entity:BaseEntity
    {
        private Nullable<int> _ID;
        private string _NR;
        private string _XM;
        private string _ZJ;
        /// <summary>
        /// Null until assigned, since nothing here sets a default.
        /// </summary>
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
        public string NR
        {
            get
            {
                return _NR;
            }
            set
            {
                _NR = value;
                RaisePropertyChanged("NR");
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
    }
}
