using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// The state the pieces of UCXQC share. PZZLDM is the form's voucher kind (the key of the
    /// company's report status list) and JMSBMXModelName the template of its tax relief list, as
    /// XFSReportShow names them for this form.
    /// </summary>
    public partial class UCXQC
    {
        private string _CZWDBH;
        private string _TBZT;
        private DateTime TBRQ;
        private DateTime SSKSRQ;
        private DateTime SSJSRQ;
        private string PZZLDM = "BDA0610091";
        private string JMSBMXModelName = "XQCJMSBMX";
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        private Dictionary<string, object> dicReport;
        private LoadlingWindow ldwindow;
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        private EnterpriseReportStatusEntity varReportStatus;
        private ReportDataGrid<SedanCarZBEntity> rdgXQCZB;
        private ReportDataGrid<SedanCarFB1Entity> rdgXQCFB1;
        private ReportDataGrid<SedanCarFB2Entity> rdgXQCFB2;
        private ReportDataGrid<LiquorJMSBMXEntity> rdgXQCJMSBMX;
    }
}
