/*
 * Groups one UC_SB_SBZBEntity, one UC_SB_SMALL_ZZSSBTESTBTEntity and eight lists of entity rows.
 * Unlike UC_SaveSMALLVATReportEntity, it does not derive from BaseEntity, so it sends no change
 * notices, and all its properties start as null.
 */
using System.Collections.Generic;

using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SaveSMALLVATReportTestEntity
	{
		public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }
		public UC_SB_SMALL_ZZSSBTESTBTEntity uc_sb_sbtestbtEntity { get; set; }
		public List<UC_SB_SMALL_ZZSSBTESTZBEntity> listUC_SB_SMALL_ZZSSBTESTZB { get; set; }
		/// <summary>
		/// The list names do not repeat their element types: the KC3, JS3, KC5 and JS5 lists hold
		/// the MX1, MX2, MX3 and MX4 entities, in that order.
		/// </summary>
		public List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> listUC_SB_SMALL_ZZSSBTESTFB1_KC3 { get; set; }
		public List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> listUC_SB_SMALL_ZZSSBTESTFB1_JS3 { get; set; }
		public List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> listUC_SB_SMALL_ZZSSBTESTFB1_KC5 { get; set; }
		public List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> listUC_SB_SMALL_ZZSSBTESTFB1_JS5 { get; set; }
		public List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM { get; set; }
		public List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1 { get; set; }
		public List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2 { get; set; }
	}
}
