/*
 * Looks up the report templates for one voucher type. The voucher code chooses a template
 * category, all templates in that category are fetched through UC_SB_VATBBMBBLL, and the result is
 * keyed by template name.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest
    {
        /// <summary>
        /// 取该凭证种类的报表模板：增值税小规模纳税人（BDA0610611）为 SmallVAT，一般纳税人（BDA0610606）为 VATGeneralTaxpayer，
        /// 预缴（BDA0610865）为 VATDeclareInAdvance，其他凭证种类没有增值税模板；按模板名称建字典，同名取第一个
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> GLBBMBByID(string voucherTypeCode)
        {
            Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            string mblb;
            switch (voucherTypeCode)
            {
                case "BDA0610611":
                    mblb = CommonInfowithChina.CONS_UC_MBLB_SMALL;
                    break;
                case "BDA0610606":
                    mblb = CommonInfowithChina.CONS_UC_MBLB_VATGENERALTAXPAYER;
                    break;
                case "BDA0610865":
                    mblb = CommonInfowithChina.CONS_UC_MBLB_ZZSYJSKCOMETAX;
                    break;
                default:
                    // An unknown voucher code returns the empty dictionary without querying
                    // anything.
                    return dTemplate;
            }
            // The filter entity sets only MBLB, so the query is made by category alone.
            List<UC_SB_BBMBEntity> list = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = mblb });
            // A null list is treated like an empty one, and the caller gets an empty dictionary.
            if (list != null)
            {
                foreach (UC_SB_BBMBEntity item in list)
                {
                    // When two templates share an MBMC, the first in list order is kept and later
                    // ones are dropped.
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
