/*
 * Bundles the rows of several entity classes into one object: two single entities and seven lists,
 * all plain auto-properties. Setting them raises no RaisePropertyChanged notice, and none is
 * initialised, so each list is null until assigned.
 */
using System.Collections.Generic;

using System.Data.SQLite;
namespace Mibeto.KJPT.ClientEntity
{
	public class UC_SaveSMALLVATReportEntity : BaseEntity
	{
		public List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> listUC_SB_SMALL_ZZSJMMXB_JMXM { get; set; }
		public List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> listUC_SB_SMALL_ZZSJMMXB_MSXM { get; set; }
		public UC_SB_SMALL_ZZSSBBTEntity uc_sb_small_zzssbbtEntity { get; set; }
		public List<UC_SB_SMALL_ZZSSBFB1Entity> listUC_SB_SMALL_ZZSSBFB1 { get; set; }
		public List<UC_SB_SMALL_ZZSSBFB1MXEntity> listUC_SB_SMALL_ZZSSBFB1MX { get; set; }
		public List<UC_SB_SMALL_ZZSSBFB1MX2Entity> listUC_SB_SMALL_ZZSSBFB1MX2 { get; set; }
		public List<UC_SB_SMALL_ZZSSBFB1MX3Entity> listUC_SB_SMALL_ZZSSBFB1MX3 { get; set; }
		public List<UC_SB_SMALL_ZZSSBZBEntity> listUC_SB_SMALL_ZZSSBZB { get; set; }
		public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }
	}
}
