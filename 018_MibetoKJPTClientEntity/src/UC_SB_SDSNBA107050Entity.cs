/*
 * Holds one row of form A107050 as a BaseEntity. Beside the common code, name, row, item, operator
 * and update columns, it has a year column, five earlier-year columns, a subtotal, four
 * undocumented BN-prefixed columns and KJZYHNDDMDSE. Each property wraps a private field, and its
 * setter assigns the value and then calls RaisePropertyChanged with the property's name. No member
 * adds, compares or validates the columns, so any relation between the years, the subtotal and the
 * BN columns holds only if whoever sets them keeps it. Every value except the nullable int CZWDXH
 * is a string.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107050
    /// </summary>
    public class UC_SB_SDSNBA107050Entity : BaseEntity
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
                // Assigning first and then notifying lets any listener read the new BBXMBM during
                // the call.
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
        /// BNDMQYNSE and the three BN columns after it are independent strings; setting one neither
        /// reads nor updates the others.
        /// </summary>
        private string _BNDMQYNSE;
        public string BNDMQYNSE
        {
            get { return _BNDMQYNSE; }
            set
            {
                _BNDMQYNSE = value;
                RaisePropertyChanged("BNDMQYNSE");
            }
        }

        private string _BNKDMSE;
        public string BNKDMSE
        {
            get { return _BNKDMSE; }
            set
            {
                _BNKDMSE = value;
                RaisePropertyChanged("BNKDMSE");
            }
        }

        private string _BNSJDMDGNDSE;
        public string BNSJDMDGNDSE
        {
            get { return _BNSJDMDGNDSE; }
            set
            {
                _BNSJDMDGNDSE = value;
                RaisePropertyChanged("BNSJDMDGNDSE");
            }
        }

        private string _BNYHDMDZYSBTZE;
        public string BNYHDMDZYSBTZE
        {
            get { return _BNYHDMDZYSBTZE; }
            set
            {
                _BNYHDMDZYSBTZE = value;
                RaisePropertyChanged("BNYHDMDZYSBTZE");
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
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // The only Nullable<int> property; all others, years included, are strings.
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
        /// Row numbers are kept as text; sorted as strings, "10" precedes "2".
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
        /// Undocumented column, stored as given; like every other column, it is not recomputed when
        /// the year columns change.
        /// </summary>
        private string _KJZYHNDDMDSE;
        public string KJZYHNDDMDSE
        {
            get { return _KJZYHNDDMDSE; }
            set
            {
                _KJZYHNDDMDSE = value;
                RaisePropertyChanged("KJZYHNDDMDSE");
            }
        }

        /// <summary>
        /// 年度
        /// </summary>
        private string _ND;
        /// <summary>
        /// The year is text, so no numeric parsing happens here. Changing ND does not shift or
        /// clear the five earlier-year columns, which keep their own values.
        /// </summary>
        public string ND
        {
            get { return _ND; }
            set
            {
                _ND = value;
                RaisePropertyChanged("ND");
            }
        }

        /// <summary>
        /// 前二年度
        /// </summary>
        private string _QERND;
        /// <summary>
        /// The earlier-year columns are declared in alphabetical order, not year order, so QERND
        /// comes before QYIND here although QYIND is the nearer year; do not rely on declaration
        /// order to walk the years.
        /// </summary>
        public string QERND
        {
            get { return _QERND; }
            set
            {
                _QERND = value;
                RaisePropertyChanged("QERND");
            }
        }

        /// <summary>
        /// 前三年度
        /// </summary>
        private string _QSANND;
        public string QSANND
        {
            get { return _QSANND; }
            set
            {
                _QSANND = value;
                RaisePropertyChanged("QSANND");
            }
        }

        /// <summary>
        /// 前四年度
        /// </summary>
        private string _QSIND;
        public string QSIND
        {
            get { return _QSIND; }
            set
            {
                _QSIND = value;
                RaisePropertyChanged("QSIND");
            }
        }

        /// <summary>
        /// 前五年度
        /// </summary>
        private string _QWUND;
        public string QWUND
        {
            get { return _QWUND; }
            set
            {
                _QWUND = value;
                RaisePropertyChanged("QWUND");
            }
        }

        /// <summary>
        /// 前一年度
        /// </summary>
        private string _QYIND;
        public string QYIND
        {
            get { return _QYIND; }
            set
            {
                _QYIND = value;
                RaisePropertyChanged("QYIND");
            }
        }

        /// <summary>
        /// 小计
        /// </summary>
        private string _XJ;
        /// <summary>
        /// XJ is not derived from the year columns. With QYIND at "10" and QERND at "20", XJ still
        /// holds whatever string was last assigned, "5" for example, until someone sets it again,
        /// and changing a year column raises no notification for XJ.
        /// </summary>
        public string XJ
        {
            get { return _XJ; }
            set
            {
                _XJ = value;
                RaisePropertyChanged("XJ");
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
        /// <summary>
        /// Final column; setting it raises its notification even when the value does not change, as
        /// every setter here does.
        /// </summary>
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
