/*
 * One row of the per-enterprise declaration list used for batch, void and correction views. Only
 * IsCheck and IsEnable have backing fields and call RaisePropertyChanged; every other property is
 * an auto-property, so changing it after binding raises no notification.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业申报状态：一户企业一个征收项目在一个所属期的申报情况（批量申报、作废、更正列表的行）
    /// </summary>
    public class EnterpriseReportStatusEntity : BaseEntity
    {
        /// <summary>
        /// 列表序号
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh { get; set; }
        public string QYSH { get; set; }
        public string QYMC { get; set; }
        /// <summary>
        /// 凭证种类代码、名称
        /// </summary>
        public string PZZL_DM { get; set; }
        public string PZZL_MC { get; set; }
        /// <summary>
        /// 征收项目代码、名称
        /// </summary>
        public string ZSXM_DM { get; set; }
        public string ZSXM_MC { get; set; }
        /// <summary>
        /// 纳税期限代码、名称
        /// </summary>
        public string NSQX_DM { get; set; }
        public string NSQX_MC { get; set; }
        /// <summary>
        /// 申报状态代码、名称
        /// </summary>
        public string SBZT_DM { get; set; }
        public string SBZT_MC { get; set; }
        /// <summary>
        /// 申报所属期起、止
        /// </summary>
        public string SBSSQQ { get; set; }
        public string SBSSQZ { get; set; }
        /// <summary>
        /// 申报日期、申报截止日期
        /// </summary>
        public string SBRQ { get; set; }
        public string SBJZRQ { get; set; }
        /// <summary>
        /// 财务报表类别代码、名称
        /// </summary>
        public string CWBBLB_DM { get; set; }
        public string CWBBLB_MC { get; set; }
        /// <summary>
        /// 报表报送方式
        /// </summary>
        public string BBFS { get; set; }
        /// <summary>
        /// These four are likewise plain text without notification and are held exactly as
        /// assigned.
        /// </summary>
        public string url { get; set; }
        public string CZWDBH { get; set; }
        public string DSSBQXBM { get; set; }
        public string ssdabh { get; set; }

        /// <summary>
        /// Nullable, so the checkbox can be checked, unchecked or null for an indeterminate state;
        /// it starts null until a row or the select-all header sets it.
        /// </summary>
        private bool? _IsCheck;
        /// <summary>
        /// 是否勾选（列表复选框双向绑定，表头全选时逐行设置）
        /// </summary>
        public bool? IsCheck { get { return _IsCheck; } set { _IsCheck = value; RaisePropertyChanged("IsCheck"); } }

        /// <summary>
        /// A plain bool, so every new row starts with the checkbox disabled until this is set to
        /// true.
        /// </summary>
        private bool _IsEnable;
        /// <summary>
        /// 是否可勾选
        /// </summary>
        public bool IsEnable { get { return _IsEnable; } set { _IsEnable = value; RaisePropertyChanged("IsEnable"); } }
    }
}
