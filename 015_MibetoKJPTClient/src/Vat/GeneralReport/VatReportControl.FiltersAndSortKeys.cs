/*
 * Supplies small static helpers for the general VAT return and its attached schedules: six
 * predicates that treat an entity as active unless its BES state is Deleted, and key selectors
 * that read each schedule entity's nullable sequence number so its rows can be put in order. The
 * helpers hold no state and can be called in any order, and the tab selection handler does
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Web.Script.Serialization;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// UcZZS.xaml 的交互逻辑
    /// 一般纳税人增值税申报表及附列资料
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        private void tcVATReportForGeneral_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Any state other than Deleted counts as active, so rows marked for deletion are left out
        /// while every other row is kept.
        /// </summary>
        private static bool IsJsmssbbMx1Active(VATJSMSSBB_MX1Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        private static bool IsJsmssbbMx2Active(VATJSMSSBB_MX2Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        private static bool IsDxqyFzjgMx2Active(VATDXQYFZJG_MX2Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        private static bool IsHznsqyFzjgxxActive(VATHZNSQY_FZJGXXEntity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        private static bool IsHkqyXxcddMx2Active(VATHKQY_XXCDD_MX2Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        private static bool IsTheCustomsDutyOnActive(VATTheCustomsDutyOnEntity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        /// <summary>
        /// Returns the stored CZWDXH value unchanged, including null; if used as a LINQ OrderBy
        /// key, a null short? sorts before any number.
        /// </summary>
        private static short? GetZzsSbfb1Sequence(SB_YBNSR_ZZSSBFB1Entity p)
        {
            return p.CZWDXH;
        }

        private static short? GetZzsYsfpdkqdSequence(SB_YBNSR_ZZSYSFPDKQDEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetZzsCpygxcqkmxbSequence(SB_YBNSR_ZZSCPYGXCQKMXBEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetZzsHznsZjgxxSequence(SB_YBNSR_ZZS_HZNS_ZJGXXEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetHznsqyFzjgxxSequence(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetZzssbbqdkjxsejgmxbSequence(SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity p)
        {
            return p.CZWDXH;
        }

        /// <summary>
        /// The NCPFB1 to NCPFB5 selectors take their entity as o but likewise hand back the stored
        /// number without change.
        /// </summary>
        private static short? GetZzsNcpfb1Sequence(SB_YBNSR_ZZS_NCPFB1Entity o)
        {
            return o.CZWDXH;
        }

        private static short? GetZzsNcpfb2Sequence(SB_YBNSR_ZZS_NCPFB2Entity o)
        {
            return o.CZWDXH;
        }

        private static short? GetZzsNcpfb3Sequence(SB_YBNSR_ZZS_NCPFB3Entity o)
        {
            return o.CAWDXH;
        }

        private static short? GetZzsNcpfb4Sequence(SB_YBNSR_ZZS_NCPFB4Entity o)
        {
            return o.CZWDXH;
        }

        private static short? GetZzsNcpfb5Sequence(SB_YBNSR_ZZS_NCPFB5Entity o)
        {
            return o.CZWDXH;
        }

        /// <summary>
        /// These two selectors for the UC_ entities return int? instead of short?, and a null value
        /// stays null.
        /// </summary>
        private static int? GetUcZzsYsfpdkqdSequence(UC_SB_YBNSR_ZZSYSFPDKQDEntity p)
        {
            return p.CZWDXH;
        }

        private static int? GetUcZzsCpygxcqkmxbSequence(UC_SB_YBNSR_ZZSCPYGXCQKMXBEntity p)
        {
            return p.CZWDXH;
        }
    }
}
