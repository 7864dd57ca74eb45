using System.ComponentModel.DataAnnotations;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientEntity
{    /// <summary>
    /// 进入现金流量表(一般企业)实体
    /// </summary>
    public class UC_SB_JRQYCWBB_YBQY_XJLLBEntity : BaseEntity
    {
        #region Model
        /// <summary>
        /// One instance is one row of the statement. Every text field starts as null until it is
        /// assigned.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BQJE;
        private string _CZWDBH;
        private int? _CZWDXH;
        private string _SNJE;
        private string _ZJ;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public string BBXMBM
        {
            // The notified name must equal the property name, or bound views will not refresh
            // after a change.
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
            get { return _BBXMBM; }
        }
        /// <summary>
        /// 报表项目名称
        /// </summary>
        public string BBXMMC
        {
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
            get { return _BBXMMC; }
        }
        /// <summary>
        /// 本期金额
        /// </summary>
        public string BQJE
        {
            set { _BQJE = value; this.RaisePropertyChanged("BQJE"); }
            get { return _BQJE; }
        }
        /// <summary>
        /// 操作位点编号
        /// </summary>
        public string CZWDBH
        {
            set { _CZWDBH = value; this.RaisePropertyChanged("CZWDBH"); }
            get { return _CZWDBH; }
        }
        /// <summary>
        /// 操作位点序号
        /// </summary>
        public int? CZWDXH
        {
            // Null is a valid value here, meaning no sequence has been assigned.
            set { _CZWDXH = value; this.RaisePropertyChanged("CZWDXH"); }
            get { return _CZWDXH; }
        }
        /// <summary>
        /// 上年金额
        /// </summary>
        public string SNJE
        {
            // The prior-year amount is independent of BQJE. Changing either one
            // does not touch the other or ZJ.
            set { _SNJE = value; this.RaisePropertyChanged("SNJE"); }
            get { return _SNJE; }
        }
        /// <summary>
        /// 原币总计
        /// </summary>
        public string ZJ
        {
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
            get { return _ZJ; }
        }
        #endregion Model
    }
}
