/*
 * Holds one row of string values, including FPBL, FPSDSE, YYSR, ZCZE and ZGXC, plus a nullable
 * integer ID and three strings with lower-case names. Each setter stores the value and then calls
 * RaisePropertyChanged from the base class under the property's exact name. The class does no
 * arithmetic, so FPSDSE is not worked out from FPBL or the other amounts and holds only what a
 * caller sets.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Every string starts as null, and ID as a null integer, until assigned.
    /// </summary>
    public class M_SB_SDSNBA109010MX2Entity : BaseEntity
    {
        /// <summary>
        /// 分配比例
        /// </summary>
        private string _FPBL;
        /// <summary>
        /// 分配所得税额
        /// </summary>
        private string _FPSDSE;
        /// <summary>
        /// 分支机构名称
        /// </summary>
        private string _FZJGMC;
        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        private string _FZJGNSRSBH;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 营业收入
        /// </summary>
        private string _YYSR;
        /// <summary>
        /// 资产总额
        /// </summary>
        private string _ZCZE;
        /// <summary>
        /// 职工薪酬
        /// </summary>
        private string _ZGXC;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// The three lower-case fields have no summaries. Each is paired with a property of the
        /// same lower-case name.
        /// </summary>
        private string _fzjgdjxh;
        private string _fzjglxlb;
        private string _fzjgzgswjDm;

        /// <summary>
        /// 分配比例
        /// </summary>
        public string FPBL
        {
            // FPBL is a string, so storing "0.4" and storing "40%" both succeed; the class does
            // not normalize the form.
            get { return _FPBL; }
            set
            {
                _FPBL = value;
                RaisePropertyChanged("FPBL");
            }
        }
        /// <summary>
        /// 分配所得税额
        /// </summary>
        public string FPSDSE
        {
            // FPSDSE is not tied to FPBL: changing FPBL leaves FPSDSE at its last value.
            get { return _FPSDSE; }
            set
            {
                _FPSDSE = value;
                RaisePropertyChanged("FPSDSE");
            }
        }
        /// <summary>
        /// 分支机构名称
        /// </summary>
        public string FZJGMC
        {
            get { return _FZJGMC; }
            set
            {
                _FZJGMC = value;
                RaisePropertyChanged("FZJGMC");
            }
        }
        /// <summary>
        /// 分支机构纳税人识别号
        /// </summary>
        public string FZJGNSRSBH
        {
            get { return _FZJGNSRSBH; }
            set
            {
                _FZJGNSRSBH = value;
                RaisePropertyChanged("FZJGNSRSBH");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 营业收入
        /// </summary>
        public string YYSR
        {
            get { return _YYSR; }
            set
            {
                _YYSR = value;
                RaisePropertyChanged("YYSR");
            }
        }
        /// <summary>
        /// 资产总额
        /// </summary>
        public string ZCZE
        {
            get { return _ZCZE; }
            set
            {
                _ZCZE = value;
                RaisePropertyChanged("ZCZE");
            }
        }
        /// <summary>
        /// 职工薪酬
        /// </summary>
        public string ZGXC
        {
            get { return _ZGXC; }
            set
            {
                _ZGXC = value;
                RaisePropertyChanged("ZGXC");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string ZJ
        {
            // ZJ is a plain stored string, not a sum over rows or columns.
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        public string fzjgdjxh
        {
            get { return _fzjgdjxh; }
            set
            {
                _fzjgdjxh = value;
                // The notification name keeps the property's lower-case spelling, "fzjgdjxh", not
                // an upper-case form.
                RaisePropertyChanged("fzjgdjxh");
            }
        }
        public string fzjglxlb
        {
            get { return _fzjglxlb; }
            set
            {
                _fzjglxlb = value;
                RaisePropertyChanged("fzjglxlb");
            }
        }
        public string fzjgzgswjDm
        {
            get { return _fzjgzgswjDm; }
            set
            {
                _fzjgzgswjDm = value;
                // "fzjgzgswjDm" keeps its mixed casing in the notification name, so it matches the
                // property exactly.
                RaisePropertyChanged("fzjgzgswjDm");
            }
        }
    }
}
