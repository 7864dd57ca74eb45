namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 用户问题记录
    /// </summary>
    public class YHWTJLJL : BaseEntity
    {
        //TWZL nvarchar(10) Checked 问题用户主键     
        //ZJ nvarchar(50) Checked   
        //F_YHGL_ZJ nvarchar(50) Checked   

        //TWNR	nvarchar	50	  问题内容
        //TWSJ	nvarchar	50	  提问时间YYYY-MM-dd HH:mm:ss
        //HDR	nvarchar	50	  回复人
        //HDNR	nvarchar	50	  回复内容
        //HDSJ	nvarchar	50	  回复时间

        //TWZL nvarchar(10) Checked 问题用户主键     
        private string twzl;
        /// <summary>
        /// Holds the key of the asking user as text, while YHWTGL.TWZL is the int status code.
        /// </summary>
        public string TWZL {
            get { return twzl; }
            set { twzl = value; RaisePropertyChanged("TWZL"); }
        }
        
        //ZJ nvarchar(50) Checked   
        private string zj;
        public string ZJ {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }

        //F_YHGL_ZJ	nvarchar	50	Checked	用户ID，关联用户表
        private string f_yhwtgl_zj;
        /// <summary>
        /// Back-reference to YHWTGL.ZJ.
        /// </summary>
        public string F_YHWTGL_ZJ
        {
            get { return f_yhwtgl_zj; }
            set { f_yhwtgl_zj = value; RaisePropertyChanged("F_YHWTGL_ZJ"); }
        }

        //TWNR	nvarchar	50	  问题内容
        private string twnr;
        public string TWNR
        {
            get { return twnr; }
            set { twnr = value; RaisePropertyChanged("TWNR"); }
        }
        
        //TWSJ	nvarchar	50	  提问时间YYYY-MM-dd HH:mm:ss
        private string twsj;
        public string TWSJ
        {
            get { return twsj; }
            set { twsj = value; RaisePropertyChanged("TWSJ"); }
        }
        
        //HDR	nvarchar	50	  回复人
        private string hdr;
        public string HDR
        {
            get { return hdr; }
            set { hdr = value; RaisePropertyChanged("HDR"); }
        }
        
        //HDNR	nvarchar	50	  回复内容
        private string hdnr;
        public string HDNR
        {
            get { return hdnr; }
            set { hdnr = value; RaisePropertyChanged("HDNR"); }
        }
        
        //HDSJ	nvarchar	50	  回复时间
        private string hdsj;
        public string HDSJ
        {
            get { return hdsj; }
            set { hdsj = value; RaisePropertyChanged("HDSJ"); }
        }

        /// <summary>
        /// Text bound to the reply column visibility in the view.
        /// </summary>
        private string hfvisibility;
        /// <summary>
        /// 回复列显示
        /// </summary>
        public string HFVisibility
        {
            get { return hfvisibility; }
            set { hfvisibility = value; RaisePropertyChanged("HFVisibility"); }
        }
    }
}
