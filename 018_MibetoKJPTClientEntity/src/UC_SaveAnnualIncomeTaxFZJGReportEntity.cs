/*
 * Bundles one FZJG filing: lists of 01, 02 and ZB lines, plus one BT header and one
 * UC_SB_SBZBEntity. All are auto-properties that stay null until assigned and make no change call.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Collections.Generic;
    using System.Data.SQLite;

    public class UC_SaveAnnualIncomeTaxFZJGReportEntity : BaseEntity
    {
        #region 模型
        public List<UC_SB_QYSDSNB_FZJG_2014_01Entity> listUC_SB_QYSDSNB_FZJG_2014_01 { get; set; }

        public List<UC_SB_QYSDSNB_FZJG_2014_02Entity> listUC_SB_QYSDSNB_FZJG_2014_02 { get; set; }

        public UC_SB_QYSDSNB_FZJG_2014_BTEntity uc_sb_qysdsnb_fzjg_2014_btEntity { get; set; }

        public List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> listUC_SB_QYSDSNB_FZJG_2014_ZB { get; set; }

        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }
        #endregion
    }
}
