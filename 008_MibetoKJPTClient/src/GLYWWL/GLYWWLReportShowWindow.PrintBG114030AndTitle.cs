/*
 * Builds print-preview entries for two RDLC attachment-description reports, toggles the window's
 * maximized state on a title-bar double press, and reads one record-sequence value. Each Fill
 * method reloads its report definition into the shared dReportStream cache under the report's full
 * path. It then builds three string parameters, with SM taken from a text box, adds one
 * PrintPreviewEntity to the caller's dictionary and returns that same instance. The title handler
 * and its short-lived timers share the MouseDownTimes counter to tell a double press from a single
 * one.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// GLYWWLReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        #region 未分项公式科目
        /// <summary>
        /// 填充未分项公式科目 附加说明表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG114030(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The path is built from the application base directory, so the report file must
                // ship in PrintWindow\RDLCReports beside the executable; the same string also
                // serves as the cache key and the entity's ReportPath.
                string _fileBG114030 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G114030.rdlc";
                // Either branch reads the file again, so an existing cache entry is always
                // replaced with a fresh definition rather than reused.
                if (!dReportStream.ContainsKey(_fileBG114030))
                {
                    dReportStream.Add(_fileBG114030, PrintCommon.GetRdlc(_fileBG114030));
                }
                else
                {
                    dReportStream[_fileBG114030] = PrintCommon.GetRdlc(_fileBG114030);
                }
                // The parameter names must match those declared in the RDLC file; KJND3 and JTMC3
                // are always sent as empty strings here.
                List<CellEntity> cells = new List<CellEntity>();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "KJND3";
                cell1.CellDataType = DataType.String;
                cell1.CellValue = "";
                cells.Add(cell1);
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "JTMC3";
                cell2.CellDataType = DataType.String;
                cell2.CellValue = "";
                cells.Add(cell2);
                CellEntity cell5 = new CellEntity();
                cell5.ParameterName = "SM";
                cell5.CellDataType = DataType.String;
                // SM carries whatever the user typed into the matching text box at the moment of
                // printing.
                cell5.CellValue = txtG114030SM.Text;
                cells.Add(cell5);

                // Dictionary.Add throws ArgumentException if this key is already present, so
                // calling this method twice on the same dictionary fails.
                listReport.Add("附加说明表", new PrintPreviewEntity()
                {
                    ReportPath = _fileBG114030,
                    CellEntities = cells,
                    ReportName = "附加说明表"
                });
                return listReport;
            }
            catch (Exception es)
            {
                throw es;
            }
        }
        #endregion

        #region 未分项公式科目  附加说明表（英文）
        /// <summary>
        /// 填充未分项公式科目 未分项公式科目 附加说明表（英文）
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportBG114031(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Same steps as the method above, but with the G114031 report file, its own text
                // box and its own dictionary key.
                string _fileBG114031 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_G114031.rdlc";
                if (!dReportStream.ContainsKey(_fileBG114031))
                {
                    dReportStream.Add(_fileBG114031, PrintCommon.GetRdlc(_fileBG114031));
                }
                else
                {
                    dReportStream[_fileBG114031] = PrintCommon.GetRdlc(_fileBG114031);
                }
                List<CellEntity> cells = new List<CellEntity>();
                CellEntity cell1 = new CellEntity();
                cell1.ParameterName = "KJND3";
                cell1.CellDataType = DataType.String;
                cell1.CellValue = "";
                cells.Add(cell1);
                CellEntity cell2 = new CellEntity();
                cell2.ParameterName = "JTMC3";
                cell2.CellDataType = DataType.String;
                cell2.CellValue = "";
                cells.Add(cell2);
                CellEntity cell5 = new CellEntity();
                cell5.ParameterName = "SM";
                cell5.CellDataType = DataType.String;
                cell5.CellValue = txtG114031SM.Text;
                cells.Add(cell5);

                // This key differs from the one above, so both reports can sit in one dictionary.
                listReport.Add("附加说明表（英文）", new PrintPreviewEntity()
                {
                    ReportPath = _fileBG114031,
                    CellEntities = cells,
                    ReportName = "附加说明表（英文）"
                });
                return listReport;
            }
            catch (Exception es)
            {
                throw es;
            }
        }
        #endregion


        #region 最大化|恢复 窗体
        /// <summary>
        /// 最大化 | 恢复 窗体
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void gTitle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Each press raises the shared counter; a second press before any timer resets it
                // makes the count even.
                MouseDownTimes += 1;
                DispatcherTimer timer = new DispatcherTimer();
                // 300 ms is the window for a double press: a first press sets the count to 1, and
                // if no second press follows, the tick resets it to 0.
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                // The handler stops its own timer so it fires once, then clears the count so the
                // next press starts a new pair.
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    MouseDownTimes = 0;
                };
                timer.IsEnabled = true;

                // Example: press one makes 1 (odd, wait); press two within 300 ms makes 2 (even),
                // which stops this press's timer, resets the count and toggles the window.
                if (MouseDownTimes % 2 == 0)
                {
                    timer.IsEnabled = false;
                    MouseDownTimes = 0;
                    // Maximized becomes Normal, and any other state, including Minimized, becomes
                    // Maximized.
                    this.WindowState = this.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Returns CZWDXH as is, so the result is null when the entity has no value there.
        /// </summary>
        private static int? GetRecordSequence(UC_SB_GN2016_QYNBXXEntity entity)
        {
            return entity.CZWDXH;
        }

    }
}
