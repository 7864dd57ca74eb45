/*
 * Declares the state fields of the VATYGZWindow partial class: one ReportDataGrid for each
 * schedule entity type, plus a print click counter, the window that opened this one and a
 * DateTime. No field has an initializer here. Each one holds its default value until other code of
 * the class assigns it, so any code that reads a grid has to run after that assignment.
 */
using System;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// 报表查看窗体的表格与状态字段（ReportShow 填入，打印、导出与各取数方法读取）
    /// </summary>
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// Grid for the master schedule. Its type argument fixes the row entity, so only
        /// VATScheduleMasterEntity rows can be bound to it.
        /// </summary>
        ReportDataGrid<VATScheduleMasterEntity> mdgVATScheduleMaster;
        /// <summary>
        /// These four grids share the VATSchedule2 prefix and differ only in the MX suffix. Each
        /// has its own entity type, so each must be filled on its own.
        /// </summary>
        ReportDataGrid<VATSchedule2_MX1Entity> mdgVATSchedule2_MX1;
        ReportDataGrid<VATSchedule2_MX2Entity> mdgVATSchedule2_MX2;
        ReportDataGrid<VATSchedule2_MX3Entity> mdgVATSchedule2_MX3;
        ReportDataGrid<VATSchedule2_MX4Entity> mdgVATSchedule2_MX4;
        ReportDataGrid<VATSchedule3Entity> mdgVATSchedule3;
        ReportDataGrid<VATSchedule4Entity> mdgVATSchedule4;
        ReportDataGrid<VATFixedAssetsEntity> mdgVATFixedAssets;
        /// <summary>
        /// The three TaxableDeduction grids follow the same pattern, with one typed grid for each
        /// MX entity.
        /// </summary>
        ReportDataGrid<VATTaxableDeduction_MX1Entity> mdgVATTaxableDeduction_MX1;
        ReportDataGrid<VATTaxableDeduction_MX2Entity> mdgVATTaxableDeduction_MX2;
        ReportDataGrid<VATTaxableDeduction_MX3Entity> mdgVATTaxableDeduction_MX3;
        ReportDataGrid<VATTransportInvoiceDeductionEntity> mdgVATTransportInvoiceDeduction;
        ReportDataGrid<VATRefinedOilSalesToSaveEntity> mdgVATRefinedOilSalesToSave;
        ReportDataGrid<VATJSMSSBB_MX1Entity> mdgVATJSMSSBB_MX1;
        ReportDataGrid<VATJSMSSBB_MX2Entity> mdgVATJSMSSBB_MX2;
        ReportDataGrid<VATJSMSSBB_MX3_MBEntity> mdgVATJSMSSBB_MX3_MB;
        ReportDataGrid<VATDXQYFZJG_MX1Entity> mdgVATDXQYFZJG_MX1;
        ReportDataGrid<VATDXQYFZJG_MX2Entity> mdgVATDXQYFZJG_MX2;
        ReportDataGrid<VATHZNSQY_FZJGXXEntity> mdgVATHZNSQY_FZJGXX;
        ReportDataGrid<VATTLJSJJNSSBBEntity> mdgVATTLJSJJNSSBB;
        ReportDataGrid<VATBQDKJXSEJGMXBEntity> mdgVATBQDKJXSEJGMXB;
        ReportDataGrid<VATYGZSFFXCSMXBEntity> mdgVATYGZSFFXCSMXB;
        ReportDataGrid<VATDLQY_CDD_MX1Entity> mdgVATDLQY_CDD_MX1;
        ReportDataGrid<VATDLQY_CDD_MX2Entity> mdgVATDLQY_CDD_MX2;
        ReportDataGrid<VATDLQY_CDD_MX3Entity> mdgVATDLQY_CDD_MX3;
        ReportDataGrid<VATYZQY_XXCDD_MX1Entity> mdgVATYZQY_XXCDD_MX1;
        ReportDataGrid<VATYZQY_XXCDD_MX2Entity> mdgVATYZQY_XXCDD_MX2;
        ReportDataGrid<VATHKQY_XXCDD_MX1Entity> mdgVATHKQY_XXCDD_MX1;
        ReportDataGrid<VATHKQY_XXCDD_MX2Entity> mdgVATHKQY_XXCDD_MX2;
        ReportDataGrid<VATTLQY_XXCDD_MX1Entity> mdgVATTLQY_XXCDD_MX1;
        ReportDataGrid<VATTLQY_XXCDD_MX2Entity> mdgVATTLQY_XXCDD_MX2;
        ReportDataGrid<VATHZTYCDD_MX1Entity> mdgVATHZTYCDD_MX1;
        ReportDataGrid<VATHZTYCDD_MX2Entity> mdgVATHZTYCDD_MX2;
        /// <summary>
        /// These five grids use the rdg prefix instead of mdg. A search for the grids by field name
        /// needs both prefixes.
        /// </summary>
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity> rdgYBNSR_NCPFB1;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity> rdgYBNSR_NCPFB2;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity> rdgYBNSR_NCPFB3;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity> rdgYBNSR_NCPFB4;
        /// <summary>
        /// Last of the grid fields. Like the others, it is declared without an initializer.
        /// </summary>
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity> rdgYBNSR_NCPFB5;
        //打印按钮双击计数
        int IntervalTime;
        //打开本窗体的界面
        private object _parent;
        //税款所属期止（取消时使用）
        DateTime SBRQ;
    }
}
