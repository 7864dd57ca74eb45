/*
 * Builds the print-preview entry for the "other taxable goods, attachment 2" report. Header values
 * and a detail table are packed as named CellEntity parameters and registered in the caller's
 * dictionary together with the RDLC report path. The detail rows come from the mdgQTFB3 grid and
 * end with a totals row taken from that grid's footer.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Reporting.WinForms;
using Microsoft.Practices.Prism.Regions;
using System.Data;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.ClientEntity;
using System.IO.Compression;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using static Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// 新消费税附表填写
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {


        /// <summary>
        /// 其他附表2
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillQT_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 表头

                // The report matches the header parameters NSRSBH, NSRMC, SKSSQ and TBRQ by name.
                // The period and fill date store the label's Content object itself rather than a
                // string, although their type is declared String.
                List<CellEntity> listCell = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = this.lbQT_FB2_NSRSBH.Content.ToString();
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = this.lbQT_FB2_NSRMC.Content.ToString();
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = this.lbQT_FB2_SKSSQ.Content;
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = this.lbQT_FB2_TBRQ.Content;

                listCell.Add(cellNSRSBH);
                listCell.Add(cellNSRMC);
                listCell.Add(cellSKSSQ);
                listCell.Add(cellTBRQ);
                #endregion

                OthersConsunptionDataTableB3DataTable ocb3dt = new OthersConsunptionDataTableB3DataTable();
                // Each grid entry becomes one row of the typed table. Every DataSource entry is
                // copied, with no filter on deleted state.
                for (int i = 0; i < this.mdgQTFB3.DataSource.Count; i++)
                {
                    DataRow dr = ocb3dt.NewRow();
                    dr["YSXFPMC"] = this.mdgQTFB3.DataSource[i].ProjectValue;
                    dr["PZZL"] = this.mdgQTFB3.DataSource[i].PZZL;
                    dr["PZHM"] = this.mdgQTFB3.DataSource[i].PZHM;
                    dr["KPRQ"] = this.mdgQTFB3.DataSource[i].KPRQ;
                    dr["SL"] = this.mdgQTFB3.DataSource[i].SLS;
                    dr["JE"] = this.mdgQTFB3.DataSource[i].JE;
                    dr["SYSL"] = this.mdgQTFB3.DataSource[i].SYSL;
                    dr["XFSE"] = this.mdgQTFB3.DataSource[i].XFSE;
                    ocb3dt.Rows.Add(dr);
                }

                //合计行
                DataRow drFooter = ocb3dt.NewRow();
                // The totals row is added last. Its values are the grid footer cells keyed "0",
                // "5", "6" and "8", and the columns without a total show a dash.
                drFooter["YSXFPMC"] = this.mdgQTFB3.GetFooterCellValue("0", "0", false);
                drFooter["PZZL"] = "——";
                drFooter["PZHM"] = "——";
                drFooter["KPRQ"] = "——";
                drFooter["SL"] = this.mdgQTFB3.GetFooterCellValue("5", "0", false);
                drFooter["JE"] = this.mdgQTFB3.GetFooterCellValue("6", "0", false);
                drFooter["SYSL"] = "——";
                drFooter["XFSE"] = this.mdgQTFB3.GetFooterCellValue("8", "0", false);
                ocb3dt.Rows.Add(drFooter);

                // The whole table is passed as a single Object parameter named
                // "OthersConsunptionDataTableB3".
                listCell.Add(new CellEntity { CellValue = ocb3dt, CellDataType = DataType.Object, ParameterName = "OthersConsunptionDataTableB3" });
                // Dictionary.Add throws ArgumentException if this report title is already a key,
                // so the method must run at most once per dictionary.
                listReport.Add("其他应税消费品附表2:准予扣除消费税凭证明细表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_QT_ZYKCXFSPZMXB.rdlc", CellEntities = listCell, ReportName = "其他应税消费品附表2:准予扣除消费税凭证明细表" });
            }
            catch (Exception ex)
            {
                // Failures propagate to the caller. listReport is returned only on success, as the
                // same instance that was passed in, now holding the new entry.
                throw ex;
            }
            return listReport;
        }


    }
}
