/*
 * Passes company-record queries, inserts and updates straight to a new UC_QYXXBLL created for each
 * call, keeping no state of its own; results and exceptions come back unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 本地配置管理：本地库（KJPTData.mdb）中的企业信息，与 ServerConfigManager 对服务器的操作相对
    /// </summary>
    public static class LocalConfigManager
    {
        public static List<UC_QYXXEntity> ScreenUC_QYXX(UC_QYXXEntity entity)
        {
            return new UC_QYXXBLL().ScreenUC_QYXX(entity);
        }

        public static int InsertUC_QYXX(UC_QYXXEntity entity)
        {
            return new UC_QYXXBLL().InsertUC_QYXX(entity);
        }

        public static int UpdateUC_QYXX(UC_QYXXEntity entity)
        {
            return new UC_QYXXBLL().UpdateUC_QYXX(entity);
        }
    }
}
