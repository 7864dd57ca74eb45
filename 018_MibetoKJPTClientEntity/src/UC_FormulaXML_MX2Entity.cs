/*
 * Represents one target cell of a formula row, linked to its MX1 parent through F_MX1. The
 * constructor fills dLocation with the keys Body, Footer and Header, generates ZJ from a new GUID
 * as 32 uppercase hex characters, copies the static formulaMX1ZJ into F_MX1 and sets BES to
 * Insert. formulaMX1ZJ is shared by all instances, so it must hold the parent key before children
 * are created, and changing it later leaves earlier rows unchanged. Each setter stores the value
 * and calls RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_FormulaXML_MX2Entity : BaseEntity
    {
        /// <summary>
        /// Static, so one value serves every new instance; if it is null, F_MX1 starts null.
        /// </summary>
        public static string formulaMX1ZJ;
        public UC_FormulaXML_MX2Entity()
        {
            // Keys are the values compared against elsewhere; the display text is the dictionary
            // value.
            dLocation = new Dictionary<string, string>();
            dLocation.Add("Body", "表体");
            dLocation.Add("Footer", "表尾");
            dLocation.Add("Header", "表头");
            // Example: a GUID printed with hyphens and lowercase letters becomes 32 characters, no
            // hyphens, all uppercase.
            ZJ = Guid.NewGuid().ToString("N").ToUpper();
            F_MX1 = formulaMX1ZJ;
            BES = BaseEntityState.Insert;
        }

        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        private string _F_MX1;
        public string F_MX1
        {
            get { return _F_MX1; }
            set
            {
                _F_MX1 = value;
                RaisePropertyChanged("F_MX1");
            }
        }

        /// <summary>
        /// Row and Column are stored as strings and are not checked against any table size.
        /// </summary>
        private string _Row;
        public string Row
        {
            get { return _Row; }
            set
            {
                _Row = value;
                RaisePropertyChanged("Row");
            }
        }

        private string _Column;
        public string Column
        {
            get { return _Column; }
            set
            {
                _Column = value;
                RaisePropertyChanged("Column");
            }
        }

        /// <summary>
        /// UserControlName and HiddenAttributeName are passed through unchanged; nothing here looks
        /// them up.
        /// </summary>
        private string _UserControlName;
        public string UserControlName
        {
            get { return _UserControlName; }
            set
            {
                _UserControlName = value;
                RaisePropertyChanged("UserControlName");
            }
        }
        private string _HiddenAttributeName;
        public string HiddenAttributeName
        {
            get { return _HiddenAttributeName; }
            set
            {
                _HiddenAttributeName = value;
                RaisePropertyChanged("HiddenAttributeName");
            }
        }

        /// <summary>
        /// LocationSelectedIndex and Location are stored independently; nothing maps an index to a
        /// key such as Body.
        /// </summary>
        private int _LocationSelectedIndex;
        public int LocationSelectedIndex
        {
            get { return _LocationSelectedIndex; }
            set
            {
                _LocationSelectedIndex = value;
                RaisePropertyChanged("LocationSelectedIndex");
            }
        }

        private Dictionary<string, string> _dLocation;
        public Dictionary<string, string> dLocation
        {
            get { return _dLocation; }
            set
            {
                _dLocation = value;
                RaisePropertyChanged("dLocation");
            }
        }

        private string _Location;
        public string Location
        {
            get { return _Location; }
            set
            {
                _Location = value;
                RaisePropertyChanged("Location");
            }
        }

        /// <summary>
        /// DecimalDigits is a string here, so callers must parse it, and no range is checked.
        /// </summary>
        private string _DecimalDigits;
        public string DecimalDigits
        {
            get { return _DecimalDigits; }
            set
            {
                _DecimalDigits = value;
                RaisePropertyChanged("DecimalDigits");
            }
        }

        /// <summary>
        /// XH is an int that starts at 0; nothing in this class assigns or orders it.
        /// </summary>
        private int _XH;
        public int XH
        {
            get { return _XH; }
            set
            {
                _XH = value;
                RaisePropertyChanged("XH");
            }
        }
        private string _BZ;
        public string BZ
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }
    }
}
