/*
 * Resets the VAT general report so it can be loaded again, and builds XML rows for the
 * declaration. RestReport first releases the registered name of each schedule grid and removes
 * that grid from the end of its container. It also clears the head-office text and bank fields. It
 * then re-reads the tax period from the app-wide status list, rebuilds the basic data and bank
 * list, loads an empty template and hands it to ReportShow. GetApplyRowForCommonF1 turns one cell
 * value into one XML element line, mapping placeholder marks to empty content and blanks to
 * "0.00".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Threading;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl : UserControl
    {
        #region 加载报表前，进行报表删除重置操作

        /// <summary>
        /// Precondition: every grid named below must still be registered in this name scope and sit
        /// at the end of its container. UnregisterName throws ArgumentException for an unknown
        /// name, and the catch block rethrows any exception unchanged.
        /// </summary>
        private void RestReport()
        {
            try
            {
                // Each name is released before its element is dropped, because a name left
                // registered here would make a later RegisterName with the same name throw.
                UnregisterName(rdgVATScheduleMaster.Name);
                // RemoveAt(Count - 1) removes the last child. On an empty Children collection the
                // index is -1, and RemoveAt throws ArgumentOutOfRangeException.
                gVATScheduleMaster.Children.RemoveAt(gVATScheduleMaster.Children.Count - 1);
                UnregisterName(rdgVATSchedule1.Name);
                gAttachedTable1.Children.RemoveAt(gAttachedTable1.Children.Count - 1);
                // Four successive removals strip the last four children of gAttachedTable2. The
                // names match the elements only if MX1 to MX4 sit at the end in that order, so MX4
                // is taken first.
                UnregisterName(rdgVATSchedule2_MX4.Name);
                gAttachedTable2.Children.RemoveAt(gAttachedTable2.Children.Count - 1);
                UnregisterName(rdgVATSchedule2_MX3.Name);
                gAttachedTable2.Children.RemoveAt(gAttachedTable2.Children.Count - 1);
                UnregisterName(rdgVATSchedule2_MX2.Name);
                gAttachedTable2.Children.RemoveAt(gAttachedTable2.Children.Count - 1);
                UnregisterName(rdgVATSchedule2_MX1.Name);
                gAttachedTable2.Children.RemoveAt(gAttachedTable2.Children.Count - 1);

                UnregisterName(rdgVATSchedule3.Name);
                gAttachedTable3.Children.RemoveAt(gAttachedTable3.Children.Count - 1);

                UnregisterName(rdgVATSchedule4.Name);
                gAttachedTable4.Children.RemoveAt(gAttachedTable4.Children.Count - 1);
                UnregisterName(rdgVATFB5.Name);
                gAttachedTable5.Children.RemoveAt(gAttachedTable5.Children.Count - 1);

                UnregisterName(rdgVATFixedAssets.Name);
                gVATFixedAssets.Children.RemoveAt(gVATFixedAssets.Children.Count - 1);

                // The same end-first pattern takes three children from gVATTaxableDeduction, MX3
                // first and MX1 last.
                UnregisterName(rdgVATTaxableDeduction_MX3.Name);
                gVATTaxableDeduction.Children.RemoveAt(gVATTaxableDeduction.Children.Count - 1);
                UnregisterName(rdgVATTaxableDeduction_MX2.Name);
                gVATTaxableDeduction.Children.RemoveAt(gVATTaxableDeduction.Children.Count - 1);
                UnregisterName(rdgVATTaxableDeduction_MX1.Name);
                gVATTaxableDeduction.Children.RemoveAt(gVATTaxableDeduction.Children.Count - 1);

                UnregisterName(rdgVATTransportInvoiceDeduction.Name);
                gVATTransportInvoiceDeduction.Children.RemoveAt(gVATTransportInvoiceDeduction.Children.Count - 1);

                UnregisterName(rdgVATTheCustomsDutyOn.Name);
                gVATTheCustomsDutyOn.Children.RemoveAt(gVATTheCustomsDutyOn.Children.Count - 1);

                UnregisterName(rdgVATRefinedOilSalesToSave.Name);
                gVATRefinedOilSalesToSave.Children.RemoveAt(gVATRefinedOilSalesToSave.Children.Count - 1);

                UnregisterName(rdgVATProductSalesStatistics.Name);
                gVATProductSalesStatistics.Children.RemoveAt(gVATProductSalesStatistics.Children.Count - 1);

                // gdVATDerateItem loses its last three children, which must be, from the end,
                // reductionDetailGrid, exemptionDetailGrid and rdgVATJSMSSBB_MX3.
                UnregisterName(reductionDetailGrid.Name);
                gdVATDerateItem.Children.RemoveAt(gdVATDerateItem.Children.Count - 1);
                UnregisterName(exemptionDetailGrid.Name);
                gdVATDerateItem.Children.RemoveAt(gdVATDerateItem.Children.Count - 1);
                UnregisterName(rdgVATJSMSSBB_MX3.Name);
                gdVATDerateItem.Children.RemoveAt(gdVATDerateItem.Children.Count - 1);

                UnregisterName(rdgVATDXQYFZJG_MX1.Name);
                gVATDXQYFZJGHZNSXX.Children.RemoveAt(gVATDXQYFZJGHZNSXX.Children.Count - 1);
                UnregisterName(rdgVATDXQYFZJG_MX2.Name);
                gVATDXQYFZJGHZNSXX.Children.RemoveAt(gVATDXQYFZJGHZNSXX.Children.Count - 1);                
                // The head-office fields of this section are cleared together with its two grids,
                // so no old text stays beside the reloaded data.
                txtZJG_NSRMC.Text = "";
                txtZJG_FDDBRMC.Text = "";
                txtZJG_YYDZ.Text = "";
                txtZJG_LXDH.Text = "";
                cmbKHYH.Text = "";
                // SelectedValuePath is also emptied, so the bank combo holds no leftover value
                // binding path.
                cmbKHYH.SelectedValuePath = "";
                txtZJG_YHZH.Text = "";

                UnregisterName(rdgVATHZNSQY_FZJGXX.Name);
                gVATHZNSQYFPB.Children.RemoveAt(gVATHZNSQYFPB.Children.Count - 1);
                UnregisterName(generalTaxInfoGrid.Name);
                gVATHZNSQYFPB.Children.RemoveAt(gVATHZNSQYFPB.Children.Count - 1);

                UnregisterName(rdgVATBQDKJXSEJGMXB.Name);
                gVATBQDKJXSEJGMXB.Children.RemoveAt(gVATBQDKJXSEJGMXB.Children.Count - 1);

                UnregisterName(rdgVATTLJSJJNSSBB.Name);
                gVATTLJSJJNSSBB.Children.RemoveAt(gVATTLJSJJNSSBB.Children.Count - 1);

                UnregisterName(differenceDetailGrid.Name);
                gVATYGZSFFXCSMXB.Children.RemoveAt(gVATYGZSFFXCSMXB.Children.Count - 1);

                UnregisterName(gridPostalDetail1.Name);
                gdVATYZQYFZJGZZSHZNSXXCDD.Children.RemoveAt(gdVATYZQYFZJGZZSHZNSXXCDD.Children.Count - 1);
                UnregisterName(gridPostalDetail2.Name);
                gdVATYZQYFZJGZZSHZNSXXCDD.Children.RemoveAt(gdVATYZQYFZJGZZSHZNSXXCDD.Children.Count - 1);
                UnregisterName(rdgVATHZTYCDD_MX1.Name);
                gdVATHZNQYTYCDD.Children.RemoveAt(gdVATHZNQYTYCDD.Children.Count - 1);
                UnregisterName(rdgVATHZTYCDD_MX2.Name);
                gdVATHZNQYTYCDD.Children.RemoveAt(gdVATHZNQYTYCDD.Children.Count - 1);
                UnregisterName(rdgVATHKQY_XXCDD_MX1.Name);
                gdVATHKYSQYFZJGCDD.Children.RemoveAt(gdVATHKYSQYFZJGCDD.Children.Count - 1);
                UnregisterName(rdgVATHKQY_XXCDD_MX2.Name);
                gdVATHKYSQYFZJGCDD.Children.RemoveAt(gdVATHKYSQYFZJGCDD.Children.Count - 1);
                UnregisterName(gridRailwayDetail1.Name);
                gdVATTLYSQYFZJGZZSHZNXXCDD.Children.RemoveAt(gdVATTLYSQYFZJGZZSHZNXXCDD.Children.Count - 1);
                UnregisterName(gridRailwayDetail2.Name);
                gdVATTLYSQYFZJGZZSHZNXXCDD.Children.RemoveAt(gdVATTLYSQYFZJGZZSHZNXXCDD.Children.Count - 1);
                UnregisterName(rdgVATDLQY_CDD_MX1.Name);
                gdVATDLQYZZSXXSEHJXSECDD.Children.RemoveAt(gdVATDLQYZZSXXSEHJXSECDD.Children.Count - 1);
                UnregisterName(rdgVATDLQY_CDD_MX2.Name);
                gdVATDLQYZZSXXSEHJXSECDD.Children.RemoveAt(gdVATDLQYZZSXXSEHJXSECDD.Children.Count - 1);
                UnregisterName(rdgVATDLQY_CDD_MX3.Name);
                gdVATDLQYZZSXXSEHJXSECDD.Children.RemoveAt(gdVATDLQYZZSXXSEHJXSECDD.Children.Count - 1);

                // Looked up first by the selected enterprise's QYSH, then by str_ZZS_PZZLDM. A
                // missing key throws KeyNotFoundException, and a malformed date string throws
                // FormatException.
                taxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ);
                taxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQZ);

                //重置报表基础信息
                vatBasicData = new VATBasicDataEntity();
                // The bank list is replaced with a new empty list rather than cleared, so any
                // holder of the old list keeps its old contents.
                listKHYH = new List<KHYHXXEntity>();
                // Fetches configuration records that match the fixed parameter key and have the
                // active state.
                List<US_CSGLEntity> usCSGLList = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "CSLX0000000000000000000SBZT32115", QYBZ = (System.Int16)CSGL_QY_STATE.ACTTIVED });
                if (usCSGLList != null && usCSGLList.Count > 0)
                {
                    // Set to true only when at least one active record matches. It is not set to
                    // false otherwise, so a true value from an earlier load survives.
                    Fb1SumbitIsNUll = true;
                }

                // Fetches the "VATGeneralTaxpayer" template. ReportLoadingFromNull, called with
                // false, builds the report data from that template alone.
                var dicVATGeneralTaxpayerBBMB = Common.GetZZSBBMB("VATGeneralTaxpayer");
                Dictionary<string, object> reportFrom_NULL = ReportLoadingFromNull(false, dicVATGeneralTaxpayerBBMB);
                List<string> KJSYB = new List<string>();

                // ReportShow receives the template-only data, an empty KJSYB list and the current
                // taxCategoryCode.
                ReportShow(reportFrom_NULL, KJSYB, taxCategoryCode);
            }
            catch (Exception)
            {

                // A bare throw keeps the original stack trace of whichever step failed.
                throw;
            }
        }
        #endregion

        /// <summary>
        /// 生成申报行的XML节点
        /// </summary>
        /// <param name="tempValue"></param>
        /// <param name="rowName"></param>
        /// <param name="isCheckNul"></param>
        /// <param name="isFillZero"></param>
        /// <returns></returns>
        public string GetApplyRowForCommonF1(string tempValue, string rowName, bool isCheckNul = false, bool isFillZero = false)
        {
            // The placeholder marks "— —" and "*" give empty element content. They are tested
            // first, and because neither is whitespace the "0.00" branch never sees them.
            if (tempValue.Equals("— —") || tempValue.Equals("*"))
            {
                tempValue = "";
            }
            else if (string.IsNullOrWhiteSpace(tempValue))
            {
                // Empty or whitespace-only input becomes "0.00". A null tempValue never gets here,
                // because the Equals call above throws NullReferenceException.
                tempValue = "0.00";
            }
            // For example, tempValue " " with rowName "A1" returns "<A1>0.00</A1>" plus a newline,
            // and "*" gives "<A1></A1>". The value is inserted as is, without escaping.
            return "<" + rowName + ">" + tempValue + "</" + rowName + ">" + System.Environment.NewLine;
        }
    }
}
