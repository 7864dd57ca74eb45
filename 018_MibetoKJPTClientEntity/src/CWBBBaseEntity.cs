/*
 * Gives derived entities a BBRQ DateTime with change notification, defaulting to the local date
 * and time at construction.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class CWBBBaseEntity : BaseEntity
    {
        private DateTime reportDate = DateTime.Now;
        public DateTime BBRQ
        {
            get { return reportDate; }
            set { reportDate = value; RaisePropertyChanged("BBRQ"); }
        }

    }
}
