using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// The state the pieces of UCTL share. PZZLDM is the form's voucher kind (the key of the
    /// company's report status list) and JMSBMXModelName the template of its tax relief list, as
    /// XFSReportShow names them for this form.
    /// </summary>
    public partial class UCTL
    {
        private string _CZWDBH;
        private string _TBZT;
        private DateTime TBRQ;
        private DateTime SSKSRQ;
        private DateTime SSJSRQ;
        private string PZZLDM = "BDA0610735";
        private string JMSBMXModelName = "M_SB_XFS_TLJMSBMX";
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        private Dictionary<string, object> dicReport;
        private LoadlingWindow ldwindow;
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        private EnterpriseReportStatusEntity varReportStatus;
        private ReportDataGrid<M_SB_XFS_TLZBMX1Entity> rdgM_SB_XFS_TLZBMX1;
        private ReportDataGrid<M_SB_XFS_TLZBMX2Entity> rdgM_SB_XFS_TLZBMX2;
        private ReportDataGrid<M_SB_XFS_TLFB1Entity> rdgM_SB_XFS_TLFB1;
        private ReportDataGrid<M_SB_XFS_TLFB2Entity> rdgM_SB_XFS_TLFB2;
        private ReportDataGrid<LiquorJMSBMXEntity> rdgM_SB_XFS_TLJMSBMX;
    }
}
