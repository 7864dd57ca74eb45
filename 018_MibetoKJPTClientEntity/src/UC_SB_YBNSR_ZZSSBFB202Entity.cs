/*
 * Holds one row of a table with a single amount, JXZCSE, beside the ZJ, report item and
 * CZWDBH/CZWDXH fields; each setter writes its private field and then calls the inherited
 * RaisePropertyChanged with the property's own name.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBFB202Entity : BaseEntity
    {
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        private string _BBXMBM;
        /// <summary>
        /// 报表项目-本体.报表项目编码
        /// </summary>				
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
        }
        private string _CZWDBH;
        /// <summary>
        /// 操作网点编号
        /// </summary>				
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
        }
        private Nullable<int> _CZWDXH;
        /// <summary>
        /// 操作网点序号
        /// </summary>				
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        private string _JXZCSE;
        /// <summary>
        /// 进项转出税额
        /// </summary>				
        public string JXZCSE
        {
            get { return _JXZCSE; }
            // Stored as text without parsing, so null, empty or non-numeric input is kept as
            // given, and assigning the same value again still raises the notification.
            set { _JXZCSE = value; this.RaisePropertyChanged("JXZCSE"); }
        }
    }
}
