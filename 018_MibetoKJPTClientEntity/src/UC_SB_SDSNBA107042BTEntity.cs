/*
 * Holds the header part of form A107042 as a single BaseEntity record. Unlike the A107041 header,
 * it has no HC or XM property, so it carries no row number or item label. It has only the common
 * code, name, operator and update columns, seven undocumented string columns, and ZJ. Each setter
 * stores its value and then calls RaisePropertyChanged with the property's name; no value is
 * parsed, derived or checked.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107042 表头
    /// </summary>
    public class UC_SB_SDSNBA107042BTEntity : BaseEntity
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
        /// <summary>
        /// Item name and code are independent strings; nothing keeps BBXMMC in step with BBXMBM.
        /// </summary>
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
        /// CZWDXH stays the single Nullable&lt;int&gt; column; it begins as null.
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
        /// JCDLSCQYRDWH and the next property, JCDLSJQYRDZSBH, differ by only a few letters but are
        /// separate fields with separate notification names. Assigning to the wrong one raises the
        /// other's notification and leaves this one untouched.
        /// </summary>
        private string _JCDLSCQYRDWH;
        public string JCDLSCQYRDWH
        {
            get { return _JCDLSCQYRDWH; }
            set
            {
                _JCDLSCQYRDWH = value;
                RaisePropertyChanged("JCDLSCQYRDWH");
            }
        }

        private string _JCDLSJQYRDZSBH;
        public string JCDLSJQYRDZSBH
        {
            get { return _JCDLSJQYRDZSBH; }
            set
            {
                _JCDLSJQYRDZSBH = value;
                RaisePropertyChanged("JCDLSJQYRDZSBH");
            }
        }

        /// <summary>
        /// Undocumented string column; stored and returned exactly as assigned.
        /// </summary>
        private string _JSJXXJTJCZZDJRDZSBH;
        public string JSJXXJTJCZZDJRDZSBH
        {
            get { return _JSJXXJTJCZZDJRDZSBH; }
            set
            {
                _JSJXXJTJCZZDJRDZSBH = value;
                RaisePropertyChanged("JSJXXJTJCZZDJRDZSBH");
            }
        }

        /// <summary>
        /// QYCLRJ and RJQYZSQDRJ are strings, so no parsing or range check happens when either is
        /// set; any text is kept.
        /// </summary>
        private string _QYCLRJ;
        public string QYCLRJ
        {
            get { return _QYCLRJ; }
            set
            {
                _QYCLRJ = value;
                RaisePropertyChanged("QYCLRJ");
            }
        }

        /// <summary>
        /// RJCPDJZSBH and RJQYRDZSBH are near-identical names for two independent columns; each
        /// notifies only under its own name.
        /// </summary>
        private string _RJCPDJZSBH;
        public string RJCPDJZSBH
        {
            get { return _RJCPDJZSBH; }
            set
            {
                _RJCPDJZSBH = value;
                RaisePropertyChanged("RJCPDJZSBH");
            }
        }

        private string _RJQYRDZSBH;
        public string RJQYRDZSBH
        {
            get { return _RJQYRDZSBH; }
            set
            {
                _RJQYRDZSBH = value;
                RaisePropertyChanged("RJQYRDZSBH");
            }
        }

        private string _RJQYZSQDRJ;
        public string RJQYZSQDRJ
        {
            get { return _RJQYZSQDRJ; }
            set
            {
                _RJQYZSQDRJ = value;
                RaisePropertyChanged("RJQYZSQDRJ");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _ZJ;
        /// <summary>
        /// Closing column; as with the others, setting it to its current value still raises the
        /// notification.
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
