/*
 * Three strings that use the same store-then-RaisePropertyChanged setters as the other rows.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 年度关联业务往来报告表 008 明细四
    /// </summary>
    public class M_SB_NDGLYWWL008MX4Entity : BaseEntity
    {
        private string _BNDYFPGXE;
        public string BNDYFPGXE { get { return _BNDYFPGXE; } set { _BNDYFPGXE = value; RaisePropertyChanged("BNDYFPGXE"); } }
        private string _BNDSJFPGXE;
        public string BNDSJFPGXE { get { return _BNDSJFPGXE; } set { _BNDSJFPGXE = value; RaisePropertyChanged("BNDSJFPGXE"); } }
        /// <summary>
        /// BL is stored as given. Nothing here derives it from BNDYFPGXE or BNDSJFPGXE, so callers
        /// update it when those change.
        /// </summary>
        private string _BL;
        public string BL { get { return _BL; } set { _BL = value; RaisePropertyChanged("BL"); } }
    }
}
