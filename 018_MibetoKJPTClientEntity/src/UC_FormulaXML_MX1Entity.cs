/*
 * Represents one formula row under a parent ZB record. The constructor fills dCategory with three
 * category keys, gives ZJ a fresh key from a GUID as 32 uppercase hex characters, copies the
 * static formulaZBZJ into F_ZB and sets BES to Insert. Because formulaZBZJ is static and shared,
 * callers must set it to the parent's key before creating child rows, and changing it later does
 * not touch rows already made. Every setter stores the value and passes its property name to
 * RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_FormulaXML_MX1Entity : BaseEntity
    {
        /// <summary>
        /// Static field shared by all instances; while it is null, new rows get F_ZB null.
        /// </summary>
        public static string formulaZBZJ;
        public UC_FormulaXML_MX1Entity()
        {
            dCategory = new Dictionary<string, string>();
            dCategory.Add("Operation", "四则运算");
            dCategory.Add("Count", "计数运算");
            dCategory.Add("Summation", "求和运算");
            // Format "N" gives 32 hex digits with no hyphens, and ToUpper turns the letters a to f
            // into A to F.
            ZJ = Guid.NewGuid().ToString("N").ToUpper();
            F_ZB = formulaZBZJ;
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

        private string _F_ZB;
        public string F_ZB
        {
            get { return _F_ZB; }
            set
            {
                _F_ZB = value;
                RaisePropertyChanged("F_ZB");
            }
        }

        private string _GSSM;
        public string GSSM
        {
            get { return _GSSM; }
            set
            {
                _GSSM = value;
                RaisePropertyChanged("GSSM");
            }
        }

        private string _Tooltip;
        public string Tooltip
        {
            get { return _Tooltip; }
            set
            {
                _Tooltip = value;
                RaisePropertyChanged("Tooltip");
            }
        }
        /// <summary>
        /// CategorySelectedIndex and Category are separate fields; setting one does not change the
        /// other, and the index is not checked against the three entries in dCategory.
        /// </summary>
        private int _CategorySelectedIndex;
        public int CategorySelectedIndex
        {
            get { return _CategorySelectedIndex; }
            set
            {
                _CategorySelectedIndex = value;
                RaisePropertyChanged("CategorySelectedIndex");
            }
        }

        private Dictionary<string, string> _dCategory;
        /// <summary>
        /// Each instance gets its own dictionary from the constructor; calling Add again with an
        /// existing key such as Count throws ArgumentException.
        /// </summary>
        public Dictionary<string, string> dCategory
        {
            get { return _dCategory; }
            set
            {
                _dCategory = value;
                RaisePropertyChanged("dCategory");
            }
        }

        private string _Category;
        public string Category
        {
            get { return _Category; }
            set
            {
                _Category = value;
                RaisePropertyChanged("Category");
            }
        }

        private string _MathematicalFormula;
        public string MathematicalFormula
        {
            get { return _MathematicalFormula; }
            set
            {
                _MathematicalFormula = value;
                RaisePropertyChanged("MathematicalFormula");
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
