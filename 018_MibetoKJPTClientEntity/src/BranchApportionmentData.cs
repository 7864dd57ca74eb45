/*
 * A109010FZJGFPB is a row record in which ID is the only int, and it starts at 0. Every amount,
 * ratio, flag and code is a String, so parsing, rounding and any check that fpbl values add up
 * happen wherever rows are filled or read.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 分支机构分配表 表结构
    public class A109010FZJGFPB
    {
        public int ID { get; set; }//序号

        public string fzjgnsrsbh { get; set; }//分支机构纳税人识别号

        public string fzjgdjxh { get; set; }

        public string fzjgmc { get; set; }//分支机构名称

        public string fzjglxlb { get; set; }//分支机构户类型 代码表

        public string fzjgsrze { get; set; }//分支机构分配的收入总额

        public string fzjggzze { get; set; }//分支机构分配的工资总额

        public string fzjgzcze { get; set; }//分支机构分配的资产总额 

        public string fpbl { get; set; }//分配比例

        public string fpse { get; set; }//分配税额

        /// <summary>
        /// sfxsdfjm is a String rather than a bool, so the values it may take are set by the code
        /// that fills it.
        /// </summary>
        public string sfxsdfjm { get; set; }// 是否享受减免优惠
 
        public string xsdfjmje { get; set; }// 享受减免优惠（金额）

        public string xsdfjmfd { get; set; }//享受减免优惠（幅度）       

        public string fzjgzgswjDm { get; set; }//分支机构主管税务机关_代码

        public string BranchTaxAuthorityName { get; set; }//分支机构主管税务机关_名称
    }
    #endregion
}
