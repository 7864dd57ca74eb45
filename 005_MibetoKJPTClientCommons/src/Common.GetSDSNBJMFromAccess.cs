/*
 * Looks up each incoming relief code in the local parameter table through UC_CSGLBLL and gathers
 * the enabled matching records in input order. A null list gives an empty list.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 企业所得税年报的减免性质：基础数据带回的减免性质代码（各项的 SCBM）到本地参数表（UC_CSGL）取启用的参数记录（名称等），
        /// 按代码的先后；本地没有的代码不取
        /// </summary>
        public static List<UC_CSGLEntity> GetSDSNBJMFromAccess(List<UC_CSGLEntity> listJMXZ)
        {
            List<UC_CSGLEntity> result = new List<UC_CSGLEntity>();
            if (listJMXZ == null)
            {
                return result;
            }
            UC_CSGLBLL bll = new UC_CSGLBLL();
            foreach (UC_CSGLEntity item in listJMXZ)
            {
                // Items without a code are skipped, so they add nothing to the result.
                if (string.IsNullOrEmpty(item.SCBM))
                {
                    continue;
                }
                // QYBZ "1" limits the screen to enabled parameters. A code repeated in the input
                // adds its matches again.
                List<UC_CSGLEntity> found = bll.ScreenUC_CSGL(new UC_CSGLEntity() { SCBM = item.SCBM, QYBZ = "1" });
                if (found != null)
                {
                    // 参数表按包含查询，这里只留代码相同的
                    result.AddRange(found.FindAll(p => p.SCBM == item.SCBM));
                }
            }
            return result;
        }
    }
}
