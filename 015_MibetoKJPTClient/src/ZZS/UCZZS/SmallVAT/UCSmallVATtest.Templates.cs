using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest
    {
        /// <summary>
        /// 取该凭证种类的报表模板（小规模纳税人增值税申报表的模板类别为 SmallVAT），按模板名称建字典，同名取第一个
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> GLBBMBByID(string voucherTypeCode)
        {
            List<UC_SB_BBMBEntity> list = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "SmallVAT" });
            Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            if (list != null)
            {
                foreach (UC_SB_BBMBEntity item in list)
                {
                    if (!dTemplate.ContainsKey(item.MBMC))
                    {
                        dTemplate.Add(item.MBMC, item);
                    }
                }
            }
            return dTemplate;
        }
    }
}
