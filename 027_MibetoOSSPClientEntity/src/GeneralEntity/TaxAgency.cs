/*
 * Holds one tax agency entry as four strings (id, selected, name and pid), each exposed through a
 * lowercase property over its own backing field.
 */
using System.Data.SqlTypes;

namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class TaxAgency
    {

        private string _id;

        /// <summary>
        /// This is typed as a string rather than a bool, so whatever text is assigned is stored
        /// unchanged, with no parsing or checking.
        /// </summary>
        private string _selected;

        private string _name;

        private string _pid;

        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string pid
        {
            get { return _pid; }
            set { _pid = value; }
        }
    }

}
