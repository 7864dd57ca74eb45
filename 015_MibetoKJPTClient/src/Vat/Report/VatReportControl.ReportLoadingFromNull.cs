/*
 * Creates the sixteen VAT report grids for one return, each from the template text held in the
 * MBNR field of the matching entry in dTemplate, and returns them keyed by short names. The shared
 * ReportHelper.dLoadingReports dictionary is cleared first, and then the grids are generated,
 * styled and added in a fixed order. Some grids get bold header cells or merged cells. Four grids
 * have their data cleared and rebound, so they start with no rows.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Vat.Report
{
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// IsReadOnly is passed unchanged to every GenerateForm call. Every template key read below
        /// must exist in dTemplate, or the indexer throws KeyNotFoundException and no dictionary is
        /// returned.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Clearing here means dLoadingReports holds nothing from an earlier load while
                // this load's grids are built.
                ReportHelper.dLoadingReports.Clear();//清空字典
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // The first argument matches the dTemplate key. The returned dictionary uses its
                // own keys, such as "VATMaster" for "JC_VATMaster", so callers must look up these
                // keys and not the template names.
                ReportDataGrid<JC_VATMasterEntity> masterReport = ReportHelper.GenerateForm<JC_VATMasterEntity>("JC_VATMaster", "JCVATMaster", dTemplate["JC_VATMaster"].MBNR, IsReadOnly);

                // Dictionary.Add throws on a repeated key, so each key in this method must stay
                // distinct.
                dReports.Add("VATMaster", masterReport);
                //增值税一般纳税人纳税申报表附列资料（一）
                ReportDataGrid<JC_VATBQXS_Max1Entity> VATBQXS_Max1 = ReportHelper.GenerateForm<JC_VATBQXS_Max1Entity>("JC_VATBQXS_Max1", "JCVATBQXSMax1", dTemplate["JC_VATBQXS_Max1"].MBNR, IsReadOnly);
                // The header cell is picked by the string pair "1", "0". The same pair is made
                // bold on most of the grids below.
                VATBQXS_Max1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                // The merge has its corners at column 1, row 1 and column 4, row 3. The same
                // corners are used for VATYGZSFFXCSMX further down.
                VATBQXS_Max1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 3 }, false);
                dReports.Add("VATBQXS_Max1", VATBQXS_Max1);
                //增值税一般纳税人纳税申报表附列资料（二）
                ReportDataGrid<JC_VATBQXS_Max2Entity> VATBQXS_Max2 = ReportHelper.GenerateForm<JC_VATBQXS_Max2Entity>("JC_VATBQXS_Max2", "JCVATBQXSMax2", dTemplate["JC_VATBQXS_Max2"].MBNR, IsReadOnly); ;
                // This grid's merged block starts one row higher than in VATBQXS_Max1, at row 0
                // instead of row 1, and ends at row 2 instead of row 3.
                VATBQXS_Max2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 2 }, false);
                dReports.Add("VATBQXS_Max2", VATBQXS_Max2);
                //增值税一般纳税人纳税申报表附列资料（三-1）
                ReportDataGrid<JC_VATBQJX_MX1Entity> VATBQJX_MX1 = ReportHelper.GenerateForm<JC_VATBQJX_MX1Entity>("JC_VATBQJX_MX1", "JCVATBQJXMX1", dTemplate["JC_VATBQJX_MX1"].MBNR, IsReadOnly);
                VATBQJX_MX1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                VATBQJX_MX1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                // Three header cells are made bold here: ("1","0"), ("1","1") and ("5","1").
                VATBQJX_MX1.SetHeadCellFontWeight("5", "1", FontWeights.Bold);
                dReports.Add("VATBQJX_MX1", VATBQJX_MX1);
                //增值税一般纳税人纳税申报表附列资料（三-2）
                ReportDataGrid<JC_VATBQJX_MX2Entity> VATBQJX_MX2 = ReportHelper.GenerateForm<JC_VATBQJX_MX2Entity>("JC_VATBQJX_MX2", "JCVATBQJXMX2", dTemplate["JC_VATBQJX_MX2"].MBNR, IsReadOnly);
                // This grid is added to the dictionary before its header cell is made bold, unlike
                // the grids around it.
                dReports.Add("VATBQJX_MX2", VATBQJX_MX2);
                VATBQJX_MX2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                //增值税一般纳税人纳税申报表附列资料（三-3）
                ReportDataGrid<JC_VATBQJX_MX3Entity> VATBQJX_MX3 = ReportHelper.GenerateForm<JC_VATBQJX_MX3Entity>("JC_VATBQJX_MX3", "JCVATBQJXMX3", dTemplate["JC_VATBQJX_MX3"].MBNR, IsReadOnly);
                VATBQJX_MX3.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dReports.Add("VATBQJX_MX3", VATBQJX_MX3);
                //增值税一般纳税人纳税申报表附列资料（四）
                ReportDataGrid<JC_VATFWAKCXMEntity> VATFWAKCXM = ReportHelper.GenerateForm<JC_VATFWAKCXMEntity>("JC_VATFWAKCXM", "JCVATFWAKCXM", dTemplate["JC_VATFWAKCXM"].MBNR, IsReadOnly);
                VATFWAKCXM.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dReports.Add("VATFWAKCXM", VATFWAKCXM);
                //增值税一般纳税人纳税申报表附列资料（五）
                ReportDataGrid<JC_VATSEDJEntity> VATSEDJQK = ReportHelper.GenerateForm<JC_VATSEDJEntity>("JC_VATSEDJ", "JCVATSEDJ", dTemplate["JC_VATSEDJ"].MBNR, IsReadOnly);
                VATSEDJQK.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dReports.Add("VATSEDJQK", VATSEDJQK);
                //增值税一般纳税人纳税申报表本期抵扣进项税情况
                ReportDataGrid<JC_BDCFQDKEntity> VATBDCFQDK = ReportHelper.GenerateForm<JC_BDCFQDKEntity>("JC_BDCFQDK", "JCBDCFQDK", dTemplate["JC_BDCFQDK"].MBNR, IsReadOnly);
                VATBDCFQDK.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dReports.Add("VATBDCFQDK", VATBDCFQDK);
                //增值税一般纳税人纳税申报表（适用未实行清单计价的工程造价咨询企业）进项税额抵扣情况表（附表一）
                ReportDataGrid<JC_BQDKJX_M1Entity> VATBQDKJX_M1 = ReportHelper.GenerateForm<JC_BQDKJX_M1Entity>("JC_BQDKJX_M1", "JCBQDKJXM1", dTemplate["JC_BQDKJX_M1"].MBNR, IsReadOnly);
                VATBQDKJX_M1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                VATBQDKJX_M1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                dReports.Add("VATBQDKJX_M1", VATBQDKJX_M1);
                //增值税一般纳税人纳税申报表（适用未实行清单计价的工程造价咨询企业）进项税额抵扣情况表（附表二）
                ReportDataGrid<JC_BQDKJX_M2Entity> VATBQDKJX_M2 = ReportHelper.GenerateForm<JC_BQDKJX_M2Entity>("JC_BQDKJX_M2", "JCBQDKJXM2", dTemplate["JC_BQDKJX_M2"].MBNR, IsReadOnly);
                VATBQDKJX_M2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dReports.Add("VATBQDKJX_M2", VATBQDKJX_M2);
                //增值税一般纳税人准予抵扣的固定资产进项税额抵扣情况表（附表五）
                ReportDataGrid<JC_VATGDZCJXEntity> VATGDZCJX = ReportHelper.GenerateForm<JC_VATGDZCJXEntity>("JC_VATGDZCJX", "JCVATGDZCJX", dTemplate["JC_VATGDZCJX"].MBNR, IsReadOnly);
                VATGDZCJX.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dReports.Add("VATGDZCJX", VATGDZCJX);
                //（预）一般纳税人分项核算及兼营非增值税项目免抵退税计算明细表(试行GPSZZSCWBA(2012-2-22))
                ReportDataGrid<JC_YGZSFFXCSMXEntity> VATYGZSFFXCSMX = ReportHelper.GenerateForm<JC_YGZSFFXCSMXEntity>("JC_YGZSFFXCSMX", "JCYGZSFFXCSMX", dTemplate["JC_YGZSFFXCSMX"].MBNR, IsReadOnly);
                VATYGZSFFXCSMX.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                VATYGZSFFXCSMX.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 3 }, false);
                // Clearing the source and then binding it again leaves this grid with no rows,
                // whatever GenerateForm loaded into it.
                VATYGZSFFXCSMX.DataSource.Clear();
                VATYGZSFFXCSMX.DataBinding(VATYGZSFFXCSMX.DataSource);
                // The buttons are turned off for any value other than exactly "Y". For example,
                // "y", "N" or null all remove add and delete on this grid. No other grid in this
                // method checks allowAddAndDelete.
                if (allowAddAndDelete != "Y")
                {
                    VATYGZSFFXCSMX.isAddAndDeleteButton = false;
                }
                dReports.Add("VATYGZSFFXCSMX", VATYGZSFFXCSMX);
                //（预）一般纳税人减免税申报明细表(新GPSZZSCWBD(2012-2-22))
                ReportDataGrid<JC_VATJMSSB_MX1Entity> VATJMSSB_MX1 = ReportHelper.GenerateForm<JC_VATJMSSB_MX1Entity>("JC_VATJMSSB_MX1", "JCVATJMSSBMX1", dTemplate["JC_VATJMSSB_MX1"].MBNR, IsReadOnly);
                VATJMSSB_MX1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                VATJMSSB_MX1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                // These two lines empty this grid in the same way as VATYGZSFFXCSMX, and the next
                // grid gets the same treatment.
                VATJMSSB_MX1.DataSource.Clear();
                VATJMSSB_MX1.DataBinding(VATJMSSB_MX1.DataSource);
                dReports.Add("VATJMSSB_MX1", VATJMSSB_MX1);
                //（预）一般纳税人增值税减免税申报明细附表二(新GPSZZSCWBD(2012-2-22))
                ReportDataGrid<JC_VATJMSSB_MX2Entity> VATJMSSB_MX2 = ReportHelper.GenerateForm<JC_VATJMSSB_MX2Entity>("JC_VATJMSSB_MX2", "JCVATJMSSBMX2", dTemplate["JC_VATJMSSB_MX2"].MBNR, IsReadOnly);
                VATJMSSB_MX2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                VATJMSSB_MX2.DataSource.Clear();
                VATJMSSB_MX2.DataBinding(VATJMSSB_MX2.DataSource);
                dReports.Add("VATJMSSB_MX2", VATJMSSB_MX2);
                //（预）增值税减免税申报明细表三(新GPSZZSCWBD(2012-2-22))
                ReportDataGrid<JC_VATJMSSB_MX3Entity> VATJMSSB_MX3 = ReportHelper.GenerateForm<JC_VATJMSSB_MX3Entity>("JC_VATJMSSB_MX3", "JCVATJMSSBMX3", dTemplate["JC_VATJMSSB_MX3"].MBNR, IsReadOnly);
                // This last grid gets no bold header and no clearing, so it keeps whatever
                // GenerateForm gave it.
                dReports.Add("VATJMSSB_MX3", VATJMSSB_MX3);
                // The dictionary holds sixteen grids, one for each Add call above.
                return dReports;
            }
            catch (Exception ex)
            {

                // Any failure, including a missing template key, ends the method, and the
                // exception is thrown to the caller with no partial result.
                throw ex;

            }

        }

    }
}
