using System;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    public partial class UCLiquor : UserControl
    {
        /// <summary>
        /// 添加删除行: the handler SetReportPanel hangs on the relief-detail grid, as in UCXQC;
        /// a row change puts the fill state back to "0".
        /// </summary>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus("0");
                XFSCommon.reportDataGrid_DeleteOrAddRow(deleteoradd, rdgLiquorJMSBMX, dZSPMXX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }
    }
}
