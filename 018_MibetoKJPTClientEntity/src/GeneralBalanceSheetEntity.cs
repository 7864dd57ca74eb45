/*
 * Holds one general-enterprise balance-sheet record, with the same eleven property names and types
 * as the bank balance-sheet class. It has two column sets suffixed 1 and 2, each with an item
 * code, an item name and two balances, plus CZWDBH, CZWDXH and ZJ. Each setter stores into its
 * private field and then calls the inherited RaisePropertyChanged with its own name, and no
 * property depends on another.
 */
using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientEntity
{    /// <summary>
    /// 进入资产负债表(一般企业)实体
    /// </summary>
    public class UC_SB_JRQYCWBB_YBQY_ZCFZBEntity : BaseEntity
    {
        #region Model
        /// <summary>
        /// Unassigned fields stay null, and an instance is not pre-filled with empty strings or
        /// zeros.
        /// </summary>
        private string _BBXMBM1;
        private string _BBXMBM2;
        private string _BBXMMC1;
        private string _BBXMMC2;
        private string _CZWDBH;
        private int? _CZWDXH;
        /// <summary>
        /// NCYE1, QMYE1 and the other balances are text, so "3,000.00" is kept character for
        /// character and a non-numeric value is not rejected.
        /// </summary>
        private string _NCYE1;
        private string _NCYE2;
        private string _QMYE1;
        private string _QMYE2;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码1
        /// </summary>
        public string BBXMBM1
        {
            // The field is assigned before RaisePropertyChanged, so anything that call reaches
            // sees the new code. With no equality check, repeating the same value makes the call
            // again.
            set { _BBXMBM1 = value; this.RaisePropertyChanged("BBXMBM1"); }
            get { return _BBXMBM1; }
        }
        /// <summary>
        /// 报表项目编码2
        /// </summary>
        public string BBXMBM2
        {
            set { _BBXMBM2 = value; this.RaisePropertyChanged("BBXMBM2"); }
            get { return _BBXMBM2; }
        }
        /// <summary>
        /// 报表项目名称1
        /// </summary>
        public string BBXMMC1
        {
            set { _BBXMMC1 = value; this.RaisePropertyChanged("BBXMMC1"); }
            get { return _BBXMMC1; }
        }
        /// <summary>
        /// 报表项目名称2
        /// </summary>
        public string BBXMMC2
        {
            set { _BBXMMC2 = value; this.RaisePropertyChanged("BBXMMC2"); }
            get { return _BBXMMC2; }
        }
        /// <summary>
        /// 操作位点编号
        /// </summary>
        public string CZWDBH
        {
            set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
            get { return _CZWDBH; }
        }
        /// <summary>
        /// 操作位点序号
        /// </summary>
        public int? CZWDXH
        {
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
            get { return _CZWDXH; }
        }
        /// <summary>
        /// 年初余额1
        /// </summary>
        public string NCYE1
        {
            set { _NCYE1 = value; this.RaisePropertyChanged("NCYE1"); }
            get { return _NCYE1; }
        }
        /// <summary>
        /// 年初余额2
        /// </summary>
        public string NCYE2
        {
            set { _NCYE2 = value; this.RaisePropertyChanged("NCYE2"); }
            get { return _NCYE2; }
        }
        /// <summary>
        /// 期末余额1
        /// </summary>
        public string QMYE1
        {
            set { _QMYE1 = value; this.RaisePropertyChanged("QMYE1"); }
            get { return _QMYE1; }
        }
        /// <summary>
        /// 期末余额2
        /// </summary>
        public string QMYE2
        {
            set { _QMYE2 = value; this.RaisePropertyChanged("QMYE2"); }
            get { return _QMYE2; }
        }
        /// <summary>
        /// 原币总计
        /// </summary>
        public string ZJ
        {
            // ZJ is stored as given, and nothing here recomputes it when the balances change.
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
            get { return _ZJ; }
        }
        #endregion Model
    }
}
