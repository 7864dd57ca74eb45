/*
 * Holds one detail row of form A107041, pairing a row number and item with an indicator in ZB and
 * its content in NR. Each property is a private field whose setter assigns and then calls the
 * inherited RaisePropertyChanged with the property's name. No property refers to a header object;
 * this class shares only column names such as BBXMBM, HC and XM with the A107041 header. It parses
 * and checks none of its values.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）A107041 明细
    /// </summary>
    public class UC_SB_SDSNBA107041MXEntity : BaseEntity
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
                // The field is set before the notification, so listeners read the new code.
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
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // Assigning null to CZWDXH is allowed and still raises the notification.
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
        /// Because HC is text, sorting detail rows by it as strings would put "10" ahead of "2";
        /// parse it first when order matters.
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
        /// 内容
        /// </summary>
        private string _NR;
        /// <summary>
        /// NR is unbounded free text as far as this class goes; multi-line or empty content is
        /// stored and notified like any other string.
        /// </summary>
        public string NR
        {
            get { return _NR; }
            set
            {
                _NR = value;
                RaisePropertyChanged("NR");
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
        /// 指标
        /// </summary>
        private string _ZB;
        /// <summary>
        /// ZB is a plain string as well, with no list of allowed indicators enforced here.
        /// </summary>
        public string ZB
        {
            get { return _ZB; }
            set
            {
                _ZB = value;
                RaisePropertyChanged("ZB");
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
