/*
 * Holds one reply: a return code and message, six string values and a list of
 * ASYZEHDYNSSDEMXXXEntity detail rows. Each row is a project name with four amounts, all stored as
 * strings.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 查询B表初始化实体类
    /// </summary>
    public class FJMQY_SDSjdhndHDZSBaseDataEntity
    {
        public string returnCode { get; set; }       // 返回码
        public string returnMessage { get; set; }    // 返回信息
        public string sqyjje { get; set; }
        public string kyyjye { get; set; }
        public string yyyjje { get; set; }
        public string yjfsDm { get; set; }
        public string zsfsDm { get; set; }
        public string lrl { get; set; }
        /// <summary>
        /// A public field rather than a property, initialised to an empty list. A new instance
        /// therefore never has it null and rows can be added at once. Reflection that lists only
        /// properties, such as GetProperties, will not see it.
        /// </summary>
        public List<ASYZEHDYNSSDEMXXXEntity> ListASYZEHDYNSSDEMXXX = new List<ASYZEHDYNSSDEMXXXEntity>();
    }

    public class ASYZEHDYNSSDEMXXXEntity
    {
        //项目名称
        public string xmmc { get; set; }
        //帐载金额（收入）
        public string zzjesre { get; set; }
        //已申报金额（收入）
        public string yfsbjesre { get; set; }
        //已申报金额（利润）
        public string yfsbjelrl { get; set; }
        //已申报金额（应纳税所得额）
        public string yfsbjeynssde { get; set; }
    }
}
