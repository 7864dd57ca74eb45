/*
 * Holds one row of a quantity table as text fields, together with a lookup of 23 codes that the
 * constructor builds. YPXHKey and YPXHValue hold the chosen entry. Each setter stores its value
 * and then calls the inherited RaisePropertyChanged under the property's name. The key and value
 * properties are not synced with each other or checked against YPXHList. The quantity fields are
 * strings, so any arithmetic on them must parse them first.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 成品油购销存数量明细表
    /// </summary>
    public class VATCPYGXCSLMXBEntity : BaseEntity
    {
        #region 私有变量
        /// <summary>
        /// These backing fields differ from their properties only in letter case, for example
        /// YPXHlist against YPXHList; a write to the field skips the setter and its
        /// RaisePropertyChanged call.
        /// </summary>
        private Dictionary<string, string> YPXHlist;
        private string YPXHvalue;
        private string YPXHkey;
        private string zj;
        private string _BQGJL;
        private int? _ID;
        private string _QCKCL;
        private string _QMKCL;
        private string _YKCSL;
        private string _YSXSL;
        #endregion
        /// <summary>
        /// Each display value repeats its key before a '|' separator, for example "B21" maps to
        /// "B21|-10#柴油", so the text before the first '|' is the key again. Dictionary.Add throws
        /// ArgumentException on a repeated key, so a duplicate code here makes construction fail.
        /// </summary>
        public VATCPYGXCSLMXBEntity()
        {
            // The assignment goes through the setter, so RaisePropertyChanged runs once during
            // construction; the Add calls that follow change the dictionary without another call.
            YPXHList = new Dictionary<string, string>();
            YPXHList.Add("A10", "A10|含铅汽油");
            YPXHList.Add("A20", "A20|无铅汽油");
            YPXHList.Add("A21", "A21|90#无铅汽油");
            YPXHList.Add("A22", "A22|93#无铅汽油");
            YPXHList.Add("A23", "A23|97#无铅汽油");
            YPXHList.Add("A24", "A24|98#无铅汽油");
            YPXHList.Add("A25", "A25|92#无铅汽油");
            YPXHList.Add("A26", "A26|95#无铅汽油");
            YPXHList.Add("A99", "A99|其他无铅汽油");
            YPXHList.Add("B11", "B11|10#柴油");
            YPXHList.Add("B12", "B12|5#柴油");
            YPXHList.Add("B13", "B13|0#柴油");
            YPXHList.Add("B21", "B21|-10#柴油");
            YPXHList.Add("B22", "B22|-20#柴油");
            YPXHList.Add("B23", "B23|-35#柴油");
            YPXHList.Add("B24", "B24|-50#柴油");
            YPXHList.Add("B25", "B25|生物柴油");
            YPXHList.Add("B99", "B99|其他柴油");
            YPXHList.Add("400", "400|石脑油");
            YPXHList.Add("500", "500|溶剂油");
            YPXHList.Add("600", "600|润滑油");
            YPXHList.Add("700", "700|燃料油");
            YPXHList.Add("800", "800|航空煤油");
        }

        public Dictionary<string, string> YPXHList
        {
            get { return YPXHlist; }
            set
            {
                YPXHlist = value;
                RaisePropertyChanged("YPXHList");
            }
        }

        public string YPXHValue
        {
            get { return YPXHvalue; }
            set
            {
                YPXHvalue = value;
                RaisePropertyChanged("YPXHValue");
            }
        }

        /// <summary>
        /// Any string is stored; a code that is missing from YPXHList, such as "A11" or "A1", is
        /// kept without complaint, so look it up with TryGetValue.
        /// </summary>
        public string YPXHKey
        {
            get { return YPXHkey; }
            set
            {
                YPXHkey = value;
                RaisePropertyChanged("YPXHKey");
            }
        }



        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }

        public string BQGJL
        {
            get { return _BQGJL; }
            set
            {
                _BQGJL = value;
                RaisePropertyChanged("BQGJL");
            }
        }

        /// <summary>
        /// Nullable, so ID stays null until it is assigned.
        /// </summary>
        public int? ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// 期初库存量
        /// </summary>
        public string QCKCL
        {
            get { return _QCKCL; }
            set
            {
                _QCKCL = value;
                RaisePropertyChanged("QCKCL");
            }
        }

        /// <summary>
        /// 期末库存量
        /// </summary>
        public string QMKCL
        {
            get { return _QMKCL; }
            set
            {
                _QMKCL = value;
                RaisePropertyChanged("QMKCL");
            }
        }

        public string YKCSL
        {
            get { return _YKCSL; }
            set
            {
                _YKCSL = value;
                RaisePropertyChanged("YKCSL");
            }
        }

        public string YSXSL
        {
            get { return _YSXSL; }
            set
            {
                _YSXSL = value;
                RaisePropertyChanged("YSXSL");
            }
        }
    }
}
