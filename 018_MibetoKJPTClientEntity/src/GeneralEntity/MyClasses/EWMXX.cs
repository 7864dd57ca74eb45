/*
 * Three string fields, PZZL_DM, ZSXM_DM and YZPZXH, all null until set; nothing here parses them.
 */
using System;

namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 二维码信息
    /// </summary>
    public class EWMXX
    {
        public string PZZL_DM { get; set; }
        public string ZSXM_DM { get; set; }
        public string YZPZXH { get; set; }
    }
}
