/*
 * Holds one row of a detail table for data binding, with ZJ, the report item code and name, CZWDBH
 * and CZWDXH, and three SBDK values. Each setter stores the value in its private field and then
 * calls the inherited RaisePropertyChanged with the property's name, in that order, so a handler
 * reading the property sees the new value.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBFB201Entity : BaseEntity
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
            // Null until assigned, because default(int?) is null, not 0.
            get { return _CZWDXH; }
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
        }
        private string _SBDKFS;
        /// <summary>
        /// 申报抵扣方式
        /// </summary>				
        public string SBDKFS
        {
            get { return _SBDKFS; }
            set { _SBDKFS = value; this.RaisePropertyChanged("SBDKFS"); }
        }
        private string _SBDKSE;
        /// <summary>
        /// 申报抵扣税额
        /// </summary>				
        public string SBDKSE
        {
            // SBDKSE and SBDKXS are independent strings; neither is computed from the other or
            // from SBDKFS, and no numeric check is made.
            get { return _SBDKSE; }
            set { _SBDKSE = value; this.RaisePropertyChanged("SBDKSE"); }
        }
        private string _SBDKXS;
        /// <summary>
        /// 申报抵扣销售额
        /// </summary>				
        public string SBDKXS
        {
            get { return _SBDKXS; }
            // No comparison with the old value, so re-assigning the same text still notifies; the
            // literal must match the property name.
            set { _SBDKXS = value; this.RaisePropertyChanged("SBDKXS"); }
        }
    }
}
