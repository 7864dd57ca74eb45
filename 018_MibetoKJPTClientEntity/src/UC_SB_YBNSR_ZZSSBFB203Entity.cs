/*
 * Holds one row of a detail table with ZJ, the report item code and name, CZWDBH and CZWDXH, and
 * three DDDK values; each setter stores into its private field and then calls the inherited
 * RaisePropertyChanged with the property's name, so listeners see the new value.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBFB203Entity : BaseEntity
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
            // CZWDXH reads as null until assigned, since Nullable<int> does not default to 0.
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// The three DDDK properties have no link between them: DDDKSE and DDDKXS are not derived
        /// from each other or from DDDKFS, and all accept any text.
        /// </summary>
        private string _DDDKFS;
        public string DDDKFS
        {
            get { return _DDDKFS; }
            set { _DDDKFS = value; this.RaisePropertyChanged("DDDKFS"); }
        }
        private string _DDDKSE;
        public string DDDKSE
        {
            get { return _DDDKSE; }
            set { _DDDKSE = value; this.RaisePropertyChanged("DDDKSE"); }
        }
        private string _DDDKXS;
        public string DDDKXS
        {
            get { return _DDDKXS; }
            // Hand-written literal; a rename of the property that misses this string makes the
            // notified name differ from the property.
            set { _DDDKXS = value; this.RaisePropertyChanged("DDDKXS"); }
        }
    }
}
