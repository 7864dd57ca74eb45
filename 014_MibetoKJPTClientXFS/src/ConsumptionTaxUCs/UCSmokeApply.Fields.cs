/*
 * Holds the state that the constructor, the loading worker and the toolbar, menu, cell and export
 * handlers share. The handlers change the fill-in status _TBZT and hand it to ChangeButtonStatus.
 * They read the grids' DataSource rows, and they pass dZSPMXX together with rdgSmokeJMSBMX to the
 * XFSCommon helpers. The export copies the header TextBlocks and Labels into the Excel sheets. The
 * view elements stay null until InitializeComponent has built them, so the handlers depend on it
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Shapes;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// The elements of the view that InitializeComponent (UCSmokeApply.CodeLayout) builds in code, and the
    /// state the pieces share. PZZLDM is the form's voucher kind (the key of the company's report
    /// status list) and JMSBMXModelName the template of its tax relief list, as XFSReportShow
    /// names them for this form.
    /// </summary>
    public partial class UCSmokeApply
    {
        private string _CZWDBH;
        /// <summary>
        /// Status code that the handlers set and pass to ChangeButtonStatus: "0" after any edit,
        /// reset or failed save, "1" after a save or a failed verification, and "2" once
        /// verification passes.
        /// </summary>
        private string _TBZT;
        private DateTime TBRQ;
        /// <summary>
        /// Start and end of the tax period, which btnCutPayment_Click passes to
        /// Common.DeclarationAndCutPaymentMessage.
        /// </summary>
        private DateTime SSKSRQ;
        private DateTime SSJSRQ;
        private string PZZLDM = "BDA0610090";
        private string JMSBMXModelName = "SmokeJMSBMX";
        /// <summary>
        /// Shared with XFSCommon.CellValueChange, XFSCommon.reportDataGrid_DeleteOrAddRow and the
        /// Excel import, always paired with rdgSmokeJMSBMX.
        /// </summary>
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Passed to ReportInPutClass.ReportInPut along with this.Name when the user imports from
        /// Excel.
        /// </summary>
        private Dictionary<string, object> dicReport;
        /// <summary>
        /// The one loading window in use: the load worker, the reset and the zero declaration each
        /// open one here and close it again.
        /// </summary>
        private LoadlingWindow ldwindow;
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        private EnterpriseReportStatusEntity varReportStatus;
        private ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity;
        /// <summary>
        /// Row index 12 of this grid's DataSource holds the DESL amount that submit, zero
        /// declaration and payment all read.
        /// </summary>
        private ReportDataGrid<SedanSmokeZBEntity> rdgSedanSmokeZB;
        private ReportDataGrid<SedanSmokeFB1Entity> rdgSedanSmokeFB1;
        private ReportDataGrid<SedanSmokeFB2Entity> rdgSedanSmokeFB2;
        private ReportDataGrid<SedanSmokeFB3Entity> rdgSedanSmokeFB3;
        private ReportDataGrid<LiquorJMSBMXEntity> rdgSmokeJMSBMX;
        private WrapPanel Menu_Def, Menu_Ora;
        private Button btnSave, btnVerification, btnSubmit, btnCutPayment, btnReset, btnOutPut, btnPrint, btnMenu;
        private Button btnSave_Ora, btnVerification_Ora, btnSubmit_Ora, btnCutPayment_Ora, btnReset_Ora, ZeroSubmit_Ora, btnOutPut_Ora, btnPrint_Ora, btnMenu_Ora;
        private BlockArrow baSaveAndVerification, babtnVerificationAndSubmit, baSubmitAndCutPayment;
        private BlockArrow baSaveAndVerification_Ora, babtnVerificationAndSubmit_Ora, baSubmitAndCutPayment_Ora;
        private ListBox lbPullDownMenu;
        /// <summary>
        /// Popup for the pull-down menu; btnMenu_Click anchors it to whichever button was clicked.
        /// </summary>
        private Popup ppMenu;
        private TabControl tcConsumptionTaxSedanSmoke;
        private TabItem tiSedanSmokeZB, tiSedanSmokeFB1, tiSedanSmokeFB2, tiSedanSmokeFB3, tiSmokeJMSBMX;
        private Grid gSedanSmokeZB, gSedanSmokeFB1, gSedanSmokeFB2, gSedanSmokeFB3, gSmokeJMSBMX;
        private TextBlock tbSedanSmoke_ZB_NSRMC, tbSedanSmoke_ZB_SKSSQ, tbSedanSmoke_ZB_NSRSBH, tbSedanSmoke_ZB_TBRQ;
        private TextBlock tbSedanSmoke_FB1_NSRMC, tbSedanSmoke_FB1_SKSSQ, tbSedanSmoke_FB1_NSRSBH, tbSedanSmoke_FB1_TBRQ;
        private TextBlock tbSedanSmoke_FB2_NSRMC, tbSedanSmoke_FB2_SKSSQ, tbSedanSmoke_FB2_NSRSBH, tbSedanSmoke_FB2_TBRQ;
        private TextBlock tbSedanSmoke_FB3_NSRMC, tbSedanSmoke_FB3_SKSSQ, tbSedanSmoke_FB3_NSRSBH, tbSedanSmoke_FB3_TBRQ;
        private Label lbSmoke_JMSBMX_NSRMC, lbSmoke_JMSBMX_SKSSQ, lbSmoke_JMSBMX_NSRSBH, lbSmoke_JMSBMX_TBRQ;
    }
}
