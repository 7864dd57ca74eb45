namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 海关完税缴纳稽核结果明细（一行）
    /// </summary>
    public class US_HGMXEntity
    {
        /// <summary>序号</summary>
        public string XH { get; set; }
        /// <summary>缴款书号码</summary>
        public string JKSBH { get; set; }
        /// <summary>代扣单位识别号</summary>
        public string DKDWSBH { get; set; }
        /// <summary>税款金额</summary>
        public string SKJE { get; set; }
        /// <summary>填发日期</summary>
        public string TFRQ { get; set; }
        /// <summary>比对类型</summary>
        public string DBLX { get; set; }
        /// <summary>稽核结果</summary>
        public string JHJG { get; set; }
        /// <summary>比对类型（备份）</summary>
        public string BFLX { get; set; }
        /// <summary>对方税款金额</summary>
        public string DFSKJE { get; set; }
        /// <summary>对方填发日期</summary>
        public string DFTFRQ { get; set; }
        /// <summary>对方代扣单位识别号</summary>
        public string DFDKDWSBH { get; set; }
        /// <summary>明细类型</summary>
        public string MXLX { get; set; }
    }
}
