/*
 * Holds the header part of form A107041 as a BaseEntity. Its columns are a certificate number and
 * acquisition time, three undocumented SF-prefixed columns, one further undocumented column, and
 * the common code, name, row, item, operator and update columns. Each property wraps a private
 * field, and its setter assigns and then calls RaisePropertyChanged with the property's name. No
 * member links this header to the A107041 detail rows or to any other object. Every value except
 * the nullable int CZWDXH is a string stored exactly as given.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107041 表头
    /// </summary>
    public class UC_SB_SDSNBA107041BTEntity : BaseEntity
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
        /// Undocumented column, kept as raw text; no length or format limit applies in this class.
        /// </summary>
        private string _CPFWSYGGCDZCDGXJSLYGDDFW;
        public string CPFWSYGGCDZCDGXJSLYGDDFW
        {
            get { return _CPFWSYGGCDZCDGXJSLYGDDFW; }
            set
            {
                _CPFWSYGGCDZCDGXJSLYGDDFW = value;
                RaisePropertyChanged("CPFWSYGGCDZCDGXJSLYGDDFW");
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
        /// The only non-string column; null until set.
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
        /// 高新技术企业证书编号
        /// </summary>
        private string _GXJSQYZSBH;
        /// <summary>
        /// Held as a string, so leading zeros and any letters in the number survive unchanged,
        /// where converting it to a number would lose them.
        /// </summary>
        public string GXJSQYZSBH
        {
            get { return _GXJSQYZSBH; }
            set
            {
                _GXJSQYZSBH = value;
                RaisePropertyChanged("GXJSQYZSBH");
            }
        }

        /// <summary>
        /// 高新技术企业证书取得时间
        /// </summary>
        private string _GXJSQYZSQDSJ;
        /// <summary>
        /// The acquisition time is free text, so an impossible or differently formatted date is
        /// accepted exactly like a valid one, and no time zone or calendar rule is applied.
        /// </summary>
        public string GXJSQYZSQDSJ
        {
            get { return _GXJSQYZSQDSJ; }
            set
            {
                _GXJSQYZSQDSJ = value;
                RaisePropertyChanged("GXJSQYZSQDSJ");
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
        /// HC exists on this header as well as on the detail rows; nothing here checks that its
        /// value is unique.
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
        /// This column and the next two are strings rather than bool, so the class enforces no
        /// fixed set of answers; any text, an empty string or null is stored and notified.
        /// </summary>
        private string _SFFSCDAQZLSG;
        public string SFFSCDAQZLSG
        {
            get { return _SFFSCDAQZLSG; }
            set
            {
                _SFFSCDAQZLSG = value;
                RaisePropertyChanged("SFFSCDAQZLSG");
            }
        }

        private string _SFFSTPSXW;
        public string SFFSTPSXW
        {
            get { return _SFFSTPSXW; }
            set
            {
                _SFFSTPSXW = value;
                RaisePropertyChanged("SFFSTPSXW");
            }
        }

        private string _SFYHJDWFWGHWSDYGBMCFD;
        public string SFYHJDWFWGHWSDYGBMCFD
        {
            get { return _SFYHJDWFWGHWSDYGBMCFD; }
            set
            {
                _SFYHJDWFWGHWSDYGBMCFD = value;
                RaisePropertyChanged("SFYHJDWFWGHWSDYGBMCFD");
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
