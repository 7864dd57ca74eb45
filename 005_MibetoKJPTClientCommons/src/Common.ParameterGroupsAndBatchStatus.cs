/*
 * Loads every parameter from the server and groups the code-to-name pairs by type code, with one
 * catch-all group. It also wraps the single-company status query in its silent mode.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 初始化参数分类数据：按参数类型编码（LXBM）分组的“编码→名称”字典（如 "SDSALDHYDM"），
        /// "dic_CsglAll" 收全部参数
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> InitCSFLSJ()
        {
            Dictionary<string, Dictionary<string, string>> dicCSFL = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> dicAll = new Dictionary<string, string>();
            // The catch-all group is added first, so it exists even when the server returns
            // nothing.
            dicCSFL.Add("dic_CsglAll", dicAll);
            List<US_CSGLEntity> listCSGL = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity());
            if (listCSGL == null)
            {
                return dicCSFL;
            }
            foreach (US_CSGLEntity csgl in listCSGL)
            {
                if (string.IsNullOrEmpty(csgl.SCBM))
                {
                    // Entries without a code are left out of every group.
                    continue;
                }
                // Indexer assignment is used instead of Add, so a repeated code keeps the last
                // name instead of throwing.
                dicAll[csgl.SCBM] = csgl.SCMC;
                if (!string.IsNullOrEmpty(csgl.LXBM))
                {
                    if (!dicCSFL.ContainsKey(csgl.LXBM))
                    {
                        dicCSFL.Add(csgl.LXBM, new Dictionary<string, string>());
                    }
                    // Parameters without a type code appear only in the catch-all group.
                    dicCSFL[csgl.LXBM][csgl.SCBM] = csgl.SCMC;
                }
            }
            return dicCSFL;
        }

        /// <summary>
        /// 批量申报查询单户企业申报状态：查询失败时不提示，返回 null（与 GetCompanyStatus(entity, bool) 相同）
        /// </summary>
        public static Dictionary<string, EnterpriseReportStatusEntity> GetCompanyStatusXGM(US_QYXXEntity entity)
        {
            return GetCompanyStatus(entity, true);
        }
    }
}
