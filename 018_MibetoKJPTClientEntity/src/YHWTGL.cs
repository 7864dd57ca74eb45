using System.Collections.ObjectModel;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 用户问题管理
    /// </summary>
    public class YHWTGL : BaseEntity
    {
        //ZJ nvarchar(50) Checked   
        //F_YHGL_ZJ nvarchar(50) Checked   

        //TWR	nvarchar	50	                提问人
        //TWLX	int	4	0	Checked	提问类型字典：销项、进项、发票量、申报、退税、抄报等
        //TWSJ	nvarchar	50	                提问时间YYYY-MM-dd HH:mm:ss
        //YHPF	types	4	0	Checked	用户评分;如果值为小于1之内的数值，默认表示为 0
        //TWZL	types	4	0	Checked	相关询问的状态;提问中(1)、已追问(2)、已解回(3)
        //SSHYBM	nvarchar	20	Checked	所属行业编码
        //WTBT	nvarchar	50	Checked	问题标题
        //WTGJZ	nvarchar	50	Checked	问题关键字
        //YHFK	nvarchar	200	Checked	用户反馈


        //ZJ nvarchar(50) Checked   
        private string zj;
        /// <summary>
        /// Primary key; YHWTJLJL.F_YHWTGL_ZJ links replies to it.
        /// </summary>
        public string ZJ {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }

        //F_YHGL_ZJ	nvarchar	50	Checked	
        private string f_yhgl_zj;
        public string F_YHGL_ZJ {
            get { return f_yhgl_zj; }
            set { f_yhgl_zj = value; RaisePropertyChanged("F_YHGL_ZJ"); }
        }

        //TWR	nvarchar	50	                提问人
        private string twr;
        public string TWR
        {
            get { return twr; }
            set { twr = value; RaisePropertyChanged("TWR"); }
        }
        
        //TWLX	int	4	0	Checked	提问类型字典：销项、进项、发票量、申报、退税、抄报等
        private int twlx;
        /// <summary>
        /// Type code from a dictionary; an unset value reads as 0.
        /// </summary>
        public int TWLX
        {
            get { return twlx; }
            set { twlx = value; RaisePropertyChanged("TWLX"); }
        }

        //TWSJ	nvarchar	50	                提问时间YYYY-MM-dd HH:mm:ss
        private string twsj;
        public string TWSJ
        {
            get { return twsj; }
            set { twsj = value; RaisePropertyChanged("TWSJ"); }
        }
        
        //YHPF	Int	4	0	Checked	用户评分;如果值为小于1之内的数值，默认表示为 0
        private int yhpf;
        /// <summary>
        /// Per the column note, a rating below 1 is treated as 0.
        /// </summary>
        public int YHPF
        {
            get { return yhpf; }
            set { yhpf = value; RaisePropertyChanged("YHPF"); }
        }
        
        //TWZL	types	4	0	Checked	相关询问的状态;提问中(1)、已追问(2)、已解回(3)
        private int twzl;
        /// <summary>
        /// Status codes are 1 asking, 2 follow-up, 3 answered; a value of 0 means it was never set.
        /// </summary>
        public int TWZL
        {
            get { return twzl; }
            set { twzl = value; RaisePropertyChanged("TWZL"); }
        }
        
        //SSHYBM	nvarchar	20	Checked	所属行业编码
        private string sshybm;
        public string SSHYBM
        {
            get { return sshybm; }
            set { sshybm = value; RaisePropertyChanged("SSHYBM"); }
        }
        
        //WTBT	nvarchar	50	Checked	问题标题
        private string wtbt;
        public string WTBT
        {
            get { return wtbt; }
            set { wtbt = value; RaisePropertyChanged("WTBT"); }
        }
        
        //WTGJZ	nvarchar	50	Checked	问题关键字
        private string wtgjz;
        public string WTGJZ
        {
            get { return wtgjz; }
            set { wtgjz = value; RaisePropertyChanged("WTGJZ"); }
        }

        //YHFK	nvarchar	200	Checked	用户反馈
        private string yhfk;
        public string YHFK
        {
            get { return yhfk; }
            set { yhfk = value; RaisePropertyChanged("YHFK"); }
        }

        /// <summary>
        /// Raises no change notification and is never created here, so replacing the collection
        /// does not update bindings, and it stays null until assigned.
        /// </summary>
        private ObservableCollection<YHWTJLJL> listcustomerserver;
        /// <summary>
        /// 客服记录集合
        /// </summary>
        public ObservableCollection<YHWTJLJL> listCustomerServer
        {
            get { return listcustomerserver; }
            set { listcustomerserver = value; }
        }
    }
}
