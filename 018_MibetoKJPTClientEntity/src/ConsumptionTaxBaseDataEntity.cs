using System.Collections.Generic;
namespace Mibeto.KJPT.ClientEntity
{
    #region 消费税所需基础数据(统一使用）
    /// <summary>
    /// Base data for consumption tax. Check returnCode before trusting the other fields.
    /// </summary>
    public class ConsumptionTaxBaseDataEntity
    {
        /// <summary>
        /// WSBS返回状态码
        /// </summary>
        public string returnCode { get; set; }

        /// <summary>
        /// WSBS返回状态消息
        /// </summary>
        public string returnMessage { get; set; }

        /// <summary>
        /// 期初未缴税额
        /// </summary>
        public string QCWJSE { get; set; }

        /// <summary>
        /// 外购平均税率
        /// </summary>
        public string WGPJSL { get; set; }

        /// <summary>
        /// 本期缴纳前期应纳税额
        /// </summary>
        public string BQJNQQYNSE { get; set; }

        /// <summary>
        /// 应交税
        /// </summary>
        public string YJS { get; set; }

        /// <summary>
        /// 期初留底金额
        /// </summary>
        public string QCLDSE { get; set; }

        public string ylfb1_dqzykcqckcwtjgysynsk { get; set; }

        public string ylfb1_dqzykcqckcwgysj { get; set; }

        /// <summary>
        /// 商品名称信息
        /// </summary>
        public Dictionary<string, ZSPMXX> dZSPMXX { get; set; }

    }


    /// <summary>
    /// 计算消费税所需商品信息定义
    /// </summary>
    public class ZSPMXX
    {
        /// <summary>
        /// 商品代码
        /// </summary>
        public string ZSPMDM { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ZSPMMC { get; set; }

        /// <summary>
        /// 计量单位_代码
        /// </summary>
        public string JLDWDM { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public string BLSL { get; set; }

        /// <summary>
        /// 定额税率
        /// </summary>
        public string DESL { get; set; }

        /// <summary>
        /// 应纳税额
        /// </summary>
        public string YNSE { get; set; }

        /// <summary>
        /// 销售额/销售价格
        /// </summary>
        public string XSE { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public string XSSL { get; set; }



    }
    #endregion
}
