/*
 * Holds one general-enterprise record of the statement of changes in equity. Besides BBXMBM,
 * BBXMMC, CZWDBH, CZWDXH and ZJ, it carries seven amount columns, each as a BNJE_ property and an
 * SNJE_ property, for nineteen fields in all. Properties list the getter before the setter, but
 * they behave like the other entity classes here. Each setter writes its field and then passes the
 * property's name to the inherited RaisePropertyChanged. No setter changes another field, so
 * values can be filled in any order.
 */
using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 进入权益变动表(一般企业)实体
    /// </summary>
    public class UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity : BaseEntity
    {
        #region Model
        /// <summary>
        /// All nineteen fields start as null, so an amount that is never filled is null, not zero.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// These names put the period first (BNJE_JKCG, SNJE_JKCG), the reverse of the JKCG_BNJE
        /// form in the bank and securities equity classes, so mapping code must use each class's
        /// exact spelling. This class has no YBFXZB, SSGDQY or QT columns.
        /// </summary>
        private string _BNJE_JKCG;
        private string _BNJE_SSZB;
        private string _BNJE_SYZQYHJ;
        private string _BNJE_WFPLR;
        private string _BNJE_YYGJ;
        private string _BNJE_ZBGJ;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _SNJE_JKCG;
        private string _SNJE_SSZB;
        private string _SNJE_SYZQYHJ;
        private string _SNJE_WFPLR;
        private string _SNJE_YYGJ;
        private string _SNJE_ZBGJ;
        /// <summary>
        /// The QTZHSY pair is declared after CZWDXH and the SNJE_ fields, but it is stored and
        /// passed to RaisePropertyChanged exactly like the other amount pairs.
        /// </summary>
        private string _BNJE_QTZHSY;
        private string _SNJE_QTZHSY;
        private string _ZJ;
        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The field is set before RaisePropertyChanged is called, so anything that call
            // reaches reads the new BBXMBM. The setter makes no equality check, so reassigning the
            // same text makes the call again.
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
        }
        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// 本年金额-吸收投资资本
        /// </summary>
        public string BNJE_JKCG
        {
            get { return _BNJE_JKCG; }
            set { _BNJE_JKCG = value; this.RaisePropertyChanged("BNJE_JKCG"); }
        }
        /// <summary>
        /// 本年金额-实收资本
        /// </summary>
        public string BNJE_SSZB
        {
            get { return _BNJE_SSZB; }
            set { _BNJE_SSZB = value; this.RaisePropertyChanged("BNJE_SSZB"); }
        }
        /// <summary>
        /// 本年金额-所有者权益合计
        /// </summary>
        public string BNJE_SYZQYHJ
        {
            // BNJE_SYZQYHJ is not derived from the other BNJE_ columns, and a value that disagrees
            // with them is kept as assigned. The same holds for SNJE_SYZQYHJ.
            get { return _BNJE_SYZQYHJ; }
            set { _BNJE_SYZQYHJ = value; this.RaisePropertyChanged("BNJE_SYZQYHJ"); }
        }
        /// <summary>
        /// 本年金额-未分配利润
        /// </summary>
        public string BNJE_WFPLR
        {
            get { return _BNJE_WFPLR; }
            set { _BNJE_WFPLR = value; this.RaisePropertyChanged("BNJE_WFPLR"); }
        }
        /// <summary>
        /// 本年金额-盈余公积
        /// </summary>
        public string BNJE_YYGJ
        {
            get { return _BNJE_YYGJ; }
            set { _BNJE_YYGJ = value; this.RaisePropertyChanged("BNJE_YYGJ"); }
        }
        /// <summary>
        /// 本年金额-资本公积
        /// </summary>
        public string BNJE_ZBGJ
        {
            get { return _BNJE_ZBGJ; }
            set { _BNJE_ZBGJ = value; this.RaisePropertyChanged("BNJE_ZBGJ"); }
        }
        /// <summary>
        /// 操作位点编号
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// 操作位点序号
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            // Assigning null stores null here; it is not turned into zero.
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// 上年金额-吸收投资资本
        /// </summary>
        public string SNJE_JKCG
        {
            // Amounts are strings, so input such as "12,000.00" or "(300)" is stored verbatim,
            // with no parsing or validation.
            get { return _SNJE_JKCG; }
            set { _SNJE_JKCG = value; this.RaisePropertyChanged("SNJE_JKCG"); }
        }
        /// <summary>
        /// 上年金额-实收资本
        /// </summary>
        public string SNJE_SSZB
        {
            get { return _SNJE_SSZB; }
            set { _SNJE_SSZB = value; this.RaisePropertyChanged("SNJE_SSZB"); }
        }
        /// <summary>
        /// 上年金额-所有者权益合计
        /// </summary>
        public string SNJE_SYZQYHJ
        {
            get { return _SNJE_SYZQYHJ; }
            set { _SNJE_SYZQYHJ = value; this.RaisePropertyChanged("SNJE_SYZQYHJ"); }
        }
        /// <summary>
        /// 上年金额-未分配利润
        /// </summary>
        public string SNJE_WFPLR
        {
            get { return _SNJE_WFPLR; }
            set { _SNJE_WFPLR = value; this.RaisePropertyChanged("SNJE_WFPLR"); }
        }
        /// <summary>
        /// 上年金额-盈余公积
        /// </summary>
        public string SNJE_YYGJ
        {
            get { return _SNJE_YYGJ; }
            set { _SNJE_YYGJ = value; this.RaisePropertyChanged("SNJE_YYGJ"); }
        }
        /// <summary>
        /// 上年金额-资本公积
        /// </summary>
        public string SNJE_ZBGJ
        {
            get { return _SNJE_ZBGJ; }
            set { _SNJE_ZBGJ = value; this.RaisePropertyChanged("SNJE_ZBGJ"); }
        }

        /// <summary>
        /// 本年金额-其他综合收益
        /// </summary>
        public string BNJE_QTZHSY
        {
            get { return _BNJE_QTZHSY; }
            set { _BNJE_QTZHSY = value; this.RaisePropertyChanged("BNJE_QTZHSY"); }
        }

        /// <summary>
        /// 上年金额-其他综合收益
        /// </summary>
        public string SNJE_QTZHSY
        {
            get { return _SNJE_QTZHSY; }
            set { _SNJE_QTZHSY = value; this.RaisePropertyChanged("SNJE_QTZHSY"); }
        }

        /// <summary>
        /// 原币总计
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            // The literal passed to RaisePropertyChanged must equal the property name. If a
            // property is renamed without changing its literal, the call still receives the old
            // name.
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        #endregion Model
    }
}
