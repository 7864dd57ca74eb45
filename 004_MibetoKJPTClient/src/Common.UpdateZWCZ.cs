/*
 * Builds a trimmed copy of an annual income tax report entity that leaves out every row tied to
 * one key. UpdateZWCZNew first checks its inputs and then creates a new
 * SaveAnnualIncomeTaxReportEntity. It walks the input's row arrays one after another, keeping the
 * rows whose F_CLBG_ZJ differs from the given key, and then filters the CLBG list itself by its ZJ
 * field. Each kept list goes back into an array on the new entity, while the input's arrays are
 * only read. The blocks share nothing but the key and the two report objects, so their order does
 * not matter; the caller gets the new entity, or null when the first check fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Mibeto.KJPT.Client.MibetoService;
using Xceed.Wpf.Toolkit;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Net.NetworkInformation;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Views;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System.Windows.Forms;
using Mibeto.KJPT.Client.DZBA;
using Mibeto.KJPT.Client.DZBAWL;
using OftenTool;
using System.Xml.Serialization;
using Mibeto.KJPT.Client.Views.SD;

namespace Mibeto.KJPT.Client
{
    public static partial class Common
    {
        #region 资产损失调用方法
        /// <summary>
        /// Returns a new report holding only the rows not linked to ZWCZZJ, or null if the report,
        /// its CLBG list or the key is missing. An input list that is null stays unset on the
        /// output. Every list except SR also stays unset when filtering leaves it empty, instead of
        /// holding an empty array.
        /// </summary>
        public static SaveAnnualIncomeTaxReportEntity UpdateZWCZNew(string ZWCZZJ, SaveAnnualIncomeTaxReportEntity SaveAITReport)
        {
            // Any exception raised while filtering is caught only to be thrown again, so callers
            // receive the same exception object.
            try
            {
                // CLBG is the only list that must be present, so a report whose CLBG array is null
                // returns null even when its other lists hold rows. An empty key is treated the
                // same as a null one.
                if (SaveAITReport == null || string.IsNullOrEmpty(ZWCZZJ) || SaveAITReport.listSB_SDSNBA_CZ_CLBG == null)
                {
                    // Null here means nothing was filtered; the caller gets no partial copy.
                    return null;
                }

                // Output object: each block below sets at most one of its list properties, and no
                // other member of SaveAITReport is copied onto it here.
                SaveAnnualIncomeTaxReportEntity saveAITReport = new SaveAnnualIncomeTaxReportEntity();
                List<SB_SDSNBA_CZ_ZWCZ_WQEntity> list_corrosionResources = null;
                // Worked case: input rows keyed A, B, A with ZWCZZJ "A" leave one row, B, which
                // becomes a one-element array. If every row were keyed A, the count would be 0 and
                // the output property would not be set.
                if (SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                {
                    list_corrosionResources = new List<SB_SDSNBA_CZ_ZWCZ_WQEntity>();
                    foreach (SB_SDSNBA_CZ_ZWCZ_WQEntity sCorrosionResources in SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_WQ)
                    {
                        // Rows that differ from the key survive, and they keep their order because
                        // they are appended in input order.
                        if (sCorrosionResources.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_corrosionResources.Add(sCorrosionResources);
                        }
                    }
                    // Only a non-empty result is written, so an input list whose rows all match
                    // the key ends up unset on the output.
                    if (list_corrosionResources != null && list_corrosionResources.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZWCZ_WQ = list_corrosionResources.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_ZWCZ_WQEntity> list_specialCorrosionResources = null;
                // The ZQ list holds the same entity type as the WQ list and is filtered the same
                // way. It is kept in its own property, so rows never move between the two.
                if (SaveAITReport.listM_SB_SDSNBA_CZ_ZWCZ_ZQ != null)
                {
                    list_specialCorrosionResources = new List<SB_SDSNBA_CZ_ZWCZ_WQEntity>();
                    foreach (SB_SDSNBA_CZ_ZWCZ_WQEntity sCorrosionResources in SaveAITReport.listM_SB_SDSNBA_CZ_ZWCZ_ZQ)
                    {
                        if (sCorrosionResources.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_specialCorrosionResources.Add(sCorrosionResources);
                        }
                    }
                    if (list_specialCorrosionResources != null && list_specialCorrosionResources.Count > 0)
                    {
                        saveAITReport.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = list_specialCorrosionResources.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_ZWCZ_BTEntity> list_materialImpairment = null;
                // Each remaining block repeats the keep-if-different pattern for one property.
                // Each reads only from SaveAITReport and writes a different property of
                // saveAITReport, so reordering or removing one block does not change the others.
                if (SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_BT != null)
                {
                    list_materialImpairment = new List<SB_SDSNBA_CZ_ZWCZ_BTEntity>();
                    foreach (SB_SDSNBA_CZ_ZWCZ_BTEntity sMaterialImpairment in SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_BT)
                    {
                        if (sMaterialImpairment.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_materialImpairment.Add(sMaterialImpairment);
                        }
                    }
                    if (list_materialImpairment != null && list_materialImpairment.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZWCZ_BT = list_materialImpairment.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_ZWCZ_MXEntity> list_receivableImpairment = null;
                // Array lengths shrink by exactly the number of rows whose F_CLBG_ZJ equals the
                // key; a 5-row MX list with 2 matches gives a 3-row output array.
                if (SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_MX != null)
                {
                    list_receivableImpairment = new List<SB_SDSNBA_CZ_ZWCZ_MXEntity>();
                    foreach (SB_SDSNBA_CZ_ZWCZ_MXEntity sReceivableImpairment in SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_MX)
                    {
                        if (sReceivableImpairment.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_receivableImpairment.Add(sReceivableImpairment);
                        }
                    }
                    if (list_receivableImpairment != null && list_receivableImpairment.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZWCZ_MX = list_receivableImpairment.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_GQSG_BTEntity> list_lndvShare = null;
                // The GQSG lists start here. As in every group, rows are dropped only by the key
                // field, and no other field is inspected.
                if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_BT != null)
                {
                    list_lndvShare = new List<SB_SDSNBA_CZ_GQSG_BTEntity>();
                    foreach (SB_SDSNBA_CZ_GQSG_BTEntity sLndvShare in SaveAITReport.listSB_SDSNBA_CZ_GQSG_BT)
                    {
                        if (sLndvShare.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_lndvShare.Add(sLndvShare);
                        }
                    }
                    if (list_lndvShare != null && list_lndvShare.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_GQSG_BT = list_lndvShare.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_GQSG_GQSGEntity> list_stockInvestment = null;
                // Surviving elements are added to the list exactly as they appear in the input
                // array; no entity objects are constructed in any of these loops.
                if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG != null)
                {
                    list_stockInvestment = new List<SB_SDSNBA_CZ_GQSG_GQSGEntity>();
                    foreach (SB_SDSNBA_CZ_GQSG_GQSGEntity sStockInvestment in SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG)
                    {
                        if (sStockInvestment.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_stockInvestment.Add(sStockInvestment);
                        }
                    }
                    if (list_stockInvestment != null && list_stockInvestment.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG = list_stockInvestment.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_GQSG_GQSGEntity> list_stockholder = null;
                // GQSG1 shares the GQSG entity type but is filtered and assigned on its own, so
                // the two lists stay separate in the output.
                if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG1 != null)
                {
                    list_stockholder = new List<SB_SDSNBA_CZ_GQSG_GQSGEntity>();
                    foreach (SB_SDSNBA_CZ_GQSG_GQSGEntity sstockholder in SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG1)
                    {
                        if (sstockholder.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_stockholder.Add(sstockholder);
                        }
                    }
                    if (list_stockholder != null && list_stockholder.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG1 = list_stockholder.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_GQSG_XMMXEntity> list_projectForPaying = null;
                // An XMMX list that is present but empty adds nothing in the loop, so the output
                // property stays unset, the same result as a null input list.
                if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_XMMX != null)
                {
                    list_projectForPaying = new List<SB_SDSNBA_CZ_GQSG_XMMXEntity>();
                    foreach (SB_SDSNBA_CZ_GQSG_XMMXEntity sProjectForPaying in SaveAITReport.listSB_SDSNBA_CZ_GQSG_XMMX)
                    {
                        if (sProjectForPaying.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_projectForPaying.Add(sProjectForPaying);
                        }
                    }
                    if (list_projectForPaying != null && list_projectForPaying.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_GQSG_XMMX = list_projectForPaying.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_GQSG_ZREntity> list_dividends = null;
                // The property read and written here is listSSB_SDSNBA_CZ_GQSG_ZR, with a doubled
                // S; the read and the assignment both use that same name.
                if (SaveAITReport.listSSB_SDSNBA_CZ_GQSG_ZR != null)
                {
                    list_dividends = new List<SB_SDSNBA_CZ_GQSG_ZREntity>();
                    foreach (SB_SDSNBA_CZ_GQSG_ZREntity sdividents in SaveAITReport.listSSB_SDSNBA_CZ_GQSG_ZR)
                    {
                        if (sdividents.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_dividends.Add(sdividents);
                        }
                    }
                    if (list_dividends != null && list_dividends.Count > 0)
                    {
                        saveAITReport.listSSB_SDSNBA_CZ_GQSG_ZR = list_dividends.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_GQSG_GQZCEntity> list_equityTransfer = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQZC != null)
                {
                    list_equityTransfer = new List<SB_SDSNBA_CZ_GQSG_GQZCEntity>();
                    foreach (SB_SDSNBA_CZ_GQSG_GQZCEntity sEquityTransfer in SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQZC)
                    {
                        if (sEquityTransfer.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_equityTransfer.Add(sEquityTransfer);
                        }
                    }
                    if (list_equityTransfer != null && list_equityTransfer.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_GQSG_GQZC = list_equityTransfer.ToArray();
                    }
                }

                // The QYFL lists follow, each handled on its own, so a key found in only some of
                // them removes rows only where it appears.
                List<SB_SDSNBA_CZ_QYFL_BFLEntity> list_companySplitBFL = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_BFL != null)
                {
                    list_companySplitBFL = new List<SB_SDSNBA_CZ_QYFL_BFLEntity>();
                    foreach (SB_SDSNBA_CZ_QYFL_BFLEntity sCompanySplitBFL in SaveAITReport.listSB_SDSNBA_CZ_QYFL_BFL)
                    {
                        if (sCompanySplitBFL.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_companySplitBFL.Add(sCompanySplitBFL);
                        }
                    }
                    if (list_companySplitBFL != null && list_companySplitBFL.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYFL_BFL = list_companySplitBFL.ToArray();
                    }
                }

                // Every match is removed, not just the first: three rows sharing the key in this
                // list all drop out together.
                List<SB_SDSNBA_CZ_QYFL_BTEntity> list_companySplitImpairment = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_BT != null)
                {
                    list_companySplitImpairment = new List<SB_SDSNBA_CZ_QYFL_BTEntity>();
                    foreach (SB_SDSNBA_CZ_QYFL_BTEntity sCompanySplitImpairment in SaveAITReport.listSB_SDSNBA_CZ_QYFL_BT)
                    {
                        if (sCompanySplitImpairment.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_companySplitImpairment.Add(sCompanySplitImpairment);
                        }
                    }
                    if (list_companySplitImpairment != null && list_companySplitImpairment.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYFL_BT = list_companySplitImpairment.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_QYFL_FLXXEntity> list_bFee = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_FLXX != null)
                {
                    list_bFee = new List<SB_SDSNBA_CZ_QYFL_FLXXEntity>();
                    foreach (SB_SDSNBA_CZ_QYFL_FLXXEntity sBFee in SaveAITReport.listSB_SDSNBA_CZ_QYFL_FLXX)
                    {
                        if (sBFee.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_bFee.Add(sBFee);
                        }
                    }
                    if (list_bFee != null && list_bFee.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYFL_FLXX = list_bFee.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_QYFL_GDXXEntity> list_dividendShareInfo = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_GDXX != null)
                {
                    list_dividendShareInfo = new List<SB_SDSNBA_CZ_QYFL_GDXXEntity>();
                    foreach (SB_SDSNBA_CZ_QYFL_GDXXEntity sDividendShareInfo in SaveAITReport.listSB_SDSNBA_CZ_QYFL_GDXX)
                    {
                        if (sDividendShareInfo.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_dividendShareInfo.Add(sDividendShareInfo);
                        }
                    }
                    if (list_dividendShareInfo != null && list_dividendShareInfo.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYFL_GDXX = list_dividendShareInfo.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_QYFL_QYXXEntity> list_companyEquityTransferInfo = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_QYXX != null)
                {
                    list_companyEquityTransferInfo = new List<SB_SDSNBA_CZ_QYFL_QYXXEntity>();
                    foreach (SB_SDSNBA_CZ_QYFL_QYXXEntity sCompanyEquityTransferInfo in SaveAITReport.listSB_SDSNBA_CZ_QYFL_QYXX)
                    {
                        if (sCompanyEquityTransferInfo.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_companyEquityTransferInfo.Add(sCompanyEquityTransferInfo);
                        }
                    }
                    if (list_companyEquityTransferInfo != null && list_companyEquityTransferInfo.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYFL_QYXX = list_companyEquityTransferInfo.ToArray();
                    }
                }

                // The QYHB lists get the same treatment as the QYFL ones. Their element types
                // differ, so each needs its own typed list.
                List<SB_SDSNBA_CZ_QYHB_BTEntity> list_qyhb_bt = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYHB_BT != null)
                {
                    list_qyhb_bt = new List<SB_SDSNBA_CZ_QYHB_BTEntity>();
                    foreach (SB_SDSNBA_CZ_QYHB_BTEntity sqyhb_bt in SaveAITReport.listSB_SDSNBA_CZ_QYHB_BT)
                    {
                        if (sqyhb_bt.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_qyhb_bt.Add(sqyhb_bt);
                        }
                    }
                    if (list_qyhb_bt != null && list_qyhb_bt.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYHB_BT = list_qyhb_bt.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_QYHB_GDXXEntity> list_qyhb_gdxx = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYHB_GDXX != null)
                {
                    list_qyhb_gdxx = new List<SB_SDSNBA_CZ_QYHB_GDXXEntity>();
                    foreach (SB_SDSNBA_CZ_QYHB_GDXXEntity sQyhb_gdxx in SaveAITReport.listSB_SDSNBA_CZ_QYHB_GDXX)
                    {
                        if (sQyhb_gdxx.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_qyhb_gdxx.Add(sQyhb_gdxx);
                        }
                    }
                    if (list_qyhb_gdxx != null && list_qyhb_gdxx.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYHB_GDXX = list_qyhb_gdxx.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_QYHB_GQZCEntity> list_qyhb_gqzc = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYHB_GQZC != null)
                {
                    list_qyhb_gqzc = new List<SB_SDSNBA_CZ_QYHB_GQZCEntity>();
                    foreach (SB_SDSNBA_CZ_QYHB_GQZCEntity sQyhb_gqzc in SaveAITReport.listSB_SDSNBA_CZ_QYHB_GQZC)
                    {
                        if (sQyhb_gqzc.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_qyhb_gqzc.Add(sQyhb_gqzc);
                        }
                    }
                    if (list_qyhb_gqzc != null && list_qyhb_gqzc.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYHB_GQZC = list_qyhb_gqzc.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_QYHB_QYXXEntity> list_qyhb_qyxx = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_QYHB_QYXX != null)
                {
                    list_qyhb_qyxx = new List<SB_SDSNBA_CZ_QYHB_QYXXEntity>();
                    foreach (SB_SDSNBA_CZ_QYHB_QYXXEntity sQyhb_qyxx in SaveAITReport.listSB_SDSNBA_CZ_QYHB_QYXX)
                    {
                        if (sQyhb_qyxx.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_qyhb_qyxx.Add(sQyhb_qyxx);
                        }
                    }
                    if (list_qyhb_qyxx != null && list_qyhb_qyxx.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_QYHB_QYXX = list_qyhb_qyxx.ToArray();
                    }
                }

                // The ZCSG lists come next and close out the child arrays before the CLBG list
                // itself is handled.
                List<SB_SDSNBA_CZ_ZCSG_BTEntity> list_assetAcquisitionImpairment = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_BT != null)
                {
                    list_assetAcquisitionImpairment = new List<SB_SDSNBA_CZ_ZCSG_BTEntity>();
                    foreach (SB_SDSNBA_CZ_ZCSG_BTEntity sAssetAcquisitionImpairment in SaveAITReport.listSB_SDSNBA_CZ_ZCSG_BT)
                    {
                        if (sAssetAcquisitionImpairment.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_assetAcquisitionImpairment.Add(sAssetAcquisitionImpairment);
                        }
                    }
                    if (list_assetAcquisitionImpairment != null && list_assetAcquisitionImpairment.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZCSG_BT = list_assetAcquisitionImpairment.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_ZCSG_MXEntity> list_assetContract = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_MX != null)
                {
                    // The loop body is the same as in the other blocks, but the List uses the
                    // matching element type so that ToArray gives the array type this property
                    // expects.
                    list_assetContract = new List<SB_SDSNBA_CZ_ZCSG_MXEntity>();
                    foreach (SB_SDSNBA_CZ_ZCSG_MXEntity sAssetContract in SaveAITReport.listSB_SDSNBA_CZ_ZCSG_MX)
                    {
                        if (sAssetContract.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_assetContract.Add(sAssetContract);
                        }
                    }
                    if (list_assetContract != null && list_assetContract.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZCSG_MX = list_assetContract.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_ZCSG_SREntity> list_assetDisposalSR = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_SR != null)
                {
                    list_assetDisposalSR = new List<SB_SDSNBA_CZ_ZCSG_SREntity>();
                    foreach (SB_SDSNBA_CZ_ZCSG_SREntity sAssetDisposalSR in SaveAITReport.listSB_SDSNBA_CZ_ZCSG_SR)
                    {
                        if (sAssetDisposalSR.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_assetDisposalSR.Add(sAssetDisposalSR);
                        }
                    }
                    // This block assigns even when no row survives, so a non-null SR input always
                    // gives a non-null SR array on the output, possibly of length 0.
                    if (list_assetDisposalSR != null)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZCSG_SR = list_assetDisposalSR.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_ZCSG_SREntity> list2_assetDisposalSR = null;
                // SR1 uses the SR entity type but, unlike SR, needs at least one surviving row
                // before it is assigned.
                if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_SR1 != null)
                {
                    list2_assetDisposalSR = new List<SB_SDSNBA_CZ_ZCSG_SREntity>();
                    foreach (SB_SDSNBA_CZ_ZCSG_SREntity s2 in SaveAITReport.listSB_SDSNBA_CZ_ZCSG_SR1)
                    {
                        if (s2.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list2_assetDisposalSR.Add(s2);
                        }
                    }
                    if (list2_assetDisposalSR != null && list2_assetDisposalSR.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZCSG_SR1 = list2_assetDisposalSR.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_ZCSG_XMEntity> list_assetPuchasingXm = null;
                // Total work is one pass over each present list, linear in the number of rows
                // across all of them.
                if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_XM != null)
                {
                    list_assetPuchasingXm = new List<SB_SDSNBA_CZ_ZCSG_XMEntity>();
                    foreach (SB_SDSNBA_CZ_ZCSG_XMEntity sAssetPuchasingXm in SaveAITReport.listSB_SDSNBA_CZ_ZCSG_XM)
                    {
                        if (sAssetPuchasingXm.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_assetPuchasingXm.Add(sAssetPuchasingXm);
                        }
                    }
                    if (list_assetPuchasingXm != null && list_assetPuchasingXm.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZCSG_XM = list_assetPuchasingXm.ToArray();
                    }
                }

                List<SB_SDSNBA_CZ_ZCSG_ZREntity> list_assetTransferorGive = null;
                // ZR is the last of the child lists; after it only the CLBG list remains.
                if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_ZR != null)
                {
                    list_assetTransferorGive = new List<SB_SDSNBA_CZ_ZCSG_ZREntity>();
                    foreach (SB_SDSNBA_CZ_ZCSG_ZREntity sAssetTransferorGive in SaveAITReport.listSB_SDSNBA_CZ_ZCSG_ZR)
                    {
                        if (sAssetTransferorGive.F_CLBG_ZJ != ZWCZZJ)
                        {
                            list_assetTransferorGive.Add(sAssetTransferorGive);
                        }
                    }
                    if (list_assetTransferorGive != null && list_assetTransferorGive.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_ZCSG_ZR = list_assetTransferorGive.ToArray();
                    }
                }


                // The CLBG list is filtered last, and by its ZJ field rather than F_CLBG_ZJ. One
                // call therefore drops the CLBG row whose ZJ equals the key and every row
                // elsewhere whose F_CLBG_ZJ holds that same value.
                List<SB_SDSNBA_CZ_CLBGEntity> list_SB_SDSNBA_CZ_CLBG = null;
                if (SaveAITReport.listSB_SDSNBA_CZ_CLBG != null)
                {
                    list_SB_SDSNBA_CZ_CLBG = new List<SB_SDSNBA_CZ_CLBGEntity>();
                    foreach (SB_SDSNBA_CZ_CLBGEntity sAssetTransferorGive in SaveAITReport.listSB_SDSNBA_CZ_CLBG)
                    {
                        if (sAssetTransferorGive.ZJ != ZWCZZJ)
                        {
                            list_SB_SDSNBA_CZ_CLBG.Add(sAssetTransferorGive);
                        }
                    }
                    // If every CLBG row matches the key, the output has no CLBG array, even though
                    // the input needed one to get this far.
                    if (list_SB_SDSNBA_CZ_CLBG != null && list_SB_SDSNBA_CZ_CLBG.Count > 0)
                    {
                        saveAITReport.listSB_SDSNBA_CZ_CLBG = list_SB_SDSNBA_CZ_CLBG.ToArray();
                    }
                }
                // The returned entity is a new object, and SaveAITReport still holds all its
                // original arrays, so callers must use the return value to see the removal.
                return saveAITReport;
            }
            catch (Exception e)
            {
                // A null element in any input array makes the member access in its loop throw a
                // NullReferenceException, which reaches the caller through this rethrow.
                throw e;
            }
        }
        #endregion
    }
}
