/*
 * Carries one row of form A107020 as a BaseEntity. Every property pairs a private field with a
 * setter that stores the value and then calls RaisePropertyChanged with the property's own name.
 * The documented money columns XMSR, XMCB, XGSF, YFTQJFY, NSTZE and XMSDS, and the undocumented
 * JMSDS, are plain strings. No member relates one of them to another, parses them or checks them.
 * Any property can be set at any time and in any order.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107020
    /// </summary>
    public class UC_SB_SDSNBA107020Entity : BaseEntity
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
        /// The one Nullable&lt;int&gt; property in this row; all others are strings, so only this
        /// one carries a typed number, and it is null until assigned.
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
        /// The row number is text, so compare it by parsed value when ordering rows: as strings,
        /// "10" sorts before "9".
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
        /// Undocumented string column. Like the documented ones, it is stored without parsing, so
        /// an empty string and null stay distinct values.
        /// </summary>
        private string _JMSDS;
        public string JMSDS
        {
            get { return _JMSDS; }
            set
            {
                _JMSDS = value;
                RaisePropertyChanged("JMSDS");
            }
        }

        /// <summary>
        /// 纳税调整额
        /// </summary>
        private string _NSTZE;
        /// <summary>
        /// No member recomputes NSTZE from XMSR, XMCB, XGSF or YFTQJFY. Each is set on its own, so
        /// the strings can disagree, and a change to one raises a notification for that one name
        /// only.
        /// </summary>
        public string NSTZE
        {
            get { return _NSTZE; }
            set
            {
                _NSTZE = value;
                RaisePropertyChanged("NSTZE");
            }
        }

        /// <summary>
        /// 相关税费
        /// </summary>
        private string _XGSF;
        public string XGSF
        {
            get { return _XGSF; }
            set
            {
                _XGSF = value;
                RaisePropertyChanged("XGSF");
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
        /// 项目成本
        /// </summary>
        private string _XMCB;
        public string XMCB
        {
            get { return _XMCB; }
            set
            {
                _XMCB = value;
                RaisePropertyChanged("XMCB");
            }
        }

        /// <summary>
        /// 项目所得税额
        /// </summary>
        private string _XMSDS;
        /// <summary>
        /// XMSDS is likewise not derived from any other property; if a caller calculates it, that
        /// code has to assign it again after changing the inputs for its notification to be raised.
        /// </summary>
        public string XMSDS
        {
            get { return _XMSDS; }
            set
            {
                _XMSDS = value;
                RaisePropertyChanged("XMSDS");
            }
        }

        /// <summary>
        /// 项目收入
        /// </summary>
        private string _XMSR;
        public string XMSR
        {
            get { return _XMSR; }
            set
            {
                _XMSR = value;
                RaisePropertyChanged("XMSR");
            }
        }

        /// <summary>
        /// 应分摊期间费用
        /// </summary>
        private string _YFTQJFY;
        public string YFTQJFY
        {
            get { return _YFTQJFY; }
            set
            {
                _YFTQJFY = value;
                RaisePropertyChanged("YFTQJFY");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// Final property; it follows the same assign-then-notify order as every setter above.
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
