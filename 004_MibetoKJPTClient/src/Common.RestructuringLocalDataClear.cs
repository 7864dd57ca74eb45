/*
 * Chooses, by the DSFLX value, which groups of restructuring detail arrays on an annual income tax
 * report entity to work on for the record key ZWCZZJ. In the GQSG case, each non-null array is
 * replaced by a new array that keeps only the entries whose F_CLBG_ZJ differs from ZWCZZJ. The
 * method returns nothing; its only output is these arrays reassigned on the passed entity. It
 * keeps no state of its own, and the calls within it can run in any order.
 */
using System;
using System.Linq;
using System.Data;
using Mibeto.KJPT.Client.MibetoService;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Think;
using Mibeto.KJPT.Client.MibetoService.XMLSaveClass;
using Mibeto.KJPT.Client.Think.Report;
using System.Data.SqlClient;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.Utility;
using System.Reflection.Emit;
using Ptalib;
using ICSharpCode.SharpZipLib.Zip;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;
using System.Windows.Markup;
using Microsoft.Reporting.WinForms;
using System.Net.Mail;
using Mibeto.KJPT.ClientBLL.Common;
using ChnCharInfo;
using Mibeto.KJPT.Utility.Common;
using Mibeto.KJPT.Client.Utility.Utility;


namespace Mibeto.KJPT.Client
{
    public static partial class Common
    {
        /// <summary>
        /// 清理被删除文件本地数据
        /// </summary>
        private static void QYCZClearLocalData(MibetoService.SaveAnnualIncomeTaxReportEntity SaveAITReport, DSFLX DS, string ZWCZZJ)
        {
            try
            {
                // A DS value that matches no case falls through the switch, and the method returns
                // with the entity untouched; in that path SaveAITReport is never read, so a null
                // entity does not throw there.
                switch (DS)
                {
                    // The GQSG group has five arrays, each filtered the same way and on its own,
                    // so the order of the five steps does not change the result.
                    case DSFLX.GQSG:

                        // The null check leaves a missing array null instead of making it empty,
                        // because calling Where on a null source throws ArgumentNullException.
                        // Example: keys A, B, A with ZWCZZJ = A gives a new array holding only the
                        // B entry. If no key matches, the new array has the same entries. If every
                        // key matches, the result is an empty array, not null.
                        if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG != null)
                            SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG = SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG.Where(p => p.F_CLBG_ZJ != ZWCZZJ).ToArray();

                        // Each array is filtered separately, so removing entries here has no
                        // effect on the other GQSG arrays.
                        if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQZC != null)
                            SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQZC = SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQZC.Where(p => p.F_CLBG_ZJ != ZWCZZJ).ToArray();

                        if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_XMMX != null)
                            SaveAITReport.listSB_SDSNBA_CZ_GQSG_XMMX = SaveAITReport.listSB_SDSNBA_CZ_GQSG_XMMX.Where(p => p.F_CLBG_ZJ != ZWCZZJ).ToArray();

                        // This property is listSSB_SDSNBA_CZ_GQSG_ZR, spelled as it stands; it is
                        // a different member from the other listSB_ names, so rename it only
                        // together with the entity.
                        if (SaveAITReport.listSSB_SDSNBA_CZ_GQSG_ZR != null)
                            SaveAITReport.listSSB_SDSNBA_CZ_GQSG_ZR = SaveAITReport.listSSB_SDSNBA_CZ_GQSG_ZR.Where(p => p.F_CLBG_ZJ != ZWCZZJ).ToArray();

                        if (SaveAITReport.listSB_SDSNBA_CZ_GQSG_BT != null)
                            SaveAITReport.listSB_SDSNBA_CZ_GQSG_BT = SaveAITReport.listSB_SDSNBA_CZ_GQSG_BT.Where(p => p.F_CLBG_ZJ != ZWCZZJ).ToArray();
                        // The break stops control from reaching the other groups, so a GQSG call
                        // changes only the five GQSG arrays.
                        break;

                    case DSFLX.HB:

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYHB_GDXX != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYHB_GDXX.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYHB_GQZC != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYHB_GQZC.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYHB_QYXX != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYHB_QYXX.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYHB_BT != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYHB_BT.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();
                        break;

                    case DSFLX.ZCSG:

                        if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_BT != null)
                            SaveAITReport.listSB_SDSNBA_CZ_ZCSG_BT.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_MX != null)
                            SaveAITReport.listSB_SDSNBA_CZ_ZCSG_MX.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_SR != null)
                            SaveAITReport.listSB_SDSNBA_CZ_ZCSG_SR.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_XM != null)
                            SaveAITReport.listSB_SDSNBA_CZ_ZCSG_XM.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_ZCSG_ZR != null)
                            SaveAITReport.listSB_SDSNBA_CZ_ZCSG_ZR.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();
                        break;

                    case DSFLX.FL:////删除企业分立重组（股权支付）相关信息数据

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_BFL != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYFL_BFL.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_BT != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYFL_BT.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_FLXX != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYFL_FLXX.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_GDXX != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYFL_GDXX.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_QYFL_QYXX != null)
                            SaveAITReport.listSB_SDSNBA_CZ_QYFL_QYXX.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();
                        break;

                    case DSFLX.ZWCZ:////删除重整、和解、破产并进行债务重组重组情况税务处理数据

                        if (SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_BT != null)
                            SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_BT.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_MX != null)
                            SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_MX.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();

                        if (SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                            SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_WQ.Where(p => p.F_CLBG_ZJ == ZWCZZJ).ToList().Clear();
                        break;

                    // FLGBXS has its own case but no statements, so for this value the method
                    // returns with every array on the entity unchanged.
                    case DSFLX.FLGBXS:
                        break;

                }

            }
            catch (Exception)
            {
                // The bare throw rethrows the caught exception with its original stack trace. The
                // catch adds no handling, so any failure reaches the caller as raised, such as a
                // null SaveAITReport in a case that reads its arrays.
                throw;
            }
        }
    }
}
