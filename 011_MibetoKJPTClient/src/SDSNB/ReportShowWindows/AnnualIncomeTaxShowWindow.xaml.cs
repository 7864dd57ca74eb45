/*
 * Holds the per-window state of a class derived from BaseWindow. Because the class is declared
 * partial, every field here is shared by all declarations of the class. The state includes a
 * template dictionary, string fields, two separate pairs of DateTime fields, the string-to-string
 * dictionary _ListSKXX, a bool flag, an int, and a long run of ReportDataGrid fields, each bound
 * by its type argument to one entity type. No field has an initialiser, so the reference fields
 * start null, the flag false, the int 0 and the dates DateTime.MinValue.
 */
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// Dictionary's default string comparer is ordinal and case-sensitive, so two keys
        /// differing only in case are separate entries. A null key cannot be stored. Writing an
        /// existing key through the indexer replaces its entity, while Add with that key throws.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate;

        private string btsldqbs;

        private string FDDBR;

        /// <summary>
        /// reportStartDate and reportEndDate are DateTime values, so they are never null. An
        /// unassigned one holds DateTime.MinValue rather than showing as missing, and the same holds
        /// for the period pair.
        /// </summary>
        private System.DateTime reportStartDate;

        /// <summary>
        /// The type does not keep reportEndDate at or after reportStartDate. With neither assigned,
        /// both are DateTime.MinValue, so reportEndDate minus reportStartDate is TimeSpan.Zero. A
        /// later check therefore sees an empty span, not a missing one.
        /// </summary>
        private System.DateTime reportEndDate;

        /// <summary>
        /// The tax period read from ListSKXX. It is separate storage from the report pair above;
        /// assigning one pair leaves the other pair unchanged.
        /// </summary>
        private System.DateTime periodStartDate;

        /// <summary>
        /// If only periodStartDate is assigned, periodEndDate stays at DateTime.MinValue and sorts
        /// before it. The test periodEndDate &lt; periodStartDate then holds, even though no end
        /// has been set.
        /// </summary>
        private System.DateTime periodEndDate;

        /// <summary>
        /// Values in this dictionary may be null, but keys may not. Reading a key that is absent
        /// through the indexer throws KeyNotFoundException, whereas TryGetValue returns false and
        /// leaves the out value null.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _ListSKXX;

        /// <summary>
        /// Starts false and holds only what was last assigned to it. Nothing in the declaration
        /// links it to taxReportStatus, so the two must be set separately.
        /// </summary>
        private bool IsLoadingOver;

        /// <summary>
        /// 填报状态："0" 为页面加载后数据修改过。Null until assigned, like the other string fields here.
        /// </summary>
        private string taxReportStatus;

        /// <summary>
        /// Each grid field is declared as ReportDataGrid&lt;T&gt; for exactly one entity type, so
        /// the compiler accepts only a grid of that entity type. Every such field is null until
        /// assigned, and the same holds for every grid declared below.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA000000MX1Entity> mdgM_SB_SDSNBA000000MX1;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA000000MX2Entity> mdgM_SB_SDSNBA000000MX2;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA100000Entity> mdgM_SB_SDSNBA100000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA101010Entity> mdgM_SB_SDSNBA101010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA101020Entity> mdgM_SB_SDSNBA101020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA102010Entity> mdgM_SB_SDSNBA102010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA102020Entity> mdgM_SB_SDSNBA102020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA103000Entity> mdgM_SB_SDSNBA103000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA104000Entity> mdgM_SB_SDSNBA104000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105000Entity> mdgM_SB_SDSNBA105000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105010Entity> mdgM_SB_SDSNBA105010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105020Entity> mdgM_SB_SDSNBA105020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105030Entity> mdgM_SB_SDSNBA105030;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105040Entity> mdgM_SB_SDSNBA105040;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105050Entity> mdgM_SB_SDSNBA105050;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105060Entity> mdgM_SB_SDSNBA105060;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105070Entity> mdgM_SB_SDSNBA105070;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105070MXEntity> mdgM_SB_SDSNBA105070MX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105080Entity> mdgM_SB_SDSNBA105080;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105081Entity> mdgM_SB_SDSNBA105081;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105090Entity> mdgM_SB_SDSNBA105090;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX1Entity> mdgM_SB_SDSNBA105091MX1;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX2Entity> mdgM_SB_SDSNBA105091MX2;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX3Entity> mdgM_SB_SDSNBA105091MX3;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX4Entity> mdgM_SB_SDSNBA105091MX4;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105091MX5Entity> mdgM_SB_SDSNBA105091MX5;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105100Entity> mdgM_SB_SDSNBA105100;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105110Entity> mdgM_SB_SDSNBA105110;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA105120Entity> mdgM_SB_SDSNBA105120;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA106000Entity> mdgM_SB_SDSNBA106000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107010Entity> mdgM_SB_SDSNBA107010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107011Entity> mdgM_SB_SDSNBA107011;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107012Entity> mdgM_SB_SDSNBA107012;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107013Entity> mdgM_SB_SDSNBA107013;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107014Entity> mdgM_SB_SDSNBA107014;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107020Entity> mdgM_SB_SDSNBA107020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107030Entity> mdgM_SB_SDSNBA107030;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107040Entity> mdgM_SB_SDSNBA107040;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107041Entity> mdgM_SB_SDSNBA107041;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107042Entity> mdgM_SB_SDSNBA107042;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107050Entity> mdgM_SB_SDSNBA107050;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA108000Entity> mdgM_SB_SDSNBA108000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA108010Entity> mdgM_SB_SDSNBA108010;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA108020Entity> mdgM_SB_SDSNBA108020;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA108030Entity> mdgM_SB_SDSNBA108030;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109000Entity> mdgM_SB_SDSNBA109000;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX1Entity> mdgM_SB_SDSNBA109010MX1;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX2Entity> mdgM_SB_SDSNBA109010MX2;

        /// <summary>
        /// The grids named with 2016 take entity types whose names differ from those of
        /// mdgM_SB_SDSNBA107030, mdgM_SB_SDSNBA107040 and mdgM_SB_SDSNBA105081. They are separate
        /// fields, so assigning one leaves its counterpart as it was.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_2016SDSNBA107030Entity> mdgM_SB_2016SDSNBA107030;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_2016SDSNBA107040Entity> mdgM_SB_2016SDSNBA107040;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_2016SDSNBA105081Entity> mdgM_SB_2016SDSNBA105081;

        /// <summary>
        /// This field opens the grids whose entity names carry the CZ segment. Like every grid
        /// here, it is independent storage, and the order of the declarations has no effect on how
        /// the fields are set or read.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_TZMXBEntity> mdgM_SB_SDSNBA_CZ_TZMXB;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_GXEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_GX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_HCF;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_HRF;

        /// <summary>
        /// This field and annualIncomeGrid below share the entity type AnnualIncomeEntity. Either
        /// field can hold the same grid instance as the other or a different one, because nothing
        /// in the declarations ties them together.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.AnnualIncomeEntity> mdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB;

        /// <summary>
        /// Because the type matches the field above, a grid assigned to one of the two can be
        /// assigned to the other without conversion. The entity type alone cannot distinguish which
        /// field a grid came from.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.AnnualIncomeEntity> annualIncomeGrid;

        /// <summary>
        /// Like the other grids, this field is a reference that starts null. Code reading it before
        /// assignment receives null rather than an empty grid.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBAHZNSYBAYHXXQDEntity> mdgM_SB_SDSNBAHZNSYBAYHXXQD;

        /// <summary>
        /// The fields from here on carry an rdg prefix instead of mdg. The prefix changes nothing
        /// in their type or default: each is still a ReportDataGrid typed to one entity and starts
        /// null.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZWCZ_MXEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_MX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZW;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_ZREntity> rdgM_SB_SDSNBA_CZ_GQSG_ZR;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_XMMXEntity> rdgM_SB_SDSNBA_CZ_GQSG_XMMX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_GQZCEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQZC;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSGF;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_GQSG_GQSGEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSG;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_ZREntity> rdgM_SB_SDSNBA_CZ_ZCSG_ZR;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_XMEntity> rdgM_SB_SDSNBA_CZ_ZCSG_XM;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_SRFEntity> rdgM_SB_SDSNBA_CZ_ZCSG_SRF;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_SREntity> rdgM_SB_SDSNBA_CZ_ZCSG_SR;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_ZCSG_MXEntity> rdgM_SB_SDSNBA_CZ_ZCSG_MX;

        /// <summary>
        /// This group of three grids and the four-grid group that follows use distinct entity
        /// types. A grid built for one of these entities cannot be stored in a field of another,
        /// even where the names differ only in their final segment.
        /// </summary>
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYHB_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_GDXX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYHB_GQZCEntity> rdgM_SB_SDSNBA_CZ_QYHB_GQZC;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYHB_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_QYXX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYFL_BFLEntity> rdgM_SB_SDSNBA_CZ_QYFL_BFL;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYFL_FLXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_FLXX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYFL_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_GDXX;

        private Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA_CZ_QYFL_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_QYXX;

        /// <summary>
        /// Starts at 0. As a signed int, it admits negative values and values up to int.MaxValue,
        /// so the declaration keeps no range of its own.
        /// </summary>
        private int IntervalTime;
    }
}
