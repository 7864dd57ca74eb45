/*
 * Four row shapes share ewbhxl, xmmc and fblc as their first three members. They differ only in
 * the value columns that follow: ncs/qms, bys/bnljs, je, and bns/sns.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 财务报表 表结构
    public class cwbbZCFZB
    {
        /// <summary>
        /// ewbhxl is a String, so ordering rows by it compares text: "10" sorts before "2" unless
        /// the caller parses the value first.
        /// </summary>
        public string ewbhxl { get; set; }      //行次

        public string xmmc { get; set; }        //项目

        public string fblc { get; set; }        //分表行次

        public string ncs { get; set; }         //年初数

        public string qms { get; set; }         //期末数

    }

    public class cwbbLRB
    {
        public string ewbhxl { get; set; }      //行次

        public string xmmc { get; set; }        //项目

        public string fblc { get; set; }        //分表行次

        public string bys { get; set; }         //本月数

        public string bnljs { get; set; }       //本年累计数
    }

    public class cwbbXJLLB
    {
        public string ewbhxl { get; set; }      //行次

        public string xmmc { get; set; }        //项目

        public string fblc { get; set; }        //分表行次

        /// <summary>
        /// cwbbXJLLB is the only one of the four shapes with a single value column.
        /// </summary>
        public string je { get; set; }                 //金额
    }


    public class cwbbSYZQYBD
    {
        public string ewbhxl { get; set; }      //行次

        public string xmmc { get; set; }        //项目

        public string fblc { get; set; }        //分表行次

        public string bns { get; set; }         //本年数

        public string sns { get; set; }         //上年数

    }
    #endregion
}
