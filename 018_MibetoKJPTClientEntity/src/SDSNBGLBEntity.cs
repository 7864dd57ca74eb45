/*
 * Holds one row of annual income-tax data for a bindable view: two amounts kept as strings, a
 * checkbox flag, query text, a scroll-type code and a storage key. Each setter stores its value
 * and then raises PropertyChanged with the property's own name through BaseEntity, so renaming a
 * property means changing its string too. BES is also inherited.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 所得税年报管理（广州个独版）
    /// </summary>
    public class SDSNBGLBEntity : BaseEntity
    {
        /// <summary>
        /// 增值税实际缴纳税额
        /// </summary>
        private string ysxm_zzsslhysl;

        public string YSXM_ZZSSLHYSL
        {
            get { return ysxm_zzsslhysl; }
            set { ysxm_zzsslhysl = value; RaisePropertyChanged("YSXM_ZZSSLHYSL"); }
        }

        /// <summary>
        /// 营业收入
        /// </summary>
        private string ysxm_yyssl;

        public string YSXM_YYSSL
        {
            get { return ysxm_yyssl; }
            set { ysxm_yyssl = value; RaisePropertyChanged("YSXM_YYSSL"); }
        }

        /// <summary>
        /// 复选框选中状态
        /// </summary>
        private bool ischecked;

        public bool IsChecked
        {
            get { return ischecked; }
            set { ischecked = value; RaisePropertyChanged("IsChecked"); }
        }

        /// <summary>
        /// 查询内容
        /// </summary>
        private string cxnr;

        public string CXNR
        {
            get { return cxnr; }
            set { cxnr = value; RaisePropertyChanged("CXNR"); }
        }

        /// <summary>
        /// 滚动类型 1：更多审核提示，2：更多风险提醒
        /// </summary>
        private string gllx;

        /// <summary>
        /// Per its summary, GLLX holds "1" or "2" as text. Nothing here checks the value, so any
        /// string is stored and announced.
        /// </summary>
        public string GLLX
        {
            get { return gllx; }
            set { gllx = value; RaisePropertyChanged("GLLX"); }
        }

        /// <summary>
        /// 反馈信息唯一性标识 用于存储数据库
        /// </summary>
        private string key;

        public string KEY
        {
            get { return key; }
            set { key = value; RaisePropertyChanged("KEY"); }
        }


    }
}
