/*
 * Builds the print-preview inputs for four supplementary schedules of this VAT return control: the
 * fixed-asset input tax deduction table, the VAT payable deduction list, the transport invoice
 * deduction list and the refined oil purchase, sale and stock detail. Each Fill method reads
 * header values from the control's date text boxes and, in three of them, from App.SelectedQYXX.
 * It copies the entities of one or more of the control's grids into typed dsPrintVAT tables,
 * adding a total row where the schedule has one, and wraps headers and tables as CellEntity
 * parameters. The result is stored in the caller's dictionary under the schedule's Chinese title,
 * and the same dictionary is returned. Apart from that dictionary, the methods read only the
 * control's own fields, so they can be called in any order.
 */
#region NameSpace & Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.ReportModel;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using ThoughtWorks.QRCode.Codec;
using System.IO;
using Mibeto.KJPT.Client.Defines;

#endregion

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        #region 报表附注信息

        /// <summary>
        /// 固定资产进项税额抵扣情况表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillReportGdzcjxsedkqk(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The dictionary is filled in place and also returned. Dictionary.Add throws
            // ArgumentException if the dictionary already holds this title, so this method can add
            // its schedule only once per dictionary.
            try
            {
                //固定资产进项税额抵扣情况表
                List<CellEntity> listEntity_Gdzcjxsedkqk = new List<CellEntity>();

                // The fill date in tbTBSJ is split into three string parameters with no zero
                // padding, so "2016-04-05" gives "2016", "4" and "5". Text that Convert.ToDateTime
                // cannot parse throws FormatException before anything is added to the dictionary.
                CellEntity ceTBRQY = new CellEntity();
                ceTBRQY.ParameterName = "P_TGdzcjxsedkqk_TBRQY"; ceTBRQY.CellDataType = DataType.String;
                // A null or empty box yields a single space for each of the three parts rather
                // than an empty string.
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    ceTBRQY.CellValue = Convert.ToDateTime(tbTBSJ.Text).Year.ToString();
                }
                else ceTBRQY.CellValue = " ";

                CellEntity ceTBRQM = new CellEntity();
                ceTBRQM.ParameterName = "P_TGdzcjxsedkqk_TBRQM"; ceTBRQM.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    ceTBRQM.CellValue = Convert.ToDateTime(tbTBSJ.Text).Month.ToString();
                }
                else ceTBRQM.CellValue = " ";

                CellEntity ceTBRQD = new CellEntity();
                ceTBRQD.ParameterName = "P_TGdzcjxsedkqk_TBRQD"; ceTBRQD.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    ceTBRQD.CellValue = Convert.ToDateTime(tbTBSJ.Text).Day.ToString();
                }
                else ceTBRQD.CellValue = " ";

                CellEntity ceNSRMC = new CellEntity();
                ceNSRMC.ParameterName = "P_TGdzcjxsedkqk_NSRMC"; ceNSRMC.CellDataType = DataType.String;
                // Only a null company name is replaced by a space; an empty name is passed through
                // unchanged.
                if (App.SelectedQYXX.QYMC != null)
                {
                    ceNSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else ceNSRMC.CellValue = " ";

                listEntity_Gdzcjxsedkqk.Add(ceTBRQY);
                listEntity_Gdzcjxsedkqk.Add(ceTBRQM);
                listEntity_Gdzcjxsedkqk.Add(ceTBRQD);
                listEntity_Gdzcjxsedkqk.Add(ceNSRMC);

                // Every fixed-asset entry is printed. Unlike the MX2, transport and oil lists,
                // these entries are not filtered by their BES state.
                List<VATFixedAssetsEntity> listFixedAssets = this.rdgVATFixedAssets.DataSource;

                var ds_Gdzcjxsdcqkb = new dsPrintVAT.DT_GdzcjxsdcqkbDataTable();
                // With an empty list the table stays empty and gets no total row, but it is still
                // passed to the report below.
                if (listFixedAssets.Count > 0)
                {
                    foreach (var item in listFixedAssets)
                    {
                        var row = ds_Gdzcjxsdcqkb.NewRow();

                        row["ProjectName"] = item.Project;
                        row["NowMoney"] = item.InputTax;
                        row["TotalMoney"] = item.InputTaxTotal;

                        ds_Gdzcjxsdcqkb.Rows.Add(row);

                    }

                    // The totals are summed from the source entities, counting null or empty
                    // strings as 0, and formatted N2. For example, InputTax values "1200" and
                    // "34.5" give 1234.5, shown as "1,234.50" under a culture with comma grouping.
                    // A non-numeric string throws FormatException.
                    var subtotalRow = ds_Gdzcjxsdcqkb.NewRow();

                    subtotalRow["ProjectName"] = "合计";
                    subtotalRow["NowMoney"] = listFixedAssets.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTax) ? 0 : Convert.ToDouble(p.InputTax))).ToString("N2");
                    subtotalRow["TotalMoney"] = listFixedAssets.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.InputTaxTotal) ? 0 : Convert.ToDouble(p.InputTaxTotal))).ToString("N2");

                    ds_Gdzcjxsdcqkb.Rows.Add(subtotalRow);

                }

                // The finished table is passed as the CellValue of a CellEntity with CellDataType
                // Image. Every data table in this file is handed over the same way.
                listEntity_Gdzcjxsedkqk.Add(new CellEntity() { CellValue = ds_Gdzcjxsdcqkb, CellDataType = ClientEntity.DataType.Image, ParameterName = "DT_Gdzcjxsdcqkb" });

                //电子底账号
                MemoryStream ms = new MemoryStream();

                // A one-row EWM table is built from the MemoryStream's bytes and passed to the
                // report as the DataEWM parameter.
                var dtEWM = new dsEWM.EWMDataTable();

                var row2 = dtEWM.NewRow();

                row2["DataEWM"] = ms.ToArray();

                dtEWM.Rows.Add(row2);

                listEntity_Gdzcjxsedkqk.Add(new CellEntity() { CellValue = dtEWM, CellDataType = DataType.Image, ParameterName = "DataEWM" });

                // The dictionary key and ReportName are the same title. ReportPath is given in
                // dotted namespace form rather than as a file path.
                listReport.Add("固定资产进项税额抵扣情况表", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportGdzcjxsedkqk.rdlc", CellEntities = listEntity_Gdzcjxsedkqk, ReportName = "固定资产进项税额抵扣情况表" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }

        /// <summary>
        /// 增值税应纳税额抵减清单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillReportZzsynsedjqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Unlike the other schedules, this one prints no company name or taxpayer ID, and
            // passes the fill date as one full string. For example, "2016-04-05" becomes
            // "2016年04月05日".
            try
            {
                List<CellEntity> listEntity_Zzsynsedjqd = new List<CellEntity>();

                CellEntity ceTBRQ = new CellEntity();
                ceTBRQ.ParameterName = "P_Zzsynsedjqd_TBRQ"; ceTBRQ.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbTBSJ.Text))
                {
                    ceTBRQ.CellValue = Convert.ToDateTime(tbTBSJ.Text).ToString("yyyy年MM月dd日");
                }
                else ceTBRQ.CellValue = " ";

                listEntity_Zzsynsedjqd.Add(ceTBRQ);

                // MX1 entries are copied without filtering, including any whose BES is Deleted.
                // Each entry's two project/content pairs fill the four PeopleMsg columns in order.
                List<VATTaxableDeduction_MX1Entity> listVATTaxableDeduction_MX1 = this.rdgVATTaxableDeduction_MX1.DataSource;

                var ds_Zzsynsedjqdb_1 = new dsPrintVAT.DT_Zzsynsedjqdb_1DataTable();
                if (listVATTaxableDeduction_MX1.Count > 0)
                {
                    foreach (var item in listVATTaxableDeduction_MX1)
                    {
                        var row = ds_Zzsynsedjqdb_1.NewRow();

                        row["PeopleMsg1"] = item.Project1;
                        row["PeopleMsg2"] = item.Content1;
                        row["PeopleMsg3"] = item.Project2;
                        row["PeopleMsg4"] = item.Content2;

                        ds_Zzsynsedjqdb_1.Rows.Add(row);

                    }


                }


                List<VATTaxableDeduction_MX2Entity> listVATTaxableDeduction_MX2 = this.rdgVATTaxableDeduction_MX2.DataSource;

                var ds_Zzsynsedjqdb_2 = new dsPrintVAT.DT_Zzsynsedjqdb_2DataTable();
                // Only MX2 entries whose BES is not Deleted become rows. No total row is built for
                // this list.
                if (listVATTaxableDeduction_MX2.Count > 0)
                {
                    foreach (var item in listVATTaxableDeduction_MX2)
                    {
                        //已删除的数据不打印

                        if (item.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            var row = ds_Zzsynsedjqdb_2.NewRow();

                            row["Category"] = item.InvoiceCategoryValue;
                            row["TaxCode"] = item.InvoiceCode;
                            row["TaxNumber"] = item.InvoiceNumber;
                            row["Content"] = item.ItemDescriptionValue;
                            row["TotalMoney"] = item.LeviedForTotalAmount;
                            // An empty draft date prints as "". Otherwise it is reformatted like
                            // the fill date, and an unparsable value throws FormatException.
                            row["Date"] = string.IsNullOrEmpty(item.DateOfDraft) ? "" : Convert.ToDateTime(item.DateOfDraft).ToString("yyyy年MM月dd日");

                            ds_Zzsynsedjqdb_2.Rows.Add(row);
                        }

                    }

                }

                // MX3 entries are copied without filtering. The five amount columns take the
                // entity strings as they are, and no totals are computed here.
                List<VATTaxableDeduction_MX3Entity> listVATTaxableDeduction_MX3 = this.rdgVATTaxableDeduction_MX3.DataSource;

                var ds_Zzsynsedjqdb_3 = new dsPrintVAT.DT_Zzsynsedjqdb_3DataTable();
                if (listVATTaxableDeduction_MX3.Count > 0)
                {
                    foreach (var item in listVATTaxableDeduction_MX3)
                    {
                        var row = ds_Zzsynsedjqdb_3.NewRow();

                        row["NowReduceMoney"] = item.ShouldTaxCredits;
                        row["LastReduceMonry"] = item.NoTaxCredits;
                        row["Total"] = item.Subtotal;
                        row["NowReduceMoney2"] = item.DeclareToTaxCuts;
                        row["NowNotReduceMoney"] = item.CurrentPeriodNoTaxCredits;

                        ds_Zzsynsedjqdb_3.Rows.Add(row);

                    }

                }

                // The three tables are added after the date parameter, in MX1, MX2, MX3 order,
                // even when some of them are empty.
                listEntity_Zzsynsedjqd.Add(new CellEntity() { CellValue = ds_Zzsynsedjqdb_1, CellDataType = ClientEntity.DataType.Image, ParameterName = "DT_Zzsynsedjqdb_1" });
                listEntity_Zzsynsedjqd.Add(new CellEntity() { CellValue = ds_Zzsynsedjqdb_2, CellDataType = ClientEntity.DataType.Image, ParameterName = "DT_Zzsynsedjqdb_2" });
                listEntity_Zzsynsedjqd.Add(new CellEntity() { CellValue = ds_Zzsynsedjqdb_3, CellDataType = ClientEntity.DataType.Image, ParameterName = "DT_Zzsynsedjqdb_3" });

                //电子底账号
                MemoryStream ms = new MemoryStream();

                // The DataEWM table is built the same way as in the fixed-asset schedule.
                var dtEWM = new dsEWM.EWMDataTable();

                var row2 = dtEWM.NewRow();

                row2["DataEWM"] = ms.ToArray();

                dtEWM.Rows.Add(row2);

                listEntity_Zzsynsedjqd.Add(new CellEntity() { CellValue = dtEWM, CellDataType = DataType.Image, ParameterName = "DataEWM" });

                // This registers the VAT payable deduction list under its title. A second call
                // with the same dictionary throws ArgumentException.
                listReport.Add("增值税应纳税额抵减清单", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportZzsynsedjqd.rdlc", CellEntities = listEntity_Zzsynsedjqd, ReportName = "增值税应纳税额抵减清单" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }

        /// <summary>
        /// 增值税运输发票抵扣清单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillReportZzsysfpdkqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The tax period start and end come from tbSSKSSJ and tbSSJSSJ and use the format
            // "yyyy 年MM 月dd". For example, "2016-04-01" gives "2016 年04 月01", with no trailing 日.
            try
            {
                List<CellEntity> listEntity_Zzsysfpdkqd = new List<CellEntity>();

                CellEntity ceSKSSQS = new CellEntity();
                ceSKSSQS.ParameterName = "P_TZzsysfpdkqd_SKSSQS"; ceSKSSQS.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    ceSKSSQS.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd");
                }
                else ceSKSSQS.CellValue = " ";

                CellEntity ceSKSSQE = new CellEntity();
                ceSKSSQE.ParameterName = "P_TZzsysfpdkqd_SKSSQE"; ceSKSSQE.CellDataType = DataType.String;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    ceSKSSQE.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");
                }
                else ceSKSSQE.CellValue = " ";

                CellEntity ceNSRMC = new CellEntity();
                ceNSRMC.ParameterName = "P_TZzsysfpdkqd_NSRMC"; ceNSRMC.CellDataType = DataType.String;
                if (App.SelectedQYXX.QYMC != null)
                {
                    ceNSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else ceNSRMC.CellValue = " ";

                CellEntity ceNSRSBH = new CellEntity();
                ceNSRSBH.ParameterName = "P_TZzsysfpdkqd_NSRSBH"; ceNSRSBH.CellDataType = DataType.String;
                // The taxpayer ID QYSH gets the same null-to-space rule as the company name.
                if (App.SelectedQYXX.QYSH != null)
                {
                    ceNSRSBH.CellValue = App.SelectedQYXX.QYSH;
                }
                else ceNSRSBH.CellValue = " ";

                listEntity_Zzsysfpdkqd.Add(ceSKSSQS);
                listEntity_Zzsysfpdkqd.Add(ceSKSSQE);
                listEntity_Zzsysfpdkqd.Add(ceNSRMC);
                listEntity_Zzsysfpdkqd.Add(ceNSRSBH);

                // The local variable listCrudeOilSaleDeclaration holds the entities of the
                // transport invoice grid.
                List<VATTransportInvoiceDeductionEntity> listCrudeOilSaleDeclaration = this.rdgVATTransportInvoiceDeduction.DataSource;

                var ds_zzsyssj = new dsPrintVAT.DT_ZzsysfpdkqdbDataTable();
                if (listCrudeOilSaleDeclaration.Count > 0)
                {
                    // The counter i numbers only the printed rows. With entries A, B (Deleted) and
                    // C, the printed rows get XH 1 and 2, with no gap.
                    int i = 1;
                    foreach (var item in listCrudeOilSaleDeclaration)
                    {
                        //已删除的数据不打印，序号按实际打印的行自行编号

                        if (item.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            var row = ds_zzsyssj.NewRow();

                            row["XH"] = i;
                            row["FPZL"] = item.InvoicesValue;
                            row["FPDM"] = item.InvoiceCode;
                            row["FPHM"] = item.InvoiceNumber;
                            // An empty invoice date prints as "". Any other value is parsed and
                            // shown as, for example, "2016年04月05日".
                            row["KPRQ"] = string.IsNullOrEmpty(item.InvoiceDate) ? "": Convert.ToDateTime(item.InvoiceDate).ToString("yyyy年MM月dd日");
                            row["YSDWMC"] = item.TransportUnitName;
                            row["YSDWNSRSBH"] = item.TaxpayerNumberTransportUnits;
                            row["SWJMC"] = item.NameOfLocalTaxationBureau;
                            row["SWJDM"] = item.LocalTaxationBureau;
                            row["FPFS"] = item.TheInvoiceNumber;
                            row["YFJE"] = item.FreightAmount;
                            row["DKJE"] = item.OffsetTheFreightAmount;
                            row["JXSE"] = item.InputTax;

                            ds_zzsyssj.Rows.Add(row);
                            i++;
                        }
                    }

                    // A total row is added whenever the source list is non-empty. If every entry
                    // is Deleted, a total row of zeros still prints.
                    var subtotalRow = ds_zzsyssj.NewRow();

                    subtotalRow["XH"] = "合计";
                    subtotalRow["FPZL"] = "";
                    subtotalRow["FPDM"] = "--";
                    subtotalRow["FPHM"] = "--";
                    subtotalRow["KPRQ"] = "--";
                    subtotalRow["YSDWMC"] = "--";
                    subtotalRow["YSDWNSRSBH"] = "--";
                    subtotalRow["SWJMC"] = "--";
                    subtotalRow["SWJDM"] = "--";
                    // The totals are summed over rows already in the table, so Deleted entries are
                    // excluded. This runs before the total row is added, so the row does not count
                    // itself. The invoice count total is stored as a plain double, while the three
                    // amounts are formatted N2.
                    subtotalRow["FPFS"] = ds_zzsyssj.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.FPFS) ? 0 : Convert.ToDouble(p.FPFS)));
                    subtotalRow["YFJE"] = ds_zzsyssj.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.YFJE) ? 0 : Convert.ToDouble(p.YFJE))).ToString("N2");
                    subtotalRow["DKJE"] = ds_zzsyssj.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.DKJE) ? 0 : Convert.ToDouble(p.DKJE))).ToString("N2");
                    subtotalRow["JXSE"] = ds_zzsyssj.Sum(p => Convert.ToDouble(string.IsNullOrEmpty(p.JXSE) ? 0 : Convert.ToDouble(p.JXSE))).ToString("N2");
                    subtotalRow["BJ"] = "";

                    ds_zzsyssj.Rows.Add(subtotalRow);

                }

                // The table is passed even when empty, under the parameter name DT_Zzsysfpdkqdb.
                listEntity_Zzsysfpdkqd.Add(new CellEntity() { CellValue = ds_zzsyssj, CellDataType = ClientEntity.DataType.Image, ParameterName = "DT_Zzsysfpdkqdb" });

                //电子底账号
                MemoryStream ms = new MemoryStream();

                // This builds the same one-row DataEWM table used by the other schedules.
                var dtEWM = new dsEWM.EWMDataTable();

                var row2 = dtEWM.NewRow();

                row2["DataEWM"] = ms.ToArray();

                dtEWM.Rows.Add(row2);

                listEntity_Zzsysfpdkqd.Add(new CellEntity() { CellValue = dtEWM, CellDataType = DataType.Image, ParameterName = "DataEWM" });


                // This registers the transport invoice deduction list under its title. A duplicate
                // key throws ArgumentException.
                listReport.Add("增值税运输发票抵扣清单", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportZzsysfpdkqd.rdlc", CellEntities = listEntity_Zzsysfpdkqd, ReportName = "增值税运输发票抵扣清单" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }

        /// <summary>
        /// 成品油购销存情况明细
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        Dictionary<string, PrintPreviewEntity> FillReportCpygxcqkmx(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //成品油购销存情况明细附表
                List<CellEntity> listEntity_Cpygxcqkmx = new List<CellEntity>();

                // The period parameters follow the same format and empty-text rule as the
                // transport list. Only the company name is added here, not the taxpayer ID.
                CellEntity ceStartTime = new CellEntity() { ParameterName = "P_TCpygxcqkmx_SKSSQS", CellDataType = DataType.String };
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    ceStartTime.CellValue = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd");
                }
                else ceStartTime.CellValue = " ";

                CellEntity ceEndTime = new CellEntity() { ParameterName = "P_TCpygxcqkmx_SKSSQE", CellDataType = DataType.String };
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    ceEndTime.CellValue = Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");
                }
                else ceEndTime.CellValue = " ";

                CellEntity ceCompany = new CellEntity() { ParameterName = "P_TCpygxcqkmx_QYMC", CellDataType = DataType.String };
                if (App.SelectedQYXX.QYMC != null)
                {
                    ceCompany.CellValue = App.SelectedQYXX.QYMC;
                }
                else ceCompany.CellValue = " ";

                listEntity_Cpygxcqkmx.Add(ceStartTime);
                listEntity_Cpygxcqkmx.Add(ceEndTime);
                listEntity_Cpygxcqkmx.Add(ceCompany);

                // The refined oil grid's entities go into a local variable that reuses the name
                // listCrudeOilSaleDeclaration.
                List<VATRefinedOilSalesToSaveEntity> listCrudeOilSaleDeclaration = this.rdgVATRefinedOilSalesToSave.DataSource;

                var ds_yzcj = new dsPrintVAT.DT_CpygxcqkmxbDataTable();

                // Entries whose BES is Deleted are skipped. Each remaining entity maps its
                // eighteen quantity and amount fields, in order, onto DataColumn1 to DataColumn18,
                // with the oil type in YPXH.
                if (listCrudeOilSaleDeclaration.Count > 0)
                {
                    int i = 1;
                    foreach (var item in listCrudeOilSaleDeclaration)
                    {

                        //已删除的数据不打印

                        if (item.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            var row = ds_yzcj.NewRow();

                            row["YPXH"] = item.ProductTypeValue;
                            row["DataColumn1"] = item.CQKCZGSL;
                            row["DataColumn2"] = item.CQKCDCSL;
                            row["DataColumn3"] = item.CQKCZGJE;
                            row["DataColumn4"] = item.CQKCDCJE;
                            row["DataColumn5"] = item.BQRKZGSL;
                            row["DataColumn6"] = item.BQRKDCSL;
                            row["DataColumn7"] = item.BQRKZGJE;
                            row["DataColumn8"] = item.BQRKDCJE;
                            row["DataColumn9"] = item.BQCKYSBFSL;
                            row["DataColumn10"] = item.BQCKYSBFLE;
                            row["DataColumn11"] = item.BQCKFYSBFZGSL;
                            row["DataColumn12"] = item.BQCKFYSBFDCSL;
                            row["DataColumn13"] = item.BQCKFYSBFZGJE;
                            row["DataColumn14"] = item.BQCKFYSBFDCJE;
                            row["DataColumn15"] = item.QMKCZGSL;
                            row["DataColumn16"] = item.QMKCDCSL;
                            row["DataColumn17"] = item.QMKCZGJE;
                            row["DataColumn18"] = item.QMKCDCJE;

                            ds_yzcj.Rows.Add(row);
                            i++;
                        }

                    }

                    // The total row is added even if every entry is Deleted. It holds "合计" in YPXH
                    // and "--" in every DataColumn except five.
                    var subtotalRow = ds_yzcj.NewRow();

                    subtotalRow["YPXH"] = "合计";
                    subtotalRow["DataColumn1"] = "--";
                    subtotalRow["DataColumn2"] = "--";
                    // These five totals are read from the grid footer through GetFooterCellValue
                    // instead of being summed here, so the printed totals match whatever that
                    // footer currently holds.
                    subtotalRow["DataColumn3"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("4", "0", false);
                    subtotalRow["DataColumn4"] = "--";
                    subtotalRow["DataColumn5"] = "--";
                    subtotalRow["DataColumn6"] = "--";
                    subtotalRow["DataColumn7"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("8", "0", false);
                    subtotalRow["DataColumn8"] = "--";
                    subtotalRow["DataColumn9"] = "--";
                    subtotalRow["DataColumn10"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("11", "0", false);
                    subtotalRow["DataColumn11"] = "--";
                    subtotalRow["DataColumn12"] = "--";
                    subtotalRow["DataColumn13"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("14", "0", false);
                    subtotalRow["DataColumn14"] = "--";
                    subtotalRow["DataColumn15"] = "--";
                    subtotalRow["DataColumn16"] = "--";
                    subtotalRow["DataColumn17"] = this.rdgVATRefinedOilSalesToSave.GetFooterCellValue("18", "0", false);
                    subtotalRow["DataColumn18"] = "--";




                    ds_yzcj.Rows.Add(subtotalRow);

                }

                // The table is passed even when empty, under the parameter name DT_Cpygxcqkmxb.
                listEntity_Cpygxcqkmx.Add(new CellEntity() { CellValue = ds_yzcj, CellDataType = ClientEntity.DataType.Image, ParameterName = "DT_Cpygxcqkmxb" });

                //电子底账号
                MemoryStream ms = new MemoryStream();

                // This builds the same one-row DataEWM table as the other three schedules.
                var dtEWM = new dsEWM.EWMDataTable();

                var row2 = dtEWM.NewRow();

                row2["DataEWM"] = ms.ToArray();

                dtEWM.Rows.Add(row2);

                listEntity_Cpygxcqkmx.Add(new CellEntity() { CellValue = dtEWM, CellDataType = DataType.Image, ParameterName = "DataEWM" });

                // This registers the refined oil detail under its title. A second call with the
                // same dictionary throws ArgumentException before returning.
                listReport.Add("成品油购销存情况明细", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportCpygxcqkmx.rdlc", CellEntities = listEntity_Cpygxcqkmx, ReportName = "成品油购销存情况明细" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listReport;
        }

        #endregion
    }
}
