/*
 * Builds the comparison XML for the general VAT return from the grids on this control, opens a
 * print preview of the main table and every visible attached table, and appends transport-invoice
 * or customs-payment deduction rows read from an XML file. ComparisonXML reads schedule one
 * through Schedule1Row and schedule two through Schedule2Row; both match rows by a line label, and
 * LineLabel cuts a column number such as "8a=..." down to its label. PrintLoading passes one
 * dictionary through a chain of Fill* calls, so each visible table adds its pages before
 * ReportPrintWindow opens. ImportData appends to the DataSource of the two list grids and rebinds
 * them, so imported rows join the rows already loaded. ComparisonXML, PrintLoading and ImportData
 * rethrow any exception to their caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// 增值税一般纳税人申报：比对报文、打印预览、抵扣清单导入
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region 比对数据
        /// <summary>
        /// 申报比对数据（ybdsj）：附列资料一各栏开票销售额与税额、附列资料二的认证抵扣额、运输发票抵扣合计
        /// （同 ReportSubmitClass 为通用申报表生成的比对报文，这里从本屏的各表按行次取数）
        /// </summary>
        private string ComparisonXML()
        {
            try
            {
                // The text is built in a fixed order: schedule-one elements, then schedule-two
                // elements, then the header fields, then the closing tags. Each value element
                // comes from Common.GetApplyRowForCommon with an element name built from a prefix
                // and the line label.
                StringBuilder sb = new StringBuilder();
                sb.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                sb.Append(@"<taxML xsi:type=""HXZGSB01350Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01350_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                sb.Append(@"<SBWbcsHqbdxxVO>" + Environment.NewLine);
                // These are schedule-one line labels for the other-invoice sales column. Each
                // label becomes the suffix of an element name, e.g. "4a" gives kjqtfp_xse_3_4a and
                // "19" gives kjqtfp_xse_3_19.
                string[] otherLines = { "1", "2", "3", "4", "4a", "5", "8", "9", "9b", "10", "11", "12", "13a", "13b", "13c", "16", "17", "18", "19" };
                string[] otherTaxLines = otherLines.Take(15).ToArray();
                // The special-invoice sales and tax columns use the same 15 labels plus "18",
                // which gives 16 elements per column. There is nothing for 16, 17 or 19 in these
                // columns.
                string[] specialLines = otherTaxLines.Concat(new[] { "18" }).ToArray();
                // Each label yields one element. When no schedule-one row has that label,
                // Schedule1Row returns null and null is passed on as the value.
                foreach (string line in otherLines)
                    sb.Append(Common.GetApplyRowForCommon(Schedule1Row(line, p => p.OtherSaleroom), "kjqtfp_xse_3_" + line, true, true));
                foreach (string line in otherTaxLines)
                    sb.Append(Common.GetApplyRowForCommon(Schedule1Row(line, p => p.OtherSalesTax), "kjqtfp_xxynse_4_" + line, true, true));
                foreach (string line in specialLines)
                    sb.Append(Common.GetApplyRowForCommon(Schedule1Row(line, p => p.VATSaleroom), "kjskzzszyfp_xse_1_" + line, true, true));
                foreach (string line in specialLines)
                    sb.Append(Common.GetApplyRowForCommon(Schedule1Row(line, p => p.VATSalesTax), "kjskzzszyfp_xxynse_2_" + line, true, true));

                // 附列资料二：按栏次取认证抵扣的金额、税额（8 栏取 8b）与 20 栏红字信息表税额
                sb.Append(Common.GetApplyRowForCommon(Schedule2Row("2", p => p.Money), "je_2", true, true));
                sb.Append(Common.GetApplyRowForCommon(Schedule2Row("2", p => p.TaxAmount), "se_2", true, true));
                sb.Append(Common.GetApplyRowForCommon(Schedule2Row("8b", p => p.Money) ?? Schedule2Row("8", p => p.Money), "je_8", true, true));
                VATSchedule2_MX2Entity row20 = rdgVATSchedule2_MX2.DataSource.FirstOrDefault(p => LineLabel(p.ColumnNumber) == "20");
                sb.Append(Common.GetApplyRowForCommon(row20 == null ? null : row20.TaxAmount, "se_20", true, true));
                sb.Append(Common.GetApplyRowForCommon(Schedule2Row("3", p => p.Money), "je_3", true, true));
                sb.Append(Common.GetApplyRowForCommon(Schedule2Row("3", p => p.TaxAmount), "se_3", true, true));
                sb.Append(Common.GetApplyRowForCommon(Schedule2Row("5", p => p.TaxAmount), "se_5", true, true));

                // djxh needs App.SelectedQYXX to be set, because its QYBZZD_1 is read without a
                // null check. The period bounds pass through Common.ConvertToStringForJS.
                sb.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh> " + Environment.NewLine);
                sb.Append("<skssqq>" + Common.ConvertToStringForJS(taxPeriodStart) + "</skssqq> " + Environment.NewLine);
                sb.Append("<skssqz>" + Common.ConvertToStringForJS(taxPeriodEnd) + "</skssqz> " + Environment.NewLine);
                // h11zb takes the footer value of column "9" of the transport list when that list
                // has rows. An empty list sends the literal 0.0 and does not query the footer.
                if (rdgVATTransportInvoiceDeduction.DataSource.Count > 0)
                {
                    sb.Append("<h11zb>" + rdgVATTransportInvoiceDeduction.GetFooterCellValue("9", "0", true) + "</h11zb>" + Environment.NewLine);
                }
                else
                {
                    sb.Append("<h11zb>" + "0.0" + "</h11zb>" + Environment.NewLine);
                }
                // sfbd, sfbc and qsfs are sent as Y on every call; no grid value affects them.
                sb.Append("<sfbd>" + "Y" + "</sfbd>" + Environment.NewLine);
                sb.Append("<sfbc>" + "Y" + "</sfbc>" + Environment.NewLine);
                sb.Append("<qsfs>" + "Y" + "</qsfs>" + Environment.NewLine);
                sb.Append(@"</SBWbcsHqbdxxVO>" + Environment.NewLine);
                sb.Append("</taxML>" + Environment.NewLine);
                // Every comma in the finished text is removed, so thousands separators in grid
                // values such as 1,234.50 become 1234.50. Commas anywhere else in the XML are
                // removed as well.
                return sb.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 附列资料一中栏次为 line 的行的值；栏次 4、9 在分 a/b 的表样上取 4b、9a
        /// </summary>
        private string Schedule1Row(string line, Func<VATSchedule1Entity, string> value)
        {
            string split = line == "4" ? "4b" : line == "9" ? "9a" : line;
            VATSchedule1Entity row = rdgVATSchedule1.DataSource.FirstOrDefault(p => p.Project5 == split)
                ?? rdgVATSchedule1.DataSource.FirstOrDefault(p => p.Project5 == line);
            // The result is null both when no row matches and when the selector returns null, so a
            // caller cannot tell those two cases apart.
            return row == null ? null : value(row);
        }

        /// <summary>
        /// 附列资料二（申报抵扣的进项税额）中栏次为 line 的行的值
        /// </summary>
        private string Schedule2Row(string line, Func<VATSchedule2_MX1Entity, string> value)
        {
            // The match uses the label part of ColumnNumber, so a row whose column number reads
            // "8b=..." is found as "8b". When several rows share a label, the first one in
            // DataSource is used.
            VATSchedule2_MX1Entity row = rdgVATSchedule2_MX1.DataSource.FirstOrDefault(p => LineLabel(p.ColumnNumber) == line);
            return row == null ? null : value(row);
        }

        /// <summary>
        /// 栏次文字“8a=…”中等号前的栏次
        /// </summary>
        private static string LineLabel(string columnNumber)
        {
            // Split always returns at least one element, so [0] exists even with no '='. E.g. "8b
            // = 8a" gives "8b " and then "8b" after Trim, and "2" stays "2". A null column number
            // gives null, which no label matches.
            return columnNumber == null ? null : columnNumber.Split('=')[0].Trim();
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印预览：主表及显示着的各表
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Each Fill* call receives the dictionary and returns it, so pages build up in the
                // order of these calls. The main table is added first and does not depend on any
                // tab's visibility.
                Dictionary<string, PrintPreviewEntity> dictionary = new Dictionary<string, PrintPreviewEntity>();
                dictionary = this.FillReportVAT_ZB(dictionary);
                // Tables whose tab is hidden are skipped, so the preview holds only the tables the
                // user can see on screen.
                if (tiAttachedTable1.Visibility == Visibility.Visible) dictionary = this.FillReportVAT_1_2018(dictionary);
                if (tiAttachedTable2.Visibility == Visibility.Visible) dictionary = this.FillReportVAT_2(dictionary);
                if (tiAttachedTable3.Visibility == Visibility.Visible) dictionary = this.FillReportVAT_3_2018(dictionary);
                if (tiAttachedTable4.Visibility == Visibility.Visible) dictionary = this.FillReportVAT_4(dictionary);
                if (tiAttachedTable5.Visibility == Visibility.Visible) dictionary = this.FillAttachedTable5(dictionary);
                if (tiVATFixedAssets.Visibility == Visibility.Visible) dictionary = this.FillReportGdzcjxsedkqk(dictionary);
                if (tiVATTaxableDeduction.Visibility == Visibility.Visible) dictionary = this.FillReportZzsynsedjqd(dictionary);
                if (tiVATTransportInvoiceDeduction.Visibility == Visibility.Visible) dictionary = this.FillReportZzsysfpdkqd(dictionary);
                if (tiVATTheCustomsDutyOn.Visibility == Visibility.Visible) dictionary = this.FillReportHgwspzdkqd(dictionary);
                if (tiVATRefinedOilSalesToSave.Visibility == Visibility.Visible) dictionary = this.FillReportCpygxcqkmx(dictionary);
                if (tiVATProductSalesStatistics.Visibility == Visibility.Visible) dictionary = this.FillReportBfcpxstjb(dictionary);
                if (tiVATDerateItem.Visibility == Visibility.Visible) dictionary = this.FillReportZZSJMSSBMXB(dictionary);
                if (tiVATDXQYFZJGHZNSXX.Visibility == Visibility.Visible) dictionary = this.FillReportDxqifzjgzzshznsxxcdd(dictionary);
                if (tiVATHZNSQYFPB.Visibility == Visibility.Visible) dictionary = this.FillReportHznsqyzzsfpb(dictionary);
                if (tiVATTLJSJJNSSBB.Visibility == Visibility.Visible) dictionary = this.FillVATTLJSJJNSSBB(dictionary);
                if (tiVATBQDKJXSEJGMXB.Visibility == Visibility.Visible) dictionary = this.FillBQDKJXSEJGMXBnew(dictionary);
                if (tiVATYGZSFFXCSMXB.Visibility == Visibility.Visible) dictionary = this.FillReverseTaxBurdenReportList(dictionary);
                if (AgentEnterpriseTabItem.Visibility == Visibility.Visible) dictionary = this.FillVATDLQYZZSXXSEHJXSECDD(dictionary);
                if (tiVATYZQYFZJGZZSHZNSXXCDD.Visibility == Visibility.Visible) dictionary = this.FillPostalReportList(dictionary);
                if (tiVATHKYSQYFZJGCDD.Visibility == Visibility.Visible) dictionary = this.FillVATHKYSQYFZJGCDD(dictionary);
                if (tiVATTLYSQYFZJGZZSHZNXXCDD.Visibility == Visibility.Visible) dictionary = this.FillRailwayReportList(dictionary);
                if (tiVATHZNQYTYCDD.Visibility == Visibility.Visible) dictionary = this.FillVATHZNQYTYCDD(dictionary);
                // One tab controls the whole agricultural group: its main table and four
                // attachments are added together, in this order.
                if (tiVATNCPFB1Item.Visibility == Visibility.Visible)
                {
                    dictionary = this.FillReportNCPZB(dictionary);
                    dictionary = this.FillReportNCPFB1(dictionary);
                    dictionary = this.FillReportNCPFB2(dictionary);
                    dictionary = this.FillReportNCPFB3(dictionary);
                    dictionary = this.FillReportNCPFB4(dictionary);
                }
                // The collected pages go to the preview together with dReportStream. ShowDialog
                // blocks until the preview window is closed.
                ReportPrintWindow reportPrintWindow = new ReportPrintWindow(dictionary, this.dReportStream);
                reportPrintWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 导入
        /// <summary>
        /// 导入数据：增值税运输发票抵扣清单（SCHEMA NAME="YSFPDKL"）或海关完税凭证抵扣清单（"HGWSPZDKL"/"HGWSPZ"）的 XML 文件，追加到对应清单
        /// </summary>
        /// <param name="filePath">XML数据文件全路径</param>
        private void ImportData(string filePath)
        {
            try
            {
                // A null, empty or missing path shows the "file does not exist" message and reads
                // nothing.
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    string datas;
                    // The file is decoded with Encoding.Default, the system default code page, and
                    // read whole into one string before parsing.
                    using (StreamReader sr = new StreamReader(File.OpenRead(filePath), Encoding.Default))
                    {
                        datas = sr.ReadToEnd();
                    }
                    // 去掉外部 DTD 声明，不读取外部文件
                    int index = datas.ToUpper().IndexOf("<!DOCTYPE SCHEMA SYSTEM");
                    // The search runs on an upper-cased copy, so the keyword match ignores case.
                    // The cut runs from the declaration start to the first '>' after it, e.g. the
                    // whole of <!DOCTYPE SCHEMA SYSTEM "x.dtd"> is removed.
                    if (index != -1)
                    {
                        int lastIndex = datas.IndexOf('>', index);
                        if (lastIndex != -1)
                        {
                            // String.Replace removes every occurrence of the matched declaration
                            // text, not only the first one.
                            datas = datas.Replace(datas.Substring(index, lastIndex - index + 1), "");
                        }
                    }
                    XmlDocument document = new XmlDocument();
                    // With XmlResolver set to null, LoadXml does not fetch external resources
                    // referenced by the document. Malformed XML still throws, and the catch
                    // rethrows it.
                    document.XmlResolver = null;
                    document.LoadXml(datas);
                    // The XPath "SCHEMA" selects only a root element named SCHEMA, in that exact
                    // case. Any other root falls through to the invalid-file message.
                    XmlNode schemaNode = document.SelectSingleNode("SCHEMA");
                    if (schemaNode != null)
                    {
                        // A missing NAME attribute is handled like an empty name and reported as
                        // an invalid report file.
                        string schemaName = schemaNode.Attributes["NAME"] == null ? null : schemaNode.Attributes["NAME"].Value;
                        if (!string.IsNullOrEmpty(schemaName))
                        {
                            // isSucceed only records that a known schema name matched. It is set
                            // even when the file has no Records node, so that case shows the "no
                            // data" message instead of the invalid-file one.
                            bool isSucceed = false;
                            if (schemaName.Equals("YSFPDKL"))
                            {//增值税运输发票抵扣清单
                                XmlNode dataNode = document.SelectSingleNode("SCHEMA/TAXPAYER/Records");
                                if (dataNode != null)
                                {
                                    // 清单中只能有一条“铁路运输”，已有时导入的铁路运输记录全部忽略
                                    bool isEndwith = false;
                                    // ignore counts the railway records skipped, so the completion
                                    // message can report both the imported and the ignored totals.
                                    int ignore = 0;
                                    // isEndwith starts true when the grid already holds a row with
                                    // InvoicesKey "3" and InvoicesValue 铁路运输. In that case every
                                    // railway record in the file is skipped.
                                    foreach (VATTransportInvoiceDeductionEntity item in rdgVATTransportInvoiceDeduction.DataSource)
                                    {
                                        if (item.InvoicesKey == "3" && item.InvoicesValue == "铁路运输")
                                        {
                                            isEndwith = true;
                                        }
                                    }
                                    foreach (XmlNode node in dataNode)
                                    {
                                        // Once one railway record is imported, isEndwith turns
                                        // true and later railway records are skipped. E.g. a file
                                        // with three railway records imported into an empty list
                                        // adds one and ignores two.
                                        if (!isEndwith || !node.Attributes["FPZL"].Value.Equals("铁路运输"))
                                        {
                                            VATTransportInvoiceDeductionEntity entity = new VATTransportInvoiceDeductionEntity();
                                            entity.InvoicesValue = node.Attributes["FPZL"].Value;
                                            if (entity.InvoicesValue.Equals("铁路运输"))
                                            {
                                                isEndwith = true;
                                            }
                                            // Each attribute is read through .Value with no null
                                            // check, so a record missing any of these attributes
                                            // throws and the import stops partway. Rows already
                                            // added in this loop stay in the DataSource.
                                            entity.InvoiceCode = node.Attributes["FPDM"].Value;
                                            entity.InvoiceNumber = node.Attributes["FPHM"].Value;
                                            entity.InvoiceDate = node.Attributes["KPRQ"].Value;
                                            entity.TransportUnitName = node.Attributes["YSDWMC"].Value;
                                            entity.TaxpayerNumberTransportUnits = node.Attributes["YSDWSWSBH"].Value;
                                            entity.NameOfLocalTaxationBureau = node.Attributes["YSDWSWJGMC"].Value;
                                            entity.LocalTaxationBureau = node.Attributes["YSDWSWJG"].Value;
                                            entity.TheInvoiceNumber = node.Attributes["FPFS"].Value;
                                            entity.FreightAmount = node.Attributes["YFJE"].Value;
                                            entity.OffsetTheFreightAmount = node.Attributes["YXDKYFJE"].Value;
                                            entity.InputTax = node.Attributes["JXSE"].Value;
                                            entity.IsTheTag = false;
                                            rdgVATTransportInvoiceDeduction.DataSource.Add(entity);
                                        }
                                        else
                                        {
                                            ignore++;
                                        }
                                    }
                                    // FormTheInitialization is raised only for the rebind and
                                    // lowered right after it. The rebind uses the same DataSource
                                    // list, which now also holds the appended rows.
                                    rdgVATTransportInvoiceDeduction.FormTheInitialization = true;
                                    rdgVATTransportInvoiceDeduction.DataBinding(rdgVATTransportInvoiceDeduction.DataSource);
                                    rdgVATTransportInvoiceDeduction.FormTheInitialization = false;
                                    // The reported count is ChildNodes.Count minus ignore. E.g. 5
                                    // records with 2 railway records skipped reports 3 imported
                                    // and 2 ignored.
                                    if (ignore == 0)
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "“增值税运输发票抵扣清单”共导入" + dataNode.ChildNodes.Count + "条数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                                    }
                                    else
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "“增值税运输发票抵扣清单”共导入" + (dataNode.ChildNodes.Count - ignore) + "条数据。由于只能有一条“铁路运输”数据，故智能忽略了" + ignore + "条与“铁路运输”相关的数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                                    }
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的“增值税运输发票抵扣清单”XML文件中没有数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                                }
                                isSucceed = true;
                            }
                            // This is a separate if, not an else-if, but the schema names differ,
                            // so at most one of the two branches runs.
                            if (schemaName.Equals("HGWSPZDKL") || schemaName.Equals("HGWSPZ"))
                            {//增值税海关完税凭证抵扣清单
                                XmlNode dataNode = document.SelectSingleNode("SCHEMA/TAXPAYER/Records");
                                if (dataNode != null)
                                {
                                    // Every record is appended with no duplicate or railway check;
                                    // FPHM fills PaymentNumber, and IsTheBack starts false.
                                    foreach (XmlNode node in dataNode)
                                    {
                                        VATTheCustomsDutyOnEntity entity = new VATTheCustomsDutyOnEntity();
                                        entity.PaymentNumber = node.Attributes["FPHM"].Value;
                                        entity.ImportPortNo = node.Attributes["JKKADM"].Value;
                                        entity.ImportPortName = node.Attributes["JKKAMC"].Value;
                                        entity.IssuedDate = node.Attributes["TFRQ"].Value;
                                        entity.TaxAmount = node.Attributes["SE"].Value;
                                        entity.IsTheBack = false;
                                        entity.Remark = node.Attributes["BZ"].Value;
                                        rdgVATTheCustomsDutyOn.DataSource.Add(entity);
                                    }
                                    // This rebind does not toggle FormTheInitialization, unlike
                                    // the transport-list rebind above.
                                    rdgVATTheCustomsDutyOn.DataBinding(rdgVATTheCustomsDutyOn.DataSource);
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "“增值税海关完税凭证抵扣清单”共导入" + dataNode.ChildNodes.Count + "条数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的“增值税海关完税凭证抵扣清单”XML文件中没有数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                                }
                                isSucceed = true;
                            }
                            // isSucceed is false only when the name matched neither the transport
                            // schema nor the two customs schema names.
                            if (!isSucceed)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的XML文件内容不是有效的“增值税运输发票抵扣清单”或“增值税海关完税凭证抵扣清单”报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "您所选择的XML文件不存在，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
