/*
 * Stores one row of form A107040 with the same ten properties, types and setter pattern as the
 * A107030 row: a row number, an item label, a single JE amount, and the code, name, operator and
 * update columns. Each property is a private field whose setter assigns first and then calls
 * RaisePropertyChanged with the property's name. Nothing is parsed, derived or validated. The two
 * row classes share no base beyond BaseEntity, so a change to one leaves the other untouched.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107040
    /// </summary>
    public class UC_SB_SDSNBA107040Entity : BaseEntity
    {
        /// <summary>
        /// 本表项目编码
        /// </summary>
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                // Each setter raises its notification after every assignment, repeated or not,
                // since none compares against the old value first.
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 本表项目名称
        /// </summary>
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// 网点序号
        /// </summary>
        private Nullable<int> _CZWDXH;
        /// <summary>
        /// CZWDXH is Nullable&lt;int&gt;, so null and 0 are distinct values, and a new instance
        /// starts at null.
        /// </summary>
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }

        /// <summary>
        /// 行次
        /// </summary>
        private string _HC;
        /// <summary>
        /// Row numbers are not checked for uniqueness or form; the string assigned is the string
        /// returned.
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        private string _JE;
        /// <summary>
        /// Amounts are text, so "0", "0.00" and an empty string are three different values here,
        /// and none is turned into a number.
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private string _XM;
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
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
    }
}
