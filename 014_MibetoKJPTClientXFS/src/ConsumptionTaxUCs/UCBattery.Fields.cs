using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// The report grids and the state the pieces of UCBattery share. PZZLDM is the form's voucher
    /// kind (the key of the company's report status list) and JMSBMXModelName the template of its
    /// tax relief list, as XFSReportShow names them for this form.
    /// </summary>
    public partial class UCBattery
    {
        private ReportDataGrid<BatteryZBEntity> rdgBatteryZB;
        private ReportDataGrid<BatteryFB1Entity> rdgBatteryFB1;
        private ReportDataGrid<LiquorJMSBMXEntity> rdgBatteryJMSBMX;
        private string _CZWDBH;
        private string _TBZT;
        private DateTime TBRQ;
        private DateTime SSKSRQ;
        private DateTime SSJSRQ;
        private string PZZLDM = "BDA0610732";
        private string JMSBMXModelName = "BatteryJMSBMX";
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();
        private Dictionary<string, object> dicReport;
        private LoadlingWindow ldwindow;
    }
}
