/*
 * Carries one reply: a return code and message, a list of WHSYJSFSBBEntity rows and two string
 * flags. Every property stays null until it is set.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 查询B表初始化实体类
    /// </summary>
    public class CulturalUndertakingBaseDataEntity
    {
        public string returnCode { get; set; }       // 返回码
        public string returnMessage { get; set; }    // 返回信息
        public List<WHSYJSFSBBEntity> listWHSYJSFSBB { get; set; }
        //12月份判断用纳税人(1是,0否)
        public string ggysfyxcekc { get; set; }
        public string isqzd { get; set; }
    }
}
