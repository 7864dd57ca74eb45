/*
 * Holds one row as bindable properties: every setter stores its value and then calls
 * RaisePropertyChanged with the property's own name as a string literal, without comparing old and
 * new values. All amounts are kept as text, so blank or unset cells stay null and any totals must
 * be parsed before adding.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 银行所有者权益变动表行
    /// </summary>
    public class BankSYZQYBDBEntity : BaseEntity
    {
        /// <summary>
        /// ZJ and ID follow the same pattern as the other report entities: text key and nullable
        /// numeric ID.
        /// </summary>
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        /// <summary>
        /// Field and Project are single columns here, with no 1-suffixed twins as in the bank
        /// profit table.
        /// </summary>
        private string _Field;
        public string Field { get { return _Field; } set { _Field = value; RaisePropertyChanged("Field"); } }
        private string _Project;
        public string Project { get { return _Project; } set { _Project = value; RaisePropertyChanged("Project"); } }
        /// <summary>
        /// The BNJE_ group has nine columns: seven under the MGS_ infix, then SSGDQY and SYZQYHJ.
        /// </summary>
        private string _BNJE_MGS_SSZB;
        public string BNJE_MGS_SSZB { get { return _BNJE_MGS_SSZB; } set { _BNJE_MGS_SSZB = value; RaisePropertyChanged("BNJE_MGS_SSZB"); } }
        private string _BNJE_MGS_ZBGJ;
        public string BNJE_MGS_ZBGJ { get { return _BNJE_MGS_ZBGJ; } set { _BNJE_MGS_ZBGJ = value; RaisePropertyChanged("BNJE_MGS_ZBGJ"); } }
        private string _BNJE_MGS_JKCG;
        public string BNJE_MGS_JKCG { get { return _BNJE_MGS_JKCG; } set { _BNJE_MGS_JKCG = value; RaisePropertyChanged("BNJE_MGS_JKCG"); } }
        private string _BNJE_MGS_YYGJ;
        public string BNJE_MGS_YYGJ { get { return _BNJE_MGS_YYGJ; } set { _BNJE_MGS_YYGJ = value; RaisePropertyChanged("BNJE_MGS_YYGJ"); } }
        private string _BNJE_MGS_YBFXZB;
        public string BNJE_MGS_YBFXZB { get { return _BNJE_MGS_YBFXZB; } set { _BNJE_MGS_YBFXZB = value; RaisePropertyChanged("BNJE_MGS_YBFXZB"); } }
        private string _BNJE_MGS_WFPLR;
        public string BNJE_MGS_WFPLR { get { return _BNJE_MGS_WFPLR; } set { _BNJE_MGS_WFPLR = value; RaisePropertyChanged("BNJE_MGS_WFPLR"); } }
        private string _BNJE_MGS_QT;
        public string BNJE_MGS_QT { get { return _BNJE_MGS_QT; } set { _BNJE_MGS_QT = value; RaisePropertyChanged("BNJE_MGS_QT"); } }
        /// <summary>
        /// These two BNJE_ columns sit outside the MGS_ block, so code walking the MGS_ columns
        /// will not reach them.
        /// </summary>
        private string _BNJE_SSGDQY;
        public string BNJE_SSGDQY { get { return _BNJE_SSGDQY; } set { _BNJE_SSGDQY = value; RaisePropertyChanged("BNJE_SSGDQY"); } }
        private string _BNJE_SYZQYHJ;
        public string BNJE_SYZQYHJ { get { return _BNJE_SYZQYHJ; } set { _BNJE_SYZQYHJ = value; RaisePropertyChanged("BNJE_SYZQYHJ"); } }
        /// <summary>
        /// The SNJE_ group repeats the same nine suffixes in the same order, so a column in one
        /// group is found in the other by swapping the prefix; adding a column to only one group
        /// breaks that pairing.
        /// </summary>
        private string _SNJE_MGS_SSZB;
        public string SNJE_MGS_SSZB { get { return _SNJE_MGS_SSZB; } set { _SNJE_MGS_SSZB = value; RaisePropertyChanged("SNJE_MGS_SSZB"); } }
        private string _SNJE_MGS_ZBGJ;
        public string SNJE_MGS_ZBGJ { get { return _SNJE_MGS_ZBGJ; } set { _SNJE_MGS_ZBGJ = value; RaisePropertyChanged("SNJE_MGS_ZBGJ"); } }
        private string _SNJE_MGS_JKCG;
        public string SNJE_MGS_JKCG { get { return _SNJE_MGS_JKCG; } set { _SNJE_MGS_JKCG = value; RaisePropertyChanged("SNJE_MGS_JKCG"); } }
        private string _SNJE_MGS_YYGJ;
        public string SNJE_MGS_YYGJ { get { return _SNJE_MGS_YYGJ; } set { _SNJE_MGS_YYGJ = value; RaisePropertyChanged("SNJE_MGS_YYGJ"); } }
        private string _SNJE_MGS_YBFXZB;
        public string SNJE_MGS_YBFXZB { get { return _SNJE_MGS_YBFXZB; } set { _SNJE_MGS_YBFXZB = value; RaisePropertyChanged("SNJE_MGS_YBFXZB"); } }
        private string _SNJE_MGS_WFPLR;
        public string SNJE_MGS_WFPLR { get { return _SNJE_MGS_WFPLR; } set { _SNJE_MGS_WFPLR = value; RaisePropertyChanged("SNJE_MGS_WFPLR"); } }
        private string _SNJE_MGS_QT;
        public string SNJE_MGS_QT { get { return _SNJE_MGS_QT; } set { _SNJE_MGS_QT = value; RaisePropertyChanged("SNJE_MGS_QT"); } }
        private string _SNJE_SSGDQY;
        public string SNJE_SSGDQY { get { return _SNJE_SSGDQY; } set { _SNJE_SSGDQY = value; RaisePropertyChanged("SNJE_SSGDQY"); } }
        /// <summary>
        /// Last of the eighteen amount columns; its literal in RaisePropertyChanged must match the
        /// property name exactly.
        /// </summary>
        private string _SNJE_SYZQYHJ;
        public string SNJE_SYZQYHJ { get { return _SNJE_SYZQYHJ; } set { _SNJE_SYZQYHJ = value; RaisePropertyChanged("SNJE_SYZQYHJ"); } }
    }
}
