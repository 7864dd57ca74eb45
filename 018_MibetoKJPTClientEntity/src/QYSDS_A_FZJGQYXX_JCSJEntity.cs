using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税A类 分支机构信息基础数据
    /// </summary>
    public class QYSDS_A_FZJGQYXX_JCSJEntity
    {
        public string FZJG_QYSH { get; set; }
        public string FZJG_DJXH { get; set; }
        public string FZJG_QYMC { get; set; }
        public string FZJG_LXLB { get; set; }
        public string FZJG_SRZE { get; set; }
        public string FZJG_GZZE { get; set; }
        public string FZJG_ZCZE { get; set; }
        public string FPBL { get; set; }
        public string FPSE { get; set; }
        public string SFXSDFJM { get; set; }
        public string XSDFJMJE { get; set; }
        public string XSDFJMFD { get; set; }
    }
}
