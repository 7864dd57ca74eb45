/*
 * Holds one record of four string values, a nullable int ID and ZJ, plus a code lookup as a
 * [Serializable] BaseEntity. The constructor fills YPXHList with fixed entries whose values repeat
 * the key before a pipe and a label, and YPXHKey and YPXHValue hold a selected code and text.
 * Every setter stores its value and then notifies by property name.
 */
using System;
using System.Collections.Generic;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJYZYFXXMXBEntity : BaseEntity
    {
        /// <summary>
        /// Every new instance builds its own dictionary of 23 entries, so editing one instance's
        /// list leaves other instances untouched.
        /// </summary>
        public VATJYZYFXXMXBEntity()
        {
            YPXHList = new Dictionary<string, string>();
            // Dictionary.Add throws on a repeated key, so a duplicate code added here would make
            // the constructor fail. Each value is the key, a '|' and then the label; for example,
            // key "A10" maps to a string starting with "A10|".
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
        private Dictionary<String, String> YPXHlist;
        /// <summary>
        /// Assigning a new dictionary replaces the whole list and notifies under YPXHList, but
        /// adding to or removing from the existing dictionary through the getter raises no
        /// notification.
        /// </summary>
        public Dictionary<String, String> YPXHList { get { return YPXHlist; } set { YPXHlist = value; RaisePropertyChanged("YPXHList"); } }
        
        private String YPXHvalue;
        /// <summary>
        /// Nothing in this class ties YPXHValue or YPXHKey to YPXHList or to each other, so setting
        /// one does not update the other.
        /// </summary>
        public String YPXHValue { get { return YPXHvalue; } set { YPXHvalue = value; RaisePropertyChanged("YPXHValue"); } }
        
        private String YPXHkey;
        public String YPXHKey { get { return YPXHkey; } set { YPXHkey = value; RaisePropertyChanged("YPXHKey"); } }
        
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        /// <summary>
        /// This is nullable and stays null until it is assigned.
        /// </summary>
        private System.Nullable<int> _ID;
        private System.String _JYQCCBH;
        private System.String _YLJJE;
        private System.String _YLJJYL;
        private System.String _YYNZZSE;
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String JYQCCBH { get { return _JYQCCBH; } set { _JYQCCBH = value; RaisePropertyChanged("JYQCCBH"); } }
        public System.String YLJJE { get { return _YLJJE; } set { _YLJJE = value; RaisePropertyChanged("YLJJE"); } }
        public System.String YLJJYL { get { return _YLJJYL; } set { _YLJJYL = value; RaisePropertyChanged("YLJJYL"); } }
        public System.String YYNZZSE { get { return _YYNZZSE; } set { _YYNZZSE = value; RaisePropertyChanged("YYNZZSE"); } }
    }
}
