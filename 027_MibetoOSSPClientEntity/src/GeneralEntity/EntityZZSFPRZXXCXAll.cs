/*
 * Bundles a list of InvoiceListItem with one Head and one ExtraInfo; all three are plain
 * references that start null, and the list is never created for the caller.
 */
using System.Collections.Generic;

namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class EntityZZSFPRZXXCXAll
    {
        private List<InvoiceListItem> _listdata;
        private Head _headstr;
        private ExtraInfo _hz;


        public List<InvoiceListItem> listdata
        {
            get { return _listdata; }
            set { _listdata = value; }
        }
        public Head headstr
        {
            get { return _headstr; }
            set { _headstr = value; }
        }
        public ExtraInfo ExtraInfo
        {
            get { return _hz; }
            set { _hz = value; }
        }

    }
}
